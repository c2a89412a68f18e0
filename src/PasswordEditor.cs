/*
 * Static helpers for symmetric encryption of text and for RSA key creation. EncryptText and
 * DecryptText use DES with one 8-byte value as both key and IV. EncryptString and DecryptString
 * use Rijndael with a key and IV derived from a password by GenerateKeyFromPassword, so the same
 * password reproduces them for decryption. CreateKeys returns a new RSA key pair as XML.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace VelbeNia
{
    class PasswordEditor
    {
        public static string EncryptText(string str, string Key)
        {
            byte[] key = Encoding.UTF8.GetBytes(Key);
            // Array.Resize cuts the UTF-8 bytes to 8 or pads them with zero bytes. So "abc"
            // becomes its 3 bytes plus 5 zeros, and a longer key only counts by its first 8 bytes.
            Array.Resize(ref key, 8);
            //Bytesへ変換
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = key;
            des.IV = key;
            byte[] b = Encoding.UTF8.GetBytes(str);
            //ICryptoTransform暗号変換子の作成
            ICryptoTransform encryptor = des.CreateEncryptor();

            byte[] encbytes = encryptor.TransformFinalBlock(b, 0, b.Length);
            //リソースを解放
            encryptor.Dispose();
            return Convert.ToBase64String(encbytes);
        }

        /// <summary>
        /// Unlike EncryptText, this takes raw bytes and does no resizing. The caller must
        /// Base64-decode the ciphertext and pass the same 8-byte key EncryptText built; DES rejects
        /// a key of another length when it is set.
        /// </summary>
        public static byte[] DecryptText(byte[] encrypted, byte[] Key)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Key;
            des.IV = Key;
            ICryptoTransform decrypt = des.CreateDecryptor();
            byte[] decrypted = decrypt.TransformFinalBlock(encrypted, 0, encrypted.Length);
            decrypt.Dispose();
            return decrypted;
        }

        /// <summary>
        /// 文字列を暗号化する
        /// </summary>
        /// <param name="sourceString">暗号化する文字列</param>
        /// <param name="password">暗号化に使用するパスワード</param>
        /// <returns>暗号化された文字列</returns>
        public static string EncryptString(string sourceString, string password)
        {
            //RijndaelManagedオブジェクトを作成
            RijndaelManaged rijndael = new RijndaelManaged();


            byte[] key, iv;
            // RijndaelManaged defaults to a 256-bit key and a 128-bit block, so this asks for 32
            // key bytes and 16 IV bytes.
            GenerateKeyFromPassword(password, rijndael.KeySize,
                out key, rijndael.BlockSize, out iv);
            rijndael.Key = key;
            rijndael.IV = iv;

            //文字列をバイト型配列に変換する
            byte[] strBytes = System.Text.Encoding.UTF8.GetBytes(sourceString);

            //対称暗号化オブジェクトの作成
            ICryptoTransform encryptor = rijndael.CreateEncryptor();
            //バイト型配列を暗号化する
            byte[] encBytes = encryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
            //閉じる
            encryptor.Dispose();

            //バイト型配列を文字列に変換して返す
            return System.Convert.ToBase64String(encBytes);
        }
        /// <summary>
        ///  文字列を複合化する
        /// </summary>
        /// <param name="sourceString">複合化する文字列</param>
        /// <param name="password">複号化に使用するパスワード</param>
        /// <returns>複号化された文字列</returns>
        public static string DecryptString(string sourceString, string password)
        {
            //RijndaelManagedオブジェクトを作成
            RijndaelManaged rijndael = new RijndaelManaged();


            byte[] key, iv;
            GenerateKeyFromPassword(password, rijndael.KeySize,
                out key, rijndael.BlockSize, out iv);
            rijndael.Key = key;
            rijndael.IV = iv;

            //文字列をバイト型配列に戻す
            byte[] strBytes = System.Convert.FromBase64String(sourceString);
            
            //対称暗号化オブジェクトの作成
            ICryptoTransform decryptor = rijndael.CreateDecryptor();
            // A wrong password yields a different key and IV, which usually surfaces here as a
            // CryptographicException on padding; non-Base64 input fails earlier in
            // FromBase64String.
            byte[] decBytes = decryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
            decryptor.Dispose();

            //バイト型配列を文字列に戻して返す
            return System.Text.Encoding.UTF8.GetString(decBytes);
        }

        /// <summary>
        /// パスワードから共有キーと初期化ベクタを生成する
        /// </summary>
        /// <param name="password">基になるパスワード</param>
        /// <param name="keySize">共有キーのサイズ（ビット）</param>
        /// <param name="key">作成された共有キー</param>
        /// <param name="blockSize">初期化ベクタのサイズ（ビット）</param>
        /// <param name="iv">作成された初期化ベクタ</param>
        private static void GenerateKeyFromPassword(string password,
            int keySize, out byte[] key, int blockSize, out byte[] iv)
        {
            //パスワードから共有キーと初期化ベクタを作成する
            //saltを決める（8バイト以上必要）
            byte[] salt = System.Text.Encoding.UTF8.GetBytes("saltは必ず8バイト以上");
            //Rfc2898DeriveBytesオブジェクトを作成する
            Rfc2898DeriveBytes deriveBytes =
                new Rfc2898DeriveBytes(password, salt);
            //反復処理回数を指定する デフォルトで1000回
            deriveBytes.IterationCount = 1000;

            //共有キーと初期化ベクタを生成する
            key = deriveBytes.GetBytes(keySize / 8);
            // Both values come from one running byte stream: the key takes the first keySize/8
            // bytes and the IV the next blockSize/8. Swapping these calls would change both values
            // and break decryption of existing data.
            iv = deriveBytes.GetBytes(blockSize / 8);
        }

        /// <summary>
        /// RSACryptoServiceProviderクラスを使って公開鍵と秘密鍵を作成 
        /// </summary>
        /// <param name="publicKey">作成された公開鍵</param>
        /// <param name="privateKey">作成された秘密鍵</param>
        public static void CreateKeys(out string publicKey,
            out string privateKey)
        {
            //RSACryptoServiceProviderオブジェクトを作成
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            //公開鍵と秘密鍵をXML形式で取得する
            //RSACryptoServiceProviderオブジェクトは、
            //インスタンス作成時に自動的に公開鍵と秘密鍵が作成されている
            publicKey = rsa.ToXmlString(false);
            // ToXmlString(false) writes only the public parameters; true adds the private ones, so
            // privateKey also contains the public key.
            privateKey = rsa.ToXmlString(true);
        }

    }
}
