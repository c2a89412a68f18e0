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

        string importOpenDirectory = String.Empty;

        #region CONSTRUCTOR
        public ApplicationSettingControl()
        {
            InitializeComponent();
        }
        #endregion

        #region action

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

        private void btnIPConfirm_Click(object sender, EventArgs e)
        {

        }

        private void btnUserDataUpdate_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region COLLBACK METHOD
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
            string m = userName;
            int[] lengthRange = new int[]{3, 32};
            string allowableChar = "._-";
            b = inputValidation.validateUserName(m, lengthRange, allowableChar, ref message);
            return b;
        }

        private bool validatePasswd(string passwd,string conf_passwd,ref string message)
        {
            bool b = true;
            string m = passwd;
            string c = conf_passwd;
            int[] lengthRange = new int[] { 5, 14 };
            string allowableChar = "@{[]}*+.$%~_|";
            b = inputValidation.validatePassword(m, c, lengthRange, allowableChar, ref message);         
            return b;
        }
        #endregion

        #region DRAG_AND_DROP
        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }
            string[] fss = (string[])e.Data.GetData(DataFormats.FileDrop);
            
            foreach (string fs in fss)
            {
                Regex regex = new Regex(@".*\.zip$");
                string filename = Path.GetFileName(fs);
                if(regex.IsMatch(filename))
                {
                    txtConfigImportFile.Text = fs;
                }
            }
        }

        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        #endregion 

        #region REFERENCE_BUTTON_CLICK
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
                Regex regex = new Regex(@".*\.zip$");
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
        private void button2_Click(object sender, EventArgs e)
        {
            string importFile = this.txtConfigImportFile.Text;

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

                if (Directory.Exists(workingDirectory))
                {
                    Directory.Delete(workingDirectory, true);
                }
                Directory.CreateDirectory(workingDirectory);
                File.Copy(importFile, workingFile);
                System.IO.Compression.ZipFile.ExtractToDirectory(workingFile, importWorkDir);


                string target = "";
                foreach (string model in Properties.Settings.Default.WellatiaModelList)
                {
                    string candidate = importWorkDir + model;
                    if (Directory.Exists(candidate))
                    { 
                        target = candidate;
                        break;
                    }
                }

                if (!target.Equals(""))
                {                    
                    string workingConfigDirectory = target + @"\config";
                    string[] fns = Directory.GetFiles(workingConfigDirectory);
                    foreach (string fn in fns)
                    {
                        string destDir = Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.WellatiaConfigDirectory + @"\" + Path.GetFileName(fn);
                        if (File.Exists(destDir))
                        {
                            File.Delete(destDir);
                        }
                        File.Move(fn, destDir);                        
                    }

                    Directory.Delete(workingDirectory, true);
                    this.txtConfigImportFile.Text = "";
                    Form_Complete fc2 = new Form_Complete("設定ファイルインポート","設定ファイルのインポートが完了しました");
                    fc2.ShowDialog();
                    fc2.Dispose();
                }
                else
                { 
                    //  エラー：アイレン用の設定ファイルがインポートファイルに無い
                    Form_Error fe = new Form_Error("ファイル選択エラー", "選択されたファイルにaileunの設定ファイルがありません");
                    fe.ShowDialog();
                    fe.Dispose();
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

         #region collbackMethod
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
