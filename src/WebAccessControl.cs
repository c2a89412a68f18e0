/*
 * Lets the user edit the web-access user name and password, acting as a settings page that talks
 * to its host through m_main. Entering the view, or loading the control, clears the fields and
 * refills them from the stored config, in which the password is kept as Base64 of its UTF-8 bytes.
 * Saving, whether from the button or from inputValidate, asks for confirmation, checks name and
 * password against fixed length ranges, lets m_main choose a save target, writes the config and
 * then archives it. The cancel path compares the fields with the config last read to decide
 * whether to ask before leaving.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;


namespace VelbeNia
{
    public partial class WebAccessControl : BaseControl
    {
        /// <summary>
        /// Config filled by readConfigFile and used as the baseline in isAlterConfigContents; it is
        /// read again after every successful save through updateControlView.
        /// </summary>
        private WebAccessConfig webAccessConfig;
        /// <summary>
        /// Rebuilt from the current fields on each isAlterConfigContents call and used only for
        /// that comparison.
        /// </summary>
        private WebAccessConfig newWebAccessConfig;

        #region BaseControlのES処理
        //-----------------------------------------------------------------
        // アクション移動：画面移動
        //-----------------------------------------------------------------
        public override void MoveInThisView()
        {
            // Entering the view drops any unsaved edits and reloads the fields from m_main.
            updateControlView();
        }
        //-----------------------------------------------------------------

        //-----------------------------------------------------------------
        // アクション確定：左提出ボタン 
        //-----------------------------------------------------------------
        public override bool inputValidate()
        {
            bool ret = false;

            // Only OK leads on to configureStore, whose result is returned; any other dialog
            // result returns false.
            Form_Confirmation f_Confirmation
                = new Form_Confirmation(Properties.Resources.WEBSETTING
                    , m_main.dsAileConfig.getMessage("AS001I004"));
            f_Confirmation.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
            f_Confirmation.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
            if (f_Confirmation.ShowDialog() == DialogResult.OK)
            {
                ret = configureStore();
            }
            // Disposed by hand because a form shown with ShowDialog is not disposed when it
            // closes.
            f_Confirmation.Dispose();

            return ret;
        }
        //-----------------------------------------------------------------

        //-----------------------------------------------------------------
        // アクション終了：保存要求 
        //-----------------------------------------------------------------
        public override bool configureStore()
        {
            bool ret = false;

            string err = string.Empty;

            // On failure err holds the message text already resolved by validateUserName or
            // validatePasswd.
            bool validateRes = this.validateWebAccessUser(this.txtUserName.Text, this.txtPassword.Text, this.txtPassword_conf.Text, ref err);
            if (validateRes)
            {
                // Set once validation passes and before saveAs, so declining the save dialog still
                // returns true.
                ret = true;

                if (m_main.saveAs() == DialogResult.OK)
                {
                    // Stores the password as Base64 of its UTF-8 bytes, which readConfigFile
                    // reverses: "abc" gives bytes 61 62 63 and is stored as "YWJj".
                    m_main.writeWebAccessConfig(new WebAccessConfig(this.txtUserName.Text, Convert.ToBase64String(Encoding.UTF8.GetBytes(this.txtPassword.Text))));
                    // カメラフォルダ下セッティングファイルの保存 -------
                    m_main.saveAsZip();
                    // Reloading here resets webAccessConfig from m_main, so the new values become
                    // the baseline for later change checks.
                    updateControlView();
                    // --------------------------------------------------
                }
            }
            else
            {
                // The title comes from a fixed key, while the body is the validation message.
                string title = m_main.dsAileConfig.getMessageTitle("AS001ERR004");

                Form_Error f_Error = new Form_Error(title, err);
                f_Error.ShowDialog();
                f_Error.Dispose();
            }

            return ret;
        }
        //-----------------------------------------------------------------

        //-----------------------------------------------------------------
        // アクション終了：キャンセル要求 
        //-----------------------------------------------------------------
        public override bool isAlterConfigContents(object ctrl)
        {
            bool ret = false;

            // When the base check returns true, this returns true at once without comparing
            // fields.
            if (base.alterCancelConfirm(ctrl))
            {
                return true;
            }

            // Encoded the same way as on save so the two configs can be compared. The confirmation
            // box is not part of it, so text typed only there counts as no change.
            this.newWebAccessConfig = new WebAccessConfig(this.txtUserName.Text, Convert.ToBase64String(Encoding.UTF8.GetBytes(this.txtPassword.Text)));
            if (!this.newWebAccessConfig.Equals(this.webAccessConfig))
                ret = true;

            return ret;
        }
        //-----------------------------------------------------------------

        //-----------------------------------------------------------------
        //初期表示画面の場合は、処理をスルーさせて、キャンセル発生させる
        // 更新確認ダイアログを表示
        //-----------------------------------------------------------------
        public override bool alterCancelConfirm(object ctrl)
        {
            // Starts true so that, with no changes, the caller may proceed without any dialog.
            bool ret = true;
            if (base.alterCancelConfirm(ctrl))
            {
                return true;
            }

            // isAlterConfigContents runs the base check a second time before comparing.
            if (isAlterConfigContents(ctrl))
            {
                string title = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
                string message = m_main.dsAileConfig.getMessage("AS001I007");
                Form_Confirmation f_Confirmation = new Form_Confirmation(title, message);
                f_Confirmation.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
                f_Confirmation.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
                // OK returns true and lets the caller continue; any other result returns false.
                if (f_Confirmation.ShowDialog() == DialogResult.OK)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
                f_Confirmation.Dispose();
            }

            return ret;

        }

        #endregion
        //-----------------------------------------------------------------
        public WebAccessControl()
        {
            InitializeComponent();
        }
        //-----------------------------------------------------------------
        private void WebAccessControl_Load(object sender, EventArgs e)
        {
            updateControlView();
        }
        //-----------------------------------------------------------------
        public void updateControlView()
        {
            // Does nothing while m_main is null, so a Load before the host is set leaves the
            // fields untouched.
            if (m_main != null)
            {
                this.initControls();
                this.readConfigFile();
            }

        }
        //-----------------------------------------------------------------
        private void initControls()
        {
            // readConfigFile refills only name and password, so the confirmation box stays empty
            // after every reload and must be typed again before a save passes validation.
            this.txtUserName.Text = "";
            this.txtPassword.Text = "";
            this.txtPassword_conf.Text = "";
        }
        //-----------------------------------------------------------------
        private void readConfigFile()
        {
            if (m_main != null)
            {
                // readWebAccessConfig fills webAccessConfig through the ref argument.
                m_main.readWebAccessConfig(ref webAccessConfig);

                this.txtUserName.Text = webAccessConfig.username;
                // Reverses the save encoding; Convert.FromBase64String throws FormatException if
                // the stored password is not valid Base64.
                this.txtPassword.Text = Encoding.UTF8.GetString(Convert.FromBase64String(webAccessConfig.password));
            }

        }
        //-----------------------------------------------------------------
        private void confirmOKEvent()
        {

        }
        //-----------------------------------------------------------------
        private void confirmCancelEvent()
        {

        }
        //-----------------------------------------------------------------
        private bool validateWebAccessUser(string userName, string passwd, string conf_passwd, ref string message)
        {
            bool ret = true;
            string err = string.Empty;

            // The password is checked only if the name passes, so message carries just the first
            // error.
            ret = this.validateUserName(userName, ref err);
            if (ret)
                ret = this.validatePasswd(passwd, conf_passwd, ref err);

            // On success err is still empty, so message becomes an empty string.
            message = err;

            return ret;
        }
        //-----------------------------------------------------------------
        private bool validateUserName(string userName, ref string message)
        {
            bool ret = true;
            string err = string.Empty;

            // err receives a message key, not text; getMessage turns it into text. The bounds 3
            // and 32 match the MaxLength of 32 on txtUserName.
            ret = inputValidation.validateUserName(userName, new int[] { 3, 32 }, "._-", ref err);
            if (!ret)
                message = m_main.dsAileConfig.getMessage(err);

            return ret;
        }
        //-----------------------------------------------------------------
        private bool validatePasswd(string passwd, string conf_passwd, ref string message)
        {
            bool ret = true;
            string err = string.Empty;

            // Both password boxes are passed; the upper bound 14 matches the MaxLength of both
            // boxes.
            ret = inputValidation.validatePassword(passwd, conf_passwd, new int[] { 5, 14 }, "._-", ref err);
            if (!ret)
                message = m_main.dsAileConfig.getMessage(err);

            return ret;
        }

        /// <summary>
        /// Follows the same steps as inputValidate with configureStore, and also shows a completion
        /// dialog; changes to the save rules need to be made in both places.
        /// </summary>
        private void btnSaveConfigure_Click(object sender, EventArgs e)
        {
            Form_Confirmation f_Confirmation
                = new Form_Confirmation(Properties.Resources.WEBSETTING
                    , m_main.dsAileConfig.getMessage("AS001I004"));
            f_Confirmation.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
            f_Confirmation.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
            if (f_Confirmation.ShowDialog() == DialogResult.OK)
            {
                string err = string.Empty;
                bool validateRes = this.validateWebAccessUser(this.txtUserName.Text, this.txtPassword.Text, this.txtPassword_conf.Text, ref err);
                if (validateRes)
                {
                    if (m_main.saveAs() == DialogResult.OK)
                    {
                        // Written before saveAsZip so the config is in place when the archive step
                        // runs.
                        m_main.writeWebAccessConfig(new WebAccessConfig(this.txtUserName.Text, Convert.ToBase64String(Encoding.UTF8.GetBytes(this.txtPassword.Text))));
                        // カメラフォルダ下セッティングファイルの保存 -------
                        m_main.saveAsZip();
                        updateControlView();
                        // --------------------------------------------------
                        string message = m_main.dsAileConfig.getMessage("AS005I001");
                        Form_Complete f_Complete = new Form_Complete(Properties.Resources.WEBSETTING, message);
                        f_Complete.ShowDialog();
                        f_Complete.Dispose();
                    }
                }
                else
                {
                    string title = m_main.dsAileConfig.getMessageTitle("AS001ERR004");

                    Form_Error f_Error = new Form_Error(title, err);
                    f_Error.ShowDialog();
                    f_Error.Dispose();

                }
            }

            // Disposed on every path, whatever the confirmation result.
            f_Confirmation.Dispose();
        }
    }
}
