/*
 * Implements a user control for assigning a display position to each of up to 16 cameras. Each row
 * has a number label, a name label, a hidden MAC label and a combo box, and every method finds
 * these controls by building their names ("cmbViewerPosition3" and so on) and looking them up in
 * Controls. The expected call order is: initControls resets all rows and shows only as many as the
 * model allows; setComboBoxInitItem fills the combo boxes; setControlDataFromConfig writes camera
 * names and MACs and restores saved positions. Afterwards getViewerCameraInfo reads the
 * assignments back, and hasSameViewPosition colours rows that share a position. modelKind and
 * doValueCheck are shared state that steer how many rows are processed and whether duplicate
 * checking runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VelbeNia
{
    public partial class ViewerSettingControl : UserControl
    {
        /// <summary>
        /// Gates hasSameViewPosition. While this is false (the default), the check returns false
        /// and leaves the row colours unchanged.
        /// </summary>
        private bool doValueCheck;
        public bool DoValueCheck
        {
            get { return doValueCheck; }
            set { doValueCheck = value; }
        }

        /// <summary>
        /// Replaced by initControls. setControlDataFromConfig, getViewerCameraInfo and
        /// hasSameViewPosition use it to decide how many rows to process.
        /// </summary>
        private string modelKind = Properties.Settings.Default.WellatiaModel_16;

        public ViewerSettingControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every combo box is wired to this handler in the designer. Selections made in code, such
        /// as in setComboBoxInitItem and setControlDataFromConfig, also trigger it, so rows are
        /// recoloured on each change while doValueCheck is true. The returned flag is discarded
        /// here.
        /// </summary>
        private void cmbViewerPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            hasSameViewPosition();
        }
        public void initControls(string aileModelKind){
            modelKind = aileModelKind;
            int maxCamera = getMaxCameraNumber(aileModelKind);
            // The loop runs to the 16-camera count rather than maxCamera, so rows beyond a smaller
            // model are still cleared and then hidden instead of keeping stale names.
            for (int num = 1; num <= Properties.Settings.Default.CameraMaxNumber_Model16; num++)
            {
                string lblCameraNoNumber = string.Format("lblCameraNo{0}", num.ToString());
                string lblCameraNameNumber = string.Format("lblCameraName{0}", num.ToString());
                string lblCameraMacNumber = string.Format("lblCameraMac{0}", num.ToString());
                string cmbViewerPositionNumber = string.Format("cmbViewerPosition{0}", num.ToString());
                ((Label)this.Controls[lblCameraNoNumber]).Text = num.ToString();
                ((Label)this.Controls[lblCameraNameNumber]).Text = "";
                ((Label)this.Controls[lblCameraNameNumber]).BackColor = Color.FromArgb(255,224,192);
                ((Label)this.Controls[lblCameraNameNumber]).ForeColor = Color.Black;

                ((Label)this.Controls[lblCameraMacNumber]).Text = "";
                ((ComboBox)this.Controls[cmbViewerPositionNumber]).Items.Clear();
                //ネットワーク接続中にモデル切り替えると最初の表示状態でおかしくなる対策
                ((ComboBox)this.Controls[cmbViewerPositionNumber]).Enabled = false;

                // For example, if the 12-camera model allows 12, rows 13 to 16 are hidden. The MAC
                // labels are never made visible here; they only hold data.
                if (num > maxCamera)
                {
                    this.Controls[lblCameraNoNumber].Visible = false;
                    this.Controls[lblCameraNameNumber].Visible = false;
                    this.Controls[cmbViewerPositionNumber].Visible = false;
                }
                else
                {
                    this.Controls[lblCameraNoNumber].Visible = true;
                    this.Controls[lblCameraNameNumber].Visible = true;
                    this.Controls[cmbViewerPositionNumber].Visible = true;
                }
            }
        }
        /// <summary>
        /// コンボボックスの設定
        /// </summary>
        /// <param name="aileModelKind"></param>
        public void setComboBoxInitItem(string aileModelKind)
        {
            // Items are appended without being cleared first, so this relies on initControls
            // having emptied each combo box beforehand; otherwise the entries would be duplicated.
            int maxCamera = getMaxCameraNumber(aileModelKind);
            for (int num = 1; num <= maxCamera; num++)
            {
                string cmbViewerPositionNumber = string.Format("cmbViewerPosition{0}", num.ToString());
                ComboBox cmbViewerPosition = (ComboBox)this.Controls[cmbViewerPositionNumber];
                // The default entry's Value is an empty string. getViewerCameraInfo and
                // hasSameViewPosition use that empty string to mean "no position chosen".
                cmbViewerPosition.Items.Add(new System.Collections.DictionaryEntry(Properties.Settings.Default.DefaultCameraViewPosition, ""));
                for (int i = 0; i < maxCamera; i++)
                {
                    // Key is the 1-based text shown to the user, and Value is the 0-based
                    // position. With 12 cameras, the keys run "1".."12" and the values run
                    // "0".."11".
                    cmbViewerPosition.Items.Add(new System.Collections.DictionaryEntry((i + 1).ToString(), i.ToString()));
                }
                cmbViewerPosition.DisplayMember = "Key";
                cmbViewerPosition.ValueMember = "Value";
                // DictionaryEntry is a struct, so this newly built entry matches the stored item
                // by comparing Key and Value. This is why a fresh instance can be used to select
                // an existing item. The box then stays disabled until setControlDataFromConfig
                // enables it.
                cmbViewerPosition.SelectedItem = new System.Collections.DictionaryEntry(Properties.Settings.Default.DefaultCameraViewPosition, "");
                cmbViewerPosition.Enabled = false;
            }
        }

        /// <summary>
        /// コントロールへデータの設定
        /// </summary>
        /// <param name="data"></param>
        /// <param name="cameraConfig"></param>
        public void setControlDataFromConfig(List<ViewerCameraInfo> data, List<CameraInfo> cameraConfig)
        {
            int maxCamera = getMaxCameraNumber(modelKind);
            // Rows are filled by position: cameraConfig[i] goes to row i+1. Only rows with a
            // config entry get their combo box enabled.
            for (int i = 0; i < cameraConfig.Count; i++)
            {
                string lblCameraNameNumber = string.Format("lblCameraName{0}", (i + 1).ToString());
                string lblCameraMacNumber = string.Format("lblCameraMac{0}", (i + 1).ToString());
                string cmbViewerPositionNumber = string.Format("cmbViewerPosition{0}", (i + 1).ToString());
                ComboBox cmbViewerPosition = (ComboBox)this.Controls[cmbViewerPositionNumber];
                Label lblCameraName = (Label)this.Controls[lblCameraNameNumber];
                Label lblCameraMac = (Label)this.Controls[lblCameraMacNumber];
                lblCameraName.Text = cameraConfig[i].Name;
                lblCameraMac.Text = cameraConfig[i].Mac;
                cmbViewerPosition.Enabled = true;
            }
            if (data.Count != 0)
            {
                // Each saved entry is matched to a row by a non-empty MAC. Entries whose MAC
                // matches no row are skipped silently.
                for (int i = 0; i < data.Count; i++)
                {
                    for (int num = 0; num < maxCamera; num++)
                    {
                        string lblCameraMacNumber = string.Format("lblCameraMac{0}", (num + 1).ToString());
                        Label lblCameraMac = (Label)this.Controls[lblCameraMacNumber];

                        //ネットワーク接続中にモデル切り替えると最初の表示状態でおかしくなる対策
                        if (!lblCameraMac.Text.Equals("") && lblCameraMac.Text.Equals(data[i].cameraMac))
                        {
                            ViewerCameraInfo viewerInfo = data[i];
                            string cmbViewerPositionNumber = string.Format("cmbViewerPosition{0}", (num + 1).ToString());
                            ComboBox cmbViewerPosition = (ComboBox)this.Controls[cmbViewerPositionNumber];

                            //表示順番がDefaultのとき、現状Dで動作しているので情報を渡すようにする
                            string viewerNo;
                            string attViewerNo;
                            if (viewerInfo.viewerNo.Equals(""))
                            {
                                viewerNo = Properties.Settings.Default.DefaultCameraViewPosition;
                                attViewerNo = "";
                            }
                            else
                            {
                                // The saved number is 0-based, so it is shifted back up for the
                                // Key. For example, viewerNo "3" builds the entry ("4", "3"),
                                // which matches the item added for position 4.
                                viewerNo = (int.Parse(viewerInfo.viewerNo) + 1).ToString();
                                attViewerNo = int.Parse(viewerInfo.viewerNo).ToString();
                            }
                            cmbViewerPosition.SelectedItem = new System.Collections.DictionaryEntry(viewerNo, attViewerNo);

                        }
                    }
                }
            }
        }
        /// <summary>
        /// 表示順にあったカメラ情報を返す
        /// </summary>
        /// <param name="viewerNo"></param>
        /// <returns></returns>
        public ViewerCameraInfo getViewerCameraInfo(int viewerNo)
        {
            ComboBox cmbViewerPosition = null;
            string value = "";
            string mac = "";
            int findNo = -1;
            // The search is 0-based: it returns the first row, in row order, whose selected Value
            // equals viewerNo. Rows left on the default entry never match.
            for (int num = 0; num < getMaxCameraNumber(modelKind); num++)
            {
                string cmbViewerPositionNumber = string.Format("cmbViewerPosition{0}", (num + 1).ToString());
                cmbViewerPosition = (ComboBox)this.Controls[cmbViewerPositionNumber];
                System.Collections.DictionaryEntry item = (System.Collections.DictionaryEntry)cmbViewerPosition.SelectedItem;
                value = item.Value.ToString();
                if (!value.Equals("") && int.Parse(value) == viewerNo)
                {
                    findNo = num;
                    break;
                }
            }
            // If no row holds this position, mac stays empty. A row with a name but no MAC gets a
            // MAC from macAddressGenerator. A row with neither name nor MAC also yields an empty
            // MAC.
            if (findNo != -1)
            {
                string lblCameraNameNumber = string.Format("lblCameraName{0}", (findNo + 1).ToString());
                string lblCameraMacNumber = string.Format("lblCameraMac{0}", (findNo + 1).ToString());
                Label lblCameraName = (Label)this.Controls[lblCameraNameNumber];
                Label lblCameraMac = (Label)this.Controls[lblCameraMacNumber];

                if (lblCameraMac.Text.Equals(""))
                {
                    if (!lblCameraName.Text.Equals(""))
                    {
                        mac = macAddressGenerator.GenerateMacAddress();
                    }
                }
                else
                {
                    mac = lblCameraMac.Text;
                }
            }

            // The returned viewerNo is always the requested number, whether or not a row was
            // found.
            return new ViewerCameraInfo(viewerNo.ToString(), mac);
        }
        /// <summary>
        /// 同じ表示順があるかどうか
        /// この段階では0スタート
        /// </summary>
        /// <returns></returns>
        public bool hasSameViewPosition()
        {
            bool hasSame = false;

            //少し消費するので、あんまりコストのかからないところでチェックするようにする
            if (doValueCheck)
            {
                int maxCamera = getMaxCameraNumber(modelKind);

                // counter[n] ends up as the number of other rows sharing row n+1's chosen
                // position. Rows on the default entry keep a count of 0.
                int[] counter = new int[maxCamera];
                for (int i = 0; i < maxCamera; i++)
                {
                    counter[i] = 0;
                }
                for (int num = 0; num < maxCamera; num++)
                {
                    string cmbViewerPositionNumber1 = string.Format("cmbViewerPosition{0}", (num + 1).ToString());
                    ComboBox cmbViewerPosition1 = (ComboBox)this.Controls[cmbViewerPositionNumber1];
                    System.Collections.DictionaryEntry value1 = (System.Collections.DictionaryEntry)cmbViewerPosition1.SelectedItem;
                    if (!value1.Value.ToString().Equals(""))
                    {
                        for (int i = 0; i < maxCamera; i++)
                        {
                            if (num != i)
                            {
                                string cmbViewerPositionNumber2 = string.Format("cmbViewerPosition{0}", (i + 1).ToString());
                                ComboBox cmbViewerPosition2 = (ComboBox)this.Controls[cmbViewerPositionNumber2];
                                System.Collections.DictionaryEntry value2 = (System.Collections.DictionaryEntry)cmbViewerPosition2.SelectedItem;
                                // For example, if rows 2 and 5 both select Value "3", then
                                // counter[1] and counter[4] each become 1 and both rows are
                                // flagged. A third row with "3" would raise each of the three
                                // counts to 2.
                                if (value1.Value.ToString().Equals(value2.Value.ToString()))
                                {
                                    counter[num]++;
                                }
                            }
                        }
                    }
                }
                // This pass recolours every visible row. Rows with duplicates become red with
                // white text. All other rows return to the same peach and black colours that
                // initControls sets.
                for (int num = 1; num <= maxCamera; num++)
                {
                    string cmbViewerPositionNumber = string.Format("cmbViewerPosition{0}", (num).ToString());
                    string lblCameraNameNumber = string.Format("lblCameraName{0}", (num).ToString());
                    ComboBox cmbViewerPosition = (ComboBox)this.Controls[cmbViewerPositionNumber];
                    Label lblCameraName = (Label)this.Controls[lblCameraNameNumber];
                    if (counter[num - 1] != 0)
                    {
                        lblCameraName.BackColor = Color.Red;
                        lblCameraName.ForeColor = Color.White;
                        hasSame = true;
                    }
                    else
                    {
                        lblCameraName.BackColor = Color.FromArgb(255, 224, 192);
                        lblCameraName.ForeColor = Color.Black;
                    }
                }
            }
            return hasSame;
        }
        /// <summary>
        /// Only the 12-camera model setting yields the smaller count. Any other string, including
        /// an unrecognised one, falls through to the 16-camera count.
        /// </summary>
        private int getMaxCameraNumber(string aileModelKind)
        {
            if (aileModelKind.Equals(Properties.Settings.Default.WellatiaModel_12))
            {
                return Properties.Settings.Default.CameraMaxNumber_Model12;
            }
            return Properties.Settings.Default.CameraMaxNumber_Model16;
        }
    }
}
