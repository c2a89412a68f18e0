/*
 * Starts the application as a single instance and prepares its directories before showing the main
 * form. Main takes a named mutex, makes sure the config directory exists and rebuilds the working
 * directory. It then runs appStartupDiagnose, which checks in turn the app data directory, the
 * message files and the body, viewer and camera config files. Only when all of these pass does it
 * empty the config directory, reset the upload and download connection settings to their defaults
 * and run Form_Main. Each failure shows a message box and ends without the main form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace VelbeNia {
    static class Program {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
        /// such as the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            // Both calls must come before the first window is created;
            // SetCompatibleTextRenderingDefault throws once one exists.
            Application.SetCompatibleTextRenderingDefault(false);
            // ソフトウェア起動多重化制御
            Mutex myMutex = new Mutex(false, Application.ProductName);
            // The mutex is named after the product name, so every running copy competes for the
            // same one. WaitOne(0) does not wait; it returns false at once if another copy already
            // owns the mutex.
            if(myMutex.WaitOne(0, false)) {
                // Conhfigディレクトリ生成
                createWellatiaConfigDirectory();
                // ワーキング用ディレクトリ生成
                bool ret = createAppWorkingDirectory();
                // A false result means the old working directory could not be removed or the new
                // one created, for example because another process holds a file in it.
                if(!ret) {
                    // ワーキングディレクトリ生成に失敗
                    System.Windows.Forms.MessageBox.Show("他のアプリケーションで" + System.Environment.NewLine + "アプリの設定ファイルを編集中または参照しているため" + System.Environment.NewLine + "起動できません", "起動エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else {
                    // 起動前診断処理
                    bool startOk = appStartupDiagnose();
                    if(startOk) {
                        // ワーキング用ディレクトリの配下のファイル/ディレクトリを削除
                        string[] files = System.IO.Directory.GetFiles(System.IO.Path.Combine(
                            Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigDirectory));
                        // Directory.GetFiles lists only top-level files, so subdirectories of the
                        // config directory and their contents stay. createWellatiaConfigDirectory
                        // ran first, so the listing does not fail for a missing directory.
                        foreach(string file in files) {
                            // The Exists check skips a file that disappeared between listing and
                            // deleting.
                            if(System.IO.File.Exists(file)) {
                                System.IO.File.Delete(file);
                            }
                        }

                        try {
                            // Every launch overwrites the upload and download IP, port and web
                            // user with the defaults, and Save persists them, so values changed in
                            // an earlier session do not carry over.
                            Properties.Settings.Default.wellatiaUploadIp = Properties.Settings.Default.DefaultIPAddress;
                            Properties.Settings.Default.wellatiaUploadPort = Properties.Settings.Default.DefaultPort;
                            Properties.Settings.Default.wellatiaUploadWebUser = Properties.Settings.Default.DefaultWebAccessUser;
                            Properties.Settings.Default.wellatiaDownloadIp = Properties.Settings.Default.DefaultIPAddress;
                            Properties.Settings.Default.wellatiaDownloadPort = Properties.Settings.Default.DefaultPort;
                            Properties.Settings.Default.wellatiaDownloadWebUser = Properties.Settings.Default.DefaultWebAccessUser;
                            Properties.Settings.Default.Save();

                            // アプリケーションが終了するまでメインスレッドで起動する
                            Form_Main main = new Form_Main();
                            // Application.Run blocks until the main form closes, so the mutex
                            // stays held for the whole session.
                            Application.Run(main);
                        }
                        catch {
                            System.Windows.Forms.MessageBox.Show("予期せぬエラーが発生したため" + System.Environment.NewLine + "アプリケーションを終了します", "起動エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else {
                        // Reached when any directory or file checked by appStartupDiagnose is
                        // missing.
                        System.Windows.Forms.MessageBox.Show("必要なファイルが存在しないためアプリケーションを起動できません", "起動エラー",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else {
                // Shown when WaitOne(0) found the mutex already owned, so this copy exits without
                // touching any directory.
                System.Windows.Forms.MessageBox.Show("既に起動しているため起動できません", "起動エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Keeps the mutex object reachable until Application.Run has returned; otherwise the
            // garbage collector could reclaim it while the form runs, and a second copy could
            // start.
            GC.KeepAlive(myMutex);
            // Runs on every path, including when the mutex was never acquired.
            myMutex.Close();
        }

        /// <summary>
        /// アプリケーションが使用するディレクトリ一式を生成する
        /// </summary>
        private static void createWellatiaConfigDirectory() {
            // Path.Combine inserts a separator between the two settings where needed, and
            // CreateDirectory would also create any missing parent directories.
            string dirPath = System.IO.Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigDirectory);
            if(!System.IO.Directory.Exists(dirPath)) {

                System.IO.Directory.CreateDirectory(dirPath);
            }
        }



        /// <summary>
        /// 起動時にワーキング用ディレクトリを作成する
        /// 
        /// 以前起動時のディレクトリを削除してから再構築する
        /// 
        /// ※アプリケーションの起動多重化制御を行っているため、
        /// ディレクトリ使用中によるエラーは発生しない想定
        /// 
        /// </summary>
        /// <returns>true:正常 false:エラー発生</returns>
        private static bool createAppWorkingDirectory() {
            bool ret = true;
            string dirPath = System.IO.Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigWorkingDirectory);
            // Any exception from listing, deleting or creating below is caught and reported only
            // as false, so the caller cannot tell which step failed.
            try {
                if(System.IO.Directory.Exists(dirPath)) {
                    // 以前起動時のワーキング用ディレクトリを削除
                    string[] files = System.IO.Directory.GetFiles(dirPath);
                    foreach(string file in files) {
                        // Top-level files are deleted one by one before the recursive delete;
                        // files in subdirectories are left to Directory.Delete(dirPath, true).
                        System.IO.File.Delete(file);
                    }
                    System.IO.Directory.Delete(dirPath, true);
                }
                // ワーキング用ディレクトリを生成する
                System.IO.Directory.CreateDirectory(dirPath);
            }
            catch {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 起動前診断処理
        /// </summary>
        /// <returns>true:OK</returns>
        private static bool appStartupDiagnose() {
            // AppData直下を確認
            if(!System.IO.Directory.Exists(Properties.Settings.Default.AppDataDirectory)) {
                // Without the base directory none of the file paths below could resolve, so it is
                // checked first and ends the diagnosis at once.
                return false;
            }

            // メッセージ系を確認
            if(!appMessageDiagnose()) {
                return false;
            }

            // 操作>画面表示データ系を確認
            if(!bodyConfigDiagnose()) {
                return false;
            }

            // ビューアー系を確認
            if(!viewConfigDiagnose()) {
                return false;
            }

            // カメラ系を確認
            if(!cameraConfigDiagnose()) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// app直下のテキストファイルが存在するかどうかのチェック
        /// </summary>
        /// <returns>true:OK</returns>
        private static bool appMessageDiagnose() {
            // メッセージ
            string message = getAppDataFilePath(Properties.Settings.Default.MessageFile);
            // Both message files sit directly in the app data directory and are found through
            // getAppDataFilePath.
            if(!System.IO.File.Exists(message)) {
                return false;
            }
            // メッセージタイトル
            string messageTitle = getAppDataFilePath(Properties.Settings.Default.MessageTitleFile);
            if(!System.IO.File.Exists(messageTitle)) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 操作>画面表示データ直下のテキストファイルが存在するかどうかのチェック
        /// </summary>
        /// <returns>true:OK</returns>
        private static bool bodyConfigDiagnose() {
            // 音声制御設定ファイル
            string audioSetting = getBodyConfigFilePath(Properties.Settings.Default.AudioSettingConfig);
            // Each check returns false at the first missing file, so a false result does not say
            // which of the three files is absent.
            if(!System.IO.File.Exists(audioSetting)) {
                return false;
            }

            // 電源メニュー設定ファイル
            string powerMenu = getBodyConfigFilePath(Properties.Settings.Default.PowerMenuConfig);
            if(!System.IO.File.Exists(powerMenu)) {
                return false;
            }

            // Body初期データ
            string bodyData = getBodyConfigFilePath(Properties.Settings.Default.BodyDefaultSetting);
            if(!System.IO.File.Exists(bodyData)) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ビューアー>画面表示データ直下のテキストファイルが存在するかどうかのチェック
        /// </summary>
        /// <returns>true:OK</returns>
        private static bool viewConfigDiagnose() {
            // セカンシング設定
            string sequenceItem = getViewConfigFilePath(Properties.Settings.Default.SequenceItemConfig);
            // The five viewer files are checked in order; the two Model16 settings are the
            // 16-split screen layout and its default display.
            if(!System.IO.File.Exists(sequenceItem)) {
                return false;
            }

            // セカンシングモード設定
            string sequenceMode = getViewConfigFilePath(Properties.Settings.Default.SequenceModeConfig);
            if(!System.IO.File.Exists(sequenceMode)) {
                return false;
            }

            // ビューアー情報画面表示
            string viewerShowInfo = getViewConfigFilePath(Properties.Settings.Default.ViewerShowInfoConfig);
            if(!System.IO.File.Exists(viewerShowInfo)) {
                return false;
            }

            // 16分割画面表示
            string viewerSplit = getViewConfigFilePath(Properties.Settings.Default.ViewerSplitConfig_Model16);
            if(!System.IO.File.Exists(viewerSplit)) {
                return false;
            }

            // 16分割デフォルト表示
            string viewerDefault = getViewConfigFilePath(Properties.Settings.Default.ViewerSettingDefault_Model16);
            if(!System.IO.File.Exists(viewerDefault)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// カメラフォーマットのテキストファイルが存在するかどうかのチェック
        /// </summary>
        /// <returns>true:OK</returns>
        private static bool cameraConfigDiagnose() {
            // デリバリーフォーマット設定
            string deliveryFormat = getCameraConfigFilePath(Properties.Settings.Default.DeliveryFormatConfig);
            // Camera files are looked up under CameraConfigDirecotry via getCameraConfigFilePath,
            // and a missing one stops the startup.
            if(!System.IO.File.Exists(deliveryFormat)) {
                return false;
            }

            // フレームレート設定
            string frameRate = getCameraConfigFilePath(Properties.Settings.Default.FrameRateConfig);
            if(!System.IO.File.Exists(frameRate)) {
                return false;
            }

            // オーバーレイ設定
            string overlay = getCameraConfigFilePath(Properties.Settings.Default.OverlayConfig);
            if(!System.IO.File.Exists(overlay)) {
                return false;
            }

            // 解像度設定
            string resolution = getCameraConfigFilePath(Properties.Settings.Default.ResolutionConfig);
            if(!System.IO.File.Exists(resolution)) {
                return false;
            }

            // 解像度設定
            string resolution2 = getCameraConfigFilePath(Properties.Settings.Default.ResolutionConfig);
            if(!System.IO.File.Exists(resolution2)) {
                return false;
            }

            // サポート確認済みメーカー一覧
            string maker = getCameraConfigFilePath(Properties.Settings.Default.SupportMakerConfig);
            if(!System.IO.File.Exists(maker)) {
                return false;
            }

            // サポート確認済みカメラ機種一覧
            string supportModel = getCameraConfigFilePath(Properties.Settings.Default.SupportCameraModelConfig);
            if(!System.IO.File.Exists(supportModel)) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// app直下のファイルのフルパス名を返す
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private static string getAppDataFilePath(string file) {
            // Path.Combine adds a separator only when AppDataDirectory lacks one; if file is an
            // absolute path, Combine returns file unchanged.
            return System.IO.Path.Combine(Properties.Settings.Default.AppDataDirectory, file);
        }

        /// <summary>
        /// 操作>画面表示データディレクトリ配下のconfigファイルのフルパス名を返す
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private static string getBodyConfigFilePath(string file) {
            // The base and subdirectory are joined with plain +, so one of the two settings must
            // carry the separator. With "A\" and "B" the result is "A\B", but with "A" and "B" it
            // would be "AB". Only the file name goes through Path.Combine.
            string path = Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.BodyConfigDirecotry;
            return System.IO.Path.Combine(path, file);
        }

        /// <summary>
        /// ビューアー>画面表示データディレクトリ配下のconfigファイルのフルパス名を返す
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private static string getViewConfigFilePath(string file) {
            // Joined the same way as in getBodyConfigFilePath, so the same separator rule applies
            // to ViewerConfigDirecotry.
            string path = Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.ViewerConfigDirecotry;
            return System.IO.Path.Combine(path, file);
        }

        /// <summary>
        /// カメラ設定>画面表示データディレクトリ配下のconfigファイルのフルパス名を返す
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private static string getCameraConfigFilePath(string file) {
            // Same plain concatenation as the body and viewer helpers, here with
            // CameraConfigDirecotry.
            string path = Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.CameraConfigDirecotry;
            return System.IO.Path.Combine(path, file);
        }
    }
}
