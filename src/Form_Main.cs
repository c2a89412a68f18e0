/*
 * Switches the settings screens shown in the main panel and keeps the set of `.conf` files in the
 * config folder in step with zip files the user saves or imports. The constructor builds one
 * control per screen, in a list whose positions match the index constants. `changeMainControl`
 * tells the outgoing screen to leave and the incoming one to enter. Screens read and write the
 * files through the public read/write pairs, which all go through `readConfig` and `writeConfig`
 * in a "key value" line format. `importSettingFile` replaces the config folder's contents and then
 * sets `TargetModel`, which rebuilds `dsAileConfig` and re-tags every screen before the current
 * screen is re-entered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace VelbeNia
{
    /// <summary>
    /// メイン画面：設定画面の切り替えと、設定ファイル一式（config フォルダ）の読み書きを行う
    /// </summary>
    public partial class Form_Main : Form
    {
        // 設定画面（listControl）のインデックス
        private const int NetworkSettingIndex = 0;
        /// <summary>
        /// Each constant is a position in `listControl` and must follow the order of the `Add`
        /// calls in the constructor. Position 4 holds `CameraDetailsControl`, which has no constant
        /// and no menu button here.
        /// </summary>
        private const int CameraSettingIndex = 1;
        private const int ViewSettingIndex = 2;
        private const int WebSettingIndex = 3;
        private const int NtpSettingIndex = 5;
        private const int ApplicationSettingIndex = 6;

        /// <summary>
        /// Recreated whenever `TargetModel` changes, so callers should read it again rather than
        /// keep an old reference. It also supplies the error titles and messages shown by this
        /// form.
        /// </summary>
        public dataSetControl dsAileConfig;
        public List<BaseControl> listControl;

        /// <summary>
        /// Starts as the default model from settings and is replaced by the model found in an
        /// imported zip.
        /// </summary>
        private string targetModel = Properties.Settings.Default.WellatiaModel_16;
        /// <summary>
        /// Empty until the user picks a save path or one is set through `setSettingFilePath`.
        /// `saveAsZip` writes to this path.
        /// </summary>
        private string settingFilePath = string.Empty;
        /// <summary>
        /// -1 means no screen has been shown yet. `changeMainControl` uses it to skip
        /// `MoveOutThisView` on the very first switch.
        /// </summary>
        private int currentIndex = -1;

        public Form_Main()
        {
            InitializeComponent();
            // Built before the screens so it exists when they are first shown.
            this.dsAileConfig = new dataSetControl(this.targetModel);

            // The order of these adds is what the index constants refer to.
            this.listControl = new List<BaseControl>();
            this.listControl.Add(new NetworkSettingControl());
            this.listControl.Add(new CameraSettingControl());
            this.listControl.Add(new ViewSettingControl());
            this.listControl.Add(new WebAccessControl());
            this.listControl.Add(new CameraDetailsControl());
            this.listControl.Add(new NTPSettingControl());
            this.listControl.Add(new ApplicationSettingControl());
            foreach (BaseControl control in this.listControl)
            {
                // Every screen gets a back-reference to this form so it can call the config
                // read/write methods and the screen-switching methods.
                control.setForm(this);
                control.TargetWellatiaModel = this.targetModel;
            }

            // 起動時は設定ファイルをインポートするアプリケーション設定を表示する
            changeProgressText(Properties.Resources.APPLICATIONSETTING);
            // The first call runs while `currentIndex` is -1, so no screen is told to move out.
            changeMainControl(ApplicationSettingIndex);
        }

        /// <summary>
        /// 読み込んだ設定の機種。変更すると各画面と設定データを切り替える
        /// </summary>
        public string TargetModel
        {
            get
            {
                return this.targetModel;
            }

            set
            {
                // Setting the model does not redraw anything by itself. `importSettingFile` calls
                // `MoveInThisView` afterwards so the visible screen reloads with the new model.
                this.targetModel = value;
                this.dsAileConfig = new dataSetControl(value);
                foreach (BaseControl control in this.listControl)
                {
                    control.TargetWellatiaModel = value;
                }
            }
        }

        #region 画面制御

        /// <summary>
        /// Shows the screen at `index` as the only child of `pnlMain`. `currentIndex` is updated
        /// before `MoveInThisView` runs, so a screen entering the view already counts as current.
        /// </summary>
        public void changeMainControl(int index)
        {
            if (this.currentIndex >= 0)
            {
                this.listControl[this.currentIndex].MoveOutThisView();
            }
            // Clearing removes the old screen from the panel but keeps it in `listControl`, so the
            // same instance is reused on the next switch.
            this.pnlMain.Controls.Clear();
            this.pnlMain.Controls.Add(this.listControl[index]);
            this.currentIndex = index;
            this.listControl[index].MoveInThisView();
        }

        public void changeProgressText(string text)
        {
            this.lblProgress.Text = text;
        }

        /// <summary>
        /// Keeps the stored path and the label on screen in step. `saveAs` and `saveAsZip` rely on
        /// the stored value.
        /// </summary>
        public void setSettingFilePath(string filePath)
        {
            this.settingFilePath = filePath;
            this.lblSettingFilePath.Text = filePath;
        }

        /// <summary>
        /// Any sender that matches none of the buttons below falls through to the defaults, which
        /// open the application settings screen.
        /// </summary>
        private void menuButton_Click(object sender, EventArgs e)
        {
            int index = ApplicationSettingIndex;
            string title = Properties.Resources.APPLICATIONSETTING;
            if (sender == this.btnNetworkSetting)
            {
                index = NetworkSettingIndex;
                title = Properties.Resources.NETWORKSETTING;
            }
            else if (sender == this.btnCameraSetting)
            {
                index = CameraSettingIndex;
                title = Properties.Resources.CAMERASETTING;
            }
            else if (sender == this.btnViewSetting)
            {
                index = ViewSettingIndex;
                title = Properties.Resources.VIEWSETTING;
            }
            else if (sender == this.btnWebSetting)
            {
                index = WebSettingIndex;
                title = Properties.Resources.WEBSETTING;
            }
            else if (sender == this.btnNtpSetting)
            {
                index = NtpSettingIndex;
                title = Properties.Resources.NTPSETTING;
            }

            // 表示中の画面に未保存の変更があれば確認する（変更を持たない画面の alterCancelConfirm は false を返す）
            BaseControl current = this.listControl[this.currentIndex];
            // The switch stops only when there are unsaved changes and the user declines to
            // discard them. This check runs before the empty-folder check below.
            if (current.isAlterConfigContents(sender) && !current.alterCancelConfirm(sender))
            {
                return;
            }

            // 設定ファイルを読む画面は、設定ファイルが読み込まれるまで開かない
            if (index != ApplicationSettingIndex && Directory.GetFiles(getConfigDirectory()).Length == 0)
            {
                Form_Error fe = new Form_Error(this.dsAileConfig.getMessageTitle("AS001ERR001"), this.dsAileConfig.getMessage("AS001E001"));
                fe.ShowDialog();
                fe.Dispose();
                return;
            }

            changeProgressText(title);
            changeMainControl(index);
        }

        private void btnSaveConfigure_Click(object sender, EventArgs e)
        {
            // Saving is left to the current screen's own validation. This form does not write
            // anything here.
            this.listControl[this.currentIndex].inputValidate();
        }

        private void btnSettingDownload_Click(object sender, EventArgs e)
        {
            Form_SettingDownload download = new Form_SettingDownload(this);
            // The dialog gets this form so it can call back into the methods below. It is disposed
            // as soon as it closes.
            download.ShowDialog(this);
            download.Dispose();
        }

        private void btnSettingUpload_Click(object sender, EventArgs e)
        {
            Form_SettingUpload upload = new Form_SettingUpload(this);
            upload.ShowDialog(this);
            upload.Dispose();
        }

        #endregion

        #region 設定ファイル（zip）

        /// <summary>
        /// 保存先の zip ファイルを選ぶ
        /// </summary>
        public DialogResult saveAs()
        {
            // When a path is already known, the dialog opens on that folder and file name.
            if (!this.settingFilePath.Equals(""))
            {
                this.settingSaveFileDialog.InitialDirectory = Path.GetDirectoryName(this.settingFilePath);
                this.settingSaveFileDialog.FileName = Path.GetFileName(this.settingFilePath);
            }
            // The result is returned so the caller can stop on Cancel. The stored path changes
            // only on OK.
            DialogResult result = this.settingSaveFileDialog.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                setSettingFilePath(this.settingSaveFileDialog.FileName);
            }
            return result;
        }

        /// <summary>
        /// config フォルダの設定ファイル一式を &lt;機種&gt;\config\ に入れて zip に保存する
        /// </summary>
        public void saveAsZip()
        {
            // The archive is built in the working folder under the same file name and then copied
            // over the target. The target is only touched once the archive is complete.
            string workingZip = Path.Combine(getWorkingDirectory(), Path.GetFileName(this.settingFilePath));
            if (File.Exists(workingZip))
            {
                // Removed first because `ZipArchiveMode.Create` needs a file that does not exist
                // yet.
                File.Delete(workingZip);
            }
            // `ZipEncoder` is passed as the encoding used for entry names.
            using (ZipArchive archive = ZipFile.Open(workingZip, ZipArchiveMode.Create, new ZipEncoder()))
            {
                foreach (string file in Directory.GetFiles(getConfigDirectory()))
                {
                    // Every file in the config folder is stored under the model and config
                    // folders. For example, model "M" and file "network.conf" give the entry
                    // "M\config\network.conf", which is the layout `importSettingFile` searches
                    // for.
                    archive.CreateEntryFromFile(file, this.targetModel + @"\config\" + Path.GetFileName(file));
                }
            }
            // Overwrites any existing file at the target path, then deletes the working copy.
            File.Copy(workingZip, this.settingFilePath, true);
            File.Delete(workingZip);
        }

        /// <summary>
        /// zip の設定ファイル一式を config フォルダに取り込み、その機種に切り替える
        /// </summary>
        public void importSettingFile(string filePath)
        {
            // Any earlier extraction is removed so this zip is unpacked into an empty folder.
            string importDirectory = Path.Combine(getWorkingDirectory(), "import");
            if (Directory.Exists(importDirectory))
            {
                Directory.Delete(importDirectory, true);
            }
            ZipFile.ExtractToDirectory(filePath, importDirectory);

            string model = string.Empty;
            // The first model in the settings list whose `<model>\config` folder exists in the
            // archive wins, so the list order decides when several are present.
            foreach (string candidate in Properties.Settings.Default.WellatiaModelList)
            {
                if (Directory.Exists(Path.Combine(Path.Combine(importDirectory, candidate), "config")))
                {
                    model = candidate;
                    break;
                }
            }

            // If no known model folder is found, the extracted files are deleted, an error is
            // shown, and the current config folder and model are left unchanged.
            if (model.Equals(""))
            {
                Directory.Delete(importDirectory, true);
                Form_Error fe = new Form_Error(this.dsAileConfig.getMessageTitle("AS001ERR001"), this.dsAileConfig.getMessage("AS001E002"));
                fe.ShowDialog();
                fe.Dispose();
                return;
            }

            // Every existing file in the config folder is deleted before copying, so no file from
            // the previous model is left behind.
            foreach (string file in Directory.GetFiles(getConfigDirectory()))
            {
                File.Delete(file);
            }
            foreach (string file in Directory.GetFiles(Path.Combine(Path.Combine(importDirectory, model), "config"), "*.conf"))
            {
                // Only `*.conf` files are copied. Stripping the extension and letting
                // `getConfigFilePath` add ".conf" keeps the same name, e.g. "audio.conf" → "audio"
                // → "<config>\audio.conf".
                File.Copy(file, getConfigFilePath(Path.GetFileNameWithoutExtension(file)));
            }
            Directory.Delete(importDirectory, true);

            // The model is switched after the files are in place, so the re-entered screen reads
            // the imported values.
            this.TargetModel = model;
            this.listControl[this.currentIndex].MoveInThisView();
        }

        /// <summary>
        /// Tries to open the file for read/write with no sharing allowed. An `IOException` on open
        /// is reported as locked. The stream is closed immediately by the `using`.
        /// </summary>
        public bool isFileLocked(string filePath)
        {
            try
            {
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region 設定ファイル（conf）の読み書き

        /// <summary>
        /// Each read method replaces the `ref` argument with a new object. A key missing from the
        /// file becomes an empty string, and a missing file gives all empty strings.
        /// </summary>
        public void readNetworkConfig(ref NetworkConfig config)
        {
            Dictionary<string, string> values = readConfig(Properties.Resources.NETWORKCONFIG);
            config = new NetworkConfig(getValue(values, "ipaddress"), getValue(values, "subnetmask"), getValue(values, "gateway"));
        }

        /// <summary>
        /// Each write method rewrites the whole file with only the keys it lists. Keys in the old
        /// file that are not listed are dropped.
        /// </summary>
        public void writeNetworkConfig(NetworkConfig config)
        {
            writeConfig(Properties.Resources.NETWORKCONFIG, new Dictionary<string, string> {
                { "ipaddress", config.ipAddress }, { "subnetmask", config.subnetMask }, { "gateway", config.gateway } });
        }

        public void readServerNameConfig(ref ServerNameConfig config)
        {
            config = new ServerNameConfig(getValue(readConfig(Properties.Resources.SERVERNAMECONFIG), "servername"));
        }

        public void writeServerNameConfig(ServerNameConfig config)
        {
            writeConfig(Properties.Resources.SERVERNAMECONFIG, new Dictionary<string, string> { { "servername", config.serverName } });
        }

        public void readPortConfig(ref PortConfig config)
        {
            config = new PortConfig(getValue(readConfig(Properties.Resources.PORTSCONFIG), "http"));
        }

        public void writePortConfig(PortConfig config)
        {
            writeConfig(Properties.Resources.PORTSCONFIG, new Dictionary<string, string> { { "http", config.port } });
        }

        public void readWellatiaConfig(ref WellatiaConfig config)
        {
            config = new WellatiaConfig(getValue(readConfig(Properties.Resources.AILECONFIG), "passwd"));
        }

        public void writeWellatiaConfig(WellatiaConfig config)
        {
            writeConfig(Properties.Resources.AILECONFIG, new Dictionary<string, string> { { "passwd", config.passwd } });
        }

        public void readCameraTimeAdjustConfig(ref CameraTimeAdjustConfig config)
        {
            config = new CameraTimeAdjustConfig(getValue(readConfig(Properties.Resources.CAMERATIMEADJUSTCONFIG), "adjust"));
        }

        public void writeCameraTimeAdjustConfig(CameraTimeAdjustConfig config)
        {
            writeConfig(Properties.Resources.CAMERATIMEADJUSTCONFIG, new Dictionary<string, string> { { "adjust", config.cameraTimeAdj } });
        }

        public void readAudioConfig(ref AudioConfig config)
        {
            config = new AudioConfig(getValue(readConfig(Properties.Resources.AUDIOCONFIG), "output"));
        }

        public void writeAudioConfig(AudioConfig config)
        {
            writeConfig(Properties.Resources.AUDIOCONFIG, new Dictionary<string, string> { { "output", config.output } });
        }

        public void readPowerButtonConfig(ref PowerButtonConfig config)
        {
            config = new PowerButtonConfig(getValue(readConfig(Properties.Resources.POWERBUTTONCONFIG), "menu"));
        }

        public void writePowerButtonConfig(PowerButtonConfig config)
        {
            writeConfig(Properties.Resources.POWERBUTTONCONFIG, new Dictionary<string, string> { { "menu", config.powerButton } });
        }

        public void readWebAccessConfig(ref WebAccessConfig config)
        {
            Dictionary<string, string> values = readConfig(Properties.Resources.WEBACCESSUSERCONFIG);
            config = new WebAccessConfig(getValue(values, "username"), getValue(values, "password"));
        }

        public void writeWebAccessConfig(WebAccessConfig config)
        {
            writeConfig(Properties.Resources.WEBACCESSUSERCONFIG, new Dictionary<string, string> {
                { "username", config.username }, { "password", config.password } });
        }

        /// <summary>
        /// ビューア設定と、登録済みカメラを読み込む（表示位置の数は viewerConfig の数に合わせる）
        /// </summary>
        public void readViewerConfig(ref ViewerConfig viewerConfig, ref List<CameraInfo> cameraConfig)
        {
            Dictionary<string, string> values = readConfig(Properties.Resources.VIEWCONFIG);
            List<ViewerCameraInfo> viewerCameraInfo = new List<ViewerCameraInfo>();
            for (int i = 0; i < viewerConfig.viewerCameraInfo.Count; i++)
            {
                // The position number is stored as text in `viewerNo`, which `writeViewerConfig`
                // uses to rebuild the same "viewer" + number key.
                viewerCameraInfo.Add(new ViewerCameraInfo(i.ToString(), getValue(values, "viewer" + i)));
            }
            viewerConfig = new ViewerConfig(getValue(values, "split"), getValue(values, "mode"),
                getValue(values, "seqtime"), getValue(values, "showinfo"), viewerCameraInfo);
            // `cameraConfig` is refreshed at the same time, so screens can match viewer positions
            // to the registered cameras.
            readCameraConfig(ref cameraConfig);
        }

        public void writeViewerConfig(ViewerConfig viewerConfig)
        {
            Dictionary<string, string> values = new Dictionary<string, string> {
                { "split", viewerConfig.viewerSplit }, { "mode", viewerConfig.viewerMode },
                { "seqtime", viewerConfig.seqTime }, { "showinfo", viewerConfig.showInfo } };
            foreach (ViewerCameraInfo info in viewerConfig.viewerCameraInfo)
            {
                // Uses the indexer, so if two entries share a `viewerNo`, the later one wins.
                values["viewer" + info.viewerNo] = info.cameraMac;
            }
            writeConfig(Properties.Resources.VIEWCONFIG, values);
        }

        /// <summary>
        /// 登録済みのカメラだけを読み込む
        /// </summary>
        public void readCameraConfig(ref List<CameraInfo> cameraConfig)
        {
            Dictionary<string, string> values = readConfig(Properties.Resources.CAMERACONFIG);
            cameraConfig = new List<CameraInfo>();
            // Numbering starts at 1 and stops at the first missing "cameraN.ID". If camera1 and
            // camera2 exist but camera3 does not, 2 cameras load and any camera4 is ignored.
            for (int no = 1; values.ContainsKey(getCameraKey(no, "ID")); no++)
            {
                // Kept as `object` so the field writes reach the same instance even if
                // `CameraInfo` is a value type.
                object cameraInfo = new CameraInfo();
                foreach (FieldInfo field in typeof(CameraInfo).GetFields())
                {
                    // Every public field of `CameraInfo` is filled from "cameraN.<fieldName>" with
                    // a string, so those fields must be strings.
                    field.SetValue(cameraInfo, getValue(values, getCameraKey(no, field.Name)));
                }
                cameraConfig.Add((CameraInfo)cameraInfo);
            }
        }

        /// <summary>
        /// 登録済みのカメラを書き込み、登録されていないカメラの表示位置をビューア設定から外す
        /// </summary>
        public void writeCameraConfigWithViewConfig(List<CameraInfo> cameraConfig)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            List<string> macs = new List<string>();
            int no = 0;
            foreach (CameraInfo cameraInfo in cameraConfig)
            {
                // Entries with no model name are not saved. The rest are renumbered from 1 with no
                // gaps, so [A, blank, C] is written as camera1 = A and camera2 = C.
                if (cameraInfo.ModelName == null || cameraInfo.ModelName.Equals(""))
                {
                    continue;
                }
                no++;
                foreach (FieldInfo field in typeof(CameraInfo).GetFields())
                {
                    // The cast assumes every public field of `CameraInfo` is a string. Field names
                    // become the key suffixes that `readCameraConfig` reads back.
                    values[getCameraKey(no, field.Name)] = (string)field.GetValue(cameraInfo);
                }
                macs.Add(cameraInfo.Mac);
            }
            writeConfig(Properties.Resources.CAMERACONFIG, values);

            // The view file is only adjusted if it already exists. It is not created here.
            if (File.Exists(getConfigFilePath(Properties.Resources.VIEWCONFIG)))
            {
                Dictionary<string, string> viewValues = readConfig(Properties.Resources.VIEWCONFIG);
                // Loops over a copy of the keys so that values in the dictionary can be changed
                // during the loop.
                foreach (string key in new List<string>(viewValues.Keys))
                {
                    // Any viewer position whose MAC is not among the cameras just written is
                    // blanked. Keys not starting with "viewer", such as split or mode, keep their
                    // values.
                    if (key.StartsWith("viewer") && !macs.Contains(viewValues[key]))
                    {
                        viewValues[key] = string.Empty;
                    }
                }
                writeConfig(Properties.Resources.VIEWCONFIG, viewValues);
            }
        }

        /// <summary>
        /// For example, `getCameraKey(2, "Mac")` returns "camera2.Mac".
        /// </summary>
        private static string getCameraKey(int no, string fieldName)
        {
            return string.Format("camera{0}.{1}", no, fieldName);
        }

        /// <summary>
        /// 「キー 値」の行を読み込む（ファイルが無い場合は空）
        /// </summary>
        private Dictionary<string, string> readConfig(string configName)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            string filePath = getConfigFilePath(configName);
            if (File.Exists(filePath))
            {
                foreach (string line in File.ReadAllLines(filePath, Encoding.UTF8))
                {
                    // Only the first space splits a line, so the value may contain spaces:
                    // "servername my host" gives the key "servername" and the value "my host".
                    int separator = line.IndexOf(' ');
                    // Lines with no space, or that start with a space, are skipped. A repeated key
                    // keeps its last value.
                    if (separator > 0)
                    {
                        values[line.Substring(0, separator)] = line.Substring(separator + 1);
                    }
                }
            }
            return values;
        }

        private void writeConfig(string configName, Dictionary<string, string> values)
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, string> value in values)
            {
                // An empty value is written as "key " with a trailing space, which `readConfig`
                // reads back as an empty string. Lines end in LF only, in the dictionary's
                // enumeration order.
                text.Append(value.Key).Append(' ').Append(value.Value).Append('\n');
            }
            // Replaces the whole file, using UTF-8 without a byte order mark.
            File.WriteAllText(getConfigFilePath(configName), text.ToString(), new UTF8Encoding(false));
        }

        private static string getValue(Dictionary<string, string> values, string key)
        {
            string value;
            if (values.TryGetValue(key, out value))
            {
                return value;
            }
            // A missing key becomes an empty string, so read methods never pass null to the config
            // constructors.
            return string.Empty;
        }

        private static string getConfigDirectory()
        {
            // Folder that every `.conf` file is read from and written to. Both parts come from
            // application settings.
            return Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigDirectory);
        }

        private static string getWorkingDirectory()
        {
            // Scratch folder that holds the zip while it is built and the extracted files during
            // an import.
            return Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigWorkingDirectory);
        }

        private static string getConfigFilePath(string configName)
        {
            // Adds ".conf" to the bare name, so callers pass names without an extension.
            return Path.Combine(getConfigDirectory(), configName + ".conf");
        }

        #endregion
    }
}
