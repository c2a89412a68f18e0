/*
 * Edits the device network and management settings: IP address, subnet mask, gateway, HTTP port,
 * management password, camera time adjustment, audio output and power menu. Each time the view is
 * entered it fills the combo boxes from m_main.dsAileConfig, reads each config file into a
 * snapshot field, and then copies those snapshots into the controls. Saving goes through
 * inputValidate/configureStore or through the save button: the inputs are validated by a chain of
 * checks, m_main.saveAs is asked for a name, each config is written and zipped, and the view is
 * reloaded. isAlterConfigContents rebuilds the configs from the controls and compares them with
 * the snapshots, and alterCancelConfirm uses that result to ask before changes are discarded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VelbeNia
{
	public class NetworkSettingControl : BaseControl
	{
		/// <summary>
		/// Combo source rows from dsAileConfig. initControls reloads them on every initialization,
		/// so the lists follow the dataset and not the designer items.
		/// </summary>
		private dsSettings.CameraTimeAdjustSettingsRow[] cameraTimeAdjustSettingRows;
		private dsSettings.AudioSettingsRow[] audioSettingRows;
		private dsSettings.PowerMenuSettingsRow[] powerButtonSettingRows;

		/// <summary>
		/// Each plain field holds the config as readConfigFile last read it. Its "new" counterpart
		/// is rebuilt from the controls by isAlterConfigContents and compared with it using Equals.
		/// </summary>
		private NetworkConfig networkConfig;
		private NetworkConfig newNetworkConfig;
		private ServerNameConfig serverNameConfig;
		private PortConfig portConfig;
		private PortConfig newPortConfig;
		private WellatiaConfig wellatiaConfig;
		private WellatiaConfig newWellatiaConfig;
		private CameraTimeAdjustConfig cameraTimeAdjConfig;
		private CameraTimeAdjustConfig newCameraTimeAdjConfig;
		private AudioConfig audioConfig;
		private AudioConfig newAudioConfig;
		private PowerButtonConfig powerButtonConfig;
		private PowerButtonConfig newPowerButtonConfig;

		private System.ComponentModel.IContainer components = null;
		private Panel panel1;
		private Panel panel2;
		private Label label1;
		private Label lblProxy;
		private Label lblDns;
		private Label lblHttpPort;
		private Label lblGateway;
		private Label lblSubnetMask;
		private Label lblIpAddress;
		private Label lblPowerMenuDisplay;
		private Label lblAudioOutput;
		private Label lblH264Refresh;
		private Label lblManagementPasswd;
		private Label label8;
		private TextBox txtBoxProxy;
		private TextBox txtBoxHttp;
		private TextBox txtBoxAuthorizedPassword;
		private ComboBox cmbBoxPowerMenu;
		private ComboBox cmbBoxAudioOutput;
		private ComboBox cmbBoxH264;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private IPInputControl GateWayInputControl;
		private IPInputControl SubNetmaskInputControl;
		private IPInputControl IPInputControl;
		private Button btnSaveConfigure;
		private IPInputControl DNSInputControl;
		private ComboBox cmbxCameraTimeAdjust;
		private Label lblCameraTimeAdjust;

		#region [設定画面移動＆初期化]

		/// <summary>
		/// Entering the view reloads everything from the files, so edits that were not saved are
		/// dropped.
		/// </summary>
		public override void MoveInThisView()
		{
			//、コントロール初期化処理
			initializeControls();
		}

		/// <summary>
		/// The order is required: the combos must hold their items before setControlDataFromConfig
		/// can pick indices by value, and readConfigFile must fill the snapshots before they are
		/// copied into the controls.
		/// </summary>
		public override void initializeControls()
		{
			//	コントロール初期化処理
			initControls();

			//	設定ファイルを読み出す
			readConfigFile();

			//	コントロールに値を設定する
			setControlDataFromConfig();
		}
		#endregion

		/// <summary>
		/// Returns false when the user cancels the confirmation. Otherwise it returns whatever
		/// configureStore returns, which is true once validation passes, even if the save-as dialog
		/// is then cancelled.
		/// </summary>
		public override bool inputValidate()
		{
			bool blnRet = false;

			// 設定保存確認
			Form_Confirmation confirm1 = new Form_Confirmation(Properties.Resources.NETWORKSETTING, new string[] { m_main.dsAileConfig.getMessage("AS001I004") });
			// Both handlers only write "OK" or "Cancel" to the console. The result is taken from
			// ShowDialog.
			confirm1.btnOKEvent += confirmOKEvent;
			confirm1.btnCancelEvent += confirmCancelEvent;

			// OKの場合
			if (confirm1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				blnRet = configureStore();
			}
			confirm1.Dispose();
			return blnRet;
		}

		/// <summary>
		/// Validation comes before the save-as dialog. The result means "inputs were valid", so a
		/// cancelled save-as still returns true but writes nothing. The port text is passed through
		/// UtilString.TrimHeadZeroString both for validation and for writing.
		/// </summary>
		public override bool configureStore()
		{
			bool blnRet = false;

			// 一時変数
			string message = string.Empty;

			// 値の妥当性チェック
			if (validateNetworkMainSettings(IPInputControl, SubNetmaskInputControl, GateWayInputControl, UtilString.TrimHeadZeroString(txtBoxHttp.Text), txtBoxAuthorizedPassword.Text, ref message)) {
				blnRet = true;

				// 名称を付けてコンフィグを保存する
				if (m_main.saveAs() == DialogResult.OK) {

					// NetworkConfigファイル書き込み
					m_main.writeNetworkConfig(new NetworkConfig(IPInputControl.GetAddressValue(), SubNetmaskInputControl.GetAddressValue(), GateWayInputControl.GetAddressValue()));
					// ServerNameConfigファイル書き込み
					m_main.writeServerNameConfig(new ServerNameConfig(IPInputControl.GetAddressValue()));
					// PortConfigファイル書き込み
					m_main.writePortConfig(new PortConfig(UtilString.TrimHeadZeroString(txtBoxHttp.Text)));
					// WellatiaConfigファイル書き込み
					if (txtBoxAuthorizedPassword.Text.Equals(Properties.Settings.Default.WellatiaAuthorizeMaskPasswd)) {
						// While the box still shows the mask text, the password is treated as
						// unchanged: the stored encrypted value is written back, or the
						// DefaultWellatiaPasswd setting when the stored value is empty.
						m_main.writeWellatiaConfig(new WellatiaConfig(wellatiaConfig.passwd.Equals("") ? Properties.Settings.Default.DefaultWellatiaPasswd : wellatiaConfig.passwd));
					} else {
						// Typed digits are encrypted with the CryptKey setting before they are
						// written, so the config never receives the plain entry.
						m_main.writeWellatiaConfig(new WellatiaConfig(PasswordEditor.EncryptString(txtBoxAuthorizedPassword.Text, Properties.Settings.Default.CryptKey)));
					}
                    // カメラ時刻補正
                    DictionaryEntry cameraTimeAdj = (DictionaryEntry)cmbxCameraTimeAdjust.SelectedItem;
                    // Each combo's SelectedItem is unboxed as a DictionaryEntry, so an item must
                    // be selected. Value is the dataset's Value column and is written as a string.
                    m_main.writeCameraTimeAdjustConfig(new CameraTimeAdjustConfig(cameraTimeAdj.Value.ToString()));
					// AudioConfigファイル書き込み
					DictionaryEntry audio = (DictionaryEntry)cmbBoxAudioOutput.SelectedItem;
					m_main.writeAudioConfig(new AudioConfig(audio.Value.ToString()));
                    // PowerButton設定ファイル書き込み
                    DictionaryEntry powerButton = (DictionaryEntry)cmbBoxPowerMenu.SelectedItem;
					m_main.writePowerButtonConfig(new PowerButtonConfig(powerButton.Value.ToString()));

					// 設定ファイルを圧縮する
					m_main.saveAsZip();

					// メイン画面制御
					initializeControls();
				}
			} else {
				// message holds the text from the first check that failed in
				// validateNetworkMainSettings.
				string title = m_main.dsAileConfig.getMessageTitle("AS001ERR004");
				Form_Error fe = new Form_Error(title, message);
				fe.ShowDialog();
				fe.Dispose();
				blnRet = false;
			}
			return blnRet;
		}

		/// <summary>
		/// 画面に表示されている内容と、設定ファイルの内容が異なる場合、trueを返す
		/// </summary>
		/// <returns></returns>
		public override bool isAlterConfigContents(object ctrl)
		{
			// メッセージボックス等の非表示領域はチェックしない。
			if (base.alterCancelConfirm(ctrl)) {
				// When the base check returns true for ctrl, a change is reported at once and no
				// comparison is made.
				return true;
			}

			// 戻り値
			bool blnRet = false;

			// 画面の値を取る
			newNetworkConfig = new NetworkConfig(IPInputControl.GetAddressValue(), SubNetmaskInputControl.GetAddressValue(), GateWayInputControl.GetAddressValue());
			// A regex strips leading zeros so the entry compares like the stored port: "0080"
			// becomes "80", and "000" becomes an empty string.
			newPortConfig = new PortConfig(Regex.Replace(txtBoxHttp.Text, @"^0+", ""));
			// The mask text means the password was not edited, so the stored encrypted value is
			// reused. Without that, any comparison would see a change. An empty stored value falls
			// back to the default setting, just as configureStore does.
			if (txtBoxAuthorizedPassword.Text.Equals(Properties.Settings.Default.WellatiaAuthorizeMaskPasswd)) {
				// 制御パスワードファイルから読み込んでいる場合は、暗号化後の値をセットする
				if (!wellatiaConfig.passwd.Equals("")) {
					newWellatiaConfig = new WellatiaConfig(wellatiaConfig.passwd);
				} else {
					newWellatiaConfig = new WellatiaConfig(Properties.Settings.Default.DefaultWellatiaPasswd);
				}
			} else {
				// passwd以外の場合はwinCryptで暗号化をかける
				newWellatiaConfig = new WellatiaConfig(PasswordEditor.EncryptString(txtBoxAuthorizedPassword.Text, Properties.Settings.Default.CryptKey));
			}
            DictionaryEntry cameraTimeAdj = (DictionaryEntry)cmbxCameraTimeAdjust.SelectedItem;
            // As in saving, these casts need a selection in each combo.
            newCameraTimeAdjConfig = new CameraTimeAdjustConfig(cameraTimeAdj.Value.ToString());
			DictionaryEntry audio = (DictionaryEntry)cmbBoxAudioOutput.SelectedItem;
			newAudioConfig = new AudioConfig(audio.Value.ToString());
            DictionaryEntry powerButton = (DictionaryEntry)cmbBoxPowerMenu.SelectedItem;
			newPowerButtonConfig = new PowerButtonConfig(powerButton.Value.ToString());

			//比較
			if (!newNetworkConfig.Equals(networkConfig) ||
                !newPortConfig.Equals(portConfig) ||
                !newWellatiaConfig.Equals(wellatiaConfig) ||
                !newCameraTimeAdjConfig.Equals(cameraTimeAdjConfig) ||
				!newAudioConfig.Equals(audioConfig) ||
				!newPowerButtonConfig.Equals(powerButtonConfig)) {
				// A difference in any one of the six configs counts as a change. The server name
				// is not compared, because saving always derives it from the IP address.
				blnRet = true;
			}

			return blnRet;
		}

		/// <summary>
		/// 設定ファイルの内容を変更してキャンセルする際に確認メッセージを表示し、OK場合はtrue、CANCELだった場合はfalseを返す
		/// </summary>
		public override bool alterCancelConfirm(object ctrl)
		{
			// メッセージボックス等の非表示領域はチェックしない。
			bool blnRet = true;
			// When the base check is true, the method returns true and shows no dialog.
			if (base.alterCancelConfirm(ctrl)) {
				return true;
			}

			// 設定ファイルの内容が変更されていた場合は確認メッセージ
			if (isAlterConfigContents(ctrl)) {
				// The prompt appears only when isAlterConfigContents finds a difference. With no
				// changes the method returns true; with changes, OK gives true and Cancel gives
				// false.
				string title = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
				string message = m_main.dsAileConfig.getMessage("AS001I007");
				Form_Confirmation confirm1 = new Form_Confirmation(title, new string[] { message });
				confirm1.btnOKEvent += confirmOKEvent;
				confirm1.btnCancelEvent += confirmCancelEvent;
				if (confirm1.ShowDialog() == DialogResult.OK) {
					blnRet = true;
				} else {
					blnRet = false;
				}
				confirm1.Dispose();
			}
			return blnRet;
		}

		public NetworkSettingControl()
		{
			InitializeComponent();
		}

		private void NetworkSettingControl_Load(object sender, EventArgs e)
		{
			// Load can run before m_main is set. Initialization is then skipped here and is left
			// to MoveInThisView.
			if (m_main != null) {
				initializeControls();
			}
		}

		/// <summary>
		/// This does the same writes as configureStore, but the confirmation comes before
		/// validation and a completion dialog follows. Unlike configureStore, it writes the
		/// management password only when the text differs from the mask, leaving the stored
		/// password file untouched otherwise.
		/// </summary>
		private void btnSaveConfigure_Click(object sender, EventArgs e)
		{
			// 一時変数
			string message = string.Empty;

			// 設定保存確認
			Form_Confirmation confirm1 = new Form_Confirmation(Properties.Resources.NETWORKSETTING, new string[] { m_main.dsAileConfig.getMessage("AS001I004") });
			confirm1.btnOKEvent += confirmOKEvent;
			confirm1.btnCancelEvent += confirmCancelEvent;

			// OKの場合
			if (confirm1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {

				// 値の妥当性チェック
				if (validateNetworkMainSettings(IPInputControl, SubNetmaskInputControl, GateWayInputControl, UtilString.TrimHeadZeroString(txtBoxHttp.Text), txtBoxAuthorizedPassword.Text, ref message)) {

					// 名称を付けてコンフィグを保存する
					if (m_main.saveAs() == DialogResult.OK) {

						// NetworkConfigファイル書き込み
						m_main.writeNetworkConfig(new NetworkConfig(IPInputControl.GetAddressValue(), SubNetmaskInputControl.GetAddressValue(), GateWayInputControl.GetAddressValue()));
						// ServerNameConfigファイル書き込み
						m_main.writeServerNameConfig(new ServerNameConfig(IPInputControl.GetAddressValue()));
						// PortConfigファイル書き込み
						m_main.writePortConfig(new PortConfig(UtilString.TrimHeadZeroString(txtBoxHttp.Text)));
						// WellatiaConfigファイル書き込み
						if (!txtBoxAuthorizedPassword.Text.Equals(Properties.Settings.Default.WellatiaAuthorizeMaskPasswd)) {
							// Only a newly typed password reaches here, encrypted with CryptKey.
							m_main.writeWellatiaConfig(new WellatiaConfig(PasswordEditor.EncryptString(txtBoxAuthorizedPassword.Text, Properties.Settings.Default.CryptKey)));
						}
                        // カメラ時刻補正
                        DictionaryEntry cameraTimeAdj = (DictionaryEntry)cmbxCameraTimeAdjust.SelectedItem;
                        m_main.writeCameraTimeAdjustConfig(new CameraTimeAdjustConfig(cameraTimeAdj.Value.ToString()));
						// AudioConfigファイル書き込み
						DictionaryEntry audio = (DictionaryEntry)cmbBoxAudioOutput.SelectedItem;
						m_main.writeAudioConfig(new AudioConfig(audio.Value.ToString()));
						// PowerButton設定ファイル書き込み
						DictionaryEntry powerButton = (DictionaryEntry)cmbBoxPowerMenu.SelectedItem;
						m_main.writePowerButtonConfig(new PowerButtonConfig(powerButton.Value.ToString()));

						// 設定ファイルを圧縮する
						m_main.saveAsZip();

						// メイン画面制御
						initializeControls();

						// The completion dialog appears after initializeControls, so the controls
						// already show the values just written and read back.
						string okMessage = m_main.dsAileConfig.getMessage("AS002I001");
						Form_Complete fc = new Form_Complete(Properties.Resources.NETWORKSETTING, okMessage);
						fc.ShowDialog();
						fc.Dispose();
					}
				} else {
					string title = m_main.dsAileConfig.getMessageTitle("AS001ERR004");
					Form_Error fe = new Form_Error(title, message);
					fe.ShowDialog();
					fe.Dispose();
				}
			}
			confirm1.Dispose();
		}

		// 管理パスワードの入力制御
		private void txtBoxAuthorizedPassword_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Key presses in the password box go through LimitedInputText's numeric filter. The
			// designer also caps the box at 5 characters.
			LimitedInputText.KeyPress_Numeric(sender, e);
		}

		private void txtBoxHttp_KeyPress(object sender, KeyPressEventArgs e)
		{
			LimitedInputText.KeyPress_Numeric(sender, e);
		}

		private void txtBoxHttp_TextChanged(object sender, EventArgs e)
		{
			// The port box is filtered on both key press and text change through LimitedInputText.
			LimitedInputText.TextChange_Numeric((TextBox)sender, e);
		}

		/// <summary>
		/// Selecting all the text on focus makes the first keystroke replace the mask text.
		/// Appending to the mask would produce a string that is neither the mask nor the intended
		/// password.
		/// </summary>
		private void txtBoxAuthorizedPassword_Enter(object sender, EventArgs e)
		{
			// フォーカスイベント
			txtBoxAuthorizedPassword.SelectAll();
		}

		/// <summary>
		/// The same select-all on a click, because a mouse click would otherwise place the caret
		/// inside the mask text.
		/// </summary>
		private void txtBoxAuthorizedPassword_MouseDown(object sender, MouseEventArgs e)
		{
			// フォーカスイベント
			txtBoxAuthorizedPassword.SelectAll();
		}

		// 画面初期化
		private void initControls()
		{
			// Without m_main nothing is loaded. The password box is reset to the mask text, which
			// the save and compare logic read as "unchanged".
			if (m_main != null) {
				// カメラ時刻補正のコンボ項目設定
				cameraTimeAdjustSettingRows = m_main.dsAileConfig.getCameraTimeAdjustSettingItems();
				// The key prefix chooses the default entry: "CameraTimeAdjust" looks up
				// "CameraTimeAdjustDefault".
				setComboItemFromDataset("CameraTimeAdjust", cmbxCameraTimeAdjust, cameraTimeAdjustSettingRows);

				// 音声出力のコンボ項目設定
				audioSettingRows = m_main.dsAileConfig.getAudioSettingItems();
				setComboItemFromDataset("Audio", cmbBoxAudioOutput, audioSettingRows);

				// 電源メニューのコンボ項目設定
				powerButtonSettingRows = m_main.dsAileConfig.getPowerButtonSettingItems();
				setComboItemFromDataset("PowerMenu", cmbBoxPowerMenu, powerButtonSettingRows);

				// 管理パスワードの初期化
				txtBoxAuthorizedPassword.Text = Properties.Settings.Default.WellatiaAuthorizeMaskPasswd;
			}
		}

		// コンボボックスをデータセットの項目で初期化する共通メソッド
		private void setComboItemFromDataset(string itemKey, ComboBox cmbObj, DataRow[] setDataRows)
		{
			// For example, "Audio" becomes "AudioDefault", the key passed to
			// getBodySettingDefaultItems.
			string defaultItemKey = string.Format("{0}Default",itemKey);
			dsSettings.BodyDefaultSettingRow defaultItem = m_main.dsAileConfig.getBodySettingDefaultItems(defaultItemKey);

			// Clearing removes any items the designer added, so only dataset rows remain.
			cmbObj.Items.Clear();
			// 選択ボックスの内容リストを設定
			DictionaryEntry selectedItem = new DictionaryEntry();
			// Each row becomes DictionaryEntry(Name, Value). A row whose Value string equals the
			// default's Value gets DefaultValueSign appended to its name and becomes the
			// selection. If several rows match, the last one wins.
			foreach (DataRow row in setDataRows) {
				string defaultvalue = defaultItem["Value"].ToString();
				string name = row["Name"].ToString();
				if (row["Value"].ToString().Equals(defaultvalue)) {
					name = name + " " + Properties.Settings.Default.DefaultValueSign;
					selectedItem = new DictionaryEntry(name, row["Value"]);
				}
				cmbObj.Items.Add(new DictionaryEntry(name, row["Value"]));
			}
			//表示用の値としてKeyを使用する
			cmbObj.DisplayMember = "Key";
			//内部的な値としてValueを使用する
			cmbObj.ValueMember = "Value";
			// DictionaryEntry is a struct, so the stored selection matches the list item by value:
			// same Key string and same Value. If no row matched, selectedItem stays an empty
			// entry.
			cmbObj.SelectedItem = selectedItem;
		}

		private void readConfigFile()
		{
			// Each call fills its field through ref. With m_main null, the snapshots keep their
			// earlier contents.
			if (m_main != null) {
				// NetworkConfig読み込み
				m_main.readNetworkConfig(ref networkConfig);
				// ServerName読み込み
				m_main.readServerNameConfig(ref serverNameConfig);
				// PortConfig読み込み
				m_main.readPortConfig(ref portConfig);
				// WellatiaConfig読み込み
				m_main.readWellatiaConfig(ref wellatiaConfig);
                // カメラ時刻補正設定の読込
                m_main.readCameraTimeAdjustConfig(ref cameraTimeAdjConfig);
				// AudioConfig設定の読込
				m_main.readAudioConfig(ref audioConfig);
				// PowerButton設定の読込
				m_main.readPowerButtonConfig(ref powerButtonConfig);

			}
		}

		private void setControlDataFromConfig()
		{
			if (m_main != null) {
				// IP
				if (networkConfig.ipAddress != null && !networkConfig.ipAddress.Equals("")) {
					IPInputControl.SetIPAddressFromString(networkConfig.ipAddress);
				} else {
					IPInputControl.SetIPAddressFromString("");
				}
				// サブネットマスク
				if (networkConfig.subnetMask != null && !networkConfig.subnetMask.Equals("")) {
					SubNetmaskInputControl.SetIPAddressFromString(networkConfig.subnetMask);
				} else {
					SubNetmaskInputControl.SetIPAddressFromString("");
				}
				// ゲートウェイ
				if (networkConfig.gateway != null && !networkConfig.gateway.Equals("")) {
					GateWayInputControl.SetIPAddressFromString(networkConfig.gateway);
				} else {
					GateWayInputControl.SetIPAddressFromString("");
				}
				// ポート番号
				if (portConfig.port != null && !portConfig.port.Equals("")) {
					// The stored port string is shown as stored, so leading zeros in the file
					// would appear in the box.
					txtBoxHttp.Text = portConfig.port;
				} else {
					txtBoxHttp.Text = "";
				}

                //// カメラ時刻補正設定の読込
                if (cameraTimeAdjConfig.cameraTimeAdj != null) {
                    // -1 is kept when no item's Value string equals the stored value.
                    int i = -1;
                    for (int intloop = 0; intloop < cmbxCameraTimeAdjust.Items.Count; intloop++) {
                        DictionaryEntry tempItem = (DictionaryEntry)cmbxCameraTimeAdjust.Items[intloop];
                        if (cameraTimeAdjConfig.cameraTimeAdj.Equals(tempItem.Value.ToString())) {
                            i = intloop;
                            break;
                        }
                    }
                    cmbxCameraTimeAdjust.SelectedIndex = i;
                }

                //// AudioConfig設定の読込
                if (audioConfig.output != null && !audioConfig.output.Equals("")) {
					int i = -1;
					for (int intloop = 0; intloop < cmbBoxAudioOutput.Items.Count; intloop++) {
						DictionaryEntry tempItem = (DictionaryEntry)cmbBoxAudioOutput.Items[intloop];
						if (audioConfig.output.Equals(tempItem.Value.ToString())) {
							i = intloop;
							break;
						}
					}
					cmbBoxAudioOutput.SelectedIndex = i;
				}

				//// PowerButton設定の読込
				if (powerButtonConfig.powerButton != null && !powerButtonConfig.powerButton.Equals("")) {
					int i = -1;
					for (int intloop = 0; intloop < cmbBoxPowerMenu.Items.Count; intloop++) {
						DictionaryEntry tempItem = (DictionaryEntry)cmbBoxPowerMenu.Items[intloop];
						if (powerButtonConfig.powerButton.Equals(tempItem.Value.ToString())) {
							i = intloop;
							break;
						}
					}
					cmbBoxPowerMenu.SelectedIndex = i;
				}

			}
		}

		// 確認メッセージOKイベント
		private void confirmOKEvent()
		{
			// Console output only, so the dialog's outcome still comes from ShowDialog.
			Console.WriteLine("OK");
		}

		// 確認メッセージCancelイベント
		private void confirmCancelEvent()
		{
			Console.WriteLine("Cancel");
		}

		// ネットワーク設定チェック
		private bool validateNetworkMainSettings(IPInputControl ip, IPInputControl subnetmask, IPInputControl gateway, string port, string managePasswd, ref string message)
		{
			// 戻り値
			bool blnRet = true;

			// 入力値の妥当性チェック（ipアドレス）
			if (blnRet) {
				// 形式
				blnRet = validateIpAddress(ip, ref message);
			}
			// 入力値の妥当性チェック（サブネットマスク）
			if (blnRet) {
				// 形式
				blnRet = validateSubnetMask(subnetmask, ref message);
			}
			// 入力値の妥当性チェック（ゲートウェイ）
			if (blnRet) {
				// 形式
				blnRet = validateGateway(gateway, ref message);
			}
			// 入力値の妥当性チェック（ポート番号）
			if (blnRet) {
				// 形式
				blnRet = validatePort(port, ref message);
			}
			// 入力値の妥当性チェック（ネットワーク制限確認）
			if (blnRet) {
				// 制限
				blnRet = inputValidation.validateSubnetmaskLimited(subnetmask.GetAddressValue());
				// Each check runs only if every earlier one passed, so message keeps the first
				// failure's text. The three limit checks set message AS002E001 themselves instead
				// of receiving a code from the validator.
				if (!blnRet) {
					message = m_main.dsAileConfig.getMessage("AS002E001");
				}
			}
			// 入力値の妥当性チェック（カメラIP制限確認）
			if (blnRet) {
				// カメラ存在取得
				List<CameraInfo> cameraList = new List<CameraInfo>();
				// The camera list is read fresh from the camera config for this check, and again
				// for the gateway check below.
				m_main.readCameraConfig(ref cameraList);
				// 制限
				blnRet = inputValidation.validateIpLimited(ip.GetAddressValue(), subnetmask.GetAddressValue(), cameraList, "", false);
				if (!blnRet) {
					message = m_main.dsAileConfig.getMessage("AS002E001");
				}
			}
			// 入力値の妥当性チェック（カメラGateway制限確認）
			if (blnRet) {
				// カメラ存在取得
				List<CameraInfo> cameraList = new List<CameraInfo>();
				// The gateway is checked against the IP, subnet mask and the cameras' settings.
				m_main.readCameraConfig(ref cameraList);
				// 制限
				blnRet = inputValidation.validateGatewayLimited(ip.GetAddressValue(), gateway.GetAddressValue(), subnetmask.GetAddressValue(), cameraList, "", false);
				if (!blnRet) {
					message = m_main.dsAileConfig.getMessage("AS002E001");
				}
			}
			// 入力値の妥当性チェック（管理パスワード）
			if (blnRet && !managePasswd.Equals(Properties.Settings.Default.WellatiaAuthorizeMaskPasswd)) {
				// 形式
				blnRet = validateManagementPasswd(managePasswd, ref message);
			}
			// The password is checked only when it differs from the mask. An unchanged mask skips
			// the format check.
			return blnRet;
		}

		// ネットワーク管理パスワードチェック
		private bool validateManagementPasswd(string passwd, ref string message)
		{
			// 戻り値
			bool blnRet = true;

			// エラーメッセージコード一時格納用
			string errMessageTemp = string.Empty;

			// 管理パスワード値チェック
			blnRet = inputValidation.validateManagementPassword(passwd, ref errMessageTemp);

			// エラーだった場合、エラーメッセージ格納
			if (!blnRet) {
				// The validator returns a message code in errMessageTemp, and getMessage turns it
				// into display text. The IP, mask, gateway and port checks use the same pattern.
				message = m_main.dsAileConfig.getMessage(errMessageTemp);
			}
			return blnRet;
		}

		// IpAddressチェック
		private bool validateIpAddress(IPInputControl ip, ref string message)
		{
			// 戻り値
			bool blnRet = true;

			// エラーメッセージコード一時格納用
			string errMessageTemp = string.Empty;

			// IPアドレス値チェック
			blnRet = inputValidation.validateIpFormat(ip.GetAddressValue(), ref errMessageTemp);

			// エラーだった場合、エラーメッセージ格納
			if (!blnRet) {
				// The IP address format failure code is translated to text.
				message = m_main.dsAileConfig.getMessage(errMessageTemp);
			}
			return blnRet;
		}

		// SubnetMaskチェック
		private bool validateSubnetMask(IPInputControl ip, ref string message)
		{
			// 戻り値
			bool blnRet = true;

			// エラーメッセージコード一時格納用
			string errMessageTemp = string.Empty;

			// サブネットマスク値チェック
			blnRet = inputValidation.validateSubnetmaskFormat(ip.GetAddressValue(), ref errMessageTemp);

			// エラーだった場合、エラーメッセージ格納
			if (!blnRet) {
				// The subnet mask format is checked before the network limit check in
				// validateNetworkMainSettings.
				message = m_main.dsAileConfig.getMessage(errMessageTemp);
			}
			return blnRet;
		}

		// Gatewayチェック
		private bool validateGateway(IPInputControl ip, ref string message)
		{
			// 戻り値
			bool blnRet = true;

			// エラーメッセージコード一時格納用
			string errMessageTemp = string.Empty;

			// ゲートウェイ値チェック
			blnRet = inputValidation.validateGatewayFormat(ip.GetAddressValue(), ref errMessageTemp);

			// エラーだった場合、エラーメッセージ格納
			if (!blnRet) {
				// The gateway format is checked alone here. Its relation to the IP address is
				// checked later.
				message = m_main.dsAileConfig.getMessage(errMessageTemp);
			}
			return blnRet;
		}

		// Portチェック
		private bool validatePort(string port, ref string message)
		{
			// 戻り値
			bool blnRet = true;

			// エラーメッセージコード一時格納用
			string errMessageTemp = string.Empty;

			// ポート値チェック
			blnRet = inputValidation.validatePortValue(port, ref errMessageTemp);

			// エラーだった場合、エラーメッセージ格納
			if (!blnRet) {
				// The callers have already trimmed leading zeros from port, so "0080" is checked
				// as "80".
				message = m_main.dsAileConfig.getMessage(errMessageTemp);
			}
			return blnRet;
		}

		#region Dispose

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			// The designer's components container is disposed only on an explicit dispose, not
			// during finalization.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkSettingControl));
			this.panel2 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.cmbBoxPowerMenu = new System.Windows.Forms.ComboBox();
			this.cmbBoxAudioOutput = new System.Windows.Forms.ComboBox();
			this.cmbxCameraTimeAdjust = new System.Windows.Forms.ComboBox();
			this.cmbBoxH264 = new System.Windows.Forms.ComboBox();
			this.txtBoxAuthorizedPassword = new System.Windows.Forms.TextBox();
			this.lblPowerMenuDisplay = new System.Windows.Forms.Label();
			this.lblCameraTimeAdjust = new System.Windows.Forms.Label();
			this.lblAudioOutput = new System.Windows.Forms.Label();
			this.lblH264Refresh = new System.Windows.Forms.Label();
			this.lblManagementPasswd = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.DNSInputControl = new VelbeNia.IPInputControl();
			this.GateWayInputControl = new VelbeNia.IPInputControl();
			this.SubNetmaskInputControl = new VelbeNia.IPInputControl();
			this.IPInputControl = new VelbeNia.IPInputControl();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.txtBoxProxy = new System.Windows.Forms.TextBox();
			this.txtBoxHttp = new System.Windows.Forms.TextBox();
			this.lblProxy = new System.Windows.Forms.Label();
			this.lblDns = new System.Windows.Forms.Label();
			this.lblHttpPort = new System.Windows.Forms.Label();
			this.lblGateway = new System.Windows.Forms.Label();
			this.lblSubnetMask = new System.Windows.Forms.Label();
			this.lblIpAddress = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnSaveConfigure = new System.Windows.Forms.Button();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.pictureBox2);
			this.panel2.Controls.Add(this.cmbBoxPowerMenu);
			this.panel2.Controls.Add(this.cmbBoxAudioOutput);
			this.panel2.Controls.Add(this.cmbxCameraTimeAdjust);
			this.panel2.Controls.Add(this.cmbBoxH264);
			this.panel2.Controls.Add(this.txtBoxAuthorizedPassword);
			this.panel2.Controls.Add(this.lblPowerMenuDisplay);
			this.panel2.Controls.Add(this.lblCameraTimeAdjust);
			this.panel2.Controls.Add(this.lblAudioOutput);
			this.panel2.Controls.Add(this.lblH264Refresh);
			this.panel2.Controls.Add(this.lblManagementPasswd);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Location = new System.Drawing.Point(6, 176);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(667, 145);
			this.panel2.TabIndex = 8;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(7, 4);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(24, 25);
			this.pictureBox2.TabIndex = 16;
			this.pictureBox2.TabStop = false;
			// 
			// cmbBoxPowerMenu
			// 
			this.cmbBoxPowerMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoxPowerMenu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbBoxPowerMenu.FormattingEnabled = true;
			this.cmbBoxPowerMenu.Location = new System.Drawing.Point(172, 82);
			this.cmbBoxPowerMenu.Name = "cmbBoxPowerMenu";
			this.cmbBoxPowerMenu.Size = new System.Drawing.Size(190, 26);
			this.cmbBoxPowerMenu.TabIndex = 12;
			// 
			// cmbBoxAudioOutput
			// 
			this.cmbBoxAudioOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoxAudioOutput.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbBoxAudioOutput.FormattingEnabled = true;
			this.cmbBoxAudioOutput.Location = new System.Drawing.Point(172, 107);
			this.cmbBoxAudioOutput.Name = "cmbBoxAudioOutput";
			this.cmbBoxAudioOutput.Size = new System.Drawing.Size(190, 26);
			this.cmbBoxAudioOutput.TabIndex = 11;
			// 
			// cmbxCameraTimeAdjust
			// 
			this.cmbxCameraTimeAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbxCameraTimeAdjust.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbxCameraTimeAdjust.FormattingEnabled = true;
			this.cmbxCameraTimeAdjust.Items.AddRange(new object[] {
            "しない*",
            "する"});
			this.cmbxCameraTimeAdjust.Location = new System.Drawing.Point(172, 57);
			this.cmbxCameraTimeAdjust.Name = "cmbxCameraTimeAdjust";
			this.cmbxCameraTimeAdjust.Size = new System.Drawing.Size(190, 26);
			this.cmbxCameraTimeAdjust.TabIndex = 10;
			// 
			// cmbBoxH264
			// 
			this.cmbBoxH264.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoxH264.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbBoxH264.FormattingEnabled = true;
			this.cmbBoxH264.Items.AddRange(new object[] {
            "しない*",
            "00:00",
            "00:30",
            "01:00",
            "01:30",
            "02:00",
            "02:30",
            "03:00",
            "03:30",
            "04:00",
            "04:30",
            "05:00",
            "05:30",
            "06:00",
            "06:30",
            "07:00",
            "07:30",
            "08:00",
            "08:30",
            "09:00",
            "09:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30",
            "12:00",
            "12:30",
            "13:00",
            "13:30",
            "14:00",
            "14:30",
            "15:00",
            "15:30",
            "16:00",
            "16:30",
            "17:00",
            "17:30",
            "18:00",
            "18:30",
            "19:00",
            "19:30",
            "20:00",
            "20:30",
            "21:00",
            "21:30",
            "22:00",
            "22:30",
            "23:00",
            "23:30"});
			this.cmbBoxH264.Location = new System.Drawing.Point(172, 194);
			this.cmbBoxH264.Name = "cmbBoxH264";
			this.cmbBoxH264.Size = new System.Drawing.Size(190, 26);
			this.cmbBoxH264.TabIndex = 10;
			this.cmbBoxH264.Visible = false;
			// 
			// txtBoxAuthorizedPassword
			// 
			this.txtBoxAuthorizedPassword.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtBoxAuthorizedPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBoxAuthorizedPassword.Location = new System.Drawing.Point(172, 33);
			this.txtBoxAuthorizedPassword.MaxLength = 5;
			this.txtBoxAuthorizedPassword.Name = "txtBoxAuthorizedPassword";
			this.txtBoxAuthorizedPassword.Size = new System.Drawing.Size(190, 25);
			this.txtBoxAuthorizedPassword.TabIndex = 9;
			this.txtBoxAuthorizedPassword.Text = "*****";
			this.txtBoxAuthorizedPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBoxAuthorizedPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBoxAuthorizedPassword_MouseDown);
			this.txtBoxAuthorizedPassword.Enter += new System.EventHandler(this.txtBoxAuthorizedPassword_Enter);
			this.txtBoxAuthorizedPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxAuthorizedPassword_KeyPress);
			// 
			// lblPowerMenuDisplay
			// 
			this.lblPowerMenuDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblPowerMenuDisplay.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPowerMenuDisplay.Location = new System.Drawing.Point(13, 84);
			this.lblPowerMenuDisplay.Name = "lblPowerMenuDisplay";
			this.lblPowerMenuDisplay.Size = new System.Drawing.Size(131, 20);
			this.lblPowerMenuDisplay.TabIndex = 99;
			this.lblPowerMenuDisplay.Text = "電源メニュー表示";
			// 
			// lblCameraTimeAdjust
			// 
			this.lblCameraTimeAdjust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblCameraTimeAdjust.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCameraTimeAdjust.Location = new System.Drawing.Point(13, 59);
			this.lblCameraTimeAdjust.Name = "lblCameraTimeAdjust";
			this.lblCameraTimeAdjust.Size = new System.Drawing.Size(131, 20);
			this.lblCameraTimeAdjust.TabIndex = 99;
			this.lblCameraTimeAdjust.Text = "カメラ時刻補正";
			// 
			// lblAudioOutput
			// 
			this.lblAudioOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblAudioOutput.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblAudioOutput.Location = new System.Drawing.Point(13, 109);
			this.lblAudioOutput.Name = "lblAudioOutput";
			this.lblAudioOutput.Size = new System.Drawing.Size(131, 20);
			this.lblAudioOutput.TabIndex = 99;
			this.lblAudioOutput.Text = "音声出力先";
			// 
			// lblH264Refresh
			// 
			this.lblH264Refresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblH264Refresh.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblH264Refresh.Location = new System.Drawing.Point(13, 196);
			this.lblH264Refresh.Name = "lblH264Refresh";
			this.lblH264Refresh.Size = new System.Drawing.Size(131, 20);
			this.lblH264Refresh.TabIndex = 99;
			this.lblH264Refresh.Text = "H.264リフレッシュ";
			this.lblH264Refresh.Visible = false;
			// 
			// lblManagementPasswd
			// 
			this.lblManagementPasswd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblManagementPasswd.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblManagementPasswd.Location = new System.Drawing.Point(13, 35);
			this.lblManagementPasswd.Name = "lblManagementPasswd";
			this.lblManagementPasswd.Size = new System.Drawing.Size(131, 20);
			this.lblManagementPasswd.TabIndex = 99;
			this.lblManagementPasswd.Text = "管理パスワード";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label8.Location = new System.Drawing.Point(31, 6);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(61, 20);
			this.label8.TabIndex = 99;
			this.label8.Text = "管理設定";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.DNSInputControl);
			this.panel1.Controls.Add(this.GateWayInputControl);
			this.panel1.Controls.Add(this.SubNetmaskInputControl);
			this.panel1.Controls.Add(this.IPInputControl);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.txtBoxProxy);
			this.panel1.Controls.Add(this.txtBoxHttp);
			this.panel1.Controls.Add(this.lblProxy);
			this.panel1.Controls.Add(this.lblDns);
			this.panel1.Controls.Add(this.lblHttpPort);
			this.panel1.Controls.Add(this.lblGateway);
			this.panel1.Controls.Add(this.lblSubnetMask);
			this.panel1.Controls.Add(this.lblIpAddress);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(6, 7);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(667, 162);
			this.panel1.TabIndex = 1;
			// 
			// DNSInputControl
			// 
			this.DNSInputControl.Location = new System.Drawing.Point(172, 161);
			this.DNSInputControl.Margin = new System.Windows.Forms.Padding(4);
			this.DNSInputControl.Name = "DNSInputControl";
			this.DNSInputControl.Size = new System.Drawing.Size(347, 29);
			this.DNSInputControl.TabIndex = 6;
			this.DNSInputControl.Visible = false;
			// 
			// GateWayInputControl
			// 
			this.GateWayInputControl.Location = new System.Drawing.Point(172, 93);
			this.GateWayInputControl.Margin = new System.Windows.Forms.Padding(4);
			this.GateWayInputControl.Name = "GateWayInputControl";
			this.GateWayInputControl.Size = new System.Drawing.Size(347, 29);
			this.GateWayInputControl.TabIndex = 4;
			// 
			// SubNetmaskInputControl
			// 
			this.SubNetmaskInputControl.Location = new System.Drawing.Point(172, 62);
			this.SubNetmaskInputControl.Margin = new System.Windows.Forms.Padding(4);
			this.SubNetmaskInputControl.Name = "SubNetmaskInputControl";
			this.SubNetmaskInputControl.Size = new System.Drawing.Size(347, 29);
			this.SubNetmaskInputControl.TabIndex = 3;
			// 
			// IPInputControl
			// 
			this.IPInputControl.Location = new System.Drawing.Point(172, 31);
			this.IPInputControl.Margin = new System.Windows.Forms.Padding(4);
			this.IPInputControl.Name = "IPInputControl";
			this.IPInputControl.Size = new System.Drawing.Size(347, 29);
			this.IPInputControl.TabIndex = 2;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::VelbeNia.Properties.Resources.network;
			this.pictureBox1.Location = new System.Drawing.Point(7, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(24, 25);
			this.pictureBox1.TabIndex = 13;
			this.pictureBox1.TabStop = false;
			// 
			// txtBoxProxy
			// 
			this.txtBoxProxy.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtBoxProxy.Location = new System.Drawing.Point(172, 165);
			this.txtBoxProxy.Name = "txtBoxProxy";
			this.txtBoxProxy.Size = new System.Drawing.Size(338, 25);
			this.txtBoxProxy.TabIndex = 7;
			this.txtBoxProxy.Visible = false;
			// 
			// txtBoxHttp
			// 
			this.txtBoxHttp.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtBoxHttp.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBoxHttp.Location = new System.Drawing.Point(172, 125);
			this.txtBoxHttp.MaxLength = 5;
			this.txtBoxHttp.Name = "txtBoxHttp";
			this.txtBoxHttp.Size = new System.Drawing.Size(73, 25);
			this.txtBoxHttp.TabIndex = 5;
			this.txtBoxHttp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBoxHttp.TextChanged += new System.EventHandler(this.txtBoxHttp_TextChanged);
			this.txtBoxHttp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxHttp_KeyPress);
			// 
			// lblProxy
			// 
			this.lblProxy.BackColor = System.Drawing.SystemColors.Info;
			this.lblProxy.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblProxy.Location = new System.Drawing.Point(39, 177);
			this.lblProxy.Name = "lblProxy";
			this.lblProxy.Size = new System.Drawing.Size(131, 20);
			this.lblProxy.TabIndex = 99;
			this.lblProxy.Text = "プロキシ";
			this.lblProxy.Visible = false;
			// 
			// lblDns
			// 
			this.lblDns.BackColor = System.Drawing.SystemColors.Info;
			this.lblDns.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDns.Location = new System.Drawing.Point(34, 157);
			this.lblDns.Name = "lblDns";
			this.lblDns.Size = new System.Drawing.Size(131, 20);
			this.lblDns.TabIndex = 99;
			this.lblDns.Text = "DNS";
			this.lblDns.Visible = false;
			// 
			// lblHttpPort
			// 
			this.lblHttpPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblHttpPort.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblHttpPort.Location = new System.Drawing.Point(13, 127);
			this.lblHttpPort.Name = "lblHttpPort";
			this.lblHttpPort.Size = new System.Drawing.Size(131, 20);
			this.lblHttpPort.TabIndex = 99;
			this.lblHttpPort.Text = "HTTPポート";
			// 
			// lblGateway
			// 
			this.lblGateway.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblGateway.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblGateway.Location = new System.Drawing.Point(13, 97);
			this.lblGateway.Name = "lblGateway";
			this.lblGateway.Size = new System.Drawing.Size(131, 20);
			this.lblGateway.TabIndex = 99;
			this.lblGateway.Text = "ゲートウェイ";
			// 
			// lblSubnetMask
			// 
			this.lblSubnetMask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblSubnetMask.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblSubnetMask.Location = new System.Drawing.Point(13, 66);
			this.lblSubnetMask.Name = "lblSubnetMask";
			this.lblSubnetMask.Size = new System.Drawing.Size(131, 20);
			this.lblSubnetMask.TabIndex = 99;
			this.lblSubnetMask.Text = "サブネットマスク";
			// 
			// lblIpAddress
			// 
			this.lblIpAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblIpAddress.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblIpAddress.Location = new System.Drawing.Point(13, 35);
			this.lblIpAddress.Name = "lblIpAddress";
			this.lblIpAddress.Size = new System.Drawing.Size(131, 21);
			this.lblIpAddress.TabIndex = 99;
			this.lblIpAddress.Text = "IPアドレス";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(31, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(113, 20);
			this.label1.TabIndex = 99;
			this.label1.Text = "ネットワーク設定";
			// 
			// btnSaveConfigure
			// 
			this.btnSaveConfigure.Location = new System.Drawing.Point(308, 335);
			this.btnSaveConfigure.Name = "btnSaveConfigure";
			this.btnSaveConfigure.Size = new System.Drawing.Size(75, 23);
			this.btnSaveConfigure.TabIndex = 9;
			this.btnSaveConfigure.Text = "設定保存";
			this.btnSaveConfigure.UseVisualStyleBackColor = true;
			this.btnSaveConfigure.Click += new System.EventHandler(this.btnSaveConfigure_Click);
			// 
			// NetworkSettingControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnSaveConfigure);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "NetworkSettingControl";
			this.Size = new System.Drawing.Size(678, 509);
			this.Load += new System.EventHandler(this.NetworkSettingControl_Load);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
