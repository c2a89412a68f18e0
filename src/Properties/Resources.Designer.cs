namespace VelbeNia.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VelbeNia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup の
        ///   CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AILECONFIG {
            get {
                return ResourceManager.GetString("AILECONFIG", resourceCulture);
            }
        }
        
        internal static string APPLICATIONSETTING {
            get {
                return ResourceManager.GetString("APPLICATIONSETTING", resourceCulture);
            }
        }
        
        internal static string AUDIOCONFIG {
            get {
                return ResourceManager.GetString("AUDIOCONFIG", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap bodySettingIcon {
            get {
                object obj = ResourceManager.GetObject("bodySettingIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CAMERACONFIG {
            get {
                return ResourceManager.GetString("CAMERACONFIG", resourceCulture);
            }
        }
        
        internal static string CAMERASETTING {
            get {
                return ResourceManager.GetString("CAMERASETTING", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap cameraSettingIcon {
            get {
                object obj = ResourceManager.GetObject("cameraSettingIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CAMERATIMEADJUSTCONFIG {
            get {
                return ResourceManager.GetString("CAMERATIMEADJUSTCONFIG", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap CameraViewSetting {
            get {
                object obj = ResourceManager.GetObject("CameraViewSetting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap control {
            get {
                object obj = ResourceManager.GetObject("control", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ENVIRONMENTALCONFIG {
            get {
                return ResourceManager.GetString("ENVIRONMENTALCONFIG", resourceCulture);
            }
        }
        
        internal static string INILOGINNAME {
            get {
                return ResourceManager.GetString("INILOGINNAME", resourceCulture);
            }
        }
        
        internal static string INILOGINPASSWORD {
            get {
                return ResourceManager.GetString("INILOGINPASSWORD", resourceCulture);
            }
        }
        
        internal static string LOGINVIEW {
            get {
                return ResourceManager.GetString("LOGINVIEW", resourceCulture);
            }
        }
        
        internal static string MAINSETTING {
            get {
                return ResourceManager.GetString("MAINSETTING", resourceCulture);
            }
        }
        
        internal static string NETWORKCONFIG {
            get {
                return ResourceManager.GetString("NETWORKCONFIG", resourceCulture);
            }
        }
        
        internal static string NETWORKSETTING {
            get {
                return ResourceManager.GetString("NETWORKSETTING", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap network {
            get {
                object obj = ResourceManager.GetObject("network", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ntp {
            get {
                object obj = ResourceManager.GetObject("ntp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string NTPCONFIG {
            get {
                return ResourceManager.GetString("NTPCONFIG", resourceCulture);
            }
        }
        
        internal static string NTPSETTING {
            get {
                return ResourceManager.GetString("NTPSETTING", resourceCulture);
            }
        }
        
        internal static string PORTSCONFIG {
            get {
                return ResourceManager.GetString("PORTSCONFIG", resourceCulture);
            }
        }
        
        internal static string POWERBUTTONCONFIG {
            get {
                return ResourceManager.GetString("POWERBUTTONCONFIG", resourceCulture);
            }
        }
        
        internal static string REBOOTSCHEDULECONFIG {
            get {
                return ResourceManager.GetString("REBOOTSCHEDULECONFIG", resourceCulture);
            }
        }
        
        internal static string SERVERNAMECONFIG {
            get {
                return ResourceManager.GetString("SERVERNAMECONFIG", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap system {
            get {
                object obj = ResourceManager.GetObject("system", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SYSTEMSETTING {
            get {
                return ResourceManager.GetString("SYSTEMSETTING", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap versionup {
            get {
                object obj = ResourceManager.GetObject("versionup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string VIEWCONFIG {
            get {
                return ResourceManager.GetString("VIEWCONFIG", resourceCulture);
            }
        }
        
        internal static string VIEWROTATECONFIG {
            get {
                return ResourceManager.GetString("VIEWROTATECONFIG", resourceCulture);
            }
        }
        
        internal static string VIEWSETTING {
            get {
                return ResourceManager.GetString("VIEWSETTING", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ViewSettingIcon {
            get {
                object obj = ResourceManager.GetObject("ViewSettingIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string WEBACCESSUSERCONFIG {
            get {
                return ResourceManager.GetString("WEBACCESSUSERCONFIG", resourceCulture);
            }
        }
        
        internal static string WEBSETTING {
            get {
                return ResourceManager.GetString("WEBSETTING", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap webSettingIcon {
            get {
                object obj = ResourceManager.GetObject("webSettingIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap webUserSettingIcon {
            get {
                object obj = ResourceManager.GetObject("webUserSettingIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
