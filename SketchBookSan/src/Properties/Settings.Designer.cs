namespace SketchBookSan.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.14.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            // Mono saves an untouched setting as empty: write each one back to itself first.
            foreach (global::System.Configuration.SettingsProperty p in this.Properties) this[p.Name] = this[p.Name];
        }
        
        public static Settings Default => defaultInstance;

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.1.60")]
        public string test {
            get {
                return ((string)this["test"]);
            }
            set {
                this["test"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("192")]
        public long ui_IP_Address1 {
            get {
                return ((long)(this["ui_IP_Address1"]));
            }
            set {
                this["ui_IP_Address1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("168")]
        public long ui_IP_Address2 {
            get {
                return ((long)(this["ui_IP_Address2"]));
            }
            set {
                this["ui_IP_Address2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public long ui_IP_Address3 {
            get {
                return ((long)(this["ui_IP_Address3"]));
            }
            set {
                this["ui_IP_Address3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public long ui_IP_Address4 {
            get {
                return ((long)(this["ui_IP_Address4"]));
            }
            set {
                this["ui_IP_Address4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("USB")]
        public string SelectSrialport {
            get {
                return ((string)(this["SelectSrialport"]));
            }
            set {
                this["SelectSrialport"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("--")]
        public string Port_USB {
            get {
                return ((string)(this["Port_USB"]));
            }
            set {
                this["Port_USB"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("--")]
        public string Port_Wifi {
            get {
                return ((string)(this["Port_Wifi"]));
            }
            set {
                this["Port_Wifi"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font\\TC_Font")]
        public string FolderDefoFont1 {
            get {
                return ((string)(this["FolderDefoFont1"]));
            }
            set {
                this["FolderDefoFont1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font\\TC_Elegant_Font")]
        public string FolderDefoFont2 {
            get {
                return ((string)(this["FolderDefoFont2"]));
            }
            set {
                this["FolderDefoFont2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font\\5x7_Font")]
        public string FolderDefoFont3 {
            get {
                return ((string)(this["FolderDefoFont3"]));
            }
            set {
                this["FolderDefoFont3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Parameter_Latest {
            get {
                return ((string)(this["Parameter_Latest"]));
            }
            set {
                this["Parameter_Latest"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseParamLatestRead {
            get {
                return ((bool)(this["UseParamLatestRead"]));
            }
            set {
                this["UseParamLatestRead"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font\\TC_Font")]
        public string FolderUseFont1 {
            get {
                return ((string)(this["FolderUseFont1"]));
            }
            set {
                this["FolderUseFont1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font\\TC_Elegant_Font")]
        public string FolderUseFont2 {
            get {
                return ((string)(this["FolderUseFont2"]));
            }
            set {
                this["FolderUseFont2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font\\5x7_Font")]
        public string FolderUseFont3 {
            get {
                return ((string)(this["FolderUseFont3"]));
            }
            set {
                this["FolderUseFont3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Arial")]
        public string DoraftFontName {
            get {
                return ((string)(this["DoraftFontName"]));
            }
            set {
                this["DoraftFontName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Arial")]
        public string DraftFontNameEngrish {
            get {
                return ((string)(this["DraftFontNameEngrish"]));
            }
            set {
                this["DraftFontNameEngrish"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Arial")]
        public string PcFontName {
            get {
                return ((string)(this["PcFontName"]));
            }
            set {
                this["PcFontName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Arial")]
        public string PcFontNameEnglish {
            get {
                return ((string)(this["PcFontNameEnglish"]));
            }
            set {
                this["PcFontNameEnglish"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string InitialDirectoryDarowData {
            get {
                return ((string)(this["InitialDirectoryDarowData"]));
            }
            set {
                this["InitialDirectoryDarowData"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string InitialDirectoryStamp {
            get {
                return ((string)(this["InitialDirectoryStamp"]));
            }
            set {
                this["InitialDirectoryStamp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string InitialDirectoryFonat {
            get {
                return ((string)(this["InitialDirectoryFonat"]));
            }
            set {
                this["InitialDirectoryFonat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string UseFontName {
            get {
                return ((string)(this["UseFontName"]));
            }
            set {
                this["UseFontName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string BaecodeDispSquare {
            get {
                return ((string)(this["BaecodeDispSquare"]));
            }
            set {
                this["BaecodeDispSquare"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font\\Logo")]
        public string FolderDefoLogo {
            get {
                return ((string)(this["FolderDefoLogo"]));
            }
            set {
                this["FolderDefoLogo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("en")]
        public string Langage {
            get {
                return ((string)(this["Langage"]));
            }
            set {
                this["Langage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font\\Userfont")]
        public string FolderDefoFontUserfont {
            get {
                return ((string)(this["FolderDefoFontUserfont"]));
            }
            set {
                this["FolderDefoFontUserfont"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool OperationUser {
            get {
                return ((bool)(this["OperationUser"]));
            }
            set {
                this["OperationUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OperationMente {
            get {
                return ((bool)(this["OperationMente"]));
            }
            set {
                this["OperationMente"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MultipleToolPermissions {
            get {
                return ((bool)(this["MultipleToolPermissions"]));
            }
            set {
                this["MultipleToolPermissions"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("StampFile")]
        public string FolderDefoStampFile {
            get {
                return ((string)(this["FolderDefoStampFile"]));
            }
            set {
                this["FolderDefoStampFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("MB")]
        public string SampMode {
            get {
                return ((string)(this["SampMode"]));
            }
            set {
                this["SampMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("StampFileAll")]
        public string FolderDefoAllStampFile {
            get {
                return ((string)(this["FolderDefoAllStampFile"]));
            }
            set {
                this["FolderDefoAllStampFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TestList_tool {
            get {
                return ((int)(this["TestList_tool"]));
            }
            set {
                this["TestList_tool"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TestList_head {
            get {
                return ((int)(this["TestList_head"]));
            }
            set {
                this["TestList_head"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("StampCSV")]
        public string FolderDefoCsvStampFile {
            get {
                return ((string)(this["FolderDefoCsvStampFile"]));
            }
            set {
                this["FolderDefoCsvStampFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Param")]
        public string FolderDefoParam {
            get {
                return ((string)(this["FolderDefoParam"]));
            }
            set {
                this["FolderDefoParam"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BarcodeSimple {
            get {
                return ((bool)(this["BarcodeSimple"]));
            }
            set {
                this["BarcodeSimple"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UsingCsvFileName {
            get {
                return ((string)(this["UsingCsvFileName"]));
            }
            set {
                this["UsingCsvFileName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UsingCsvFile_Line {
            get {
                return ((int)(this["UsingCsvFile_Line"]));
            }
            set {
                this["UsingCsvFile_Line"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BarCodSettingPc {
            get {
                return ((string)(this["BarCodSettingPc"]));
            }
            set {
                this["BarCodSettingPc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BarCodeClearWhenStampEnd {
            get {
                return ((bool)(this["BarCodeClearWhenStampEnd"]));
            }
            set {
                this["BarCodeClearWhenStampEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FolderOS_DownLoad {
            get {
                return ((string)(this["FolderOS_DownLoad"]));
            }
            set {
                this["FolderOS_DownLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DFU_DriverInstall {
            get {
                return ((bool)(this["DFU_DriverInstall"]));
            }
            set {
                this["DFU_DriverInstall"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("23")]
        public long ui_IP_Poart {
            get {
                return ((long)(this["ui_IP_Poart"]));
            }
            set {
                this["ui_IP_Poart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MAC_AddresssL {
            get {
                return ((int)(this["MAC_AddresssL"]));
            }
            set {
                this["MAC_AddresssL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MAC_AddressH {
            get {
                return ((int)(this["MAC_AddressH"]));
            }
            set {
                this["MAC_AddressH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ReadParamCommStart {
            get {
                return ((bool)(this["ReadParamCommStart"]));
            }
            set {
                this["ReadParamCommStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("Log")]
        public string FolderDefoLogStampFile {
            get {
                return ((string)(this["FolderDefoLogStampFile"]));
            }
            set {
                this["FolderDefoLogStampFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FolderOS_StampFile {
            get {
                return ((string)(this["FolderOS_StampFile"]));
            }
            set {
                this["FolderOS_StampFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FolderOS_StampFileAll {
            get {
                return ((string)(this["FolderOS_StampFileAll"]));
            }
            set {
                this["FolderOS_StampFileAll"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FolderOS_Param {
            get {
                return ((string)(this["FolderOS_Param"]));
            }
            set {
                this["FolderOS_Param"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FolderOS_LogStampFile {
            get {
                return ((string)(this["FolderOS_LogStampFile"]));
            }
            set {
                this["FolderOS_LogStampFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FolderCMD_BMP {
            get {
                return ((string)(this["FolderCMD_BMP"]));
            }
            set {
                this["FolderCMD_BMP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FolderCMD_DXF {
            get {
                return ((string)(this["FolderCMD_DXF"]));
            }
            set {
                this["FolderCMD_DXF"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DALDARIX_HardWareParameter {
            get {
                return ((string)(this["DALDARIX_HardWareParameter"]));
            }
            set {
                this["DALDARIX_HardWareParameter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Test_ModelNo {
            get {
                return ((int)(this["Test_ModelNo"]));
            }
            set {
                this["Test_ModelNo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Test_MacAddressH {
            get {
                return ((int)(this["Test_MacAddressH"]));
            }
            set {
                this["Test_MacAddressH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SelectStampFileNo {
            get {
                return ((int)(this["SelectStampFileNo"]));
            }
            set {
                this["SelectStampFileNo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FolderOS_DXF {
            get {
                return ((string)(this["FolderOS_DXF"]));
            }
            set {
                this["FolderOS_DXF"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FolderOS_MBD {
            get {
                return ((string)(this["FolderOS_MBD"]));
            }
            set {
                this["FolderOS_MBD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FolderOS_BMP {
            get {
                return ((string)(this["FolderOS_BMP"]));
            }
            set {
                this["FolderOS_BMP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("192")]
        public long ui_wIP_Address1 {
            get {
                return ((long)(this["ui_wIP_Address1"]));
            }
            set {
                this["ui_wIP_Address1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("168")]
        public long ui_wIP_Address2 {
            get {
                return ((long)(this["ui_wIP_Address2"]));
            }
            set {
                this["ui_wIP_Address2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public long ui_wIP_Address3 {
            get {
                return ((long)(this["ui_wIP_Address3"]));
            }
            set {
                this["ui_wIP_Address3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("61")]
        public long ui_wIP_Address4 {
            get {
                return ((long)(this["ui_wIP_Address4"]));
            }
            set {
                this["ui_wIP_Address4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string ui_wIP_NetWorkNo {
            get {
                return ((string)(this["ui_wIP_NetWorkNo"]));
            }
            set {
                this["ui_wIP_NetWorkNo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("23")]
        public long ui_wIP_Poart {
            get {
                return ((long)(this["ui_wIP_Poart"]));
            }
            set {
                this["ui_wIP_Poart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool StampViewSwipe {
            get {
                return ((bool)(this["StampViewSwipe"]));
            }
            set {
                this["StampViewSwipe"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UserNumber {
            get {
                return ((int)(this["UserNumber"]));
            }
            set {
                this["UserNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool StarScreen {
            get {
                return ((bool)(this["StarScreen"]));
            }
            set {
                this["StarScreen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool StartToolUpdate {
            get {
                return ((bool)(this["StartToolUpdate"]));
            }
            set {
                this["StartToolUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserList {
            get {
                return ((string)(this["UserList"]));
            }
            set {
                this["UserList"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserLevel {
            get {
                return ((string)(this["UserLevel"]));
            }
            set {
                this["UserLevel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("S")]
        public string DashBoardFontSize {
            get {
                return ((string)(this["DashBoardFontSize"]));
            }
            set {
                this["DashBoardFontSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PcFontStyle {
            get {
                return ((string)(this["PcFontStyle"]));
            }
            set {
                this["PcFontStyle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DataGridColumWidth {
            get {
                return ((string)(this["DataGridColumWidth"]));
            }
            set {
                this["DataGridColumWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool StartPasswors {
            get {
                return ((bool)(this["StartPasswors"]));
            }
            set {
                this["StartPasswors"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int BmpZoomSize {
            get {
                return ((int)(this["BmpZoomSize"]));
            }
            set {
                this["BmpZoomSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ViewSetting {
            get {
                return ((string)(this["ViewSetting"]));
            }
            set {
                this["ViewSetting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsUpgrade {
            get {
                return ((bool)(this["IsUpgrade"]));
            }
            set {
                this["IsUpgrade"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DialogPosition {
            get {
                return ((string)(this["DialogPosition"]));
            }
            set {
                this["DialogPosition"] = value;
            }
        }
    }
}
