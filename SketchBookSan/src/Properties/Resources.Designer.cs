namespace SketchBookSan.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SketchBookSan.Properties.Resources", typeof(Resources).Assembly);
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
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string administrator {
            get {
                return ResourceManager.GetString("administrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   big_solenoid に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap big_solenoid {
            get {
                object obj = ResourceManager.GetObject("big_solenoid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   big_solenoid_BR に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap big_solenoid_BR {
            get {
                object obj = ResourceManager.GetObject("big_solenoid_BR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   big_solenoid_GR に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap big_solenoid_GR {
            get {
                object obj = ResourceManager.GetObject("big_solenoid_GR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   big_solenoid_WH に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap big_solenoid_WH {
            get {
                object obj = ResourceManager.GetObject("big_solenoid_WH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_1010 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_1010 {
            get {
                object obj = ResourceManager.GetObject("bl_1010", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_1010_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_1010_s {
            get {
                object obj = ResourceManager.GetObject("bl_1010_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_2015 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_2015 {
            get {
                object obj = ResourceManager.GetObject("bl_2015", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_2015_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_2015_s {
            get {
                object obj = ResourceManager.GetObject("bl_2015_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_3315s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_3315s {
            get {
                object obj = ResourceManager.GetObject("bl_3315s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_3315s_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_3315s_s {
            get {
                object obj = ResourceManager.GetObject("bl_3315s_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_8020 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_8020 {
            get {
                object obj = ResourceManager.GetObject("bl_8020", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_8020_8080 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_8020_8080 {
            get {
                object obj = ResourceManager.GetObject("bl_8020_8080", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_8020_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_8020_s {
            get {
                object obj = ResourceManager.GetObject("bl_8020_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_Barcode_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_Barcode_180 {
            get {
                object obj = ResourceManager.GetObject("bl_Barcode_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_bsd に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_bsd {
            get {
                object obj = ResourceManager.GetObject("bl_bsd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_bsd_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_bsd_s {
            get {
                object obj = ResourceManager.GetObject("bl_bsd_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_button に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_button {
            get {
                object obj = ResourceManager.GetObject("bl_button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_calendar に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_calendar {
            get {
                object obj = ResourceManager.GetObject("bl_calendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_calendar_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_calendar_120 {
            get {
                object obj = ResourceManager.GetObject("bl_calendar_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_calendar_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_calendar_180 {
            get {
                object obj = ResourceManager.GetObject("bl_calendar_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_cancel_12026 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_cancel_12026 {
            get {
                object obj = ResourceManager.GetObject("bl_cancel_12026", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_capture に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_capture {
            get {
                object obj = ResourceManager.GetObject("bl_capture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_chuck に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_chuck {
            get {
                object obj = ResourceManager.GetObject("bl_chuck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_chuck_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_chuck_120 {
            get {
                object obj = ResourceManager.GetObject("bl_chuck_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_clock に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_clock {
            get {
                object obj = ResourceManager.GetObject("bl_clock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_clock_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_clock_120 {
            get {
                object obj = ResourceManager.GetObject("bl_clock_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_clock_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_clock_180 {
            get {
                object obj = ResourceManager.GetObject("bl_clock_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_communication に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_communication {
            get {
                object obj = ResourceManager.GetObject("bl_communication", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_communication_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_communication_120 {
            get {
                object obj = ResourceManager.GetObject("bl_communication_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_communication_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_communication_180 {
            get {
                object obj = ResourceManager.GetObject("bl_communication_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_dotline に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_dotline {
            get {
                object obj = ResourceManager.GetObject("bl_dotline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_fast に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_fast {
            get {
                object obj = ResourceManager.GetObject("bl_fast", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_font_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_font_120 {
            get {
                object obj = ResourceManager.GetObject("bl_font_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_fullline に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_fullline {
            get {
                object obj = ResourceManager.GetObject("bl_fullline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_home に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_home {
            get {
                object obj = ResourceManager.GetObject("bl_home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_infomation に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_infomation {
            get {
                object obj = ResourceManager.GetObject("bl_infomation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_infomation_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_infomation_120 {
            get {
                object obj = ResourceManager.GetObject("bl_infomation_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_infomation_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_infomation_180 {
            get {
                object obj = ResourceManager.GetObject("bl_infomation_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_jogging に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_jogging {
            get {
                object obj = ResourceManager.GetObject("bl_jogging", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_lan_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_lan_120 {
            get {
                object obj = ResourceManager.GetObject("bl_lan_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_language に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_language {
            get {
                object obj = ResourceManager.GetObject("bl_language", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_language_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_language_120 {
            get {
                object obj = ResourceManager.GetObject("bl_language_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_language_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_language_180 {
            get {
                object obj = ResourceManager.GetObject("bl_language_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_link_dimensions に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_link_dimensions {
            get {
                object obj = ResourceManager.GetObject("bl_link_dimensions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_log に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_log {
            get {
                object obj = ResourceManager.GetObject("bl_log", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_log_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_log_120 {
            get {
                object obj = ResourceManager.GetObject("bl_log_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_log_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_log_180 {
            get {
                object obj = ResourceManager.GetObject("bl_log_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_machine に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_machine {
            get {
                object obj = ResourceManager.GetObject("bl_machine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_machine_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_machine_180 {
            get {
                object obj = ResourceManager.GetObject("bl_machine_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_machine_model_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_machine_model_120 {
            get {
                object obj = ResourceManager.GetObject("bl_machine_model_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_maintenance_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_maintenance_120 {
            get {
                object obj = ResourceManager.GetObject("bl_maintenance_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_mediumforce に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_mediumforce {
            get {
                object obj = ResourceManager.GetObject("bl_mediumforce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_mediumline に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_mediumline {
            get {
                object obj = ResourceManager.GetObject("bl_mediumline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_mediumspeed に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_mediumspeed {
            get {
                object obj = ResourceManager.GetObject("bl_mediumspeed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_mirror に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_mirror {
            get {
                object obj = ResourceManager.GetObject("bl_mirror", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_newfile に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_newfile {
            get {
                object obj = ResourceManager.GetObject("bl_newfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_ok_12026 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_ok_12026 {
            get {
                object obj = ResourceManager.GetObject("bl_ok_12026", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_password に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_password {
            get {
                object obj = ResourceManager.GetObject("bl_password", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_password_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_password_120 {
            get {
                object obj = ResourceManager.GetObject("bl_password_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_password_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_password_180 {
            get {
                object obj = ResourceManager.GetObject("bl_password_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_pause に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_pause {
            get {
                object obj = ResourceManager.GetObject("bl_pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_properties に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_properties {
            get {
                object obj = ResourceManager.GetObject("bl_properties", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_properties_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_properties_120 {
            get {
                object obj = ResourceManager.GetObject("bl_properties_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_properties_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_properties_180 {
            get {
                object obj = ResourceManager.GetObject("bl_properties_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_reverse に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_reverse {
            get {
                object obj = ResourceManager.GetObject("bl_reverse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_rotary に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_rotary {
            get {
                object obj = ResourceManager.GetObject("bl_rotary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_rotary_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_rotary_120 {
            get {
                object obj = ResourceManager.GetObject("bl_rotary_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_rotary_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_rotary_180 {
            get {
                object obj = ResourceManager.GetObject("bl_rotary_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_rs232c に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_rs232c {
            get {
                object obj = ResourceManager.GetObject("bl_rs232c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_rs232c_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_rs232c_180 {
            get {
                object obj = ResourceManager.GetObject("bl_rs232c_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_serial_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_serial_120 {
            get {
                object obj = ResourceManager.GetObject("bl_serial_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_serial_DAY に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_serial_DAY {
            get {
                object obj = ResourceManager.GetObject("bl_serial_DAY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_serial_MONTH に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_serial_MONTH {
            get {
                object obj = ResourceManager.GetObject("bl_serial_MONTH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_serial_YEAR に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_serial_YEAR {
            get {
                object obj = ResourceManager.GetObject("bl_serial_YEAR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_setting_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_setting_120 {
            get {
                object obj = ResourceManager.GetObject("bl_setting_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_setting_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_setting_180 {
            get {
                object obj = ResourceManager.GetObject("bl_setting_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_settingAppri に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_settingAppri {
            get {
                object obj = ResourceManager.GetObject("bl_settingAppri", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_settingAppri_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_settingAppri_180 {
            get {
                object obj = ResourceManager.GetObject("bl_settingAppri_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_shift_12528 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_shift_12528 {
            get {
                object obj = ResourceManager.GetObject("bl_shift_12528", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_simulation に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_simulation {
            get {
                object obj = ResourceManager.GetObject("bl_simulation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_slow に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_slow {
            get {
                object obj = ResourceManager.GetObject("bl_slow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_soft に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_soft {
            get {
                object obj = ResourceManager.GetObject("bl_soft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_srotay に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_srotay {
            get {
                object obj = ResourceManager.GetObject("bl_srotay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_standard_sole に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_standard_sole {
            get {
                object obj = ResourceManager.GetObject("bl_standard_sole", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_start に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_start {
            get {
                object obj = ResourceManager.GetObject("bl_start", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_status_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_status_120 {
            get {
                object obj = ResourceManager.GetObject("bl_status_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_strong に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_strong {
            get {
                object obj = ResourceManager.GetObject("bl_strong", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_text_12026 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_text_12026 {
            get {
                object obj = ResourceManager.GetObject("bl_text_12026", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_updates に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_updates {
            get {
                object obj = ResourceManager.GetObject("bl_updates", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_updates_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_updates_120 {
            get {
                object obj = ResourceManager.GetObject("bl_updates_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_updates_180 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_updates_180 {
            get {
                object obj = ResourceManager.GetObject("bl_updates_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_updates_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_updates_s {
            get {
                object obj = ResourceManager.GetObject("bl_updates_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_usb_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_usb_120 {
            get {
                object obj = ResourceManager.GetObject("bl_usb_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_wifi_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_wifi_120 {
            get {
                object obj = ResourceManager.GetObject("bl_wifi_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   bl_yes_12026 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap bl_yes_12026 {
            get {
                object obj = ResourceManager.GetObject("bl_yes_12026", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   br_files に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap br_files {
            get {
                object obj = ResourceManager.GetObject("br_files", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   check に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap check {
            get {
                object obj = ResourceManager.GetObject("check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Coment001 {
            get {
                return ResourceManager.GetString("Coment001", resourceCulture);
            }
        }
        
        public static string Coment002 {
            get {
                return ResourceManager.GetString("Coment002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_BR_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_BR_01 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_BR_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_BR_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_BR_02 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_BR_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_BR_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_BR_03 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_BR_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_BR_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_BR_04 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_BR_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_BR_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_BR_05 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_BR_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_BR_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_BR_06 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_BR_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_GR_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_GR_01 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_GR_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_GR_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_GR_02 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_GR_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_GR_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_GR_03 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_GR_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_GR_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_GR_04 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_GR_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_GR_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_GR_05 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_GR_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_GR_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_GR_06 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_GR_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_WH_01 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_WH_02 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_WH_03 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_WH_04 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_WH_05 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Duo_機種アイコン_小_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Duo_機種アイコン_小_WH_06 {
            get {
                object obj = ResourceManager.GetObject("Duo_機種アイコン_小_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Err_003 {
            get {
                return ResourceManager.GetString("Err_003", resourceCulture);
            }
        }
        
        public static string Err_004 {
            get {
                return ResourceManager.GetString("Err_004", resourceCulture);
            }
        }
        
        public static string Err_005 {
            get {
                return ResourceManager.GetString("Err_005", resourceCulture);
            }
        }
        
        public static string Err_006 {
            get {
                return ResourceManager.GetString("Err_006", resourceCulture);
            }
        }
        
        public static string Err_007 {
            get {
                return ResourceManager.GetString("Err_007", resourceCulture);
            }
        }
        
        public static string Err_008 {
            get {
                return ResourceManager.GetString("Err_008", resourceCulture);
            }
        }
        
        public static string Err_009 {
            get {
                return ResourceManager.GetString("Err_009", resourceCulture);
            }
        }
        
        public static string Err_010 {
            get {
                return ResourceManager.GetString("Err_010", resourceCulture);
            }
        }
        
        public static string Err_011 {
            get {
                return ResourceManager.GetString("Err_011", resourceCulture);
            }
        }
        
        public static string Err_012 {
            get {
                return ResourceManager.GetString("Err_012", resourceCulture);
            }
        }
        
        public static string Err_015 {
            get {
                return ResourceManager.GetString("Err_015", resourceCulture);
            }
        }
        
        public static string Err_016 {
            get {
                return ResourceManager.GetString("Err_016", resourceCulture);
            }
        }
        
        public static string Err_017 {
            get {
                return ResourceManager.GetString("Err_017", resourceCulture);
            }
        }
        
        public static string Err_018 {
            get {
                return ResourceManager.GetString("Err_018", resourceCulture);
            }
        }
        
        public static string Err_019 {
            get {
                return ResourceManager.GetString("Err_019", resourceCulture);
            }
        }
        
        public static string Err_020 {
            get {
                return ResourceManager.GetString("Err_020", resourceCulture);
            }
        }
        
        public static string Err_021 {
            get {
                return ResourceManager.GetString("Err_021", resourceCulture);
            }
        }
        
        public static string Err_022 {
            get {
                return ResourceManager.GetString("Err_022", resourceCulture);
            }
        }
        
        public static string Err_023 {
            get {
                return ResourceManager.GetString("Err_023", resourceCulture);
            }
        }
        
        public static string Err_024 {
            get {
                return ResourceManager.GetString("Err_024", resourceCulture);
            }
        }
        
        public static string Err_025 {
            get {
                return ResourceManager.GetString("Err_025", resourceCulture);
            }
        }
        
        public static string Err_026 {
            get {
                return ResourceManager.GetString("Err_026", resourceCulture);
            }
        }
        
        public static string Err_030 {
            get {
                return ResourceManager.GetString("Err_030", resourceCulture);
            }
        }
        
        public static string Err_031 {
            get {
                return ResourceManager.GetString("Err_031", resourceCulture);
            }
        }
        
        public static string Err_049 {
            get {
                return ResourceManager.GetString("Err_049", resourceCulture);
            }
        }
        
        public static string Err_050 {
            get {
                return ResourceManager.GetString("Err_050", resourceCulture);
            }
        }
        
        public static string Err_051 {
            get {
                return ResourceManager.GetString("Err_051", resourceCulture);
            }
        }
        
        public static string Err_052 {
            get {
                return ResourceManager.GetString("Err_052", resourceCulture);
            }
        }
        
        public static string Err_053 {
            get {
                return ResourceManager.GetString("Err_053", resourceCulture);
            }
        }
        
        public static string Err_054 {
            get {
                return ResourceManager.GetString("Err_054", resourceCulture);
            }
        }
        
        public static string Err_055 {
            get {
                return ResourceManager.GetString("Err_055", resourceCulture);
            }
        }
        
        public static string Err_056 {
            get {
                return ResourceManager.GetString("Err_056", resourceCulture);
            }
        }
        
        public static string Err_057 {
            get {
                return ResourceManager.GetString("Err_057", resourceCulture);
            }
        }
        
        public static string Err_058 {
            get {
                return ResourceManager.GetString("Err_058", resourceCulture);
            }
        }
        
        public static string Err_059 {
            get {
                return ResourceManager.GetString("Err_059", resourceCulture);
            }
        }
        
        public static string Err_154 {
            get {
                return ResourceManager.GetString("Err_154", resourceCulture);
            }
        }
        
        public static string Err_155 {
            get {
                return ResourceManager.GetString("Err_155", resourceCulture);
            }
        }
        
        public static string Err_156 {
            get {
                return ResourceManager.GetString("Err_156", resourceCulture);
            }
        }
        
        public static string Err_157 {
            get {
                return ResourceManager.GetString("Err_157", resourceCulture);
            }
        }
        
        public static string Err_158 {
            get {
                return ResourceManager.GetString("Err_158", resourceCulture);
            }
        }
        
        public static string Err_300 {
            get {
                return ResourceManager.GetString("Err_300", resourceCulture);
            }
        }
        
        public static string Err_301 {
            get {
                return ResourceManager.GetString("Err_301", resourceCulture);
            }
        }
        
        public static string Err_302 {
            get {
                return ResourceManager.GetString("Err_302", resourceCulture);
            }
        }
        
        public static string Err_303 {
            get {
                return ResourceManager.GetString("Err_303", resourceCulture);
            }
        }
        
        public static string Err_304 {
            get {
                return ResourceManager.GetString("Err_304", resourceCulture);
            }
        }
        
        public static string Err_305 {
            get {
                return ResourceManager.GetString("Err_305", resourceCulture);
            }
        }
        
        public static string Err_306 {
            get {
                return ResourceManager.GetString("Err_306", resourceCulture);
            }
        }
        
        public static string Err_307 {
            get {
                return ResourceManager.GetString("Err_307", resourceCulture);
            }
        }
        
        public static string Err_310 {
            get {
                return ResourceManager.GetString("Err_310", resourceCulture);
            }
        }
        
        public static string Err_311 {
            get {
                return ResourceManager.GetString("Err_311", resourceCulture);
            }
        }
        
        public static string Err_312 {
            get {
                return ResourceManager.GetString("Err_312", resourceCulture);
            }
        }
        
        public static string Err_313 {
            get {
                return ResourceManager.GetString("Err_313", resourceCulture);
            }
        }
        
        public static string Err_314 {
            get {
                return ResourceManager.GetString("Err_314", resourceCulture);
            }
        }
        
        public static string ErrPC_M01 {
            get {
                return ResourceManager.GetString("ErrPC_M01", resourceCulture);
            }
        }
        
        public static string ErrPC_M02 {
            get {
                return ResourceManager.GetString("ErrPC_M02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FitHignt に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap FitHignt {
            get {
                object obj = ResourceManager.GetObject("FitHignt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   FitWide1 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap FitWide1 {
            get {
                object obj = ResourceManager.GetObject("FitWide1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   gr_capture_80 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap gr_capture_80 {
            get {
                object obj = ResourceManager.GetObject("gr_capture_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   gr_home_80 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap gr_home_80 {
            get {
                object obj = ResourceManager.GetObject("gr_home_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   gr_jogging_80 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap gr_jogging_80 {
            get {
                object obj = ResourceManager.GetObject("gr_jogging_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   gr_newfile_80 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap gr_newfile_80 {
            get {
                object obj = ResourceManager.GetObject("gr_newfile_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   gr_simulation_80 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap gr_simulation_80 {
            get {
                object obj = ResourceManager.GetObject("gr_simulation_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   gr_start_80 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap gr_start_80 {
            get {
                object obj = ResourceManager.GetObject("gr_start_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Heder_10 {
            get {
                return ResourceManager.GetString("Heder_10", resourceCulture);
            }
        }
        
        public static string Heder_11 {
            get {
                return ResourceManager.GetString("Heder_11", resourceCulture);
            }
        }
        
        public static string Heder_12 {
            get {
                return ResourceManager.GetString("Heder_12", resourceCulture);
            }
        }
        
        public static string Heder_13 {
            get {
                return ResourceManager.GetString("Heder_13", resourceCulture);
            }
        }
        
        public static string Heder_14_CIR {
            get {
                return ResourceManager.GetString("Heder_14_CIR", resourceCulture);
            }
        }
        
        public static string Heder_14_Line {
            get {
                return ResourceManager.GetString("Heder_14_Line", resourceCulture);
            }
        }
        
        public static string Heder_14_TRY {
            get {
                return ResourceManager.GetString("Heder_14_TRY", resourceCulture);
            }
        }
        
        public static string Heder_15_Line {
            get {
                return ResourceManager.GetString("Heder_15_Line", resourceCulture);
            }
        }
        
        public static string Heder_15_TRY {
            get {
                return ResourceManager.GetString("Heder_15_TRY", resourceCulture);
            }
        }
        
        public static string Heder_16 {
            get {
                return ResourceManager.GetString("Heder_16", resourceCulture);
            }
        }
        
        public static string Heder_17 {
            get {
                return ResourceManager.GetString("Heder_17", resourceCulture);
            }
        }
        
        public static string Heder_22 {
            get {
                return ResourceManager.GetString("Heder_22", resourceCulture);
            }
        }
        
        public static string Heder_23 {
            get {
                return ResourceManager.GetString("Heder_23", resourceCulture);
            }
        }
        
        public static string Heder_6 {
            get {
                return ResourceManager.GetString("Heder_6", resourceCulture);
            }
        }
        
        public static string Heder_7 {
            get {
                return ResourceManager.GetString("Heder_7", resourceCulture);
            }
        }
        
        public static string Heder_8 {
            get {
                return ResourceManager.GetString("Heder_8", resourceCulture);
            }
        }
        
        public static string Heder_9 {
            get {
                return ResourceManager.GetString("Heder_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   icon_R_0405 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon_R_0405 {
            get {
                object obj = ResourceManager.GetObject("icon_R_0405", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_BR_07 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_BR_07 {
            get {
                object obj = ResourceManager.GetObject("icon01_BR_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_BR_08 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_BR_08 {
            get {
                object obj = ResourceManager.GetObject("icon01_BR_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_BR_10 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_BR_10 {
            get {
                object obj = ResourceManager.GetObject("icon01_BR_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_GR_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_GR_01 {
            get {
                object obj = ResourceManager.GetObject("icon01_GR_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_GR_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_GR_04 {
            get {
                object obj = ResourceManager.GetObject("icon01_GR_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_GR_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_GR_05 {
            get {
                object obj = ResourceManager.GetObject("icon01_GR_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_GR_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_GR_06 {
            get {
                object obj = ResourceManager.GetObject("icon01_GR_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_GR_07 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_GR_07 {
            get {
                object obj = ResourceManager.GetObject("icon01_GR_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_GR_08 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_GR_08 {
            get {
                object obj = ResourceManager.GetObject("icon01_GR_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon01_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_WH_07 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_WH_07 {
            get {
                object obj = ResourceManager.GetObject("icon01_WH_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_WH_07B に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_WH_07B {
            get {
                object obj = ResourceManager.GetObject("icon01_WH_07B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_WH_08 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_WH_08 {
            get {
                object obj = ResourceManager.GetObject("icon01_WH_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_WH_09 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_WH_09 {
            get {
                object obj = ResourceManager.GetObject("icon01_WH_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon01_WH_10 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon01_WH_10 {
            get {
                object obj = ResourceManager.GetObject("icon01_WH_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon02_BR_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon02_BR_03 {
            get {
                object obj = ResourceManager.GetObject("icon02_BR_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon02_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon02_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon02_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon02_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon02_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon02_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon02_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon02_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon02_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon02_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon02_WH_05 {
            get {
                object obj = ResourceManager.GetObject("icon02_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon02_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon02_WH_06 {
            get {
                object obj = ResourceManager.GetObject("icon02_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon02_WH_09 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon02_WH_09 {
            get {
                object obj = ResourceManager.GetObject("icon02_WH_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon03_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon03_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon03_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon03_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon03_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon03_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon03_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon03_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon03_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon03_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon03_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon03_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon03_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon03_WH_05 {
            get {
                object obj = ResourceManager.GetObject("icon03_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon03_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon03_WH_06 {
            get {
                object obj = ResourceManager.GetObject("icon03_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon04_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon04_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon04_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon04_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon04_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon04_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon04_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon04_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon04_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon04_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon04_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon04_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon04_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon04_WH_05 {
            get {
                object obj = ResourceManager.GetObject("icon04_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon04_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon04_WH_06 {
            get {
                object obj = ResourceManager.GetObject("icon04_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon05_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon05_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon05_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon05_WH_01R に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon05_WH_01R {
            get {
                object obj = ResourceManager.GetObject("icon05_WH_01R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon05_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon05_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon05_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon05_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon05_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon05_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon05_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon05_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon05_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon05_WH_04R に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon05_WH_04R {
            get {
                object obj = ResourceManager.GetObject("icon05_WH_04R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon06_BR_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon06_BR_03 {
            get {
                object obj = ResourceManager.GetObject("icon06_BR_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon06_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon06_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon06_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon06_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon06_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon06_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon06_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon06_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon06_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_BR_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_BR_01 {
            get {
                object obj = ResourceManager.GetObject("icon07_BR_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_BR_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_BR_02 {
            get {
                object obj = ResourceManager.GetObject("icon07_BR_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_BR_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_BR_03 {
            get {
                object obj = ResourceManager.GetObject("icon07_BR_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_BR_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_BR_04 {
            get {
                object obj = ResourceManager.GetObject("icon07_BR_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_BR_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_BR_05 {
            get {
                object obj = ResourceManager.GetObject("icon07_BR_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_BR_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_BR_06 {
            get {
                object obj = ResourceManager.GetObject("icon07_BR_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_GR_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_GR_05 {
            get {
                object obj = ResourceManager.GetObject("icon07_GR_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon07_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon07_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon07_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon07_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_WH_05 {
            get {
                object obj = ResourceManager.GetObject("icon07_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon07_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon07_WH_06 {
            get {
                object obj = ResourceManager.GetObject("icon07_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon08_BR_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon08_BR_06 {
            get {
                object obj = ResourceManager.GetObject("icon08_BR_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon08_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon08_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon08_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon08_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon08_WH_05 {
            get {
                object obj = ResourceManager.GetObject("icon08_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon08_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon08_WH_06 {
            get {
                object obj = ResourceManager.GetObject("icon08_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon09_BR_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon09_BR_01 {
            get {
                object obj = ResourceManager.GetObject("icon09_BR_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon09_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon09_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon09_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon09_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon09_WH_05 {
            get {
                object obj = ResourceManager.GetObject("icon09_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon09_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon09_WH_06 {
            get {
                object obj = ResourceManager.GetObject("icon09_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon10_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon10_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon10_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon10_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon10_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon10_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon10_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon10_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon10_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon10_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon10_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon10_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon10_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon10_WH_05 {
            get {
                object obj = ResourceManager.GetObject("icon10_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon10_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon10_WH_06 {
            get {
                object obj = ResourceManager.GetObject("icon10_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon11_BR_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon11_BR_01 {
            get {
                object obj = ResourceManager.GetObject("icon11_BR_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon11_BR_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon11_BR_02 {
            get {
                object obj = ResourceManager.GetObject("icon11_BR_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon11_BR_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon11_BR_03 {
            get {
                object obj = ResourceManager.GetObject("icon11_BR_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon11_BR_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon11_BR_04 {
            get {
                object obj = ResourceManager.GetObject("icon11_BR_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon11_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon11_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon11_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon11_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon11_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon11_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon11_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon11_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon11_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon11_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon11_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon11_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon13_BR_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon13_BR_02 {
            get {
                object obj = ResourceManager.GetObject("icon13_BR_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon13_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon13_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon13_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon13_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon13_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon13_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon17_BR_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon17_BR_03 {
            get {
                object obj = ResourceManager.GetObject("icon17_BR_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon17_BR_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon17_BR_04 {
            get {
                object obj = ResourceManager.GetObject("icon17_BR_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon17_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon17_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon17_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon17_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon17_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon17_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon18_BR_17 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon18_BR_17 {
            get {
                object obj = ResourceManager.GetObject("icon18_BR_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon18_WH_17 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon18_WH_17 {
            get {
                object obj = ResourceManager.GetObject("icon18_WH_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon20_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon20_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon20_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon22_BR_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon22_BR_01 {
            get {
                object obj = ResourceManager.GetObject("icon22_BR_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon22_BR_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon22_BR_02 {
            get {
                object obj = ResourceManager.GetObject("icon22_BR_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon22_BR_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon22_BR_03 {
            get {
                object obj = ResourceManager.GetObject("icon22_BR_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon22_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon22_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon22_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon22_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon22_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon22_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon22_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon22_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon22_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon22_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon22_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon22_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon23_BR_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon23_BR_05 {
            get {
                object obj = ResourceManager.GetObject("icon23_BR_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon23_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon23_WH_05 {
            get {
                object obj = ResourceManager.GetObject("icon23_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon23_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon23_WH_06 {
            get {
                object obj = ResourceManager.GetObject("icon23_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon23_WH_07 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon23_WH_07 {
            get {
                object obj = ResourceManager.GetObject("icon23_WH_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_BR_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_BR_05 {
            get {
                object obj = ResourceManager.GetObject("icon24_BR_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_BR_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_BR_06 {
            get {
                object obj = ResourceManager.GetObject("icon24_BR_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_01A に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_01A {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_01A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_01B に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_01B {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_01B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_01C に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_01C {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_01C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_01D に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_01D {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_01D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_05 {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_06 {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_07 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_07 {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon24_WH_09 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon24_WH_09 {
            get {
                object obj = ResourceManager.GetObject("icon24_WH_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_BR_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_BR_01 {
            get {
                object obj = ResourceManager.GetObject("icon25_BR_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_BR_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_BR_02 {
            get {
                object obj = ResourceManager.GetObject("icon25_BR_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_BR_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_BR_03 {
            get {
                object obj = ResourceManager.GetObject("icon25_BR_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_BR_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_BR_04 {
            get {
                object obj = ResourceManager.GetObject("icon25_BR_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_BR_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_BR_05 {
            get {
                object obj = ResourceManager.GetObject("icon25_BR_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_BR_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_BR_06 {
            get {
                object obj = ResourceManager.GetObject("icon25_BR_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon25_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon25_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon25_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon25_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_WH_05 {
            get {
                object obj = ResourceManager.GetObject("icon25_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon25_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon25_WH_06 {
            get {
                object obj = ResourceManager.GetObject("icon25_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon26_BR_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon26_BR_01 {
            get {
                object obj = ResourceManager.GetObject("icon26_BR_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon26_BR_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon26_BR_03 {
            get {
                object obj = ResourceManager.GetObject("icon26_BR_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon26_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon26_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon26_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon26_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon26_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon26_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon26_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon26_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon26_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon26_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon26_WH_04 {
            get {
                object obj = ResourceManager.GetObject("icon26_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon27_BR に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon27_BR {
            get {
                object obj = ResourceManager.GetObject("icon27_BR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon27_WH に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon27_WH {
            get {
                object obj = ResourceManager.GetObject("icon27_WH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon28_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon28_WH_01 {
            get {
                object obj = ResourceManager.GetObject("icon28_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon28_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon28_WH_02 {
            get {
                object obj = ResourceManager.GetObject("icon28_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon28_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap icon28_WH_03 {
            get {
                object obj = ResourceManager.GetObject("icon28_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Loding に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Loding {
            get {
                object obj = ResourceManager.GetObject("Loding", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   m_logo_1 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap m_logo_1 {
            get {
                object obj = ResourceManager.GetObject("m_logo_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   maximizeB に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap maximizeB {
            get {
                object obj = ResourceManager.GetObject("maximizeB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   MBfamily1 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap MBfamily1 {
            get {
                object obj = ResourceManager.GetObject("MBfamily1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   MBPMロゴ_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap MBPMロゴ_01 {
            get {
                object obj = ResourceManager.GetObject("MBPMロゴ_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   MBPMロゴ_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap MBPMロゴ_02 {
            get {
                object obj = ResourceManager.GetObject("MBPMロゴ_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   MBPMロゴ_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap MBPMロゴ_03 {
            get {
                object obj = ResourceManager.GetObject("MBPMロゴ_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   MBPMロゴ_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap MBPMロゴ_04 {
            get {
                object obj = ResourceManager.GetObject("MBPMロゴ_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Menu_001 {
            get {
                return ResourceManager.GetString("Menu_001", resourceCulture);
            }
        }
        
        public static string Menu_002 {
            get {
                return ResourceManager.GetString("Menu_002", resourceCulture);
            }
        }
        
        public static string Message_000 {
            get {
                return ResourceManager.GetString("Message_000", resourceCulture);
            }
        }
        
        public static string Message_001 {
            get {
                return ResourceManager.GetString("Message_001", resourceCulture);
            }
        }
        
        public static string Message_002 {
            get {
                return ResourceManager.GetString("Message_002", resourceCulture);
            }
        }
        
        public static string Message_003 {
            get {
                return ResourceManager.GetString("Message_003", resourceCulture);
            }
        }
        
        public static string Message_004 {
            get {
                return ResourceManager.GetString("Message_004", resourceCulture);
            }
        }
        
        public static string Message_005 {
            get {
                return ResourceManager.GetString("Message_005", resourceCulture);
            }
        }
        
        public static string Message_006 {
            get {
                return ResourceManager.GetString("Message_006", resourceCulture);
            }
        }
        
        public static string Message_007 {
            get {
                return ResourceManager.GetString("Message_007", resourceCulture);
            }
        }
        
        public static string Message_008 {
            get {
                return ResourceManager.GetString("Message_008", resourceCulture);
            }
        }
        
        public static string Message_009 {
            get {
                return ResourceManager.GetString("Message_009", resourceCulture);
            }
        }
        
        public static string Message_010 {
            get {
                return ResourceManager.GetString("Message_010", resourceCulture);
            }
        }
        
        public static string Message_011 {
            get {
                return ResourceManager.GetString("Message_011", resourceCulture);
            }
        }
        
        public static string Message_012 {
            get {
                return ResourceManager.GetString("Message_012", resourceCulture);
            }
        }
        
        public static string Message_013 {
            get {
                return ResourceManager.GetString("Message_013", resourceCulture);
            }
        }
        
        public static string Message_014 {
            get {
                return ResourceManager.GetString("Message_014", resourceCulture);
            }
        }
        
        public static string Message_015 {
            get {
                return ResourceManager.GetString("Message_015", resourceCulture);
            }
        }
        
        public static string Message_016 {
            get {
                return ResourceManager.GetString("Message_016", resourceCulture);
            }
        }
        
        public static string Message_017 {
            get {
                return ResourceManager.GetString("Message_017", resourceCulture);
            }
        }
        
        public static string Message_018 {
            get {
                return ResourceManager.GetString("Message_018", resourceCulture);
            }
        }
        
        public static string Message_019 {
            get {
                return ResourceManager.GetString("Message_019", resourceCulture);
            }
        }
        
        public static string Message_020 {
            get {
                return ResourceManager.GetString("Message_020", resourceCulture);
            }
        }
        
        public static string Message_021 {
            get {
                return ResourceManager.GetString("Message_021", resourceCulture);
            }
        }
        
        public static string Message_022 {
            get {
                return ResourceManager.GetString("Message_022", resourceCulture);
            }
        }
        
        public static string Message_023 {
            get {
                return ResourceManager.GetString("Message_023", resourceCulture);
            }
        }
        
        public static string Message_024 {
            get {
                return ResourceManager.GetString("Message_024", resourceCulture);
            }
        }
        
        public static string Message_025 {
            get {
                return ResourceManager.GetString("Message_025", resourceCulture);
            }
        }
        
        public static string Message_026 {
            get {
                return ResourceManager.GetString("Message_026", resourceCulture);
            }
        }
        
        public static string Message_027 {
            get {
                return ResourceManager.GetString("Message_027", resourceCulture);
            }
        }
        
        public static string Message_028 {
            get {
                return ResourceManager.GetString("Message_028", resourceCulture);
            }
        }
        
        public static string Message_029 {
            get {
                return ResourceManager.GetString("Message_029", resourceCulture);
            }
        }
        
        public static string Message_030 {
            get {
                return ResourceManager.GetString("Message_030", resourceCulture);
            }
        }
        
        public static string Message_031 {
            get {
                return ResourceManager.GetString("Message_031", resourceCulture);
            }
        }
        
        public static string Message_032 {
            get {
                return ResourceManager.GetString("Message_032", resourceCulture);
            }
        }
        
        public static string Message_033 {
            get {
                return ResourceManager.GetString("Message_033", resourceCulture);
            }
        }
        
        public static string Message_034 {
            get {
                return ResourceManager.GetString("Message_034", resourceCulture);
            }
        }
        
        public static string Message_035 {
            get {
                return ResourceManager.GetString("Message_035", resourceCulture);
            }
        }
        
        public static string Message_036 {
            get {
                return ResourceManager.GetString("Message_036", resourceCulture);
            }
        }
        
        public static string Message_037 {
            get {
                return ResourceManager.GetString("Message_037", resourceCulture);
            }
        }
        
        public static string Message_038 {
            get {
                return ResourceManager.GetString("Message_038", resourceCulture);
            }
        }
        
        public static string Message_039 {
            get {
                return ResourceManager.GetString("Message_039", resourceCulture);
            }
        }
        
        public static string Message_040 {
            get {
                return ResourceManager.GetString("Message_040", resourceCulture);
            }
        }
        
        public static string Message_041 {
            get {
                return ResourceManager.GetString("Message_041", resourceCulture);
            }
        }
        
        public static string Message_042 {
            get {
                return ResourceManager.GetString("Message_042", resourceCulture);
            }
        }
        
        public static string Message_043 {
            get {
                return ResourceManager.GetString("Message_043", resourceCulture);
            }
        }
        
        public static string Message_044 {
            get {
                return ResourceManager.GetString("Message_044", resourceCulture);
            }
        }
        
        public static string Message_045 {
            get {
                return ResourceManager.GetString("Message_045", resourceCulture);
            }
        }
        
        public static string Message_046 {
            get {
                return ResourceManager.GetString("Message_046", resourceCulture);
            }
        }
        
        public static string Message_047 {
            get {
                return ResourceManager.GetString("Message_047", resourceCulture);
            }
        }
        
        public static string Message_048 {
            get {
                return ResourceManager.GetString("Message_048", resourceCulture);
            }
        }
        
        public static string Message_049 {
            get {
                return ResourceManager.GetString("Message_049", resourceCulture);
            }
        }
        
        public static string Message_050 {
            get {
                return ResourceManager.GetString("Message_050", resourceCulture);
            }
        }
        
        public static string Message_051 {
            get {
                return ResourceManager.GetString("Message_051", resourceCulture);
            }
        }
        
        public static string Message_052 {
            get {
                return ResourceManager.GetString("Message_052", resourceCulture);
            }
        }
        
        public static string Message_053 {
            get {
                return ResourceManager.GetString("Message_053", resourceCulture);
            }
        }
        
        public static string Message_054 {
            get {
                return ResourceManager.GetString("Message_054", resourceCulture);
            }
        }
        
        public static string Message_055 {
            get {
                return ResourceManager.GetString("Message_055", resourceCulture);
            }
        }
        
        public static string Message_056 {
            get {
                return ResourceManager.GetString("Message_056", resourceCulture);
            }
        }
        
        public static string Message_057 {
            get {
                return ResourceManager.GetString("Message_057", resourceCulture);
            }
        }
        
        public static string Message_058 {
            get {
                return ResourceManager.GetString("Message_058", resourceCulture);
            }
        }
        
        public static string Message_059 {
            get {
                return ResourceManager.GetString("Message_059", resourceCulture);
            }
        }
        
        public static string Message_060 {
            get {
                return ResourceManager.GetString("Message_060", resourceCulture);
            }
        }
        
        public static string Message_061 {
            get {
                return ResourceManager.GetString("Message_061", resourceCulture);
            }
        }
        
        public static string Message_062 {
            get {
                return ResourceManager.GetString("Message_062", resourceCulture);
            }
        }
        
        public static string Message_063 {
            get {
                return ResourceManager.GetString("Message_063", resourceCulture);
            }
        }
        
        public static string Message_064 {
            get {
                return ResourceManager.GetString("Message_064", resourceCulture);
            }
        }
        
        public static string Message_065 {
            get {
                return ResourceManager.GetString("Message_065", resourceCulture);
            }
        }
        
        public static string Message_066 {
            get {
                return ResourceManager.GetString("Message_066", resourceCulture);
            }
        }
        
        public static string Message_067 {
            get {
                return ResourceManager.GetString("Message_067", resourceCulture);
            }
        }
        
        public static string Message_068 {
            get {
                return ResourceManager.GetString("Message_068", resourceCulture);
            }
        }
        
        public static string Message_069 {
            get {
                return ResourceManager.GetString("Message_069", resourceCulture);
            }
        }
        
        public static string Message_070 {
            get {
                return ResourceManager.GetString("Message_070", resourceCulture);
            }
        }
        
        public static string Message_071 {
            get {
                return ResourceManager.GetString("Message_071", resourceCulture);
            }
        }
        
        public static string Message_072 {
            get {
                return ResourceManager.GetString("Message_072", resourceCulture);
            }
        }
        
        public static string Message_073 {
            get {
                return ResourceManager.GetString("Message_073", resourceCulture);
            }
        }
        
        public static string Message_074 {
            get {
                return ResourceManager.GetString("Message_074", resourceCulture);
            }
        }
        
        public static string Message_075 {
            get {
                return ResourceManager.GetString("Message_075", resourceCulture);
            }
        }
        
        public static string Message_076 {
            get {
                return ResourceManager.GetString("Message_076", resourceCulture);
            }
        }
        
        public static string Message_077 {
            get {
                return ResourceManager.GetString("Message_077", resourceCulture);
            }
        }
        
        public static string Message_078 {
            get {
                return ResourceManager.GetString("Message_078", resourceCulture);
            }
        }
        
        public static string Message_079 {
            get {
                return ResourceManager.GetString("Message_079", resourceCulture);
            }
        }
        
        public static string Message_080 {
            get {
                return ResourceManager.GetString("Message_080", resourceCulture);
            }
        }
        
        public static string Message_081 {
            get {
                return ResourceManager.GetString("Message_081", resourceCulture);
            }
        }
        
        public static string Message_082 {
            get {
                return ResourceManager.GetString("Message_082", resourceCulture);
            }
        }
        
        public static string Message_083 {
            get {
                return ResourceManager.GetString("Message_083", resourceCulture);
            }
        }
        
        public static string Message_084 {
            get {
                return ResourceManager.GetString("Message_084", resourceCulture);
            }
        }
        
        public static string Message_085 {
            get {
                return ResourceManager.GetString("Message_085", resourceCulture);
            }
        }
        
        public static string Message_086 {
            get {
                return ResourceManager.GetString("Message_086", resourceCulture);
            }
        }
        
        public static string Message_087 {
            get {
                return ResourceManager.GetString("Message_087", resourceCulture);
            }
        }
        
        public static string Message_088 {
            get {
                return ResourceManager.GetString("Message_088", resourceCulture);
            }
        }
        
        public static string Message_089 {
            get {
                return ResourceManager.GetString("Message_089", resourceCulture);
            }
        }
        
        public static string Message_090 {
            get {
                return ResourceManager.GetString("Message_090", resourceCulture);
            }
        }
        
        public static string Message_091 {
            get {
                return ResourceManager.GetString("Message_091", resourceCulture);
            }
        }
        
        public static string Message_092 {
            get {
                return ResourceManager.GetString("Message_092", resourceCulture);
            }
        }
        
        public static string Message_093 {
            get {
                return ResourceManager.GetString("Message_093", resourceCulture);
            }
        }
        
        public static string Message_094 {
            get {
                return ResourceManager.GetString("Message_094", resourceCulture);
            }
        }
        
        public static string Message_095 {
            get {
                return ResourceManager.GetString("Message_095", resourceCulture);
            }
        }
        
        public static string Message_096 {
            get {
                return ResourceManager.GetString("Message_096", resourceCulture);
            }
        }
        
        public static string Message_097 {
            get {
                return ResourceManager.GetString("Message_097", resourceCulture);
            }
        }
        
        public static string Message_098 {
            get {
                return ResourceManager.GetString("Message_098", resourceCulture);
            }
        }
        
        public static string Message_099 {
            get {
                return ResourceManager.GetString("Message_099", resourceCulture);
            }
        }
        
        public static string Message_100 {
            get {
                return ResourceManager.GetString("Message_100", resourceCulture);
            }
        }
        
        public static string Message_101 {
            get {
                return ResourceManager.GetString("Message_101", resourceCulture);
            }
        }
        
        public static string Message_102 {
            get {
                return ResourceManager.GetString("Message_102", resourceCulture);
            }
        }
        
        public static string Message_103 {
            get {
                return ResourceManager.GetString("Message_103", resourceCulture);
            }
        }
        
        public static string Message_104 {
            get {
                return ResourceManager.GetString("Message_104", resourceCulture);
            }
        }
        
        public static string Message_105 {
            get {
                return ResourceManager.GetString("Message_105", resourceCulture);
            }
        }
        
        public static string Message_106 {
            get {
                return ResourceManager.GetString("Message_106", resourceCulture);
            }
        }
        
        public static string Message_107 {
            get {
                return ResourceManager.GetString("Message_107", resourceCulture);
            }
        }
        
        public static string Message_108 {
            get {
                return ResourceManager.GetString("Message_108", resourceCulture);
            }
        }
        
        public static string Message_109 {
            get {
                return ResourceManager.GetString("Message_109", resourceCulture);
            }
        }
        
        public static string Message_110 {
            get {
                return ResourceManager.GetString("Message_110", resourceCulture);
            }
        }
        
        public static string Message_111 {
            get {
                return ResourceManager.GetString("Message_111", resourceCulture);
            }
        }
        
        public static string Message_112 {
            get {
                return ResourceManager.GetString("Message_112", resourceCulture);
            }
        }
        
        public static string Message_113 {
            get {
                return ResourceManager.GetString("Message_113", resourceCulture);
            }
        }
        
        public static string Message_114 {
            get {
                return ResourceManager.GetString("Message_114", resourceCulture);
            }
        }
        
        public static string Message_115 {
            get {
                return ResourceManager.GetString("Message_115", resourceCulture);
            }
        }
        
        public static string Message_116 {
            get {
                return ResourceManager.GetString("Message_116", resourceCulture);
            }
        }
        
        public static string Message_117 {
            get {
                return ResourceManager.GetString("Message_117", resourceCulture);
            }
        }
        
        public static string Message_118 {
            get {
                return ResourceManager.GetString("Message_118", resourceCulture);
            }
        }
        
        public static string Message_119 {
            get {
                return ResourceManager.GetString("Message_119", resourceCulture);
            }
        }
        
        public static string Message_120 {
            get {
                return ResourceManager.GetString("Message_120", resourceCulture);
            }
        }
        
        public static string Message_121 {
            get {
                return ResourceManager.GetString("Message_121", resourceCulture);
            }
        }
        
        public static string Message_122 {
            get {
                return ResourceManager.GetString("Message_122", resourceCulture);
            }
        }
        
        public static string Message_123 {
            get {
                return ResourceManager.GetString("Message_123", resourceCulture);
            }
        }
        
        public static string Message_124 {
            get {
                return ResourceManager.GetString("Message_124", resourceCulture);
            }
        }
        
        public static string Message_125 {
            get {
                return ResourceManager.GetString("Message_125", resourceCulture);
            }
        }
        
        public static string Message_126 {
            get {
                return ResourceManager.GetString("Message_126", resourceCulture);
            }
        }
        
        public static string Message_127 {
            get {
                return ResourceManager.GetString("Message_127", resourceCulture);
            }
        }
        
        public static string Message_128 {
            get {
                return ResourceManager.GetString("Message_128", resourceCulture);
            }
        }
        
        public static string Message_129 {
            get {
                return ResourceManager.GetString("Message_129", resourceCulture);
            }
        }
        
        public static string Message_130 {
            get {
                return ResourceManager.GetString("Message_130", resourceCulture);
            }
        }
        
        public static string Message_131 {
            get {
                return ResourceManager.GetString("Message_131", resourceCulture);
            }
        }
        
        public static string Message_132 {
            get {
                return ResourceManager.GetString("Message_132", resourceCulture);
            }
        }
        
        public static string Message_133 {
            get {
                return ResourceManager.GetString("Message_133", resourceCulture);
            }
        }
        
        public static string Message_134 {
            get {
                return ResourceManager.GetString("Message_134", resourceCulture);
            }
        }
        
        public static string Message_135 {
            get {
                return ResourceManager.GetString("Message_135", resourceCulture);
            }
        }
        
        public static string Message_136 {
            get {
                return ResourceManager.GetString("Message_136", resourceCulture);
            }
        }
        
        public static string Message_137 {
            get {
                return ResourceManager.GetString("Message_137", resourceCulture);
            }
        }
        
        public static string Message_138 {
            get {
                return ResourceManager.GetString("Message_138", resourceCulture);
            }
        }
        
        public static string Message_139 {
            get {
                return ResourceManager.GetString("Message_139", resourceCulture);
            }
        }
        
        public static string Message_140 {
            get {
                return ResourceManager.GetString("Message_140", resourceCulture);
            }
        }
        
        public static string Message_141 {
            get {
                return ResourceManager.GetString("Message_141", resourceCulture);
            }
        }
        
        public static string Message_142 {
            get {
                return ResourceManager.GetString("Message_142", resourceCulture);
            }
        }
        
        public static string Message_143 {
            get {
                return ResourceManager.GetString("Message_143", resourceCulture);
            }
        }
        
        public static string Message_144 {
            get {
                return ResourceManager.GetString("Message_144", resourceCulture);
            }
        }
        
        public static string Message_145 {
            get {
                return ResourceManager.GetString("Message_145", resourceCulture);
            }
        }
        
        public static string Message_146 {
            get {
                return ResourceManager.GetString("Message_146", resourceCulture);
            }
        }
        
        public static string Message_147 {
            get {
                return ResourceManager.GetString("Message_147", resourceCulture);
            }
        }
        
        public static string Message_148 {
            get {
                return ResourceManager.GetString("Message_148", resourceCulture);
            }
        }
        
        public static string Message_149 {
            get {
                return ResourceManager.GetString("Message_149", resourceCulture);
            }
        }
        
        public static string Message_150 {
            get {
                return ResourceManager.GetString("Message_150", resourceCulture);
            }
        }
        
        public static string Message_151 {
            get {
                return ResourceManager.GetString("Message_151", resourceCulture);
            }
        }
        
        public static string Message_152 {
            get {
                return ResourceManager.GetString("Message_152", resourceCulture);
            }
        }
        
        public static string Message_153 {
            get {
                return ResourceManager.GetString("Message_153", resourceCulture);
            }
        }
        
        public static string Message_154 {
            get {
                return ResourceManager.GetString("Message_154", resourceCulture);
            }
        }
        
        public static string Message_155 {
            get {
                return ResourceManager.GetString("Message_155", resourceCulture);
            }
        }
        
        public static string Message_156 {
            get {
                return ResourceManager.GetString("Message_156", resourceCulture);
            }
        }
        
        public static string Message_157 {
            get {
                return ResourceManager.GetString("Message_157", resourceCulture);
            }
        }
        
        public static string Message_158 {
            get {
                return ResourceManager.GetString("Message_158", resourceCulture);
            }
        }
        
        public static string Message_159 {
            get {
                return ResourceManager.GetString("Message_159", resourceCulture);
            }
        }
        
        public static string Message_160 {
            get {
                return ResourceManager.GetString("Message_160", resourceCulture);
            }
        }
        
        public static string Message_161 {
            get {
                return ResourceManager.GetString("Message_161", resourceCulture);
            }
        }
        
        public static string Message_162 {
            get {
                return ResourceManager.GetString("Message_162", resourceCulture);
            }
        }
        
        public static string Message_163 {
            get {
                return ResourceManager.GetString("Message_163", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S_Barcode に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap S_Barcode {
            get {
                object obj = ResourceManager.GetObject("S_Barcode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   S_CSV に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap S_CSV {
            get {
                object obj = ResourceManager.GetObject("S_CSV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   S_Maru に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap S_Maru {
            get {
                object obj = ResourceManager.GetObject("S_Maru", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   sozai_cman_jp_20210614100350 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap sozai_cman_jp_20210614100350 {
            get {
                object obj = ResourceManager.GetObject("sozai_cman_jp_20210614100350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   sozai_D に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap sozai_D {
            get {
                object obj = ResourceManager.GetObject("sozai_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   sozai_DownLoad に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap sozai_DownLoad {
            get {
                object obj = ResourceManager.GetObject("sozai_DownLoad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   sozai_Open に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap sozai_Open {
            get {
                object obj = ResourceManager.GetObject("sozai_Open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   sozai_OverWrite に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap sozai_OverWrite {
            get {
                object obj = ResourceManager.GetObject("sozai_OverWrite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   sozai_Redo に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap sozai_Redo {
            get {
                object obj = ResourceManager.GetObject("sozai_Redo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   sozai_SaveAs に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap sozai_SaveAs {
            get {
                object obj = ResourceManager.GetObject("sozai_SaveAs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   sozai_Setting に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap sozai_Setting {
            get {
                object obj = ResourceManager.GetObject("sozai_Setting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   sozai_Undo に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap sozai_Undo {
            get {
                object obj = ResourceManager.GetObject("sozai_Undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   sozai_UpLoad に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap sozai_UpLoad {
            get {
                object obj = ResourceManager.GetObject("sozai_UpLoad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   StampCount に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap StampCount {
            get {
                object obj = ResourceManager.GetObject("StampCount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   standard に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap standard {
            get {
                object obj = ResourceManager.GetObject("standard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   standard_BR に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap standard_BR {
            get {
                object obj = ResourceManager.GetObject("standard_BR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   standard_GR に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap standard_GR {
            get {
                object obj = ResourceManager.GetObject("standard_GR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   standard_WH に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap standard_WH {
            get {
                object obj = ResourceManager.GetObject("standard_WH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   StopwatchE に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap StopwatchE {
            get {
                object obj = ResourceManager.GetObject("StopwatchE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   StopwatchJ に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap StopwatchJ {
            get {
                object obj = ResourceManager.GetObject("StopwatchJ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string TE001 {
            get {
                return ResourceManager.GetString("TE001", resourceCulture);
            }
        }
        
        public static string TE002 {
            get {
                return ResourceManager.GetString("TE002", resourceCulture);
            }
        }
        
        public static string TE003 {
            get {
                return ResourceManager.GetString("TE003", resourceCulture);
            }
        }
        
        public static string TE004 {
            get {
                return ResourceManager.GetString("TE004", resourceCulture);
            }
        }
        
        public static string TE005 {
            get {
                return ResourceManager.GetString("TE005", resourceCulture);
            }
        }
        
        public static string TE006 {
            get {
                return ResourceManager.GetString("TE006", resourceCulture);
            }
        }
        
        public static string TE007 {
            get {
                return ResourceManager.GetString("TE007", resourceCulture);
            }
        }
        
        public static string TE008 {
            get {
                return ResourceManager.GetString("TE008", resourceCulture);
            }
        }
        
        public static string TE009 {
            get {
                return ResourceManager.GetString("TE009", resourceCulture);
            }
        }
        
        public static string TE010 {
            get {
                return ResourceManager.GetString("TE010", resourceCulture);
            }
        }
        
        public static string TE011 {
            get {
                return ResourceManager.GetString("TE011", resourceCulture);
            }
        }
        
        public static string TE012 {
            get {
                return ResourceManager.GetString("TE012", resourceCulture);
            }
        }
        
        public static string TE013 {
            get {
                return ResourceManager.GetString("TE013", resourceCulture);
            }
        }
        
        public static string TE014 {
            get {
                return ResourceManager.GetString("TE014", resourceCulture);
            }
        }
        
        public static string TE015 {
            get {
                return ResourceManager.GetString("TE015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TOCHIOLOGO に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap TOCHIOLOGO {
            get {
                object obj = ResourceManager.GetObject("TOCHIOLOGO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   TOPページ に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap TOPページ {
            get {
                object obj = ResourceManager.GetObject("TOPページ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string War_402 {
            get {
                return ResourceManager.GetString("War_402", resourceCulture);
            }
        }
        
        public static string War_403 {
            get {
                return ResourceManager.GetString("War_403", resourceCulture);
            }
        }
        
        public static string War_413 {
            get {
                return ResourceManager.GetString("War_413", resourceCulture);
            }
        }
        
        /// <summary>
        ///   wh_1010_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_1010_120 {
            get {
                object obj = ResourceManager.GetObject("wh_1010_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_1010_9595 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_1010_9595 {
            get {
                object obj = ResourceManager.GetObject("wh_1010_9595", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_2015_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_2015_120 {
            get {
                object obj = ResourceManager.GetObject("wh_2015_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_2015_95 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_2015_95 {
            get {
                object obj = ResourceManager.GetObject("wh_2015_95", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_2dcode_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_2dcode_120 {
            get {
                object obj = ResourceManager.GetObject("wh_2dcode_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_3315s_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_3315s_120 {
            get {
                object obj = ResourceManager.GetObject("wh_3315s_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_3315s_9595 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_3315s_9595 {
            get {
                object obj = ResourceManager.GetObject("wh_3315s_9595", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_8020s_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_8020s_120 {
            get {
                object obj = ResourceManager.GetObject("wh_8020s_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_8020s_9595 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_8020s_9595 {
            get {
                object obj = ResourceManager.GetObject("wh_8020s_9595", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_arc_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_arc_120 {
            get {
                object obj = ResourceManager.GetObject("wh_arc_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_attach に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_attach {
            get {
                object obj = ResourceManager.GetObject("wh_attach", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_bmp に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_bmp {
            get {
                object obj = ResourceManager.GetObject("wh_bmp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_bsd に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_bsd {
            get {
                object obj = ResourceManager.GetObject("wh_bsd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_bsd_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_bsd_s {
            get {
                object obj = ResourceManager.GetObject("wh_bsd_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_button に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_button {
            get {
                object obj = ResourceManager.GetObject("wh_button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_bypass_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_bypass_120 {
            get {
                object obj = ResourceManager.GetObject("wh_bypass_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_calendar_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_calendar_120 {
            get {
                object obj = ResourceManager.GetObject("wh_calendar_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_chuck_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_chuck_120 {
            get {
                object obj = ResourceManager.GetObject("wh_chuck_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_circle_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_circle_120 {
            get {
                object obj = ResourceManager.GetObject("wh_circle_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_concave_arc に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_concave_arc {
            get {
                object obj = ResourceManager.GetObject("wh_concave_arc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_datamatrix_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_datamatrix_120 {
            get {
                object obj = ResourceManager.GetObject("wh_datamatrix_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_deleteallfile に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_deleteallfile {
            get {
                object obj = ResourceManager.GetObject("wh_deleteallfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_deletefile に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_deletefile {
            get {
                object obj = ResourceManager.GetObject("wh_deletefile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_dotline に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_dotline {
            get {
                object obj = ResourceManager.GetObject("wh_dotline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_dotline_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_dotline_120 {
            get {
                object obj = ResourceManager.GetObject("wh_dotline_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_down__ に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_down__ {
            get {
                object obj = ResourceManager.GetObject("wh_down__", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_down_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_down_120 {
            get {
                object obj = ResourceManager.GetObject("wh_down_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_down_60 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_down_60 {
            get {
                object obj = ResourceManager.GetObject("wh_down_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_down2_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_down2_120 {
            get {
                object obj = ResourceManager.GetObject("wh_down2_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_down2_60 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_down2_60 {
            get {
                object obj = ResourceManager.GetObject("wh_down2_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_dxf_bmp_zoomin に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_dxf_bmp_zoomin {
            get {
                object obj = ResourceManager.GetObject("wh_dxf_bmp_zoomin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_dxf_bmp_zoomin_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_dxf_bmp_zoomin_s {
            get {
                object obj = ResourceManager.GetObject("wh_dxf_bmp_zoomin_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_dxf_bmp_zoomout に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_dxf_bmp_zoomout {
            get {
                object obj = ResourceManager.GetObject("wh_dxf_bmp_zoomout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_dxf_bmp_zoomout_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_dxf_bmp_zoomout_s {
            get {
                object obj = ResourceManager.GetObject("wh_dxf_bmp_zoomout_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_error_correction_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_error_correction_s {
            get {
                object obj = ResourceManager.GetObject("wh_error_correction_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_fast に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_fast {
            get {
                object obj = ResourceManager.GetObject("wh_fast", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_File に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_File {
            get {
                object obj = ResourceManager.GetObject("wh_File", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_File_BmpDot に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_File_BmpDot {
            get {
                object obj = ResourceManager.GetObject("wh_File_BmpDot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_File_BmpLine に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_File_BmpLine {
            get {
                object obj = ResourceManager.GetObject("wh_File_BmpLine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_force に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_force {
            get {
                object obj = ResourceManager.GetObject("wh_force", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_fullline に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_fullline {
            get {
                object obj = ResourceManager.GetObject("wh_fullline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_height に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_height {
            get {
                object obj = ResourceManager.GetObject("wh_height", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_horizontal_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_horizontal_120 {
            get {
                object obj = ResourceManager.GetObject("wh_horizontal_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_horizontal_L_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_horizontal_L_s {
            get {
                object obj = ResourceManager.GetObject("wh_horizontal_L_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_horizontal_R に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_horizontal_R {
            get {
                object obj = ResourceManager.GetObject("wh_horizontal_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_jogging に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_jogging {
            get {
                object obj = ResourceManager.GetObject("wh_jogging", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_lan に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_lan {
            get {
                object obj = ResourceManager.GetObject("wh_lan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_line_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_line_120 {
            get {
                object obj = ResourceManager.GetObject("wh_line_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_link_dimensions に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_link_dimensions {
            get {
                object obj = ResourceManager.GetObject("wh_link_dimensions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_logo_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_logo_120 {
            get {
                object obj = ResourceManager.GetObject("wh_logo_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_mbfont_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_mbfont_120 {
            get {
                object obj = ResourceManager.GetObject("wh_mbfont_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_mediumforce に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_mediumforce {
            get {
                object obj = ResourceManager.GetObject("wh_mediumforce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_mediumline に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_mediumline {
            get {
                object obj = ResourceManager.GetObject("wh_mediumline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_mediumline_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_mediumline_120 {
            get {
                object obj = ResourceManager.GetObject("wh_mediumline_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_mediumspeed に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_mediumspeed {
            get {
                object obj = ResourceManager.GetObject("wh_mediumspeed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_mirror に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_mirror {
            get {
                object obj = ResourceManager.GetObject("wh_mirror", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_more に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_more {
            get {
                object obj = ResourceManager.GetObject("wh_more", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_newfile_80 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_newfile_80 {
            get {
                object obj = ResourceManager.GetObject("wh_newfile_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_offline_80 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_offline_80 {
            get {
                object obj = ResourceManager.GetObject("wh_offline_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_oval_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_oval_120 {
            get {
                object obj = ResourceManager.GetObject("wh_oval_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_pause に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_pause {
            get {
                object obj = ResourceManager.GetObject("wh_pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_pcfont に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_pcfont {
            get {
                object obj = ResourceManager.GetObject("wh_pcfont", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_pcfont_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_pcfont_120 {
            get {
                object obj = ResourceManager.GetObject("wh_pcfont_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_qrcode_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_qrcode_120 {
            get {
                object obj = ResourceManager.GetObject("wh_qrcode_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_readallfile に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_readallfile {
            get {
                object obj = ResourceManager.GetObject("wh_readallfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_readfile に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_readfile {
            get {
                object obj = ResourceManager.GetObject("wh_readfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_rectangle_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_rectangle_120 {
            get {
                object obj = ResourceManager.GetObject("wh_rectangle_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_reference_point_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_reference_point_120 {
            get {
                object obj = ResourceManager.GetObject("wh_reference_point_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_reverse に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_reverse {
            get {
                object obj = ResourceManager.GetObject("wh_reverse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_SaveFile に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_SaveFile {
            get {
                object obj = ResourceManager.GetObject("wh_SaveFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_sendallfile に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_sendallfile {
            get {
                object obj = ResourceManager.GetObject("wh_sendallfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_sendfile に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_sendfile {
            get {
                object obj = ResourceManager.GetObject("wh_sendfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_serial_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_serial_120 {
            get {
                object obj = ResourceManager.GetObject("wh_serial_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_serial_DAY に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_serial_DAY {
            get {
                object obj = ResourceManager.GetObject("wh_serial_DAY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_serial_MONTH に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_serial_MONTH {
            get {
                object obj = ResourceManager.GetObject("wh_serial_MONTH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_serial_YEAR に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_serial_YEAR {
            get {
                object obj = ResourceManager.GetObject("wh_serial_YEAR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_shapes に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_shapes {
            get {
                object obj = ResourceManager.GetObject("wh_shapes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_shapes_80 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_shapes_80 {
            get {
                object obj = ResourceManager.GetObject("wh_shapes_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_shift_12528 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_shift_12528 {
            get {
                object obj = ResourceManager.GetObject("wh_shift_12528", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_slow に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_slow {
            get {
                object obj = ResourceManager.GetObject("wh_slow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_soft に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_soft {
            get {
                object obj = ResourceManager.GetObject("wh_soft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_srotay に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_srotay {
            get {
                object obj = ResourceManager.GetObject("wh_srotay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_srotay_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_srotay_120 {
            get {
                object obj = ResourceManager.GetObject("wh_srotay_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_standardsole に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_standardsole {
            get {
                object obj = ResourceManager.GetObject("wh_standardsole", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_standardsole_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_standardsole_s {
            get {
                object obj = ResourceManager.GetObject("wh_standardsole_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_status に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_status {
            get {
                object obj = ResourceManager.GetObject("wh_status", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_strong に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_strong {
            get {
                object obj = ResourceManager.GetObject("wh_strong", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_toolpost_auto に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_toolpost_auto {
            get {
                object obj = ResourceManager.GetObject("wh_toolpost_auto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_toolpost_manual に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_toolpost_manual {
            get {
                object obj = ResourceManager.GetObject("wh_toolpost_manual", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_triangle_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_triangle_120 {
            get {
                object obj = ResourceManager.GetObject("wh_triangle_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_up__ に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_up__ {
            get {
                object obj = ResourceManager.GetObject("wh_up__", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_up_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_up_120 {
            get {
                object obj = ResourceManager.GetObject("wh_up_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_up_60 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_up_60 {
            get {
                object obj = ResourceManager.GetObject("wh_up_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_up2_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_up2_120 {
            get {
                object obj = ResourceManager.GetObject("wh_up2_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_up2_60 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_up2_60 {
            get {
                object obj = ResourceManager.GetObject("wh_up2_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_usb に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_usb {
            get {
                object obj = ResourceManager.GetObject("wh_usb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_vertical に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_vertical {
            get {
                object obj = ResourceManager.GetObject("wh_vertical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_vertical_120 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_vertical_120 {
            get {
                object obj = ResourceManager.GetObject("wh_vertical_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   wh_wifi_s に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap wh_wifi_s {
            get {
                object obj = ResourceManager.GetObject("wh_wifi_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_01 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_02 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_03 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_04 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_05 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_06 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_WH_01 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_WH_01 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_WH_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_WH_02 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_WH_02 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_WH_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_WH_03 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_WH_03 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_WH_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_WH_04 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_WH_04 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_WH_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_WH_05 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_WH_05 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_WH_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン_WH_06 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン_WH_06 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン_WH_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   機種アイコン3315 に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap 機種アイコン3315 {
            get {
                object obj = ResourceManager.GetObject("機種アイコン3315", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
