namespace VelbeNia
{
    partial class ApplicationSettingControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.ipInputControl = new IPInputControl();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.rdBtnAppSettings = new System.Windows.Forms.RadioButton();
            this.rdBtnIpMainSettings = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnConfigImportFileSelecte = new System.Windows.Forms.Button();
            this.txtConfigImportFile = new System.Windows.Forms.TextBox();
            this.lblConfigImport = new System.Windows.Forms.Label();
            this.lblWellatiaConfigImport = new System.Windows.Forms.Label();
            this.btnConfigImport = new System.Windows.Forms.Button();
            this.btnIPConfirm = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAppLoginPasswdCnf = new System.Windows.Forms.TextBox();
            this.txtAppLoginPasswd = new System.Windows.Forms.TextBox();
            this.txtAppLoginUserName = new System.Windows.Forms.TextBox();
            this.lblAppLoginPasswdCnf = new System.Windows.Forms.Label();
            this.lblAppLoginPasswd = new System.Windows.Forms.Label();
            this.lblAppLoginUserName = new System.Windows.Forms.Label();
            this.lblAppLoginUser = new System.Windows.Forms.Label();
            this.btnUserDataUpdate = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.ipInputControl);
            this.panel3.Controls.Add(this.txtPort);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.rdBtnAppSettings);
            this.panel3.Controls.Add(this.rdBtnIpMainSettings);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(548, 126);
            this.panel3.TabIndex = 1;
            // 
            // ipInputControl
            // 
            this.ipInputControl.Location = new System.Drawing.Point(144, 63);
            this.ipInputControl.Name = "ipInputControl";
            this.ipInputControl.Size = new System.Drawing.Size(342, 25);
            this.ipInputControl.TabIndex = 4;
            // 
            // txtPort
            // 
            this.txtPort.Enabled = false;
            this.txtPort.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPort.Location = new System.Drawing.Point(144, 92);
            this.txtPort.MaxLength = 5;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(73, 25);
            this.txtPort.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(58, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 23);
            this.label9.TabIndex = 10;
            this.label9.Text = "ポート番号";
            // 
            // rdBtnAppSettings
            // 
            this.rdBtnAppSettings.AutoSize = true;
            this.rdBtnAppSettings.Location = new System.Drawing.Point(36, 46);
            this.rdBtnAppSettings.Name = "rdBtnAppSettings";
            this.rdBtnAppSettings.Size = new System.Drawing.Size(136, 16);
            this.rdBtnAppSettings.TabIndex = 3;
            this.rdBtnAppSettings.Text = "以下のIPアドレスを利用";
            this.rdBtnAppSettings.UseVisualStyleBackColor = true;
            this.rdBtnAppSettings.CheckedChanged += new System.EventHandler(this.radioBtnIP2_CheckedChanged);
            // 
            // rdBtnIpMainSettings
            // 
            this.rdBtnIpMainSettings.AutoSize = true;
            this.rdBtnIpMainSettings.Checked = true;
            this.rdBtnIpMainSettings.Location = new System.Drawing.Point(36, 27);
            this.rdBtnIpMainSettings.Name = "rdBtnIpMainSettings";
            this.rdBtnIpMainSettings.Size = new System.Drawing.Size(188, 16);
            this.rdBtnIpMainSettings.TabIndex = 2;
            this.rdBtnIpMainSettings.TabStop = true;
            this.rdBtnIpMainSettings.Text = "ネットワーク設定のIPアドレスを使用";
            this.rdBtnIpMainSettings.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(58, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(151, 23);
            this.label7.TabIndex = 2;
            this.label7.Text = "IPアドレス";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(4, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(121, 21);
            this.label8.TabIndex = 1;
            this.label8.Text = "本体通信時使用IP";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnConfigImportFileSelecte);
            this.panel2.Controls.Add(this.txtConfigImportFile);
            this.panel2.Controls.Add(this.lblConfigImport);
            this.panel2.Controls.Add(this.lblWellatiaConfigImport);
            this.panel2.Controls.Add(this.btnConfigImport);
            this.panel2.Location = new System.Drawing.Point(3, 301);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(548, 68);
            this.panel2.TabIndex = 11;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            // 
            // btnConfigImportFileSelecte
            // 
            this.btnConfigImportFileSelecte.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConfigImportFileSelecte.Location = new System.Drawing.Point(410, 29);
            this.btnConfigImportFileSelecte.Name = "btnConfigImportFileSelecte";
            this.btnConfigImportFileSelecte.Size = new System.Drawing.Size(19, 23);
            this.btnConfigImportFileSelecte.TabIndex = 13;
            this.btnConfigImportFileSelecte.Text = "…";
            this.btnConfigImportFileSelecte.UseVisualStyleBackColor = true;
            this.btnConfigImportFileSelecte.Click += new System.EventHandler(this.button3_Click);
            // 
            // txtConfigImportFile
            // 
            this.txtConfigImportFile.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtConfigImportFile.Location = new System.Drawing.Point(203, 28);
            this.txtConfigImportFile.Name = "txtConfigImportFile";
            this.txtConfigImportFile.Size = new System.Drawing.Size(204, 25);
            this.txtConfigImportFile.TabIndex = 12;
            // 
            // lblConfigImport
            // 
            this.lblConfigImport.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblConfigImport.Location = new System.Drawing.Point(42, 31);
            this.lblConfigImport.Name = "lblConfigImport";
            this.lblConfigImport.Size = new System.Drawing.Size(154, 20);
            this.lblConfigImport.TabIndex = 2;
            this.lblConfigImport.Text = "設定インポートファイル";
            // 
            // lblWellatiaConfigImport
            // 
            this.lblWellatiaConfigImport.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWellatiaConfigImport.Location = new System.Drawing.Point(4, 5);
            this.lblWellatiaConfigImport.Name = "lblWellatiaConfigImport";
            this.lblWellatiaConfigImport.Size = new System.Drawing.Size(151, 23);
            this.lblWellatiaConfigImport.TabIndex = 1;
            this.lblWellatiaConfigImport.Text = "Aileun設定インポート";
            // 
            // btnConfigImport
            // 
            this.btnConfigImport.Location = new System.Drawing.Point(439, 29);
            this.btnConfigImport.Name = "btnConfigImport";
            this.btnConfigImport.Size = new System.Drawing.Size(75, 23);
            this.btnConfigImport.TabIndex = 14;
            this.btnConfigImport.Text = "インポート";
            this.btnConfigImport.UseVisualStyleBackColor = true;
            this.btnConfigImport.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnIPConfirm
            // 
            this.btnIPConfirm.Location = new System.Drawing.Point(248, 131);
            this.btnIPConfirm.Name = "btnIPConfirm";
            this.btnIPConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnIPConfirm.TabIndex = 6;
            this.btnIPConfirm.Text = "確認";
            this.btnIPConfirm.UseVisualStyleBackColor = true;
            this.btnIPConfirm.Click += new System.EventHandler(this.btnIPConfirm_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtAppLoginPasswdCnf);
            this.panel1.Controls.Add(this.txtAppLoginPasswd);
            this.panel1.Controls.Add(this.txtAppLoginUserName);
            this.panel1.Controls.Add(this.lblAppLoginPasswdCnf);
            this.panel1.Controls.Add(this.lblAppLoginPasswd);
            this.panel1.Controls.Add(this.lblAppLoginUserName);
            this.panel1.Controls.Add(this.lblAppLoginUser);
            this.panel1.Location = new System.Drawing.Point(3, 159);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(548, 110);
            this.panel1.TabIndex = 7;
            // 
            // txtAppLoginPasswdCnf
            // 
            this.txtAppLoginPasswdCnf.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAppLoginPasswdCnf.Location = new System.Drawing.Point(250, 75);
            this.txtAppLoginPasswdCnf.Name = "txtAppLoginPasswdCnf";
            this.txtAppLoginPasswdCnf.PasswordChar = '*';
            this.txtAppLoginPasswdCnf.Size = new System.Drawing.Size(204, 25);
            this.txtAppLoginPasswdCnf.TabIndex = 10;
            // 
            // txtAppLoginPasswd
            // 
            this.txtAppLoginPasswd.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAppLoginPasswd.Location = new System.Drawing.Point(250, 48);
            this.txtAppLoginPasswd.Name = "txtAppLoginPasswd";
            this.txtAppLoginPasswd.PasswordChar = '*';
            this.txtAppLoginPasswd.Size = new System.Drawing.Size(204, 25);
            this.txtAppLoginPasswd.TabIndex = 9;
            // 
            // txtAppLoginUserName
            // 
            this.txtAppLoginUserName.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAppLoginUserName.Location = new System.Drawing.Point(250, 21);
            this.txtAppLoginUserName.Name = "txtAppLoginUserName";
            this.txtAppLoginUserName.Size = new System.Drawing.Size(204, 25);
            this.txtAppLoginUserName.TabIndex = 8;
            // 
            // lblAppLoginPasswdCnf
            // 
            this.lblAppLoginPasswdCnf.BackColor = System.Drawing.SystemColors.Info;
            this.lblAppLoginPasswdCnf.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAppLoginPasswdCnf.Location = new System.Drawing.Point(93, 77);
            this.lblAppLoginPasswdCnf.Name = "lblAppLoginPasswdCnf";
            this.lblAppLoginPasswdCnf.Size = new System.Drawing.Size(151, 20);
            this.lblAppLoginPasswdCnf.TabIndex = 5;
            this.lblAppLoginPasswdCnf.Text = "パスワード(確認)";
            // 
            // lblAppLoginPasswd
            // 
            this.lblAppLoginPasswd.BackColor = System.Drawing.SystemColors.Info;
            this.lblAppLoginPasswd.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAppLoginPasswd.Location = new System.Drawing.Point(93, 50);
            this.lblAppLoginPasswd.Name = "lblAppLoginPasswd";
            this.lblAppLoginPasswd.Size = new System.Drawing.Size(151, 20);
            this.lblAppLoginPasswd.TabIndex = 4;
            this.lblAppLoginPasswd.Text = "パスワード";
            // 
            // lblAppLoginUserName
            // 
            this.lblAppLoginUserName.BackColor = System.Drawing.SystemColors.Info;
            this.lblAppLoginUserName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAppLoginUserName.Location = new System.Drawing.Point(93, 23);
            this.lblAppLoginUserName.Name = "lblAppLoginUserName";
            this.lblAppLoginUserName.Size = new System.Drawing.Size(151, 20);
            this.lblAppLoginUserName.TabIndex = 3;
            this.lblAppLoginUserName.Text = "ユーザ名";
            // 
            // lblAppLoginUser
            // 
            this.lblAppLoginUser.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAppLoginUser.Location = new System.Drawing.Point(4, 4);
            this.lblAppLoginUser.Name = "lblAppLoginUser";
            this.lblAppLoginUser.Size = new System.Drawing.Size(151, 23);
            this.lblAppLoginUser.TabIndex = 2;
            this.lblAppLoginUser.Text = "ログインユーザ";
            // 
            // btnUserDataUpdate
            // 
            this.btnUserDataUpdate.Location = new System.Drawing.Point(248, 271);
            this.btnUserDataUpdate.Name = "btnUserDataUpdate";
            this.btnUserDataUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUserDataUpdate.TabIndex = 4;
            this.btnUserDataUpdate.Text = "確認";
            this.btnUserDataUpdate.UseVisualStyleBackColor = true;
            this.btnUserDataUpdate.Click += new System.EventHandler(this.btnUserDataUpdate_Click);
            // 
            // ApplicationSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnUserDataUpdate);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnIPConfirm);
            this.Controls.Add(this.panel1);
            this.Name = "ApplicationSettingControl";
            this.Size = new System.Drawing.Size(558, 378);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnIPConfirm;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnConfigImport;
        private System.Windows.Forms.Label lblAppLoginUser;
        private System.Windows.Forms.TextBox txtConfigImportFile;
        private System.Windows.Forms.Label lblConfigImport;
        private System.Windows.Forms.Label lblWellatiaConfigImport;
        private System.Windows.Forms.Button btnConfigImportFileSelecte;
        private System.Windows.Forms.TextBox txtAppLoginPasswdCnf;
        private System.Windows.Forms.TextBox txtAppLoginPasswd;
        private System.Windows.Forms.TextBox txtAppLoginUserName;
        private System.Windows.Forms.Label lblAppLoginPasswdCnf;
        private System.Windows.Forms.Label lblAppLoginPasswd;
        private System.Windows.Forms.Label lblAppLoginUserName;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rdBtnAppSettings;
        private System.Windows.Forms.RadioButton rdBtnIpMainSettings;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnUserDataUpdate;
        private IPInputControl ipInputControl;
    }
}
