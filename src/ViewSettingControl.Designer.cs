namespace VelbeNia
{
	partial class ViewSettingControl
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.btnSaveConfigure = new System.Windows.Forms.Button();
			this.cmbViewerSplit = new System.Windows.Forms.ComboBox();
			this.cmbShowInfo = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbBoxMultiOrMono = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtBoxSecond = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.viewerSettingControl = new VelbeNia.ViewerSettingControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.picBoxCameraViewSetting = new System.Windows.Forms.PictureBox();
			this.lblCameraViewSetting = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBoxCameraViewSetting)).BeginInit();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSaveConfigure
			// 
			this.btnSaveConfigure.Location = new System.Drawing.Point(303, 422);
			this.btnSaveConfigure.Name = "btnSaveConfigure";
			this.btnSaveConfigure.Size = new System.Drawing.Size(75, 23);
			this.btnSaveConfigure.TabIndex = 6;
			this.btnSaveConfigure.Text = "設定保存";
			this.btnSaveConfigure.UseVisualStyleBackColor = true;
			this.btnSaveConfigure.Click += new System.EventHandler(this.btnSaveConfigure_Click);
			// 
			// cmbViewerSplit
			// 
			this.cmbViewerSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbViewerSplit.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbViewerSplit.FormattingEnabled = true;
			this.cmbViewerSplit.IntegralHeight = false;
			this.cmbViewerSplit.Items.AddRange(new object[] {
			"４分割",
			"９分割",
			"８分割",
			"２分割",
			"６分割A",
			"６分割B",
			"12分割",
			"16分割*"});
			this.cmbViewerSplit.Location = new System.Drawing.Point(207, 66);
			this.cmbViewerSplit.Name = "cmbViewerSplit";
			this.cmbViewerSplit.Size = new System.Drawing.Size(91, 26);
			this.cmbViewerSplit.TabIndex = 4;
			this.cmbViewerSplit.SelectedIndexChanged += new System.EventHandler(this.cmbViewerSplit_SelectedIndexChanged);
			// 
			// cmbShowInfo
			// 
			this.cmbShowInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbShowInfo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbShowInfo.FormattingEnabled = true;
			this.cmbShowInfo.Items.AddRange(new object[] {
			"しない*",
			"する"});
			this.cmbShowInfo.Location = new System.Drawing.Point(207, 34);
			this.cmbShowInfo.Name = "cmbShowInfo";
			this.cmbShowInfo.Size = new System.Drawing.Size(91, 26);
			this.cmbShowInfo.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.label4.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(9, 34);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(188, 26);
			this.label4.TabIndex = 99;
			this.label4.Text = "情報表示";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.label5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(9, 66);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(188, 26);
			this.label5.TabIndex = 99;
			this.label5.Text = "多画面分割";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.White;
			this.label3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(551, 67);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 25);
			this.label3.TabIndex = 99;
			this.label3.Text = "秒(５～６０)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbBoxMultiOrMono
			// 
			this.cmbBoxMultiOrMono.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoxMultiOrMono.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbBoxMultiOrMono.FormattingEnabled = true;
			this.cmbBoxMultiOrMono.Items.AddRange(new object[] {
			"単画面",
			"多画面*"});
			this.cmbBoxMultiOrMono.Location = new System.Drawing.Point(510, 34);
			this.cmbBoxMultiOrMono.Name = "cmbBoxMultiOrMono";
			this.cmbBoxMultiOrMono.Size = new System.Drawing.Size(129, 26);
			this.cmbBoxMultiOrMono.TabIndex = 6;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.label6.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(337, 34);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(166, 26);
			this.label6.TabIndex = 99;
			this.label6.Text = "表示画面";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtBoxSecond
			// 
			this.txtBoxSecond.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtBoxSecond.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBoxSecond.Location = new System.Drawing.Point(510, 66);
			this.txtBoxSecond.MaxLength = 2;
			this.txtBoxSecond.Name = "txtBoxSecond";
			this.txtBoxSecond.Size = new System.Drawing.Size(39, 27);
			this.txtBoxSecond.TabIndex = 8;
			this.txtBoxSecond.Text = "5";
			this.txtBoxSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBoxSecond.TextChanged += new System.EventHandler(this.txtBoxSecond_TextChanged);
			this.txtBoxSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxSecond_KeyPress);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.SystemColors.Info;
			this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(337, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 18);
			this.label2.TabIndex = 99;
			this.label2.Text = "シーケンス";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(337, 67);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(166, 25);
			this.label1.TabIndex = 99;
			this.label1.Text = "表示間隔";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// viewerSettingControl
			// 
			this.viewerSettingControl.DoValueCheck = false;
			this.viewerSettingControl.Location = new System.Drawing.Point(1, 24);
			this.viewerSettingControl.Margin = new System.Windows.Forms.Padding(2);
			this.viewerSettingControl.Name = "viewerSettingControl";
			this.viewerSettingControl.Size = new System.Drawing.Size(660, 255);
			this.viewerSettingControl.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.picBoxCameraViewSetting);
			this.panel1.Controls.Add(this.lblCameraViewSetting);
			this.panel1.Controls.Add(this.viewerSettingControl);
			this.panel1.Location = new System.Drawing.Point(7, 6);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(665, 283);
			this.panel1.TabIndex = 7;
			// 
			// picBoxCameraViewSetting
			// 
			this.picBoxCameraViewSetting.Image = global::VelbeNia.Properties.Resources.CameraViewSetting;
			this.picBoxCameraViewSetting.Location = new System.Drawing.Point(9, 7);
			this.picBoxCameraViewSetting.Name = "picBoxCameraViewSetting";
			this.picBoxCameraViewSetting.Size = new System.Drawing.Size(18, 17);
			this.picBoxCameraViewSetting.TabIndex = 100;
			this.picBoxCameraViewSetting.TabStop = false;
			// 
			// lblCameraViewSetting
			// 
			this.lblCameraViewSetting.AutoSize = true;
			this.lblCameraViewSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCameraViewSetting.Location = new System.Drawing.Point(31, 7);
			this.lblCameraViewSetting.Name = "lblCameraViewSetting";
			this.lblCameraViewSetting.Size = new System.Drawing.Size(61, 20);
			this.lblCameraViewSetting.TabIndex = 101;
			this.lblCameraViewSetting.Text = "表示設定";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.White;
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.txtBoxSecond);
			this.panel4.Controls.Add(this.cmbViewerSplit);
			this.panel4.Controls.Add(this.cmbBoxMultiOrMono);
			this.panel4.Controls.Add(this.label1);
			this.panel4.Controls.Add(this.cmbShowInfo);
			this.panel4.Controls.Add(this.label6);
			this.panel4.Controls.Add(this.label5);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.label2);
			this.panel4.Location = new System.Drawing.Point(7, 295);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(665, 112);
			this.panel4.TabIndex = 8;
			// 
			// ViewSettingControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnSaveConfigure);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ViewSettingControl";
			this.Size = new System.Drawing.Size(678, 509);
			this.Load += new System.EventHandler(this.ViewSettingControl_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBoxCameraViewSetting)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtBoxSecond;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbBoxMultiOrMono;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cmbViewerSplit;
		private System.Windows.Forms.ComboBox cmbShowInfo;
		private ViewerSettingControl viewerSettingControl;
		private System.Windows.Forms.Button btnSaveConfigure;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.PictureBox picBoxCameraViewSetting;
		private System.Windows.Forms.Label lblCameraViewSetting;
	}
}
