/*
 * Edits one camera entry of a shared camera list on a form and writes the edited entry back.
 * UpdateCameraSettingView must be called first: it stores the list and index and fills the fields.
 * Filling the maker combo fires cmbMaker_SelectedIndexChanged, which refills the model combo
 * before the stored model is chosen. inputValidate asks for confirmation and then calls
 * configureStore, which builds an entry from the fields, validates it, puts it into the list and
 * optionally saves. isAlterConfigContents and alterCancelConfirm compare the entry built from the
 * fields with the stored one to detect unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VelbeNia
{
    /// <summary>
    /// カメラ詳細設定：カメラを登録、または登録済みのカメラを編集する
    /// </summary>
    public class CameraDetailsControl : BaseControl
    {
        // カメラ管理者名・パスワードに使える記号
        private const string CameraUserSymbol = "._-";

        /// <summary>
        /// The caller's list object itself, so the replacement in configureStore is seen by the
        /// caller too.
        /// </summary>
        private List<CameraInfo> listCameraInfo;
        /// <summary>
        /// Stays -1 until UpdateCameraSettingView runs; any list lookup with -1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private int cameraIndex = -1;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCameraNo;
        private System.Windows.Forms.Label lblCameraNoValue;
        private System.Windows.Forms.Label lblCameraName;
        private System.Windows.Forms.TextBox txtCameraName;
        private System.Windows.Forms.Label lblMaker;
        private System.Windows.Forms.ComboBox cmbMaker;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.Label lblIpAddress;
        private IPInputControl ipInputControl;
        private System.Windows.Forms.Label lblSubnetMask;
        private IPInputControl subnetMaskInputControl;
        private System.Windows.Forms.Label lblGateway;
        private IPInputControl gatewayInputControl;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblAdminName;
        private System.Windows.Forms.TextBox txtAdminName;
        private System.Windows.Forms.Label lblAdminPass;
        private System.Windows.Forms.TextBox txtAdminPass;

        public CameraDetailsControl()
        {
            InitializeComponent();
        }

        #region 公開メソッド

        /// <summary>
        /// Only changes the shown number; configureStore derives the stored ID from cameraIndex
        /// instead.
        /// </summary>
        public void setID(int id)
        {
            lblCameraNoValue.Text = id.ToString();
        }

        public bool UpdateCameraSettingView(ref List<CameraInfo> list, int index)
        {
            // Keeps a reference to the caller's list, not a copy, so later writes go into that
            // list.
            listCameraInfo = list;
            cameraIndex = index;
            setControlDataFromConfig(list[index]);
            return true;
        }

        #endregion

        #region イベントハンドラ

        private void cmbMaker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // メーカーの機種一覧を設定
            cmbModel.Items.Clear();
            // The combo holds VMakerName strings, so the maker row is found again by that display
            // name.
            dsSettings.SupportMakerRow maker = m_main.dsAileConfig.getSupportMaker(cmbMaker.SelectedItem.ToString());
            foreach (string modelName in m_main.dsAileConfig.getSupportModelNames(maker.MakerNo, maker.MakerBranchNo))
            {
                cmbModel.Items.Add(modelName);
            }
            // Always selects the first model of the new maker; this assumes the maker has at least
            // one model.
            cmbModel.SelectedIndex = 0;
        }

        private void txtPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Limits the port field to numeric keystrokes.
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtPort_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        /// <summary>
        /// The handlers do nothing; each caller decides from the ShowDialog result alone.
        /// </summary>
        void confirmOKEvent()
        {

        }

        void confirmCancelEvent()
        {

        }

        #endregion

        #region 内部メソッド

        private void setControlDataFromConfig(CameraInfo cameraInfo)
        {
            cmbMaker.Items.Clear();
            // Items.Clear above resets the selection to -1, so setting SelectedIndex below always
            // fires the maker handler, even when the same maker is chosen again.
            foreach (dsSettings.SupportMakerRow maker in m_main.dsAileConfig.getSupportMakers())
            {
                cmbMaker.Items.Add(maker.VMakerName);
            }
            cmbMaker.SelectedIndex = Math.Max(cmbMaker.Items.IndexOf(cameraInfo.Maker), 0);
            cmbModel.SelectedIndex = Math.Max(cmbModel.Items.IndexOf(cameraInfo.ModelName), 0);

            txtCameraName.Text = cameraInfo.Name;
            ipInputControl.SetIPAddressFromString(cameraInfo.Host);
            subnetMaskInputControl.SetIPAddressFromString(cameraInfo.Subnet);
            gatewayInputControl.SetIPAddressFromString(cameraInfo.Gateway);
            txtPort.Text = cameraInfo.Port;
            txtAdminName.Text = cameraInfo.AdminName;
            txtAdminPass.Text = cameraInfo.AdminPass;
        }

        // 画面の値を反映したカメラ情報（その他の項目はそのまま）
        private CameraInfo getCameraInfoFromControls()
        {
            // Reads the stored entry, so this needs UpdateCameraSettingView to have set the list
            // and index.
            CameraInfo cameraInfo = new CameraInfo(listCameraInfo[cameraIndex]);
            cameraInfo.Name = txtCameraName.Text;
            cameraInfo.Maker = cmbMaker.SelectedItem.ToString();
            cameraInfo.ModelName = cmbModel.SelectedItem.ToString();
            cameraInfo.Host = ipInputControl.GetAddressValue();
            cameraInfo.Subnet = subnetMaskInputControl.GetAddressValue();
            cameraInfo.Gateway = gatewayInputControl.GetAddressValue();
            cameraInfo.Port = UtilString.TrimHeadZeroString(txtPort.Text);
            cameraInfo.AdminName = txtAdminName.Text;
            cameraInfo.AdminPass = txtAdminPass.Text;
            return cameraInfo;
        }

        // カメラ設定チェック
        private bool validateCameraSettings(CameraInfo cameraInfo, ref string message)
        {
            string errMessageTemp = string.Empty;

            // The && chain stops at the first failed check, so errMessageTemp holds that check's
            // message id. The order of the checks decides which error is shown.
            bool blnRet = inputValidation.validateCameraIpFormat(cameraInfo.Host, ref errMessageTemp)
                && inputValidation.validateCameraIpFormat(cameraInfo.Subnet, ref errMessageTemp)
                && inputValidation.validateCameraIpFormat(cameraInfo.Gateway, ref errMessageTemp)
                && inputValidation.validateCameraPortValue(cameraInfo.Port, ref errMessageTemp)
                && inputValidation.validateCameraUserName(cameraInfo.AdminName, CameraUserSymbol, ref errMessageTemp)
                && inputValidation.validateCameraPassword(cameraInfo.AdminPass, CameraUserSymbol, ref errMessageTemp);
            if (blnRet)
            {
                // 本体のIPアドレスとの重複、使用できないアドレスの確認
                NetworkConfig networkConfig = new NetworkConfig();
                m_main.readNetworkConfig(ref networkConfig);
                // Checks the host and subnet against the other cameras in the list and against
                // this unit's own IP address.
                blnRet = inputValidation.validateIpLimited(cameraInfo.Host, cameraInfo.Subnet, listCameraInfo, networkConfig.ipAddress, true);
                // Set even when the check passes; it is read only when blnRet is false.
                errMessageTemp = "AS003E006";
            }
            if (!blnRet)
            {
                // The message id is turned into display text; message is left untouched on
                // success.
                message = m_main.dsAileConfig.getMessage(errMessageTemp);
            }
            return blnRet;
        }

        #endregion

        #region オーバーライドメソッド

        public override bool inputValidate()
        {
            bool rc = false;
            Form_Confirmation dlg = new Form_Confirmation(Properties.Resources.CAMERASETTING, new string[] { m_main.dsAileConfig.getMessage("AS001I004") });
            dlg.btnOKEvent += confirmOKEvent;
            dlg.btnCancelEvent += confirmCancelEvent;
            // Only OK leads to saving; Cancel returns false and nothing changes.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                rc = configureStore();
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            dlg.Dispose();
            return rc;
        }

        public override bool configureStore()
        {
            string message = string.Empty;
            CameraInfo cameraInfo = getCameraInfoFromControls();
            if (!validateCameraSettings(cameraInfo, ref message))
            {
                Form_Error fe = new Form_Error(m_main.dsAileConfig.getMessageTitle("AS001ERR004"), message);
                fe.ShowDialog();
                fe.Dispose();
                return false;
            }

            // The ID is the 1-based list position; index 0 becomes "1".
            cameraInfo.ID = (cameraIndex + 1).ToString();
            // A MAC address is generated only when the entry has none, so later edits keep the
            // same MAC.
            if (cameraInfo.Mac.Equals(""))
            {
                cameraInfo.Mac = macAddressGenerator.GenerateMacAddress();
            }
            // The list entry is replaced before the save prompt, so it holds the edits even if
            // saving is cancelled, and the method still returns true.
            listCameraInfo[cameraIndex] = cameraInfo;

            // The camera config and the zip are written only when saveAs returns OK.
            if (m_main.saveAs() == DialogResult.OK)
            {
                m_main.writeCameraConfigWithViewConfig(listCameraInfo);
                m_main.saveAsZip();
            }
            return true;
        }

        public override bool isAlterConfigContents(object ctrl)
        {
            if (base.alterCancelConfirm(ctrl))
            {
                return true;
            }
            // Uses CameraInfo.Equals between the entry built from the fields and the stored entry.
            return !getCameraInfoFromControls().Equals(listCameraInfo[cameraIndex]);
        }

        public override bool alterCancelConfirm(object ctrl)
        {
            // True means the caller may go on; with no edits it stays true and no dialog appears.
            bool rc = true;
            if (base.alterCancelConfirm(ctrl))
            {
                return true;
            }

            if (isAlterConfigContents(ctrl))
            {
                String caption = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
                String dispMsg = m_main.dsAileConfig.getMessage("AS001I007");
                Form_Confirmation dlg = new Form_Confirmation(caption, new string[] { dispMsg });
                dlg.btnOKEvent += confirmOKEvent;
                dlg.btnCancelEvent += confirmCancelEvent;
                // OK discards the edits and lets the caller go on; Cancel keeps the user on this
                // screen.
                rc = dlg.ShowDialog() == DialogResult.OK;
                dlg.Dispose();
            }
            return rc;
        }

        #endregion

        #region デザイナで生成したコード
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null here unless
            // set elsewhere.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCameraNo = new System.Windows.Forms.Label();
            this.lblCameraNoValue = new System.Windows.Forms.Label();
            this.lblCameraName = new System.Windows.Forms.Label();
            this.txtCameraName = new System.Windows.Forms.TextBox();
            this.lblMaker = new System.Windows.Forms.Label();
            this.cmbMaker = new System.Windows.Forms.ComboBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.ipInputControl = new VelbeNia.IPInputControl();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.subnetMaskInputControl = new VelbeNia.IPInputControl();
            this.lblGateway = new System.Windows.Forms.Label();
            this.gatewayInputControl = new VelbeNia.IPInputControl();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblAdminName = new System.Windows.Forms.Label();
            this.txtAdminName = new System.Windows.Forms.TextBox();
            this.lblAdminPass = new System.Windows.Forms.Label();
            this.txtAdminPass = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblCameraNo);
            this.panel1.Controls.Add(this.lblCameraNoValue);
            this.panel1.Controls.Add(this.lblCameraName);
            this.panel1.Controls.Add(this.txtCameraName);
            this.panel1.Controls.Add(this.lblMaker);
            this.panel1.Controls.Add(this.cmbMaker);
            this.panel1.Controls.Add(this.lblModel);
            this.panel1.Controls.Add(this.cmbModel);
            this.panel1.Controls.Add(this.lblIpAddress);
            this.panel1.Controls.Add(this.ipInputControl);
            this.panel1.Controls.Add(this.lblSubnetMask);
            this.panel1.Controls.Add(this.subnetMaskInputControl);
            this.panel1.Controls.Add(this.lblGateway);
            this.panel1.Controls.Add(this.gatewayInputControl);
            this.panel1.Controls.Add(this.lblPort);
            this.panel1.Controls.Add(this.txtPort);
            this.panel1.Controls.Add(this.lblAdminName);
            this.panel1.Controls.Add(this.txtAdminName);
            this.panel1.Controls.Add(this.lblAdminPass);
            this.panel1.Controls.Add(this.txtAdminPass);
            this.panel1.Location = new System.Drawing.Point(6, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(667, 360);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(13, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 20);
            this.label1.TabIndex = 99;
            this.label1.Text = "カメラ詳細設定";
            // 
            // lblCameraNo
            // 
            this.lblCameraNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraNo.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo.Location = new System.Drawing.Point(13, 35);
            this.lblCameraNo.Name = "lblCameraNo";
            this.lblCameraNo.Size = new System.Drawing.Size(131, 20);
            this.lblCameraNo.TabIndex = 99;
            this.lblCameraNo.Text = "カメラ番号";
            // 
            // lblCameraNoValue
            // 
            this.lblCameraNoValue.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCameraNoValue.Location = new System.Drawing.Point(172, 33);
            this.lblCameraNoValue.Name = "lblCameraNoValue";
            this.lblCameraNoValue.Size = new System.Drawing.Size(190, 20);
            this.lblCameraNoValue.TabIndex = 1;
            // 
            // lblCameraName
            // 
            this.lblCameraName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName.Location = new System.Drawing.Point(13, 67);
            this.lblCameraName.Name = "lblCameraName";
            this.lblCameraName.Size = new System.Drawing.Size(131, 20);
            this.lblCameraName.TabIndex = 99;
            this.lblCameraName.Text = "カメラ名";
            // 
            // txtCameraName
            // 
            this.txtCameraName.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtCameraName.Location = new System.Drawing.Point(172, 65);
            this.txtCameraName.MaxLength = 32;
            this.txtCameraName.Name = "txtCameraName";
            this.txtCameraName.Size = new System.Drawing.Size(190, 25);
            this.txtCameraName.TabIndex = 2;
            // 
            // lblMaker
            // 
            this.lblMaker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblMaker.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMaker.Location = new System.Drawing.Point(13, 99);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(131, 20);
            this.lblMaker.TabIndex = 99;
            this.lblMaker.Text = "メーカー";
            // 
            // cmbMaker
            // 
            this.cmbMaker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaker.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbMaker.FormattingEnabled = true;
            this.cmbMaker.Location = new System.Drawing.Point(172, 97);
            this.cmbMaker.Name = "cmbMaker";
            this.cmbMaker.Size = new System.Drawing.Size(190, 26);
            this.cmbMaker.TabIndex = 3;
            this.cmbMaker.SelectedIndexChanged += new System.EventHandler(this.cmbMaker_SelectedIndexChanged);
            // 
            // lblModel
            // 
            this.lblModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblModel.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblModel.Location = new System.Drawing.Point(13, 131);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(131, 20);
            this.lblModel.TabIndex = 99;
            this.lblModel.Text = "機種名";
            // 
            // cmbModel
            // 
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(172, 129);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(190, 26);
            this.cmbModel.TabIndex = 4;
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblIpAddress.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIpAddress.Location = new System.Drawing.Point(13, 163);
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.Size = new System.Drawing.Size(131, 20);
            this.lblIpAddress.TabIndex = 99;
            this.lblIpAddress.Text = "IPアドレス";
            // 
            // ipInputControl
            // 
            this.ipInputControl.Location = new System.Drawing.Point(172, 159);
            this.ipInputControl.Margin = new System.Windows.Forms.Padding(4);
            this.ipInputControl.Name = "ipInputControl";
            this.ipInputControl.Size = new System.Drawing.Size(347, 29);
            this.ipInputControl.TabIndex = 5;
            // 
            // lblSubnetMask
            // 
            this.lblSubnetMask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSubnetMask.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSubnetMask.Location = new System.Drawing.Point(13, 195);
            this.lblSubnetMask.Name = "lblSubnetMask";
            this.lblSubnetMask.Size = new System.Drawing.Size(131, 20);
            this.lblSubnetMask.TabIndex = 99;
            this.lblSubnetMask.Text = "サブネットマスク";
            // 
            // subnetMaskInputControl
            // 
            this.subnetMaskInputControl.Location = new System.Drawing.Point(172, 191);
            this.subnetMaskInputControl.Margin = new System.Windows.Forms.Padding(4);
            this.subnetMaskInputControl.Name = "subnetMaskInputControl";
            this.subnetMaskInputControl.Size = new System.Drawing.Size(347, 29);
            this.subnetMaskInputControl.TabIndex = 6;
            // 
            // lblGateway
            // 
            this.lblGateway.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblGateway.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGateway.Location = new System.Drawing.Point(13, 227);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(131, 20);
            this.lblGateway.TabIndex = 99;
            this.lblGateway.Text = "ゲートウェイ";
            // 
            // gatewayInputControl
            // 
            this.gatewayInputControl.Location = new System.Drawing.Point(172, 223);
            this.gatewayInputControl.Margin = new System.Windows.Forms.Padding(4);
            this.gatewayInputControl.Name = "gatewayInputControl";
            this.gatewayInputControl.Size = new System.Drawing.Size(347, 29);
            this.gatewayInputControl.TabIndex = 7;
            // 
            // lblPort
            // 
            this.lblPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblPort.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPort.Location = new System.Drawing.Point(13, 259);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(131, 20);
            this.lblPort.TabIndex = 99;
            this.lblPort.Text = "ポート番号";
            // 
            // txtPort
            // 
            this.txtPort.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPort.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPort.Location = new System.Drawing.Point(172, 257);
            this.txtPort.MaxLength = 5;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(73, 25);
            this.txtPort.TabIndex = 8;
            this.txtPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPort.TextChanged += new System.EventHandler(this.txtPort_TextChanged);
            this.txtPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPort_KeyPress);
            // 
            // lblAdminName
            // 
            this.lblAdminName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblAdminName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAdminName.Location = new System.Drawing.Point(13, 291);
            this.lblAdminName.Name = "lblAdminName";
            this.lblAdminName.Size = new System.Drawing.Size(131, 20);
            this.lblAdminName.TabIndex = 99;
            this.lblAdminName.Text = "管理者名";
            // 
            // txtAdminName
            // 
            this.txtAdminName.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAdminName.Location = new System.Drawing.Point(172, 289);
            this.txtAdminName.MaxLength = 32;
            this.txtAdminName.Name = "txtAdminName";
            this.txtAdminName.Size = new System.Drawing.Size(190, 25);
            this.txtAdminName.TabIndex = 9;
            // 
            // lblAdminPass
            // 
            this.lblAdminPass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblAdminPass.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAdminPass.Location = new System.Drawing.Point(13, 323);
            this.lblAdminPass.Name = "lblAdminPass";
            this.lblAdminPass.Size = new System.Drawing.Size(131, 20);
            this.lblAdminPass.TabIndex = 99;
            this.lblAdminPass.Text = "管理者パスワード";
            // 
            // txtAdminPass
            // 
            this.txtAdminPass.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAdminPass.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAdminPass.Location = new System.Drawing.Point(172, 321);
            this.txtAdminPass.MaxLength = 32;
            this.txtAdminPass.Name = "txtAdminPass";
            this.txtAdminPass.PasswordChar = '*';
            this.txtAdminPass.Size = new System.Drawing.Size(190, 25);
            this.txtAdminPass.TabIndex = 10;
            // 
            // CameraDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CameraDetailsControl";
            this.Size = new System.Drawing.Size(678, 509);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
