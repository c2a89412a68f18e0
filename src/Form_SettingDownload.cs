/*
 * Downloads a settings archive from a device's web interface and hands it to the main form for
 * import. The button handler saves the entered address, port and user name to application
 * settings, asks for confirmation, and validates the input. It then sends an authenticated POST
 * whose JSON reply must carry status 0 and a RedirectUrl. That URL is fetched into a temporary
 * folder, copied to a place the user picks, and passed to Form_Main. Each network call runs on a
 * BackgroundWorker that writes into static fields, which the UI thread polls once a second while
 * it moves the progress bar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using System.Xml.Serialization;
using System.Net;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Codeplex.Data;



namespace VelbeNia
{
    public partial class Form_SettingDownload : Form
    {
        /// <summary>
        /// Main form used for message lookup through dsAileConfig, the file-lock check, and setting
        /// the path and importing the file. The parameterless constructor leaves this null, and
        /// btnSettingDownload_Click dereferences it, so that handler requires the form to be built
        /// with the one-argument constructor.
        /// </summary>
        private Form_Main m_main;

        // For Download read only Website information.
        private static WebResponse asyncGetResponse = null;
        /// <summary>
        /// These fields, together with asyncGetResponse, are written by webAccessWorker_DoWork on a
        /// worker thread and read by getWebAccessResponse on the UI thread. The worker sets one of
        /// the three, and that ends the polling loop. Because they are static, every instance of
        /// this form shares them.
        /// </summary>
        private static WebException asyncAccessException = null;
        private static Exception asyncOtherException = null;

        /// <summary>
        /// Fills the inputs from saved settings without a main form.
        /// </summary>
        public Form_SettingDownload()
        {
            InitializeComponent();
            this.updateWellatiaConnectionInfo();
        }

        /// <summary>
        /// InitializeComponent has to run first, because updateWellatiaConnectionInfo writes into
        /// the controls it creates.
        /// </summary>
        public Form_SettingDownload(Form_Main m_main)
        {
            InitializeComponent();
            this.m_main = m_main;
            this.updateWellatiaConnectionInfo();
        }

        /// <summary>
        /// Port input is filtered through the LimitedInputText helpers on key press, key down and
        /// text change.
        /// </summary>
        private void txtWellatiaHttpPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

		private void txtWellatiaHttpPort_KeyDown(object sender, KeyEventArgs e)
		{
            TextBox tb = (TextBox)sender;
			// The box's MaxLength, which is 5 in the designer, is passed as the limit.
			LimitedInputText.KeyDown_LimitedInputText(tb, e, tb.MaxLength);
		}

		private void txtWellatiaHttpPort_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

		/// <summary>
		/// Runs the whole download. After the confirmation the button stays disabled until the end.
		/// Every failure clears setWellatiaSetting and picks an error title id and a message id.
		/// The form closes only after the main form has imported the saved file.
		/// </summary>
		private void btnSettingDownload_Click(object sender, EventArgs e)
		{
			// id selects the error dialog title and messageID the message text. When messageID
			// stays empty, whatever is already in text is shown instead, for example the server's
			// own message.
			bool setWellatiaSetting = true;
			string id = "";
			string messageID = "";
            bool downloadCompleted = false;

            HttpStatusCode errStatusCode = HttpStatusCode.OK;

            // 確認
            Properties.Settings.Default.wellatiaDownloadIp = this.wellatiaIpInputControl.GetAddressValue();
            Properties.Settings.Default.wellatiaDownloadPort = this.txtWellatiaHttpPort.Text;
            Properties.Settings.Default.wellatiaDownloadWebUser = this.txtWebUserName.Text;
            // The values are saved before the confirmation dialog, so they persist even if the
            // user cancels or validation fails. The password is never stored.
            Properties.Settings.Default.Save();


            string title = m_main.dsAileConfig.getMessageTitle("AS001CNF004");
            string text = m_main.dsAileConfig.getMessage("AS006I001");
            string[] texts = { text };
            Form_Confirmation frmConfirmation = new Form_Confirmation(title, texts);

            DialogResult dialogResult = frmConfirmation.ShowDialog();
            frmConfirmation.Dispose();

            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            // Every path past this point reaches the re-enable near the end of the method.
            this.btnSettingDownload.Enabled = false;

			// On a validation failure the network phase is skipped and only the error dialog runs.
			if (!inputValidate(ref messageID))
			{
				setWellatiaSetting = false;
				id = "AS001ERR004";
			}

            if (setWellatiaSetting)
            {
                WebResponse webResponse = null;
                string message = "";
                Stream resStream = null;
                StreamReader sr = null;
                string strResponse = "";
                int oprStatusCd = 0;
                string strData = "";
                string strResData = "";
                string strMessage = "";
                string downloadFilePath = "";
                string downloadFileName = "";
                FileStream fileStream = null;

                Encoding enc = Encoding.UTF8;

                // The first URL comes from the WellatiaDownloadUrl format setting, with the IP as
                // argument 0 and the port as argument 1.
                message = string.Format(Properties.Settings.Default.WellatiaDownloadUrl,
                                    this.wellatiaIpInputControl.GetAddressValue(),
                                    this.txtWellatiaHttpPort.Text);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(message);
                // These credentials are reused for the second request. The first request is a POST
                // with an empty body and a 10000 ms timeout.
                NetworkCredential nc = new NetworkCredential(this.txtWebUserName.Text, this.txtWebAccessPasswd.Text);
                request.PreAuthenticate = true;
                request.Credentials = nc;
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = 0;
                request.Timeout = 10000;

                Cursor current = Cursor.Current;
                try
                {
                    downloadProgressBar.Value = 0;
                    downloadProgressBar.Minimum = 0;
                    downloadProgressBar.Maximum = 100;
                    // With the 10000 ms timeout this is 100 / 11 = 9 under integer division.
                    downloadProgressBar.Step = 100 / ((request.Timeout / 1000) + 1);

                    this.pnlDownloadWait.Visible = true;
                    Cursor.Current = Cursors.WaitCursor;

                    // read only のアクセス処理（API実行）
                    asyncGetResponse = null;
                    asyncAccessException = null;
                    asyncOtherException = null;
                    // This call either fills webResponse or throws. A throw reaches the outer
                    // catch with title AS001ERR008 and the messageID it set. This phase covers the
                    // bar from 0 to 50.
                    getWebAccessResponse(request, 0, 50, ref webResponse, ref errStatusCode, ref messageID);

                    resStream = webResponse.GetResponseStream();
                    sr = new StreamReader(resStream, enc);

                    strResponse = sr.ReadToEnd();
                    sr.Close();
                    resStream.Close();

                    // The reply is expected to hold status, message and data. A status of 0
                    // continues to the file download; any other value reports message.
                    dynamic resJson = DynamicJson.Parse(strResponse);
                    oprStatusCd = (int)resJson.status;
                    strData = resJson.message;

                    if (oprStatusCd == 0)
                    {
                        // API正常時
                        strResData = string.Format("{0}", resJson.data);
                        // The data member is turned back into text by string.Format and parsed
                        // again, so that RedirectUrl can be read.
                        dynamic resDataJson = DynamicJson.Parse(strResData);

                        // The second URL comes from the AilunSettingDownloadUrl format, with the
                        // IP, the port and RedirectUrl as arguments 0 to 2.
                        strMessage = string.Format(Properties.Settings.Default.AilunSettingDownloadUrl,
                                            this.wellatiaIpInputControl.GetAddressValue(),
                                            this.txtWellatiaHttpPort.Text,
                                            resDataJson.RedirectUrl);

                        // The download lands in
                        // AppDataDirectory\tempDirectory\downloadTemporaryDirectory. The finally
                        // block below deletes tmpDirPath recursively, and the downloaded file with
                        // it.
                        string tmpDirPath = Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.tempDirectory);
                        string downloadPath = Path.Combine(tmpDirPath, Properties.Settings.Default.downloadTemporaryDirectory);

                        // 保存場所とファイル名取得
                        downloadFileName = "wellatia_3.zip";

                        downloadFilePath = Path.Combine(downloadPath, downloadFileName);


                        // Makes sure the directory exists and that no file from an earlier run is
                        // left behind.
                        if (Directory.Exists(downloadPath))
                        {
                            if (File.Exists(downloadFilePath))
                            {
                                File.Delete(downloadFilePath);
                            }
                        }
                        else
                        {
                            Directory.CreateDirectory(downloadPath);
                        }

                        try
                        {
                            // The second request uses the default GET and the default timeout, and
                            // sends the same credentials.
                            request = (HttpWebRequest)WebRequest.Create(strMessage);
                            request.PreAuthenticate = true;
                            request.Credentials = nc;

                            // read only のアクセス処理（ファイルダウンロード）
                            getWebAccessResponse(request, 50, 100, ref webResponse, ref errStatusCode, ref messageID);
                            resStream = webResponse.GetResponseStream();

                            try
                            {
                                // ダウンロードしたファイルを保存
                                fileStream = new FileStream(downloadFilePath, FileMode.Create, FileAccess.Write);
                                // Copies the response into the file in 1024-byte chunks until Read
                                // returns 0.
                                byte[] bytes = new byte[1024];
                                int size;
                                while ((size = resStream.Read(bytes, 0, bytes.Length)) > 0)
                                {
                                    fileStream.Write(bytes, 0, size);
                                }
                                fileStream.Close();
                                resStream.Close();

                                // The save dialog repeats while the chosen existing file is
                                // reported locked by m_main.isFileLocked. Cancel clears saveOK and
                                // ends the loop with no copy, so downloadCompleted stays false and
                                // the form remains open.
                                bool saveOK = true;
                                bool tmpOK = false;
                                string tmpFileName = "";
                                // Hidden before the save dialog so the wait panel does not stay on
                                // screen while the user chooses.
                                this.pnlDownloadWait.Visible = false;
                                while (!tmpOK)
                                {
                                    // ダウンロードしたファイル保存先を選択
                                    if (wellatiaSettingSaveFileDialog.ShowDialog() == DialogResult.OK)
                                    {
                                        tmpFileName = this.wellatiaSettingSaveFileDialog.FileName;
                                        if (File.Exists(tmpFileName))
                                        {
                                            if (m_main.isFileLocked(tmpFileName))
                                            {
                                                title = m_main.dsAileConfig.getMessageTitle("AS001ERR006");
                                                text = m_main.dsAileConfig.getMessage("AS001E006");
                                                Form_Error frmErr = new Form_Error(title, text);
                                                frmErr.ShowDialog();
                                                frmErr.Dispose();
                                            }
                                            else
                                            {
                                                tmpOK = true;
                                            }
                                        }
                                        else
                                        {
                                            tmpOK = true;
                                        }
                                    }
                                    else
                                    {
                                        saveOK = false;
                                        tmpOK = true;
                                    }
                                }

                                if (saveOK)
                                {
                                    // ダウンロードしたファイルをコピー
                                    if (File.Exists(tmpFileName))
                                    {
                                        File.Delete(tmpFileName);
                                    }
                                    // The existing target was deleted first because File.Copy
                                    // without the overwrite flag throws when the destination
                                    // exists. The main form then records the path and imports from
                                    // the copy, not from the temporary file.
                                    File.Copy(downloadFilePath, tmpFileName);
                                    // ファイル名を表示
                                    this.m_main.setSettingFilePath(tmpFileName);

                                    // ダウンロードしたファイルを取り込み
                                    this.m_main.importSettingFile(tmpFileName);
                                    // 終了
                                    downloadCompleted = true;
                                }
                            }
                            catch
                            {
                                // A failure while saving, copying or importing always replaces
                                // messageID, unlike the outer catches, which keep an ID already
                                // set.
                                setWellatiaSetting = false;
                                id = "AS001ERR009";
                                messageID = "AS006E005";
                            }
                            finally
                            {
                                // The streams may already be closed on the success path; closing a
                                // closed stream again is allowed.
                                if (fileStream != null)
                                {
                                    fileStream.Close();
                                }
                                if (resStream != null)
                                {
                                    resStream.Close();
                                }
                            }
                        }
                        catch
                        {
                            // Reached when the second getWebAccessResponse throws. The messageID
                            // it set is kept, and AS006E004 is used only if it set none.
                            setWellatiaSetting = false;
                            id = "AS001ERR009";
                            if (messageID.Equals(""))
                            {
                                messageID = "AS006E004";
                            }
                        }
                        finally
                        {
                            // The whole temporary tree is removed whether or not the download
                            // succeeded. Any error from the delete is ignored.
                            this.pnlDownloadWait.Visible = false;
                            try
                            {
                                if (Directory.Exists(tmpDirPath))
                                {
                                    Directory.Delete(tmpDirPath, true);   // テンポラリフォルダ削除
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        // messageID stays empty here, so the error dialog shows this server text,
                        // with each <BR> replaced by a line break.
                        setWellatiaSetting = false;
                        id = "AS001ERR007";
                        text = Regex.Replace(strData, "<BR>", System.Environment.NewLine, RegexOptions.IgnoreCase);
                    }
                }
                catch
                {
                    // Covers a failure of the first request, a reply that cannot be parsed, and
                    // any exception the inner blocks did not catch.
                    setWellatiaSetting = false;
                    id = "AS001ERR008";
                    if (messageID.Equals(""))
                    {
                        messageID = "AS006E004";
                    }
                }
                finally
                {
                    // Restores the cursor captured before the wait cursor was set, on every path.
                    Cursor.Current = current;
                    if (resStream != null)
                    {
                        resStream.Close();
                    }
                }
            }

            // 異常を表示
            if (!setWellatiaSetting)
            {
                // The bar is filled before the error dialog so it does not stop at a partial
                // value.
                downloadProgressBar.Value = 100;

                title = m_main.dsAileConfig.getMessageTitle(id);
				if (!(messageID.Equals("")))
				{
					text = m_main.dsAileConfig.getMessage(messageID);
                    if (messageID.Equals("AS006E003"))
                    {
                        // This message is a format string that receives the numeric HTTP status,
                        // for example 401.
                        text = string.Format(text, (int)errStatusCode);
                    }

				}

				Form_Error frmError = new Form_Error(title, text);
				frmError.ShowDialog();
				frmError.Dispose();
			}

            this.pnlDownloadWait.Visible = false;
            this.btnSettingDownload.Enabled = true;

			// The form closes only after a successful import. A cancelled save dialog leaves it
			// open for another try.
			if (downloadCompleted) 
			{
				Close();
			}
		}

		private void Form_SettingDownload_KeyPress(object sender, KeyPressEventArgs e)
		{
			// KeyPreview is set on the form, so Escape reaches this handler even while a child
			// control has focus.
			if(e.KeyChar == (char)Keys.Escape)
			{
				Close();
			}
		}

		private void updateWellatiaConnectionInfo()
		{
			// Restores the last saved connection values. The save dialog starts in a Downloads
			// folder under the Personal special folder.
			wellatiaIpInputControl.SetIPAddressFromString(Properties.Settings.Default.wellatiaDownloadIp);
			txtWellatiaHttpPort.Text = Properties.Settings.Default.wellatiaDownloadPort;
			txtWebUserName.Text = Properties.Settings.Default.wellatiaDownloadWebUser;
			wellatiaSettingSaveFileDialog.InitialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"Downloads");
		}

        /// <summary>
        /// Checks run in order and stop at the first failure, which sets messageId and returns
        /// false. An IP that IPAddress.Parse rejects, or an empty or non-numeric port, raises an
        /// exception that maps to AS006E001. Port 0 is accepted.
        /// </summary>
        private bool inputValidate(ref string messageId)
        {
			try
			{
                IPAddress.Parse(this.wellatiaIpInputControl.GetAddressValue());
			}
			catch
			{
                messageId = "AS006E001";
				return false;
			}

            try
            {
                int httpPort = int.Parse(txtWellatiaHttpPort.Text);

                if (httpPort < 0 || httpPort > 65535) 
                {
                    messageId = "AS006E001";
                    return false;
                }
            }
			catch
			{
				messageId = "AS006E001";
				return false;
			}

            // ユーザ名
            if (this.txtWebUserName.Text.Equals(""))
			{
				messageId = "AS006E002";
				return false;
			}

			// パスワード
			if (this.txtWebAccessPasswd.Text.Equals(""))
			{
				messageId = "AS006E002";
				return false;
			}

			return true;
		}

        /// <summary>
        /// Runs request on a BackgroundWorker and blocks the UI thread in a one-second polling
        /// loop. Only pnlDownloadWait is redrawn explicitly while it waits. The method returns
        /// normally only when a response arrived. Otherwise it sets statusCode and messageId and
        /// throws, and the caller's catch chooses the title.
        /// </summary>
        private void getWebAccessResponse(HttpWebRequest request, int prgInitVal, int prgMaxVal, ref WebResponse response, ref HttpStatusCode statusCode, ref string messageId)
        {
            BackgroundWorker webAccessBGW = new BackgroundWorker();
            webAccessBGW.DoWork += new DoWorkEventHandler(webAccessWorker_DoWork);
            downloadProgressBar.Value = prgInitVal;

            // Cleared before starting, so a result left over from an earlier call cannot end the
            // loop at once.
            asyncGetResponse = null;
            asyncAccessException = null;
            asyncOtherException = null;
            webAccessBGW.RunWorkerAsync(request);

            int itmCnt = 1;
            while ((asyncGetResponse == null) && (asyncAccessException == null) && (asyncOtherException == null))
            {
                this.pnlDownloadWait.Update();
                // The offset is itmCnt times the range divided by the timeout in seconds plus one.
                // In the first phase that is (50 - 0) / 11 = 4, giving 4, 8, 12 and so on. With
                // the second request's default 100000 ms timeout it is 50 / 101 = 0, so the bar
                // stays at 50 until that request finishes.
                int setVal = itmCnt * ((prgMaxVal - prgInitVal) / ((request.Timeout / 1000) + 1));
                setVal = (setVal > prgMaxVal) ? prgMaxVal : setVal;
                downloadProgressBar.Value = prgInitVal + setVal;
                System.Threading.Thread.Sleep(1000);
                itmCnt++;
            }

            // Set to the phase maximum whatever the outcome.
            downloadProgressBar.Value = prgMaxVal;
            if (asyncGetResponse != null)
            {
                response = asyncGetResponse;
                return;
            }

            if (asyncAccessException != null)
            {
                // An HTTP error that carries a response yields its status code and AS006E003.
                // Without a response, the status becomes 0, and both the timeout or
                // connect-failure branch and the other branch set AS006E004.
                HttpWebResponse moreInfoException = asyncAccessException.Response as HttpWebResponse;
                if (moreInfoException != null)
                {
                    statusCode = moreInfoException.StatusCode;
                    messageId = "AS006E003";
                }
                else
                {
                    statusCode = (System.Net.HttpStatusCode)0;
                    if (asyncAccessException.Status == WebExceptionStatus.Timeout || asyncAccessException.Status == WebExceptionStatus.ConnectFailure)
                    {
                        // タイムアウトした場合
                        messageId = "AS006E004";
                    } else {
                        // （DNS解決が失敗等により）ホストが見つからない場合も同じエラーを表示
                        messageId = "AS006E004";
                    }
                }

            }
            if (asyncOtherException != null)
            {
                // その他の例外は同じエラーを表示
                messageId = "AS006E004";
            }

            // Every outcome other than a response ends here.
            throw new Exception();
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls. It only stores the response or the
        /// caught exception in the static fields that getWebAccessResponse polls.
        /// </summary>
        private void webAccessWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            HttpWebRequest request = (HttpWebRequest)e.Argument;

            try
            {
                // アクセスの実行はここ
                asyncGetResponse = request.GetResponse();
            }
            catch (System.Net.WebException ex)
            {
                asyncAccessException = ex;
            }
            catch (System.Exception ex)
            {
                asyncOtherException = ex;
            }
        }
    }
}
