namespace VelbeNia.Properties {

    // このクラスでは設定クラスでの特定のイベントを処理することができます:
    //  SettingsLoaded イベントは、設定値が読み込まれた後に発生します。
    internal sealed partial class Settings {

        public Settings() {
            this.SettingsLoaded += this.SettingsLoadedEventHandler;
        }

        /// <summary>
        /// Path.Combine returns AppDataDirectory unchanged when it is already absolute, so only
        /// relative values are rebased.
        /// </summary>
        private void SettingsLoadedEventHandler(object sender, System.Configuration.SettingsLoadedEventArgs e) {
            // AppData の相対パスは実行ファイルのフォルダを基準にする（MONO_IOMAP は絶対パスの \ のみ変換する）
            this["AppDataDirectory"] = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, this.AppDataDirectory);
        }
    }
}
