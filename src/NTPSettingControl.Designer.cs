namespace VelbeNia {
    partial class NTPSettingControl {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent() {
            this.btnConfirm = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtBoxNTP = new System.Windows.Forms.TextBox();
            this.lblTimeZone = new System.Windows.Forms.Label();
            this.cmbTimeZoneList = new System.Windows.Forms.ComboBox();
            this.lblNtpServer = new System.Windows.Forms.Label();
            this.lblNtpSettings = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(224, 72);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 3;
            this.btnConfirm.Text = "確認";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnConfirm);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblNtpSettings);
            this.panel1.Location = new System.Drawing.Point(19, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(525, 108);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::VelbeNia.Properties.Resources.ntp;
            this.pictureBox1.Location = new System.Drawing.Point(10, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(35, 26);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtBoxNTP);
            this.panel3.Controls.Add(this.lblTimeZone);
            this.panel3.Controls.Add(this.cmbTimeZoneList);
            this.panel3.Controls.Add(this.lblNtpServer);
            this.panel3.Location = new System.Drawing.Point(45, 38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(431, 28);
            this.panel3.TabIndex = 9;
            // 
            // txtBoxNTP
            // 
            this.txtBoxNTP.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBoxNTP.Location = new System.Drawing.Point(121, 1);
            this.txtBoxNTP.Name = "txtBoxNTP";
            this.txtBoxNTP.Size = new System.Drawing.Size(308, 25);
            this.txtBoxNTP.TabIndex = 2;
            // 
            // lblTimeZone
            // 
            this.lblTimeZone.BackColor = System.Drawing.SystemColors.Info;
            this.lblTimeZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimeZone.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTimeZone.Location = new System.Drawing.Point(0, 25);
            this.lblTimeZone.Name = "lblTimeZone";
            this.lblTimeZone.Size = new System.Drawing.Size(122, 26);
            this.lblTimeZone.TabIndex = 99;
            this.lblTimeZone.Text = "タイムゾーン";
            this.lblTimeZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTimeZone.Visible = false;
            // 
            // cmbTimeZoneList
            // 
            this.cmbTimeZoneList.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbTimeZoneList.FormattingEnabled = true;
            this.cmbTimeZoneList.Location = new System.Drawing.Point(121, 25);
            this.cmbTimeZoneList.Name = "cmbTimeZoneList";
            this.cmbTimeZoneList.Size = new System.Drawing.Size(308, 26);
            this.cmbTimeZoneList.TabIndex = 99;
            this.cmbTimeZoneList.Text = "(UTC+09:00) 大阪、札幌、東京";
            this.cmbTimeZoneList.Visible = false;
            // 
            // lblNtpServer
            // 
            this.lblNtpServer.BackColor = System.Drawing.SystemColors.Info;
            this.lblNtpServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNtpServer.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNtpServer.Location = new System.Drawing.Point(0, 1);
            this.lblNtpServer.Name = "lblNtpServer";
            this.lblNtpServer.Size = new System.Drawing.Size(122, 25);
            this.lblNtpServer.TabIndex = 99;
            this.lblNtpServer.Text = "NTPサーバアドレス";
            this.lblNtpServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNtpSettings
            // 
            this.lblNtpSettings.AutoSize = true;
            this.lblNtpSettings.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNtpSettings.Location = new System.Drawing.Point(45, 9);
            this.lblNtpSettings.Name = "lblNtpSettings";
            this.lblNtpSettings.Size = new System.Drawing.Size(64, 20);
            this.lblNtpSettings.TabIndex = 99;
            this.lblNtpSettings.Text = "NTP設定";
            // 
            // NTPSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "NTPSettingControl";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Label lblNtpServer;
        private System.Windows.Forms.Label lblTimeZone;
        private System.Windows.Forms.Label lblNtpSettings;
        private System.Windows.Forms.ComboBox cmbTimeZoneList;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtBoxNTP;
    }
}
