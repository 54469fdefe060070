/*
 * Declares the state of the main Windows Forms window, which edits a grid of commands, holds two
 * serial ports and a TCP client, and binds entry points of a native 2D barcode library and of the
 * system. The constructor sets things up in a fixed order: it forces en-US number formatting,
 * upgrades the settings once, loads parameters, and runs an optional reset requested by a duo.txt
 * file. It then picks the UI language, builds the controls, creates the shared User from the
 * serial ports and TCP client, and prepares the grid. After that it attaches the grid and combo
 * box hooks. During grid editing, EditingControlShowing wires handlers onto the reused combo and
 * text editing controls, and a combo commit pushes the new value into the cell at once.
 * checkDatagrid_mn blanks the m and n cells for the commands that do not use them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Text.RegularExpressions; //正規表現 add 18/01/12
using System.Text;
using SketchBookSan.UserTool;
using SketchBookSan.UserForm;
using SketchBookSan.Properties;
using static System.Collections.Specialized.BitVector32;

namespace SketchBookSan
{
    /// <summary>
    /// Form1 の概要の説明です
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        public uint testCoutaJog = 0;
        public uint testCountaForm1 = 0;
        public uint testRx = 0;
        public Font BaseFont;






        ///----for Debug
        #region
        public const bool TestF = false;
        public const bool FontEditModeSingle = false;    //フォントのみの変更　True landan False Nomal
        #endregion


        /// <summary>
        /// Shared session objects. Several handlers return early when user.userLevelField is
        /// Disable and reset userStamp.FoucusStep to -1.
        /// </summary>
        public User user;
        /// <summary>
        /// A single TCP client is created with the form and handed to user in the constructor, so
        /// the form and the User object share the same connection object.
        /// </summary>
        public UserTool.TcpClientu TcpC = new UserTool.TcpClientu();
        public UserTool.User_Font uf = new UserTool.User_Font();

        #region フォームを閉じないフラグ

        /// <summary>
        /// Fields for the CSV stamp window and the file names last written and read. Other code
        /// uses them to avoid opening or closing the same form twice.
        /// </summary>
        Form_CsvSTamp form_CsvSTamp;
        public string _writeFileName;
        public string _readFileName;
        #endregion
        #region 専用サブクラス

        public string _del_FileName; // 画面表示中ファイル名

        #endregion
        /// <summary>
        /// Holds a view-update state for the PictureBox. It has no initializer, so it starts at 0.
        /// </summary>
        private int UpDateViewF;
                                        // PictureBox  変更
        public UserTool.UserStamp userStamp;
        public int ObjCount;  //常駐のみの値が入ってました。 
        #region 常駐サブクラス

        /// <summary>
        /// Set to RunType.Nomal at the end of the constructor, so the form always starts in normal
        /// run mode.
        /// </summary>
        public RunType runType;

        #endregion

        /// <summary>
        /// Flags for SetThreadExecutionState. ES_CONTINUOUS keeps the requested state in force
        /// until the next call, and ES_SYSTEM_REQUIRED stops the system from going to sleep while
        /// it is in force.
        /// </summary>
        const UInt32 ES_CONTINUOUS = 0x80000000;
        const UInt32 ES_SYSTEM_REQUIRED = 0x1;

        /// <summary>
        /// Win32 call that tells Windows the thread needs the system awake. It takes a bit mask of
        /// ES_ flags.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern uint SetThreadExecutionState(UInt32 esFlags);

        /// <summary>
        /// Entry points of the native 2D_BarCode library, called with the Cdecl convention. Strings
        /// are passed with their length, and Test and GetInt return plain ints.
        /// </summary>
        [DllImport("2D_BarCode.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Test(int x, int y);

        [DllImport("2D_BarCode.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int GetInt();


        //--- QR ----------------------------------------------------------
        [DllImport("2D_BarCode.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int DLL_MakeQRCode(string buf, int size);
        /// <summary>
        /// QR variant that takes an extra level argument next to the buffer and its size.
        /// </summary>
        [DllImport("2D_BarCode.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int DLL_MakeQRCode_2(string buf, int size, int level);
        //--- DATAM -------------------------------------------------------
        [DllImport("2D_BarCode.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int DLL_iec16022ecc200(string buf, int size, int W, int H);

        /// <summary>
        /// Returns one byte for index i. This entry declares no calling convention, so it uses the
        /// platform default rather than Cdecl.
        /// </summary>
        [DllImport("2D_BarCode.dll")] //ECC 200version
        private static extern byte Get_gMapDT(int i);
        //--- DATAM -------------------------------------------------------


        [System.Runtime.InteropServices.DllImport("Setupapi.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern void InstallHinfSection([System.Runtime.InteropServices.In] IntPtr hwnd, [System.Runtime.InteropServices.In] IntPtr ModuleHandle, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)] String CmdLineBuffer, int nCmdShow);


        /// <summary>
        /// A float literal assigned to a double. 1.0 is exact in both types, so the starting scale
        /// is exactly 1.
        /// </summary>
        double SatampPictureRate = 1.0000f;
        double SatampPictureRateTmp;

        /// <summary>
        /// -1 means no extra width, height or pitch is set. AddWHClear puts all three back to -1.
        /// </summary>
        public double AddWide = -1; //add 2022/02/13
        public double AddHigh = -1; //add 2022/02/13
        /// <summary>
        /// ASCII start-of-text (0x02) and end-of-text (0x03) control characters.
        /// </summary>
        public const char STX = '\x02';
        public const char ETX = '\x03';

        #region 20190818
        public double AddPitch = -1; //add 2022/02/13
        public int RetryContTCP;
        private bool TimerRunning = false;
        #endregion

        #region　Undo機能
        /// <summary>
        /// The undo ring has ten slots. The array length is written as a literal 10, so if the
        /// maximum changes, both values must change together.
        /// </summary>
        const int UndoTabmeMax = 10;
        int UndoTablePoint = 0;
        /// <summary>
        /// Every slot starts as null until an undo snapshot is stored in it.
        /// </summary>
        DataTable[] UndoTable = new DataTable[10];
        /// <summary>
        /// Undo and redo boundary indexes start at 9 and 1 inside the ten-slot table.
        /// </summary>
        int UndoEge = 9;
        int RedoEge = 1;
        #endregion

        bool MouseChange;
        bool MouseMoveOK;
        bool MouseMoving;
        public Color MainColor;

        /// <summary>
        /// Keeps the program's recent-file history. The twenty file menu items are the slots where
        /// such entries can be shown.
        /// </summary>
        FileHistory PrgFileHistroy = new FileHistory();
        string OldFile0 = "";
        public string _PosWaitTime = "0";
        public string _PosAxisZ = "0.00";
        private bool reDorow = false;
        private int skippedTicks;
        public string MbStaOld = "";
        private bool War413Flag = false;
        private bool TrigerA = false;
        private bool CancelCloseFlag = false;
        private float DataGridRateA;
        public bool CsvMarkingSendTimingF = false; //tureで送信タイミング
        public bool CsvMarkingF = false;
        public bool BarCodeMarkingF = false;

        /// <summary>
        /// Holds a per-row run state; the existing note lists the codes 05 and 00.
        /// </summary>
        public int RunIndex = 0; //現在、実行中05 : 実行対象外 00 : 実行対象
        int ObjeReafCounta = 0;
        bool DDDDDDFlag = false;
        PictureType pictureType;

        double WarkingSatampBitmap = 1;
        string tttime = "";

        /// <summary>
        /// A 100x100 bitmap created with the form. bmpMasuSize keeps a separate size for it.
        /// </summary>
        Bitmap bmpMasu = new Bitmap(100, 100);

        #region ベクトルフォント
        public bool RefreshFilesFlag;
        #endregion
        #region CSV
        public bool FormCSVOpendF = false;
        #endregion
        public int JpgUseIndexY = 0;
        bool ToolButtonONA = false;
        UserForm.Form_BarcodeView form_BarcodeView;
        #region COM2_Serial
        private bool ControlViewRunFlag;
        int SelectedSerialCountaNumber;
        #endregion 

        public Csv_PC_ModeF Csv_PC_ModeF_Ready;

        public bool ControlDisF;    // by2020.08.23


        #region pbrowser
        /// <summary>
        /// Static, so a single thread reference is shared by every Form1 instance.
        /// </summary>
        static System.Threading.Thread t;
        #endregion
        private UInt16 PicMTContS;
        private UInt16 PicMTCont;
        /// <summary>
        /// Drawing scale for the picture; 1 means unscaled.
        /// </summary>
        private double PictureScale = 1f;
        private int ViewupdateCounta = 0;

        Bitmap bmpAutoMode;
        Size bmpMasuSize;

        bool FFF = false;
        bool FFC = false;

        private bool PictWorkingF;
        private string OpenStampFileName = "";


        bool StopMouseControlF;


        #region Edit 関連

        /// <summary>
        /// -1 means no grid row is the source of the current mouse drag.
        /// </summary>
        int MouseStartStep = -1;
        public double VerticalPitch_Pitch = 0;
        bool PitureStepChangef = false;


        double MouseStartPixY = 0;

        /// <summary>
        /// Mouse and step start positions are kept as absolute command values, which lets a drag
        /// compute offsets from where it began.
        /// </summary>
        double MouseStartX = 0;	//絶対指令値
        double MouseStartY = 0;

        double StepStartPosX = 0;
        double StepStartPosY = 0;

        //--- add  2018/06/01
        double StepStartPosSX = 0;      //--- Start Sx;
        double StepStartPosSY = 0;      //--- Start Sy;
        double StepStartAngle = 0;
        //---
        double ClikStartAngle = 0;
        double ClikStartAngleArc = 0;

        double ClikStartP = 0;
        /// <summary>
        /// Mouse state starts at 0, and the arc start step starts at 0.
        /// </summary>
        int MouseState = 0;

        int MouseArcStartStep = 0;

        UserStamp.FoucusType foucusType;
        #endregion

        #region Barcode　関連
        double arcRadiastemp;

        string stBarCode = "";
        string stBarCodeOLD = "";

        int ViewTimingCounta = 0;
        #endregion

        public bool Form_CMD_SelectOpenFlag = false;

        /// <summary>
        /// Row and column name held by the grid copy command for a later paste. Both are empty
        /// until something is copied.
        /// </summary>
        DataRow dr_copy = null;
        string Dg_Copy_columName = "";

        bool ContFlag = false;

        //2018/0702 F キー機能追加
        int stBarCodeCount = 0;
        //20180621 Shiftキー追加
        /// <summary>
        /// Offset applied to X/Y and Sx/Sy on the next arrow-key nudge. It is set fresh on every
        /// key press.
        /// </summary>
        double KeyShiftX = 0;
        double KeyShiftY = 0;
        //----------------------
        /// <summary>
        /// Set on the first SizeChanged so the one-time start-up work runs only once.
        /// </summary>
        private bool FirstBoot;
        /// <summary>
        /// Flag for the first selection in the stamp file number combo box.
        /// </summary>
        bool ComBox_stampFileNo1st;

        /// <summary>
        /// Grid sizing value that starts at 2.
        /// </summary>
        int DataGridViedSizeLow = 2;


        /// <summary>
        /// -1 means no row has been recorded from a mouse click yet.
        /// </summary>
        int MouawCleckRowNunbwr = -1;

        /// <summary>
        /// Previous stamp file number selection; -1 means none has been selected yet.
        /// </summary>
        public int OldComBox_StampFileNo = -1; //20191108

        //-------------Exp

        double StampFocuseSize = 1;

        /// <summary>
        /// Saved splitter distances; both start at 0.
        /// </summary>
        int SplitterDistanceVect = 0;
        int SplitterDistanceHorizo = 0;

        bool PictMovingFlag;

        //-------

        public string SelectLang = "English";
        private bool _errViewOnFlag = false;
        string _ToolSripPicure_SelectName = "";
        string LicenceText = "";

        #region コントロール
        /// <summary>
        /// Designer container for components such as timers and dialogs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Public so that code outside the form can reach the primary serial port. The constructor
        /// passes it, together with serialPort2, to the User object.
        /// </summary>
        public System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton toolStripButton_CominucationStart;
        private System.Windows.Forms.ToolStripButton toolStripButton_HomingRun;
        private System.Windows.Forms.ToolStripButton toolStripButton_TestModeRun;
        private System.Windows.Forms.ToolStripButton toolStripButton_JOG;
        private System.Windows.Forms.ToolStripButton toolStripButton_NewStampFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_StopWatch;
        private System.IO.Ports.SerialPort serialPort2;
        private System.Windows.Forms.PictureBox pictureBox_CsvMarking;
        /// <summary>
        /// Public grid of command rows. Its cells are looked up by column Name, such as "Cmd", "m",
        /// "n" and "Texts".
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.BindingSource bindingSource_StapmPrg;
        private System.Data.DataSet dataSet1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Fa;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem insertLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pastLineToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_PictureBox;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_setting;
        private System.Windows.Forms.ToolStripMenuItem communicationCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loggingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clockCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem langageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingThisAppToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infomationIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem faileFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newFileNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downLoadDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upLoadUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_HideSetting;
        private System.Windows.Forms.ToolStripMenuItem fontEditToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Undo;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem testRunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fontEditToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripButton_DataGridLine;
        private System.Windows.Forms.TextBox textBox_StampProgram;
        private System.Windows.Forms.ToolStripMenuItem aRCAjastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iOMonitaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton_Run;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AllStamp;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripButton toolStripButton_BarCode_Insert;
        private System.Windows.Forms.ToolStripButton toolStripButton_CSV;
        private System.Windows.Forms.ToolStripMenuItem firmwareUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installFDUDriverToolStripMenuItem;
        /// <summary>
        /// Combo box drawn by the owner. The constructor switches it to OwnerDrawFixed and hooks
        /// toolStripComboBox_StampFileNo_DrowItem to paint each entry.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_StampFileNo;
        private System.Windows.Forms.ToolStripButton toolStripButton_serial;
        private System.Windows.Forms.ToolStripMenuItem serialToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_StampCounta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mentenaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bMPConToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsNewAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openNewFuncOToolStripMenuItem;
        private System.Windows.Forms.Panel panel_CsvMarking;
        private System.Windows.Forms.ToolStripMenuItem fullToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dispPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dipspMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmwareUpdateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem barcodeViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton_MbInfomation;
        private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_HighetAjast;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_WideAjast;
        private System.Windows.Forms.ToolStripMenuItem aRC2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cursolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem_CopyObj;
        private System.Windows.Forms.ToolStripMenuItem pastToolStripMenuItem1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cSVToolStripMenuItem;
        private System.Windows.Forms.Button button_DataGridRow;
        private System.Windows.Forms.ToolStripMenuItem cpmunicationDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem directBarcodeScanDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton_DownLoad;
        private System.Windows.Forms.ToolStripMenuItem iOToolStripMenuItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem propertyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_LangList;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem file1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file9ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file11ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file12ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file13ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file14ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file15ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file16ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file17ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file18ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file19ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pictureBox_SimulationMode;
        private System.Windows.Forms.PictureBox pictureBox_Masu;
        private System.Windows.Forms.PictureBox pictureBox_Edit;
        private System.Windows.Forms.ToolStripMenuItem conversionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inchToMmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mmToInchToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Mark;
        /// <summary>
        /// Lookups elsewhere in this form use the column Names "Cmd", "m", "n" and "Texts".
        /// Renaming those columns in the designer would make Cells[...] throw.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Cmd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Orign;
        private System.Windows.Forms.DataGridViewTextBoxColumn Texts;
        private System.Windows.Forms.DataGridViewTextBoxColumn FN;
        private System.Windows.Forms.DataGridViewTextBoxColumn FH;
        private System.Windows.Forms.DataGridViewTextBoxColumn FW;
        private System.Windows.Forms.DataGridViewTextBoxColumn P;
        private System.Windows.Forms.DataGridViewTextBoxColumn VP;
        private System.Windows.Forms.DataGridViewTextBoxColumn A;
        private System.Windows.Forms.DataGridViewTextBoxColumn X;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y;
        private System.Windows.Forms.DataGridViewTextBoxColumn W;
        private System.Windows.Forms.DataGridViewTextBoxColumn h;
        private System.Windows.Forms.DataGridViewTextBoxColumn m;
        private System.Windows.Forms.DataGridViewTextBoxColumn n;
        private System.Windows.Forms.DataGridViewTextBoxColumn r;
        private System.Windows.Forms.DataGridViewTextBoxColumn F;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speed;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Mirror;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Pause;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Reverse;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ly;
        private System.Windows.Forms.DataGridViewTextBoxColumn La;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReverseX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReverseY;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sa;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrignO;
        #endregion

        #region Form コンストラクタ　開始
        /// <summary>
        /// The order of the steps matters. The culture is set before any settings or numbers are
        /// read, the controls must exist before User and the grid setup use them, and the event
        /// hooks come last.
        /// </summary>
        public Form1()
        {
            Console.Write("このメッセージは");
            // Asks Windows to keep the system from sleeping for as long as the continuous state
            // stays set.
            SetThreadExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED);

            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            //カスタム　CI Cluture one add 2020.06.22
            CultureInfo current = new CultureInfo("en-US");
            current.NumberFormat.CurrencySymbol = "en-US";   //USDは.NETのバグで$になるのでこの様にします
            System.Threading.Thread.CurrentThread.CurrentCulture = current;
            System.Threading.Thread.CurrentThread.CurrentUICulture = current;
            ci = System.Threading.Thread.CurrentThread.CurrentCulture;


            //設定ファイルのアップグレードを行う
            if (!Settings.Default.IsUpgrade)
            {
                Settings.Default.Upgrade();
                Settings.Default.IsUpgrade = true;
                Settings.Default.Save();
            }

            // Loads the stored machine parameters before the optional reset below, which may
            // overwrite them with defaults.
            LoadUsedParameter();
            // A duo.txt file next to the executable is a one-shot request. It is read and then
            // deleted, so its action runs on a single start.
            string deleteFunctionFilePath = Application.StartupPath + "\\duo.txt";
            if (File.Exists(deleteFunctionFilePath))
            {
                try
                {
                    // Encoding.Default reads the file in the system's default code page.
                    System.IO.StreamReader sr =
                    new System.IO.StreamReader(deleteFunctionFilePath,
                    System.Text.Encoding.Default);
                    string aff = sr.ReadToEnd();
                    sr.Close();
                    var sep = aff.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    // Only the second comma-separated field of the first line is checked. "x,True"
                    // triggers the reset, while "x,False" skips it but still deletes the file. A
                    // first line with no comma throws here, so the empty catch skips the rest and
                    // duo.txt stays in place.
                    if (sep[0].Split(new char[] { ',' })[1] == "True")
                    {

                        // Reset returns every setting to its default. The reset then saves the
                        // default parameters built by MakeDefaultParameter(1, 0, "M"), and finally
                        // empties the Font folder below the startup path.
                        Settings.Default.Reset();
                        MB3DefoltParam MB3DEF = new MB3DefoltParam();
                        SaveUsedPrameter(MB3DEF.MakeDefaultParameter(1, 0, "M"));
                        var di = new DirectoryInfo(Application.StartupPath + "\\Font");
                        // Files are deleted first, then each subfolder is removed recursively with
                        // Delete(true). A missing Font folder throws, and the catch ends the
                        // block.
                        foreach (var fi in di.EnumerateFiles())
                        {
                            fi.Delete();
                        }
                        foreach (var di2 in di.EnumerateDirectories())
                        {
                            di2.Delete(true);
                        }                        // すべてのサブフォルダを削除する

                        foreach (var di3 in di.EnumerateDirectories())
                        {
                            di3.Delete(true);
                        }
                    }

                    // Reached with or without the reset, as long as nothing above threw.
                    File.Delete(deleteFunctionFilePath);


                    // Reset cleared IsUpgrade back to its default, so it is set and saved again.
                    // Without this, the Upgrade branch would run on the next start.
                    Settings.Default.IsUpgrade = true;
                    Settings.Default.Save();
                }
                catch
                {
                }
            }

            // Called before InitializeComponent, so the UI culture is already chosen when the
            // controls are built.
            setLange(); //add 2020.06.30

            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // Language, error and message texts are refreshed after the controls exist.
            LoadLanguageText(); //20210.06.21
            UpdatePropErrText();  //add 2023/03/30
            UpdatePropMessText();  //add 2023/03/30
            // serialPort1 and serialPort2 have no initializer in this class, so this call relies
            // on InitializeComponent having run. The same TCP client then becomes shared with the
            // User.
            user = new User(serialPort1, serialPort2);
            user.TcpC = TcpC; //Tcp ポインタ　設定

            // Prepares the grid before the editing hook and the Mono header hook are attached.
            ini_DataGridView1();

            dataGridView1.EditingControlShowing += dataGridView1_EditingControlShowing;
            // A header click: .NET raises CellMouseClick with RowIndex -1 (and ColumnHeaderMouseClick),
            // Mono raises only ColumnHeaderMouseClick; so Mono alone routes it to the same handler, once
            // a cell is current (.NET has one as soon as the grid shows, Mono only after a cell click).
            if (Type.GetType("Mono.Runtime") != null) dataGridView1.ColumnHeaderMouseClick += (s, e) => { if (dataGridView1.CurrentCell != null) dataGridView1_CellMouseClick(s, e); };
            // With OwnerDrawFixed, every item has the same height and the combo box paints nothing
            // by itself. The DrawItem handler must draw each entry, or the list shows blank rows.
            toolStripComboBox_StampFileNo.ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            toolStripComboBox_StampFileNo.ComboBox.DrawItem += toolStripComboBox_StampFileNo_DrowItem;  // 描画させるためのメソッドをフック

            // Fixes normal run mode as the starting state after all setup.
            runType = RunType.Nomal;
        }
        #endregion　Form コンストラクタ　終了

        #region lange setting
        /// <summary>
        /// 設定の言語に合わせて UI の CultureInfo を変更する
        /// </summary>
        void setLange()
        {
            // Every value not listed in the switch, including null, ends as "en".
            string currentLange = "en";

            // The match is case-sensitive. "Japanese" selects ja-JP, but "japanese" falls to the
            // default, "en".
            switch (Settings.Default.Langage)
            {
                case "ja-JP":
                case "jp":
                case "日本":
                case "Japan":
                case "Japanese":
                    currentLange = "ja-JP";
                    break;
                default:
                    currentLange = "en";
                    break;
            }
            // GetCultureInfo returns a cached, read-only culture. Only CurrentUICulture changes
            // here, so number formatting stays en-US while resource lookups follow the language.
            var currentCulture = CultureInfo.GetCultureInfo(currentLange);
            System.Threading.Thread.CurrentThread.CurrentUICulture = currentCulture;
        }
        #endregion

        public void AddWHClear()
        {
            // Returns all three extra-size values to the -1 "not set" marker.
            AddWide = -1;
            AddHigh = -1;
            AddPitch = -1;

        }
        /// <summary>
        /// The grid reuses one editing control across many cells. Handlers are therefore removed
        /// before they are added, which keeps each one subscribed once per control however many
        /// cells are edited.
        /// </summary>
        void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // e.Control が ComboBox なら、(object) にキャストしてから ComboBox にキャストする
            var combobox = (object)e.Control as ComboBox;

            if (combobox != null)
            {
                // 必ず先に外しておく 
                combobox.SelectedIndexChanged -= new EventHandler(this.ComboBox_SelectedIndexChanged);

                // SelectedIndexChanged（コンボボックス専用のイベント）にイベントハンドラ追加
                combobox.SelectedIndexChanged += new EventHandler(this.ComboBox_SelectedIndexChanged);
                // SelectionChangeCommitted fires only for a user choice, not for a change made in
                // code, so the commit below runs just for edits made by the user.
                combobox.SelectionChangeCommitted -= new EventHandler(ComooBox_SelectionChangeCommitted);
                combobox.SelectionChangeCommitted += new EventHandler(ComooBox_SelectionChangeCommitted);
            }

            // e.Control が DataGridViewTextBoxEditingControl なら、(object) にキャストしてから  
            // DataGridViewTextBoxEditingControl にキャストする
            if ((object)e.Control is DataGridViewTextBoxEditingControl)
            {
                // sender にセルが配置されているデータグリッドビューが入ってきてるので、 
                // dataGridView にキャストしておく
                var dataGridView = (DataGridView)sender;
                // e.Control を、TextBoxEditingControl にキャストしておく
                var textbox = (DataGridViewTextBoxEditingControl)(object)e.Control;

                // 二重登録を防ぐため、先にイベントを削除しておく
                textbox.KeyUp -= new KeyEventHandler(this.dataGridViewTextBox_KeyUpTexts);
                textbox.KeyPress -= new KeyPressEventHandler(this.dataGridViewTextBox_KeyPressTexts);

                // セルに配置されているDataGridViewTextBoxCell の列名が 
                // Texts だったら、  
                if (dataGridView.CurrentCell.OwningColumn.Name == "Texts")
                {

                    // textbox の KeyPress / KeyUp イベントにハンドラを追加する 
                    textbox.KeyPress += new KeyPressEventHandler(this.dataGridViewTextBox_KeyPressTexts);
                    textbox.KeyUp += new KeyEventHandler(this.dataGridViewTextBox_KeyUpTexts);
                }


            }

        }

        #region 20190419
        private void dataGridViewTextBox_KeyUpTexts(object sender, KeyEventArgs e)
        {

        }
        private void dataGridViewTextBox_KeyPressTexts(object sender,
             KeyPressEventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Runs when the user picks an item from a grid combo editor. Stamp focus is cleared first,
        /// so no highlighted object is left from before the change.
        /// </summary>
        void ComooBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            userStamp.cllearFoucus();
            //コンボボックスのコミットされました --- 追加
            if (dataGridView1.IsCurrentCellDirty)
            {
                //変更を強制コミット                --- 追加
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);     //--- 追加
            }

        }

        /// <summary>
        /// The sender is cast directly, which is safe because this handler is attached only to
        /// combo boxes.
        /// </summary>
        void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cbx = (ComboBox)sender;


            var value = cbx.Text;
        }

        /// <summary>
        /// コマンドが TEXT / JOIN / ARC / CIR / QR / DM の場合は m と n を、BYP の場合は n をクリア
        /// </summary>
        private void checkDatagrid_mn()
        {
            // Walks every row, including the grid's new-row placeholder when one is shown. That
            // row's null Cmd falls through to the default branch untouched.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // as string gives null for DBNull or a value that is not a string, and such rows
                // are left unchanged. The matching is exact and case-sensitive. For example, "ARC"
                // or "arc" clear m and n, while "Arc" changes nothing.
                switch (dataGridView1.Rows[i].Cells["Cmd"].Value as string)
                {
                    case "TEXT":
                    case "text":
                    case "JOIN":
                    case "ARC":
                    case "arc":
                    case "CIR":
                    case "QR":
                    case "DM":
                        // Example: a row with Cmd "QR", m "3" and n "5" ends with both m and n set
                        // to "".
                        dataGridView1.Rows[i].Cells["m"].Value = "";
                        dataGridView1.Rows[i].Cells["n"].Value = "";
                        break;

                    // "BYP" and "byp" clear only n, so a BYP row with m "2" and n "4" keeps m "2"
                    // and gets n "".
                    case "BYP":
                    case "byp":
                        dataGridView1.Rows[i].Cells["n"].Value = "";
                        break;
                    default:
                        break;
                }
            }
        }

    }
}
