namespace VelbeNia
{
    partial class ViewerSettingControl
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
            this.lblCameraName1 = new System.Windows.Forms.Label();
            this.cmbViewerPosition1 = new System.Windows.Forms.ComboBox();
            this.lblCameraName2 = new System.Windows.Forms.Label();
            this.cmbViewerPosition2 = new System.Windows.Forms.ComboBox();
            this.lblCameraName3 = new System.Windows.Forms.Label();
            this.cmbViewerPosition3 = new System.Windows.Forms.ComboBox();
            this.lblCameraName4 = new System.Windows.Forms.Label();
            this.cmbViewerPosition4 = new System.Windows.Forms.ComboBox();
            this.lblCameraName5 = new System.Windows.Forms.Label();
            this.cmbViewerPosition5 = new System.Windows.Forms.ComboBox();
            this.lblCameraName6 = new System.Windows.Forms.Label();
            this.cmbViewerPosition6 = new System.Windows.Forms.ComboBox();
            this.lblCameraName7 = new System.Windows.Forms.Label();
            this.cmbViewerPosition7 = new System.Windows.Forms.ComboBox();
            this.lblCameraName8 = new System.Windows.Forms.Label();
            this.cmbViewerPosition8 = new System.Windows.Forms.ComboBox();
            this.lblCameraName9 = new System.Windows.Forms.Label();
            this.cmbViewerPosition9 = new System.Windows.Forms.ComboBox();
            this.lblCameraName10 = new System.Windows.Forms.Label();
            this.cmbViewerPosition10 = new System.Windows.Forms.ComboBox();
            this.lblCameraName11 = new System.Windows.Forms.Label();
            this.cmbViewerPosition11 = new System.Windows.Forms.ComboBox();
            this.lblCameraName12 = new System.Windows.Forms.Label();
            this.cmbViewerPosition12 = new System.Windows.Forms.ComboBox();
            this.lblCameraName13 = new System.Windows.Forms.Label();
            this.cmbViewerPosition13 = new System.Windows.Forms.ComboBox();
            this.lblCameraName14 = new System.Windows.Forms.Label();
            this.cmbViewerPosition14 = new System.Windows.Forms.ComboBox();
            this.lblCameraName15 = new System.Windows.Forms.Label();
            this.cmbViewerPosition15 = new System.Windows.Forms.ComboBox();
            this.lblCameraName16 = new System.Windows.Forms.Label();
            this.cmbViewerPosition16 = new System.Windows.Forms.ComboBox();
            this.lblhCameraName1 = new System.Windows.Forms.Label();
            this.lblhViewPosition1 = new System.Windows.Forms.Label();
            this.lblhCameraName2 = new System.Windows.Forms.Label();
            this.lblhViewPosition2 = new System.Windows.Forms.Label();
            this.lblCameraMac9 = new System.Windows.Forms.Label();
            this.lblCameraMac10 = new System.Windows.Forms.Label();
            this.lblCameraMac11 = new System.Windows.Forms.Label();
            this.lblCameraMac12 = new System.Windows.Forms.Label();
            this.lblCameraMac13 = new System.Windows.Forms.Label();
            this.lblCameraMac14 = new System.Windows.Forms.Label();
            this.lblCameraMac15 = new System.Windows.Forms.Label();
            this.lblCameraMac16 = new System.Windows.Forms.Label();
            this.lblCameraMac1 = new System.Windows.Forms.Label();
            this.lblCameraMac2 = new System.Windows.Forms.Label();
            this.lblCameraMac3 = new System.Windows.Forms.Label();
            this.lblCameraMac4 = new System.Windows.Forms.Label();
            this.lblCameraMac5 = new System.Windows.Forms.Label();
            this.lblCameraMac6 = new System.Windows.Forms.Label();
            this.lblCameraMac7 = new System.Windows.Forms.Label();
            this.lblCameraMac8 = new System.Windows.Forms.Label();
            this.lblCameraNo9 = new System.Windows.Forms.Label();
            this.lblCameraNo10 = new System.Windows.Forms.Label();
            this.lblCameraNo11 = new System.Windows.Forms.Label();
            this.lblCameraNo12 = new System.Windows.Forms.Label();
            this.lblCameraNo13 = new System.Windows.Forms.Label();
            this.lblCameraNo14 = new System.Windows.Forms.Label();
            this.lblCameraNo15 = new System.Windows.Forms.Label();
            this.lblCameraNo16 = new System.Windows.Forms.Label();
            this.lblCameraNo1 = new System.Windows.Forms.Label();
            this.lblCameraNo2 = new System.Windows.Forms.Label();
            this.lblCameraNo3 = new System.Windows.Forms.Label();
            this.lblCameraNo4 = new System.Windows.Forms.Label();
            this.lblCameraNo5 = new System.Windows.Forms.Label();
            this.lblCameraNo6 = new System.Windows.Forms.Label();
            this.lblCameraNo7 = new System.Windows.Forms.Label();
            this.lblCameraNo8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCameraName1
            // 
            this.lblCameraName1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName1.Location = new System.Drawing.Point(41, 34);
            this.lblCameraName1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName1.Name = "lblCameraName1";
            this.lblCameraName1.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName1.TabIndex = 99;
            this.lblCameraName1.Text = "１２３４５６７８９０１２３４５６";
            this.lblCameraName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition1
            // 
            this.cmbViewerPosition1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition1.FormattingEnabled = true;
            this.cmbViewerPosition1.Location = new System.Drawing.Point(251, 33);
            this.cmbViewerPosition1.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition1.Name = "cmbViewerPosition1";
            this.cmbViewerPosition1.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition1.TabIndex = 1;
            this.cmbViewerPosition1.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName2
            // 
            this.lblCameraName2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName2.Location = new System.Drawing.Point(41, 61);
            this.lblCameraName2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName2.Name = "lblCameraName2";
            this.lblCameraName2.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName2.TabIndex = 99;
            this.lblCameraName2.Text = "カメラ名1";
            this.lblCameraName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition2
            // 
            this.cmbViewerPosition2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition2.FormattingEnabled = true;
            this.cmbViewerPosition2.Location = new System.Drawing.Point(251, 60);
            this.cmbViewerPosition2.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition2.Name = "cmbViewerPosition2";
            this.cmbViewerPosition2.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition2.TabIndex = 2;
            this.cmbViewerPosition2.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName3
            // 
            this.lblCameraName3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName3.Location = new System.Drawing.Point(41, 88);
            this.lblCameraName3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName3.Name = "lblCameraName3";
            this.lblCameraName3.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName3.TabIndex = 99;
            this.lblCameraName3.Text = "カメラ名1";
            this.lblCameraName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition3
            // 
            this.cmbViewerPosition3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition3.FormattingEnabled = true;
            this.cmbViewerPosition3.Location = new System.Drawing.Point(251, 87);
            this.cmbViewerPosition3.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition3.Name = "cmbViewerPosition3";
            this.cmbViewerPosition3.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition3.TabIndex = 3;
            this.cmbViewerPosition3.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName4
            // 
            this.lblCameraName4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName4.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName4.Location = new System.Drawing.Point(41, 115);
            this.lblCameraName4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName4.Name = "lblCameraName4";
            this.lblCameraName4.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName4.TabIndex = 99;
            this.lblCameraName4.Text = "カメラ名1";
            this.lblCameraName4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition4
            // 
            this.cmbViewerPosition4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition4.FormattingEnabled = true;
            this.cmbViewerPosition4.Location = new System.Drawing.Point(251, 114);
            this.cmbViewerPosition4.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition4.Name = "cmbViewerPosition4";
            this.cmbViewerPosition4.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition4.TabIndex = 4;
            this.cmbViewerPosition4.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName5
            // 
            this.lblCameraName5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName5.Location = new System.Drawing.Point(41, 142);
            this.lblCameraName5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName5.Name = "lblCameraName5";
            this.lblCameraName5.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName5.TabIndex = 99;
            this.lblCameraName5.Text = "カメラ名1";
            this.lblCameraName5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition5
            // 
            this.cmbViewerPosition5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition5.FormattingEnabled = true;
            this.cmbViewerPosition5.Location = new System.Drawing.Point(251, 141);
            this.cmbViewerPosition5.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition5.Name = "cmbViewerPosition5";
            this.cmbViewerPosition5.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition5.TabIndex = 5;
            this.cmbViewerPosition5.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName6
            // 
            this.lblCameraName6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName6.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName6.Location = new System.Drawing.Point(41, 169);
            this.lblCameraName6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName6.Name = "lblCameraName6";
            this.lblCameraName6.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName6.TabIndex = 99;
            this.lblCameraName6.Text = "カメラ名1";
            this.lblCameraName6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition6
            // 
            this.cmbViewerPosition6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition6.FormattingEnabled = true;
            this.cmbViewerPosition6.Location = new System.Drawing.Point(251, 168);
            this.cmbViewerPosition6.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition6.Name = "cmbViewerPosition6";
            this.cmbViewerPosition6.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition6.TabIndex = 6;
            this.cmbViewerPosition6.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName7
            // 
            this.lblCameraName7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName7.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName7.Location = new System.Drawing.Point(41, 196);
            this.lblCameraName7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName7.Name = "lblCameraName7";
            this.lblCameraName7.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName7.TabIndex = 99;
            this.lblCameraName7.Text = "カメラ名1";
            this.lblCameraName7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition7
            // 
            this.cmbViewerPosition7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition7.FormattingEnabled = true;
            this.cmbViewerPosition7.Location = new System.Drawing.Point(251, 195);
            this.cmbViewerPosition7.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition7.Name = "cmbViewerPosition7";
            this.cmbViewerPosition7.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition7.TabIndex = 7;
            this.cmbViewerPosition7.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName8
            // 
            this.lblCameraName8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName8.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName8.Location = new System.Drawing.Point(41, 223);
            this.lblCameraName8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName8.Name = "lblCameraName8";
            this.lblCameraName8.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName8.TabIndex = 99;
            this.lblCameraName8.Text = "カメラ名1";
            this.lblCameraName8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition8
            // 
            this.cmbViewerPosition8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition8.FormattingEnabled = true;
            this.cmbViewerPosition8.Location = new System.Drawing.Point(251, 222);
            this.cmbViewerPosition8.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition8.Name = "cmbViewerPosition8";
            this.cmbViewerPosition8.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition8.TabIndex = 8;
            this.cmbViewerPosition8.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName9
            // 
            this.lblCameraName9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName9.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName9.Location = new System.Drawing.Point(370, 34);
            this.lblCameraName9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName9.Name = "lblCameraName9";
            this.lblCameraName9.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName9.TabIndex = 99;
            this.lblCameraName9.Text = "１２３４５６７８９０１２３４５６";
            this.lblCameraName9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition9
            // 
            this.cmbViewerPosition9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition9.FormattingEnabled = true;
            this.cmbViewerPosition9.Location = new System.Drawing.Point(581, 34);
            this.cmbViewerPosition9.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition9.Name = "cmbViewerPosition9";
            this.cmbViewerPosition9.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition9.TabIndex = 9;
            this.cmbViewerPosition9.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName10
            // 
            this.lblCameraName10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName10.Location = new System.Drawing.Point(370, 61);
            this.lblCameraName10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName10.Name = "lblCameraName10";
            this.lblCameraName10.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName10.TabIndex = 99;
            this.lblCameraName10.Text = "カメラ名1";
            this.lblCameraName10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition10
            // 
            this.cmbViewerPosition10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition10.FormattingEnabled = true;
            this.cmbViewerPosition10.Location = new System.Drawing.Point(581, 61);
            this.cmbViewerPosition10.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition10.Name = "cmbViewerPosition10";
            this.cmbViewerPosition10.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition10.TabIndex = 10;
            this.cmbViewerPosition10.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName11
            // 
            this.lblCameraName11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName11.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName11.Location = new System.Drawing.Point(370, 88);
            this.lblCameraName11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName11.Name = "lblCameraName11";
            this.lblCameraName11.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName11.TabIndex = 99;
            this.lblCameraName11.Text = "カメラ名1";
            this.lblCameraName11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition11
            // 
            this.cmbViewerPosition11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition11.FormattingEnabled = true;
            this.cmbViewerPosition11.Location = new System.Drawing.Point(581, 88);
            this.cmbViewerPosition11.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition11.Name = "cmbViewerPosition11";
            this.cmbViewerPosition11.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition11.TabIndex = 11;
            this.cmbViewerPosition11.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName12
            // 
            this.lblCameraName12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName12.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName12.Location = new System.Drawing.Point(370, 115);
            this.lblCameraName12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName12.Name = "lblCameraName12";
            this.lblCameraName12.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName12.TabIndex = 99;
            this.lblCameraName12.Text = "カメラ名1";
            this.lblCameraName12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition12
            // 
            this.cmbViewerPosition12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition12.FormattingEnabled = true;
            this.cmbViewerPosition12.Location = new System.Drawing.Point(581, 115);
            this.cmbViewerPosition12.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition12.Name = "cmbViewerPosition12";
            this.cmbViewerPosition12.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition12.TabIndex = 12;
            this.cmbViewerPosition12.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName13
            // 
            this.lblCameraName13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName13.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName13.Location = new System.Drawing.Point(370, 142);
            this.lblCameraName13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName13.Name = "lblCameraName13";
            this.lblCameraName13.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName13.TabIndex = 99;
            this.lblCameraName13.Text = "カメラ名1";
            this.lblCameraName13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition13
            // 
            this.cmbViewerPosition13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition13.FormattingEnabled = true;
            this.cmbViewerPosition13.Location = new System.Drawing.Point(581, 142);
            this.cmbViewerPosition13.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition13.Name = "cmbViewerPosition13";
            this.cmbViewerPosition13.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition13.TabIndex = 13;
            this.cmbViewerPosition13.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName14
            // 
            this.lblCameraName14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName14.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName14.Location = new System.Drawing.Point(370, 169);
            this.lblCameraName14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName14.Name = "lblCameraName14";
            this.lblCameraName14.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName14.TabIndex = 99;
            this.lblCameraName14.Text = "カメラ名1";
            this.lblCameraName14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition14
            // 
            this.cmbViewerPosition14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition14.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition14.FormattingEnabled = true;
            this.cmbViewerPosition14.Location = new System.Drawing.Point(581, 169);
            this.cmbViewerPosition14.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition14.Name = "cmbViewerPosition14";
            this.cmbViewerPosition14.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition14.TabIndex = 14;
            this.cmbViewerPosition14.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName15
            // 
            this.lblCameraName15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName15.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName15.Location = new System.Drawing.Point(370, 196);
            this.lblCameraName15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName15.Name = "lblCameraName15";
            this.lblCameraName15.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName15.TabIndex = 99;
            this.lblCameraName15.Text = "カメラ名1";
            this.lblCameraName15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition15
            // 
            this.cmbViewerPosition15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition15.FormattingEnabled = true;
            this.cmbViewerPosition15.Location = new System.Drawing.Point(581, 196);
            this.cmbViewerPosition15.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition15.Name = "cmbViewerPosition15";
            this.cmbViewerPosition15.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition15.TabIndex = 15;
            this.cmbViewerPosition15.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblCameraName16
            // 
            this.lblCameraName16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraName16.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraName16.Location = new System.Drawing.Point(370, 223);
            this.lblCameraName16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraName16.Name = "lblCameraName16";
            this.lblCameraName16.Size = new System.Drawing.Size(205, 25);
            this.lblCameraName16.TabIndex = 99;
            this.lblCameraName16.Text = "カメラ名1";
            this.lblCameraName16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbViewerPosition16
            // 
            this.cmbViewerPosition16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerPosition16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerPosition16.FormattingEnabled = true;
            this.cmbViewerPosition16.Location = new System.Drawing.Point(581, 222);
            this.cmbViewerPosition16.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewerPosition16.Name = "cmbViewerPosition16";
            this.cmbViewerPosition16.Size = new System.Drawing.Size(72, 26);
            this.cmbViewerPosition16.TabIndex = 16;
            this.cmbViewerPosition16.SelectedIndexChanged += new System.EventHandler(this.cmbViewerPosition_SelectedIndexChanged);
            // 
            // lblhCameraName1
            // 
            this.lblhCameraName1.BackColor = System.Drawing.SystemColors.Info;
            this.lblhCameraName1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblhCameraName1.Location = new System.Drawing.Point(7, 5);
            this.lblhCameraName1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblhCameraName1.Name = "lblhCameraName1";
            this.lblhCameraName1.Size = new System.Drawing.Size(240, 25);
            this.lblhCameraName1.TabIndex = 99;
            this.lblhCameraName1.Text = "カメラ名";
            this.lblhCameraName1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblhViewPosition1
            // 
            this.lblhViewPosition1.BackColor = System.Drawing.SystemColors.Info;
            this.lblhViewPosition1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblhViewPosition1.Location = new System.Drawing.Point(251, 5);
            this.lblhViewPosition1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblhViewPosition1.Name = "lblhViewPosition1";
            this.lblhViewPosition1.Size = new System.Drawing.Size(72, 25);
            this.lblhViewPosition1.TabIndex = 99;
            this.lblhViewPosition1.Text = "表示位置";
            this.lblhViewPosition1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblhCameraName2
            // 
            this.lblhCameraName2.BackColor = System.Drawing.SystemColors.Info;
            this.lblhCameraName2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblhCameraName2.Location = new System.Drawing.Point(335, 5);
            this.lblhCameraName2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblhCameraName2.Name = "lblhCameraName2";
            this.lblhCameraName2.Size = new System.Drawing.Size(240, 25);
            this.lblhCameraName2.TabIndex = 99;
            this.lblhCameraName2.Text = "カメラ名";
            this.lblhCameraName2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblhViewPosition2
            // 
            this.lblhViewPosition2.BackColor = System.Drawing.SystemColors.Info;
            this.lblhViewPosition2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblhViewPosition2.Location = new System.Drawing.Point(581, 5);
            this.lblhViewPosition2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblhViewPosition2.Name = "lblhViewPosition2";
            this.lblhViewPosition2.Size = new System.Drawing.Size(72, 25);
            this.lblhViewPosition2.TabIndex = 99;
            this.lblhViewPosition2.Text = "表示位置";
            this.lblhViewPosition2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraMac9
            // 
            this.lblCameraMac9.AutoSize = true;
            this.lblCameraMac9.Location = new System.Drawing.Point(382, 40);
            this.lblCameraMac9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac9.Name = "lblCameraMac9";
            this.lblCameraMac9.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac9.TabIndex = 99;
            this.lblCameraMac9.Visible = false;
            // 
            // lblCameraMac10
            // 
            this.lblCameraMac10.AutoSize = true;
            this.lblCameraMac10.Location = new System.Drawing.Point(382, 66);
            this.lblCameraMac10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac10.Name = "lblCameraMac10";
            this.lblCameraMac10.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac10.TabIndex = 99;
            this.lblCameraMac10.Visible = false;
            // 
            // lblCameraMac11
            // 
            this.lblCameraMac11.AutoSize = true;
            this.lblCameraMac11.Location = new System.Drawing.Point(382, 93);
            this.lblCameraMac11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac11.Name = "lblCameraMac11";
            this.lblCameraMac11.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac11.TabIndex = 99;
            this.lblCameraMac11.Visible = false;
            // 
            // lblCameraMac12
            // 
            this.lblCameraMac12.AutoSize = true;
            this.lblCameraMac12.Location = new System.Drawing.Point(382, 121);
            this.lblCameraMac12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac12.Name = "lblCameraMac12";
            this.lblCameraMac12.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac12.TabIndex = 99;
            this.lblCameraMac12.Visible = false;
            // 
            // lblCameraMac13
            // 
            this.lblCameraMac13.AutoSize = true;
            this.lblCameraMac13.Location = new System.Drawing.Point(382, 149);
            this.lblCameraMac13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac13.Name = "lblCameraMac13";
            this.lblCameraMac13.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac13.TabIndex = 99;
            this.lblCameraMac13.Visible = false;
            // 
            // lblCameraMac14
            // 
            this.lblCameraMac14.AutoSize = true;
            this.lblCameraMac14.Location = new System.Drawing.Point(382, 175);
            this.lblCameraMac14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac14.Name = "lblCameraMac14";
            this.lblCameraMac14.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac14.TabIndex = 99;
            this.lblCameraMac14.Visible = false;
            // 
            // lblCameraMac15
            // 
            this.lblCameraMac15.AutoSize = true;
            this.lblCameraMac15.Location = new System.Drawing.Point(382, 203);
            this.lblCameraMac15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac15.Name = "lblCameraMac15";
            this.lblCameraMac15.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac15.TabIndex = 99;
            this.lblCameraMac15.Visible = false;
            // 
            // lblCameraMac16
            // 
            this.lblCameraMac16.AutoSize = true;
            this.lblCameraMac16.Location = new System.Drawing.Point(382, 231);
            this.lblCameraMac16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac16.Name = "lblCameraMac16";
            this.lblCameraMac16.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac16.TabIndex = 99;
            this.lblCameraMac16.Visible = false;
            // 
            // lblCameraMac1
            // 
            this.lblCameraMac1.AutoSize = true;
            this.lblCameraMac1.Location = new System.Drawing.Point(52, 40);
            this.lblCameraMac1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac1.Name = "lblCameraMac1";
            this.lblCameraMac1.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac1.TabIndex = 99;
            this.lblCameraMac1.Visible = false;
            // 
            // lblCameraMac2
            // 
            this.lblCameraMac2.AutoSize = true;
            this.lblCameraMac2.Location = new System.Drawing.Point(51, 66);
            this.lblCameraMac2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac2.Name = "lblCameraMac2";
            this.lblCameraMac2.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac2.TabIndex = 99;
            this.lblCameraMac2.Visible = false;
            // 
            // lblCameraMac3
            // 
            this.lblCameraMac3.AutoSize = true;
            this.lblCameraMac3.Location = new System.Drawing.Point(51, 93);
            this.lblCameraMac3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac3.Name = "lblCameraMac3";
            this.lblCameraMac3.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac3.TabIndex = 99;
            this.lblCameraMac3.Visible = false;
            // 
            // lblCameraMac4
            // 
            this.lblCameraMac4.AutoSize = true;
            this.lblCameraMac4.Location = new System.Drawing.Point(51, 121);
            this.lblCameraMac4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac4.Name = "lblCameraMac4";
            this.lblCameraMac4.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac4.TabIndex = 99;
            this.lblCameraMac4.Visible = false;
            // 
            // lblCameraMac5
            // 
            this.lblCameraMac5.AutoSize = true;
            this.lblCameraMac5.Location = new System.Drawing.Point(52, 149);
            this.lblCameraMac5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac5.Name = "lblCameraMac5";
            this.lblCameraMac5.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac5.TabIndex = 99;
            this.lblCameraMac5.Visible = false;
            // 
            // lblCameraMac6
            // 
            this.lblCameraMac6.AutoSize = true;
            this.lblCameraMac6.Location = new System.Drawing.Point(52, 175);
            this.lblCameraMac6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac6.Name = "lblCameraMac6";
            this.lblCameraMac6.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac6.TabIndex = 99;
            this.lblCameraMac6.Visible = false;
            // 
            // lblCameraMac7
            // 
            this.lblCameraMac7.AutoSize = true;
            this.lblCameraMac7.Location = new System.Drawing.Point(52, 203);
            this.lblCameraMac7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac7.Name = "lblCameraMac7";
            this.lblCameraMac7.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac7.TabIndex = 99;
            this.lblCameraMac7.Visible = false;
            // 
            // lblCameraMac8
            // 
            this.lblCameraMac8.AutoSize = true;
            this.lblCameraMac8.Location = new System.Drawing.Point(52, 229);
            this.lblCameraMac8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraMac8.Name = "lblCameraMac8";
            this.lblCameraMac8.Size = new System.Drawing.Size(0, 12);
            this.lblCameraMac8.TabIndex = 99;
            this.lblCameraMac8.Visible = false;
            // 
            // lblCameraNo9
            // 
            this.lblCameraNo9.BackColor = System.Drawing.Color.White;
            this.lblCameraNo9.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo9.Location = new System.Drawing.Point(335, 34);
            this.lblCameraNo9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo9.Name = "lblCameraNo9";
            this.lblCameraNo9.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo9.TabIndex = 99;
            this.lblCameraNo9.Text = "10";
            this.lblCameraNo9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo10
            // 
            this.lblCameraNo10.BackColor = System.Drawing.Color.White;
            this.lblCameraNo10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo10.Location = new System.Drawing.Point(335, 61);
            this.lblCameraNo10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo10.Name = "lblCameraNo10";
            this.lblCameraNo10.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo10.TabIndex = 99;
            this.lblCameraNo10.Text = "10";
            this.lblCameraNo10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo11
            // 
            this.lblCameraNo11.BackColor = System.Drawing.Color.White;
            this.lblCameraNo11.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo11.Location = new System.Drawing.Point(335, 88);
            this.lblCameraNo11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo11.Name = "lblCameraNo11";
            this.lblCameraNo11.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo11.TabIndex = 99;
            this.lblCameraNo11.Text = "10";
            this.lblCameraNo11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo12
            // 
            this.lblCameraNo12.BackColor = System.Drawing.Color.White;
            this.lblCameraNo12.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo12.Location = new System.Drawing.Point(335, 115);
            this.lblCameraNo12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo12.Name = "lblCameraNo12";
            this.lblCameraNo12.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo12.TabIndex = 99;
            this.lblCameraNo12.Text = "10";
            this.lblCameraNo12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo13
            // 
            this.lblCameraNo13.BackColor = System.Drawing.Color.White;
            this.lblCameraNo13.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo13.Location = new System.Drawing.Point(335, 142);
            this.lblCameraNo13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo13.Name = "lblCameraNo13";
            this.lblCameraNo13.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo13.TabIndex = 99;
            this.lblCameraNo13.Text = "10";
            this.lblCameraNo13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo14
            // 
            this.lblCameraNo14.BackColor = System.Drawing.Color.White;
            this.lblCameraNo14.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo14.Location = new System.Drawing.Point(335, 169);
            this.lblCameraNo14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo14.Name = "lblCameraNo14";
            this.lblCameraNo14.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo14.TabIndex = 99;
            this.lblCameraNo14.Text = "10";
            this.lblCameraNo14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo15
            // 
            this.lblCameraNo15.BackColor = System.Drawing.Color.White;
            this.lblCameraNo15.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo15.Location = new System.Drawing.Point(335, 196);
            this.lblCameraNo15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo15.Name = "lblCameraNo15";
            this.lblCameraNo15.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo15.TabIndex = 99;
            this.lblCameraNo15.Text = "10";
            this.lblCameraNo15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo16
            // 
            this.lblCameraNo16.BackColor = System.Drawing.Color.White;
            this.lblCameraNo16.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo16.Location = new System.Drawing.Point(335, 223);
            this.lblCameraNo16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo16.Name = "lblCameraNo16";
            this.lblCameraNo16.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo16.TabIndex = 99;
            this.lblCameraNo16.Text = "10";
            this.lblCameraNo16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo1
            // 
            this.lblCameraNo1.BackColor = System.Drawing.Color.White;
            this.lblCameraNo1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo1.Location = new System.Drawing.Point(7, 34);
            this.lblCameraNo1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo1.Name = "lblCameraNo1";
            this.lblCameraNo1.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo1.TabIndex = 99;
            this.lblCameraNo1.Text = "10";
            this.lblCameraNo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo2
            // 
            this.lblCameraNo2.BackColor = System.Drawing.Color.White;
            this.lblCameraNo2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo2.Location = new System.Drawing.Point(7, 61);
            this.lblCameraNo2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo2.Name = "lblCameraNo2";
            this.lblCameraNo2.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo2.TabIndex = 99;
            this.lblCameraNo2.Text = "10";
            this.lblCameraNo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo3
            // 
            this.lblCameraNo3.BackColor = System.Drawing.Color.White;
            this.lblCameraNo3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo3.Location = new System.Drawing.Point(7, 88);
            this.lblCameraNo3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo3.Name = "lblCameraNo3";
            this.lblCameraNo3.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo3.TabIndex = 99;
            this.lblCameraNo3.Text = "10";
            this.lblCameraNo3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo4
            // 
            this.lblCameraNo4.BackColor = System.Drawing.Color.White;
            this.lblCameraNo4.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo4.Location = new System.Drawing.Point(7, 115);
            this.lblCameraNo4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo4.Name = "lblCameraNo4";
            this.lblCameraNo4.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo4.TabIndex = 99;
            this.lblCameraNo4.Text = "10";
            this.lblCameraNo4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo5
            // 
            this.lblCameraNo5.BackColor = System.Drawing.Color.White;
            this.lblCameraNo5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo5.Location = new System.Drawing.Point(7, 142);
            this.lblCameraNo5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo5.Name = "lblCameraNo5";
            this.lblCameraNo5.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo5.TabIndex = 99;
            this.lblCameraNo5.Text = "10";
            this.lblCameraNo5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo6
            // 
            this.lblCameraNo6.BackColor = System.Drawing.Color.White;
            this.lblCameraNo6.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo6.Location = new System.Drawing.Point(7, 169);
            this.lblCameraNo6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo6.Name = "lblCameraNo6";
            this.lblCameraNo6.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo6.TabIndex = 99;
            this.lblCameraNo6.Text = "10";
            this.lblCameraNo6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo7
            // 
            this.lblCameraNo7.BackColor = System.Drawing.Color.White;
            this.lblCameraNo7.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo7.Location = new System.Drawing.Point(7, 196);
            this.lblCameraNo7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo7.Name = "lblCameraNo7";
            this.lblCameraNo7.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo7.TabIndex = 99;
            this.lblCameraNo7.Text = "10";
            this.lblCameraNo7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameraNo8
            // 
            this.lblCameraNo8.BackColor = System.Drawing.Color.White;
            this.lblCameraNo8.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraNo8.Location = new System.Drawing.Point(7, 223);
            this.lblCameraNo8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCameraNo8.Name = "lblCameraNo8";
            this.lblCameraNo8.Size = new System.Drawing.Size(31, 25);
            this.lblCameraNo8.TabIndex = 99;
            this.lblCameraNo8.Text = "10";
            this.lblCameraNo8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ViewerSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCameraMac8);
            this.Controls.Add(this.lblCameraMac7);
            this.Controls.Add(this.lblCameraMac16);
            this.Controls.Add(this.lblCameraMac6);
            this.Controls.Add(this.lblCameraMac15);
            this.Controls.Add(this.lblCameraMac5);
            this.Controls.Add(this.lblCameraMac14);
            this.Controls.Add(this.lblCameraMac4);
            this.Controls.Add(this.lblCameraMac13);
            this.Controls.Add(this.lblCameraMac3);
            this.Controls.Add(this.lblCameraMac12);
            this.Controls.Add(this.lblCameraMac2);
            this.Controls.Add(this.lblCameraMac11);
            this.Controls.Add(this.lblCameraMac1);
            this.Controls.Add(this.lblCameraMac10);
            this.Controls.Add(this.lblCameraMac9);
            this.Controls.Add(this.lblhViewPosition2);
            this.Controls.Add(this.lblhCameraName2);
            this.Controls.Add(this.lblhViewPosition1);
            this.Controls.Add(this.lblhCameraName1);
            this.Controls.Add(this.cmbViewerPosition16);
            this.Controls.Add(this.cmbViewerPosition8);
            this.Controls.Add(this.lblCameraName16);
            this.Controls.Add(this.lblCameraName8);
            this.Controls.Add(this.cmbViewerPosition15);
            this.Controls.Add(this.cmbViewerPosition7);
            this.Controls.Add(this.lblCameraName15);
            this.Controls.Add(this.lblCameraName7);
            this.Controls.Add(this.cmbViewerPosition14);
            this.Controls.Add(this.cmbViewerPosition6);
            this.Controls.Add(this.lblCameraName14);
            this.Controls.Add(this.lblCameraName6);
            this.Controls.Add(this.cmbViewerPosition13);
            this.Controls.Add(this.cmbViewerPosition5);
            this.Controls.Add(this.lblCameraName13);
            this.Controls.Add(this.lblCameraName5);
            this.Controls.Add(this.cmbViewerPosition12);
            this.Controls.Add(this.cmbViewerPosition4);
            this.Controls.Add(this.lblCameraName12);
            this.Controls.Add(this.lblCameraName4);
            this.Controls.Add(this.cmbViewerPosition11);
            this.Controls.Add(this.cmbViewerPosition3);
            this.Controls.Add(this.lblCameraName11);
            this.Controls.Add(this.lblCameraName3);
            this.Controls.Add(this.cmbViewerPosition10);
            this.Controls.Add(this.cmbViewerPosition2);
            this.Controls.Add(this.lblCameraName10);
            this.Controls.Add(this.lblCameraName2);
            this.Controls.Add(this.cmbViewerPosition9);
            this.Controls.Add(this.lblCameraNo16);
            this.Controls.Add(this.lblCameraNo15);
            this.Controls.Add(this.lblCameraNo14);
            this.Controls.Add(this.lblCameraNo13);
            this.Controls.Add(this.lblCameraNo12);
            this.Controls.Add(this.lblCameraNo11);
            this.Controls.Add(this.lblCameraNo10);
            this.Controls.Add(this.lblCameraNo8);
            this.Controls.Add(this.lblCameraNo7);
            this.Controls.Add(this.lblCameraNo6);
            this.Controls.Add(this.lblCameraNo5);
            this.Controls.Add(this.lblCameraNo4);
            this.Controls.Add(this.lblCameraNo3);
            this.Controls.Add(this.lblCameraNo2);
            this.Controls.Add(this.lblCameraNo1);
            this.Controls.Add(this.lblCameraNo9);
            this.Controls.Add(this.lblCameraName9);
            this.Controls.Add(this.cmbViewerPosition1);
            this.Controls.Add(this.lblCameraName1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ViewerSettingControl";
            this.Size = new System.Drawing.Size(659, 254);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblCameraName1;
        private System.Windows.Forms.ComboBox cmbViewerPosition1;
        private System.Windows.Forms.Label lblCameraName2;
        private System.Windows.Forms.ComboBox cmbViewerPosition2;
        private System.Windows.Forms.Label lblCameraName3;
        private System.Windows.Forms.ComboBox cmbViewerPosition3;
        private System.Windows.Forms.Label lblCameraName4;
        private System.Windows.Forms.ComboBox cmbViewerPosition4;
        private System.Windows.Forms.Label lblCameraName5;
        private System.Windows.Forms.ComboBox cmbViewerPosition5;
        private System.Windows.Forms.Label lblCameraName6;
        private System.Windows.Forms.ComboBox cmbViewerPosition6;
        private System.Windows.Forms.Label lblCameraName7;
        private System.Windows.Forms.ComboBox cmbViewerPosition7;
        private System.Windows.Forms.Label lblCameraName8;
        private System.Windows.Forms.ComboBox cmbViewerPosition8;
        private System.Windows.Forms.Label lblCameraName9;
        private System.Windows.Forms.ComboBox cmbViewerPosition9;
        private System.Windows.Forms.Label lblCameraName10;
        private System.Windows.Forms.ComboBox cmbViewerPosition10;
        private System.Windows.Forms.Label lblCameraName11;
        private System.Windows.Forms.ComboBox cmbViewerPosition11;
        private System.Windows.Forms.Label lblCameraName12;
        private System.Windows.Forms.ComboBox cmbViewerPosition12;
        private System.Windows.Forms.Label lblCameraName13;
        private System.Windows.Forms.ComboBox cmbViewerPosition13;
        private System.Windows.Forms.Label lblCameraName14;
        private System.Windows.Forms.ComboBox cmbViewerPosition14;
        private System.Windows.Forms.Label lblCameraName15;
        private System.Windows.Forms.ComboBox cmbViewerPosition15;
        private System.Windows.Forms.Label lblCameraName16;
        private System.Windows.Forms.ComboBox cmbViewerPosition16;
        private System.Windows.Forms.Label lblhCameraName1;
        private System.Windows.Forms.Label lblhViewPosition1;
        private System.Windows.Forms.Label lblhCameraName2;
        private System.Windows.Forms.Label lblhViewPosition2;
        private System.Windows.Forms.Label lblCameraMac9;
        private System.Windows.Forms.Label lblCameraMac10;
        private System.Windows.Forms.Label lblCameraMac11;
        private System.Windows.Forms.Label lblCameraMac12;
        private System.Windows.Forms.Label lblCameraMac13;
        private System.Windows.Forms.Label lblCameraMac14;
        private System.Windows.Forms.Label lblCameraMac15;
        private System.Windows.Forms.Label lblCameraMac16;
        private System.Windows.Forms.Label lblCameraMac1;
        private System.Windows.Forms.Label lblCameraMac2;
        private System.Windows.Forms.Label lblCameraMac3;
        private System.Windows.Forms.Label lblCameraMac4;
        private System.Windows.Forms.Label lblCameraMac5;
        private System.Windows.Forms.Label lblCameraMac6;
        private System.Windows.Forms.Label lblCameraMac7;
        private System.Windows.Forms.Label lblCameraMac8;
        private System.Windows.Forms.Label lblCameraNo9;
        private System.Windows.Forms.Label lblCameraNo10;
        private System.Windows.Forms.Label lblCameraNo11;
        private System.Windows.Forms.Label lblCameraNo12;
        private System.Windows.Forms.Label lblCameraNo13;
        private System.Windows.Forms.Label lblCameraNo14;
        private System.Windows.Forms.Label lblCameraNo15;
        private System.Windows.Forms.Label lblCameraNo16;
        private System.Windows.Forms.Label lblCameraNo1;
        private System.Windows.Forms.Label lblCameraNo2;
        private System.Windows.Forms.Label lblCameraNo3;
        private System.Windows.Forms.Label lblCameraNo4;
        private System.Windows.Forms.Label lblCameraNo5;
        private System.Windows.Forms.Label lblCameraNo6;
        private System.Windows.Forms.Label lblCameraNo7;
        private System.Windows.Forms.Label lblCameraNo8;
    }
}
