/*
 * Lets the user choose the address and port used to reach the device, validate and store a login
 * user name, and import a zipped settings package. Each action validates its input, shows a
 * Form_Confirmation dialog and acts only when ShowDialog returns OK, then persists values through
 * Properties.Settings.Default or moves files into the configuration directory. The callbacks
 * attached to the dialogs only write to the console, so the dialog result alone decides what
 * happens. Every action reads m_main, so setForm must have run before any button is used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;

namespace VelbeNia
{
    public partial class ApplicationSettingControl : BaseControl
    {

        /// <summary>
        /// Folder of the last file picked in the open dialog, or empty until then, in which case
        /// the dialog starts on the desktop. It is remembered even when the picked file is then
        /// rejected for not ending in .zip.
        /// </summary>
        string importOpenDirectory = String.Empty;

        #region CONSTRUCTOR
        public ApplicationSettingControl()
        {
            InitializeComponent();
        }
        #endregion

        #region action

        /// <summary>
        /// Wired only to rdBtnAppSettings, but both radio buttons share panel3, so checking either
        /// one unchecks the other and fires this handler. The address and port inputs are therefore
        /// enabled exactly while the manual option is selected.
        /// </summary>
        private void radioBtnIP2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnAppSettings.Checked)
            {
                this.ipInputControl.Enabled = true;
                this.txtPort.Enabled = true;
            }
            else
            {
                this.ipInputControl.Enabled = false;
                this.txtPort.Enabled = false;
            }
        }

        /// <summary>
        /// Works out one address and port pair and, after confirmation, writes that same pair to
        /// both the download and the upload settings. With the manual option the pair comes from
        /// the inputs after validation; otherwise it is read from the network and port
        /// configuration held by m_main, with no validation here.
        /// </summary>
        private void btnIPConfirm_Click(object sender, EventArgs e)
        {
            string ip;
            string port;
            if (rdBtnAppSettings.Checked)
            {
                //  入力されたIPアドレスとポート番号を使用
                string message = String.Empty;
                // On failure, message holds the ID set by the failing check, which
                // showValidationError looks up.
                if (!this.validateApplicationConnectionSettings(this.ipInputControl, this.txtPort.Text, ref message))
                {
                    this.showValidationError(message);
                    return;
                }
                ip = this.ipInputControl.GetAddressValue();
                port = this.txtPort.Text;
            }
            else
            {
                //  ネットワーク設定のIPアドレスとHTTPポートを使用
                NetworkConfig networkConfig = new NetworkConfig();
                PortConfig portConfig = new PortConfig();
                m_main.readNetworkConfig(ref networkConfig);
                m_main.readPortConfig(ref portConfig);
                ip = networkConfig.ipAddress;
                port = portConfig.port;
            }

            var fc = new Form_Confirmation(Properties.Resources.APPLICATIONSETTING, m_main.dsAileConfig.getMessage("AS009I001"));
            fc.btnOKEvent += new Form_Confirmation.OK(confirmOKConnectionIPUpdateEvent);
            fc.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelConnectionIPUpdateEvent);
            if (fc.ShowDialog() == DialogResult.OK)
            {
                //  ダウンロード・アップロード画面の接続先として保存
                Properties.Settings.Default.wellatiaDownloadIp = ip;
                Properties.Settings.Default.wellatiaDownloadPort = port;
                Properties.Settings.Default.wellatiaUploadIp = ip;
                Properties.Settings.Default.wellatiaUploadPort = port;
                Properties.Settings.Default.Save();
            }
            fc.Dispose();
        }

        /// <summary>
        /// Only the user name is written to settings, to both the download and upload entries; the
        /// two password boxes take part in validation only.
        /// </summary>
        private void btnUserDataUpdate_Click(object sender, EventArgs e)
        {
            string message = String.Empty;
            if (!this.validateApplicationUser(this.txtAppLoginUserName.Text, this.txtAppLoginPasswd.Text, this.txtAppLoginPasswdCnf.Text, ref message))
            {
                this.showValidationError(message);
                return;
            }

            var fc = new Form_Confirmation(Properties.Resources.APPLICATIONSETTING, m_main.dsAileConfig.getMessage("AS009I002"));
            fc.btnOKEvent += new Form_Confirmation.OK(confirmOKAppLoginUserUpdateEvent);
            fc.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelAppLoginUserUpdateEvent);
            if (fc.ShowDialog() == DialogResult.OK)
            {
                //  ダウンロード・アップロード画面のユーザ名として保存
                Properties.Settings.Default.wellatiaDownloadWebUser = this.txtAppLoginUserName.Text;
                Properties.Settings.Default.wellatiaUploadWebUser = this.txtAppLoginUserName.Text;
                Properties.Settings.Default.Save();
            }
            fc.Dispose();
        }

        /// <summary>
        /// Takes a message ID, not display text: the body comes from getMessage(messageId), while
        /// the title always uses the fixed ID AS001ERR004.
        /// </summary>
        private void showValidationError(string messageId)
        {
            Form_Error fe = new Form_Error(m_main.dsAileConfig.getMessageTitle("AS001ERR004"), m_main.dsAileConfig.getMessage(messageId));
            fe.ShowDialog();
            fe.Dispose();
        }
        #endregion

        #region CALLBACK METHOD
        /// <summary>
        /// These four handlers only log which button was pressed; the save decisions come from
        /// ShowDialog's result in the click handlers.
        /// </summary>
        private void confirmOKConnectionIPUpdateEvent()
        {
            System.Console.WriteLine("OK");
        }

        private void confirmCancelConnectionIPUpdateEvent()
        {            
            System.Console.WriteLine("Cancel");
        }

        private void confirmOKAppLoginUserUpdateEvent()
        {
            System.Console.WriteLine("OK");
        }

        private void confirmCancelAppLoginUserUpdateEvent()
        {
            System.Console.WriteLine("Cancel");
        }        
        #endregion

        #region VALIDATION

        /// <summary>
        /// The port is checked only if the address check passed, so message carries the result of
        /// the first check that fails.
        /// </summary>
        private bool validateApplicationConnectionSettings(IPInputControl ipControl, string port, ref string message)
        {
            bool b = true;
            string m = String.Empty;
            b = this.validateIPaddress(ipControl, ref m);
            if (b)
            {
                b = this.validatePort(port, ref m);
            }
            message = m;
            return b;
        }

        /// <summary>
        /// Accepts every address and leaves message untouched.
        /// </summary>
        private bool validateIPaddress(IPInputControl ipControl, ref string message)
        {
            bool b = true;
            //  接続IPアドレスについては特にチェックは行わない
            return b;
        }

        private bool validatePort(string port, ref string message)
        {
            bool b = true;
            b = inputValidation.validatePortValue(port, ref message);
            return b;
        }

        /// <summary>
        /// The password pair is checked only once the user name passes, so message reports the
        /// first failure.
        /// </summary>
        private bool validateApplicationUser(string userName,string passwd,string conf_passwd,ref string message)
        {
            bool b = true;
            string m = String.Empty;

            b = this.validateUserName(userName,ref m);
            if (b)
            {
                b = this.validatePasswd(passwd, conf_passwd,ref m);
            }

            message = m;
            return b;
        }

        private bool validateUserName(string userName,ref string message)
        {
            bool b = true;
            // The range {3, 32} and the extra characters ., _ and - are passed to inputValidation,
            // which applies them to the user name.
            int[] lengthRange = new int[]{3, 32};
            string allowableChar = "._-";
            b = inputValidation.validateUserName(userName, lengthRange, allowableChar, ref message);
            return b;
        }

        private bool validatePasswd(string passwd,string conf_passwd,ref string message)
        {
            bool b = true;
            // Both password entries go to inputValidation with the range {5, 14} and the symbol
            // set, so the match between password and confirmation is judged there too.
            int[] lengthRange = new int[] { 5, 14 };
            string allowableChar = "@{[]}*+.$%~_|";
            b = inputValidation.validatePassword(passwd, conf_passwd, lengthRange, allowableChar, ref message);         
            return b;
        }
        #endregion

        #region DRAG_AND_DROP
        /// <summary>
        /// Each dropped path whose file name ends in .zip, in any letter case, replaces the box
        /// text, so the last match wins: dropping a.txt, b.zip and C.ZIP leaves C.ZIP. If no path
        /// matches, the box keeps its old value.
        /// </summary>
        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }
            string[] fss = (string[])e.Data.GetData(DataFormats.FileDrop);
            
            foreach (string fs in fss)
            {
                Regex regex = new Regex(@".*\.zip$", RegexOptions.IgnoreCase);
                string filename = Path.GetFileName(fs);
                if(regex.IsMatch(filename))
                {
                    txtConfigImportFile.Text = fs;
                }
            }
        }

        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            // Without setting Copy the effect stays None and the drop is refused, so only file
            // drops reach panel2_DragDrop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        #endregion 

        #region REFERENCE_BUTTON_CLICK
        /// <summary>
        /// The all-files filter lets a non-zip file be picked; it then fails the same .zip test as
        /// the drop handler and the box is left unchanged.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (this.importOpenDirectory != String.Empty)
            {
                ofd.InitialDirectory = this.importOpenDirectory;
            }
            else
            {
                ofd.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
            ofd.Filter = "ZIPファイル(*.zip)|*.zip|すべてのファイル(*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.importOpenDirectory = Path.GetDirectoryName(ofd.FileName);
                string fs = ofd.FileName;
                Regex regex = new Regex(@".*\.zip$", RegexOptions.IgnoreCase);
                string filename = Path.GetFileName(fs);
                if (regex.IsMatch(filename))
                {
                    this.txtConfigImportFile.Text = fs;
                }
            }
            ofd.Dispose();
        }
        #endregion

        #region CONFIG_IMPORT
        /// <summary>
        /// Imports in steps: copy the zip into a fresh _working folder under AppDataDirectory,
        /// extract it there, find the first model in WellatiaModelList whose folder holds a config
        /// subfolder, move that folder's files into the configuration directory, then pass the
        /// model and source path to m_main. The working folder is deleted on each path out of the
        /// OK branch.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string importFile = this.txtConfigImportFile.Text;

            // An empty box is the only check made before confirming; a path that no longer exists
            // surfaces later when the copy fails.
            if (importFile.Equals(""))
            { 
                //  エラー：ファイルが選択されていない
                Form_Error fe = new Form_Error("ファイル選択エラー","ファイルが選択されていません");
                fe.ShowDialog();
                fe.Dispose();
                return;
            }
            var fc = new Form_Confirmation("設定ファイルインポート", "設定ファイルのインポートを行います"+Environment.NewLine + "よろしいですか？");
            fc.btnOKEvent += new Form_Confirmation.OK(confirmConfigImportOKEvent);
            fc.btnCancelEvent += new Form_Confirmation.Cancel(confirmConfigImportCancelEvent);
            if (fc.ShowDialog() == DialogResult.OK)
            {
                string filename = Path.GetFileName(importFile);
                string workingDirectory = Properties.Settings.Default.AppDataDirectory + @"\_working";        //  解凍作業ディレクトリ
                string workingFile = workingDirectory + @"\" + filename;
                string importWorkDir = workingDirectory + @"\";

                // Deleting leftovers from an earlier run keeps stale extracted folders from being
                // taken as the model folder, and lets File.Copy succeed, since it throws when the
                // destination file already exists.
                if (Directory.Exists(workingDirectory))
                {
                    Directory.Delete(workingDirectory, true);
                }
                Directory.CreateDirectory(workingDirectory);
                // Only the copy and the extraction are guarded; a missing source or a file that is
                // not a valid zip lands in the catch, which deletes the working folder before
                // reporting.
                try
                {
                    File.Copy(importFile, workingFile);
                    System.IO.Compression.ZipFile.ExtractToDirectory(workingFile, importWorkDir);
                }
                catch
                {
                    //  エラー：zip として読めない
                    Directory.Delete(workingDirectory, true);
                    Form_Error fe = new Form_Error("ファイル選択エラー", "選択されたファイルを読み込めません");
                    fe.ShowDialog();
                    fe.Dispose();
                    fc.Dispose();
                    return;
                }


                string target = "";
                // The order of WellatiaModelList decides the winner when the archive holds config
                // folders for several models: with list [X, Y] and both folders present, X is
                // picked.
                foreach (string model in Properties.Settings.Default.WellatiaModelList)
                {
                    string candidate = importWorkDir + model;
                    if (Directory.Exists(candidate + @"\config"))
                    { 
                        target = candidate;
                        break;
                    }
                }

                if (!target.Equals(""))
                {                    
                    string workingConfigDirectory = target + @"\config";
                    // GetFiles is not recursive, so only files directly inside config are
                    // imported; any subfolders are discarded along with the working folder.
                    string[] fns = Directory.GetFiles(workingConfigDirectory);
                    foreach (string fn in fns)
                    {
                        string destDir = Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.WellatiaConfigDirectory + @"\" + Path.GetFileName(fn);
                        // File.Move throws if the destination exists, so a same-named file is
                        // deleted first and the import overwrites file by file; destination files
                        // with no counterpart in the zip stay.
                        if (File.Exists(destDir))
                        {
                            File.Delete(destDir);
                        }
                        File.Move(fn, destDir);                        
                    }
                    //  読み込んだ設定の機種を各画面に反映する
                    m_main.TargetModel = Path.GetFileName(target);
                    m_main.setSettingFilePath(importFile);

                    Directory.Delete(workingDirectory, true);
                    this.txtConfigImportFile.Text = "";
                    Form_Complete fc2 = new Form_Complete("設定ファイルインポート","設定ファイルのインポートが完了しました");
                    fc2.ShowDialog();
                    fc2.Dispose();
                }
                else
                { 
                    //  エラー：アイレン用の設定ファイルがインポートファイルに無い
                    Directory.Delete(workingDirectory, true);
                    Form_Error fe = new Form_Error("ファイル選択エラー", "選択されたファイルにaileunの設定ファイルがありません");
                    fe.ShowDialog();
                    fe.Dispose();
                    fc.Dispose();
                    return;
                }
            }
            else
            {
                //  キャンセル
                Form_Complete fc2 = new Form_Complete("設定ファイルインポート", "設定ファイルのインポートをキャンセルしました");
                fc2.ShowDialog();
                fc2.Dispose();
            }
            fc.Dispose();
        }

         #region callbackMethod
        private void confirmConfigImportOKEvent()
        {
            System.Console.WriteLine("OK");
        }

        private void confirmConfigImportCancelEvent()
        {
            System.Console.WriteLine("Cancel");
        }
        #endregion

        #endregion
    }
}
