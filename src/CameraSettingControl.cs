/*
 * Shows a fixed set of camera slots in a grid, one row per slot, each backed by the CameraInfo at
 * the same index in listCameraInfo. From the grid the user can open the detail editor for a slot
 * or delete a registered camera. At construction the list holds blank entries; on Load and on
 * MoveInThisView it is replaced from m_main's stored camera configuration, and
 * UpdateGridViewCameraDataFromList repaints the grid from it. Deleting or saving writes the list
 * back through m_main only after a save-as prompt. Unsaved changes are found by comparing the list
 * with a fresh read of the configuration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace VelbeNia
{
    /// <summary>
    /// Holds one slot's settings as public mutable strings. Because it is a struct, a list element
    /// read by index is a copy, so an edit must be read out, changed and stored back.
    /// </summary>
    public struct CameraInfo
    {
        /// <summary>
        /// Takes every field by position in declaration order; callers build a blank slot by
        /// passing an empty string for each.
        /// </summary>
        public CameraInfo(string ID,
                            string Name,
                            string ModelName,
                            string Mac,
                            string Maker,
                            string IPtype,
                            string Host,
                            string Port,
                            string Subnet,
                            string Gateway,
                            string DNS1,
                            string DNS2,
                            string AdminName,
                            string AdminPass,
                            string Powerfrq,
                            string Overlay,
                            string Rotation,
                            string EasyError,
                            string Ch,
                            string StreamNo,
                            string Mode,
                            string H264Mode,
                            string Resolution,
                            string Quality,
                            string fps,
                            string RxType,
                            string MCIPtype,
                            string MCAddress,
                            string MCDataPort,
                            string MCReportPort)
        {
            this.ID = ID;
            this.Name = Name;
            this.ModelName = ModelName;
            this.Mac = Mac;
            this.Maker = Maker;
            this.IPtype = IPtype;
            this.Host = Host;
            this.Port = Port;
            this.Subnet = Subnet;
            this.Gateway = Gateway;
            this.DNS1 = DNS1;
            this.DNS2 = DNS2;
            this.AdminName = AdminName;
            this.AdminPass = AdminPass;
            this.Powerfrq = Powerfrq;

            this.Overlay = Overlay;
            this.Rotation = Rotation;
            this.EasyError = EasyError;
            this.Ch = Ch;

            this.StreamNo = StreamNo;
            this.Mode = Mode;
            this.H264Mode = H264Mode;
            this.Resolution = Resolution;
            this.Quality = Quality;
            this.fps = fps;

            this.RxType = RxType;
            this.MCIPtype = MCIPtype;
            this.MCAddress = MCAddress;
            this.MCDataPort = MCDataPort;
            this.MCReportPort = MCReportPort;
        }

        /// <summary>
        /// Copies field by field, which gives the same result as assigning the struct; the string
        /// references are shared, and since strings are immutable neither copy can change the
        /// other's text.
        /// </summary>
        public CameraInfo(CameraInfo cameraInfo)
        {
            this.ID = cameraInfo.ID;
            this.Name = cameraInfo.Name;
            this.ModelName = cameraInfo.ModelName;
            this.Mac = cameraInfo.Mac;
            this.Maker = cameraInfo.Maker;
            this.IPtype = cameraInfo.IPtype;
            this.Host = cameraInfo.Host;
            this.Port = cameraInfo.Port;
            this.Subnet = cameraInfo.Subnet;
            this.Gateway = cameraInfo.Gateway;
            this.DNS1 = cameraInfo.DNS1;
            this.DNS2 = cameraInfo.DNS2;
            this.AdminName = cameraInfo.AdminName;
            this.AdminPass = cameraInfo.AdminPass;
            this.Powerfrq = cameraInfo.Powerfrq;

            this.Overlay = cameraInfo.Overlay;
            this.Rotation = cameraInfo.Rotation;
            this.EasyError = cameraInfo.EasyError;
            this.Ch = cameraInfo.Ch;

            this.StreamNo = cameraInfo.StreamNo;
            this.Mode = cameraInfo.Mode;
            this.H264Mode = cameraInfo.H264Mode;
            this.Resolution = cameraInfo.Resolution;
            this.Quality = cameraInfo.Quality;
            this.fps = cameraInfo.fps;

            this.RxType = cameraInfo.RxType;
            this.MCIPtype = cameraInfo.MCIPtype;
            this.MCAddress = cameraInfo.MCAddress;
            this.MCDataPort = cameraInfo.MCDataPort;
            this.MCReportPort = cameraInfo.MCReportPort;
        }

        /// <summary>
        /// Camera number as text, 1-based; DeleteDataGridViewRow renumbers it by position and
        /// treats an empty ID as the end of the entries to renumber.
        /// </summary>
        public string ID;
        public string Name;//カメラネーム
        public string ModelName;//機種名
        public string Mac;//MACアドレス
        public string Maker;//カメラメーカ
        public string IPtype;//IPアドレスタイプ
        public string Host;//IPアドレス
        public string Port;//コントロールポート
        public string Subnet;//サブネットマスク
        public string Gateway;//デフォルトゲートウェイ
        public string DNS1;//プライマリDNSサーバ
        public string DNS2;//セカンダリDNSサーバ
        public string AdminName;//管理者名
        public string AdminPass;//管理者パスワード
        public string Powerfrq;//給電周波数

        //映像の設定のベース
        public string Overlay;//オーバーレイ
        public string Rotation;//回転
        public string EasyError;//輝度レベル・アラーム基準
        public string Ch;//カメラ接続先(Controlポート)

        //ストリーム個別
        public string StreamNo;//ストリーム番号
        public string Mode;//通常/低遅延
        public string H264Mode;//担当のみ・２画面
        public string Resolution;//解像度
        public string Quality;//画質
        public string fps;//表示フレームレート

        //拡張ストリーム設定　CH受信設定
        public string RxType;//ＭＵＬＴＩ受信タイプ
        public string MCIPtype;//ＭＵＬＴＩアドレスタイプ
        public string MCAddress;//ＭＵＬＴＩアドレスアドレス
        public string MCDataPort;//ＭＵＬＴＩアドレスポート
        public string MCReportPort;//ＭＵＬＴＩアドレスポート
        
    }

    /// <summary>
    /// The grid's row index, the list index and the camera number minus one all refer to the same
    /// slot, which is why sorting is turned off.
    /// </summary>
    public class CameraSettingControl : BaseControl
    {
        /// <summary>
        /// Row of the last enabled Entry click, or -1 before any; setCameraInfo writes only into
        /// this row.
        /// </summary>
        private int selectRow = -1;

        /// <summary>
        /// Passed by ref to m_main.readCameraConfig and to the detail control, so either may edit
        /// the entries or replace the list.
        /// </summary>
        public List<CameraInfo> listCameraInfo;
        private DataGridViewDisableButtonColumn btnEntryCol;
        /// <summary>
        /// Typed references to each row's button cell, indexed by row, so Enabled can be toggled
        /// without casting; the arrays are sized to getMaxCameraNumber().
        /// </summary>
        private DataGridViewDisableButtonCell[] btnEntryCells;
        private DataGridViewDisableButtonColumn btnDeleteCol;
        private DataGridViewDisableButtonCell[] btnDeleteCells;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dataGridViewCamera;
        private System.Windows.Forms.Button btnSaveConfigure;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderCamera;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderIPAddress;


        /// <summary>
        /// Order matters: the rows and button columns must exist before the list is painted,
        /// because painting indexes the button-cell arrays by list index.
        /// </summary>
        public CameraSettingControl()
        {
            InitializeComponent();

            initializeCameraGridView();

            initializeCameraConfigData();

            UpdateGridViewCameraDataFromList();
        }

        #region イベントハンドラ

        /// <summary>
        /// Loads the stored configuration into the list only when m_main is set; the grid is not
        /// repainted here, and MoveInThisView does both steps.
        /// </summary>
        private void CameraSettingControl_Load(object sender, EventArgs e)
        {
            if (m_main != null)
            {
                UpdateCameraListFromConfig();
            }
        }

        /// <summary>
        /// カメラリスト「詳細」ボタンと「登録削除」ボタンーのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewCamera_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                DataGridView dgv = (DataGridView)sender;
                if (dgv.Columns[e.ColumnIndex].Name == "Entry")
                {
                    // Disabled cells still raise CellContentClick, because
                    // DataGridViewDisableButtonCell changes only painting, so the flag is checked
                    // here.
                    if (btnEntryCells[e.RowIndex].Enabled)
                    {
                        selectRow = e.RowIndex;

                        CameraDetailsControl cameraDetailsControl =
                            (CameraDetailsControl)m_main.listControl[4];

                        // The detail editor receives the 1-based camera number.
                        cameraDetailsControl.setID(e.RowIndex + 1);

                        // When the registration row lies past the end of the list, a blank entry
                        // is appended first. For example, with 3 entries, clicking row 3 adds a
                        // fourth so that index 3 exists before the detail control reads it.
                        if (listCameraInfo.Count <= e.RowIndex)
                        {
                            listCameraInfo.Add(
                                new CameraInfo("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                                    "", "", "", "", "", "", "", "", "", "", ""));
                        }
                        // The screen switches only when the detail control reports true for the
                        // chosen entry.
                        if (cameraDetailsControl.UpdateCameraSettingView(ref listCameraInfo, e.RowIndex))
                        {
                            m_main.changeProgressText("カメラ設定＞詳細設定＞カメラ番号" + (e.RowIndex + 1));

                            m_main.changeMainControl(Properties.Settings.Default.CameraDetailControlIndex);
                        }
                    }
                }
                else if (dgv.Columns[e.ColumnIndex].Name == "Delete")
                {
                    // Only DialogResult.OK from the confirmation deletes the row; the message
                    // names the camera by its 1-based number.
                    if (btnDeleteCells[e.RowIndex].Enabled)
                    {
                        String caption = m_main.dsAileConfig.getMessageTitle("AS001CMP004");
                        string[] dispMsgs = new string[2];
                        dispMsgs[0] = m_main.dsAileConfig.getMessage("AS003I002");
                        dispMsgs[1] = string.Format("カメラ{0}", (e.RowIndex + 1).ToString());
                        Form_Confirmation dlg = new Form_Confirmation(caption, dispMsgs);
                        dlg.btnOKEvent += confirmOKEvent;
                        dlg.btnCancelEvent += confirmCancelEvent;

                        if (dlg.ShowDialog( ) == DialogResult.OK)
                        {
                            DeleteDataGridViewRow(dgv, e);
                        }
                        // A form shown with ShowDialog is not disposed on close, so it is disposed
                        // here.
                        dlg.Dispose();
                    }

                }
            }
        }
        #endregion

        #region 内部メソッド
        /// <summary>
        /// Resets macAddressGenerator and adds the MAC of each registered entry to it, so it
        /// reflects only the current list.
        /// </summary>
        public void UpdateGridViewCameraDataFromList()
        {
            DataGridView dataGridView = dataGridViewCamera;
            int currentCameraRow = 0;
            macAddressGenerator.initialize();
            for (int i = 0; i < listCameraInfo.Count; i++)
            {
                // An entry counts as registered only when ModelName is non-null and non-empty.
                // Blank entries are skipped, and their row keeps whatever it already showed.
                if (listCameraInfo[i].ModelName != null && listCameraInfo[i].ModelName.CompareTo("") != 0)
                {
                    dataGridView[0, i].Value = (i + 1);
                    dataGridView[0, i].Style.Font = new Font(dataGridView.Font, dataGridView.Font.Style | FontStyle.Bold);
                    dataGridView[0, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridView[1, i].Value = listCameraInfo[i].Name;
                    // The stored model key P12_M20 is shown with a slash.
                    if (listCameraInfo[i].ModelName.Equals("P12_M20"))
                    {
                        dataGridView[2, i].Value = "P12/M20";
                    }
                    else
                    {
                        dataGridView[2, i].Value = listCameraInfo[i].ModelName;
                    }
                    dataGridView[3, i].Value = listCameraInfo[i].Host;

                    macAddressGenerator.addMacAddress(listCameraInfo[i].Mac);

                    btnEntryCells[i].Enabled = true;
                    dataGridView.Rows[i].Cells["Entry"].Value = "設定";
                    btnDeleteCells[i].Enabled = true;
                }
            }

            // When the list is shorter than the slot count, row Count becomes the registration
            // row: its text is cleared, Entry is enabled and Delete is disabled. Every later row
            // is cleared and disabled. For example, with 3 entries and 16 slots, row 3 is the
            // registration row and rows 4 to 15 are disabled. A full list resets no row here.
            if (listCameraInfo.Count < getMaxCameraNumber())
            {
                currentCameraRow = listCameraInfo.Count;
                dataGridView.Rows[currentCameraRow].Cells["Entry"].Value = "登録";
                btnDeleteCells[currentCameraRow].Enabled = false;

                dataGridView[1, currentCameraRow].Value = "";
                dataGridView[2, currentCameraRow].Value = "";
                dataGridView[3, currentCameraRow].Value = "";
                btnEntryCells[currentCameraRow].Enabled = true;

                for (int i = currentCameraRow + 1; i < getMaxCameraNumber(); i++)
                {
                    dataGridView.Rows[i].Cells["Entry"].Value = "未登録";
                    btnEntryCells[i].Enabled = false;
                    dataGridView[1, i].Value = "";
                    dataGridView[2, i].Value = "";
                    dataGridView[3, i].Value = "";
                    btnDeleteCells[i].Enabled = false;
                }
            }


            dataGridView.Refresh();


        }

        /// <summary>
        /// Removes the clicked entry and renumbers the rest. On save-as OK it writes and archives
        /// the configuration, reloads the list and repaints. On cancel it reloads the stored list,
        /// which discards the removal.
        /// </summary>
        public void DeleteDataGridViewRow(DataGridView dgv, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // A name cell that was never assigned holds null, and such a row is left alone.
            if (dgv[1, e.RowIndex].Value != null)
            {
                // The MAC is released while the index still points at the entry being removed.
                macAddressGenerator.deleteMacAddress(listCameraInfo[e.RowIndex].Mac);
                listCameraInfo.RemoveAt(e.RowIndex);

                // Entries are renumbered by position, stopping at the first empty ID. For example,
                // removing camera 2 of 4 turns IDs 1, 3, 4 into 1, 2, 3.
                for ( int rowIndex = 0 ; rowIndex < listCameraInfo.Count ; rowIndex ++ )
                {
                    if (listCameraInfo[rowIndex].ID.Equals(""))
                    {
                        break;
                    }

                    // Assigning listCameraInfo[rowIndex].ID directly would not compile for a
                    // struct element, hence the copy, change and write-back.
                    CameraInfo cameraInfo = listCameraInfo[rowIndex];
                    cameraInfo.ID = ( rowIndex + 1 ).ToString();
                    listCameraInfo[rowIndex] = cameraInfo;
                }
                // The configuration is written and archived only after the save-as prompt returns
                // OK.
                if (m_main.saveAs() == DialogResult.OK)
                {
                    m_main.writeCameraConfigWithViewConfig(listCameraInfo);
                    m_main.saveAsZip();
                    // Reloading from what was just written makes the list equal to the stored
                    // copy, so isAlterConfigContents then reports no change.
                    UpdateCameraListFromConfig();
                    UpdateGridViewCameraDataFromList();
                    String addMessage = m_main.dsAileConfig.getMessage("AS003I003");
                    Form_Complete dlg = new Form_Complete(Properties.Resources.CAMERASETTING, addMessage);
                    dlg.ShowDialog();
                    dlg.Dispose();
                }
                else
                {
                    // 保存しなかった場合は設定ファイルの一覧に戻す
                    UpdateCameraListFromConfig();
                    UpdateGridViewCameraDataFromList();
                }
            }
        }

        /// <summary>
        /// Counts entries whose Name is not the empty string; a null Name is counted, since null !=
        /// "" is true.
        /// </summary>
        public int GetValidCameraInfoNumber()
        {
            int validNum = 0;
            for (int i = 0; i < listCameraInfo.Count; i++)
            {
                if (listCameraInfo[i].Name != "")
                {
                    validNum++;
                }
            }

            return validNum;
        }

        /// <summary>
        /// Each name goes to the index of its entry; slots without a name keep the empty string.
        /// </summary>
        public String[] GetVCameraName()
        {
            String[] vCameraName = new String[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            for(int i = 0;i< listCameraInfo.Count;i++)
            {
                if (listCameraInfo[i].Name != "")
                {
                    vCameraName[i] = listCameraInfo[i].Name;
                }
            }

            return vCameraName;
        }
        #endregion

        #region 内部メソッド

        /// <summary>
        /// Rows are added first and the two button columns are appended to them, giving six
        /// columns: number, name, model, IP, Entry and Delete. The widths below are set by those
        /// indices.
        /// </summary>
        private void initializeCameraGridView()
        {
            DataGridView dataGridView = dataGridViewCamera;
            dataGridView.Rows.Add(getMaxCameraNumber());

            btnEntryCol = new DataGridViewDisableButtonColumn();
            btnEntryCol.Name = "Entry";
            btnEntryCol.HeaderText = "登録/設定";
            dataGridViewCamera.Columns.Add(btnEntryCol);

            btnDeleteCol = new DataGridViewDisableButtonColumn();
            btnDeleteCol.Name = "Delete";
            btnDeleteCol.HeaderText = "登録削除";
            dataGridViewCamera.Columns.Add(btnDeleteCol);

            btnEntryCells = new DataGridViewDisableButtonCell[getMaxCameraNumber()];
            btnDeleteCells = new DataGridViewDisableButtonCell[getMaxCameraNumber()];
            for (int i = 0; i < btnEntryCells.Length; i++)
            {
                // The casts hold because DataGridViewDisableButtonColumn's template is a
                // DataGridViewDisableButtonCell. Every button starts disabled until
                // UpdateGridViewCameraDataFromList enables it.
                btnEntryCells[i] = (DataGridViewDisableButtonCell)dataGridView.Rows[i].Cells["Entry"];
                dataGridView.Rows[i].Cells["Entry"].Value = "登録";
                btnEntryCells[i].Enabled = false;
                
                btnDeleteCells[i] = (DataGridViewDisableButtonCell)dataGridView.Rows[i].Cells["Delete"];
                dataGridView.Rows[i].Cells["Delete"].Value = "登録削除";
                btnDeleteCells[i].Enabled = false;
            }
            // Sorting is turned off so that row order keeps matching list order.
            dataGridView.AutoGenerateColumns = false;
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToResizeColumns = false;
            dataGridView.AllowUserToResizeRows = false;
            dataGridView.Columns[0].Width = 37;
            dataGridView.Columns[1].Width = 140;
            dataGridView.Columns[2].Width = 170;
            dataGridView.Columns[3].Width = 140;
            dataGridView.Columns[4].Width = 90;
            dataGridView.Columns[5].Width = 90;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                dataGridView.Rows[i].Height = 26;
                dataGridView[0, i].Value = (i + 1);
                dataGridView[0, i].Style.Font = new Font(dataGridView.Font, dataGridView.Font.Style | FontStyle.Bold);
                dataGridView[0, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Fills the list with one blank entry per CameraMaxNumber_Model16 from settings, so the
        /// grid can be painted before any configuration is read; painting skips the blank entries.
        /// </summary>
        private void initializeCameraConfigData()
        {
            listCameraInfo = new List<CameraInfo>();
            for (int i = 0; i < Properties.Settings.Default.CameraMaxNumber_Model16; i++)
            {
                listCameraInfo.Add(new CameraInfo("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
            }
        }

        /// <summary>
        /// readCameraConfig gets the list by ref and may replace it; without m_main the list is
        /// left as it is.
        /// </summary>
        private void UpdateCameraListFromConfig()
        {
            if (m_main != null)
            {
                m_main.readCameraConfig(ref listCameraInfo);
            }
        }

        /// <summary>
        /// Does nothing until an enabled Entry click has set selectRow.
        /// </summary>
        private void setCameraInfo(String cameraname, String cameramodel ,String IP)
        {
            if (selectRow != -1)
            {
                dataGridViewCamera[1, selectRow].Value = cameraname;
                dataGridViewCamera[2, selectRow].Value = cameramodel;
                dataGridViewCamera[3, selectRow].Value = IP;

            }
        }

        void confirmOKEvent()
        {

        }

        void confirmCancelEvent()        {

        }
        #endregion

        #region オーバーライドメソッド
        /// <summary>
        /// Runs on entering the screen: the list is reloaded before it is repainted, so the grid
        /// shows the stored configuration.
        /// </summary>
        public override void MoveInThisView()
        {
            UpdateCameraListFromConfig();
            UpdateGridViewCameraDataFromList();
        }

        /// <summary>
        /// Returns false when the user cancels; otherwise it returns configureStore's result.
        /// </summary>
        public override bool inputValidate()
        {
            //入力データの検査
            bool rc = false;
            String caption = Properties.Resources.CAMERASETTING;
            string[] dispMsgs = new string[1];
            dispMsgs[0] = m_main.dsAileConfig.getMessage("AS001I004");
            Form_Confirmation dlg = new Form_Confirmation(caption, dispMsgs);
            dlg.btnOKEvent += confirmOKEvent;
            dlg.btnCancelEvent += confirmCancelEvent;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                rc = configureStore();
            }

            dlg.Dispose();
            return rc;
        }

        /// <summary>
        /// Returns true whichever way the save-as prompt ends; the write and archive happen only on
        /// OK.
        /// </summary>
        public override bool configureStore()
        {
            bool rc = false;
            rc = true;
            if (m_main.saveAs() == DialogResult.OK)
            {
                m_main.writeCameraConfigWithViewConfig(listCameraInfo);
                m_main.saveAsZip();
            }
            return rc;
        }

        /// <summary>
        /// Returns true when the base check does. It also returns true when a fresh read differs
        /// from listCameraInfo in count or in any entry.
        /// </summary>
        public override bool isAlterConfigContents(object ctrl)
        {
            bool rc = false;
            bool unmatch = false;

            if (base.alterCancelConfirm(ctrl))
            {
                return true;
            }

            List<CameraInfo> cameraInfoList = new List<CameraInfo>();
            m_main.readCameraConfig(ref cameraInfoList);
            if (cameraInfoList.Count != listCameraInfo.Count)
            {
                unmatch = true;
            }

            if (!unmatch)
            {
                for (int i = 0; i < listCameraInfo.Count; i++)
                {
                    // Struct Equals compares every field by value, so a change to any string
                    // counts, even one the grid never shows.
                    if (!listCameraInfo[i].Equals(cameraInfoList[i]))
                    {
                        unmatch = true;
                        break;
                    }
                }
            }

            if (unmatch)
            {
                rc = true;
            }

            return rc;
        }

        /// <summary>
        /// Returns true to allow leaving: at once if the base allows it or if nothing changed. When
        /// something changed, it returns the user's choice in the confirmation.
        /// </summary>
        public override bool alterCancelConfirm(object ctrl)
        {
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
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    rc = true;
                }
                else
                {
                    rc = false;
                }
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSaveConfigure = new System.Windows.Forms.Button();
            this.dataGridViewCamera = new System.Windows.Forms.DataGridView();
            this.HeaderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaderCamera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaderModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaderIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCamera)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSaveConfigure
            // 
            this.btnSaveConfigure.Location = new System.Drawing.Point(299, 476);
            this.btnSaveConfigure.Name = "btnSaveConfigure";
            this.btnSaveConfigure.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfigure.TabIndex = 12;
            this.btnSaveConfigure.Text = "設定保存";
            this.btnSaveConfigure.UseVisualStyleBackColor = true;
            this.btnSaveConfigure.Visible = false;
            // 
            // dataGridViewCamera
            // 
            this.dataGridViewCamera.AllowUserToAddRows = false;
            this.dataGridViewCamera.AllowUserToDeleteRows = false;
            this.dataGridViewCamera.AllowUserToResizeRows = false;
            this.dataGridViewCamera.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dataGridViewCamera.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCamera.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewCamera.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCamera.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HeaderNo,
            this.HeaderCamera,
            this.HeaderModel,
            this.HeaderIPAddress});
            this.dataGridViewCamera.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewCamera.Location = new System.Drawing.Point(1, 0);
            this.dataGridViewCamera.Name = "dataGridViewCamera";
            this.dataGridViewCamera.ReadOnly = true;
            this.dataGridViewCamera.RowHeadersVisible = false;
            this.dataGridViewCamera.RowHeadersWidth = 50;
            this.dataGridViewCamera.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewCamera.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewCamera.RowTemplate.Height = 21;
            this.dataGridViewCamera.Size = new System.Drawing.Size(678, 467);
            this.dataGridViewCamera.TabIndex = 11;
            this.dataGridViewCamera.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCamera_CellContentClick);
            // 
            // HeaderNo
            // 
            this.HeaderNo.HeaderText = "番号";
            this.HeaderNo.Name = "HeaderNo";
            this.HeaderNo.ReadOnly = true;
            // 
            // HeaderCamera
            // 
            this.HeaderCamera.HeaderText = "カメラ名";
            this.HeaderCamera.Name = "HeaderCamera";
            this.HeaderCamera.ReadOnly = true;
            // 
            // HeaderModel
            // 
            this.HeaderModel.HeaderText = "機種名";
            this.HeaderModel.Name = "HeaderModel";
            this.HeaderModel.ReadOnly = true;
            // 
            // HeaderIPAddress
            // 
            this.HeaderIPAddress.HeaderText = "IPアドレス";
            this.HeaderIPAddress.Name = "HeaderIPAddress";
            this.HeaderIPAddress.ReadOnly = true;
            // 
            // CameraSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSaveConfigure);
            this.Controls.Add(this.dataGridViewCamera);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CameraSettingControl";
            this.Size = new System.Drawing.Size(678, 509);
            this.Load += new System.EventHandler(this.CameraSettingControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCamera)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
