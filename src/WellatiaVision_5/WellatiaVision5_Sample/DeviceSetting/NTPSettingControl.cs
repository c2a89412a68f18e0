using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VelbeNia {
    public partial class NTPSettingControl : BaseControl {
        public NTPSettingControl() {
            InitializeComponent();

        }

        private void btnConfirm_Click(object sender, EventArgs e) {

        }

        private bool validateNtpSettings(string ntpServerSetting, ref string message) {
            bool result = true;

            return result;
        }

        /// <summary>
        /// 画面更新
        /// </summary>
        private void UpdateView() {

            string sFileName = Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.WellatiaConfigDirectory + @"\" + VelbeNia.Properties.Resources.NTPCONFIG + ".conf";
            using(StreamReader sr = new StreamReader(sFileName, Encoding.UTF8)) {
                string ntpSetting = sr.ReadLine();
                if(string.IsNullOrEmpty(ntpSetting))
                    return;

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
