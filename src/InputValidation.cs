/*
 * Checks user-entered network and account settings, with each method returning false at its first
 * failed rule. Format methods take a ref messageId and set a message code only on failure, leaving
 * it untouched on success. The Limited methods return a bare bool and apply address rules, using
 * two private helpers that derive the network and broadcast addresses octet by octet from dotted
 * strings. They call int.Parse on each octet, so their input must already be four numeric octets,
 * as the matching format checks help ensure.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;
using System.Net;
using System.Windows.Forms;
using System.Security.Cryptography;
namespace VelbeNia
{
    public static class inputValidation
    {
        //入力値書式チェック　トランスミッター
        public static bool validateCameraIpFormat(string ipFormatString, ref string messageId)
        {
            // Empty and unparseable input both report AS003E006. Only parsability is tested, and
            // the parsed address is discarded.
            bool retBool = true;
            //IP8255対策：空白でないことを確認
            if (ipFormatString.Equals(""))
            {
                messageId = "AS003E006";
                retBool = false;
            }
            if (retBool == true)
            {
                try
                {
                    // IPAddress.Parse throws on text it cannot read; the bare catch turns any
                    // exception here into a failed check.
                    IPAddress tmpAddress = IPAddress.Parse(ipFormatString);
                }
                catch
                {
                    messageId = "AS003E006";
                    retBool = false;
                }
            }
            return retBool;
        }
        //入力値書式チェック　トランスミッター用ポート番号
        public static bool validateCameraPortValue(string port, ref string messageId)
        {
            // Applies three gates in order: non-empty, digits only, then 1 to 65535, all reporting
            // AS003E006. The digit regex runs first, so Convert.ToInt32 never sees signs or
            // letters; "-1" fails at the regex, not at the range test.
            bool retBool = true;
            //IP8236対策：空白でないことを確認
            if (port.Equals(""))
            {
                messageId = "AS003E006";
                retBool = false;
            }
            //入力値データチェック
            if (retBool == true)
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^\\d+$");
                if (regex.IsMatch(port) != true)
                {
                    messageId = "AS003E006";
                    retBool = false;
                }
            }
            if (retBool == true)
            {
                int tmpPort = Convert.ToInt32(port);
                if (tmpPort < 1 || tmpPort > 65535)
                {
                    messageId = "AS003E006";
                    retBool = false;
                }
            }
            return retBool;
        }
        //入力値書式チェック　マルチキャストIP
        public static bool validateMulticastIpFormat(string ipFormatString, ref string messageId)
        {
            bool retBool = true;
            if (ipFormatString.Equals(""))
            {
                messageId = "AS003E006";
                retBool = false;
            }
            if (retBool == true)
            {
                try
                {
                    IPAddress tmpAddress = IPAddress.Parse(ipFormatString);
                }
                catch
                {
                    messageId = "AS003E006";
                    retBool = false;
                }
            }
            if (retBool == true)
            {
                int tmpFirstAddress = IPAddress.Parse(ipFormatString).GetAddressBytes()[0];
                if (tmpFirstAddress < 224 || tmpFirstAddress > 239)
                {
                    messageId = "AS003E006";
                    retBool = false;
                }
            }
            return retBool;
        }
        //入力値書式チェック　マルチキャストポート
        public static bool validateMulticastPortValue(string port, ref string messageId)
        {
            bool retBool = true;
            //IP8236対策：空白でないことを確認
            if (port.Equals(""))
            {
                messageId = "AS003E006";
                retBool = false;
            }
            //入力値データチェック
            if (retBool == true)
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^\\d+$");
                if (regex.IsMatch(port) != true)
                {
                    messageId = "AS003E006";
                    retBool = false;
                }
            }
            if (retBool == true)
            {
                int tmpPort = Convert.ToInt32(port);
                // Unlike the camera port, 0 is accepted here, so the range is 0 to 65535.
                if (tmpPort < 0 || tmpPort > 65535)
                {
                    messageId = "AS003E006";
                    retBool = false;
                }
            }
            return retBool;
        }
        //入力値書式チェック　IPアドレス
        public static bool validateIpFormat(string ipFormatString, ref string messageId)
        {
            // Has the same shape as the camera IP check but reports AS002E001 for both empty and
            // unparseable input.
            bool retBool = true;
            //IP8255対策：空白でないことを確認
            if (ipFormatString.Equals(""))
            {
                //IP8255対策：IPアドレス設定値が空の場合のメッセージIDを「AS002E001」に設定
                messageId = "AS002E001";
                retBool = false;
            }
            if (retBool == true)
            {
                try
                {
                    IPAddress tmpAddress = IPAddress.Parse(ipFormatString);
                }
                catch
                {
                    //IP8255対策：IPアドレスの入力値に記号、文字、日本語がある場合のメッセージIDを「AS002E001」に設定
                    messageId = "AS002E001";
                    retBool = false;
                }
            }
            return retBool;
        }
        //入力値書式チェック　IPアドレス＋制限チェック
        private static string[] calcNetworkAddress(string ip, string subnetmask)
        {
            string[] ips = ip.Split('.');
            string[] masks = subnetmask.Split('.');
            string[] tmp_nw = { "", "", "", "" };
            for (int i = 0; i < ips.Length; i++)
            {
                tmp_nw[i] = string.Format("{0}", int.Parse(ips[i]) & int.Parse(masks[i]));
            }
            return tmp_nw;            
        }
        /// <summary>
        /// Octets under a 255 mask copy the network octet. Other octets are rebuilt bit by bit,
        /// keeping the IP bit where the mask bit is 1 and forcing 1 where it is 0. For example, IP
        /// octet 10 (00001010) under mask 240 (11110000) gives 00001111 = 15, and any octet under
        /// mask 0 gives 255.
        /// </summary>
        private static string[] calcBroadcastAddress(string ip, string subnetmask, string network)
        {
            string[] ips = ip.Split('.');
            string[] masks = subnetmask.Split('.');
            string[] nws = network.Split('.');

            string[] tmp_br = { "", "", "", "" };
            //Byte単位での論理和を計算し、0xffを1に置き換える
            for (int i = 0; i < ips.Length; i++)
            {
                if (masks[i].Equals("255"))
                {
                    tmp_br[i] = nws[i];
                    continue;
                }
                
                // PadLeft makes every octet exactly eight bits, so the IP and mask strings line up
                // position by position.
                string ipbit = Convert.ToString(int.Parse(ips[i]), 2).PadLeft(8, '0');
                string maskbit = Convert.ToString(int.Parse(masks[i]), 2).PadLeft(8, '0');
                string brbit = "";
                for (int j = 0; j < maskbit.Length; j++)
                {
                    if (maskbit[j].Equals('1'))
                    {
                        // ANDing an IP bit with a mask bit of 1 simply keeps the IP bit.
                        brbit += (int.Parse(ipbit[j].ToString()) & int.Parse(maskbit[j].ToString()));
                    }
                    else
                    {
                        brbit += "1";
                    }
                }
                tmp_br[i] = Convert.ToInt32(brbit, 2).ToString();
            }    
            return tmp_br ;
        }
        /// <summary>
        /// Rejects, in this order: the subnet's network address, its broadcast address, any first
        /// octet above 223 (which also covers 224 to 239), loopback, the configured all-zero
        /// address, a clash with other devices, and configured forbidden addresses. With isCamera
        /// the IP is compared only with aileIp; otherwise it is compared with every camera Host.
        /// </summary>
        public static bool validateIpLimited(string ip,string subnetmask, List<CameraInfo> cameraInfo, string aileIp, bool isCamera)
        {
            string[] tmpips = ip.Split('.');
            string[] tmpmask = subnetmask.Split('.');
            //ネットワークアドレス（ホスト部・ネットマスクどちらの値も0）、ブロードキャストアドレス（ホスト部すべて1）の計算
            string[] tmpnetworks = calcNetworkAddress(ip, subnetmask);
            string[] tmpbroadcasts = calcBroadcastAddress(ip, subnetmask, string.Join(".", tmpnetworks));
            //IPにネットワークアドレス（ホスト部0）を指定

            if (ip.Equals(string.Join(".", tmpnetworks)))
            {
                return false;
            }
            //IPにブロードキャストアドレス(ホスト部255)を指定
            if (ip.Equals(string.Join(".", tmpbroadcasts)))
            {
                return false;
            }
            //IPにクラスE領域(240.0.0.0～246.255.255.255)を指定
            int tmpFirstAddress = int.Parse(ip.Split('.')[0]);
            if (tmpFirstAddress > 223)
            {
                return false;
            }
            //IPにループバック(127.x.x.x)を指定
            if (System.Net.IPAddress.IsLoopback(System.Net.IPAddress.Parse(ip)))
            {
                return false;
            }
            //IPに0.0.0.0を指定
            if (Properties.Settings.Default.All0IpAddress.Equals(ip))
            {
                return false;
            }
            //IPが自装置のIP、ゲートウェイと重複
            //ゲートウェイ設定確認を変更する場合は、Event_MonitoringSetting.csのgetGatewayChangePossibleも合わせて修正する
            if (isCamera)
            {
                if (aileIp.Equals(ip))
                {
                    return false;
                }
            }
            else
            {
                for (int i = 0; i < cameraInfo.Count; i++)
                {
                    if (cameraInfo[i].Host.Equals(ip))
                    {
                        return false;
                    }
                }
            }
            if (Properties.Settings.Default.ForbiddenIPAddress.Contains(ip))
            {
                return false;
            }
            return true;
        }
        public static bool validateSubnetmaskLimited(string subnetmask)
        {
            string[] tmpmask = subnetmask.Split('.');
            string tmpbits = "";
            for (int i = 0; i < tmpmask.Length; i++)
            {
                tmpbits += Convert.ToString(int.Parse(tmpmask[i]), 2).PadLeft(8, '0');
            }
            
            
            //サブネットのチェック
            Regex regex = new Regex("01");
            if (regex.IsMatch(tmpbits))
            {
                //異常なサブネットマスク
                return false; ;
            }
            //IPに0.0.0.0を指定
            if (Properties.Settings.Default.All0IpAddress.Equals(subnetmask))
            {
                return false;
            }
            //0.0.0.0か255.255.255.255か
            if (Properties.Settings.Default.ForbiddenSubnetmaskAddress.Contains(subnetmask))
            {
                return false;
            }

            return true;

        }
        //ゲートウェイ制限チェック
        public static bool validateGatewayLimited(string ip, string gateway, string subnetmask, List<CameraInfo> cameraInfo, string aileIp, bool isCamera)
        {
            string[] tmpip = ip.Split('.');
            string[] tmpgw = gateway.Split('.');
            string[] tmpmask = subnetmask.Split('.');
            //ネットワークアドレス（ホスト部・ネットマスクどちらの値も0）、ブロードキャストアドレス（ホスト部すべて1）の計算
            string[] tmpnetworkgw = calcNetworkAddress(gateway, subnetmask);
            string[] tmpnetworkip = calcNetworkAddress(ip, subnetmask);
            string[] tmpbroadcastsgw = calcBroadcastAddress(gateway, subnetmask, string.Join(".", tmpnetworkgw));

            //ゲートウェイにネットワークアドレス（ホスト部0）を指定
            if (gateway.Equals(string.Join(".", tmpnetworkgw)))
            {
                return false;
            }
            //ゲートウェイにブロードキャストアドレス(ホスト部255)を指定
            if (gateway.Equals(string.Join(".", tmpbroadcastsgw)))
            {
                return false;
            }
            //ゲートウェイにクラスE領域(240.0.0.0～246.255.255.255)を指定
            int tmpFirstAddress = int.Parse(gateway.Split('.')[0]);
            if (tmpFirstAddress > 223)
            {
                return false;
            }
            //ゲ―ドゥウェイにループバック(127.x.x.x)を指定
            if (System.Net.IPAddress.IsLoopback(System.Net.IPAddress.Parse(gateway)))
            {
                return false;
            }
            //IPのネットワークアドレスとゲートウェイのネットワークアドレスが同じかチェック
            if (!string.Join(",", tmpnetworkgw).Equals(string.Join(",", tmpnetworkip)))
            {
                return false;
            }
            //IPとゲートウェイの重複チェック
            if (gateway.Equals(ip))
            {
                return false;
            }
            //IPが自装置のIPと重複
            if (isCamera)
            {
                // When isCamera is set, this compares aileIp with ip, the same test as in
                // validateIpLimited.
                if (aileIp.Equals(ip))
                {
                    return false;
                }
            }
            //IPに0.0.0.0を指定
            if (Properties.Settings.Default.All0IpAddress.Equals(gateway))
            {
                return false;
            }
            //ゲートウェイが自装置のIPやcamera追加IPと重複
            //IPが自装置のIP、ゲートウェイと重複
            //IP設定確認を変更する場合は、Event_MonitoringSetting.csのgetIPChangePossibleも合わせて修正する
            for (int i = 0; i < cameraInfo.Count; i++)
            {
                // Unlike validateIpLimited, every camera Host is compared with the gateway
                // whatever isCamera is.
                if (cameraInfo[i].Host.Equals(gateway))
                {
                    return false;
                }
            }
            return true;
        }

        //入力値書式チェック　ポート番号
        public static bool validatePortValue(string port, ref string messageId) {
            // Applies the same empty, digit and 1 to 65535 checks as the camera port, with code
            // AS002E001. A port that passes them but appears in the configured forbidden ports
            // gets the separate code AS002E012. That lookup uses the port text, not the parsed
            // number.
            bool retBool = true;
            //IP8236対策：空白でないことを確認
            if (port.Equals(""))
            {
                //IP8236対策：ポート番号の設定値が空の場合のメッセージIDを「AS002E001」に設定
                messageId = "AS002E001";
                retBool = false;
            }
            //入力値データチェック
            if (retBool == true) {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^\\d+$");
                if (regex.IsMatch(port) != true) {
                    //IP8258対策：ポート番号の入力値に半角数字以外がある場合のメッセージIDを「AS002E001」に設定
                    messageId = "AS002E001";
                    retBool = false;
                }
            }
            if (retBool == true) {
                int tmpPort = Convert.ToInt32(port);
                if (tmpPort < 1 || tmpPort > 65535) {
                    messageId = "AS002E001";
                    retBool = false;
                }
            }
            if (retBool == true)
            {
                int tmpPort = Convert.ToInt32(port);
                if (Properties.Settings.Default.AppForbiddenPort.Contains(port))
                {
                    messageId = "AS002E012";
                    retBool = false;
                }

            }

            return retBool;
        }
        //入力値書式チェック　サブネットマスク
        public static bool validateSubnetmaskFormat(string ipFormatString, ref string messageId) {
            // Only tests that the mask parses as an address; validateSubnetmaskLimited checks
            // whether its bits form a valid mask.
            bool retBool = true;
            //IP8255対策：空白でないことを確認
            if (ipFormatString.Equals("")) {
                //IP8255対策：サブネットマスク設定値が空の場合のメッセージIDを「AS002E001」に設定
                messageId = "AS002E001";
                retBool = false;
            }
            if (retBool == true) {
                try {
                    IPAddress tmpAddress = IPAddress.Parse(ipFormatString);
                } catch {
                    //IP8255対策：サブネットマスクの入力値に記号、文字、日本語がある場合のメッセージIDを「AS002E001」に設定
                    messageId = "AS002E001";
                    retBool = false;
                }
            }
            return retBool;
        }
        //入力値書式チェック　ゲートウェイ
        public static bool validateGatewayFormat(string ipFormatString, ref string messageId) {
            bool retBool = true;
            //IP8255対策：空白でないことを確認
            if (ipFormatString.Equals("")) {
                //IP8255対策：ゲートウェイ設定値が空の場合のメッセージIDを「AS002E001」に設定
                messageId = "AS002E001";
                retBool = false;
            }
            if (retBool == true) {
                try {
                    IPAddress tmpAddress = IPAddress.Parse(ipFormatString);
                } catch {
                    //IP8255対策：ゲートウェイの入力値に記号、文字、日本語がある場合のメッセージIDを「AS002E001」に設定
                    messageId = "AS002E001";
                    retBool = false;
                }
            }
            return retBool;
        }
        //入力値書式チェック　パスワード
        public static bool validateManagementPassword(string passwd, ref string messageId) {
            // Requires exactly five digits, so "01234" passes while "1234" and "12a45" fail. Empty
            // input reports AS002E010, and any other failure reports AS002E011.
            bool retBool = true;
            //IP8236対策：空白でないことを確認
            if (passwd.Equals("")) {
                //AS002E010：パスワードが入力されていない場合のメッセージIDを「AS002E010」に設定
                messageId = "AS002E010";
                retBool = false;
            }
            //パスワードのデータチェック
            if (retBool == true) {
                Regex regex = new Regex(@"^\d{5}$");
                if (regex.IsMatch(passwd) != true) {
                    //IP8258対策：パスワードの入力値に記号、文字、日本語がある場合のメッセージIDを「AS002E011」に設定
                    messageId = "AS002E011";
                    retBool = false;
                }
            }
            return retBool;
        }
        //入力値書式チェック　Camera  ユーザ名
        public static bool validateCameraUserName(string userName, string symbol, ref string messageId)
        {
            // Empty input reports AS003E004. Otherwise the whole name must be one or more letters,
            // digits or escaped extra symbols, or AS003E024 is set. No length limit applies here.
            bool retBool = true;
            if (userName.Equals(""))
            {
                //ユーザ名の設定値が空のエラー
                retBool = false;
                messageId = "AS003E004";
            }
            //IP8236対策：ユーザ名フォーマットチェック
            if (retBool == true)
            {
                //特殊文字・記号に該当する文字に、下記のエスケープ文字を挿入する。
                //  対象文字：. * [ ] ( ) ^ $ | ? + \n
                //entry対応:ログインをサフィックス「@domain」で受け付ける仕様に変更する場合は@を入力許可するように正規表現を変更する
                string symbols = LimitedInputText.SymbolRegexEscape(symbol, Properties.Settings.Default.RegexEscapeWords);
                string pattern = @"^[0-9a-zA-Z" + symbols + "]+$";
                Regex regex = new Regex(pattern);
                if (regex.IsMatch(userName) != true)
                {
                    messageId = "AS003E024";
                    return false;
                }
            }
            return retBool;
        }
        //入力値書式チェック　Camera　パスワード
        public static bool validateCameraPassword(string password, string symbol, ref string messageId)
        {
            // Reuses the user-name rules unchanged, so an empty password reports AS003E004 and a
            // disallowed character reports AS003E024.
            bool retBool = true;
            retBool = validateCameraUserName(password, symbol, ref messageId);
            return retBool;
        }

        //入力値書式チェック　ユーザ名
        public static bool validateUserName(string userName, int[] range, string symbol, ref string messageId) {
            // Checks emptiness (AS005E001), then a length from range[0] to range[1] inclusive
            // (AS005E002), then the character set (AS005E003). range needs at least two elements.
            // For example, with range {4, 16}, "abc" fails on length before its characters are
            // examined.
            bool retBool = true;
            if (userName.Equals(string.Empty)) {
                //IP8236対策：ユーザ名の設定値が空のエラー
                retBool = false;
                messageId = "AS005E001";
            }
            if (retBool == true) {
                if (userName.Length < range[0] || userName.Length > range[1]) {
                    //IP8258対策：ユーザ名の設定値が文字数範囲外のエラー
                    retBool = false;
                    messageId = "AS005E002";
                }
            }
            if (retBool == true) {
                //IP8236対策：ユーザ名フォーマットチェック
                //特殊文字・記号に該当する文字に、下記のエスケープ文字を挿入する。
                //  対象文字：. * [ ] ( ) ^ $ | ? + \n
                //entry対応:ログインをサフィックス「@domain」で受け付ける仕様に変更する場合は@を入力許可するように正規表現を変更する
                string symbols = LimitedInputText.SymbolRegexEscape(symbol, Properties.Settings.Default.RegexEscapeWords);
                string pattern = @"^[0-9a-zA-Z" + symbols + "]+$";
                Regex regex = new Regex(pattern);
                if (regex.IsMatch(userName) != true) {
                    //IP8258対策：ユーザ名の入力値に記号、文字、日本語がある場合のエラーメッセージID
                    retBool = false;
                    messageId = "AS005E003";
                }
            }
            return retBool;
        }
        //入力値書式チェック　パスワード
        public static bool validatePassword(string passwd, string conf_passwd, int[] range, string symbol, ref string messageId) {
            // Runs the same three checks as validateUserName with codes AS005E004 to AS005E006,
            // then an exact, case-sensitive match against conf_passwd (AS005E007). The match runs
            // last, so a mismatched pair that also breaks a format rule reports the format error.
            bool retBool = true;
            if (passwd.Equals(string.Empty)) {
                //IP8236対策：パスワードの設定値が空のエラーメッセージID
                retBool = false;
                messageId = "AS005E004";
            }
            if (retBool == true) {
                if (passwd.Length < range[0] || passwd.Length > range[1]) {
                    //IP8258対策：パスワードの設定値が文字数範囲外のエラー
                    retBool = false;
                    messageId = "AS005E005";
                }
            }
            if (retBool == true) {
                //IP8236対策：パスワードフォーマットチェック
                //特殊文字・記号に該当する文字に、下記のエスケープ文字を挿入する。
                //  対象文字：. * [ ] ( ) ^ $ | ? + \n
                //entry対応:ログインをサフィックス「@domain」で受け付ける仕様に変更する場合は@を入力許可するように正規表現を変更する
                string symbols = LimitedInputText.SymbolRegexEscape(symbol, Properties.Settings.Default.RegexEscapeWords);
                string pattern = @"^[0-9a-zA-Z" + symbols + "]+$";
                Regex regex = new Regex(pattern);
                if (regex.IsMatch(passwd) != true) {
                    //IP8258対策：パスワードの入力値に記号、文字、日本語がある場合のエラーメッセージID
                    retBool = false;
                    messageId = "AS005E006";
                }
            }
            if (retBool == true) {
                //新パスワードと確認パスワードの一致チェック
                if (!passwd.Equals(conf_passwd)) {
                    //IP8258対策：パスワードと、それを確認するパスワードの入力値が異なるエラーメッセージID
                    retBool = false;
                    messageId = "AS005E007";
                }

            }

            return retBool;
        }
    }
}
