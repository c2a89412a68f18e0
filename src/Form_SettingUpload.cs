/*
 * Sends a zip of device settings to a remote web endpoint over HTTP and then asks that endpoint to
 * reboot. The upload button handler saves the connection fields to user settings, asks for
 * confirmation, checks the fields and the zip contents through inputValidate, then runs up to four
 * network phases: open the upload stream, read the upload reply, open the reboot stream, read the
 * reboot reply. Each phase goes through getWebAccessRequestStream or getWebAccessResponse, which
 * start a BackgroundWorker and poll static fields that the worker fills, moving the progress bar
 * by a quarter per phase. Failures come back as a title ID and a message ID that choose the texts
 * of the final error dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.IO.Compression;

using Codeplex.Data;
using VelbeNia.Properties;
using System.ComponentModel;
using System.Threading;

namespace VelbeNia
{
    public partial class Form_SettingUpload : Form
    {
        /// <summary>
        /// Source of message titles and texts through dsAileConfig; btnSettingUpload_Click reads it
        /// for the confirmation dialog and again for the completion and error dialogs.
        /// </summary>
        private Form_Main m_main;

        /// <summary>
        /// Results handed from a worker thread to the polling loop on the UI thread. Being static,
        /// they are shared by all instances of this form; each helper resets its fields to null
        /// before starting a worker, and its loop ends as soon as its result field or one of the
        /// exception fields becomes non-null.
        /// </summary>
        private static Stream asyncReqStream;
        private static WebResponse asyncGetResponse;
        /// <summary>
        /// Holds a WebException from either worker; its Response decides between a status-code
        /// message and the general connection message.
        /// </summary>
        private static WebException asyncAccessException;
        /// <summary>
        /// Holds any other exception from either worker; the helpers map it to message ID
        /// AS007E006's neighbour AS007E010 without further detail.
        /// </summary>
        private static Exception asyncOtherException;
        
        // コンストラクタ
        public Form_SettingUpload()
        {
            // The controls must exist before updateWellatiaConnectionInfo fills them, so
            // InitializeComponent comes first.
            InitializeComponent();
            updateWellatiaConnectionInfo();
        }
        /// <summary>
        /// Keeps the main form for message lookups; the fields are filled from user settings the
        /// same way as in the parameterless constructor.
        /// </summary>
        public Form_SettingUpload(VelbeNia.Form_Main m_main)
        {
            InitializeComponent();
            this.m_main = m_main;
            updateWellatiaConnectionInfo();
        }

        // HTTPポートに入力された数字以外をクリアする
        private void txtWellatiaHttpPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 入力check 数字（Back、Ctrl+Cは許可）
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        // 最大長取得用
        private void txtWellatiaHttpPort_KeyDown(object sender, KeyEventArgs e)
        {
            // TextBoxコントロールを取得する
            TextBox txtBox = (TextBox)sender;
            // 入力できるようにする
            LimitedInputText.KeyDown_LimitedInputText(txtBox, e, txtBox.MaxLength);
        }

        // ペースト対応
        private void txtWellatiaHttpPort_TextChanged(object sender, EventArgs e)
        {
            // 入力check 数字（ペースト対応）
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        // 文字を入出力を止める
        private void txtUploadSettingFile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 入力check 入力させない
            LimitedInputText.KeyPress_None(sender, e);
        }

        // ダブルクリックでファイル選択 と ドラッグ＆ドロップ
        private void txtUploadSettingFile_DoubleClick(object sender, EventArgs e)
        {
            // The path box refuses typed characters, so double-clicking it opens the same file
            // dialog as the "..." button.
            selectUploadWellatiaSettingFile();
        }

        /// <summary>
        /// Only file drops change the path; when several files are dropped, only the first entry is
        /// taken.
        /// </summary>
        private void txtUploadSettingFile_DragDrop(object sender, DragEventArgs e)
        {
            // DragDropイベントハンドラ
            // ドラッグ＆ドロップして受け取った場合 FileDrop 形式 
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // ドラッグアンドドロップされたのがFileDrop形式出ない場合は無視
                return;
            }
            // ドラッグしてきた全ファイルの取得
            string[] draggedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
            // An empty drop list leaves the current path unchanged.
            if (draggedFiles.Length > 0)
            {
                txtUploadSettingFile.Text = draggedFiles[0];
                // Moves the caret to the end of the path text.
                txtUploadSettingFile.SelectionStart = txtUploadSettingFile.Text.Length;
            }
        }

        /// <summary>
        /// Accepting every effect lets any drag be released on the box; DragDrop then ignores data
        /// that is not a file list.
        /// </summary>
        private void txtUploadSettingFile_DragEnter(object sender, DragEventArgs e)
        {
            // DragEnterイベントハンドラ
            e.Effect = DragDropEffects.All;
        }

        // アップロードFile選択ボタン処理
        private void btnUploadFileSelect_Click(object sender, EventArgs e)
        {
            selectUploadWellatiaSettingFile();
        }
        
        // アップロードボタン処理
        private void btnSettingUpload_Click(object sender, EventArgs e)
        {
            // Result state for the whole handler: retCode turns false on a failure, dMsgTtl holds
            // the ID of the error title and messageId the ID of the error text; both IDs are
            // resolved through m_main.dsAileConfig at the end.
            bool retCode = true;
            string dMsgTtl = "";
            string messageId = "";
            Cursor currentCursor = Cursor.Current;
            // Set only after the reboot reply reports status 0; the form then closes after the
            // button is enabled again.
            bool backToMainform = false;
            // Written through ref by the helpers when the server answered with an HTTP error
            // status; used to format message AS007E008.
            HttpStatusCode statusCode = HttpStatusCode.OK;

            // ユーザー設定に保存
            Settings.Default.wellatiaUploadIp = wellatiaIpInputControl.GetAddressValue();
            // The values are saved before the confirmation dialog, so they persist even if the
            // user cancels or validation fails; the password is not saved.
            Settings.Default.wellatiaUploadPort = txtWellatiaHttpPort.Text;
            Settings.Default.wellatiaUploadWebUser = txtWebUserName.Text;
            Settings.Default.Save();

            // 確認ダイアログ表示
            string formTitle = m_main.dsAileConfig.getMessageTitle("AS001CNF005");
            string msgText = m_main.dsAileConfig.getMessage("AS007I002");
            string[] cnfStr = { msgText };
            Form_Confirmation form_Cnf = new Form_Confirmation(formTitle, cnfStr);
            // 確認
            DialogResult cnfResult = form_Cnf.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once its result has been read.
            form_Cnf.Dispose();
            // アップロード確認
            if (cnfResult != DialogResult.OK)
            {
                // Cancelling returns before the button is disabled, so nothing needs restoring.
                return;
            }
            // Stays disabled while validation and the network phases run; it is enabled again near
            // the end of the handler.
            btnSettingUpload.Enabled = false;

            // 入力チェック
            if (!inputValidate(ref messageId))
            {
                retCode = false;
                // A validation failure skips all network work; inputValidate has already set
                // messageId.
                dMsgTtl = "AS001ERR004";
            }

            if (retCode)
            {
                // 変数を定義
                string postFilePath;
                string postFileName;
                string postUrl;
                string tickCount;
                string responseMessage;
                byte[] headerData;
                byte[] footerData;
                Encoding encoding = Encoding.UTF8;
                WebRequest webRequest;
                WebResponse webResponse = null;
                NetworkCredential networkCredential;
                string boundary;
                Stream requestStream = null;
                Stream responseStream = null;
                StreamReader streamReader = null;
                FileStream fileStream = null;
                int httpStatus;
                string uploadMessage;
                string rebootMessage;

                // 取得
                postFilePath = txtUploadSettingFile.Text;
                // Only the file name goes into the multipart header; the full path is used to open
                // the file.
                postFileName = Path.GetFileName(postFilePath);
                // The configured URL is a format string filled with the IP address as argument 0
                // and the port text as argument 1.
                postUrl = String.Format(Settings.Default.WellatiaUploadUrl, wellatiaIpInputControl.GetAddressValue(), txtWellatiaHttpPort.Text);
                // The millisecond tick count serves as the multipart boundary; e.g. 123456 gives
                // separator lines "--123456" and the closing line "--123456--".
                tickCount = Environment.TickCount.ToString();

                // 共通部分作成
                webRequest = WebRequest.Create(postUrl);
                webRequest.PreAuthenticate = true;
                // The same credential object is reused for the reboot request below.
                networkCredential = new NetworkCredential(txtWebUserName.Text, txtWebAccessPasswd.Text);
                webRequest.Credentials = networkCredential;
                webRequest.Method = "POST";
                webRequest.ContentType = "multipart/form-data; boundary=" + tickCount;
                // Header bytes: an empty part named comment, then the headers of the part named
                // file, ending with the blank line after which the raw file bytes follow.
                boundary = "--" + tickCount + "\r\n" +
                           "Content-Disposition: form-data; name=\"comment\"\r\n" +
                           "\r\n" +
                           "--" + tickCount + "\r\n" +
                           "Content-Disposition: form-data; name=\"file\"; " +
                           "filename=\"" + postFileName + "\"\r\n" +
                           "Content-Type: application/octet-stream\r\n" +
                           "Content-Transfer-Encoding: binary\r\n" +
                           "\r\n";

                headerData = encoding.GetBytes(boundary);
                // The footer ends the file part and the whole body with the boundary followed by
                // two dashes.
                boundary = "\r\n--" + tickCount + "--\r\n";
                footerData = encoding.GetBytes(boundary);

                // タイムアウト値の設定
                webRequest.Timeout = 10000;
                // プログレスバーStep数の設定 最終番号除く[(100[%] / 4 [phase]) / ((Timeout / 1000(ms))  + 1) ]
                uploadProgressBar.Step = (100 / 4) / ((webRequest.Timeout / 1000) + 1);
                // アップロード時間のため "お待ちください"を表示する
                pnlUploadWait.Visible = true;
                // The UI thread does not return to the message loop until this handler ends, so
                // the panel shown here is repainted inside the helpers' polling loops.
                Cursor.Current = Cursors.WaitCursor;

                // アップロード(1) 
                try
                {
                    // ファイルを開く(フルパスで指定)
                    fileStream = new FileStream(postFilePath, FileMode.Open, FileAccess.Read);

                    // A failure to open the file skips this block and reaches the outermost catch,
                    // which reports AS007E006 under AS001ERR010; failures inside this block report
                    // under AS001ERR008, or AS001ERR007 when the server reply carries a non-zero
                    // status.
                    try
                    {
                        // The declared length must equal the bytes written below: header, then
                        // file, then footer; e.g. a 300-byte header, a 10000-byte file and a
                        // 20-byte footer give 10320.
                        webRequest.ContentLength = headerData.Length + footerData.Length + fileStream.Length;
                        // 0〜25[%]のプログレスバー設定
                        getWebAccessRequestStream(webRequest, 0, 25, ref requestStream, ref statusCode, ref messageId);
                        // The helper either sets requestStream or throws after filling statusCode
                        // and messageId, so this write only runs with an open stream.
                        requestStream.Write(headerData, 0, headerData.Length);

                        // アップロードデータの読み取り長を設定(4096バイト)
                        byte[] postData = new byte[4096];
                        // The loop copies the file in 4096-byte chunks until Read returns 0; a
                        // 10000-byte file is sent as 4096, 4096 and 1808 bytes.
                        int size = 0;
                        // ファイルのポストデータを読み込む
                        while (true)
                        {
                            // ファイルを4096バイトずつ読み込む
                            size = fileStream.Read(postData, 0, postData.Length);
                            // Streamに書き込むファイルデータがもうなければ終了
                            if (size == 0)
                                break;
                            // Streamに書き込む
                            requestStream.Write(postData, 0, size);
                        }
                        // ファイルデータの後につける文字を足す
                        requestStream.Write(footerData, 0, footerData.Length);
                        // Streamを閉じる
                        requestStream.Close();
                        // ファイルを閉じる
                        fileStream.Close();

                        // Failures while waiting for or reading the upload reply, including text
                        // DynamicJson cannot parse, fall to the catch that defaults messageId to
                        // AS007E010.
                        try
                        {
                            // 応答を受け取る（25〜50[%]のプログレスバー設定）
                            getWebAccessResponse(webRequest, 25, 50, ref webResponse, ref statusCode, ref messageId);
                            
                            // 応答を受け取れたので、文字として返答を受け取る
                            responseStream = webResponse.GetResponseStream();
                            // The whole reply body is read as UTF-8 text before it is parsed.
                            streamReader = new StreamReader(responseStream, encoding);
                            responseMessage = streamReader.ReadToEnd();
                            streamReader.Close();
                            webResponse.Close();

                            // 返事をダイナミックに変換
                            dynamic parseResponseMessage = DynamicJson.Parse(responseMessage);
                            // The reply is read as JSON with a numeric status, where 0 counts as
                            // success, and a message shown to the user when the status is anything
                            // else.
                            httpStatus = (int)parseResponseMessage.status;
                            uploadMessage = parseResponseMessage.message;

                            // アップロードが成功した場合
                            if (httpStatus == 0)
                            {
                                // 再起動リクエスト準備
                                postUrl = String.Format(Settings.Default.WellatiaOperateUrl, wellatiaIpInputControl.GetAddressValue(), txtWellatiaHttpPort.Text);
                                // The reboot request body is a JSON object with three fields,
                                // posted to the operate URL built from the same address and port.
                                dynamic parseSendRebootMessage = new DynamicJson();
                                parseSendRebootMessage.btnId = "btnExecReboot";
                                parseSendRebootMessage.reqType = "WELLATIA_CONF_UP_REBOOT";
                                parseSendRebootMessage.targetView = -999;
                                // ダイナミックを文字に変換し、bute配列に変換
                                rebootMessage = parseSendRebootMessage.ToString();
                                // ContentLength below is the byte count of this UTF-8 text, not
                                // its character count.
                                byte[] rebootData = encoding.GetBytes(rebootMessage);
                                
                                // 再起動パケット送信
                                webRequest = WebRequest.Create(postUrl);
                                webRequest.PreAuthenticate = true;
                                webRequest.Credentials = networkCredential;
                                webRequest.Method = "POST";
                                webRequest.ContentType = "application/x-www-form-urlencoded;";
                                webRequest.ContentLength = rebootData.Length;

                                // Failures while opening or writing the reboot stream land in the
                                // catch below with title AS001ERR008, keeping whatever messageId
                                // the helper set.
                                try
                                {
                                    // 再起動要求があることを知らせる
                                    // （50〜75[%]のプログレスバー設定）
                                    getWebAccessRequestStream(webRequest, 50, 75, ref requestStream, ref statusCode, ref messageId);

                                    requestStream.Write(rebootData, 0, rebootData.Length);

                                    // Failures while waiting for or parsing the reboot reply use
                                    // AS001ERR008 and fall back to AS007E010 when the helper set
                                    // no message ID; the finally block closes the reader and
                                    // streams either way.
                                    try
                                    {
                                        // 再起動の通知を送る。
                                        // 75〜100[%]のプログレスバー設定
                                        getWebAccessResponse(webRequest, 75, 100, ref webResponse, ref statusCode, ref messageId);

                                        // 文字として返答を受け取る
                                        responseStream = webResponse.GetResponseStream();
                                        streamReader = new StreamReader(responseStream, encoding);
                                        responseMessage = streamReader.ReadToEnd();

                                        // 返事をダイナミックに変換
                                        parseResponseMessage = DynamicJson.Parse(responseMessage);
                                        httpStatus = (int)parseResponseMessage.status;
                                        rebootMessage = parseResponseMessage.message;

                                        // 再起動が成功した場合
                                        if (httpStatus == 0)
                                        {
                                            // 状態を非表示
                                            pnlUploadWait.Visible = false;

                                            // アップロードPass
                                            dMsgTtl = m_main.dsAileConfig.getMessageTitle("AS001CMP005");
                                            // The wait panel was hidden just before this
                                            // completion dialog; the form closes once the handler
                                            // finishes.
                                            msgText = m_main.dsAileConfig.getMessage("AS007I001");
                                            Form_Complete form_complete = new Form_Complete(dMsgTtl, msgText);
                                            form_complete.ShowDialog();
                                            form_complete.Dispose();

                                            // メイン画面へ戻る
                                            backToMainform = true;
                                        }
                                        // 再起動が失敗した場合
                                        else
                                        {
                                            retCode = false;
                                            dMsgTtl = "AS001ERR007";
                                            // Server messages mark line breaks with <BR> in any
                                            // letter case; e.g. "Error<br>Retry" is shown on two
                                            // lines. messageId stays empty, so this text is what
                                            // the error dialog shows.
                                            msgText = Regex.Replace(rebootMessage, "<BR>", Environment.NewLine, RegexOptions.IgnoreCase);
                                        }

                                    }
                                    catch
                                    {
                                        retCode = false;
                                        dMsgTtl = "AS001ERR008";
                                        if (messageId.Equals("")) messageId = "AS007E010";
                                    }
                                    finally
                                    {
                                        // Streamを閉じる
                                        if (streamReader != null) streamReader.Close();
                                        if (requestStream != null) requestStream.Close();
                                        if (responseStream != null) responseStream.Close();
                                    }
                                    
                                }
                                catch
                                {
                                    retCode = false;
                                    dMsgTtl = "AS001ERR008";
                                }

                                
                            }
                            // アップロードが失敗した場合
                            else
                            {
                                retCode = false;
                                dMsgTtl = "AS001ERR007";
                                // Same conversion for a failed upload reply; this server text
                                // becomes the error dialog's message.
                                msgText = Regex.Replace(uploadMessage, "<BR>", Environment.NewLine, RegexOptions.IgnoreCase);
                            }
                        }
                        catch
                        {
                            retCode = false;
                            dMsgTtl = "AS001ERR008";
                            // Applies when the response helper did not identify the failure
                            // itself.
                            if (messageId.Equals("")) messageId = "AS007E010";
                        }
                        
                    }
                    catch
                    {
                        retCode = false;
                        // Reached when opening or writing the upload stream fails; when the helper
                        // detected the failure it has already set messageId.
                        dMsgTtl = "AS001ERR008";
                    }
                    finally
                    {
                        // ファイルを閉じる
                        if (fileStream != null) fileStream.Close();
                        if (requestStream != null) requestStream.Close();
                        if (responseStream != null) responseStream.Close();
                    }

                }
                catch
                {
                    retCode = false;
                    dMsgTtl = "AS001ERR010";
                    // This overwrites any message ID set earlier in the handler.
                    messageId = "AS007E006";
                }
                
            }

            // エラー画面を表示する
            if (!retCode)
            {
                // プログレスバーの値
                uploadProgressBar.Value = 100;

                // メッセージ作成
                formTitle = m_main.dsAileConfig.getMessageTitle(dMsgTtl);
                // With no message ID, msgText keeps the server message set in one of the status
                // branches.
                if (!messageId.Equals(""))
                {
                    msgText = m_main.dsAileConfig.getMessage(messageId);
                    if (messageId.Equals("AS007E008"))
                    {
                        // E.g. an HTTP 401 reply fills the template's first placeholder with 401.
                        msgText = String.Format(msgText, (int)statusCode);
                    }
                }
                // エラー画面表示
                Form_Error form_Error = new Form_Error(formTitle, msgText);
                form_Error.ShowDialog();
                form_Error.Dispose();
            }


            // アップロードの"お待ちください"を非表示する
            pnlUploadWait.Visible = false;

            // ボタン押下制限を戻す
            btnSettingUpload.Enabled = true;

            // メイン画面戻る
            if (backToMainform)
            {
                // Closing happens only after a successful reboot reply; on errors the form stays
                // open for another attempt.
                this.Close();
            }

        }

        // KeyPress設定
        private void Form_SettingUpload_KeyPress(object sender, KeyPressEventArgs e)
        {
            // フォームのKeyPressイベントハンドラ
            if (e.KeyChar == (char)Keys.Escape)
            {
                // KeyPreview is on, so Escape closes the form even while a text box has focus.
                this.Close();
            }
        }

        // Aileun接続設定を更新
        private void updateWellatiaConnectionInfo()
        {
            // The password is not among the stored settings, so its box always starts empty.
            wellatiaIpInputControl.SetIPAddressFromString(Settings.Default.wellatiaUploadIp);
            txtWellatiaHttpPort.Text = Settings.Default.wellatiaUploadPort;
            txtWebUserName.Text = Settings.Default.wellatiaUploadWebUser;
        }

        // アップロード設定ファイルを選択
        private void selectUploadWellatiaSettingFile()
        {
            // A cancelled dialog leaves selectFileName empty and so clears any previously chosen
            // path.
            string selectFileName = "";
            if (openUploadFileDialog.ShowDialog() == DialogResult.OK)
            {
                selectFileName = openUploadFileDialog.FileName;
            }

            txtUploadSettingFile.Text = selectFileName;
            txtUploadSettingFile.SelectionStart = txtUploadSettingFile.Text.Length;
        }

        // 入力Validate
        private bool inputValidate(ref string messageId)
        {
            // Aileunに接続するVPNIPアドレスの入力確認
            try
            {
                // Checks run in a fixed order and stop at the first failure; IPAddress.Parse
                // throws on text it cannot read, which maps to AS007E001.
                IPAddress.Parse(wellatiaIpInputControl.GetAddressValue());
            }
            catch
            {
                messageId = "AS007E001";
                return false;
            }
            
            // Aileunに接続するHTTPポート番号の入力確認
            try
            {
                // An empty or non-numeric port makes int.Parse throw; a number outside 0 to 65535,
                // e.g. 70000, fails the range check; both use AS007E001.
                int wport = int.Parse(txtWellatiaHttpPort.Text);
                if (wport < 0 || wport > 65535)
                {
                    messageId = "AS007E001";
                    return false;
                }
            }
            catch
            {
                messageId = "AS007E001";
                return false;
            }

            // アクセスユーザー名の入力確認
            if (txtWebUserName.Text.Equals(""))
            {
                // An empty user name and an empty password share message AS007E002.
                messageId = "AS007E002";
                return false;
            }

            // アクセスパスワードの入力確認
            if (txtWebAccessPasswd.Text.Equals(""))
            {
                messageId = "AS007E002";
                return false;
            }
            // アップロードファイルの存在確認
            if (txtUploadSettingFile.Text.Equals(""))
            {
                messageId = "AS007E003";
                return false;
            }

            // アップロードファイルが正しいかの確認
            if (!File.Exists(txtUploadSettingFile.Text))
            {
                // A path that does not name an existing file gives AS007E004.
                messageId = "AS007E004";
                return false;
            }

            //アップロードファイルの拡張子確認
            if (!(txtUploadSettingFile.Text.EndsWith(".zip") || txtUploadSettingFile.Text.EndsWith(".ZIP")))
            {
                messageId = "AS007E005";
                return false;
            }

            // 一時ディレクトリのパスを作成
            string tmpDirPath = Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.tempDirectory);
            string uploadPath = Path.Combine(tmpDirPath, Settings.Default.uploadTemporaryDirectory);

            // 作業用ディレクトリ内の存在するファイルをすべて削除
            if (Directory.Exists(uploadPath))
            {
                // Leftover files are removed first because File.Copy without overwrite throws when
                // the destination file already exists.
                string[] fileList = Directory.GetFiles(uploadPath);
                foreach (string s in fileList)
                {
                    File.Delete(s);
                }
            }
            else
            {
                Directory.CreateDirectory(uploadPath);
            }
            
            try
            {
                // 設定ファイルを作業用フォルダに解凍
                string dstPath = Path.Combine(uploadPath, Path.GetFileName(txtUploadSettingFile.Text));
                File.Copy(txtUploadSettingFile.Text, dstPath);
                // The copied zip is extracted beside itself; a corrupt or non-zip file, or an
                // entry whose target already exists, throws and is reported as AS007E005.
                ZipFile.ExtractToDirectory(dstPath, uploadPath);
                
                // 機種ディレクトリ存在確認
                string chkPath = "";
                // The first name in WellatiaModelList whose folder exists in the extracted tree is
                // used; later matches are ignored.
                foreach (string aileTypeDir in Settings.Default.WellatiaModelList)
                {
                    string modelPath = Path.Combine(uploadPath, aileTypeDir);
                    if (Directory.Exists(modelPath))
                    {
                        chkPath = modelPath;
                        break;
                    }
                }
                if (!chkPath.Equals(""))
                {
                    // 各設定ファイルのパスを取得
                    string configPath = Path.Combine(chkPath, "config");
                    // A missing config folder makes GetFiles throw, which is also reported as
                    // AS007E005.
                    string[] uploadFileList = Directory.GetFiles(configPath);

                    // 設定ファイルだけ残す
                    for (int i = 0; i < uploadFileList.Length; i++)
                    {
                        // Reduced to bare file names so the Contains checks below compare names
                        // only, case-sensitively.
                        uploadFileList[i] = Path.GetFileName(uploadFileList[i]);
                    }

                    // 判定用リスト作成
                    List<string> chkFileList = new List<string>(uploadFileList);

                    // AileConfigとNetworkConfigがあるか確認
                    string[] chkFiles = { "AileConfig.conf", "NetworkConfig.conf" };
                    // Both files must be present; missing either gives AS007E007.
                    if (!(chkFileList.Contains(chkFiles[0]) && chkFileList.Contains(chkFiles[1])))
                    {
                        messageId = "AS007E007";
                        return false;
                    }

                }
                else
                {
                    // No listed model folder in the zip gives AS007E009.
                    messageId = "AS007E009";
                    return false;
                }
            }
            catch
            {
                messageId = "AS007E005";
                return false;
            }
            finally
            {
                // 作業用フォルダを削除
                if (Directory.Exists(tmpDirPath))
                {
                    // Runs after the returns inside the try as well, so the copied zip and every
                    // extracted folder are gone once validation ends.
                    Directory.Delete(tmpDirPath, true);
                }
            }
            return true;
        }


        // サーバとのリクエスト用のストリームを開く
        private void getWebAccessRequestStream(WebRequest request, int prgInitVal, int prgMaxVal, ref Stream reqStream, ref HttpStatusCode statusCode, ref string messageId)
        {
            // アップロードの"お待ちください"表示中
            BackgroundWorker webReqStreamWorker = new BackgroundWorker();
            // A new worker is created per call and receives the request as its argument.
            webReqStreamWorker.DoWork += new DoWorkEventHandler(webReqStreamWorker_DoWork);

            // プログレスバーの初期値
            uploadProgressBar.Value = prgInitVal;
            asyncReqStream = null;
            asyncAccessException = null;
            asyncOtherException = null;
            webReqStreamWorker.RunWorkerAsync(request);
            int addCnt = 1;
            // The UI thread waits here rather than inside GetRequestStream: each pass repaints the
            // panel, advances the bar and sleeps one second. For the 0 to 25 phase with Timeout
            // 10000 each pass adds 25 / 11 = 2, so the bar reads 2, 4, 6 on successive passes.
            while ((asyncReqStream == null) && (asyncAccessException == null) && (asyncOtherException == null))
            {
                pnlUploadWait.Update();

                int aCnt = addCnt * ((prgMaxVal - prgInitVal) / ((request.Timeout / 1000) + 1));
                aCnt = (aCnt > prgMaxVal) ? prgMaxVal : aCnt;
                uploadProgressBar.Value = prgInitVal + aCnt;
                Thread.Sleep(1000);
                addCnt++;
            }

            // プログレスバーの値
            uploadProgressBar.Value = prgMaxVal;

            // A stream returns to the caller through the ref parameter; every other outcome ends
            // in the throw at the bottom.
            if (asyncReqStream != null)
            {
                reqStream = asyncReqStream;
                return;
            }
            if (asyncAccessException != null)
            {
                // A WebException carrying an HttpWebResponse means the server answered with an
                // HTTP error status, which is kept for message AS007E008; without one, statusCode
                // is reset to 0 and the general message AS007E010 is used.
                HttpWebResponse wex = asyncAccessException.Response as HttpWebResponse;
                if (wex != null)
                {
                    statusCode = wex.StatusCode;
                    messageId = "AS007E008";
                    
                }
                else
                {
                    statusCode = 0;
                    if(asyncAccessException.Status == WebExceptionStatus.Timeout || asyncAccessException.Status == WebExceptionStatus.ConnectFailure)
                    {
                        messageId = "AS007E010";
                    }
                    else
                    {
                        messageId = "AS007E010";
                    }
                    
                }
                // 失敗
            }
            if (asyncOtherException != null)
            {
                // 失敗
                messageId = "AS007E010";
            }
            // The throw only signals failure; statusCode and messageId are ref parameters, so the
            // caller already holds their new values when its catch runs.
            throw new Exception();
        }

        // サーバとのアクセス用のストリームを開く
        private void getWebAccessResponse(WebRequest request, int prgInitVal, int prgMaxVal, ref WebResponse response, ref HttpStatusCode statusCode, ref string messageId)
        {
            // アップロードの"お待ちください"表示中
            BackgroundWorker webAccessWorker = new BackgroundWorker();
            // Same pattern as getWebAccessRequestStream, but the worker waits for GetResponse and
            // the response goes back to the caller, which reads its body.
            webAccessWorker.DoWork += new DoWorkEventHandler(webAccessWorker_DoWork);

            // プログレスバーの初期値
            uploadProgressBar.Value = prgInitVal;
            asyncGetResponse = null;
            asyncAccessException = null;
            asyncOtherException = null;
            webAccessWorker.RunWorkerAsync(request);
            int addCnt = 1;
            while ((asyncGetResponse == null) && (asyncAccessException == null) && (asyncOtherException == null))
            {
                pnlUploadWait.Update();

                // プログレスバーの値
                int aCnt = addCnt * ((prgMaxVal - prgInitVal) / ((request.Timeout / 1000) + 1));
                aCnt = (aCnt > prgMaxVal) ? prgMaxVal : aCnt;
                uploadProgressBar.Value = prgInitVal + aCnt;
                Thread.Sleep(1000);
                addCnt++;
            }

            // プログレスバーの値
            uploadProgressBar.Value = prgMaxVal;

            if (asyncGetResponse != null)
            {
                response = asyncGetResponse;
                return;
            }
            if (asyncAccessException != null)
            {
                HttpWebResponse wex = asyncAccessException.Response as HttpWebResponse;
                if (wex != null)
                {
                    statusCode = wex.StatusCode;
                    messageId = "AS007E008";

                }
                else
                {
                    statusCode = 0;
                    if (asyncAccessException.Status == WebExceptionStatus.Timeout || asyncAccessException.Status == WebExceptionStatus.ConnectFailure)
                    {
                        messageId = "AS007E010";
                    }
                    else
                    {
                        messageId = "AS007E010";
                    }
                }
                // 失敗
            }
            if (asyncOtherException != null)
            {
                // 失敗
                messageId = "AS007E010";
            }
            throw new Exception();
        }

        // リクエストストリーム取得（バックグラウンド処理）
        private void webReqStreamWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread; the request must be an HttpWebRequest, which
            // WebRequest.Create returns for http URLs.
            HttpWebRequest webRequest = (HttpWebRequest)e.Argument;

            try
            {
                // GetRequestStream blocks here instead of on the UI thread, bounded by the
                // request's Timeout; one of the three static fields is written per run and ends
                // the polling loop.
                asyncReqStream = webRequest.GetRequestStream();
                return;
            }
            catch (WebException ex)
            {
                asyncAccessException = ex;
            }
            catch (Exception ex)
            {
                asyncOtherException = ex;
            }
        }

        // レスポンス取得（バックグラウンド処理）
        private void webAccessWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            HttpWebRequest webRequest = (HttpWebRequest)e.Argument;
            
            try
            {
                // HTTP error statuses surface from GetResponse as a WebException whose Response
                // holds the server reply, which the helper turns into AS007E008.
                asyncGetResponse = webRequest.GetResponse();
                return;
            }
            catch (WebException ex)
            {
                asyncAccessException = ex;
            }
            catch (Exception ex)
            {
                asyncOtherException = ex;
            }
        }
    }
}
