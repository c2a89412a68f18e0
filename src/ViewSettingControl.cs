/*
 * Settings page that loads viewer display settings into its controls and writes edited values back
 * as a ViewerConfig. Loading fills the combo boxes and their default indexes from the dsAileConfig
 * dataset, then creates a blank viewerConfig, fills it through m_main.readViewerConfig, and copies
 * it into the controls. Saving validates the camera positions and the sequence seconds, then
 * builds a fresh ViewerConfig from the controls, writes it and zips the output. Change detection
 * rebuilds newViewerConfig from the controls and compares it with the loaded viewerConfig. The
 * loaded config therefore serves as the baseline until the controls are initialized again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VelbeNia.Properties;

namespace VelbeNia
{
	/// <summary>
	/// カメラ映像表示のviewControlクラス。
	/// ＩＰカメラのコンフィグファイルへのインターフェースを制御するクラス。
	/// </summary>
	public partial class ViewSettingControl : BaseControl
	{
		/// <summary>
		/// One entry per camera slot, created blank by iniViewerConfig and filled through
		/// readViewerConfig.
		/// </summary>
		private List<CameraInfo> cameraConfig; //!< カメラコントロール初期設定値を含む
		/// <summary>
		/// Baseline loaded from the config file; isAlterConfigContents compares the controls
		/// against it.
		/// </summary>
		private ViewerConfig viewerConfig; //!< 読み込んだViewerコンフィグ
		/// <summary>
		/// Scratch copy rebuilt from the controls on each change check.
		/// </summary>
		private ViewerConfig newViewerConfig;

		//DataSet
		private dsSettings.ViewerSplitRow[] viewerSplitRows;
		/// <summary>
		/// Dataset rows that populate the combo boxes in initControls.
		/// </summary>
		private dsSettings.ViewerShowInfoRow[] showInfoRows;
		private dsSettings.SequenceItemRow[] sequenceRows;

		//DefaultIndex
		private int defaultSplitIndex = -1;
		/// <summary>
		/// Index of the dataset default in each combo; set by setComboItemFromDataset and used as
		/// the fallback when a config value matches no item. It stays -1 until a default row is
		/// found.
		/// </summary>
		private int defaultViewShowInfoIndex = -1;
		private int defaultSequenceIndex = -1;

		/// <summary>
		/// CameraView コントロールに関して、 MoveInThisView 動作を定義
		/// </summary>
		/// 
		public override void MoveInThisView()
		{
			// Each time the page is entered, the controls and the baseline config are reloaded.
			initializeControls();
		}

		/// <summary>
		/// コントロールに関して、初期化
		/// </summary>
		/// 
		public override void initializeControls()
		{
			//com_DoValueCheckを除外する
			viewerSettingControl.DoValueCheck = false;
			//コンボボックスを初期化
			initControls();
			//datasetに格納された初期データを取得
			iniViewerConfig();
			//webviewerのconfigファイルを読み込む
			readConfigFile();
			//コントロールを設定
			viewerSettingControl.setComboBoxInitItem(m_main.TargetModel);
			// This must run after initControls and readConfigFile, because it needs the filled
			// combo items, the default indexes and the loaded viewerConfig.
			setControlDataFromConfig();
			//com_DoValueCheckを登録する
			viewerSettingControl.DoValueCheck = true;
		}

		/// <summary>
		/// 入力値チェックを行う
		/// </summary>
		/// <remarks>成功する限り</remarks>
		/// 
		public override bool inputValidate()
		{
			//保存確認
			bool result = false;
				// Asks for confirmation first; cancelling leaves result false and nothing is
				// stored.
				Form_Confirmation form =
					new Form_Confirmation(
						Resources.VIEWSETTING,
						new[]
						{
							m_main.dsAileConfig.getMessage("AS001I004")
						});
				form.btnOKEvent += confirmOKEvent;
				form.btnCancelEvent += confirmCancelEvent;
				if (form.ShowDialog() == DialogResult.OK)
				{
					result=configureStore();
				}
				form.Dispose();
			return result;
		}
		/// <summary>
		/// 設定値のファイルへの記録
		/// </summary>
		/// <returns>
		/// 成功時はtrue、 失敗時は false
		/// </returns>
		///
		public override bool configureStore()
		{
			bool bRes = false;
			string message = "";

			// 入力値の検証
			if (validateViewerSettingInput(ref message))
			{
				// bRes becomes true once validation passes, so the method returns true even when
				// the save dialog is not answered with OK and nothing is written.
				bRes = true;
				//ファイルを開く
				if (m_main.saveAs() == DialogResult.OK)
				{
					//Viewer　コンフィグデータを格納するための構造体
					var configOutData = new ViewerConfig();
					//コントロールに入力された値を取得
					setConfigOutDataForView(ref configOutData);
					//Viewer　コンフィグを更新
					m_main.writeViewerConfig(configOutData);
					// The config is written before it is zipped, so the archive holds the new
					// values.
					m_main.saveAsZip();
				}
			}
			else
			{
				string title = m_main.dsAileConfig.getMessageTitle("AS001ERR004");
				Form_Error form = new Form_Error(title, message);
				form.ShowDialog();
				form.Dispose();
			}
			return bRes;
		}

		/// <summary>
		/// コンポーネントの状態を取得し、
		///読み込んだ設定値と比較を行い、変わったかどうかを判定する
		/// </summary>
		/// <returns>
		/// 更新または変更されたかどうか、変化した場合はtrue、それ以外はfalse
		/// </returns>
		///
		public override bool isAlterConfigContents(object ctrl)
		{
			bool bRes = false;
			var sameCameraInfo = true;

			// This calls the base implementation, not the override below, so there is no recursion
			// with alterCancelConfirm.
			if (base.alterCancelConfirm(ctrl))
			{
				return true;
			}
			//新的设定的数据保存到newViewerConfig中
			setConfigOutDataForView(ref newViewerConfig);
			// The camera lists are compared entry by entry over the loaded list's length, stopping
			// at the first difference.
			for (var i = 0; i < viewerConfig.viewerCameraInfo.Count; i++)
			{
				if (!newViewerConfig.viewerCameraInfo[i].Equals(viewerConfig.viewerCameraInfo[i]))
				{
					sameCameraInfo = false;
					break;
				}
			}
			// A change in any one of the camera list, sequence time, info display, mode or split
			// counts as an edit.
			if (!sameCameraInfo || //相同则为true
			    !newViewerConfig.seqTime.Equals(viewerConfig.seqTime) ||
			    !newViewerConfig.showInfo.Equals(viewerConfig.showInfo) ||
			    !newViewerConfig.viewerMode.Equals(viewerConfig.viewerMode) ||
			    !newViewerConfig.viewerSplit.Equals(viewerConfig.viewerSplit))
			{
				bRes = true;
			}
			return bRes;
		}

		/// <summary>
		/// 編集値の取消を行う
		/// </summary>
		/// <returns>
		/// 成功時はtrue、 失敗時は false
		/// </returns>
		///
		public override bool alterCancelConfirm(object ctrl)
		{
			//true，非显示弹出窗口
			//false，显示弹出窗口
			var bRes = true;
			//比較値はComponentの変化から検索してあらためて更新があるかどうかを判断する
			if (base.alterCancelConfirm(ctrl))
			{
				// If the base class already allows leaving, no question is asked.
				return true;
			}
			//修正したデータは、「判定拡張基本」の各フィールドの状態を取得されました、初期状態を比較し、変更されたのかまどうか
			if (isAlterConfigContents(ctrl))
			{
				// Only when the values differ does the user choose: OK allows leaving (true), and
				// any other result keeps the page (false).
				string title = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
				string cnmessage = m_main.dsAileConfig.getMessage("AS001I007");
				var form = new Form_Confirmation(title, new[] {cnmessage});
				form.btnOKEvent += confirmOKEvent;
				form.btnCancelEvent += confirmCancelEvent;
				if (form.ShowDialog() == DialogResult.OK)
				{
					bRes = true;
				}
				else
				{
					bRes = false;
				}
				form.Dispose();
			}
			return (bRes);
		}

		/// <summary>
		/// ViewSettingControl の新しいインスタンスを初期化
		/// </summary>
		public ViewSettingControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Viewerセッティング中のユーザーコントロールの読み取り動作を定義する
		/// </summary>
		/// <param name="sender">イベントが発生したオブジェクト（部品）</param>
		/// <param name="e"> イベントのオブジェクト</param>
		/// 
		private void ViewSettingControl_Load(object sender, EventArgs e)
		{
			// Without m_main nothing can be read from the dataset, so nothing is loaded here;
			// MoveInThisView also runs initializeControls.
			if (m_main != null)
			{
				//コントロールに関して、初期化
				initializeControls();
			}
		}

		/// <summary>
		/// コンボボックスのインデクスのチェンジ動作を定義する
		/// </summary>
		/// <param name="sender">イベントが発生したオブジェクト（部品）</param>
		/// <param name="e"> イベントのオブジェクト</param>
		/// 
		private void cmbViewerSplit_SelectedIndexChanged(object sender, EventArgs e)
		{
			//viewerSettingControlのカメラ表示位置チェック機能
			viewerSettingControl.hasSameViewPosition();
		}

		/// <summary>
		/// txtBoxSecondのキー入力時の動作を定義する
		/// </summary>
		/// <param name="sender">イベントが発生したオブジェクト（部品）</param>
		/// <param name="e"> イベントのオブジェクト</param>
		/// 
		private void txtBoxSecond_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Key presses are filtered to numeric input; together with MaxLength 2, this keeps the
			// seconds field to at most two characters.
			LimitedInputText.KeyPress_Numeric(sender, e);
		}

		/// <summary>
		/// txtBoxSecondの数を更改する時の動作を定義する
		/// </summary>
		/// <param name="sender">イベントが発生したオブジェクト（部品）</param>
		/// <param name="e"> イベントのオブジェクト</param>
		/// 
		private void txtBoxSecond_TextChanged(object sender, EventArgs e)
		{
			// Text changes are also passed through the numeric filter, which covers pasted text.
			LimitedInputText.TextChange_Numeric((TextBox) sender, e);
		}

		/// <summary>
		///保存設定Buttonクリックの動作を定義する
		/// </summary>
		/// <param name="sender">イベントが発生したオブジェクト（部品）</param>
		/// <param name="e"> イベントのオブジェクト</param>
		/// 
		private void btnSaveConfigure_Click(object sender, EventArgs e)
		{
			//Viewerconfigセットを保存する前に拡張メッセージウィンドウがポップアップされます。
			Form_Confirmation form =
				new Form_Confirmation(
					Resources.VIEWSETTING,
					new[]
					{
						m_main.dsAileConfig.getMessage("AS001I004")
					});
			form.btnOKEvent += confirmOKEvent;
			form.btnCancelEvent += confirmCancelEvent;
			if (form.ShowDialog() == DialogResult.OK)
			{
				string message = "";
				// On success, the controls are reinitialized after saving, which reloads
				// viewerConfig so the change check compares against the refreshed values; a
				// completion dialog is then shown.
				if (validateViewerSettingInput(ref message))
				{
					//ファイルを開く
					if (m_main.saveAs() == DialogResult.OK)
					{
						//Viewer　コンフィグデータを格納するための構造体
						var configOutData = new ViewerConfig();
						//コントロールに入力された値を取得
						setConfigOutDataForView(ref configOutData);
						//Viewer　コンフィグを更新
						m_main.writeViewerConfig(configOutData);
						//Viewer初期設定なので、保存処理だけでなく、ファイルにzipで圧縮する
						m_main.saveAsZip();
						
						//コントロールに関してを初期化
						initializeControls();
						//成功したウィンドウは、ポップアップメッセージ
						// ReSharper disable once LocalizableElement
						string comMessage=m_main.dsAileConfig.getMessage("AS004I001");
						Form_Complete complete = new Form_Complete(Resources.VIEWSETTING, comMessage);
						complete.ShowDialog();
						complete.Dispose();
					}
				}
				else
				{
					string title = m_main.dsAileConfig.getMessageTitle("AS001ERR004");
					Form_Error errorform = new Form_Error(title, message);
					errorform.ShowDialog();
					errorform.Dispose();
				}
			}
			form.Dispose();
		}

		/// <summary>
		/// 初期化コントロール.
		/// </summary>
		///
		private void initControls()
		{
			// All the dataset lookups below need m_main; without it the combos stay as the
			// designer left them.
			if (m_main != null)
			{
				//情報表示
				showInfoRows = m_main.dsAileConfig.getViewerShowInfoItems();
				// Each call clears the combo, refills it from the rows and records the default
				// index in the matching field.
				setComboItemFromDataset("ViewerShowInfo", cmbShowInfo, showInfoRows, ref defaultViewShowInfoIndex);
				//画像画面分割画面
				viewerSplitRows = m_main.dsAileConfig.getViewerSplitItems();
				setComboItemFromDataset("ViewerSplit", cmbViewerSplit, viewerSplitRows, ref defaultSplitIndex);
				//表示画面
				sequenceRows = m_main.dsAileConfig.getSequenceItems();
				setComboItemFromDataset("SequenceItem", cmbBoxMultiOrMono, sequenceRows, ref defaultSequenceIndex);
				//シーケンス（単画面・多画面分割選択時に表示される初期表示秒数
				dsSettings.ViewerSettingDefaultRow sequenceTime =
					m_main.dsAileConfig.getViewerSettingDefaultItems("SequenceTime");
				// This is the dataset default for the seconds box; setControlDataFromConfig
				// overwrites it when the config has a non-empty seqTime.
				txtBoxSecond.Text = sequenceTime["Value"].ToString();
				//Viewerカメラコントロールのコンポーネント設定
				viewerSettingControl.initControls(m_main.TargetModel);
			}
		}

		/// <summary>
		/// Viewerコンフィグ構造体を初期化する
		/// </summary>
		/// <remarks>viewerconfig構造体データには、比較、複製、
		/// 構造体による値表示を行うために使用される値。</remarks>
		/// 
		private void iniViewerConfig()
		{
			//構造体初期化を行い、viewerCameraInfoに記入された後、
			//キーを開いて無線構造体の配列を生成し、それを初期化
			var viewerCameraInfo = new List<ViewerCameraInfo>();
			cameraConfig = new List<CameraInfo>();
			// Both lists get one blank entry per camera slot, so readViewerConfig and the controls
			// can index every slot.
			for (var i = 0; i < getMaxCameraNumber(); i++)
			{
				//空を入れることによって生成された配列を初期化する必要があります
				viewerCameraInfo.Add(new ViewerCameraInfo());
				//ユーザカメラの構成は、各データベースからの値なので、初期化しても意味がない
				cameraConfig.Add(new CameraInfo());
			}
			// Empty strings mark values the file did not supply; setControlDataFromConfig skips
			// such fields.
			viewerConfig = new ViewerConfig("", "", "", "", viewerCameraInfo);
		}

		/// <summary>
		/// データベース内のデータに対応するコンボボックスを設置
		/// </summary>
		/// <param name="itemKey">設定テーブル の データベース　キー</param>
		/// <param name="cmbObj">コンボボックス</param>
		/// <param name="setDataRows">設定項目</param>
		/// <param name="defaultIndex">設定値</param>
		private void setComboItemFromDataset(string itemKey, ComboBox cmbObj, DataRow[] setDataRows,
		                                     ref int defaultIndex)
		{
			//viewerSettingテーブルからrow取得
			string viewerSettingDefault = string.Format("{0}Default", itemKey);
			// The default row key is the item key plus "Default", for example "ViewerSplit"
			// becomes "ViewerSplitDefault".
			dsSettings.ViewerSettingDefaultRow viewerSettingRows =
				m_main.dsAileConfig.getViewerSettingDefaultItems(viewerSettingDefault);
			//デフォルトのコンボボックス値
			DictionaryEntry defaultItem=new DictionaryEntry();
			//コンボボックスの初期化を行う
			int count = 0;
			cmbObj.Items.Clear();
			foreach (DataRow dataRow in setDataRows)
			{
				// Each row becomes a DictionaryEntry of (Name, Value), and the row whose Value
				// equals the default gets DefaultValueSign appended. For example, with values "1",
				// "2" and "3" and a default of "2", the mark goes on the second item and
				// defaultIndex becomes 1.
				string defaultValueKey = viewerSettingRows["Value"].ToString();
				string name = dataRow["Name"].ToString();
				//デフォルトの選択項目を表示している
				if (dataRow["Value"].ToString().Equals(defaultValueKey))
				{
					// ReSharper disable once LocalizableElement
					name = name + " " + Settings.Default.DefaultValueSign;
					defaultItem = new DictionaryEntry(name, dataRow["Value"]);
					defaultIndex = count;
				}
				cmbObj.Items.Add(new DictionaryEntry(name, dataRow["Value"]));
				count++;
			}
			cmbObj.DisplayMember = "Key";
			cmbObj.ValueMember = "Value";
			// DictionaryEntry is a struct, so the saved default entry equals the added item by
			// value and selects it. When no row matched, it is an empty entry.
			cmbObj.SelectedItem = defaultItem;
		}

		/// <summary>
		/// 設定値のフェッチ
		/// </summary>
		///
		private void readConfigFile()
		{
			if (m_main != null)
			{
				// Both fields are passed by ref, and the reader fills the blank structures that
				// iniViewerConfig prepared.
				m_main.readViewerConfig(ref viewerConfig, ref cameraConfig);
			}
		}

		/// <summary>
		///コントロールをセット.
		/// </summary>
		///
		public void setControlDataFromConfig()
		{
			if (m_main != null)
			{
				// An empty string means the file had no value, so the control keeps its dataset
				// default.
				if (!viewerConfig.seqTime.Equals(""))
				{
					txtBoxSecond.Text = viewerConfig.seqTime;
				}
				if (!viewerConfig.showInfo.Equals(""))
				{
					// The item whose Value equals the stored value is selected; if none matches,
					// the dataset default index is used.
					int selectIndex = defaultViewShowInfoIndex;
					for (int i = 0; i < cmbShowInfo.Items.Count; i++)
					{
						DictionaryEntry item = (DictionaryEntry) cmbShowInfo.Items[i];
						if (viewerConfig.showInfo.Equals(item.Value.ToString()))
						{
							selectIndex = i;
							break;
						}
					}
					cmbShowInfo.SelectedIndex = selectIndex;
				}
				if (!viewerConfig.viewerSplit.Equals(""))
				{
					int selectIndex = defaultSplitIndex;
					for (int i = 0; i < cmbViewerSplit.Items.Count; i++)
					{
						DictionaryEntry item = (DictionaryEntry) cmbViewerSplit.Items[i];
						if (viewerConfig.viewerSplit.Equals(item.Value.ToString()))
						{
							selectIndex = i;
							break;
						}
					}
					cmbViewerSplit.SelectedIndex = selectIndex;
				}
				if (!viewerConfig.viewerMode.Equals(""))
				{
					int selectIndex = defaultSequenceIndex;
					//シーケンステーブルから値を取ります
					//値は注目に値するコンボボックスの値ではなく、viewerconfigファイルの値を作っています
					// ReSharper disable once LocalizableElement
					string value = viewerConfig.viewerMode;
					// The file stores a mode value, not a combo value. It is parsed as an int and
					// mapped to a SequenceModeRow, and that row's SequenceItemValue is what is
					// matched against the combo values.
					dsSettings.SequenceModeRow sequenceItem =
						m_main.dsAileConfig.getSequenceItemFromValue(int.Parse(value));
					for (int i = 0; i < cmbBoxMultiOrMono.Items.Count; i++)
					{
						DictionaryEntry item = (DictionaryEntry) cmbBoxMultiOrMono.Items[i];
						if (sequenceItem["SequenceItemValue"].ToString().Equals(item.Value.ToString()))
						{
							selectIndex = i;
							break;
						}
					}
					cmbBoxMultiOrMono.SelectedIndex = selectIndex;
				}

				//Viewerカメラコントロールのコントロール設定
				viewerSettingControl.setControlDataFromConfig(viewerConfig.viewerCameraInfo, cameraConfig);
			}
		}

		/// <summary>
		/// OKボタンクリック時の動作を定義する
		/// </summary>
		/// 
		private void confirmOKEvent()
		{
			//メインフォームをニーズがない
		}

		/// <summary>
		///OKをキャンセルボタンクリック時の動作を定義する
		/// </summary>
		/// 
		private void confirmCancelEvent()
		{
			//メインフォームをニーズがない
		}

		/// <summary>
		///Viewsettingビット「新しい」のコントロールから編集された値を読み取る
		/// </summary>
		/// <param name="viewerConfig">TargetViewerConfig構造体</param>
		/// 
		private void setConfigOutDataForView(ref ViewerConfig viewerConfig)
		{
			// Empty placeholders stand in for combos that have no selection.
			DictionaryEntry cmbShowInfoValue = new DictionaryEntry("", "");
			DictionaryEntry cmbViewerSplitValue = new DictionaryEntry("", "");
			DictionaryEntry cmbMultiOrMonoValue = new DictionaryEntry("", "");
			if (cmbShowInfo.SelectedItem != null)
			{
				cmbShowInfoValue = (DictionaryEntry) cmbShowInfo.SelectedItem;
			}
			if (cmbViewerSplit.SelectedItem != null)
			{
				cmbViewerSplitValue = (DictionaryEntry) cmbViewerSplit.SelectedItem;
			}
			if (cmbBoxMultiOrMono.SelectedItem != null)
			{
				cmbMultiOrMonoValue = (DictionaryEntry) cmbBoxMultiOrMono.SelectedItem;
			}
			// The parameter shadows the field, so these writes go to whichever struct the caller
			// passed by ref.
			viewerConfig.showInfo = cmbShowInfoValue.Value.ToString();
			viewerConfig.viewerSplit = cmbViewerSplitValue.Value.ToString();
			// This is the reverse of the mapping in setControlDataFromConfig: the combo value is
			// parsed as an int and looked up with a second argument of 1, and the row's Value is
			// stored as the mode.
			dsSettings.SequenceModeRow mode =
				m_main.dsAileConfig.getSequenceModeItem(int.Parse(cmbMultiOrMonoValue.Value.ToString()), 1);
			viewerConfig.viewerMode = mode["Value"].ToString();

			viewerConfig.seqTime = UtilString.TrimHeadZeroString(txtBoxSecond.Text);
			// A new list is built from the camera control for every slot, so the result never
			// shares its list with the baseline config.
			viewerConfig.viewerCameraInfo = new List<ViewerCameraInfo>();
			for (var i = 0; i < getMaxCameraNumber(); i++)
			{
				viewerConfig.viewerCameraInfo.Add(viewerSettingControl.getViewerCameraInfo(i));
			}
		}

		/// <summary>
		///Viewerの設定値をチェック
		/// </summary>
		/// <returns>
		/// 成功時はtrue、 失敗時は false
		/// </returns>
		/// <param name="message">messageファイル</param>
		/// <remarks>成功する限り</remarks>
		/// 
		private bool validateViewerSettingInput(ref string message)
		{
			//trueは検証を確認する
			var bRes = true;
			//拡張器の視点検査
			if (viewerSettingControl.hasSameViewPosition())
			{
				// A duplicated view position fails first, and the seconds are then not checked.
				bRes = false;
				message = m_main.dsAileConfig.getMessage("AS004E001");
			}

			//入力値検証
			if (bRes)
			{
				// message stays as the caller set it unless a check fails.
				bRes = IsValidateTxtBoxSecond(txtBoxSecond.Text, ref message);
			}
			return bRes;
		}

		/// <summary>
		/// txtBoxSecondを入力
		/// </summary>
		/// <param name="seqTime">シーケンス時間</param>
		/// <returns>
		/// 成功時はtrue、 失敗時は false
		/// </returns>
		/// <param name="message">メッセージファイル</param>
		private bool IsValidateTxtBoxSecond(string seqTime, ref string message)
		{
			//trueは検証を確認する
			var bRes = true;
			//空、設定できない
			if (seqTime.Equals(""))
			{
				bRes = false;
				message = m_main.dsAileConfig.getMessage("AS004E002");
			}
			//秒数は「５ ～６０の範囲に値が入力されていない」場合は<期待値>
			if (bRes)
			{
				// At the only call site this text equals seqTime. The numeric key and text filters
				// are what keep this parse numeric.
				int second = int.Parse(txtBoxSecond.Text);
				// The 5 to 60 range is inclusive: 4 and 61 fail, while 5 and 60 pass. An empty
				// value and an out-of-range value both give the same message.
				if (second < 5 || second > 60)
				{
					bRes = false;
					message = m_main.dsAileConfig.getMessage("AS004E002");
				}
			}
			return bRes;
		}
	}
}
