/*
 * Loads a fixed set of XML configuration files into one shared dsSettings dataset when it is
 * constructed, then answers lookups against that dataset's tables. The constructor builds each
 * file path from the application data directory plus a body, camera or viewer subdirectory, fills
 * each named table with ReadXml, and then loads the viewer split and viewer default tables chosen
 * by the model kind. After that, the getters filter or sort the in-memory tables with
 * DataTable.Select and return rows, lists or single values. Per-camera settings work differently:
 * getCameraModelSetting clears and reloads one shared table from a maker/model file on each call,
 * so its rows reflect only the latest call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;

namespace VelbeNia
{
    /// <summary>
    /// タイトル：dataSetControl
    /// クラス名：dataSetControl
    /// 新規作成日：2015/5/15
    /// 概要：設定用Config ファイルのLoad、参照を制御するラッパークラス
    /// </summary>
    public class dataSetControl
    {
        /// <summary>
        /// Single dataset that holds every table used here. Every getter reads from it, and the two
        /// import methods and getCameraModelSetting also write into it after construction.
        /// </summary>
        private dsSettings dsAileSettings;

        public dataSetControl(string modelKind)
        {
            // The dataset must exist before any ReadXml below, because each call targets one of
            // its tables by name. A name that is not in the dataset makes Tables[...] return null,
            // and the ReadXml call on it then fails.
            this.dsAileSettings = new dsSettings();

            // メッセージ
            string messageFilePath = getMessageFilePath(Properties.Settings.Default.MessageFile);
            string messageFilTitlePath = getMessageFilePath(Properties.Settings.Default.MessageTitleFile);

            //設定系の設定データファイル
            string audioSettingConfig = getBodyConfigDataFilePath(Properties.Settings.Default.AudioSettingConfig);
            string powerMenuConfig = getBodyConfigDataFilePath(Properties.Settings.Default.PowerMenuConfig);
            string cameraTimeAdjustConfig = getBodyConfigDataFilePath(Properties.Settings.Default.CameraTimeAdjConfig);
            string bodyDefaultSettingConfig = getBodyConfigDataFilePath(Properties.Settings.Default.BodyDefaultSetting);

            //カメラ設定系の設定データファイル
            string deliveryFormatConfig = getCameraConfigDataFilePath(Properties.Settings.Default.DeliveryFormatConfig);
            string resolutionConfig = getCameraConfigDataFilePath(Properties.Settings.Default.ResolutionConfig);
            string frameRateConfig = getCameraConfigDataFilePath(Properties.Settings.Default.FrameRateConfig);
            string rotationConfig = getCameraConfigDataFilePath(Properties.Settings.Default.RotationConfig);
            string overlayConfig = getCameraConfigDataFilePath(Properties.Settings.Default.OverlayConfig);
            string channelConfig = getCameraConfigDataFilePath(Properties.Settings.Default.ChannelConfig);
            string supportMakerConfig = getCameraConfigDataFilePath(Properties.Settings.Default.SupportMakerConfig);
            string supportCameraModelConfig = getCameraConfigDataFilePath(Properties.Settings.Default.SupportCameraModelConfig);

            // ビューア系の設定データファイル
            string viewerSequenceItemConfig = getViewerConfigDataFilePath(Properties.Settings.Default.SequenceItemConfig);
            string viewerShowInfoConfig = getViewerConfigDataFilePath(Properties.Settings.Default.ViewerShowInfoConfig);
            string viewerSequenceModeConfig = getViewerConfigDataFilePath(Properties.Settings.Default.SequenceModeConfig);

            // メッセージデータ
            this.dsAileSettings.Tables["AileSettingWinAppMessageTitle"].ReadXml(messageFilTitlePath);
            this.dsAileSettings.Tables["AileSettingWinAppMessage"].ReadXml(messageFilePath);

            // 設定系
            this.dsAileSettings.Tables["AudioSettings"].ReadXml(audioSettingConfig);
            this.dsAileSettings.Tables["PowerMenuSettings"].ReadXml(powerMenuConfig);
            this.dsAileSettings.Tables["CameraTimeAdjustSettings"].ReadXml(cameraTimeAdjustConfig);
            this.dsAileSettings.Tables["BodyDefaultSetting"].ReadXml(bodyDefaultSettingConfig);

            // カメラ設定系
            this.dsAileSettings.Tables["DeliveryFormat"].ReadXml(deliveryFormatConfig);
            this.dsAileSettings.Tables["Resolution"].ReadXml(resolutionConfig);
            this.dsAileSettings.Tables["FrameRate"].ReadXml(frameRateConfig);
            this.dsAileSettings.Tables["Rotation"].ReadXml(rotationConfig);
            this.dsAileSettings.Tables["Overlay"].ReadXml(overlayConfig);
            this.dsAileSettings.Tables["Channel"].ReadXml(channelConfig);
            this.dsAileSettings.Tables["SupportMaker"].ReadXml(supportMakerConfig);
            this.dsAileSettings.Tables["SupportCameraModel"].ReadXml(supportCameraModelConfig);

            // ビューア設定系
            this.dsAileSettings.Tables["SequenceItem"].ReadXml(viewerSequenceItemConfig);
            this.dsAileSettings.Tables["ViewerShowInfo"].ReadXml(viewerShowInfoConfig);
            this.dsAileSettings.Tables["SequenceMode"].ReadXml(viewerSequenceModeConfig);

            //モデル毎によるデータを分割データのインポートを行う
            importViewerSplitSetting(modelKind);

            //モデル毎によるデータを表示のデフォルトデータのインポートを行う
            importViewerDefaultSetting(modelKind);
        }

        /// <summary>
        /// モデル毎によるデータを分割データのインポートを行う
        /// </summary>
        /// <param name="modelKind">モデルの種類</param>
        public void importViewerSplitSetting(string modelKind)
        {
            string settingFilePath = string.Empty;
            // Only the two configured model kinds are recognized. Any other value, including one
            // that differs only in letter case, falls through to the 16 model file. modelKind must
            // not be null, because Equals is called on it.
            if (modelKind.Equals(Properties.Settings.Default.WellatiaModel_16))
            {
                settingFilePath = getViewerConfigDataFilePath(Properties.Settings.Default.ViewerSplitConfig_Model16);
            }
            else if (modelKind.Equals(Properties.Settings.Default.WellatiaModel_12))
            {
                settingFilePath = getViewerConfigDataFilePath(Properties.Settings.Default.ViewerSplitConfig_Model12);
            }
            else
            {
                // デフォルトはモデル１６にしておく
                settingFilePath = getViewerConfigDataFilePath(Properties.Settings.Default.ViewerSplitConfig_Model16);
            }

            // ReadXml adds the file's rows to the table without removing rows already there, so a
            // later call with another model kind loads on top of the rows from construction.
            this.dsAileSettings.Tables["ViewerSplit"].ReadXml(settingFilePath);
        }

        /// <summary>
        /// モデル毎によるデータを表示のデフォルトデータのインポートを行う
        /// </summary>
        /// <param name="modelKind">モデルの種類</param>
        public void importViewerDefaultSetting(string modelKind)
        {
            string settingFilePath = string.Empty;
            // Same three-way choice as importViewerSplitSetting: 16 model, 12 model, or the 16
            // model file for anything else.
            if (modelKind.Equals(Properties.Settings.Default.WellatiaModel_16))
            {
                settingFilePath = getViewerConfigDataFilePath(Properties.Settings.Default.ViewerSettingDefault_Model16);
            }
            else if (modelKind.Equals(Properties.Settings.Default.WellatiaModel_12))
            {
                settingFilePath = getViewerConfigDataFilePath(Properties.Settings.Default.ViewerSettingDefault_Model12);
            }
            else
            {
                // デフォルトはモデル１６にしておく
                settingFilePath = getViewerConfigDataFilePath(Properties.Settings.Default.ViewerSettingDefault_Model16);
            }

            // As with ViewerSplit, the table is not cleared first, so repeated calls accumulate
            // rows from each file read.
            this.dsAileSettings.Tables["ViewerSettingDefault"].ReadXml(settingFilePath);
        }

        /// <summary>
        /// メッセージタイトルを返却する
        /// </summary>
        /// <param name="titleID">タイトルID</param>
        /// <returns>タイトル文字列</returns>
        public string getMessageTitle(string titleID)
        {
            // Select returns every row whose TitleID equals the given text, with the text placed
            // between single quotes as a string literal. Only the first match is used.
            dsSettings.AileSettingWinAppMessageTitleRow[] titleMessage = (dsSettings.AileSettingWinAppMessageTitleRow[])
                        this.dsAileSettings.Tables["AileSettingWinAppMessageTitle"].Select("TitleID = '" + titleID + "'");

            // At least one row must match; with no match, indexing [0] throws
            // IndexOutOfRangeException, so callers must pass an ID present in the title file.
            return titleMessage[0]["Title"].ToString();
        }

        /// <summary>
        /// メッセージを返却する
        /// </summary>
        /// <param name="messageID">メッセージID</param>
        /// <returns>メッセージ</returns>
        public string getMessage(string messageID)
        {
            dsSettings.AileSettingWinAppMessageRow[] titleMessage = (dsSettings.AileSettingWinAppMessageRow[])
                        this.dsAileSettings.Tables["AileSettingWinAppMessage"].Select("MessageID = '" + messageID + "'");

            // The message file stores line breaks as the two characters backslash and n. For
            // example, the stored text A\nB comes back as A, a newline, then B. An unknown
            // MessageID throws at [0], as in getMessageTitle.
            return titleMessage[0]["Message"].ToString().Replace(@"\n", Environment.NewLine);
        }

        /// <summary>
        /// 設定用の H264リフレッシュ時間設定データを返却する
        /// </summary>
        /// <returns>H264リフレッシュ時間の設定項目をDataRowの配列で返却する。</returns>
        public dsSettings.H264RefreshTimeSettingsRow[] getRefreshTimeSettingItems()
        {
            // An empty filter selects all rows, and the second argument sorts them ascending by
            // ShowIndex, so callers get them in display order.
            dsSettings.H264RefreshTimeSettingsRow[] items = (dsSettings.H264RefreshTimeSettingsRow[])this.dsAileSettings.Tables["H264RefreshTimeSettings"].Select("", "ShowIndex");
            return items;
        }

        /// <summary>
        /// 設定用の 日時調整設定データを返却する
        /// </summary>
        /// <returns>日時調整の設定項目をDataRowの配列で返却する。</returns>
        public dsSettings.CameraTimeAdjustSettingsRow[] getCameraTimeAdjustSettingItems()
        {
            // Same pattern as the refresh time items: all rows, ascending by ShowIndex.
            dsSettings.CameraTimeAdjustSettingsRow[] items = (dsSettings.CameraTimeAdjustSettingsRow[])this.dsAileSettings.Tables["CameraTimeAdjustSettings"].Select("", "ShowIndex");
            return items;
        }

        /// <summary>
        /// 設定用の Audio設定データを返却する
        /// </summary>
        /// <returns>Audioの設定項目をDataRowの配列で返却する。</returns>
        public dsSettings.AudioSettingsRow[] getAudioSettingItems()
        {
            // No sort expression is given, so rows come back in the table's own order, which
            // follows the order in which ReadXml added them.
            dsSettings.AudioSettingsRow[] items = (dsSettings.AudioSettingsRow[])this.dsAileSettings.Tables["AudioSettings"].Select();
            return items;
        }

        /// <summary>
        /// PowerMenu設定用の 真メニュー設定データを返却する
        /// </summary>
        /// <returns>PowerMenuの設定項目をDataRowの配列で返却する。</returns>
        public dsSettings.PowerMenuSettingsRow[] getPowerButtonSettingItems()
        {
            dsSettings.PowerMenuSettingsRow[] items = (dsSettings.PowerMenuSettingsRow[])this.dsAileSettings.Tables["PowerMenuSettings"].Select();
            return items;
        }

        /// <summary>
        /// 本体のデフォルト設定を返却する
        /// </summary>
        /// <returns>本体のデフォルト設定項目をDataRowの配列で返却する。</returns>
        public dsSettings.BodyDefaultSettingRow[] getBodySettingDefaultItems()
        {
            dsSettings.BodyDefaultSettingRow[] items = (dsSettings.BodyDefaultSettingRow[])this.dsAileSettings.Tables["BodyDefaultSetting"].Select();
            return items;
        }

        /// <summary>
        /// 本体のデフォルト設定を名前のみでひとつ返却する
        /// </summary>
        /// <param name="itemKey"></param>
        /// <returns></returns>
        public dsSettings.BodyDefaultSettingRow getBodySettingDefaultItems(string itemKey)
        {
            // Looks up one default by its Name column. The first match is returned, and a Name
            // with no row throws at items[0].
            dsSettings.BodyDefaultSettingRow[] items = (dsSettings.BodyDefaultSettingRow[])this.dsAileSettings.Tables["BodyDefaultSetting"].Select("Name = '" + itemKey + "'");

            return items[0];
        }

        /// <summary>
        /// 分割名をした情報を返却する
        /// </summary>
        /// <returns>分割名前をした情報</returns>
        public dsSettings.ViewerSplitRow[] getViewerSplitItems()
        {
            // Rows are ordered by ViewerIndex and come from whichever split file the model kind
            // selected at construction.
            dsSettings.ViewerSplitRow[] items = (dsSettings.ViewerSplitRow[])this.dsAileSettings.Tables["ViewerSplit"].Select("", "ViewerIndex");
            return items;
        }

        /// <summary>
        /// 表示情報（左手側に並ぶ一覧）の情報を返却する
        /// </summary>
        /// <returns>表示情報</returns>
        public dsSettings.SequenceItemRow[] getSequenceItems()
        {
            // Unsorted; the sequence rows keep the order in which they were read from the viewer
            // config file.
            dsSettings.SequenceItemRow[] items = (dsSettings.SequenceItemRow[])this.dsAileSettings.Tables["SequenceItem"].Select();
            return items;
        }

        /// <summary>
        /// ビューアーの表示情報を返却する
        /// </summary>
        /// <returns>表示情報</returns>
        public dsSettings.ViewerShowInfoRow[] getViewerShowInfoItems()
        {
            dsSettings.ViewerShowInfoRow[] items = (dsSettings.ViewerShowInfoRow[])this.dsAileSettings.Tables["ViewerShowInfo"].Select();
            return items;
        }

        /// <summary>
        /// SequenceMode の情報を返却する
        /// </summary>
        /// <returns>SequenceMode</returns>
        public dsSettings.SequenceModeRow[] getSequenceModeItems()
        {
            dsSettings.SequenceModeRow[] items = (dsSettings.SequenceModeRow[])this.dsAileSettings.Tables["SequenceMode"].Select();
            return items;
        }

        /// <summary>
        /// SequenceMode を 指定して、１つのみ返却する　
        /// </summary>
        /// <param name="sequenceItemValue">表示対象</param>
        /// <param name="sequence">順番</param>
        /// <returns></returns>
        public dsSettings.SequenceModeRow getSequenceModeItem(int sequenceItemValue, int sequence)
        {

            // Both arguments are ints, so they go into the filter without quotes. For example, 2
            // and 1 give "SequenceItemValue = 2 and Sequence = 1". The empty sort string keeps
            // table order, and a pair with no row throws at items[0].
            dsSettings.SequenceModeRow[] items = (dsSettings.SequenceModeRow[])
                        this.dsAileSettings.Tables["SequenceMode"].Select("SequenceItemValue = " + sequenceItemValue + " and Sequence = " + sequence, "");

            return items[0];
        }

        /// <summary>
        /// SequenceMode を Valueで選んで返却する
        /// </summary>
        /// <param name="viewerMode">wellatia 内部で使われているViewer Mode の値</param>
        /// <returns></returns>
        public dsSettings.SequenceModeRow getSequenceItemFromValue(int viewerMode)
        {
            // Finds the SequenceMode row whose Value column equals viewerMode. It takes the first
            // match and throws when none exists.
            dsSettings.SequenceModeRow[] items = (dsSettings.SequenceModeRow[])
                this.dsAileSettings.Tables["SequenceMode"].Select("Value = " + viewerMode, "");

            return items[0];
        }

        /// <summary>
        /// ビューア表示のデフォルトデータを返却する
        /// </summary>
        /// <returns>ビューア表示のデフォルトデータのリスト</returns>
        public dsSettings.ViewerSettingDefaultRow[] getViewerSettingDefaultItems()
        {
            dsSettings.ViewerSettingDefaultRow[] items = (dsSettings.ViewerSettingDefaultRow[])this.dsAileSettings.Tables["ViewerSettingDefault"].Select();
            return items;
        }


        /// <summary>
        /// ビューア表示のデフォルトデータを名前あので返却する
        /// </summary>
        /// <param name="itemKey">名前</param>
        /// <returns>ビューア表示のデフォルトデータ</returns>
        public dsSettings.ViewerSettingDefaultRow getViewerSettingDefaultItems(string itemKey)
        {
            // Same lookup as the BodyDefaultSetting overload, but against the viewer defaults
            // loaded for the current model kind.
            dsSettings.ViewerSettingDefaultRow[] items = (dsSettings.ViewerSettingDefaultRow[])this.dsAileSettings.Tables["ViewerSettingDefault"].Select("Name = '" + itemKey + "'");

            return items[0];
        }

        /// <summary>
        /// サポートメーカー情報を返却する
        /// </summary>
        /// <returns>サポートメーカー情報</returns>
        public dsSettings.SupportMakerRow[] getSupportMakers()
        {
            // All maker rows, ordered by VIndex, the position used for the maker menu.
            dsSettings.SupportMakerRow[] items = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("", "VIndex");
            return items;
        }

        /// <summary>
        /// サポートメーカー情報を返却する
        /// </summary>
        /// <returns></returns>
        public dsSettings.SupportMakerRow getSupportMaker(string vMakerName)
        {
            // Takes the first row with this VMakerName in VIndex order. A name with no row makes
            // [0] throw.
            return (dsSettings.SupportMakerRow)this.dsAileSettings.Tables["SupportMaker"].Select("VMakerName='" + vMakerName + "'", "VIndex")[0];
        }


        /// <summary>
        /// メーカのブランチ番号取得。該当が１件ならそのまま返却する
        /// </summary>
        /// <param name="makerNo"></param>
        /// <param name="vMakerName"></param>
        /// <returns></returns>
        public int getMakerBranchNo(int makerNo, string vMakerName)
        {
            // -1 is the result when no branch can be determined.
            int makerBranchNo = -1;

            dsSettings.SupportMakerRow[] items = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "VIndex");
            // When the maker number has exactly one row, its branch is returned without looking at
            // vMakerName. For example, makerNo 5 with a single row of branch 0 gives 0 for any
            // vMakerName.
            if (items.Length == 1)
            {
                makerBranchNo = items[0].MakerBranchNo;
                return makerBranchNo;
            }
            // With two or more rows, VMakerName picks the branch. For example, rows (VMakerName A,
            // branch 1) and (B, branch 2) with vMakerName B give 2. With zero rows the loop does
            // not run, and the result is -1.
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].VMakerName.Equals(vMakerName))
                {
                    makerBranchNo = items[i].MakerBranchNo;
                    break;
                }
            }
            return makerBranchNo;
        }

        public int getMakerBranchNoFromModelName(int makerNo, string modelName)
        {
            int makerBranchNo = -1;

            // Both the maker number and the exact model name must match. The model name is quoted
            // as a string literal in the filter.
            dsSettings.SupportCameraModelRow[] items = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + makerNo.ToString() + " and ModelName='" + modelName + "'", "");
            // Only a unique match yields a branch. Zero rows and duplicate rows both return -1.
            if (items.Length == 1)
            {
                makerBranchNo = items[0].MakerBranchNo;
                return makerBranchNo;
            }
            return makerBranchNo;
        }

        /// <summary>
        /// そのカメラのメーカ番号が既に存在しているかをチェックする
        /// </summary>
        /// <param name="makerNo"></param>
        /// <returns></returns>
        public bool existMakerNo(int makerNo)
        {
            bool exist = false;

            // Reads all maker rows and compares MakerNo in the loop. The result becomes true at
            // the first hit and stays false for an empty table.
            dsSettings.SupportMakerRow[] items = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("", "VIndex");
            foreach (dsSettings.SupportMakerRow item in items)
            {
                if (item.MakerNo == makerNo)
                {
                    exist = true;
                    break;
                }
            }

            return exist;
        }

        /// <summary>
        /// メーカメニュー用のビューのインデックスを返却する
        /// </summary>
        /// <param name="makerNo"></param>
        /// <returns></returns>
        public int getMakerViewIndex(int makerNo)
        {
            int index = -1;

            dsSettings.SupportMakerRow[] items = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "VIndex");

            // An index is returned only when the maker number maps to exactly one row. A maker
            // with several branches gives -1, and the overload that takes makerBranchNo is needed
            // for it.
            if (items.Length == 1)
            {
                index = items[0].VIndex;
            }

            return index;
        }

        /// <summary>
        /// メーカメニュー用のビューのインデックスを返却する
        /// </summary>
        /// <param name="makerNo"></param>
        /// <param name="makerBranchNo"></param>
        /// <returns></returns>
        public int getMakerViewIndex(int makerNo, int makerBranchNo)
        {
            int index = -1;

            // Maker number and branch together identify one maker entry, so the -1 result signals
            // a pair that is absent or duplicated.
            dsSettings.SupportMakerRow[] items = (dsSettings.SupportMakerRow[])
                this.dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString() +
                    " and MakerBranchNo=" + makerBranchNo.ToString(), "VIndex");

            if (items.Length == 1)
            {
                index = items[0].VIndex;
            }

            return index;
        }




        /// <summary>
        /// 各種自動配信フォーマットを返却する。
        /// </summary>
        /// <returns></returns>
        public dsSettings.DeliveryFormatRow[] getDeliveryFormatRows()
        {
            // Unlike the other camera lists, this one is sorted by its Value column rather than
            // VIndex.
            dsSettings.DeliveryFormatRow[] items = (dsSettings.DeliveryFormatRow[])this.dsAileSettings.Tables["DeliveryFormat"].Select("", "Value");
            return items;
        }

        /// <summary>
        /// 各種画像サイズを返却する
        /// </summary>
        /// <returns></returns>
        public dsSettings.ResolutionRow[] getResolutionRows()
        {
            // Each camera option list is returned in VIndex order, the order used for display.
            dsSettings.ResolutionRow[] items = (dsSettings.ResolutionRow[])this.dsAileSettings.Tables["Resolution"].Select("", "VIndex");
            return items;
        }

        /// <summary>
        /// 各種フレームレートを返却する
        /// </summary>
        /// <returns></returns>
        public dsSettings.FrameRateRow[] getFrameRateRows()
        {
            dsSettings.FrameRateRow[] items = (dsSettings.FrameRateRow[])this.dsAileSettings.Tables["FrameRate"].Select("", "VIndex");
            return items;
        }

        /// <summary>
        /// 各種撮影方向を返却する
        /// </summary>
        /// <returns></returns>
        public dsSettings.RotationRow[] getRotationRows()
        {
            dsSettings.RotationRow[] items = (dsSettings.RotationRow[])this.dsAileSettings.Tables["Rotation"].Select("", "VIndex");
            return items;
        }

        /// <summary>
        /// 各種OSDを返却する
        /// </summary>
        /// <returns></returns>
        public dsSettings.OverlayRow[] getOverlayRows()
        {
            dsSettings.OverlayRow[] items = (dsSettings.OverlayRow[])this.dsAileSettings.Tables["Overlay"].Select("", "VIndex");
            return items;
        }

        /// <summary>
        /// 各チャンネルを返却する
        /// </summary>
        /// <returns></returns>
        public dsSettings.ChannelRow[] getChannelRows()
        {
            dsSettings.ChannelRow[] items = (dsSettings.ChannelRow[])this.dsAileSettings.Tables["Channel"].Select("", "VIndex");
            return items;
        }

        /// <summary>
        /// 各機種の情報を返却する
        /// </summary> 
        /// <param name="MakerNo">メーカー番号</param>
        /// <returns></returns>
        public dsSettings.SupportCameraModelRow[] getSupportModels(int MakerNo)
        {
            // Filters by maker number only, so models from every branch of that maker are
            // included, sorted by ModelName.
            dsSettings.SupportCameraModelRow[] items = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString(), "ModelName");
            return items;
        }

        /// <summary>
        /// 各機種の情報を返却する
        /// </summary> 
        /// <param name="MakerNo">メーカー番号</param>
        /// <param name="MakerBranchNo">ブランチ番号</param>
        /// <returns></returns>
        public dsSettings.SupportCameraModelRow[] getSupportModels(int MakerNo, int MakerBranchNo)
        {
            // Restricts the models to one maker branch; the result is empty when the pair has no
            // models.
            dsSettings.SupportCameraModelRow[] items = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString() + " and MakerBranchNo=" + MakerBranchNo.ToString(), "ModelName");
            return items;
        }

        /// <summary>
        /// 各機種名を返却する
        /// </summary> 
        /// <param name="MakerNo">メーカー番号</param>
        /// <returns></returns>
        public List<string> getSupportPreMatchModelNames(int MakerNo)
        {
            List<string> preMatchModelNames = new List<string>();
            // Rows are sorted by ModelName, so the pre-match names come out in model name order,
            // not in their own order.
            dsSettings.SupportCameraModelRow[] items = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString(), "ModelName");
            for (int i = 0; i < items.Length; i++)
            {
                // One entry per row, so duplicate PreMatchModelName values are kept.
                preMatchModelNames.Add(items[i].PreMatchModelName);
            }
            return preMatchModelNames;
        }

        /// <summary>
        /// 各機種名を返却する
        /// </summary> 
        /// <param name="MakerNo">メーカー番号</param>
        /// <returns></returns>
        public List<string> getSupportModelNames(int MakerNo)
        {
            List<string> modelNames = new List<string>();
            dsSettings.SupportCameraModelRow[] items = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString(), "ModelName");
            for (int i = 0; i < items.Length; i++)
            {
                modelNames.Add(items[i].ModelName);
            }
            return modelNames;
        }

        /// <summary>
        /// 各機種名を返却する
        /// </summary> 
        /// <param name="MakerNo">メーカー番号</param>
        /// <param name="MakerBranchNo">ブランチ番号</param>
        /// <returns></returns>
        public List<string> getSupportModelNames(int MakerNo, int MakerBranchNo)
        {
            List<string> modelNames = new List<string>();
            // Same list as the one-argument overload, narrowed to one maker branch.
            dsSettings.SupportCameraModelRow[] items = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString() + " and MakerBranchNo=" + MakerBranchNo.ToString(), "ModelName");
            for (int i = 0; i < items.Length; i++)
            {
                modelNames.Add(items[i].ModelName);
            }
            return modelNames;
        }

        /// <summary>
        /// PreName を渡されると ModelName を返却する
        /// </summary>
        /// <param name="preMatchModelName"></param>
        /// <returns></returns>
        public string getSupportModelNameByPreMatchModelName(string preMatchModelName)
        {
            string modelName = "";

            // Maps a pre-match name back to its model name. The rows are sorted, but only a single
            // match is accepted.
            dsSettings.SupportCameraModelRow[] items = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("PreMatchModelName='" + preMatchModelName + "'", "ModelName");
            // Zero or several matching rows leave the result as an empty string.
            if (items.Length == 1)
            {
                modelName = items[0].ModelName;
            }

            return modelName;
        }



        /// <summary>
        /// 各カメラで指定されている設定データを返却する
        /// </summary>
        /// <param name="makerNo"></param>
        /// <param name="vMakerName"></param>
        /// <param name="modelName"></param>
        /// <returns></returns>
        public dsSettings.CameraSettingParamConfigRow[] getCameraModelSetting(int makerNo, string vMakerName, string modelName)
        {
            // The maker folder name is resolved from makerNo, with vMakerName used only when that
            // number has several rows. The model name then becomes the XML file name inside that
            // folder.
            string makerName = getMakerName(makerNo, vMakerName);
            string eachCameraSettingPath = getEachCameraSettingPath(makerName, modelName);
            //前の値がメモリに残ってるケースがあるので、最初にクリアしておく
            this.dsAileSettings.Tables["CameraSettingParamConfig"].Clear();

            // null, not an empty array, is returned when no file exists for this maker and model,
            // so callers must check for null before iterating.
            dsSettings.CameraSettingParamConfigRow[] items = null;

            // The table stays empty after the Clear above when the file is absent, so older rows
            // cannot be mistaken for this camera's settings.
            if (File.Exists(eachCameraSettingPath))
            {
                this.dsAileSettings.Tables["CameraSettingParamConfig"].ReadXml(eachCameraSettingPath);
                items = (dsSettings.CameraSettingParamConfigRow[])this.dsAileSettings.Tables["CameraSettingParamConfig"].Select();
            }


            return items;
        }

        /// <summary>
        /// 引数で来た名前の Column が存在するかをチェックする
        /// </summary>
        /// <param name="ColumnName"></param>
        /// <returns></returns>
        public bool existCameraSettingColumnName(string ColumnName)
        {
            // Column names belong to the table's schema, while Clear in getCameraModelSetting
            // removes rows only. The check therefore works on the columns whether or not a camera
            // file was loaded.
            return this.dsAileSettings.Tables["CameraSettingParamConfig"].Columns.Contains(ColumnName);
        }

        /// <summary>
        /// 与えられたメーカーに対応するモデルのインデックス（メーカ001の中のモデルの場合）を返却する。
        /// </summary>
        /// <param name="makerNo"></param>
        /// <param name="vMakerName"></param>
        /// <param name="modelName"></param>
        /// <returns></returns>
        public int getModelIndex(int makerNo, string vMakerName, string modelName)
        {
            // The branch is resolved first. If it comes back -1, the filter below asks for
            // MakerBranchNo=-1, which the method then treats like any other branch number.
            int makerBranchNo = getMakerBranchNo(makerNo, vMakerName);
            int modelIndex = -1;

            dsSettings.SupportCameraModelRow[] items = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + makerNo.ToString() + " and MakerBranchNo=" + makerBranchNo.ToString(), "ModelName");
            // The index is the position within the ModelName-sorted list for that maker branch.
            // For example, for models A, B, C and modelName B, the result is 1. It stays -1 when
            // the name is not found.
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].ModelName.Equals(modelName))
                {
                    modelIndex = i;
                    break;
                }
            }

            return modelIndex;

        }

        /// <summary>
        /// メーカー名を返却する
        /// </summary>
        /// <param name="makerNo"></param>
        /// <param name="vMakerName"></param>
        /// <returns></returns>
        private string getMakerName(int makerNo, string vMakerName)
        {
            // Same single-row-or-VMakerName rule as getMakerBranchNo, but it returns the maker's
            // folder name, and an empty string when nothing matches.
            string makerName = String.Empty;

            dsSettings.SupportMakerRow[] items = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "MakerNo");
            if (items.Length == 1)
            {
                makerName = items[0].MakerName;
            }
            else
            {
                for (int i = 0; i < items.Length; i++)
                {
                    if (items[i].VMakerName.Equals(vMakerName))
                    {
                        makerName = items[i].MakerName;
                        break;
                    }
                }
            }

            return makerName;
        }

        /// <summary>
        /// メーカー名を返却する
        /// </summary>
        /// <param name="makerNo"></param>
        /// <returns></returns>
        public List<string> getMakerNames(int makerNo)
        {
            List<string> makerNames = new List<string>();
            dsSettings.SupportMakerRow[] items = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "MakerNo");
            // Both branches add the MakerName of every matching row, so the one-row case gives the
            // same list as the loop would.
            if (items.Length == 1)
            {
                makerNames.Add(items[0].MakerName);
            }
            else
            {
                for (int i = 0; i < items.Length; i++)
                {
                    makerNames.Add(items[i].MakerName);
                }
            }
            return makerNames;
        }



        /// <summary>
        /// Message系の設定用ファイルの絶対パスを返却する
        /// </summary>
        /// <param name="configFileName"></param>
        /// <returns></returns>
        private string getMessageFilePath(string configFileName)
        {
            // The message file path is AppDataDirectory, a backslash, then the file name.
            return Properties.Settings.Default.AppDataDirectory + "\\" + configFileName;
        }


        /// <summary>
        /// Body系の設定データファイルの絶対パスを返却する
        /// </summary>
        /// <param name="configFileName"></param>
        /// <returns></returns>
        private string getBodyConfigDataFilePath(string configFileName)
        {
            // No separator is inserted between AppDataDirectory and the subdirectory setting, so
            // one of those two settings must supply it. Only the file name is preceded by a
            // backslash.
            return Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.BodyConfigDirecotry + "\\" + configFileName;
        }

        /// <summary>
        /// Viewer系の設定データファイルの絶対パスを返却する
        /// </summary>
        /// <param name="configFileName"></param>
        /// <returns></returns>
        private string getViewerConfigDataFilePath(string configFileName)
        {
            // Built the same way as the body path, but using the viewer subdirectory setting.
            return Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.ViewerConfigDirecotry + "\\" + configFileName;
        }

        /// <summary>
        /// Camera系の設定データファイルの絶対パスを返却する
        /// </summary>
        /// <param name="configFileName"></param>
        /// <returns></returns>
        private string getCameraConfigDataFilePath(string configFileName)
        {
            // Built the same way as the body path, but using the camera subdirectory setting.
            return Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.CameraConfigDirecotry + "\\" + configFileName;

        }
        /// <summary>
        /// Camera系の機種毎の設定データファイルの絶対パスを返却する
        /// </summary>
        /// <param name="makerName"></param>
        /// <param name="configFileName"></param>
        /// <returns></returns>
        private string getEachCameraSettingPath(string makerName, string configFileName)
        {
            // Per-camera files live one folder deeper, under the maker name, and ".xml" is
            // appended to the model name. For example, maker M and model X give AppDataDirectory +
            // CameraConfigDirecotry + \M\X.xml.
            return Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.CameraConfigDirecotry + "\\" + makerName + "\\" + configFileName + ".xml";

        }

        /// <summary>
        /// 各カメラの設定があるかを返却する
        /// </summary>
        /// <returns></returns>
        public bool existEachCameraSetting(List<string> makerNames, string configFileName)
        {
            // Each maker name, typically from getMakerNames, is tried in turn, and the first
            // existing file returns true. An empty list returns false without any file check.
            foreach (string makerName in makerNames)
            {
                string eachCameraSettingPath = getEachCameraSettingPath(makerName, configFileName);
                if (File.Exists(eachCameraSettingPath))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
