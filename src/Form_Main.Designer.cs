namespace VelbeNia
{
    partial class Form_Main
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

        private void InitializeComponent()
        {
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.btnNetworkSetting = new System.Windows.Forms.Button();
            this.btnCameraSetting = new System.Windows.Forms.Button();
            this.btnViewSetting = new System.Windows.Forms.Button();
            this.btnWebSetting = new System.Windows.Forms.Button();
            this.btnNtpSetting = new System.Windows.Forms.Button();
            this.btnApplicationSetting = new System.Windows.Forms.Button();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblSettingFilePath = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnSaveConfigure = new System.Windows.Forms.Button();
            this.btnSettingDownload = new System.Windows.Forms.Button();
            this.btnSettingUpload = new System.Windows.Forms.Button();
            this.settingSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.pnlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.SeaGreen;
            this.pnlMenu.Controls.Add(this.btnNetworkSetting);
            this.pnlMenu.Controls.Add(this.btnCameraSetting);
            this.pnlMenu.Controls.Add(this.btnViewSetting);
            this.pnlMenu.Controls.Add(this.btnWebSetting);
            this.pnlMenu.Controls.Add(this.btnNtpSetting);
            this.pnlMenu.Controls.Add(this.btnApplicationSetting);
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(180, 601);
            this.pnlMenu.TabIndex = 1;
            // 
            // btnNetworkSetting
            // 
            this.btnNetworkSetting.BackColor = System.Drawing.Color.White;
            this.btnNetworkSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNetworkSetting.Location = new System.Drawing.Point(10, 20);
            this.btnNetworkSetting.Name = "btnNetworkSetting";
            this.btnNetworkSetting.Size = new System.Drawing.Size(160, 40);
            this.btnNetworkSetting.TabIndex = 10;
            this.btnNetworkSetting.Text = "ネットワーク設定";
            this.btnNetworkSetting.UseVisualStyleBackColor = false;
            this.btnNetworkSetting.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnCameraSetting
            // 
            this.btnCameraSetting.BackColor = System.Drawing.Color.White;
            this.btnCameraSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCameraSetting.Location = new System.Drawing.Point(10, 70);
            this.btnCameraSetting.Name = "btnCameraSetting";
            this.btnCameraSetting.Size = new System.Drawing.Size(160, 40);
            this.btnCameraSetting.TabIndex = 11;
            this.btnCameraSetting.Text = "カメラ設定";
            this.btnCameraSetting.UseVisualStyleBackColor = false;
            this.btnCameraSetting.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnViewSetting
            // 
            this.btnViewSetting.BackColor = System.Drawing.Color.White;
            this.btnViewSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnViewSetting.Location = new System.Drawing.Point(10, 120);
            this.btnViewSetting.Name = "btnViewSetting";
            this.btnViewSetting.Size = new System.Drawing.Size(160, 40);
            this.btnViewSetting.TabIndex = 12;
            this.btnViewSetting.Text = "表示設定";
            this.btnViewSetting.UseVisualStyleBackColor = false;
            this.btnViewSetting.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnWebSetting
            // 
            this.btnWebSetting.BackColor = System.Drawing.Color.White;
            this.btnWebSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnWebSetting.Location = new System.Drawing.Point(10, 170);
            this.btnWebSetting.Name = "btnWebSetting";
            this.btnWebSetting.Size = new System.Drawing.Size(160, 40);
            this.btnWebSetting.TabIndex = 13;
            this.btnWebSetting.Text = "Webユーザ設定";
            this.btnWebSetting.UseVisualStyleBackColor = false;
            this.btnWebSetting.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnNtpSetting
            // 
            this.btnNtpSetting.BackColor = System.Drawing.Color.White;
            this.btnNtpSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNtpSetting.Location = new System.Drawing.Point(10, 220);
            this.btnNtpSetting.Name = "btnNtpSetting";
            this.btnNtpSetting.Size = new System.Drawing.Size(160, 40);
            this.btnNtpSetting.TabIndex = 14;
            this.btnNtpSetting.Text = "NTP設定";
            this.btnNtpSetting.UseVisualStyleBackColor = false;
            this.btnNtpSetting.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnApplicationSetting
            // 
            this.btnApplicationSetting.BackColor = System.Drawing.Color.White;
            this.btnApplicationSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnApplicationSetting.Location = new System.Drawing.Point(10, 270);
            this.btnApplicationSetting.Name = "btnApplicationSetting";
            this.btnApplicationSetting.Size = new System.Drawing.Size(160, 40);
            this.btnApplicationSetting.TabIndex = 15;
            this.btnApplicationSetting.Text = "アプリケーション設定";
            this.btnApplicationSetting.UseVisualStyleBackColor = false;
            this.btnApplicationSetting.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblProgress.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProgress.Location = new System.Drawing.Point(190, 8);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(678, 24);
            this.lblProgress.TabIndex = 99;
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSettingFilePath
            // 
            this.lblSettingFilePath.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSettingFilePath.Location = new System.Drawing.Point(190, 36);
            this.lblSettingFilePath.Name = "lblSettingFilePath";
            this.lblSettingFilePath.Size = new System.Drawing.Size(678, 20);
            this.lblSettingFilePath.TabIndex = 99;
            // 
            // pnlMain
            // 
            this.pnlMain.Location = new System.Drawing.Point(190, 60);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(680, 511);
            this.pnlMain.TabIndex = 2;
            // 
            // btnSaveConfigure
            // 
            this.btnSaveConfigure.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSaveConfigure.Location = new System.Drawing.Point(560, 574);
            this.btnSaveConfigure.Name = "btnSaveConfigure";
            this.btnSaveConfigure.Size = new System.Drawing.Size(99, 23);
            this.btnSaveConfigure.TabIndex = 20;
            this.btnSaveConfigure.Text = "設定保存";
            this.btnSaveConfigure.UseVisualStyleBackColor = true;
            this.btnSaveConfigure.Click += new System.EventHandler(this.btnSaveConfigure_Click);
            // 
            // btnSettingDownload
            // 
            this.btnSettingDownload.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSettingDownload.Location = new System.Drawing.Point(665, 574);
            this.btnSettingDownload.Name = "btnSettingDownload";
            this.btnSettingDownload.Size = new System.Drawing.Size(99, 23);
            this.btnSettingDownload.TabIndex = 21;
            this.btnSettingDownload.Text = "ダウンロード";
            this.btnSettingDownload.UseVisualStyleBackColor = true;
            this.btnSettingDownload.Click += new System.EventHandler(this.btnSettingDownload_Click);
            // 
            // btnSettingUpload
            // 
            this.btnSettingUpload.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSettingUpload.Location = new System.Drawing.Point(770, 574);
            this.btnSettingUpload.Name = "btnSettingUpload";
            this.btnSettingUpload.Size = new System.Drawing.Size(99, 23);
            this.btnSettingUpload.TabIndex = 22;
            this.btnSettingUpload.Text = "アップロード";
            this.btnSettingUpload.UseVisualStyleBackColor = true;
            this.btnSettingUpload.Click += new System.EventHandler(this.btnSettingUpload_Click);
            // 
            // settingSaveFileDialog
            // 
            this.settingSaveFileDialog.DefaultExt = "zip";
            this.settingSaveFileDialog.Filter = "zipファイル|*.zip;*.ZIP|すべてのファイル|*.*";
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 601);
            this.Controls.Add(this.btnSettingUpload);
            this.Controls.Add(this.btnSettingDownload);
            this.Controls.Add(this.btnSaveConfigure);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lblSettingFilePath);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.pnlMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelbeNia";
            this.pnlMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Button btnNetworkSetting;
        private System.Windows.Forms.Button btnCameraSetting;
        private System.Windows.Forms.Button btnViewSetting;
        private System.Windows.Forms.Button btnWebSetting;
        private System.Windows.Forms.Button btnNtpSetting;
        private System.Windows.Forms.Button btnApplicationSetting;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label lblSettingFilePath;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSaveConfigure;
        private System.Windows.Forms.Button btnSettingDownload;
        private System.Windows.Forms.Button btnSettingUpload;
        private System.Windows.Forms.SaveFileDialog settingSaveFileDialog;
    }
}
