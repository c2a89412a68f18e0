/*
 * Edits the NTP server address kept in a one-line conf file in the config directory.
 * MoveInThisView loads the address into the text box when that file exists. The confirm button
 * checks the input, asks for confirmation and has the main form save; it then writes the line,
 * zips the settings and reports completion. Writer and reader share the format "server <address>",
 * so changing one side means changing the other.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VelbeNia {
    public partial class NTPSettingControl : BaseControl {
        public NTPSettingControl() {
            InitializeComponent();

        }

        /// <summary>
        /// Without a conf file the text box keeps whatever it already shows, so a missing file is
        /// not an error here.
        /// </summary>
        public override void MoveInThisView() {
            // NTP設定ファイルがある場合は表示する
            if(File.Exists(getNtpConfigFilePath())) {
                UpdateView();
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e) {
            string message = string.Empty;
            if(!validateNtpSettings(txtBoxNTP.Text, ref message)) {
                Form_Error fe = new Form_Error(m_main.dsAileConfig.getMessageTitle("AS001ERR004"), message);
                fe.ShowDialog();
                fe.Dispose();
                return;
            }

            // 設定保存確認
            Form_Confirmation confirm = new Form_Confirmation(Properties.Resources.NTPSETTING, m_main.dsAileConfig.getMessage("AS001I004"));
            confirm.btnOKEvent += confirmOKNtpSettingsEvent;
            confirm.btnCancelEvent += confirmCancelNtpSettingsEvent;
            // The && short-circuits, so saveAs runs only after the user confirms, and the file is
            // written only when both dialogs return OK.
            if(confirm.ShowDialog() == DialogResult.OK && m_main.saveAs() == DialogResult.OK) {
                // NTPConfigファイル書き込み（UpdateView が読む「server アドレス」の行）
                File.WriteAllText(getNtpConfigFilePath(), "server " + txtBoxNTP.Text.Trim() + "\n", new UTF8Encoding(false));
                // 設定ファイルを圧縮する
                m_main.saveAsZip();

                Form_Complete fc = new Form_Complete(Properties.Resources.NTPSETTING, m_main.dsAileConfig.getMessage("AS008I001"));
                fc.ShowDialog();
                fc.Dispose();
            }
            confirm.Dispose();
        }

        private string getNtpConfigFilePath() {
            return Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.WellatiaConfigDirectory + @"\" + VelbeNia.Properties.Resources.NTPCONFIG + ".conf";
        }

        private bool validateNtpSettings(string ntpServerSetting, ref string message) {
            bool result = true;

            return result;
        }

        /// <summary>
        /// 画面更新
        /// </summary>
        private void UpdateView() {

            // This is the same path getNtpConfigFilePath builds; a change to one has to go to
            // both.
            string sFileName = Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.WellatiaConfigDirectory + @"\" + VelbeNia.Properties.Resources.NTPCONFIG + ".conf";
            using(StreamReader sr = new StreamReader(sFileName, Encoding.UTF8)) {
                string ntpSetting = sr.ReadLine();
                if(string.IsNullOrEmpty(ntpSetting))
                    return;

                // Splitting on single spaces, "server a.b" gives two parts and fills the text box.
                // A line with doubled spaces or a third token gives more parts and is left unread.
                string[] ntpSettings = ntpSetting.Split(' ');
                if(ntpSettings.Length != 2)
                    return;

                txtBoxNTP.Text = ntpSettings[1].Trim();
            }
        }


        #region イベントハンドラ
        /// <summary>
        /// コンフィグファイル保存時にファイルの中身を変更するか聞かれた時のイベント
        /// </summary>
        private void confirmOKNtpSettingsEvent() {
            Console.WriteLine("OK");
        }
        private void confirmCancelNtpSettingsEvent() {
            Console.WriteLine("Cancel");
        }

        #endregion

    }
}
