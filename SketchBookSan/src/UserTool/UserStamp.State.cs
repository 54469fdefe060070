using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SketchBookSan.UserTool
{
    /// <summary>
    /// UserStamp の状態（表・既定値・マウス/フォーカス情報）と行の生成
    /// </summary>
    public partial class UserStamp
    {
        #region 型
        public enum FoucusType { Non, Move, XY, WH, MN, Wide, Hight, Zoom, Rotete, RoteWide, R, Ang, TRY, ARC, ARC1, ARC2, ARC3, Arc2XY, Arc2R }
        public enum LineMode { Add, Edit }
        public enum MousOption { Non, ARCPoint3 }
        public enum MouseFunction { Non, ARC1, ARC2, ARC3 }
        public enum MouseFunctionCMD { ARC, arc }
        public enum DrowMode { Nomal, BIT, BITConbert }

        /// <summary>シリアルカウンタ1個分の設定</summary>
        public struct SerialData
        {
            public int Min;
            public int Max;
            /// <summary>
            /// View picks the layout in MakeSerialFormat: "001", "__1", "1__" or "ABC". Any other
            /// value, null included, makes that counter print as an empty string.
            /// </summary>
            public string View;
            public int Repeat;
            public int Skip;
            public string Reset;
            public DateTime Time;
            /// <summary>
            /// _Keta is the print width in MakeSerialFormat. Values 1 to 11 are used as they are,
            /// and any other value, 0 included, gives width 12.
            /// </summary>
            public int _Keta;
        }

        /// <summary>最後に描いたフォント文字の大きさ（360格子単位の割合）</summary>
        public static class FtS
        {
            public static double SizeX;
            public static double SizeY;
            public static double MinX;
        }

        /// <summary>フォーカス中の図形（指令・行・囲み点）</summary>
        public static class cFocus
        {
            public static string Cmd = "";
            public static int Row = -1;
            public static double[] EdgeX = new double[0];
            public static double[] EdgeY = new double[0];

            /// <summary>
            /// The edge arrays are cloned, so later changes to the caller's arrays do not move the
            /// focus. Neither array may be null, because Clone is called on it.
            /// </summary>
            public static void SetFocus(string cmd, int row, double[] edgeX, double[] edgeY)
            {
                Cmd = cmd;
                Row = row;
                EdgeX = (double[])edgeX.Clone();
                EdgeY = (double[])edgeY.Clone();
            }

            /// <summary>
            /// The arrays are reset to empty rather than to null, so code that reads EdgeX.Length
            /// needs no null check. Row -1 means no row has focus.
            /// </summary>
            public static void Clear()
            {
                Cmd = "";
                Row = -1;
                EdgeX = new double[0];
                EdgeY = new double[0];
            }
        }
        #endregion

        #region 2D_BarCode.dll
        [DllImport("2D_BarCode.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int DLL_MakeQRCode_2(string buf, int size, int level);
        [DllImport("2D_BarCode.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int DLL_iec16022ecc200(string buf, int size, int W, int H);
        [DllImport("2D_BarCode.dll")]
        private static extern byte Get_gMapDT(int i);
        [DllImport("2D_BarCode.dll")]
        private static extern byte Get_gGrid(int i);
        #endregion

        #region 定数・フィールド
        public const int StampMax = 128;            //スタンプ行数
        public const int LengthSerialYData = 33;    //"//#Serial" + 4カウンタ x 8項目
        public const int Text_MaxString = 100;      //挿入文字列の最大文字数

        public DataTable dt_Stamp;
        public User_Font uf;
        public User user;
        public Tool tool;
        public MbInfomation MbInfomationTmp;

        public double publicScale = 1;
        public int _Jiku_Offset = 50;               //軸目盛の幅(pixel)
        public int yobunX = 30;
        public int SplitX = 0;
        public int SplitY = 0;
        /// <summary>
        /// Screen DPI divided by 96; for example, a 144 DPI screen gives 1.5. It is computed once,
        /// when the type is first used, and does not follow later DPI changes.
        /// </summary>
        private static readonly float DpiScale = new System.Windows.Forms.Form().CreateGraphics().DpiX / 96f;

        public int FoucusStep = -1;
        public int KeyShiftOldLine = -1;
        public int SelectStampNumber = 0;
        public MousOption mousOption = MousOption.Non;
        public MouseFunction mousfunction = MouseFunction.Non;
        public MouseFunctionCMD mouseFunctionCMD = MouseFunctionCMD.ARC;

        public bool There_InsertMacro = false;
        public bool MultiLineEnable = false;
        public bool NearMouseCheckFlag = false;
        public bool MouseDownFlag = false;
        public bool FFFLAG = false;
        public bool KeyShiflON = false;
        public bool KeyShiftControlON = false;
        public bool NewCommandFoucusF = false;
        public bool FoucseDatagrid = false;

        // 行ごとの情報（一時的に StampMax+1 行になることがある）
        public bool[] LineEnable = new bool[StampMax + 1];
        public bool[] LineOKLine = new bool[StampMax + 1];
        public char[] LineKisekiType = new char[StampMax + 1];
        public string[] LineKiseki = new string[StampMax + 1];
        public double[] ARC_MoveAngle = new double[StampMax + 1];
        public DataTable[] dt_StepPCFont = new DataTable[StampMax + 1];
        public string[] _LStampObjDataReaDList = new string[StampMax + 1];
        public string[] _LStampObjNo = { "" };
        public string[] _LStampObjData = { "" };
        public bool[] InsertEnable = new bool[MbInfomation.InsertMax];

        public string[] Serial = new string[LengthSerialYData];
        /// <summary>
        /// Rows are stamp numbers chosen by SelectStampNumber, and columns are counters 1 to 4
        /// stored at 0 to 3. The constructor refreshes all 256 rows.
        /// </summary>
        public SerialData[,] SerialUnit = new SerialData[256, 4];

        // カレンダー表（param.csv の 17,18,19,23 行目から）
        public string[] CalendersMonth = new string[26];    //[1..12] 奇数年, [13] 区別文字, [14..25] 偶数年
        public string[] CalendersYear = new string[10];
        /// <summary>
        /// Indexed by day of month, 1 to 31. MakeStringData never reads entry 0.
        /// </summary>
        public string[] CalendersDay = new string[32];
        public string[] CalendersWeek = new string[8];      //[1]=日曜..[7]=土曜
        public string[] CalendersHour = new string[24];
        /// <summary>
        /// Days before each month in a common year, indexed by month minus 1. March reads index 2,
        /// and 31 + 28 = 59, so 5 March is day 64.
        /// </summary>
        public int[] JulianDtN = { 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334 };
        /// <summary>
        /// The leap-year version of JulianDtN. From March on each entry is one higher, for example
        /// 60 for March, so 5 March is day 65.
        /// </summary>
        public int[] JulianDtU = { 0, 31, 60, 91, 121, 152, 182, 213, 244, 274, 305, 335 };
        public int[] JulianWk = new int[101];               //2000年からの各年1月1日の曜日(日曜=0)
        public int[] JulianWkWE = { -2, -1, 0, 1, 2, -4, -3 }; //月曜始まり・木曜を含む週を第1週とする補正
        public string YerOddEvenChar = "";

        public double[] FontWaku = new double[2];
        public double[] CirX = new double[3];
        public double[] CirY = new double[3];
        public double[] EdgeXFoucus = new double[4];
        public double[] EdgeYFoucus = new double[4];
        public byte[] ByteMask2 = { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };

        public const double MouseEdgeDefaultData = -99999;
        public double MousePointX = MouseEdgeDefaultData;
        public double MousePointY = MouseEdgeDefaultData;
        public double AAX;
        public double AAY;

        // 既定値（getDefoData が param.csv から上書き、失敗時と同じ値で開始）
        public int DefoultSpeedRatio = Text_MaxString;
        public int DefoultFourse = 20;
        public int DefaultLogoRatio = 100;
        public const double cDefollt_FontSizeX = 100;
        public const double Defollt_FontPitch = 3;
        public double Defollt_FontSizeY = 3;
        /// <summary>
        /// These start from the constants above, so the starting width is 100 and the starting X
        /// pitch is 3.
        /// </summary>
        public double Defollt_FontWidth = cDefollt_FontSizeX;
        public double Defollt_LogoWidth = 100;
        public double Defollt_FontPitchX = Defollt_FontPitch;
        public double Defollt_Angle = 0.0;
        public double Defolt_QRSize = 5;
        public double Defolt_DMSize = 5;
        public double Defolt_BMP = 10.0;
        public string[] _para_Velo_Jog = new string[4];

        public string _Unit = "mm";
        public string _RotaryType = "D";
        public string _Rotary_Center = "10000";
        public string _Rotary_Chuck = "0";
        public string _Name_tool = "";
        public string _Name_HeadNo = "";
        public string _Name_Series = "M";
        public string _Name_Lift = "";
        public string _TimeMB = "";
        public string EncodeSw = "ShiftJis";
        public string StampCommentName = "";
        public string StampFileName = "";
        public string FontWidthPosition = "0";
        public string Barcode2D_Link_Info = "";
        public string Barcode2D_Link_TextList = "";
        public bool MbParam_1stLinePause = false;
        public string MbParam_Sw_Foot = "D";
        public string MbParam_Sw_BarCord = "D";
        public string MbParam_Sw_MbToll = "E";
        public string MbParam_Sw_BarcodeNum = "E";
        public string MbParam_Sw_aICMD = "D";

        // ckeckCmdVaule が1行分の値を入れる
        public string _tmpA, _tmpF, _tmpFH, _tmpFN, _tmpFP, _tmpFW, _tmpH, _tmpI, _tmpM, _tmpMi, _tmpN, _tmpP, _tmpR, _tmpRe, _tmpS, _tmpText, _tmpW, _tmpX, _tmpY;
        #endregion

        public UserStamp(DataGridView dataGridView, User_Font _uf, User _user)
        {
            uf = _uf;
            user = _user;
            tool = new Tool();
            MbInfomationTmp = new MbInfomation();
            MakeColumn_dt_stamp(ref dt_Stamp);
            // Every entry gets its own empty table, so no entry of dt_StepPCFont is null after
            // construction.
            for (int i = 0; i < dt_StepPCFont.Length; i++)
            {
                dt_StepPCFont[i] = new DataTable();
            }
            for (int i = 0; i < JulianWk.Length; i++)
            {
                // DayOfWeek is cast with Sunday as 0 and Saturday as 6. For example, 1 January
                // 2000 was a Saturday, so JulianWk[0] is 6. The table covers 2000 to 2100.
                JulianWk[i] = (int)new DateTime(2000 + i, 1, 1).DayOfWeek;
            }
            Make__LStampObjDataReaDList();
            SetSerialDefault();
            // All 256 stamp rows are refreshed, not only the selected stamp.
            for (int i = 0; i < SerialUnit.GetLength(0); i++)
            {
                SeriaLDataUpdate(i);
            }
        }

        /// <summary>座標を XYDotPosition の桁で文字にする</summary>
        public string MakePositionData(double V)
        {
            // The format follows the current culture, so the decimal separator depends on the
            // system settings.
            return V.ToString(XYDotPosition);
        }

        /// <summary>dt_Stamp と同じ33列（すべて文字列、既定値 ""）の表を作る。列の順は dataGridView1 の列順。</summary>
        public void MakeColumn_dt_stamp(ref DataTable dt)
        {
            string[] names = { "No", "Mark", "Cmd", "Orign", "Texts", "FN", "FH", "FW", "p", "VP", "a", "x", "y", "w", "h", "m", "n", "r",
                "F", "Speed", "Mirror", "Pause", "Reverse", "FP", "Lx", "Ly", "La", "ReverseX", "ReverseY", "Sx", "Sy", "Sa", "OrignO" };
            dt = new DataTable("dt_Stamp");
            foreach (string name in names)
            {
                // DefaultValue "" makes every new row hold "" instead of DBNull. Later ToString()
                // calls then give "", which double.TryParse rejects, so such cells are skipped.
                dt.Columns.Add(name, typeof(string)).DefaultValue = "";
            }
        }

        /// <summary>新規スタンプ：表を空行 StampMax 行にする</summary>
        public void MakeNew(DataGridView dataGridView)
        {
            // Clear removes only the rows and keeps the columns, so after the loop the table holds
            // exactly StampMax rows.
            dt_Stamp.Clear();
            for (int i = 0; i < StampMax; i++)
            {
                AddLineDymmy();
            }
            StampCommentName = "";
            clear__LStampObjDataReaDList();
            Array.Clear(LineEnable, 0, LineEnable.Length);
            FoucusStep = -1;
            dataGridView.DataSource = dt_Stamp;
        }

        /// <summary>空行を末尾に足す</summary>
        public void AddLineDymmy()
        {
            dt_Stamp.Rows.Add(dt_Stamp.NewRow());
        }

        /// <summary>空行を index の位置に入れる</summary>
        public void Insert_Dummy(int index)
        {
            // When index is greater than the row count, the row is added at the end. Either way
            // the table can end up with more than StampMax rows.
            dt_Stamp.Rows.InsertAt(dt_Stamp.NewRow(), index);
        }

        public void clearInsertFlag()
        {
            Array.Clear(InsertEnable, 0, InsertEnable.Length);
            There_InsertMacro = false;
        }

        /// <summary>
        /// 1行分の項目（MakeSendStampData が書く ",F1,H3.0,W100,P,M,I,R,x..,y..,A..,w..,h..,p..,m..,n..,r..,f..,s..,u..,v.."
        /// と最後の "文字"）を _tmp* に入れる。数値は表と同じ書式に戻す。
        /// </summary>
        private void ckeckCmdVaule(string[] c, bool ArcF)
        {
            // Every field is reset first, so a key missing from this line leaves "" and never a
            // value from the previous line.
            _tmpA = _tmpF = _tmpFH = _tmpFN = _tmpFP = _tmpFW = _tmpH = _tmpI = _tmpM = _tmpMi = "";
            _tmpN = _tmpP = _tmpR = _tmpRe = _tmpS = _tmpText = _tmpW = _tmpX = _tmpY = "";
            string cmd = c[0];
            // For these commands m and n are lengths and take the position format, while for other
            // commands they are plain numbers. ConvertMM_INCTH converts m and n for the same three
            // commands.
            bool mnPosition = (cmd == "LINE" || cmd == "TRI" || cmd == "TRY");
            for (int i = 1; i < c.Length; i++)
            {
                string s = c[i];
                // Empty fields, as between two commas, are skipped, because s[0] below would throw
                // on them.
                if (s == "")
                {
                    continue;
                }
                if (s[0] == '"')
                {
                    //@J[..] は "結合文字","元の文字" で送られるので元の文字を取る
                    s = s.Substring(1, s.Length - (s.Length > 1 && s.EndsWith("\"") ? 2 : 1));
                    // Worked example: a field "AB","CD" becomes AB","CD once the outer quotes are
                    // gone. The separator is found at 2, and 2 + 3 skips its three characters,
                    // which gives CD.
                    int j = s.LastIndexOf("\",\"");
                    _tmpText = (j < 0) ? s : s.Substring(j + 3);
                    continue;
                }
                string v = s.Substring(1);
                double d;
                // TryParse uses the current culture. A value that does not parse is kept as raw
                // text and is not reformatted.
                bool num = double.TryParse(v, out d);
                // Keys with no case here, such as 'u' and 'v', are read but dropped.
                switch (s[0])
                {
                    // Keys are case-sensitive. 'F' is the font number and is kept as text, while
                    // 'f' is rounded to a whole number.
                    case 'F': _tmpFN = v; break;
                    case 'H': _tmpFH = num ? MakePositionData(d) : v; break;
                    // The "0" format rounds to a whole number; for example, 99.6 becomes "100".
                    case 'W': _tmpFW = num ? d.ToString("0") : v; break;
                    case 'P': _tmpFP = "True"; break;
                    case 'M': _tmpMi = "True"; break;
                    case 'I': _tmpI = "True"; break;
                    case 'R': _tmpRe = "True"; break;
                    case 'x': _tmpX = num ? MakePositionData(d) : v; break;
                    case 'y': _tmpY = num ? MakePositionData(d) : v; break;
                    case 'A': _tmpA = num ? d.ToString(AngDotPosition) : v; break;
                    case 'w': _tmpW = num ? MakePositionData(d) : v; break;
                    case 'h': _tmpH = num ? MakePositionData(d) : v; break;
                    case 'p': _tmpP = num ? MakePositionData(d) : v; break;
                    case 'm': _tmpM = num ? (mnPosition ? MakePositionData(d) : d.ToString()) : v; break;
                    case 'n': _tmpN = num ? (mnPosition ? MakePositionData(d) : d.ToString()) : v; break;
                    case 'r': _tmpR = num ? MakePositionData(d) : v; break;
                    case 'f': _tmpF = num ? d.ToString("0") : v; break;
                    case 's': _tmpS = num ? d.ToString("0") : v; break;
                }
            }
        }

        /// <summary>
        /// NewStampRow only reads the _tmp* fields, so ckeckCmdVaule must run first. The row is not
        /// added here; each caller adds it after filling its own columns. Orign and OrignO, a and
        /// Sa, x and Sx, and y and Sy start with the same values.
        /// </summary>
        private DataRow NewStampRow(string cmd, string orign, bool comentF)
        {
            DataRow DR = dt_Stamp.NewRow();
            DR["Mark"] = comentF ? "True" : "";
            DR["Cmd"] = cmd;
            DR["Orign"] = orign;
            DR["OrignO"] = orign;
            DR["a"] = _tmpA;
            DR["Sa"] = _tmpA;
            DR["x"] = _tmpX;
            DR["y"] = _tmpY;
            DR["Sx"] = _tmpX;
            DR["Sy"] = _tmpY;
            DR["Speed"] = _tmpS;
            DR["F"] = _tmpF;
            DR["Pause"] = _tmpI;
            return DR;
        }

        public void AddLineTEXT(string[] c, string CMD, bool comentF, int No)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = NewStampRow(CMD, "BL", comentF);
            DR["Texts"] = _tmpText;
            DR["FN"] = _tmpFN;
            DR["FH"] = _tmpFH;
            DR["FW"] = _tmpFW;
            DR["FP"] = _tmpFP;
            DR["p"] = _tmpP;
            DR["Mirror"] = _tmpMi;
            DR["Reverse"] = _tmpRe;
            dt_Stamp.Rows.Add(DR);
        }

        public void AddLineFont(string[] c, bool comentF)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = NewStampRow("FONT", "", comentF);
            DR["FN"] = _tmpFN;
            DR["FH"] = _tmpFH;
            DR["FW"] = _tmpFW;
            DR["w"] = _tmpW;
            DR["h"] = _tmpH;
            DR["p"] = _tmpP;
            dt_Stamp.Rows.Add(DR);
        }

        public void AddLineQR(string[] c, bool comentF)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = NewStampRow("QR", "BL", comentF);
            DR["Texts"] = _tmpText;
            DR["FH"] = _tmpFH;
            DR["m"] = _tmpM;
            DR["Mirror"] = _tmpMi;
            dt_Stamp.Rows.Add(DR);
        }

        public void AddLineDM(string[] c, bool comentF)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = NewStampRow("DM", "BL", comentF);
            DR["Texts"] = _tmpText;
            DR["FH"] = _tmpFH;
            DR["m"] = _tmpM;
            DR["n"] = _tmpN;
            DR["Mirror"] = _tmpMi;
            dt_Stamp.Rows.Add(DR);
        }

        public void AddLineLINE(string[] c, bool comentF)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = NewStampRow("LINE", "BL", comentF);
            DR["w"] = _tmpW;
            DR["h"] = _tmpH;
            DR["m"] = _tmpM;
            DR["n"] = _tmpN;
            dt_Stamp.Rows.Add(DR);
        }

        public void AddLineRECT(string[] c, bool comentF)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = NewStampRow("RECT", "BL", comentF);
            DR["w"] = _tmpW;
            DR["h"] = _tmpH;
            dt_Stamp.Rows.Add(DR);
        }

        /// <summary>BYP/byp（移動）：w は待ち時間、h は Z 位置</summary>
        public void AddLinePos(string[] c, string CMD, bool comentF)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = NewStampRow(CMD, "", comentF);
            // An 'A' value on a move line is discarded: both angle columns are blanked after
            // NewStampRow filled them.
            DR["a"] = "";
            DR["Sa"] = "";
            DR["w"] = _tmpW;
            DR["h"] = _tmpH;
            dt_Stamp.Rows.Add(DR);
        }

        /// <summary>全行の長さを mm と inch の間で換算する（Unit は換算後の単位 "mm" / "inch"）</summary>
        public void ConvertMM_INCTH(string Unit)
        {
            // The factor is 1/25.4 for "inch" and 25.4 for any other value of Unit, so a second
            // call with "mm" multiplies by 25.4 again. For example, 10 mm becomes 0.3937 inch, and
            // 5 inch becomes 127.0 mm.
            double k = (Unit == "inch") ? 1 / 25.4 : 25.4;
            // Inch values keep up to five decimals and mm values up to three, always with at least
            // one decimal.
            string f = (Unit == "inch") ? "0.0####" : "0.0##";
            string[] lengths = { "FH", "x", "y", "Sx", "Sy", "w", "h", "p", "r", "Lx", "Ly", "ReverseX", "ReverseY", "m", "n" };
            foreach (DataRow row in dt_Stamp.Rows)
            {
                string cmd = row["Cmd"].ToString();
                foreach (string col in lengths)
                {
                    // m and n are lengths only for LINE, TRI and TRY, which matches the formatting
                    // in ckeckCmdVaule. For other commands these columns keep their values.
                    if ((col == "m" || col == "n") && cmd != "LINE" && cmd != "TRI" && cmd != "TRY") { continue; }
                    // For BYP and byp, w is a wait time and not a length, so it keeps its value.
                    if (col == "w" && (cmd == "BYP" || cmd == "byp")) { continue; }
                    double d;
                    // Cells that do not parse, empty ones included, are left as they are.
                    if (double.TryParse(row[col].ToString(), out d))
                    {
                        row[col] = (d * k).ToString(f);
                    }
                }
            }
        }
    }
}
