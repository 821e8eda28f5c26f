namespace SQLMetalOSUICtrl.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスによって
    // ResGen または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen をもう一度実行するか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SQLMetalOSUICtrl.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        
        /// <summary>
        ///   application に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap application {
            get {
                object obj = ResourceManager.GetObject("application", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   file に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap file {
            get {
                object obj = ResourceManager.GetObject("file", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   folder_files に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap folder_files {
            get {
                object obj = ResourceManager.GetObject("folder_files", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   reply に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap reply {
            get {
                object obj = ResourceManager.GetObject("reply", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   save に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap save {
            get {
                object obj = ResourceManager.GetObject("save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   time に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap time {
            get {
                object obj = ResourceManager.GetObject("time", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Code へのパス を (/code:&quot;Your File Path&quot;) について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtCode {
            get {
                return ResourceManager.GetString("txtCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Database への接続文字列について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtConnStr {
            get {
                return ResourceManager.GetString("txtConnStr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Context となるファイルを利用する (/context:&quot;Your File Path&quot;) について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtContext {
            get {
                return ResourceManager.GetString("txtContext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データベース名について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtDataBase {
            get {
                return ResourceManager.GetString("txtDataBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DBML へのパス を (/dbml:&quot;Your File Path&quot;) について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtDbml {
            get {
                return ResourceManager.GetString("txtDbml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BasePath について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtDbmlPath {
            get {
                return ResourceManager.GetString("txtDbmlPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EntityBase を指定する (/entitybase:&quot;$objectname$&quot;) について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtEntityBase {
            get {
                return ResourceManager.GetString("txtEntityBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存しているメソッド一覧について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtFunctions {
            get {
                return ResourceManager.GetString("txtFunctions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力ファイルパスについて説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtInput {
            get {
                return ResourceManager.GetString("txtInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Language について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtLanguage {
            get {
                return ResourceManager.GetString("txtLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力ファイルパスについて説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtMap {
            get {
                return ResourceManager.GetString("txtMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Namespace について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtNamespace {
            get {
                return ResourceManager.GetString("txtNamespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pluralize を指定する (/pluralize) について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtPluralize {
            get {
                return ResourceManager.GetString("txtPluralize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provider を指定する (/provider:&quot;Provider&quot;) について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtProvider {
            get {
                return ResourceManager.GetString("txtProvider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Database へログインするための Pwd について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtPwd {
            get {
                return ResourceManager.GetString("txtPwd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Serialization を指定する (/serialization:&quot;&quot;) について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtSerialization {
            get {
                return ResourceManager.GetString("txtSerialization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Server について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtServer {
            get {
                return ResourceManager.GetString("txtServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ストアド プロシージャ一覧について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtSP {
            get {
                return ResourceManager.GetString("txtSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定したタイムアウト秒を指定する (/timeout:&quot;&quot;) について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtTimeout {
            get {
                return ResourceManager.GetString("txtTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Database へログインする Id について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtUser {
            get {
                return ResourceManager.GetString("txtUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存しているView一覧について説明しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string txtViews {
            get {
                return ResourceManager.GetString("txtViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   user に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap user {
            get {
                object obj = ResourceManager.GetObject("user", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
