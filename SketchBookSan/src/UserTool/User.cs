/*
 * Drives a command-and-reply link between the PC and a connected device over USB serial, LAN or
 * WIFI, with the transport chosen by the SelectSrialport setting. Public request methods put a
 * step into slot 1 of three paired state arrays, or sometimes straight into slot 0.
 * CheckComiStatus is called repeatedly: it promotes slot 1 into slot 0, sends the step's command
 * and watches comRecvResponse[0]. CheckRevData is also called repeatedly: it pulls received text
 * and, according to comRevStatus[0], parses it and sets comRecvResponse[0] for CheckComiStatus to
 * act on. Together they carry parameter, ID, log and stamp-file reads, file and multi-file stamp
 * writes, font transfers and periodic status polling into mbInfomation. Timeouts are counted in
 * calls to these two methods, not in time.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using OpenCvSharp;
using static System.Globalization.NumberStyles;    //16進数変換に使用
using System.Globalization;
using System.Diagnostics;
using System.Threading;
using System.Linq;
using System.Resources;
using SketchBookSan.UserForm;
using SketchBookSan.Properties;
using System.Windows.Interop;
using System.Text;


namespace SketchBookSan.UserTool
{
    /// <summary>
    /// Holds the whole link state for one connection: the two-slot step, receive-state and response
    /// arrays, the buffers that collect partial replies, and the results read back, such as
    /// parameter texts, version, log, serial table and status snapshot. Many fields are public so
    /// other code can watch comiiCmdType, CMSI, Parsent or mbInfomation while a transfer runs.
    /// </summary>
    public class User
    {
        #region 基本設定

        #region 基本エラーデータ
        #region 基本エラー　情報データ
        /// <summary>
        /// Copy of the most recent font-transfer header or folder-delete command sent by the
        /// receive handlers, kept for inspection from outside.
        /// </summary>
        public string AAAAAAAAA = "";
        /// <summary>
        /// Hardware parameter file as received, size header included. It is also written to the
        /// DALDARIX_HardWareParameter setting, and ReadIdData parses that setting rather than this
        /// field. MakeIdData rebuilds it.
        /// </summary>
        public string DALDARIX_HardWareParameter_Text = ""; //基本パラメータ //フォントデータなどはUserクラスで読み込みを制限している
        /// <summary>
        /// Parameter file as received, including the 10-character size header. After a font upload
        /// ends, the text after those 10 characters is written back to the device, so a shorter
        /// value would make Substring throw.
        /// </summary>
        public string DALDARIX_parameter_Text = "";         //基本パラメータ //フォントデータなどはUserクラスで読み込みを制限している
        /// <summary>
        /// Second copy of the received parameter text, set at the same moment as
        /// DALDARIX_parameter_Text.
        /// </summary>
        public string DALDARIX_parameter_Text_Received = ""; //基本パラメータ //フォントデータなどはUserクラスで読み込みを制限している
        public string DALDARIX_parameter_TopMenu = "";      //基本パラメータ //フォントデータなどはUserクラスで読み込みを制限している
        /// <summary>
        /// When false, a finished plain file write shows completion message 22; when true the write
        /// finishes silently. A write started by fileWriteAfterReset sends the reset instead of
        /// either.
        /// </summary>
        public bool SendParam1Click = true;
        /// <summary>
        /// Raw reply to the version request. It is taken only from a received chunk longer than 20
        /// characters; shorter chunks leave the request waiting.
        /// </summary>
        public string DALDARIX_Version_Text = "";
        /// <summary>
        /// Log file text as buffered, size header included, or empty after a failed or timed-out
        /// log read.
        /// </summary>
        public string DALDARIX_LogData = "";
        /// <summary>
        /// Status text for the wait window. It is set from message entries while the ID and
        /// parameter files are read, set to a fixed text while a file is read, and cleared when
        /// reads end.
        /// </summary>
        public string CominicationStaate = "";
        #endregion

        #region 基本エラー　エラー情報

        /// <summary>
        /// Message tables that this class reads by fixed index for dialog and wait-window text;
        /// nothing in this class fills them.
        /// </summary>
        public static string[] ERR_Comment = new string[ErrMaxNumber];
        public static string[] MESS_Comment = new string[MessMaxNumber];
        /// <summary>
        /// Besides sizing ERR_Comment, this value is reused as a tick budget. set_Reset, the
        /// file-write steps and the stamp-send steps load rcvErrCounta with it, allowing 500 calls
        /// before a timeout.
        /// </summary>
        private const int ErrMaxNumber = 500;
        /// <summary>
        /// Besides sizing MESS_Comment, it serves as a 200-call budget for rcvErrCounta and
        /// RecveOverflowCounta in several read steps, and as the fallback motor pulse count in
        /// ReadIdData.
        /// </summary>
        private const int MessMaxNumber = 200;
        // Indexes into MESS_Comment for messages named in code.
        public enum MESSAGE
        {
            SETING_AICMD_MUST_3_Zone = 59,
            DIALOG_ERRLESET = 88,
        }

        #endregion エラー

        #endregion エラーデータ

        #endregion

        #region 本体とPCの通信 外部連結用 0505

        #region 本体とPCの通信 外部連結用
        /// <summary>
        /// Number of stamp-file slots on the device. It bounds bulk reads and uploads, the serial
        /// table rows and the percent figures; e.g. slot 64 gives 64 * 100 / 256 = 25 percent.
        /// </summary>
        public const int MB3StampFileListMax = 256;
        public int UsingFileNumber;
        public int UsingFileNumber0;
        /// <summary>
        /// While true, single stamp reads and sends neither open nor close their own wait window,
        /// so one window can stay up for a whole bulk operation.
        /// </summary>
        public bool StampFileAllReadWriteF = false;
        /// <summary>
        /// Current wait window; FormOpenWaitShow replaces it and FormOpenWaitClose disposes it. It
        /// is null until the first show.
        /// </summary>
        public UserForm.Form_OpenWait FormOpenWait;
        /// <summary>
        /// Receive progress in percent: characters or bytes received so far times 100, divided by
        /// the size in the reply header. A zero size makes the division throw, and the catch sets 0
        /// instead.
        /// </summary>
        public int Parsent;
        /// <summary>
        /// Bulk-slot progress: senReadStampFileListAll and UpLoadStampFileList set it to the slot
        /// number times 100 divided by 256.
        /// </summary>
        public int FopntParsent; //フォント選択のstampFileAllReadWriteFか一ファイル用か見分けが付かないため起用に対応
        /// <summary>
        /// Milliseconds that each busy-wait on TcpC.RcvLanF may spin before the code carries on
        /// regardless.
        /// </summary>
        private const int TcpTimeOut = 2000;
        public const string MbObjeFolder = "1:OBJ\\";
        /// <summary>
        /// Device folder for stamp files. senReadStampFileListAll appends a three-digit slot and
        /// .txt, so slot 7 reads 1:FILE\007.txt.
        /// </summary>
        public const string _folder_File = "1:FILE\\";
        public const string _folder_File_eMMC = "4:FILE\\";
        /// <summary>
        /// Records which received file failed to parse: version, hardware parameter or parameter.
        /// The receive handlers' catch blocks set it, and within this class only the constructor
        /// resets it.
        /// </summary>
        public DALDARIX_ERR daldarix_Err;
        /// <summary>
        /// Stop request for bulk transfers. When true, the next refused read during a bulk read
        /// marks the read finished, and the next upload step ends the upload sequence; both paths
        /// clear it.
        /// </summary>
        public bool OpenWaitStopFlag;
        /// <summary>
        /// Coarse result marker: Ack after a response in the Ack step, WrteFileend after a
        /// completed file write, and Non again when a write or reset is requested.
        /// </summary>
        public ComStateInfo CMSI;
        /// <summary>
        /// Network client used for LAN and WIFI. It must be assigned before the state machine runs
        /// even with USB, because the Ini step reads FlagLanConectOK and SendCmd_At calls
        /// At_SendInit, which uses TcpC on every transport.
        /// </summary>
        public TcpClientu TcpC { get; set; }
        public enum ComStateInfo : short
        {
                Non = 0, WrteFileend = 1, Ack = 2, Err = 3
        }
        /// <summary>
        /// Step codes held in comicattionStatus. Slot 0 is the step CheckComiStatus acts on; slot 1
        /// is a request waiting to be promoted. StampingStandby is declared equal to Non, so the
        /// two compare equal and the value 83 has no name.
        /// </summary>
        public enum ComicattionStatus : ushort
        {
                            Non = 0,
                            Stay = 1,
                            Ini = 2,
                            Ack = 3,
                            Infomation = 4,
                            IoMonita = 5,
                            Res = 6,
                            ResWait = 7,
                            SolenoidoON = 8,
                            StartERR = 9,
                            AaCheck = 10,
                            AtCheckWait = 11,
                            Wait_AckNck = 12,
                            ReadParameter = 13,
                            ReadParameterWait = 14,
                            ReadHardWareParameter = 15,
                            ReadHardWareParameterWait = 16,
                            ReadHardWareParameterOKWait = 17,
                            WriteParameter = 18,
                            WriteParameterWait = 19,
                            writeParameterOKWait = 20,
                            WriteFile = 21,
                            WriteFileData1 = 22,
                            WriteFileData2 = 23,
                            ReadFile = 24,
                            ReadWait = 25,
                            ReadFileEnd = 26,
                            ReadFileEndErr = 27,
                            ReadFileAllEnd = 28,
                            CalenderRead = 29,
                            CalenderSet = 30,
                            SerialRead4 = 31,
                            SerialRead4Wait = 32,
                            SerialSet4 = 33,
                            SerialSet256 = 34,
                            Insert = 35,
                            InsertB_All = 36,
                            InsertP = 37,
                            InsertEnd = 38,
                            Timer = 39,
                            ParameterGetStart = 40,
                            Jog = 41,
                            Pitch = 42,
                            Home = 43,
                            Start = 44,
                            Pause = 45,
                            RPause = 46,
                            Stop = 47,
                            FontSendTx_DellFont = 48,
                            FontSendTx_DellFontWiait = 49,
                            FontSendTx1 = 50,
                            FontSendTx2 = 51,
                            FontReceiveTx1 = 52,
                            FontReceiveTx2 = 53,
                            VersionRead = 54,
                            VersionReadWait = 55,
                            LED_TEST = 56,
                            LED_Nomal = 57,
                            IoOut_TEST = 58,
                            IoOut_Nomal = 59,
                            StampSendTx_AddSerialCountDataSample = 60,
                            StampSendTx_AddSerialCountDataSelect = 61,
                            StampSendTx1 = 62,
                            StampSendTx2 = 63,
                            StampSendTx3 = 64,
                            ReadLogData = 65,
                            ReadLogDataWait = 66,
                            FileDel = 67,
                            FileDelWait = 68,
                            AllStampFileDell = 69,
                            AllStampFileDellWait = 70,
                            FileDelStampFile = 71,
                            ss = 72,
                            AllStampFileDell_forFileAllFilesend = 73,
                            AllStampFileDellWait_forFileAllFilesend = 74,
                            StampFileCountClear = 75,
                            StampFileCounSet = 76,
                            SolenoidoCountaClear = 77,
                            SolenoidoLimitSet = 78,
                            OptionBitSet = 79,
                            sendtext = 80,
                            End = 81,
                            StampingEnd = 82,
                            StampingStandby = Non,
                            UserKeyUnlock = 84,
                            FreeMarkStandby = 85
        }

        /// <summary>
        /// Kind or outcome of the last command, for polling from outside. It is Err while a file
        /// write is in flight, and becomes FileWriteEnd, FileWriteErr, ParameterFileEnd or
        /// FontFileSendEnd when a transfer ends.
        /// </summary>
        public enum ComiiCmdType : ushort
        {
                Non = 0, Ini = 1, StampFileRead = 2
                , StampFileReadObj = 3
                , FontFileSendEnd = 4
                , CalenderRead = 5
                , ParameterFileEnd = 6
                , FileWriteEnd = 7
                , FileWriteErr = 8
                , Err = 9
                , End = 10
        }
        /// <summary>
        /// Result that the receive side reports in comRecvResponse[0] for CheckComiStatus to act
        /// on. ParameterFileReadSekense is only a marker that no wait branch matches.
        /// </summary>
        public enum ComRecvResponse : ushort
        {
                Non = 0
                , ACK = 1
                , NAK = 2
                , ERR = 3
                , ParameterFileReadSekense = 4
                , WAIT = 5
                , End = 6
        }
        /// <summary>
        /// What the receive side is waiting for, held in comRevStatus; CheckRevData dispatches on
        /// slot 0. NextSTA promotes a queued step only while slot 0 is Non, so any other value
        /// holds the queue until its reply is handled.
        /// </summary>
        public enum ComRevStatus : ushort
        {
                Non = 0,
                ACK = 1,
                InfomationWait = 2,
                IoMonitaWait = 3,
                AtFread = 4,
                AtFwrite = 5,
                AtFreadHardParameter1 = 6,
                AtFreadHardParameterEnd = 7,
                AtFreadParameter1 = 8,
                AtFreadParameter2 = 9,
                AtVersionRead = 10,
                AtFileRead1 = 11,
                AtFileWrite1 = 12,
                AtFileWrite2 = 13,
                CalenderWait = 14,
                FontFoldaAllDelete = 15,
                FontFoldaAllDeleteWait = 16,
                FontSendRx_CmdList = 17,
                FontSendRx_ListTxt = 18,
                FontSendRx_cmd = 19,
                FontSendRx_txt = 20,
                FontRecvRx_ListTxt = 21,
                FontRecvRx_cmd = 22,
                FontRecvRx_txt = 23,
                StampSend_Data = 24,
                StampSend_objCmd = 25,
                StampSend_ACK = 26,
                AtFreadLogData = 27,
                SerialWait = 28,
                Err = 29
        }

        /// <summary>
        /// Bulk mode for stamp transfers. AllRead makes a refused read request the next slot,
        /// AllReadEnd ends the read at the next refusal, and AllWrite and AllWriteEnd track the
        /// bulk upload. SerialCountDataReadEnd marks a finished serial table read.
        /// </summary>
        public enum ComStampReedType : ushort
        {
                Nomal = 0,
                AllRead = 1,
                AllReadEnd = 2,
                AllWrite = 3,
                AllWriteEnd = 4,
                SerialCountDataReadEnd = 5
        }
        /// <summary>
        /// Run-control request set from outside. When the queue is idle, CheckComiStatus turns it
        /// into the matching start, pause, resume or stop command and resets it to None.
        /// </summary>
        public enum MB3ControlFlag
        {
            None = 0,
            Start = 1,
            Pause = 2,
            ReStart = 3,
            Stop = 4,
        }
        public enum DALDARIX_ERR
        {
            Non = 0,
            FileReadErr_HardWareParameter = 1,
            FileReadErr_parameter = 2,
            FileReadErr_Version = 3,
            ERR = 4,
        }
        /// <summary>
        /// Set to TRUE when the Ini step runs and back to FALSE when the startup check, the
        /// parameter read or a file read ends. Other code can use it to tell that startup reading
        /// is under way.
        /// </summary>
        public enum ComiReafDefoltParam
        {
            FALSE = 0, TRUE = 1,
            END = 2,
        }

        #region パラメータ番号
        /// <summary>
        /// Numbered positions of parameter entries; the numbering skips 10, 12 and 16.
        /// </summary>
        public const int _Para_Name = 1;
        public const int _Para_Pulse = 2;
        public const int _Para_Length = 3;
        public const int _Para_OrgPos = 4;
        public const int _Para_MotorDir = 5;
        public const int _Para_HomeDir = 6;
        public const int _Para_Acccel = 7;
        public const int _Para_Velo = 8;
        public const int _Para_LswLogic = 9;
        public const int _Para_StampPower = 11;
        public const int _Para_StampTime = 13;
        public const int _Para_StampSpeed = 14;
        public const int _Para_FontSetting = 15;
        public const int _Para_CalendrMonth = 17;
        public const int _Para_CalenderYear = 18;
        public const int _Para_CalenderDay = 19;
        public const int _Para_CalenderShift = 20;
        public const int _Para_Rs232 = 21;
        public const int _Para_Rotary = 22;
        public const int _Para_CalendrHour = 23;
        public const int _Para_Dummy24 = 24;
        public const int _Para_Dummy25 = 25;
        public const int _Para_Dummy26 = 26;
        public const int _Para_Dummy27 = 27;
        public const int _Para_Dummy28 = 28;
        public const int _Para_Dummy29 = 29;
        public const int _Para_Dummy30 = 30;
        public const int _Para_Dummy31 = 31;
        public const int _Para_Dummy32 = 32;
        public const int _Para_Dummy33 = 33;
        public const int _Para_Dummy34 = 34;
        public const int _Para_Dummy35 = 35;
        public const int _Para_Dummy36 = 36;
        public const int _Para_Dummy37 = 37;
        public const int _Para_Dummy38 = 38;
        public const int _Para_Dummy39 = 39;
        public const int _Para_Dummy40 = 40;
        public const int _Para_Serial = 41;
        #endregion

        #region 通信文字列
        /// <summary>
        /// Reply tokens. The receive handlers look for them with Contains, so a chunk that holds
        /// other text around the token still counts.
        /// </summary>
        private const string ComString_ACK = "@ACK";
        private const string ComString_NAK = "@NAK";
        private const string ComString_Tx_ReadParamFile = "@f_rfile\"0:param.csv\"\r\n";
        private const string ComString_Tx_ReadHardParamFile = "@f_rfile\"0:Id.csv\"\r\n";
        private const string ComString_Tx_ReadFile = "@f_rfile";
        private const string ComString_Tx_ReadLogData = "@f_rfile\"3:Log.csv\"\r\n";
        /// <summary>
        /// Drive-prefixed paths of the hardware and parameter files. The parameter path is the
        /// target when a font upload writes the parameter text back.
        /// </summary>
        public const string ComString_Tx_HardParamFileFolder = "0:Id.csv";
        public const string ComString_Tx_ParamFileFolder = "0:param.csv";
        #endregion

        private UInt32 ComminicationNGCount = 0;
        /// <summary>
        /// Handshake for status polling. CommandTaskCount rises with each status request, and
        /// CommandTaskRCount catches up when a reply is parsed. While the two differ, no new
        /// request goes out; after 16 such polls CommandTaskWaitCount forces them equal so polling
        /// resumes.
        /// </summary>
        public UInt32 CommandTaskCount = 0;
        public UInt32 CommandTaskRCount = 0;
        private UInt32 CommandTaskWaitCount = 0;

        public ComiReafDefoltParam comiReafDefoltParam = ComiReafDefoltParam.FALSE;

        /// <summary>
        /// Parallel name and data arrays of the stamp send in progress. Element 0 is announced with
        /// its Shift_JIS byte count, and the rest are walked with StampFileStep. These are the
        /// caller's arrays, held by reference.
        /// </summary>
        private string[] stampFileName; //スタンプファイル名
        private string[] stampFileData; //スタンプファイルデータ

        #endregion

        #region 通信

        /// <summary>
        /// Index into stampFileData of the next body to send. SendStampFileStart resets it to 0,
        /// and each ACK during a stamp send advances it by one.
        /// </summary>
        private int StampFileStep; //スタンプデータを追加送信する際にのステップ数

        #region ステータス

        private int SelectSerilCountNumber; //シリアルカウンターの修正番号
        public bool CommincationStartF = false;
        /// <summary>
        /// Allows one unexpected non-empty reply while a stamp body is awaited; a second one aborts
        /// the send. SendStampFileStart resets it.
        /// </summary>
        private bool AckWaitCouta = false;
        /// <summary>
        /// When true, text received over USB is also appended to sTestYooko; the first status reply
        /// clears it.
        /// </summary>
        public bool TestYoko = false;
        /// <summary>
        /// Tick budget for multi-part reads. Most read steps load 50, arriving data reloads it, and
        /// each empty poll takes one off; at zero or below the read is abandoned.
        /// </summary>
        private int RecveOverflowCounta;
        /// <summary>
        /// Collects reply text across calls until a whole reply is in. Read steps empty it before
        /// sending their request, and handlers empty it once a reply is consumed.
        /// </summary>
        private string sRcvBuf;
        private string[] sBufFF;
        /// <summary>
        /// Running trace text: commands sent over USB, USB receptions while TestYoko is true, and
        /// an f for each forced exit from InfomationF_False.
        /// </summary>
        public string sTestYooko = "";
        /// <summary>
        /// Last non-empty chunk received over USB.
        /// </summary>
        public string OOOOOOO = "";
        /// <summary>
        /// Set to true after each parsed status reply; this class only ever sets it to true.
        /// </summary>
        public bool InfomationOKflag = false;
        /// <summary>
        /// Counts down by one with each parsed status reply and stops at zero; InfoRcvCounta below
        /// behaves the same way.
        /// </summary>
        public ushort InfomationCounta = 0;
        public int InfoRcvCounta = 0;
        #endregion ステータス

        #region フォント用

        /// <summary>
        /// Four-entry font plan built by the start_Send3 methods. Each entry holds a PC folder
        /// name, a device folder letter or digit, and an index that picks the source folder;
        /// FontSendStep walks it downward.
        /// </summary>
        private string[] FontSendListPC;
        private string[] FontSendListMB;
        private int[] FontSendIndex;
        /// <summary>
        /// Next slot a bulk read will request. ReadStampFileNo mirrors the slot most recently
        /// requested, and the bulk upload also sets it.
        /// </summary>
        private int _ReadStampFileNo = 0;
        public int ReadStampFileNo = 0;
        /// <summary>
        /// Serial mode given to UpLoadStampFileListAllini and passed on to every SendStampFileStart
        /// during that bulk upload.
        /// </summary>
        private SendModeSerialData _SerialCountDataExist;
        /// <summary>
        /// Next slot the bulk upload looks at. UpLoadStampFileListAllini starts it at 1, so slot 0
        /// is not uploaded, and it returns to 0 when the upload ends or is stopped.
        /// </summary>
        public int UpLoadStampFileNo = 0;
        /// <summary>
        /// Raw network bytes gathered during a log read. The whole buffer is decoded as shift_jis
        /// on each call, so a two-byte character split across chunks still decodes. It is emptied
        /// whenever another receive state is active.
        /// </summary>
        private byte[] LanByteBuf = new byte[0];
        #endregion フォント用

        #region フォント送信用

        /// <summary>
        /// Three font names reported by the device in the status reply.
        /// </summary>
        public string[] mbInfomation_NameFontName = { "", "", "" };

        /// <summary>
        /// Index into the font plan of the next font to upload. -1 means none is left, and the next
        /// end of a file list then starts the parameter write-back.
        /// </summary>
        int FontSendStep = -1;

        /// <summary>
        /// Where start_SendFont finds font files: Apri reads the program's Font folder or the user
        /// font folder, Default reads the FontOrignal folder.
        /// </summary>
        public enum SendFontDefault
        {
            Default = 0,
            Apri = 1
        }

        /// <summary>
        /// Enable makes a font upload begin with the folder-delete handshake; Disable starts
        /// straight at the file list.
        /// </summary>
        public enum SendFonrClear
        {
            Enable = 0, Disable = 1,
        }

        /// <summary>
        /// Each start_Send3 method sets both flags before it starts.
        /// </summary>
        public SendFontDefault sendFontDefaultFlag = SendFontDefault.Apri;
        public SendFonrClear sendFonrClear = SendFonrClear.Disable;

        #endregion

        #endregion

        #region 本体情報基本データ
        //ID情報処理を纏めました。
        //コード内統一
        public string _ID_ThisName = "DALDARIX";   //本体自体の固有の名前
        public string _ID_ModelName = "";   //型番
        /// <summary>
        /// Serial and MAC text read back by ReadIdData from the saved hardware parameters.
        /// MakeIdData writes them into the rebuilt file, and the defaults remain if ReadIdData
        /// fails before reaching them.
        /// </summary>
        public string _ID_SerialNo = "???-DALDARIX-???"; //製造番号
        public string _ID_Macadress = "000000000000"; //※定点試験必須
        public int[] _MotorPulse = new int[4]; //※定点試験必須

        #endregion

        private const char STX = '\u0002';
        /// <summary>
        /// Separator inside MB3StampFileList column 1 between file names and their data, and the
        /// marker after which a stamp title starts.
        /// </summary>
        private const char ETX = '\u0003';
        #endregion

        #region 本体とPCの通信 外部連結用

        #region 本体情報・状況確認　受信データ
        /// <summary>
        /// Last reply text seen by waitAckNak, or the receive buffer as it stood when set_Reset
        /// ran.
        /// </summary>
        public string AAAA = ""; //0505外部通信用AAAA
        #endregion 本体情報・状況確認

        #region コマンドタスク
        /// <summary>
        /// Name of the slot-0 step, refreshed at the start of every CheckComiStatus call.
        /// </summary>
        public string CommandTask = ""; //0518 外部読み取り用
        #endregion コマンドタスク

        #endregion

        #region<コム設定>
        /// <summary>
        /// Shared tick budget for the Ack, file-write, stamp and font steps. Starting values range
        /// from 20 to 1000 depending on the step, and reaching zero ends the step with an error.
        /// </summary>
        int rcvErrCounta; //0518 受信データエラー用カウンタ

        #endregion <コム設定>

        #region 定点試験
        public string[] _ID_MotorPulse;

        string JogPitch_axis = "";

        #region SerialComandTimeOut 
        /// <summary>
        /// Reload value for ComTimeoutCounta, which is used while the hardware parameter file is
        /// awaited.
        /// </summary>
        public int ComTimeOutNum = 50;
        int ComTimeoutCounta = 50;
        /// <summary>
        /// Budget for the InsertEnd step. The insert requests reload it to 50, InsertEnd takes one
        /// off per call, and the step goes idle at zero.
        /// </summary>
        public int SerialComandTimeOutCounta = 50;

        #endregion

        #endregion 定点試験

        #region パソコン用バーコードデータ
        /// <summary>
        /// Barcode insert fields kept on the PC side; At_CmdInsertAll sends all of them in one
        /// command.
        /// </summary>
        public PcBarCode pcBarCode = new PcBarCode();
        /// <summary>
        /// Empties every insert field and rewinds the pointer. At_CmdInsertAll still sends the
        /// emptied fields, as empty tab-separated entries.
        /// </summary>
        public void ClearBarcodeData()
        {
            pcBarCode.Pointa = 0;
            for (int S = 0; S < PcBarCode.InsertMaxBarcode; S++)
            {
                pcBarCode.InsertData[S] = "";
            }
        }
        #endregion パソコン用バーコードデータ

        #region 外部通信用
        //0505 追加
        public string _TimeMB = "";
        public string _Serial4 = "";
        public string _SerialOne = "";

        #endregion 外部通信用

        #region 本体情報　及び　状況表示
        /// <summary>
        /// Device status snapshot, filled by the status reply and I/O monitor reply parsers.
        /// </summary>
        public MbInfomation mbInfomation = new MbInfomation();
        #endregion 本体情報　及び　状況表示

        #region　初期設定
        /// <summary>
        /// Time text for the CalenderSet step: At_CmdSetCalender sets it, and the step empties it
        /// after sending.
        /// </summary>
        private string UpdateTime = "1000/01/01/ 00;00;000";
        /// <summary>
        /// Complete command sent unchanged by the Pitch step.
        /// </summary>
        private string PitchText = "";

        #endregion　初期設定

        #region コミュニケーションとして

        #region　ビット状態

        /// <summary>
        /// Two-slot state: index 0 is what is running, index 1 is what is queued. Request methods
        /// mostly write index 1, and NextSTA moves it to index 0 once the receive side is idle. A
        /// few requests write index 0 directly and replace the running step.
        /// </summary>
        public ComicattionStatus[] comicattionStatus = new ComicattionStatus[2];
        public ComRevStatus[] comRevStatus = new ComRevStatus[2];
        public ComRecvResponse[] comRecvResponse = new ComRecvResponse[2];
        public ComiiCmdType comiiCmdType;
        public ComiiCmdType comiiCmdTypePC;
        /// <summary>
        /// Bulk mode of stamp reads and writes, as described on ComStampReedType.
        /// </summary>
        public ComStampReedType comStampReedType;
        #endregion ビット状態

        #region ログ関連
        /// <summary>
        /// For single reads: Defo shows an error dialog when the device refuses a read, Non
        /// suppresses it.
        /// </summary>
        private ReadMessageTyrpe _readMessageTyrpe;

        public enum ReadMessageTyrpe
        {
            Defo = 0,
            Non = 1
        }
        #endregion ログ関連

        /// <summary>
        /// Serial port for USB; the constructor replaces this default instance with the one passed
        /// in.
        /// </summary>
        private SerialPort serialPortUSB = new SerialPort();
        /// <summary>
        /// While true, status polling is skipped entirely.
        /// </summary>
        public bool _moouseMoveFlag = false;
        /// <summary>
        /// Serial counter table of 256 rows by four fields, filled by Update_serialDialogView and
        /// read in Select mode.
        /// </summary>
        private string[,] serialData = new string[256, 4];

        #region 標準設定

        public bool DaialogMain = false;
        /// <summary>
        /// When true, startup goes on to read stamp slot file 000 after the connection check or the
        /// parameter read.
        /// </summary>
        public bool ComiStateInitF = false;
        /// <summary>
        /// Set true when the parameter read at startup leads into the slot 000 read.
        /// </summary>
        public bool FlagPcModeParam = false;
        public bool TestModeFlag;
        /// <summary>
        /// Cleared when a file write finishes.
        /// </summary>
        public bool FileSendDialogNotUse;
        #endregion 標準設定

        #region 受信設定
        /// <summary>
        /// Last value of TcpC.RecvLength_w already moved into RevUByte; ConvRecvLanToThis copies
        /// only when the two differ.
        /// </summary>
        public long RecvLength_r = 0; //受信したデータ数
        /// <summary>
        /// Network bytes waiting to be decoded by CheckRevData, which empties it after decoding.
        /// </summary>
        public byte[] RevUByte;
        /// <summary>
        /// File size parsed from the most recent reply header.
        /// </summary>
        public long RecvFileSize = 0;
        /// <summary>
        /// While true, CheckRevData returns false at once on USB and leaves RcevUSB alone.
        /// </summary>
        public bool RcVUSB_F; //受信データの取り合いを防止するフラグ
        /// <summary>
        /// Set true once CheckRevData has taken the USB text.
        /// </summary>
        public bool RcvUSB_ReadEndF; //受信データを読みさってよいかどうかのフラグ
        /// <summary>
        /// Pending USB reply text; CheckRevData takes it and empties it.
        /// </summary>
        public string RcevUSB;
        public string RcevWifi;
        #endregion 受信設定

        #region 送受設定
        string SoreONPoer = "";
        /// <summary>
        /// InfomationF as it was when set_Reset ran; ResWait restores it.
        /// </summary>
        bool InfomationFtmpRes = false;
        /// <summary>
        /// When true, a finished file write sends the reset command. fileWrite clears it and
        /// fileWriteAfterReset sets it.
        /// </summary>
        public bool FlagWriteAfterHoming = false;
        //データ送信
        private string _writeFileName;
        /// <summary>
        /// Data of the pending write. Its Shift_JIS byte count goes into the header, and the text
        /// itself is sent after the device's ACK.
        /// </summary>
        private string _writeFileData;
        public int _writeFileNameNoumber = 0;
        private string _delFileName;
        /// <summary>
        /// Path and received text of the last file read. _readFileData is emptied when a read
        /// starts and filled only by a complete reply.
        /// </summary>
        public string _readFileName;
        public string _readFileData;
        /// <summary>
        /// When true, the end of a parameter or log read shows message 28 once and clears the flag.
        /// </summary>
        bool ReadParameterOkResposeF = false;

        public string StampFileNo_Download; //No連結すれば名称出来るようにした
        public string StampFileNo_Upload; //No連結すれば名称出来るようにした
        /// <summary>
        /// Set to the slot that each bulk read requests.
        /// </summary>
        public int StampFileNo; //本体に送られてくるキューを廃止しファイル番号に直した 20200725
        private string _StampFileCounta;
        /// <summary>
        /// Sent unchanged by the sendtext step.
        /// </summary>
        private string _sendtext;
        private string _SolenoidLimit;
        private string _OPtionBit;


        #endregion 送受設定

        #region 回転灯M
        /// <summary>
        /// Run-control request; CheckComiStatus acts on it only when slot 0 and slot 1 are both
        /// idle.
        /// </summary>
        public MB3ControlFlag MB3StartFlag = MB3ControlFlag.None;
        #endregion 回転灯M

        #region 定点
        /// <summary>
        /// Ticks spent waiting for the connection check, status or I/O monitor replies; reset
        /// whenever one of those commands is sent.
        /// </summary>
        private ushort _TimeOutConter;
        #endregion 定点

        #region フォント
        /// <summary>
        /// Index of the next file in FontExistNameList or FontMbDideNameList; reset to 0 for each
        /// font.
        /// </summary>
        public int CmSend_FontSend_State = 0;
        #endregion フォント

        #region フォントを本体に送信
        /// <summary>
        /// Full PC paths of the files to upload. FontMbDideNameList holds the bare names used on
        /// the device, in the same order for uploads, and is filled from LIST.TXT for downloads.
        /// </summary>
        public string[] FontExistNameList;
        public string[] FontMbDideNameList;
        /// <summary>
        /// Device folder for the font transfer: 0:Font\ plus the folder letter or digit.
        /// </summary>
        public string FontMbPath;
        /// <summary>
        /// PC folder that downloaded font files are written into.
        /// </summary>
        public string FontPcPath;
        #endregion

        #region リード・ライト周り
        /// <summary>
        /// Enables periodic status polling when the queue is idle. Stamp sends and set_Reset switch
        /// it off, and completions switch it back on when the link checks out.
        /// </summary>
        public bool InfomationF = false;
        #endregion リード・ライト周り


        #region Wifi通信に使用するTCPクライアント
        /// <summary>
        /// Shared stopwatch for the bounded waits on TcpC.RcvLanF.
        /// </summary>
        Stopwatch swTcp = new Stopwatch();

        #endregion Wifi通信

        #endregion

        #region USERメソッド
        /// <summary>
        /// Only the USB port argument is kept; the second port is not stored. Slot 0 starts at Ini,
        /// so the first CheckComiStatus call begins the connection check, and comiiCmdType also
        /// starts at Ini.
        /// </summary>
        public User(System.IO.Ports.SerialPort SerialPortUsb,
        System.IO.Ports.SerialPort SerialPorWifi)
        {
            for (int i = 0; i < 2; i++)
            {
                this.comRecvResponse[i] = ComRecvResponse.Non;
                this.comRevStatus[i] = ComRevStatus.Non;
            }
            comicattionStatus[0] = ComicattionStatus.Ini;
            comicattionStatus[1] = ComicattionStatus.Non;
            daldarix_Err = DALDARIX_ERR.Non;
            comiiCmdType = ComiiCmdType.Ini;
            comStampReedType = ComStampReedType.Nomal;
            serialPortUSB = SerialPortUsb;
            CominicationStaate = "";
        }

        #region USER
        /// <summary>
        /// Flag is handed to the wait window unchanged. Besides the request methods, the receive
        /// handlers call this too, so the window follows a transfer from step to step.
        /// </summary>
        public void FormOpenWaitShow(string Message, bool Flag)
        {
            // One wait window at a time: a new one replaces the one still open.
            FormOpenWaitClose();
            FormOpenWait = new Form_OpenWait(this);
            FormOpenWait.StartPosition = FormStartPosition.CenterScreen;
            FormOpenWait.TopMost = true;
            FormOpenWait.Message = Message;
            FormOpenWait.Flag = Flag;
            FormOpenWait.Show();
        }
        /// <summary>
        /// Any exception from disposal is swallowed, including the one raised when no window has
        /// been shown yet. Callers can therefore close unconditionally, and closing twice does no
        /// harm.
        /// </summary>
        public void FormOpenWaitClose()
        {
            // Dispose, not Close: Mono ignores Close on a window that a message box shown from
            // another thread has disabled (MESS 15 after a font send), and leaves it on screen.
            try
            {
                FormOpenWait.Dispose();
            }
            catch
            {
                //NOP
            }
        }
        #endregion USER関連

        #region コマンドタスク

        /// <summary>
        /// Queues a clock read only if slot 1 is free; when it is busy, the request is dropped
        /// after a message box. _TimeMB is emptied so a filled value later shows that the reply
        /// arrived.
        /// </summary>
        public void At_CmdCalender()
        {
            if (comicattionStatus[1] == ComicattionStatus.Non)
            {
                comicattionStatus[1] = ComicattionStatus.CalenderRead;
                _TimeMB = "";
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("通信が忙しい,状況確認用出た場合御連絡をお願い致します。開発時の確認用1");
            }
        }
        /// <summary>
        /// Same busy rule as the clock read. The time is formatted as a two-digit year, month and
        /// day separated by slashes, then hour, minute and second separated by semicolons.
        /// </summary>
        public void At_CmdSetCalender(DateTime datetime)
        {
            if (comicattionStatus[1] == ComicattionStatus.Non)
            {
                comicattionStatus[1] = ComicattionStatus.CalenderSet;
                UpdateTime = datetime.ToString("yy/MM/dd HH;mm;ss");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("通信が忙しい,状況確認用出た場合御連絡をお願い致します。開発時の確認用2");
            }
        }
        /// <summary>
        /// Queues the serial table read if slot 1 is free; unlike its neighbours, a busy queue
        /// drops the request silently.
        /// </summary>
        public void At_CmdgetSerial4()
        {
            if (comicattionStatus[1] == ComicattionStatus.Non)
            {
                comicattionStatus[1] = ComicattionStatus.SerialRead4;
                _Serial4 = "";
            }
        }
        public void At_CmdSetSerial4(string S)
        {
            if (comicattionStatus[1] == ComicattionStatus.Non)
            {
                comicattionStatus[1] = ComicattionStatus.SerialSet4;
                _SerialOne = S;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("通信が忙しい,状況確認用出た場合御連絡をお願い致します。開発時の確認用4");
            }
        }
        #region 暫定

        public void At_CmdSetSerial256()
        {
            if (comicattionStatus[1] == ComicattionStatus.Non)
            {
                comicattionStatus[1] = ComicattionStatus.SerialSet256;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("通信が忙しい,状況確認用出た場合御連絡をお願い致します。開発時の確認用5");
            }
        }
        #endregion 暫定

        /// <summary>
        /// Overwrites slot 1 unconditionally, so a request already queued there is lost.
        /// </summary>
        public void At_CmdStartErr()
        {
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.StartERR;
        }
        public void At_CmdInsertAll()
        {
            _InsertString = "";
            for (int K = 0; K < pcBarCode.InsertData.Length; K++)
            {
                String A = pcBarCode.InsertData[K];
                _InsertString = _InsertString + "\t" + pcBarCode.InsertData[K];
            }
            SerialComandTimeOutCounta = 50; //20200809
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.InsertP;
            comRevStatus[1] = ComRevStatus.Non;
            countCSVVV++;

        }

        /// <summary>
        /// Counts At_CmdInsertAll calls.
        /// </summary>
        public int countCSVVV = 0;

        /// <summary>
        /// Pairs each comma-separated number with the same data: Num 3,5 and Data X give
        /// 3\tX\t5\tX. Queuing runs on a new thread because it must wait for slot 1 to be free.
        /// </summary>
        public void At_CmdInsert(string Num, string Data)
        {
            string[] Numbers = Num.Split(',');
            _InsertString = Numbers[0] + "\t" + Data;
            if(1 < Numbers.Length)
            {
                for (int K = 1; K < Numbers.Length; K++)
                {
                    _InsertString = _InsertString + "\t" + Numbers[K] + "\t" + Data;
                }
            }
            SerialComandTimeOutCounta = 50; //20200809
            Thread th1 = new Thread(new ThreadStart(At_CmdInsert));
            th1.Start();

        }
        /// <summary>
        /// Pads the number to two digits, so 7 and ab give 07\tab.
        /// </summary>
        public void At_CmdInsert(int Num, string Data)
        {
            _InsertString = Num.ToString("00") + "\t" + Data;
            SerialComandTimeOutCounta = 50; //20200809
            Thread th1 = new Thread(new ThreadStart(At_CmdInsert));
            th1.Start();
        }
        /// <summary>
        /// Spins until slot 1 is Non, then queues Insert. _InsertString is read only when the
        /// Insert step runs, so another insert call made before then replaces the text.
        /// </summary>
        private void At_CmdInsert()
        {
            while (comicattionStatus[1] != ComicattionStatus.Non) { }
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Insert;

        }

        #region 定点

        public void At_CmdSetJog(bool Run, string Axis)
        {
            comicattionStatus[1] = ComicattionStatus.Jog;
            JogPitch_axis = Axis;
        }
        /// <summary>
        /// PitchText is sent as given, so it must already be a complete command.
        /// </summary>
        public void SetPitch(string text)
        {
            PitchText = text;
            comicattionStatus[1] = ComicattionStatus.Pitch;
        }
        public void At_CmdSetSoleON(int Num)
        {
            SoreONPoer = Num.ToString("00");
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.SolenoidoON;

        }
        /// <summary>
        /// This request and the start, pause, resume and stop requests below overwrite slot 1
        /// without a busy check. CheckComiStatus also calls them when MB3StartFlag is set.
        /// </summary>
        public void At_CmdSetHome()
        {
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Home;
        }
        public void At_CmdSetStart()
        {
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Start;

        }
        public void At_CmdSetPause()
        {
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Pause;

        }
        public void At_CmdSetRPause()
        {
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.RPause;

        }
        public void At_CmdSetStop()
        {
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Stop;
        }

        #endregion 定点


        /// <summary>
        /// Bypasses the queue: clears slot 1 and sends at once, whatever slot 0 is doing.
        /// </summary>
        public void At_test_comand()
        {
            _TimeOutConter = 0;
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Non;
            SendCmd_At("@@test\r\n");
        }
        public void At_Nomal_comand()
        {
            _TimeOutConter = 0;
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Non;
            SendCmd_At("@@nomal\r\n");
        }
        /// <summary>
        /// Queues a read and sets slot 0 to Non so NextSTA can promote it; promotion still waits
        /// until comRevStatus[0] is Non. On completion CheckComiStatus returns true and
        /// _readFileData holds the text.
        /// </summary>
        public void AtCmdFileRead(string FileName)
        {
            _readFileData = "";
            _readFileName = FileName;
            comiiCmdType = ComiiCmdType.Non;
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.ReadFile;
            comicattionStatus[0] = ComicattionStatus.Non;
        }
        /// <summary>
        /// When true, a successful read ends without the completion message; both stamp-read
        /// requests set it.
        /// </summary>
        private bool RecFileNonOK;
        /// <summary>
        /// Queues a stamp-slot read without touching slot 0, so it starts after the running step.
        /// MM decides whether a refused read shows an error.
        /// </summary>
        public void AtCmdFileReadStamp(string FileName, ReadMessageTyrpe MM)
        {
            _readFileData = "";
            _readFileName = FileName;
            _readMessageTyrpe = MM;
            comiiCmdType = ComiiCmdType.StampFileRead;
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.ReadFile;
            RecFileNonOK = true;
            if (!StampFileAllReadWriteF)
                FormOpenWaitShow(MESS_Comment[119], false);
        }

        /// <summary>
        /// Like AtCmdFileReadStamp but without a wait window; it also clears slot 0 so the read can
        /// be promoted sooner.
        /// </summary>
        public void AtCmdFileReadStampObj(string FileName)
        {
            _readFileData = "";
            _readFileName = FileName;
            comiiCmdType = ComiiCmdType.StampFileReadObj;
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.ReadFile;
            comicattionStatus[0] = ComicattionStatus.Non;
            RecFileNonOK = true;
        }

        private void set_infomation_comand_Sample(int StampFIleNo)
        {
            if (_moouseMoveFlag) return;

            if (comRevStatus[1] == ComRevStatus.Non && comicattionStatus[1] == ComicattionStatus.Non)
            {
                _TimeOutConter = 0;
                comRevStatus[0] = ComRevStatus.InfomationWait;
                comRecvResponse[0] = ComRecvResponse.Non;
                comicattionStatus[0] = ComicattionStatus.Non;
                string a = "@@inf" + StampFIleNo.ToString("000") + "\r\n";
                SendCmd_At(a);
            }
            else
            {
                comRevStatus[0] = comRevStatus[1];
                comRecvResponse[0] = comRecvResponse[1];
                comicattionStatus[0] = comicattionStatus[1];

                comRevStatus[1] = ComRevStatus.Non;
                comRecvResponse[1] = ComRecvResponse.Non;
                comicattionStatus[1] = ComicattionStatus.Non;
            }
        }
        /// <summary>
        /// Sends the status request, then promotes slot 1 into slot 0 and clears slot 1. This
        /// replaces the InfomationWait state set just above with whatever slot 1 held.
        /// </summary>
        private void set_infomation_comand(int StampFIleNo)
        {
                _TimeOutConter = 0;
                comRevStatus[0] = ComRevStatus.InfomationWait;
                comRecvResponse[0] = ComRecvResponse.Non;
                comicattionStatus[0] = ComicattionStatus.Non;
                string a = "@@inf" + StampFIleNo.ToString("000") + "\r\n";
            SendCmd_At(a);
            comRevStatus[0] = comRevStatus[1];
            comRecvResponse[0] = comRecvResponse[1];
            comicattionStatus[0] = comicattionStatus[1];
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Non;

        }
        /// <summary>
        /// The wait state goes into slot 1 and reaches slot 0 through NextSTA. Slot 0's step is
        /// cleared so that the promotion can happen.
        /// </summary>
        public void set_IOmonita_comand()
        {
            _TimeOutConter = 0;
            comRevStatus[1] = ComRevStatus.IoMonitaWait;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[0] = ComicattionStatus.Non;
            SendCmd_At("@@iom\r\n");
        }
        /// <summary>
        /// Clears both receive slots and slot 0's step to leave monitoring.
        /// </summary>
        public void end_IOmonita_comand()
        {
            _TimeOutConter = 0;
            comRevStatus[0] = ComRevStatus.Non;
            comRecvResponse[0] = ComRecvResponse.Non;
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[0] = ComicattionStatus.Non;
        }
        public void set_IOInset_comand(ushort INBIT)
        {
            _TimeOutConter = 0;
            comRevStatus[1] = ComRevStatus.IoMonitaWait;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[0] = ComicattionStatus.Non;
            SendCmd_At("@@ioi" + INBIT.ToString("X4") + "\r\n");
        }
        /// <summary>
        /// Sent at once, bypassing the queue, with slot 1 cleared and no reply awaited.
        /// </summary>
        public void set_ResetInsert()
        {
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Non;
            SendCmd_At("@@RES_ins\r\n");
        }
        public void set_InitInsert()
        {
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Non;
            SendCmd_At("@@ini_ins\r\n");
        }
        public void set_Reset()
        {
            InfomationFtmpRes = InfomationF;
            InfomationF = false;
            AAAA = sRcvBuf;
            comRevStatus[1] = ComRevStatus.ACK;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.ResWait;
            SendCmd_At("@@RES\r\n");
            CMSI = ComStateInfo.Non;
            rcvErrCounta = ErrMaxNumber;

        }
        public void set_CLRt()
        {
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Non;
            SendCmd_At("@@CLR\r\n");
        }

        /// <summary>
        /// Queues a file write: WriteFile sends a header with the Shift_JIS byte count, and the
        /// data follows after ACK. CMSI and comiiCmdType are cleared here so callers can watch for
        /// FileWriteEnd or FileWriteErr.
        /// </summary>
        public void fileWrite(string Name, string Data)
        {
            _writeFileName = Name;
            _writeFileData = Data;
            CMSI = ComStateInfo.Non;
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.WriteFile;
            comiiCmdType = ComiiCmdType.Non;
            FlagWriteAfterHoming = false;
        }

        /// <summary>
        /// As fileWrite, but when the write finishes set_Reset is called and no completion message
        /// appears.
        /// </summary>
        public void fileWriteAfterReset(string Name, string Data)
        {
            _writeFileName = Name;
            _writeFileData = Data;
            CMSI = ComStateInfo.Non;
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.WriteFile;
            comiiCmdType = ComiiCmdType.Non;
            FlagWriteAfterHoming = true;

        }

        /// <summary>
        /// Clears both slots and queues the parameter read. rsflag asks for message 28 when the
        /// read ends without the startup continuation.
        /// </summary>
        public void ParameterFileRead(bool rsflag)
        {
            comicattionStatus[1] = ComicattionStatus.ReadParameter;
            comRecvResponse[1] = ComRecvResponse.Non;
            comRevStatus[1] = ComRevStatus.Non;
            comicattionStatus[0] = ComicattionStatus.Non;
            comRecvResponse[0] = ComRecvResponse.Non;
            comRevStatus[0] = ComRevStatus.Non;
            ReadParameterOkResposeF = rsflag;
        }

        /// <summary>
        /// Clears both slots, queues the log read and opens a wait window. rsflag asks for message
        /// 28, and for closing the window, on success.
        /// </summary>
        public void LogFileRead(bool rsflag)
        {
            comicattionStatus[1] = ComicattionStatus.ReadLogData;
            comRecvResponse[1] = ComRecvResponse.Non;
            comRevStatus[1] = ComRevStatus.Non;
            comicattionStatus[0] = ComicattionStatus.Non;
            comRecvResponse[0] = ComRecvResponse.Non;
            comRevStatus[0] = ComRevStatus.Non;
            ReadParameterOkResposeF = rsflag;
            FormOpenWaitShow(MESS_Comment[120], false);

        }
        public void get_Ver()
        {
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.VersionRead;
        }

        /// <summary>
        /// Queued through slot 1. The set, clear, text, limit and option requests below write slot
        /// 0 directly and so replace whatever step is running.
        /// </summary>
        public void ClearStampFileCounta()
        {
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.StampFileCountClear;
        }

        public void SetStampFileCounta(string num)
        {

            _StampFileCounta = num;
            comRevStatus[0] = ComRevStatus.Non;
            comRecvResponse[0] = ComRecvResponse.Non;
            comicattionStatus[0] = ComicattionStatus.StampFileCounSet;
        }

        public void ClearSolrnoidoCounta()
        {
            comRevStatus[0] = ComRevStatus.Non;
            comRecvResponse[0] = ComRecvResponse.Non;
            comicattionStatus[0] = ComicattionStatus.SolenoidoCountaClear;
        }

        public void SendText(string text)
        {

            _sendtext = text;
            comRevStatus[0] = ComRevStatus.Non;
            comRecvResponse[0] = ComRecvResponse.Non;
            comicattionStatus[0] = ComicattionStatus.sendtext;
        }

        public void SetSorenoidoLimit(string num)
        {

            _SolenoidLimit = num;
            comRevStatus[0] = ComRevStatus.Non;
            comRecvResponse[0] = ComRecvResponse.Non;
            comicattionStatus[0] = ComicattionStatus.SolenoidoLimitSet;
        }
        public void SetOptionBit(string num)
        {

            _OPtionBit = num;
            comRevStatus[0] = ComRevStatus.Non;
            comRecvResponse[0] = ComRecvResponse.Non;
            comicattionStatus[0] = ComicattionStatus.OptionBitSet;
        }
        /// <summary>
        /// The LED and I/O test steps send their command and preset an ACK response, which the idle
        /// step clears while polling is on.
        /// </summary>
        public void Set_LedTEST()
        {
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.LED_TEST;
        }
        public void Set_LedTESTEnd()
        {
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.LED_Nomal;
        }
        public void Set_IoOutTEST()
        {
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.IoOut_TEST;
        }
        /// <summary>
        /// Sends the normal I/O output command, ending the I/O output test.
        /// </summary>
        public void End()
        {
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.IoOut_Nomal;
        }

        public void FileDel(string FileName)
        {
            _delFileName = FileName;
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.FileDel;
        }
        /// <summary>
        /// Builds delete commands for the same name on drives 1 and 4 and sends both in one write;
        /// FileDelWait ends on the first ACK or NAK. E.g. 005.txt deletes 1:FILE\005.txt and
        /// 4:FILE\005.txt.
        /// </summary>
        public void FileDelStampFiles(string FileName)
        {
            _delFileName = "@@f_del\"1:FILE\\" + FileName + "\"\r\n@@f_del\"4:FILE\\" + FileName + "\"\r\n";
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.FileDelStampFile;
        }
        public void AllStampFileDel()
        {
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.AllStampFileDell;
        }

        /// <summary>
        /// Variant used by the bulk upload: after the device ACKs, control jumps into the
        /// stamp-send completion so the first slot upload starts.
        /// </summary>
        public void AllStampFileDel__forFileAllFilesend()
        {
            comRevStatus[1] = ComRevStatus.Non;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.AllStampFileDell_forFileAllFilesend;
        }

        /// <summary>
        /// Decides what StampSendTx2 does after the final ACK: Nomal shows message 22, TrigaOK
        /// shows message 35, AllSequence uploads the next slot, Non ends silently, and TestMode
        /// sends the test command.
        /// </summary>
        public enum SenfFileComandMessageType
        {
            Nomal = 0,
            Non, AllSequence, TrigaOK, TestMode
        }

        public SenfFileComandMessageType ComSendMessageOffF = SenfFileComandMessageType.Nomal;

        /// <summary>
        /// Promotion from slot 1 to slot 0 happens only while slot 0 is not awaiting a reply. Step,
        /// receive state and response move together, and slot 1 is emptied. A promoted Stay becomes
        /// Non.
        /// </summary>
        private void NextSTA()
        {
            if (comRevStatus[0] == ComRevStatus.Non)
            {
                comicattionStatus[0] = comicattionStatus[1];
                comicattionStatus[1] = ComicattionStatus.Non;
                if (comicattionStatus[0] == ComicattionStatus.Stay)
                    comicattionStatus[0] = ComicattionStatus.Non;
                comRevStatus[0] = comRevStatus[1];
                comRevStatus[1] = ComRevStatus.Non;
                comRecvResponse[0] = comRecvResponse[1];
                comRecvResponse[1] = ComRecvResponse.Non;
            }
        }
        /// <summary>
        /// Restarts at the connection check; receive states and responses are left as they are.
        /// </summary>
        public void ComicationReset()
        {
            comicattionStatus[0] = ComicattionStatus.Ini;
            comicattionStatus[1] = ComicattionStatus.Non;
        }

        /// <summary>
        /// Runs one tick of the send side. Each step either sends its command and moves to a wait
        /// step, or inspects comRecvResponse[0] as filled in by CheckRevData. It returns true only
        /// on the tick a file read is acknowledged in ReadWait. Counters such as rcvErrCounta are
        /// lowered per call, so timeouts depend on how often this is called.
        /// </summary>
        public bool CheckComiStatus(int StampFIleNo)
        {
            bool end = false;
            CommandTask = comicattionStatus[0].ToString();
            switch (comicattionStatus[0])
            {
                case ComicattionStatus.Non:
                    // The idle step: first try to promote a queued request. Only if nothing is
                    // queued do run control or polling get a turn.
                    NextSTA();
                    if (comicattionStatus[1] == ComicattionStatus.Non)
                    {
                        switch (MB3StartFlag)
                        {
                            case MB3ControlFlag.Start:
                                MB3StartFlag = MB3ControlFlag.None;
                                At_CmdSetStart();
                                break;
                            case MB3ControlFlag.Pause:
                                MB3StartFlag = MB3ControlFlag.None;
                                At_CmdSetPause();
                                break;
                            case MB3ControlFlag.ReStart:
                                MB3StartFlag = MB3ControlFlag.None;
                                At_CmdSetRPause();
                                break;
                            case MB3ControlFlag.Stop:
                                MB3StartFlag = MB3ControlFlag.None;
                                At_CmdSetStop();
                                break;
                            default:
                                // Polling runs only while InfomationF is on and slot 0 is idle. A
                                // leftover ACK or NAK is cleared first, so in that case the new
                                // poll goes out on a following tick.
                                if (InfomationF)
                                {
                                    if (comRevStatus[0] == ComRevStatus.Non ||
                                        comRevStatus[0] == ComRevStatus.ACK)
                                    {
                                        if (comicattionStatus[0] == ComicattionStatus.Non)
                                        {
                                            switch (comRecvResponse[0])
                                            {
                                                case ComRecvResponse.Non:
                                                    // A new poll is sent only after the previous one has
                                                    // been answered, i.e. when the counts match.
                                                    // Otherwise CommandTaskWaitCount grows, and on the
                                                    // 16th such tick the counts are forced equal, so a
                                                    // lost reply delays polling by 16 ticks.
                                                    if (CommandTaskCount == CommandTaskRCount)
                                                    {
                                                        CommandTaskCount++;
                                                        set_infomation_comand_Sample(StampFIleNo);
                                                        CommandTaskWaitCount = 0;
                                                    }
                                                    else
                                                    {
                                                        CommandTaskWaitCount++;
                                                        if (CommandTaskWaitCount >= 16)
                                                        {
                                                            CommandTaskWaitCount = 0;
                                                            CommandTaskRCount = CommandTaskCount;
                                                        }
                                                    }
                                                    break;
                                                case ComRecvResponse.NAK:
                                                    comRecvResponse[0] = ComRecvResponse.Non;
                                                    break;
                                                case ComRecvResponse.ACK:
                                                    comRecvResponse[0] = ComRecvResponse.Non;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // ACK and NAK both end the step with CMSI set to Ack. rcvErrCounta drops each
                // tick; at zero, message A05 appears and the step is abandoned.
                case ComicattionStatus.Ack:
                    switch (comRecvResponse[0])
                    {
                        case ComRecvResponse.ACK:
                            comRecvResponse[0] = ComRecvResponse.Non;
                            comicattionStatus[0] = ComicattionStatus.Non;
                            CMSI = ComStateInfo.Ack;
                            break;
                        case ComRecvResponse.NAK:
                            comRecvResponse[0] = ComRecvResponse.Non;
                            comicattionStatus[0] = ComicattionStatus.Non;
                            CMSI = ComStateInfo.Ack;
                            break;
                    }
                    rcvErrCounta--;
                    if (rcvErrCounta <= 0)
                    {
                        MessageBox.Show("A05");
                        comicattionStatus[0] = ComicattionStatus.Non;
                    }
                    break;
                case ComicattionStatus.Infomation:
                    set_infomation_comand(StampFIleNo);
                    break;
                case ComicattionStatus.IoMonita:
                    set_IOmonita_comand();
                    break;

                #region ID情報受信

                #region 初期接続要求
                // Moves on once any transport is usable: a connected network client, an open USB
                // port, or the WIFI setting on its own. Otherwise the step repeats on the next
                // tick. TcpC is read here whatever the transport.
                case ComicattionStatus.Ini:
                    bool flag = (Properties.Settings.Default.SampMode == "PC");
                    comiReafDefoltParam = ComiReafDefoltParam.TRUE;
                    if (TcpC.FlagLanConectOK)
                    {
                        comicattionStatus[0] = ComicattionStatus.AaCheck;
                    }
                    if (Properties.Settings.Default.SelectSrialport == "USB" &&
                        serialPortUSB.IsOpen)
                    {
                        comicattionStatus[0] = ComicattionStatus.AaCheck;
                    }
                    if (Properties.Settings.Default.SelectSrialport == "WIFI")
                    {
                        comicattionStatus[0] = ComicattionStatus.AaCheck;
                    }
                    break;
                // Sends the connection probe and waits, with the receive side set to look for ACK
                // or NAK.
                case ComicattionStatus.AaCheck:
                    _TimeOutConter = 0;
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.AtCheckWait;
                    SendCmd_At("@@@\r\n");
                    break;
                // A NAK answer to the probe moves startup on. With ReadParamCommStart set, the
                // hardware and parameter files are read next; otherwise startup ends, optionally
                // reading slot file 000. An ERR answer, or more than 3 ticks without an answer
                // (the fourth waiting tick), resends the probe.
                case ComicattionStatus.AtCheckWait:
                    if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        if (Settings.Default.ReadParamCommStart)
                        {
                            comiiCmdType = ComiiCmdType.Ini;
                            comicattionStatus[0] = ComicattionStatus.ReadHardWareParameter;
                            comRecvResponse[0] = ComRecvResponse.Non;
                        }
                        else
                        {
                            comiReafDefoltParam = ComiReafDefoltParam.FALSE;
                            comicattionStatus[0] = ComicattionStatus.Non;
                            comRecvResponse[0] = ComRecvResponse.Non;

                            if (ComiStateInitF)
                            {
                                _readFileName = "1:FILE\\000.txt";
                                AtCmdFileReadStamp(_readFileName, ReadMessageTyrpe.Defo);
                            }
                        }
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.ERR)
                    {
                        comicattionStatus[0] = ComicattionStatus.AaCheck;
                        comRecvResponse[0] = ComRecvResponse.Non;
                    }
                    else
                    {
                        _TimeOutConter++;
                        if (3 < _TimeOutConter)
                        {
                            comicattionStatus[0] = ComicattionStatus.AaCheck;
                        }
                    }
                    break;
                #endregion

                #region ハードウェアバージョン読み取り
                // Requests the version text; the receive side sets ACK once a chunk longer than 20
                // characters arrives.
                case ComicattionStatus.VersionRead:
                    comRevStatus[0] = ComRevStatus.AtVersionRead;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.VersionReadWait;
                    SendCmd_At("@@VER\r\n");
                    break;
                case ComicattionStatus.VersionReadWait:
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                    }
                    break;
                #endregion
                #endregion ID情報受信

                #region StampFile数リセット
                // Fire-and-wait steps: slot 0 returns to Non at once, but the receive state stays
                // ACK. Because NextSTA needs that state to be Non, the next queued step is held
                // until waitAckNak sees @ACK or @NAK.
                case ComicattionStatus.StampFileCountClear:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@CLEARSTAMP\r\n");
                    break;
                #endregion

                #region StampFile数設定
                case ComicattionStatus.StampFileCounSet:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@setstamp" + _StampFileCounta + "\r\n");
                    break;
                #endregion

                #region ソレノイド露出時間リセット
                case ComicattionStatus.SolenoidoCountaClear:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@CLEARSORE\r\n");
                    break;
                #endregion

                #region テキスト送信
                case ComicattionStatus.sendtext:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At(_sendtext);
                    break;
                #endregion
                #region SORENOIDOリミット設定
                case ComicattionStatus.SolenoidoLimitSet:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@setsorelimit" + _SolenoidLimit + "\r\n");
                    break;
                #endregion
                #region オプションビット設定
                case ComicattionStatus.OptionBitSet:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@setoptbit" + _OPtionBit + "\r\n");
                    break;
                #endregion
                #region LED　TEST
                // Presets comRecvResponse to ACK; the idle step later clears it without any
                // further action.
                case ComicattionStatus.LED_TEST:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.ACK;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@LEDTEST\r\n");
                    break;
                case ComicattionStatus.LED_Nomal:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.ACK;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@LED\r\n");
                    break;
                case ComicattionStatus.IoOut_TEST:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.ACK;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@ioo\r\n");
                    break;
                case ComicattionStatus.IoOut_Nomal:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.ACK;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@io\r\n");
                    break;
                #endregion
                #region スタンプファイル削除
                // _delFileName already holds the complete commands built by FileDelStampFiles.
                case ComicattionStatus.FileDelStampFile:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.FileDelWait;
                    SendCmd_At(_delFileName);
                    break;

                case ComicattionStatus.FileDel:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.FileDelWait;
                    SendCmd_At("@@f_del\"" + _delFileName + "\"\r\n");
                    break;
                // Either answer ends the delete with a message; without one, the step waits with
                // no budget.
                case ComicattionStatus.FileDelWait:
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        MessageBox.Show(MESS_Comment[38], "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        MessageBox.Show(MESS_Comment[39], "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                    break;
                #endregion

                #region スタンプファイル全削除
                // Deletes all stamp files; AllStampFileDellWait reports the result with message 38
                // or 46.
                case ComicattionStatus.AllStampFileDell:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.AllStampFileDellWait;
                    SendCmd_At("@@f_alldelstamp\r\n");
                    break;
                case ComicattionStatus.AllStampFileDellWait:
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        MessageBox.Show(MESS_Comment[38], "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        MessageBox.Show(MESS_Comment[46], "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                    break;

                case ComicattionStatus.AllStampFileDell_forFileAllFilesend:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.AllStampFileDellWait_forFileAllFilesend;
                    SendCmd_At("@@f_alldelstamp\r\n");
                    break;
                // On ACK, jumps straight to StampSendTx2 with the response preset to ACK and
                // AllSequence set. The next tick therefore behaves as if a stamp send had finished
                // and starts the first slot upload, with a budget of 20.
                case ComicattionStatus.AllStampFileDellWait_forFileAllFilesend:
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {
                        ComSendMessageOffF = SenfFileComandMessageType.AllSequence; //20200905
                        comicattionStatus[0] = ComicattionStatus.StampSendTx2;
                        comRecvResponse[0] = ComRecvResponse.ACK;
                        rcvErrCounta = 20;
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        MessageBox.Show(MESS_Comment[45], "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                    break;

                #endregion

                #region 本ソフトの情報　パラメータ関連

                #region パラメータ読込				
                // First startup read: requests the hardware parameter file, opens a wait window
                // and gives the receive side 50 empty polls.
                case ComicattionStatus.ReadHardWareParameter:
                    comRevStatus[0] = ComRevStatus.AtFreadHardParameter1;
                    RecveOverflowCounta = 50;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.ReadHardWareParameterWait;
                    SendCmd_At(ComString_Tx_ReadHardParamFile);
                    CominicationStaate = MESS_Comment[121];
                    FormOpenWaitShow(CominicationStaate, false);
                    break;
                // ACK leads on to the parameter read; NAK ends startup reading with an error.
                // Separately, checkTimeOutCounta is consulted every tick, so once its counter runs
                // out the read is abandoned with the same error. The ACK and NAK branches reload
                // that counter first.
                case ComicattionStatus.ReadHardWareParameterWait:
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {
                        comRevStatus[0] = ComRevStatus.Non;
                        comicattionStatus[0] = ComicattionStatus.ReadHardWareParameterOKWait;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        TimOutCountaClr();
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        comRevStatus[0] = ComRevStatus.Non;
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        TimOutCountaClr();
                        comiReafDefoltParam = ComiReafDefoltParam.FALSE;
                        FormOpenWaitClose();

                        MessageBox.Show(Properties.Resources.ErrPC_M01, "PC ERR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    if (checkTimeOutCounta() == false)
                    {
                        comRevStatus[0] = ComRevStatus.Non;
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comicattionStatus[1] = ComicattionStatus.Non;
                        comiReafDefoltParam = ComiReafDefoltParam.FALSE;
                        FormOpenWaitClose();
                        MessageBox.Show(Properties.Resources.ErrPC_M01, "PC ERR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Chains into ReadParameter on the next tick.
                case ComicattionStatus.ReadHardWareParameterOKWait:
                    comRevStatus[0] = ComRevStatus.AtFreadParameter1;
                    comicattionStatus[0] = ComicattionStatus.ReadParameter;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    TimOutCountaClr();
                    break;

                // Presets the response to ParameterFileReadSekense, which no branch of the wait
                // step matches. Waiting therefore lasts until the receive side sets ACK, NAK or
                // ERR, or its budget runs out.
                case ComicattionStatus.ReadParameter:
                    comRevStatus[0] = ComRevStatus.AtFreadParameter1;
                    RecveOverflowCounta = 50;
                    sRcvBuf = "";
                    comRecvResponse[0] = ComRecvResponse.ParameterFileReadSekense;
                    comicattionStatus[0] = ComicattionStatus.ReadParameterWait;
                    CominicationStaate = MESS_Comment[122];
                    FormOpenWaitShow(CominicationStaate, false);
                    SendCmd_At(ComString_Tx_ReadParamFile);
                    break;
                // On ACK with ComiStateInitF set, slot 0 is set to ReadFileEnd and slot file 000
                // is queued. Otherwise startup reading ends, with message 28 if it was asked for.
                case ComicattionStatus.ReadParameterWait:
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {
                        if (ComiStateInitF)
                        {
                            comicattionStatus[0] = ComicattionStatus.ReadFileEnd;
                            FlagPcModeParam = true;
                            _readFileName = "1:FILE\\000.txt";
                            AtCmdFileReadStamp(_readFileName, ReadMessageTyrpe.Non);
                        }
                        else
                        {
                            comiReafDefoltParam = ComiReafDefoltParam.FALSE;
                            comicattionStatus[0] = ComicattionStatus.Non;
                            comRecvResponse[0] = ComRecvResponse.Non;
                            if (ReadParameterOkResposeF)
                            {
                                ReadParameterOkResposeF = false;
                                MessageBox.Show(MESS_Comment[28], "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comiReafDefoltParam = ComiReafDefoltParam.FALSE;
                        FormOpenWaitClose();
                        MessageBox.Show(Properties.Resources.ErrPC_M02, "PC ERR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.ERR)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comiReafDefoltParam = ComiReafDefoltParam.FALSE;
                        FormOpenWaitClose();
                        MessageBox.Show(Properties.Resources.ErrPC_M02, "PC ERR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // RecveOverflowCounta is lowered on the receive side, one per empty poll.
                    if (RecveOverflowCounta <= 0)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comiReafDefoltParam = ComiReafDefoltParam.FALSE;
                        FormOpenWaitClose();
                        MessageBox.Show(Properties.Resources.ErrPC_M02, "PC ERR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                #endregion

                #region パラメータ書き込み
                // Moves to WriteParameterWait without sending anything.
                case ComicattionStatus.WriteParameter:
                    comicattionStatus[0] = ComicattionStatus.WriteParameterWait;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    break;

                #endregion

                #endregion 本ソフトの情報　パラメータ関連

                #region ファイル読込

                #region ファイル読込
                // Sends @f_rfile for _readFileName, empties the receive buffer and gives the
                // receive side 50 empty polls.
                case ComicattionStatus.ReadFile:
                    comRevStatus[0] = ComRevStatus.AtFileRead1;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.ReadWait;
                    CominicationStaate = "Reading File";
                    sRcvBuf = "";
                    RecveOverflowCounta = 50;
                    SendCmd_At("@f_rfile\"" + _readFileName + "\"\r\n");
                    break;
                #endregion

                #region ファイル回収待ち
                // On ACK the method returns true for this tick, and message 28 appears unless
                // RecFileNonOK is set. This switch has no case for ReadFileEnd, ReadFileEndErr or
                // ReadFileAllEnd, so those values stay in slot 0 until other code changes them.
                case ComicattionStatus.ReadWait:
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {
                        comicattionStatus[0] = ComicattionStatus.ReadFileEnd;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        end = true;
                        if (RecFileNonOK)
                        {
                            end = true;

                        }
                        else
                        {
                            MessageBox.Show(MESS_Comment[28], "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            end = true;
                        }
                        CominicationStaate = "";

                        comiReafDefoltParam = ComiReafDefoltParam.FALSE;
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        // A refused read during a bulk read asks for the next slot straight away,
                        // so empty slots are passed over; after the last slot, AllReadEnd closes
                        // the window. A refused single read shows message 6 if its message type is
                        // Defo.
                        comicattionStatus[0] = ComicattionStatus.ReadFileEndErr;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        switch (comStampReedType)
                        {
                            case ComStampReedType.AllRead:
                                if (OpenWaitStopFlag == true)
                                {
                                    comStampReedType = ComStampReedType.AllReadEnd;
                                    OpenWaitStopFlag = false;
                                }
                                else
                                {
                                    senReadStampFileListAll();
                                }
                                    break;
                            case ComStampReedType.AllReadEnd:
                                FormOpenWaitClose();
                                comicattionStatus[0] = ComicattionStatus.ReadFileAllEnd;
                                break;
                            default:
                                FormOpenWaitClose();
                                if (_readMessageTyrpe == ReadMessageTyrpe.Defo)
                                {
                                    MessageBox.Show(MESS_Comment[6], "ERR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                }

                                break;

                        }
                        CominicationStaate = "";
                        comiReafDefoltParam = ComiReafDefoltParam.FALSE;
                    }
                    break;
                #endregion

                #endregion ファイル読込

                #region ファイル書き込み

                #region ファイル書き込み1
                // The header is @f_wfile, the Shift_JIS byte count as eight lower-case hex digits,
                // and the quoted path; 26 bytes give 0000001a. comiiCmdType stays Err until the
                // write ends, and rcvErrCounta allows 200 ticks for the device's ACK.
                case ComicattionStatus.WriteFile:
                    int Bytes = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(_writeFileData);
                    string A = "@f_wfile" + Bytes.ToString("x8") + "\"" + _writeFileName + "\"\r\n";
                    comicattionStatus[0] = ComicattionStatus.WriteFileData1;
                    comRevStatus[0] = ComRevStatus.AtFileWrite1;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    SendCmd_At(A);
                    comiiCmdType = ComiiCmdType.Err;
                    rcvErrCounta = MessMaxNumber;
                    break;
                #endregion

                #region ファイル書き込み2
                // After ACK the body is sent, and 500 ticks are allowed for the final ACK. If the
                // budget runs out first, message A01 appears and the whole write restarts from the
                // header.
                case ComicattionStatus.WriteFileData1:
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {
                        comicattionStatus[0] = ComicattionStatus.WriteFileData2;
                        comRevStatus[0] = ComRevStatus.AtFileWrite1;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        SendCmd_At(_writeFileData);
                        rcvErrCounta = ErrMaxNumber;
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        FormOpenWaitClose();
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comiiCmdType = ComiiCmdType.FileWriteErr;
                        MessageBox.Show(MESS_Comment[21], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    rcvErrCounta--;
                    if (rcvErrCounta <= 0)
                    {
                        MessageBox.Show("A01");
                        comicattionStatus[0] = ComicattionStatus.WriteFile;
                    }
                    break;
                #endregion

                #region ファイル書き込み3
                // On the final ACK: marks FileWriteEnd and CMSI WrteFileend, then either resets
                // the device or shows message 22, and re-enables polling if the link checks out. A
                // NAK or an empty budget marks FileWriteErr.
                case ComicattionStatus.WriteFileData2:
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comiiCmdType = ComiiCmdType.FileWriteEnd;

                        if (FlagWriteAfterHoming)
                        {
                            set_Reset();
                        }
                        else if (!SendParam1Click)
                        {
                            MessageBox.Show(MESS_Comment[22], "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }


                        CMSI = ComStateInfo.WrteFileend;
                        if (ComimucationCheck())
                        {
                            InfomationF = true;
                        }
                        FileSendDialogNotUse = false;
                        FormOpenWaitClose();
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        FormOpenWaitClose();
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comiiCmdType = ComiiCmdType.FileWriteErr;
                        MessageBox.Show(MESS_Comment[21], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    rcvErrCounta--;
                    if (rcvErrCounta <= 0)
                    {
                        FormOpenWaitClose();
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comRevStatus[0] = ComRevStatus.Non;
                        comiiCmdType = ComiiCmdType.FileWriteErr;
                        MessageBox.Show("A02");
                    }
                    break;
                #endregion

                #endregion ファイル書き込み

                #region ログファイル読み込み

                // Requests the log file; the receive handler collects it.
                case ComicattionStatus.ReadLogData:
                    comRevStatus[0] = ComRevStatus.AtFreadLogData;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.ReadLogDataWait;
                    sRcvBuf = "";
                    RecveOverflowCounta = 50;
                    SendCmd_At(ComString_Tx_ReadLogData);
                    break;
                // RecveOverflowCounta is lowered here and again in the receive handler, so each
                // tick with no data costs two. Slot 0 returns to Non on ACK, NAK, ERR or an empty
                // budget.
                case ComicattionStatus.ReadLogDataWait:
                    RecveOverflowCounta--;
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {

                        comiReafDefoltParam = ComiReafDefoltParam.FALSE;
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        if (ReadParameterOkResposeF)
                        {
                            ReadParameterOkResposeF = false;
                            FormOpenWaitClose();
                            MessageBox.Show(MESS_Comment[28], "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;

                    }
                    else if (comRecvResponse[0] == ComRecvResponse.ERR)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        MessageBox.Show("ERR2020/07/11");
                    }
                    if (RecveOverflowCounta <= 0)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        MessageBox.Show("ERR2020/07/11B");
                    }
                    break;
                #endregion

                #region リセット
                case ComicattionStatus.Res:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.ResWait;
                    SendCmd_At("@@RES\r\n");
                    break;

                // Finishes once the receive state is Non or ACK, restoring the polling switch
                // saved by set_Reset.
                case ComicattionStatus.ResWait:
                    if (comRevStatus[0] <= ComRevStatus.ACK)
                    {
                        InfomationF = InfomationFtmpRes;
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRevStatus[0] = ComRevStatus.Non;
                    }
                    break;
                #endregion

                #region 本ソフトの情報　パラメータ関連

                #region 本ソフトの情報取得
                case ComicattionStatus.ParameterGetStart:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@VER\r\n");
                    break;
                #endregion

                #endregion 本ソフトの情報　パラメータ関連

                #region　カレンダー

                #region カレンダー読み込み

                // Slot 0 returns to Non at once, but the CalenderWait receive state holds the
                // queue until a reply longer than 8 characters arrives in _TimeMB.
                case ComicattionStatus.CalenderRead:
                    comRevStatus[0] = ComRevStatus.CalenderWait;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@calender\r\n");
                    break;

                #endregion

                #region カレンダー設定
                // Sends UpdateTime inside the set command and empties it, so it must be set again
                // before the next set.
                case ComicattionStatus.CalenderSet:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@set_calender" + UpdateTime + "r\r\n");
                    UpdateTime = "";
                    break;
                    #endregion

                #endregion カレンダー

                #region シリアル

                #region シリアル設定
                case ComicattionStatus.SerialSet256:
                    _Serial4 = "";
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@set_serial256," + _SerialOne + "\r\n");
                    break;
                case ComicattionStatus.SerialSet4:
                    _Serial4 = "";
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@set_serial," + _SerialOne + "\r\n");
                    break;
                #endregion

                #region シリアル読み込み
                // Requests the serial table and gives 50 empty polls. The receive side reloads the
                // budget with each chunk and finishes at 256 lines.
                case ComicattionStatus.SerialRead4:
                    _Serial4 = "";
                    comRevStatus[0] = ComRevStatus.SerialWait;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.SerialRead4Wait;
                    sRcvBuf = "";
                    RecveOverflowCounta = 50;
                    SendCmd_At("@@get_serial\r\n");
                    break;
                // RcvWaitCHeck lowers the budget each tick here; when it runs out, message 40
                // appears and the read is dropped.
                case ComicattionStatus.SerialRead4Wait:
                    if (!RcvWaitCHeck())
                    {
                        comRevStatus[0] = ComRevStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comicattionStatus[0] = ComicattionStatus.Non;
                        MessageBox.Show(MESS_Comment[40], "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                    break;
                    #endregion

                #endregion シリアル

                #region テスト

                #region ジャックホーム
                // The motion and control commands below send and move to Wait_AckNck, which only
                // returns slot 0 to Non on the next tick. The ACK receive state still holds the
                // queue until the answer comes.
                case ComicattionStatus.Jog:
                    _TimeOutConter = 0;
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Wait_AckNck;
                    SendCmd_At("@@jog" + JogPitch_axis + "\r\n");
                    break;
                #endregion

                #region JOGホーム２
                case ComicattionStatus.Pitch:
                    _TimeOutConter = 0;
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Wait_AckNck;
                    SendCmd_At(PitchText);
                    break;
                #endregion

                #region　StartERR

                case ComicattionStatus.StartERR:
                    SoreONPoer = "";
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Wait_AckNck;
                    SendCmd_At("@@starterr\r\n");
                    break;


                #endregion

                #region　Insert

                // Sends _InsertString with the lower-case command and empties it. InsertP does the
                // same with the upper-case command used by At_CmdInsertAll.
                case ComicattionStatus.Insert:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.InsertEnd;
                    SendCmd_At("@@set_ins" + _InsertString + "\r\n");
                    _InsertString = "";
                    break;
                case ComicattionStatus.InsertP:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.InsertEnd;
                    SendCmd_At("@@set_INS" + _InsertString + "\r\n");
                    _InsertString = "";
                    break;
                // Waits until the receive side is idle, or until SerialComandTimeOutCounta runs
                // out after about 50 ticks.
                case ComicattionStatus.InsertEnd:
                    if (comRevStatus[0] == ComRevStatus.Non)
                    {
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comicattionStatus[0] = ComicattionStatus.Non;
                    }
                    SerialComandTimeOutCounta--;
                    if (SerialComandTimeOutCounta <= 0)
                    {
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comicattionStatus[0] = ComicattionStatus.Non;
                    }
                    break;

                #endregion

                #region　SolenoidoON

                // Sends @@S with the two-digit value and empties it.
                case ComicattionStatus.SolenoidoON:
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Non;
                    SendCmd_At("@@S" + SoreONPoer + "\r\n");
                    SoreONPoer = "";
                    break;

                #endregion

                #region　Home

                case ComicattionStatus.Home:
                    //ハードウェアスイートで使用
                    _TimeOutConter = 0;
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Wait_AckNck;
                    SendCmd_At("@@home\r\n");
                    break;
                #endregion

                #region　Start

                case ComicattionStatus.Start:
                    _TimeOutConter = 0;
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;

                    comicattionStatus[0] = ComicattionStatus.Wait_AckNck;
                    SendCmd_At("@@start000\r\n");
                    break;

                #endregion
                #region　Pause

                case ComicattionStatus.Pause:
                    _TimeOutConter = 0;
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Wait_AckNck;
                    SendCmd_At("@@pause\r\n");
                    break;
                #endregion
                #region　RPause

                case ComicattionStatus.RPause:
                    _TimeOutConter = 0;
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Wait_AckNck;
                    SendCmd_At("@@rpause\r\n");
                    break;
                #endregion
                #region　Stop
                case ComicattionStatus.Stop:
                    _TimeOutConter = 0;
                    comRevStatus[0] = ComRevStatus.ACK;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comicattionStatus[0] = ComicattionStatus.Wait_AckNck;
                    SendCmd_At("@@stop\r\n");
                    break;
                #endregion

                #endregion テスト


                #region　フォント送信関連

                #region フォント全削除送信

                // Answers with @ACK and waits in the folder-delete receive state. The wait step
                // keeps reloading rcvErrCounta, so only the receive side ends this phase.
                case ComicattionStatus.FontSendTx_DellFont:
                    comicattionStatus[0] = ComicattionStatus.FontSendTx_DellFontWiait;
                    comRevStatus[0] = ComRevStatus.FontFoldaAllDelete;
                    SendCmd_At("@ACK\r\n");
                    rcvErrCounta = 100;
                    break;

                case ComicattionStatus.FontSendTx_DellFontWiait:
                    rcvErrCounta = 100;
                    break;
                #endregion

                #region 送信フォント数やファイル名送信
                // Sends @ACK and lets the file-list receive state carry the upload on. FontSendTx2
                // counts rcvErrCounta down each tick, while each font receive handler reloads it
                // to 100 whenever it runs.
                case ComicattionStatus.FontSendTx1:
                    comicattionStatus[0] = ComicattionStatus.FontSendTx2;
                    comRevStatus[0] = ComRevStatus.FontSendRx_CmdList;
                    SendCmd_At("@ACK\r\n");
                    rcvErrCounta = 100;
                    break;
                // When the budget is gone and the receive side is still busy, the upload is
                // abandoned with message 13 and a NAK response.
                case ComicattionStatus.FontSendTx2:
                    if (rcvErrCounta <= 0)
                    {
                        if (comRevStatus[0] != ComRevStatus.Non)
                        {
                            comRevStatus[0] = ComRevStatus.Non;
                            comRecvResponse[0] = ComRecvResponse.NAK;
                            FormOpenWaitClose();
                            MessageBox.Show(MESS_Comment[13], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        rcvErrCounta--;
                    }
                    break;

                #endregion フォント情報送信

                #region フォント情報読み込み命令

                // A download starts by reading LIST.TXT from the device folder, with 200 ticks
                // allowed.
                case ComicattionStatus.FontReceiveTx1:
                    comicattionStatus[0] = ComicattionStatus.FontReceiveTx2;
                    comRevStatus[0] = ComRevStatus.FontRecvRx_ListTxt;
                    string B = "@f_rfile\"" + FontMbPath + "\\LIST.TXT\"\r\n";
                    sRcvBuf = "";
                    SendCmd_At(B);
                    rcvErrCounta = MessMaxNumber;
                    break;
                case ComicattionStatus.FontReceiveTx2:
                    if (rcvErrCounta <= 0)
                    {
                        if (comRevStatus[0] != ComRevStatus.Non)
                        {
                            comRevStatus[0] = ComRevStatus.Non;
                            comRecvResponse[0] = ComRecvResponse.NAK;
                            FormOpenWaitClose();
                            MessageBox.Show(MESS_Comment[14], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        rcvErrCounta--;
                    }
                    break;

                #endregion フォント情報読み込み命令

                #region スタンプファイル送信
                // Select mode: one write carries @@set_serial, with the slot number and four
                // fields from serialData, followed by the write header for the first file. The
                // command and the first file text are appended to Log\debug.txt under the program
                // folder, which must exist.
                case ComicattionStatus.StampSendTx_AddSerialCountDataSelect:
                    int Bytes4 = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(stampFileData[0]);
                    string SerialData = SelectSerilCountNumber.ToString() + "," +
                        serialData[SelectSerilCountNumber, 0] + "," +
                        serialData[SelectSerilCountNumber, 1] + "," +
                        serialData[SelectSerilCountNumber, 2] + "," +
                        serialData[SelectSerilCountNumber, 3];
                    A = "@@set_serial," + SerialData + "\r\r\n" + "@f_wfile" + Bytes4.ToString("x8") + "\"" + stampFileName[0] + "\"\r\n";
                    SendCmd_At(A);
                    comRevStatus[0] = ComRevStatus.StampSend_Data;
                    comicattionStatus[0] = ComicattionStatus.StampSendTx3;
                    rcvErrCounta = ErrMaxNumber;
                    StreamWriter wd = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\Log\\debug.txt", true, System.Text.Encoding.Default);
                    wd.Write(System.DateTime.Now.ToString() + " =" + A + stampFileData[0]);
                    wd.Close();
                    break;
                // Sample mode: as Select, but the four serial fields come from the current status
                // snapshot.
                case ComicattionStatus.StampSendTx_AddSerialCountDataSample:
                    int Bytes3 = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(stampFileData[0]);

                    string SerialData1 = SelectSerilCountNumber.ToString() + "," +
                        mbInfomation.Serial1 + "," +
                        mbInfomation.Serial2 + "," +
                        mbInfomation.Serial3 + "," +
                        mbInfomation.Serial4;
                    A = "@@set_serial," + SerialData1 + "\r\r\n" + "@f_wfile" + Bytes3.ToString("x8") + "\"" + stampFileName[0] + "\"\r\n";
                    SendCmd_At(A);
                    comRevStatus[0] = ComRevStatus.StampSend_Data;
                    comicattionStatus[0] = ComicattionStatus.StampSendTx3;
                    rcvErrCounta = ErrMaxNumber;
                    StreamWriter wd3 = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\Log\\debug.txt", true, System.Text.Encoding.Default);
                    wd3.Write(System.DateTime.Now.ToString() + " =" + A + stampFileData[0]);
                    wd3.Close();
                    break;
                #region 送信データFile数＝〇　送信データデータ＝‘●レシピ情報‘　送信
                // Plain mode: only the write header for the first file is sent. It goes straight
                // to StampSendTx2 with a budget of 20 ticks, whereas the serial modes pass through
                // StampSendTx3 with 500.
                case ComicattionStatus.StampSendTx1:
                    int Bytes2 = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(stampFileData[0]);
                    A = "@f_wfile" + Bytes2.ToString("x8") + "\"" + stampFileName[0] + "\"\r\n";
                    SendCmd_At(A);
                    comRevStatus[0] = ComRevStatus.StampSend_Data;
                    comicattionStatus[0] = ComicattionStatus.StampSendTx2;
                    rcvErrCounta = 20;
                    StreamWriter wd2 = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\Log\\debug.txt", true, System.Text.Encoding.Default);
                    wd2.Write(System.DateTime.Now.ToString() + " =" + A + stampFileData[0]);
                    wd2.Close();
                    break;
                #endregion

                #region 送信データFile数＝○　送信データデータ＝‘●0’　送信　コマンドフェーズ
                // On the ACK that CheckRevData sets after the last body, moves to StampSendTx2 and
                // allows 20 more ticks. Running out of budget abandons the send with message 21.
                case ComicattionStatus.StampSendTx3:
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {
                        comicattionStatus[0] = ComicattionStatus.StampSendTx2;
                        rcvErrCounta = 20;
                        if (ComimucationCheck())
                        {
                            InfomationF = true;
                        }
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        FormOpenWaitClose();
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        MessageBox.Show(MESS_Comment[21], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    rcvErrCounta--;
                    if (rcvErrCounta <= 0)
                    {
                        FormOpenWaitClose();
                        ComSendMessageOffF = SenfFileComandMessageType.Nomal;
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comRevStatus[0] = ComRevStatus.Non;
                        if (ComimucationCheck())
                        {
                            InfomationF = true;
                        }
                        MessageBox.Show(MESS_Comment[21], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;

                #endregion

                #region　全スタンプ送信における初期ファイル送信　TrigaModeかそうでないかで実行作業分け
                // Final step of a stamp send; ComSendMessageOffF picks what follows. In
                // AllSequence, UpLoadStampFileListAll starts the next slot, which, when a slot
                // remains, sets slot 0 again over the Non set just above.
                case ComicattionStatus.StampSendTx2:
                    if (comRecvResponse[0] == ComRecvResponse.ACK)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        switch (ComSendMessageOffF)
                        {
                            case SenfFileComandMessageType.Nomal:
                                MessageBox.Show(MESS_Comment[22], "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ComSendMessageOffF = SenfFileComandMessageType.Nomal;
                                comicattionStatus[0] = ComicattionStatus.Non;
                                comRecvResponse[0] = ComRecvResponse.Non;
                                break;
                            case SenfFileComandMessageType.TrigaOK:
                                MessageBox.Show(MESS_Comment[35], "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ComSendMessageOffF = SenfFileComandMessageType.Nomal;
                                comicattionStatus[0] = ComicattionStatus.Non;
                                comRecvResponse[0] = ComRecvResponse.Non;
                                break;

                            case SenfFileComandMessageType.AllSequence:
                                UpLoadStampFileListAll();
                                break;
                            case SenfFileComandMessageType.Non: //この箇所が無いと途中でシーケンスが止まる
                                ComSendMessageOffF = SenfFileComandMessageType.Nomal;
                                comicattionStatus[0] = ComicattionStatus.Non;
                                comRecvResponse[0] = ComRecvResponse.Non;
                                break;
                            case SenfFileComandMessageType.TestMode:
                                ComSendMessageOffF = SenfFileComandMessageType.Nomal;
                                comicattionStatus[0] = ComicattionStatus.Non;
                                comRecvResponse[0] = ComRecvResponse.Non;
                                At_test_comand();
                                break;
                        }
                        // Appends the ACK token to the debug log.
                        StreamWriter wd1 = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\Log\\debug.txt", true, System.Text.Encoding.Default);
                        wd1.Write("@ACK\r\n");
                        wd1.Close();

                        if (ComimucationCheck())
                        {
                            InfomationF = true;
                        }
                    }
                    else if (comRecvResponse[0] == ComRecvResponse.NAK)
                    {
                        FormOpenWaitClose();
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        MessageBox.Show(MESS_Comment[21], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Budget empty: message A03 appears, and polling is switched back on without
                    // checking the link.
                    rcvErrCounta--;
                    if (rcvErrCounta <= 0)
                    {
                        FormOpenWaitClose();
                        MessageBox.Show("A03 このメッセージが出たと報告してほしいです");
                        ComSendMessageOffF = SenfFileComandMessageType.Nomal;
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        InfomationF = true;
                    }
                    break;

                #endregion

                #endregion

                #endregion

                #region 何も送らず遷移
                // Passes through to Non on the next tick; the reply is handled by the receive
                // state set when the command was sent.
                case ComicattionStatus.Wait_AckNck:
                    comicattionStatus[0] = ComicattionStatus.Non;
                    break;
                    #endregion
            }
            return end;
        }

        /// <summary>受信がエラーになったるとき　
        /// true  カウンタクリア可能
        /// false カウンタクリア不可
        /// </summary>
        /// <returns></returns>
        private bool checkTimeOutCounta()
        {
            // Counts down one per call. After a reload to 50 it returns true 50 times, then false
            // on the 51st call, which also resets slot 0 and reloads the counter.
            if (ComTimeoutCounta <= 0)
            {
                ComTimeoutCounta = ComTimeOutNum;
                comicattionStatus[0] = ComicattionStatus.Non;
                comRecvResponse[0] = ComRecvResponse.Non;
                return false;
            }
            else
            {
                ComTimeoutCounta--;
                return true;
            }
        }

        /// <summary>タイムアウトカウンタの初期化
        /// </summary>
        private void TimOutCountaClr()
        {
            // Called when the awaited answer arrives, so the next wait starts with a full 50.
            ComTimeoutCounta = ComTimeOutNum;
        }

        /// <summary>
        ///　受信待機カウンター
        ///      受信タイムアウト
        //　　false　カウンターから受信データ受信がタイムアウトでアウトです
        //　　true アウトではない
        /// </summary>
        private bool RcvWaitCHeck()
        {
            // Lowers the counter before testing, so after a reload of 50 it returns true 49 times
            // and false on the 50th call without new data.
            RecveOverflowCounta--;
            if (RecveOverflowCounta <= 0)
            {
                return false;
            }
            return true;
        }

        //スタンプ送信で始動する場合、既に実行済みかのフラグ>周期処理中の送信呼び出しを防止
        public void SendStampFileStart(string[] FileName, string[] FileData, int SerialCountaeNo, SendModeSerialData AddCountaData)
        {
            // Keeps references to the caller's arrays. Nothing is sent here; the send starts when
            // CheckComiStatus next runs slot 0.
            stampFileName = FileName;
            stampFileData = FileData;
            StampFileStep = 0;
            if (!StampFileAllReadWriteF)
            {
                FormOpenWaitShow(MESS_Comment[123], false);
            }

            // An empty name list ends at once and closes the wait window.
            if (stampFileName.Length == 0) //文章指定
            {
                FormOpenWaitClose();
                return;
            }

            AckWaitCouta = false;
            // Blocks the calling thread until both receive slots are idle, so the stamp send does
            // not mix with a status reply.
            InfomationF_False();

            // Writes slot 0 directly, replacing any running step; the serial modes also store the
            // slot number for the serial command.
            switch (AddCountaData)
            {
                #region スタンプファイル送信にシーケンスデータを追加するには例外と送信の究極なる　シリアルからのデータ送信　2role
                case SendModeSerialData.Sample:
                    {
                        SelectSerilCountNumber = SerialCountaeNo;
                        comicattionStatus[0] = ComicattionStatus.StampSendTx_AddSerialCountDataSample;
                        break;
                    }
                #endregion
                #region スタンプファイル送信にシーケンスデータを追加するには例外と送信の利用　指定データ使用　3role
                case SendModeSerialData.Select:
                    {
                        SelectSerilCountNumber = SerialCountaeNo;
                        comicattionStatus[0] = ComicattionStatus.StampSendTx_AddSerialCountDataSelect;
                        break;
                    }
                #endregion
                #region スタンプファイル送信において送信ファイルを書き込む処理　1role
                case SendModeSerialData.None:
                default:
                    comicattionStatus[0] = ComicattionStatus.StampSendTx1;
                    break;
                #endregion
            }
        }
        /// <summary>
        /// Expects at least 256 CRLF-separated lines with five or more comma fields each. Row i
        /// takes fields 1 to 4 of line i, and field 0 is not read. Fewer lines or fields throw
        /// IndexOutOfRangeException.
        /// </summary>
        public void Update_serialDialogView(string data)
        {
            string[] full = data.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            for (int i = 0; i < MB3StampFileListMax; i++)
            {
                string[] oneRecord = full[i].Split(',');
                serialData[i, 0] = oneRecord[1];
                serialData[i, 1] = oneRecord[2];
                serialData[i, 2] = oneRecord[3];
                serialData[i, 3] = oneRecord[4];
            }
        }

        /// <summary>
        /// Rebuilds one slot entry: column 0 gets the title from the first line of the first data
        /// text, and column 1 gets the names and data joined with ETX.
        /// </summary>
        public void Make_MB3StampFileList_data(string[] FileName, string[] FileData, int FileNo)
        {
            string title = FileData[0];
            string[] lines = title.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            title = lines[0];
            // This check comes after FileData[0] is read, so FileData needs at least one element
            // even when FileNo is negative.
            if (FileNo < 0)
                return;
            // Without ETX the first two characters are dropped: a 7-character line keeps its last
            // 5, and 2 characters or fewer give an empty title. With ETX at index i, the title
            // starts 3 characters later, and a line no longer than i + 3 leaves the old title.
            int i = title.IndexOf(ETX);
            if (i == -1)
            {
                if (title.Length <= 2)
                {
                    MB3StampFileList[FileNo, 0] = "";
                }
                else
                {
                    MB3StampFileList[FileNo, 0] = title.Substring(2);
                }
            }
            else
            {
                if (title.Length > (i + 3))
                    MB3StampFileList[FileNo, 0] = title.Substring(i + 3);
            }
            string FileData2 = "";
            // Each non-empty data text adds name, ETX, data, ETX; pairs with empty data are left
            // out. UpLoadStampFileList splits this format back into pairs.
            for (int i2 = 0; i2 < FileName.Length; i2++)
            {
                if (FileData[i2] != "")
                {
                    FileData2 = FileData2 + FileName[i2] + ETX + FileData[i2] + ETX;
                }
            }
            MB3StampFileList[FileNo, 1] = FileData2;
        }
        #region スタンプファイル送信　同期用

        /// <summary>
        /// 本体情報受信を無効にして終了待ち
        /// </summary>
        public void InfomationF_False()
        {
            // One counter serves both waits, so there are at most about 20 checks of 50 ms in
            // total, roughly one second, before the code gives up and clears the stuck slot.
            int waitCounta = 0;
            InfomationF = false;
            #region 本体とのデータ送り取りが完全に停止することを待ちます。
            while (true)
            {
                // First waits for the queued receive state and response to clear, then for slot 0.
                if (comRevStatus[1] == ComRevStatus.Non && comRecvResponse[1] == ComRecvResponse.Non)
                {
                    break;
                }
                else
                {
                    waitCounta++;
                    if (waitCounta >= 20)
                    {
                        comRecvResponse[1] = ComRecvResponse.Non;
                        comicattionStatus[1] = ComicattionStatus.Non;
                        sTestYooko += "f";
                        break;
                    }
                }
                Thread.Sleep(50);
            }
            comRevStatus[1] = ComRevStatus.Non;
            //まず完全に通信が途切れることを確認
            while (true)
            {
                if (comRevStatus[0] == ComRevStatus.Non && comRecvResponse[0] == ComRecvResponse.Non)
                {
                    break;
                }
                else
                {
                    waitCounta++;
                    if (waitCounta >= 20)
                    {
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comicattionStatus[0] = ComicattionStatus.Non;
                        sTestYooko += "f";
                        break;
                    }
                }
                Thread.Sleep(50);
            }
            comRevStatus[0] = ComRevStatus.Non;
            #endregion
        }
        #endregion

        /// <summary>
        /// レシーブデータがあるかどうか毎かいすチェックします　
        /// </summary>
        public bool CheckRevData()
        {
            string[] sTxtSplit;
            string sRcvBuff_t = "";
            string sRcvBuff_t2 = "";
            string OOO;
            bool Res = false;
            // The transport setting picks where the text comes from: LAN and WIFI decode bytes
            // moved from TcpC, and anything else reads RcevUSB.
            string CommunicationMode = Properties.Settings.Default.SelectSrialport;
            switch (CommunicationMode)
            {
                case "LAN":
                case "WIFI":
                    // Moves new network bytes into RevUByte, then decodes them as shift_jis.
                    ConvRecvLanToThis();
                    try
                    {

                        sRcvBuff_t = System.Text.Encoding.GetEncoding("shift_jis").GetString(RevUByte);

                        // During a log read the raw bytes are also gathered, so the whole log can
                        // be decoded in one piece.
                        if (comRevStatus[0] == ComRevStatus.AtFreadLogData)
                        {
                            LanByteBuf = System.Linq.Enumerable.Concat(LanByteBuf, RevUByte).ToArray();
                            sRcvBuff_t2 = System.Text.Encoding.GetEncoding("shift_jis").GetString(LanByteBuf);
                        }
                        else
                        {
                            LanByteBuf = new byte[0];
                        }

                        RevUByte = new byte[0];
                        RcevUSB = "";
                        // The bytes are consumed: both read and write counts return to 0, so the
                        // next arrival is copied afresh.
                        RecvLength_r = TcpC.RecvLength_w = 0;
                    }
                    catch
                    {
                        sRcvBuff_t = "";
                    }
                    break;
                default:
                    //USBを受信中は処理を終了
                    if (RcVUSB_F) return false;

                    // Takes the pending USB text and empties it; RcvUSB_ReadEndF tells the
                    // receiver that it was consumed.
                    sRcvBuff_t = RcevUSB;
                    RcvUSB_ReadEndF = true;
                    if (TestYoko)
                    {
                        sTestYooko += RcevUSB;
                    }
                    RcevUSB = "";
                    if (sRcvBuff_t != "")
                    {
                        OOOOOOO = sRcvBuff_t;
                    }
                    break;
            }

            // Dispatch on what slot 0 is waiting for. Returns true when a file read completes, or
            // when a status reply shows changed serial or insert fields.
            switch (comRevStatus[0])
            {
                // Nothing is awaited, so received USB text is discarded.
                case ComRevStatus.Non:
                    RcevUSB = "";
                    break;
                // Gathers chunks until @ACK or @NAK appears.
                case ComRevStatus.ACK:
                    sRcvBuf = sRcvBuf + sRcvBuff_t;
                    waitAckNak(ref sRcvBuf);
                    break;
                case ComRevStatus.InfomationWait:
                    Res = voidrcevInfomation(sRcvBuff_t);
                    TestYoko = false;
                    break;
                case ComRevStatus.IoMonitaWait:
                    rcevIoMonita(sRcvBuff_t);
                    break;
                case ComRevStatus.AtVersionRead:
                    try
                    {
                        // Chunks of 20 characters or fewer are ignored, so the version request
                        // waits for a longer one.
                        if (20 < sRcvBuff_t.Length)
                        {
                            DALDARIX_Version_Text = sRcvBuff_t;
                            // Waits up to TcpTimeOut for the client to finish receiving, then
                            // discards any bytes still pending so they are not read as the next
                            // reply. TcpC is used here even over USB.
                            swTcp.Reset();
                            swTcp.Start();
                            while (TcpC.RcvLanF)
                            {
                                if (swTcp.ElapsedMilliseconds > TcpTimeOut)
                                {
                                    break;
                                }
                            }
                            TcpC.RcvLanClearF = true;
                            TcpC.RevUByte = new byte[0];
                            TcpC.RcvLanClearF = false;
                            RevUByte = new byte[0];

                            comRevStatus[0] = ComRevStatus.Non;//20200513
                            comRecvResponse[0] = ComRecvResponse.ACK;
                        }
                    }

                    catch
                    {
                        comRevStatus[0] = ComRevStatus.Non;//20200513
                        comRecvResponse[0] = ComRecvResponse.ERR;
                        daldarix_Err = DALDARIX_ERR.FileReadErr_Version;
                    }
                    break;

                case ComRevStatus.AtFreadHardParameter1:
                    try
                    {
                        sRcvBuf = sRcvBuf + sRcvBuff_t;
                        // A leading @NAK with its line break, six characters in all, is dropped
                        // before the file text is parsed.
                        if (sRcvBuf.IndexOf(ComString_NAK) == 0)
                        {
                            sRcvBuf = sRcvBuf.Remove(0, ComString_NAK.Length + 2);
                        }
                        try
                        {
                            sTxtSplit = sRcvBuf.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        }
                        catch
                        {
                            return false;
                        }
                        // Parsing starts once the buffer has more than four lines. The first line
                        // is the size in hex, and the first 10 characters are skipped as header;
                        // e.g. header 00000064 means 100, and 50 characters after it give Parsent
                        // 50.
                        if (4 < sTxtSplit.Length)
                        {
                            RecvFileSize = long.Parse(sTxtSplit[0], AllowHexSpecifier);
                            string Q = sRcvBuf.Substring(10);
                            try
                            {
                                Parsent = (int)(Q.Length * 100 / RecvFileSize);
                            }
                            catch
                            {
                                Parsent = 0;
                            }
                            // 全て受信していたら
                            if (Q.Length >= RecvFileSize)
                            {
                                // Reached once at least as many characters as the header size have
                                // arrived. The file is then saved to settings, pending network
                                // bytes are discarded, and ReadIdData parses the saved copy.
                                DALDARIX_HardWareParameter_Text = sRcvBuf;

                                Settings.Default.DALDARIX_HardWareParameter = DALDARIX_HardWareParameter_Text;
                                Settings.Default.Save();

                                sRcvBuf = "";
                                swTcp.Reset();
                                swTcp.Start();
                                while (TcpC.RcvLanF)
                                {

                                    if (swTcp.ElapsedMilliseconds > TcpTimeOut)
                                    {
                                        break;
                                    }
                                }
                                TcpC.RcvLanClearF = true;
                                TcpC.RevUByte = new byte[0];
                                TcpC.RcvLanClearF = false;
                                RevUByte = new byte[0];
                                comRevStatus[0] = ComRevStatus.Non;//20200513
                                comRecvResponse[0] = ComRecvResponse.ACK;
                                FormOpenWaitClose();
                                ReadIdData();
                            }
                        }
                    }
                    catch
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;//20200513
                        comRevStatus[0] = ComRevStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.ERR;
                        daldarix_Err = DALDARIX_ERR.FileReadErr_HardWareParameter;
                    }
                    // After 50 empty polls, message Err_005 appears and the read ends with ERR;
                    // each chunk that brings data reloads the budget to 50.
                    if (RecveOverflowCounta <= 0)
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;//20200513
                        comRevStatus[0] = ComRevStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.ERR;
                        MessageBox.Show(Properties.Resources.Err_005, "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    if (sRcvBuff_t == "")
                    {
                        RecveOverflowCounta--;
                    }
                    else
                    {
                        RecveOverflowCounta = 50;
                    }
                    break;

                case ComRevStatus.AtFreadParameter1:
                    try
                    {
                        sRcvBuf = sRcvBuf + sRcvBuff_t;
                        try
                        {
                            sTxtSplit = sRcvBuf.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        }
                        catch
                        {
                            return false;
                        }
                        // Same parsing as the hardware file, but it starts only with more than 10
                        // lines. On completion both parameter text fields are set and comiiCmdType
                        // becomes ParameterFileEnd.
                        if (10 < sTxtSplit.Length)
                        {
                            RecvFileSize = long.Parse(sTxtSplit[0], AllowHexSpecifier);
                            string Q = sRcvBuf.Substring(10);
                            try
                            {
                                Parsent = (int)(Q.Length * 100 / RecvFileSize);
                            }
                            catch
                            {
                                Parsent = 0;
                            }
                            // 全て受信していたら
                            if (Q.Length >= RecvFileSize)
                            {
                                DALDARIX_parameter_Text = sRcvBuf;
                                DALDARIX_parameter_Text_Received = sRcvBuf;

                                sRcvBuf = "";
                                swTcp.Reset();
                                swTcp.Start();
                                while (TcpC.RcvLanF)
                                {

                                    if (swTcp.ElapsedMilliseconds > TcpTimeOut)
                                    {
                                        break;
                                    }
                                }
                                TcpC.RcvLanClearF = true;
                                TcpC.RevUByte = new byte[0];
                                TcpC.RcvLanClearF = false;
                                RevUByte = new byte[0];
                                comiiCmdType = ComiiCmdType.ParameterFileEnd;
                                comRevStatus[0] = ComRevStatus.Non;//20200513
                                comRecvResponse[0] = ComRecvResponse.ACK;
                                CominicationStaate = "";
                                FormOpenWaitClose();

                            }
                        }
                        // After 50 empty polls the read ends with ERR, which ReadParameterWait
                        // reports.
                        if (RecveOverflowCounta <= 0)
                        {
                            comRevStatus[0] = ComRevStatus.Non;//20200513
                            comRecvResponse[0] = ComRecvResponse.ERR;
                            comicattionStatus[0] = ComicattionStatus.Non;
                        }
                        if (sRcvBuff_t == "")
                        {
                            RecveOverflowCounta--;
                        }
                        else
                        {
                            RecveOverflowCounta = 50;
                        }
                    }
                    catch
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;//20200513
                        comRevStatus[0] = ComRevStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.ERR;
                        daldarix_Err = DALDARIX_ERR.FileReadErr_parameter;
                    }
                    break;

                case ComRevStatus.AtFileRead1:
                    //更新速度の都合上文字列で解析
                    sRcvBuf = sRcvBuf + sRcvBuff_t;
                    // More than 10 characters means a size header may be in. The size is the hex
                    // text before the first carriage return, and the text after the first 10
                    // characters is measured in Shift_JIS bytes.
                    if (10 < sRcvBuf.Length)
                    {
                        try
                        {
                            int FileSize = int.Parse(sRcvBuf.Split('\r')[0], System.Globalization.NumberStyles.HexNumber);

                            string ReadFileLines = sRcvBuf.Substring(10);
                            //UTF8形式の場合は WIFI等で8バイトになるがこれを防止処理
                            int BytesFileSize = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(ReadFileLines);


                            // Only an exact byte match below completes; e.g. header 0000000C needs
                            // exactly 12 bytes. Until then, chunks keep piling up.
                            try
                            {
                                Parsent = (BytesFileSize * 100 / FileSize);
                            }
                            catch
                            {
                                Parsent = 0;
                            }
                            //ぴったり一致したら_readFileDataに文字列を送る
                            if (FileSize == BytesFileSize)
                            {
                                _readFileData = ReadFileLines;
                                comRevStatus[0] = ComRevStatus.Non;
                                comRecvResponse[0] = ComRecvResponse.ACK;
                                sRcvBuf = "";
                                Res = true;
                            }
                        }
                        catch (Exception t)
                        {
                            // A header that does not parse ends the read with NAK and shows the
                            // exception text.
                            sRcvBuf = "";
                            comicattionStatus[0] = ComicattionStatus.Non;
                            comRevStatus[0] = ComRevStatus.Non;
                            comRecvResponse[0] = ComRecvResponse.NAK;
                            MessageBox.Show(t.ToString());
                        }
                    }
                    else if (4 < sRcvBuf.Length)
                    {
                        // With 5 to 10 characters, a refusal is recognised by @NAK anywhere in the
                        // buffer.
                        if (sRcvBuf.IndexOf(ComString_NAK) != -1)
                        {
                            comRevStatus[0] = ComRevStatus.Non;
                            comRecvResponse[0] = ComRecvResponse.NAK;
                            sRcvBuf = "";

                        }
                    }
                    // After 50 empty polls the read is abandoned with ERR and a message.
                    if (RecveOverflowCounta <= 0)
                    {
                        FormOpenWaitClose();
                        comRevStatus[0] = ComRevStatus.Non;
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.ERR;
                        MessageBox.Show("受信データがおかしいB");

                    }
                    if (sRcvBuff_t == "")
                    {
                        RecveOverflowCounta--;
                    }
                    else
                    {
                        RecveOverflowCounta = 50;
                    }
                    break;

                case ComRevStatus.AtFileWrite1:
                    //更新速度の都合上文字列で解析
                    sRcvBuf = sRcvBuf + sRcvBuff_t;
                    // Gathers the write replies until @ACK or @NAK.
                    waitAckNak(ref sRcvBuf);
                    break;

                case ComRevStatus.CalenderWait:
                    // Replies of 8 characters or fewer are ignored; a longer one is stored in
                    // _TimeMB and frees the queue.
                    if (8 < sRcvBuff_t.Length)
                    {
                        comRevStatus[0] = ComRevStatus.Non;
                        _TimeMB = sRcvBuff_t;
                    }
                    break;
                case ComRevStatus.SerialWait:
                    sRcvBuf = sRcvBuf + sRcvBuff_t;
                    sTxtSplit = sRcvBuf.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    if (sRcvBuff_t != "")
                    {
                        RecveOverflowCounta = 50;
                    }
                    // Finishes once the buffer splits into 256 or more pieces, i.e. after 255 line
                    // breaks; the whole text goes to _Serial4.
                    if (256 <= sTxtSplit.Length)
                    {
                        comRevStatus[0] = ComRevStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.Non;
                        comicattionStatus[0] = ComicattionStatus.Non;

                        _Serial4 = sRcvBuf;
                        sRcvBuf = "";
                        comStampReedType = ComStampReedType.SerialCountDataReadEnd;

                    }
                    break;

                case ComRevStatus.FontFoldaAllDelete:
                    // An @ACK reply triggers deletion of the device font folder while files are
                    // listed; an empty list ends the upload instead. Any other non-empty reply
                    // aborts with message 13.
                    if (sRcvBuff_t.Contains(ComString_ACK))
                    {
                        if (CmSend_FontSend_State < FontExistNameList.Length)//start
                        {
                            string S = "@f_alldelFile\"" + FontMbPath + "\"\r\n";
                            SendCmd_At(S);
                            AAAAAAAAA = S;
                            comicattionStatus[0] = ComicattionStatus.FontSendTx2;
                            comRevStatus[0] = ComRevStatus.FontSendRx_CmdList;
                        }
                        else
                        {
                            comicattionStatus[0] = ComicattionStatus.Non;
                            comRevStatus[0] = ComRevStatus.Non;
                            FormOpenWaitClose();
                            comiiCmdType = ComiiCmdType.FontFileSendEnd;
                        }
                    }
                    else if (sRcvBuff_t != "")
                    {
                        FormOpenWaitClose();
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRevStatus[0] = ComRevStatus.Non;
                        comiiCmdType = ComiiCmdType.FontFileSendEnd;
                        MessageBox.Show(MESS_Comment[13], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    rcvErrCounta = 1000;
                    break;
                case ComRevStatus.FontFoldaAllDeleteWait:
                    if (sRcvBuff_t.Contains(ComString_ACK))
                    {

                    }
                    break;

                case ComRevStatus.FontSendRx_CmdList:
                    // On @ACK, announces LIST.txt. Its content is a comma before every name, then
                    // a final comma and CRLF, so names A.txt and B.txt give ,A.txt,B.txt, followed
                    // by CRLF. The header carries its UTF-8 byte count.
                    if (sRcvBuff_t.Contains(ComString_ACK))
                    {
                        if (CmSend_FontSend_State < FontExistNameList.Length)
                        {
                            string A = "";
                            for (int i = 0; i < FontMbDideNameList.Length; i++)
                            {
                                A += ("," + FontMbDideNameList[i]);
                            }
                            A += ",\r\n";
                            int Bytes = System.Text.Encoding.GetEncoding("utf-8").GetByteCount(A);
                            string S = "@f_wfile" + Bytes.ToString("x8") + "\"" + FontMbPath + "\\LIST.txt\"\r\n";
                            SendCmd_At(S);
                            AAAAAAAAA = S;
                            comRevStatus[0] = ComRevStatus.FontSendRx_ListTxt;
                        }
                        else
                        {
                            comicattionStatus[0] = ComicattionStatus.Non;
                            comRevStatus[0] = ComRevStatus.Non;
                            FormOpenWaitClose();
                            comiiCmdType = ComiiCmdType.FontFileSendEnd;
                        }
                    }
                    else if (sRcvBuff_t != "")
                    {
                        FormOpenWaitClose();
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRevStatus[0] = ComRevStatus.Non;
                        comiiCmdType = ComiiCmdType.FontFileSendEnd;
                        MessageBox.Show(MESS_Comment[13], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    rcvErrCounta = 100;
                    break;

                case ComRevStatus.FontSendRx_ListTxt:
                    // On @ACK, sends the list body announced above, rebuilt the same way so the
                    // byte count matches.
                    if (sRcvBuff_t.Contains(ComString_ACK))
                    {
                        string A = "";
                        for (int i = 0; i < FontMbDideNameList.Length; i++)
                        {
                            A += ("," + FontMbDideNameList[i]);
                        }
                        A += ",\r\n";

                        SendCmd_At(A);
                        comRevStatus[0] = ComRevStatus.FontSendRx_cmd;
                    }
                    else if (sRcvBuff_t != "")
                    {
                        FormOpenWaitClose();
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRevStatus[0] = ComRevStatus.Non;
                        MessageBox.Show(MESS_Comment[13], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    rcvErrCounta = 100;
                    break;
                case ComRevStatus.FontSendRx_cmd:
                    if (sRcvBuff_t.Contains(ComString_ACK))
                    {
                        // While files remain, reads the next file with the system default encoding
                        // and announces it with its UTF-8 byte count and device name.
                        if (CmSend_FontSend_State < FontExistNameList.Length)
                        {
                            StreamReader SR = new StreamReader(FontExistNameList[CmSend_FontSend_State], Encoding.Default);
                            string A = SR.ReadToEnd();
                            SR.Close();
                            int Bytes = System.Text.Encoding.GetEncoding("utf-8").GetByteCount(A);
                            string S = "@f_wfile" + Bytes.ToString("x8") + "\"" + FontMbPath + "\\" + FontMbDideNameList[CmSend_FontSend_State] + "\"\r\n";
                            SendCmd_At(S);
                            AAAAAAAAA = S;
                            comRevStatus[0] = ComRevStatus.FontSendRx_txt;
                        }
                        else if (FontSendStep <= -1)
                        {
                            // No files left and no fonts left: the upload ends, and the parameter
                            // text is written back to the device with a reset afterwards. Message
                            // 15 is shown from a separate thread so this handler is not blocked by
                            // the modal box.
                            comicattionStatus[0] = ComicattionStatus.Non;
                            comRevStatus[0] = ComRevStatus.Non;
                            FormOpenWaitClose();
                            comiiCmdType = ComiiCmdType.FontFileSendEnd;

                            fileWriteAfterReset(ComString_Tx_ParamFileFolder, DALDARIX_parameter_Text.Substring(10));
                            try
                            {
                                FormOpenWaitShow(MESS_Comment[118], false);
                            }
                            catch
                            {
                                //NOP
                            }
                            new Thread(() =>
                             {
                                 MessageBox.Show(MESS_Comment[15], "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                             }).Start();
                        }
                        else
                        {
                            // The files of this font are done but fonts remain: the next font in
                            // the plan starts, and FontSendStep steps down.
                            start_SendFont(FontSendListPC[FontSendStep], FontSendIndex[FontSendStep], FontSendListMB[FontSendStep]);
                            FontSendStep--;
                        }
                    }
                    else if (sRcvBuff_t != "")
                    {
                        FormOpenWaitClose();
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRevStatus[0] = ComRevStatus.Non;
                        comiiCmdType = ComiiCmdType.FontFileSendEnd;
                        MessageBox.Show(MESS_Comment[13], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    rcvErrCounta = 100;
                    break;
                case ComRevStatus.FontSendRx_txt:
                    // On @ACK, sends the file body and moves on to the next file.
                    if (sRcvBuff_t.Contains(ComString_ACK))
                    {
                        StreamReader SR = new StreamReader(FontExistNameList[CmSend_FontSend_State], Encoding.Default);
                        string A = SR.ReadToEnd();
                        SendCmd_At(A);
                        SR.Close();
                        comRevStatus[0] = ComRevStatus.FontSendRx_cmd;
                        CmSend_FontSend_State++;
                    }
                    else if (sRcvBuff_t != "")
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRevStatus[0] = ComRevStatus.Non;
                        MessageBox.Show(MESS_Comment[13], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    rcvErrCounta = 100;
                    break;

                case ComRevStatus.FontRecvRx_ListTxt:
                    sRcvBuf += sRcvBuff_t;
                    // The list reply is parsed once it holds more than 10 characters. The first
                    // comma field is the hex size, which HexNumber parsing accepts even with a
                    // trailing line break. The names are the fields between the first and last
                    // comma: header, then ,A,B, and CRLF give A and B.
                    if (10 < sRcvBuf.Length)
                    {
                        try
                        {
                            string[] Array = sRcvBuf.Split(',');
                            int FileSize = int.Parse(Array[0], System.Globalization.NumberStyles.HexNumber);
                            int recvSize = sRcvBuf.Substring(10).Length;
                            // The size is compared with the character count after the 10 header
                            // characters; an incomplete list just waits for more.
                            if (FileSize == recvSize)
                            {
                                FontMbDideNameList = new string[Array.Length - 2];
                                for (int i = 1; i < Array.Length - 1; i++)
                                {
                                    FontMbDideNameList[i - 1] = Array[i];
                                }
                                CmSend_FontSend_State = 0;
                                comRevStatus[0] = ComRevStatus.FontRecvRx_cmd;
                                sRcvBuf = "";
                            }
                        }
                        catch (Exception t)
                        {
                            FormOpenWaitClose();
                            comRevStatus[0] = ComRevStatus.Non;
                            comRecvResponse[0] = ComRecvResponse.NAK;
                            MessageBox.Show(t.ToString());
                        }
                    }
                    rcvErrCounta = 100;
                    break;
                case ComRevStatus.FontRecvRx_cmd:
                    // Requests each listed file in turn; after the last one, the download ends
                    // with message 16.
                    if (CmSend_FontSend_State < FontMbDideNameList.Length)
                    {
                        string A = "@f_rfile\"" + FontMbPath + "\\" + FontMbDideNameList[CmSend_FontSend_State] + "\"\r\n";
                        comRevStatus[0] = ComRevStatus.FontRecvRx_txt;
                        SendCmd_At(A);
                        rcvErrCounta = MessMaxNumber;
                    }
                    else
                    {
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRevStatus[0] = ComRevStatus.Non;
                        FormOpenWaitClose();
                        MessageBox.Show(MESS_Comment[16], "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case ComRevStatus.FontRecvRx_txt:
                    sRcvBuf += sRcvBuff_t;
                    // A file completes when its UTF-8 byte count equals the header size. It is
                    // written under FontPcPath through GetPathInFolder, which throws for a name
                    // that would land outside that folder.
                    if (10 < sRcvBuf.Length)
                    {
                        try
                        {
                            string[] Array = sRcvBuf.Split('\r');
                            int FileSize = 0;
                            try
                            {
                                FileSize = int.Parse(Array[0], System.Globalization.NumberStyles.HexNumber);
                            }
                            catch
                            {
                                MessageBox.Show("");
                            }
                            string Text = sRcvBuf.Substring(10);
                            int BytesFileSize = System.Text.Encoding.GetEncoding("utf-8").GetByteCount(Text);
                            if (FileSize == BytesFileSize)
                            {
                                _readFileData = Text;
                                StreamWriter SW = new StreamWriter(GetPathInFolder(FontPcPath, FontMbDideNameList[CmSend_FontSend_State]), false, Encoding.Default);
                                SW.Write(Text);
                                SW.Close();
                                comRevStatus[0] = ComRevStatus.FontRecvRx_cmd;
                                CmSend_FontSend_State++;
                                sRcvBuf = "";
                            }
                            else if (rcvErrCounta <= 0)
                            {
                                // No match and an empty budget: the download stops with NAK.
                                _readFileData = "";
                                FormOpenWaitClose();
                                comRevStatus[0] = ComRevStatus.Non;
                                comRecvResponse[0] = ComRecvResponse.NAK;
                                MessageBox.Show("受信データがおかしいA");
                            }
                        }
                        catch (Exception s)
                        {
                            FormOpenWaitClose();
                            MessageBox.Show(s.ToString());
                            comRevStatus[0] = ComRevStatus.Non;
                            comRecvResponse[0] = ComRecvResponse.NAK;
                        }
                    }
                    // Empty polls lower the budget, floored at 0, and any data reloads it to 100.
                    if (sRcvBuff_t == "")
                    {
                        rcvErrCounta--;
                        if (rcvErrCounta < 0)
                            rcvErrCounta = 0;
                    }
                    else
                    {
                        rcvErrCounta = 100;
                    }
                    break;

                case ComRevStatus.AtFreadLogData:
                    // Counted down on every call here as well as in the send step. An empty chunk
                    // returns at once; once the budget has gone below zero, the log read ends with
                    // NAK and an empty log.
                    RecveOverflowCounta--;
                    int kakunin = sRcvBuf.Length;
                    if (sRcvBuff_t.Length == 0)
                    {
                        if (RecveOverflowCounta < 0)
                        {
                            sRcvBuf += sRcvBuff_t;
                            kakunin = sRcvBuf.Length;
                            DALDARIX_LogData = "";
                            FormOpenWaitClose();
                            comRevStatus[0] = ComRevStatus.Non;
                            comRecvResponse[0] = ComRecvResponse.NAK;
                        }
                        return Res;
                    }
                    try
                    {

                        // Data arrived, so the budget is reloaded to 200. Over the network the
                        // whole decoded byte buffer replaces the text; over USB the chunk is
                        // appended.
                        RecveOverflowCounta = MessMaxNumber;
                        CommunicationMode = Settings.Default.SelectSrialport;
                        switch (CommunicationMode)
                        {
                            case "LAN":
                            case "WIFI":
                                sRcvBuf = sRcvBuff_t2;
                                break;
                            default:
                                sRcvBuf += sRcvBuff_t;
                                break;
                        }


                        string[] Array = sRcvBuf.Split('\r');
                        int FileSize = int.Parse(Array[0], System.Globalization.NumberStyles.HexNumber);
                        string Text = sRcvBuf.Substring(10);
                        int BytesFileSize = System.Text.Encoding.GetEncoding("shift_jis").GetByteCount(Text);


                        RecvFileSize = long.Parse(Array[0], AllowHexSpecifier);
                        try
                        {
                            Parsent = (int)(Text.Length * 100 / RecvFileSize);
                        }
                        catch
                        {
                            Parsent = 0;
                        }
                        // Complete when the Shift_JIS byte count after the 10 header characters
                        // equals the header size.
                        if (FileSize == BytesFileSize)
                        {
                            DALDARIX_LogData = sRcvBuf;
                            comRevStatus[0] = ComRevStatus.Non;
                            comRecvResponse[0] = ComRecvResponse.ACK;
                            sRcvBuf = "";
                        }
                    }
                    catch
                    {

                        DALDARIX_LogData = "";
                        FormOpenWaitClose();
                        comRevStatus[0] = ComRevStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.NAK;
                    }
                    break;

                case ComRevStatus.StampSend_Data:
                    // Each @ACK sends the next body and picks what follows. For a single file, or
                    // after the last body, the final ACK is awaited; otherwise the next header is
                    // due. With three files: body 0, header 1, body 1, header 2, body 2, then the
                    // final ACK.
                    if (sRcvBuff_t.Contains(ComString_ACK))
                    {
                        string StampFileData = stampFileData[StampFileStep];
                        StampFileStep++;
                        if (1 >= stampFileData.Length)
                        {
                            if (!StampFileAllReadWriteF) FormOpenWaitClose();
                            comRevStatus[0] = ComRevStatus.StampSend_ACK;
                        }
                        else if (stampFileName.Length <= StampFileStep)
                        {
                            if (!StampFileAllReadWriteF) FormOpenWaitClose();
                            comRevStatus[0] = ComRevStatus.StampSend_ACK;
                        }
                        else
                        {
                            comRevStatus[0] = ComRevStatus.StampSend_objCmd;
                        }
                        SendCmd_At(StampFileData);
                    }
                    else if (sRcvBuff_t.Contains(ComString_NAK))
                    {
                        FormOpenWaitClose();
                        comicattionStatus[0] = ComicattionStatus.Non;
                        comRevStatus[0] = ComRevStatus.Non;
                        MessageBox.Show(MESS_Comment[21], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (sRcvBuff_t != "")
                    {
                        // The first reply with neither token is let through; the second aborts the
                        // send.
                        if (AckWaitCouta)
                        {
                            FormOpenWaitClose();
                            comicattionStatus[0] = ComicattionStatus.Non;
                            comRevStatus[0] = ComRevStatus.Non;
                            MessageBox.Show(MESS_Comment[21], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            AckWaitCouta = true;
                        }
                    }
                    // Any reply reloads the 100-tick budget.
                    if (sRcvBuff_t != "")
                    {
                        rcvErrCounta = 100;
                    }
                    break;
                case ComRevStatus.StampSend_ACK:
                    // The device's answer to the last body becomes the response that StampSendTx2
                    // or StampSendTx3 acts on.
                    if (sRcvBuff_t.Contains(ComString_ACK))
                    {
                        comRevStatus[0] = ComRevStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.ACK;
                    }
                    else if (sRcvBuff_t.Contains(ComString_NAK))
                    {
                        comRevStatus[0] = ComRevStatus.Non;
                        comRecvResponse[0] = ComRecvResponse.NAK;
                    }
                    break;
                case ComRevStatus.StampSend_objCmd:
                    // On @ACK, sends the header for the file at StampFileStep; other text is
                    // dropped.
                    if (sRcvBuff_t.Contains(ComString_ACK))
                    {
                        int Bytes = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(stampFileData[StampFileStep]);
                        string A = "@f_wfile" + Bytes.ToString("x8") + "\"" + stampFileName[StampFileStep] + "\"\r\n";
                        SendCmd_At(A);
                        comRevStatus[0] = ComRevStatus.StampSend_Data;
                        rcvErrCounta = 100;
                    }
                    else
                    {
                        sRcvBuff_t = "";
                    }
                    break;
            }
            return Res;
        }
        /// <summary>
        /// 通信受信
        /// </summary>
        private void rcevIoMonita(string text)
        {
            // Replies of more than 5 characters are read as four comma-separated hex fields into
            // the I/O words; a malformed reply leaves the old values. Shorter replies count toward
            // a limit of more than 5 polls, after which slot 0 returns to Non.
            if (5 < text.Length)
            {
                try
                {
                    string[] Array = text.Split(',');
                    text = "";
                    int Length = Array.Length;
                    mbInfomation.IO_IN = Convert.ToUInt16(Array[0], 16);
                    mbInfomation.IO_OUT = Convert.ToUInt16(Array[1], 16);
                    mbInfomation.Tool_IN = Convert.ToUInt16(Array[2], 16);
                    mbInfomation.Tool_OUT = Convert.ToUInt16(Array[3], 16);
                }
                catch
                {
                    text = "";
                }
                comicattionStatus[0] = ComicattionStatus.Non;
            }
            else
            {
                _TimeOutConter++;
                if (5 < _TimeOutConter)
                {
                    comicattionStatus[0] = ComicattionStatus.Non;
                }
            }
        }

        private bool voidrcevInfomation(string text)
        {
            bool Res = false;

            // Replies of 10 characters or fewer are not parsed; more than 5 of them in a row end
            // the wait.
            if (10 < text.Length)
            {
                CommandTaskRCount = CommandTaskCount; ;
                // A parse failure in any part leaves slot 0 waiting and keeps whatever fields were
                // already stored; the next chunk is parsed on its own, not appended.
                try
                {
                    // ConnectSTA flips between * and a space with each reply, so a display of it
                    // changes as long as replies keep arriving.
                    if (mbInfomation.ConnectSTA == "*")
                    {
                        mbInfomation.ConnectSTA = " ";
                    }
                    else
                    {
                        mbInfomation.ConnectSTA = "*";
                    }
                    // 古いバージョンでは、一つのコマンドになっていて、togo
                    string[] Array2;
                    // Only the first line is used, split on tabs. One section means the whole
                    // status is one comma list, read by field count: 82 fields, 85 with font
                    // names, and any other count reads the series too. Otherwise the status, the
                    // insert lines and the font and series part come as separate sections.
                    string[] Array = text.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0].Split(new string[] { "\t" }, StringSplitOptions.None);
                    if (InfomationCounta != 0)
                    {
                        InfomationCounta--;
                    }

                    if (Array.Length == 1)
                    {
                        string[] Array1 = Array[0].Split(',');
                        text = "";
                        switch (Array1.Length)
                        {
                            case 82:
                                inf0to81(Array1, ref Res);
                                break;
                            case 85:
                                inf0to81(Array1, ref Res);
                                inf82to84(Array1);
                                break;
                            default:
                                inf0to81(Array1, ref Res);
                                inf82to84(Array1);
                                inf85(Array1);
                                break;
                        }
                    }
                    else
                    {
                        string[] Result = Array[0].Split(',');
                        inf0to31(Result, ref Res);
                        Array2 = Array[1].Split('\n');
                        inf32to81(Array2, ref Res);
                        string[] ARRAY3 = Array[2].Split(',');
                        inf82to85(ARRAY3);
                    }


                    if (InfoRcvCounta <= 0)
                    {
                        InfoRcvCounta = 0;
                    }
                    else
                    {
                        InfoRcvCounta--;
                    }
                    comicattionStatus[0] = ComicattionStatus.Non;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comRevStatus[0] = ComRevStatus.Non;
                    InfomationOKflag = true;
                }
                catch
                {
                }
            }
            else
            {
                _TimeOutConter++;
                if (5 < _TimeOutConter)
                {
                    comicattionStatus[0] = ComicattionStatus.Non;
                    comRecvResponse[0] = ComRecvResponse.Non;
                    comRevStatus[0] = ComRevStatus.Non;
                }
            }
            return Res;
        }
        /// <summary>
        /// Font names at fields 82 to 84; a missing field leaves the names not yet assigned
        /// unchanged.
        /// </summary>
        private void inf82to84(string[] Infomation)
        {
            try
            {
                mbInfomation_NameFontName[0] = Infomation[82];
                mbInfomation_NameFontName[1] = Infomation[83];
                mbInfomation_NameFontName[2] = Infomation[84];
            }
            catch
            {
            }
        }
        /// <summary>
        /// Series at field 85, or empty when that field is missing.
        /// </summary>
        private void inf85(string[] Infomation)
        {
            try
            {
                mbInfomation.Series = Infomation[85];
            }
            catch
            {
                mbInfomation.Series = "";
            }
        }
        /// <summary>
        /// Three-section form: fields 0 to 2 are the font names and field 3 is the series.
        /// </summary>
        private void inf82to85(string[] Infomation)
        {
            try
            {
                mbInfomation_NameFontName[0] = Infomation[0];
                mbInfomation_NameFontName[1] = Infomation[1];
                mbInfomation_NameFontName[2] = Infomation[2];
            }
            catch
            {
            }
            try
            {
                mbInfomation.Series = Infomation[3];
            }
            catch
            {
                mbInfomation.Series = "";
            }
        }
        //スタンプファイル数が０から９９９に以上は実装
        //１０００が違反値として送られるため、送った先で利用
        private void inf0to81(string[] Infomation, ref bool Res)
        {
            // The count is hex and clamped to 0 to 999; e.g. 3E8, which is 1000, is stored as 999.
            int KossokuTukaitaihack = int.Parse(Infomation[1], System.Globalization.NumberStyles.HexNumber);

            if (KossokuTukaitaihack < 0)
            {
                KossokuTukaitaihack = 0;
            }
            if (KossokuTukaitaihack >= 999)
            {
                KossokuTukaitaihack = 999;
            }

            mbInfomation.stampFileDonNumber = KossokuTukaitaihack;

            // The fields read here sit at odd indexes 3 to 21. A non-numeric value throws, and the
            // caller's catch skips the rest of the reply.
            mbInfomation.STA = Infomation[3];
            mbInfomation.ERR = ushort.Parse(Infomation[5]);
            mbInfomation.WAR = ushort.Parse(Infomation[7]);
            mbInfomation.LineNumber = ushort.Parse(Infomation[9]);
            mbInfomation.ProguramNumber = ushort.Parse(Infomation[11]);
            // The integer division happens first: 12345 becomes 123, then times 0.1 gives 12.3.
            mbInfomation.RunningTime = uint.Parse(Infomation[13]) / 100 * 0.1;
            mbInfomation.x = long.Parse(Infomation[15]);
            mbInfomation.y = long.Parse(Infomation[17]);
            mbInfomation.z = long.Parse(Infomation[19]);
            mbInfomation.A = long.Parse(Infomation[21]);
            try
            {
                // Run mode and clock text are optional; a short reply leaves the old values.
                mbInfomation.RunMode = Infomation[22];
                _TimeMB = Infomation[23];
            }
            catch
            {
            }
            try
            {
                // Four hex I/O words; any parse failure sets all four to 0.
                mbInfomation.IO_IN = Convert.ToUInt16(Infomation[24], 16);
                mbInfomation.IO_OUT = Convert.ToUInt16(Infomation[25], 16);
                mbInfomation.Tool_IN = Convert.ToUInt16(Infomation[26], 16);
                mbInfomation.Tool_OUT = Convert.ToUInt16(Infomation[27], 16);
            }
            catch
            {
                mbInfomation.IO_IN = 0;
                mbInfomation.IO_OUT = 0;
                mbInfomation.Tool_IN = 0;
                mbInfomation.Tool_OUT = 0;
            }
            try
            {
                // A serial field that differs from the stored one makes the method report a
                // change. If a field is missing, all four become ??.
                if (mbInfomation.Serial1 != Infomation[28]) Res = true;
                if (mbInfomation.Serial2 != Infomation[29]) Res = true;
                if (mbInfomation.Serial3 != Infomation[30]) Res = true;
                if (mbInfomation.Serial4 != Infomation[31]) Res = true;
                mbInfomation.Serial1 = Infomation[28];
                mbInfomation.Serial2 = Infomation[29];
                mbInfomation.Serial3 = Infomation[30];
                mbInfomation.Serial4 = Infomation[31];
            }
            catch
            {
                mbInfomation.Serial1 = "??";
                mbInfomation.Serial2 = "??";
                mbInfomation.Serial3 = "??";
                mbInfomation.Serial4 = "??";
            }
            // Insert fields follow from index 32. Each differing field reports a change, and a
            // missing one becomes empty.
            for (int i = 0; i < mbInfomation.Insert.Length; i++)
            {
                try
                {
                    if (mbInfomation.Insert[i] != Infomation[32 + i]) Res = true;
                    mbInfomation.Insert[i] = Infomation[32 + i];
                }
                catch
                {
                    mbInfomation.Insert[i] = "";
                }
            }
        }
        /// <summary>
        /// Three-section form: the insert values are the second section split on line feeds, one
        /// per insert field.
        /// </summary>
        private void inf32to81(string[] Infomation, ref bool Res)
        {
            for (int i = 0; i < mbInfomation.Insert.Length; i++)
            {
                try
                {
                    if (mbInfomation.Insert[i] != Infomation[i]) Res = true;
                    mbInfomation.Insert[i] = Infomation[i];
                }
                catch
                {
                    mbInfomation.Insert[i] = "";
                }
            }
        }
        /// <summary>
        /// Same as inf0to81 for fields 0 to 31; the inserts come from their own section.
        /// </summary>
        private void inf0to31(string[] Infomation, ref bool Res)
        {
            int KossokuTukaitaihack = int.Parse(Infomation[1], System.Globalization.NumberStyles.HexNumber);

            if (KossokuTukaitaihack < 0)
            {
                KossokuTukaitaihack = 0;
            }
            if (KossokuTukaitaihack >= 999)
            {
                KossokuTukaitaihack = 999;
            }

            mbInfomation.stampFileDonNumber = KossokuTukaitaihack;

            mbInfomation.STA = Infomation[3];
            mbInfomation.ERR = ushort.Parse(Infomation[5]);
            mbInfomation.WAR = ushort.Parse(Infomation[7]);
            mbInfomation.LineNumber = ushort.Parse(Infomation[9]);
            mbInfomation.ProguramNumber = ushort.Parse(Infomation[11]);
            mbInfomation.RunningTime = uint.Parse(Infomation[13]) / 100 * 0.1;
            mbInfomation.x = long.Parse(Infomation[15]);
            mbInfomation.y = long.Parse(Infomation[17]);
            mbInfomation.z = long.Parse(Infomation[19]);
            mbInfomation.A = long.Parse(Infomation[21]);
            try
            {
                mbInfomation.RunMode = Infomation[22];
                _TimeMB = Infomation[23];
            }
            catch
            {
            }
            try
            {
                mbInfomation.IO_IN = Convert.ToUInt16(Infomation[24], 16);
                mbInfomation.IO_OUT = Convert.ToUInt16(Infomation[25], 16);
                mbInfomation.Tool_IN = Convert.ToUInt16(Infomation[26], 16);
                mbInfomation.Tool_OUT = Convert.ToUInt16(Infomation[27], 16);
            }
            catch
            {
                mbInfomation.IO_IN = 0;
                mbInfomation.IO_OUT = 0;
                mbInfomation.Tool_IN = 0;
                mbInfomation.Tool_OUT = 0;
            }
            try
            {
                if (mbInfomation.Serial1 != Infomation[28]) Res = true;
                if (mbInfomation.Serial2 != Infomation[29]) Res = true;
                if (mbInfomation.Serial3 != Infomation[30]) Res = true;
                if (mbInfomation.Serial4 != Infomation[31]) Res = true;
                mbInfomation.Serial1 = Infomation[28];
                mbInfomation.Serial2 = Infomation[29];
                mbInfomation.Serial3 = Infomation[30];
                mbInfomation.Serial4 = Infomation[31];
            }
            catch
            {
                mbInfomation.Serial1 = "??";
                mbInfomation.Serial2 = "??";
                mbInfomation.Serial3 = "??";
                mbInfomation.Serial4 = "??";
            }
        }

        /// <summary>
        /// True only when the last parsed status reply reported run mode T.
        /// </summary>
        public bool CheckTestMode()
        {
            if (mbInfomation.RunMode == "T")
            {
                return true;
            }
            return false;
        }

        private void waitAckNak(ref string text)
        {
            // ACK is checked first, so text holding both tokens counts as ACK. Other text is
            // copied to AAAA but not cleared, so chunks keep piling up until a token arrives.
            if (text.Contains(ComString_ACK))
            {
                comRevStatus[0] = ComRevStatus.Non;
                comRecvResponse[0] = ComRecvResponse.ACK;
                AAAA = text;
                text = "";
            }
            else if (text.Contains(ComString_NAK))
            {
                comRevStatus[0] = ComRevStatus.Non;
                comRecvResponse[0] = ComRecvResponse.NAK;
                AAAA = text;
                text = "";
            }
            else if (text != "")
            {
                AAAA = text;
            }
        }

        private static string GetPathInFolder(string baseFolder, string name)
        {
            // Normalises both paths and throws IOException when the combined name leaves the base
            // folder, e.g. a name starting with ..\; the comparison ignores case.
            string basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(basePath, name));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Invalid file name: " + name);
            }
            return fullPath;
        }

        private void ConvRecvLanToThis()
        {
            // Copies only when TcpC has written more since the last copy. It first waits up to
            // TcpTimeOut for receiving to pause, and raises RcvLanClearF while copying.
            if (RecvLength_r != TcpC.RecvLength_w)
            {
                swTcp.Reset();
                swTcp.Start();
                while (TcpC.RcvLanF)
                {

                    if (swTcp.ElapsedMilliseconds > TcpTimeOut)
                    {
                        break;
                    }
                }
                TcpC.RcvLanClearF = true;
                int OLength;
                try
                {
                    OLength = TcpC.RevUByte.Length;
                }
                catch
                {
                    OLength = 0;
                }
                int LLength;
                try
                {
                    LLength = RevUByte.Length;
                }
                catch
                {
                    LLength = 0;
                }
                // When RevUByte is empty, as it is after CheckRevData consumes it, all OLength
                // bytes land at its start.
                Array.Resize(ref RevUByte, LLength + OLength);
                for ( int i = LLength; i < OLength; i++ )
                {
                    RevUByte[LLength + i] = TcpC.RevUByte[i];
                }
                TcpC.RevUByte = new byte[0];
                TcpC.RcvLanClearF = false;
                // Records the write count so the same bytes are not copied twice.
                RecvLength_r = TcpC.RecvLength_w;
            }

        }
        #endregion

        #region Write関係

        #region SendCmd
        /// <summary>
        /// Sends at once with an ACK wait in slot 1, clearing slot 1's step.
        /// </summary>
        public void SendCmd_S(string CMD)
        {
            _TimeOutConter = 0;
            comRevStatus[1] = ComRevStatus.ACK;
            comRecvResponse[1] = ComRecvResponse.Non;
            comicattionStatus[1] = ComicattionStatus.Non;
            SendCmd_At(CMD);
        }

        public void SendCmd_At(string CMD)
        {
            // Encoded as Shift_JIS for every transport. Over USB nothing is sent unless the port
            // is open, and a write error is swallowed; LAN and WIFI send without a check.
            byte[] B = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(CMD);
            if (Properties.Settings.Default.SelectSrialport == "USB")
            {
                if (ComimucationCheck())
                {
                    At_SendInit();
                    try
                    {
                        serialPortUSB.Write(B, 0, B.Length);
                        sTestYooko += CMD;
                    }
                    catch
                    {
                    }
                }
            }
            if (Properties.Settings.Default.SelectSrialport == "LAN")
            {
                At_SendInit();
                TcpC.sendByte(B);
            }
            if (Properties.Settings.Default.SelectSrialport == "WIFI")
            {
                At_SendInit();
                TcpC.sendByte(B);
            }
        }

        /// <summary>
        /// 送信前に受信バッファを初期化
        /// </summary>
        private void At_SendInit()
        {
            // Clears counts and pending network bytes before a send so an old reply is not taken
            // for the new one. If receiving does not pause within TcpTimeOut, it returns with
            // those bytes left in place.
            TcpC.RecvLength_w = 0;
            TcpC.RecvLength_Total = 0;
            RecvLength_r = 0;
            swTcp.Reset();
            swTcp.Start();
            while (TcpC.RcvLanF)
            {
                if (swTcp.ElapsedMilliseconds > TcpTimeOut)
                {
                    return;
                }
            }
            TcpC.RcvLanClearF = true;
            TcpC.RevUByte = new byte[0];
            TcpC.RcvLanClearF = false;
            RevUByte = new byte[0];
        }

        /// <summary>
        /// String overload without At_SendInit or the open-port check; SerialPort.Write(string)
        /// uses the port's own encoding rather than Shift_JIS.
        /// </summary>
        public void SendCmd(string CMD)
        {
            if (Properties.Settings.Default.SelectSrialport == "USB")
            {
                serialPortUSB.Write(CMD);
            }
            if (Properties.Settings.Default.SelectSrialport == "LAN")
            {
                TcpC.Send(CMD);
            }
            if (Properties.Settings.Default.SelectSrialport == "WIFI")
            {
                TcpC.Send(CMD);
            }
        }

        #endregion

        #region スタート送信

        #region 標準　3フォント送信

        /// <summary>
        /// n is the first plan index to send, and the plan is walked downward. Index 3 is the logo
        /// folder L, so n = 3 sends the logo and then device folders 3, 2 and 1. Each PC name is
        /// the last segment of its folder setting, e.g. a\b\Name gives Name. Index must hold at
        /// least three entries.
        /// </summary>
        public void start_Send3Font(int n, int[] Index)
        {
            FontSendStep = n;
            FontSendListPC = new string[4];
            FontSendListMB = new string[4];
            FontSendIndex = new int[4];

            string[] StrWord = new string[] { "\\" };
            string[] Result1 = Properties.Settings.Default.FolderUseFont1.Split(StrWord, StringSplitOptions.None);
            string[] Result2 = Properties.Settings.Default.FolderUseFont2.Split(StrWord, StringSplitOptions.None);
            string[] Result3 = Properties.Settings.Default.FolderUseFont3.Split(StrWord, StringSplitOptions.None);

            FontSendListPC[0] = Result1[Result1.Length - 1];
            FontSendListPC[1] = Result2[Result2.Length - 1];
            FontSendListPC[2] = Result3[Result3.Length - 1];
            FontSendListPC[3] = "Logo";
            FontSendListMB[0] = "1";
            FontSendListMB[1] = "2";
            FontSendListMB[2] = "3";
            FontSendListMB[3] = "L";

            FontSendIndex[0] = Index[0];
            FontSendIndex[1] = Index[1];
            FontSendIndex[2] = Index[2];
            FontSendIndex[3] = 0;

            //既存フォントを送信するかどうか
            sendFontDefaultFlag = SendFontDefault.Apri;
            sendFonrClear = SendFonrClear.Disable;
            start_SendFont(FontSendListPC[FontSendStep], FontSendIndex[FontSendStep], FontSendListMB[FontSendStep]);
            FontSendStep--;

        }

        #endregion

        #region 初期フォント送信

        /// <summary>
        /// Same plan, but it sends the bundled Font1 to Font3 and Logo from FontOrignal, and starts
        /// each font with the folder-delete handshake.
        /// </summary>
        public void start_Send3DefoltFont(int n, int[] Index)
        {
            FontSendStep = n;
            FontSendListPC = new string[4];
            FontSendListMB = new string[4];
            FontSendIndex = new int[4];

            string[] StrWord = new string[] { "\\" };
            Properties.Settings.Default.FolderUseFont1.Split(StrWord, StringSplitOptions.None);
            Properties.Settings.Default.FolderUseFont2.Split(StrWord, StringSplitOptions.None);
            Properties.Settings.Default.FolderUseFont3.Split(StrWord, StringSplitOptions.None);

            FontSendListPC[0] = "Font1";
            FontSendListPC[1] = "Font2";
            FontSendListPC[2] = "Font3";
            FontSendListPC[3] = "Logo";
            FontSendListMB[0] = "1";
            FontSendListMB[1] = "2";
            FontSendListMB[2] = "3";
            FontSendListMB[3] = "L";

            FontSendIndex[0] = Index[0];
            FontSendIndex[1] = Index[1];
            FontSendIndex[2] = Index[2];
            FontSendIndex[3] = 0;

            //初期フォントを送信し、本体側のフォントを削除する
            sendFontDefaultFlag = SendFontDefault.Default;
            sendFonrClear = SendFonrClear.Enable;
            start_SendFont(FontSendListPC[FontSendStep], FontSendIndex[FontSendStep], FontSendListMB[FontSendStep]);
            FontSendStep--;
        }

        /// <summary>
        /// As start_Send3DefoltFont, but without the folder-delete handshake.
        /// </summary>
        public void start_Send3DefoltFontTest(int n, int[] Index)
        {
            FontSendStep = n;
            FontSendListPC = new string[4];
            FontSendListMB = new string[4];
            FontSendIndex = new int[4];

            string[] StrWord = new string[] { "\\" };
            Properties.Settings.Default.FolderUseFont1.Split(StrWord, StringSplitOptions.None);
            Properties.Settings.Default.FolderUseFont2.Split(StrWord, StringSplitOptions.None);
            Properties.Settings.Default.FolderUseFont3.Split(StrWord, StringSplitOptions.None);

            FontSendListPC[0] = "Font1";
            FontSendListPC[1] = "Font2";
            FontSendListPC[2] = "Font3";
            FontSendListPC[3] = "Logo";
            FontSendListMB[0] = "1";
            FontSendListMB[1] = "2";
            FontSendListMB[2] = "3";
            FontSendListMB[3] = "L";

            FontSendIndex[0] = Index[0];
            FontSendIndex[1] = Index[1];
            FontSendIndex[2] = Index[2];
            FontSendIndex[3] = 0;

            //初期フォントを送信し、本体側のフォントは削除しない
            sendFontDefaultFlag = SendFontDefault.Default;
            sendFonrClear = SendFonrClear.Disable;
            start_SendFont(FontSendListPC[FontSendStep], FontSendIndex[FontSendStep], FontSendListMB[FontSendStep]);
            FontSendStep--;
        }

        #endregion

        #region フォントファイル一覧作成

        /// <summary>
        /// 初期フォントのファイル一覧を作成　8文字のファイル名を先に、10文字のファイル名を後に並べる
        /// </summary>
        public void GetFontFolderPathDefault(string SendFontName, int index)
        {
            // Lists the .txt files in FontOrignal\SendFontName. Names of exactly 8 characters come
            // first, then those of 10, and other lengths are dropped: ABCD.txt goes first,
            // ABCDEF.txt second, and AB.txt not at all.
            string[] Files = Directory.GetFiles(System.Windows.Forms.Application.StartupPath + "\\FontOrignal\\" + SendFontName, "*.txt");
            string[] FileNames = new string[Files.Length];
            FontExistNameList = new string[Files.Length];
            FontMbDideNameList = new string[Files.Length];
            for (int i = 0; i < Files.Length; i++)
            {
                FileNames[i] = Path.GetFileName(Files[i]);
            }
            int Count = 0;
            for (int i = 0; i < Files.Length; i++)
            {
                if (FileNames[i].Length == 8)
                {
                    FontExistNameList[Count] = Files[i];
                    FontMbDideNameList[Count] = FileNames[i];
                    Count++;
                }
            }
            for (int i = 0; i < Files.Length; i++)
            {
                if (FileNames[i].Length == 10)
                {
                    FontExistNameList[Count] = Files[i];
                    FontMbDideNameList[Count] = FileNames[i];
                    Count++;
                }
            }
            Array.Resize(ref FontExistNameList, Count);
            Array.Resize(ref FontMbDideNameList, Count);
        }

        /// <summary>
        /// 選択フォントのファイル一覧を作成　index 3以降はユーザーフォント
        /// </summary>
        public void GetFontFolderPath(string SendFontName, int index)
        {
            // An index below 3 reads the program's Font folder, 3 and above the user font folder;
            // the list is ordered as in GetFontFolderPathDefault.
            string UserFontFolder = DirectoryUtils.UserFontFolder + Path.DirectorySeparatorChar;
            string FontFolder = System.Windows.Forms.Application.StartupPath + "\\Font\\";
            string FolderPath = "";
            if (index < 3)
            {
                FolderPath = FontFolder + SendFontName;
            }
            else
            {
                FolderPath = UserFontFolder + SendFontName;
            }
            string[] Files = Directory.GetFiles(FolderPath, "*.txt");
            string[] FileNames = new string[Files.Length];
            FontExistNameList = new string[Files.Length];
            FontMbDideNameList = new string[Files.Length];
            for (int i = 0; i < Files.Length; i++)
            {
                FileNames[i] = Path.GetFileName(Files[i]);
            }
            int Count = 0;
            for (int i = 0; i < Files.Length; i++)
            {
                if (FileNames[i].Length == 8)
                {
                    FontExistNameList[Count] = Files[i];
                    FontMbDideNameList[Count] = FileNames[i];
                    Count++;
                }
            }
            for (int i = 0; i < Files.Length; i++)
            {
                if (FileNames[i].Length == 10)
                {
                    FontExistNameList[Count] = Files[i];
                    FontMbDideNameList[Count] = FileNames[i];
                    Count++;
                }
            }
            Array.Resize(ref FontExistNameList, Count);
            Array.Resize(ref FontMbDideNameList, Count);
        }

        #endregion

        #region フォント送受信開始

        /// <summary>
        /// Builds the file list for one font and starts its upload on slot 0 directly, then
        /// replaces the wait window with message 116 for the logo or message 115 otherwise.
        /// </summary>
        public void start_SendFont(string SendFontName, int index, string SendNo)
        {
            if (sendFontDefaultFlag == SendFontDefault.Apri)
            {
                GetFontFolderPath(SendFontName, index);
            }
            else
            {
                GetFontFolderPathDefault(SendFontName, index);
            }
            FontMbPath = "0:Font\\" + SendNo;
            CmSend_FontSend_State = 0;
            if (sendFonrClear == SendFonrClear.Disable)
            {
                comicattionStatus[0] = ComicattionStatus.FontSendTx1;
            }
            else
            {
                comicattionStatus[0] = ComicattionStatus.FontSendTx_DellFont;
            }
            comRevStatus[0] = ComRevStatus.Non;
            comRecvResponse[0] = ComRecvResponse.Non;
            FormOpenWaitClose();
            string Message = "";
            switch (SendNo)
            {
                case "L":
                    Message = MESS_Comment[116];
                    break;
                default:
                    Message = MESS_Comment[115];
                    break;
            }
            FormOpenWaitShow(Message, true);
        }

        /// <summary>
        /// Starts a download from device folder Daldarix_FontName into a folder under the program
        /// folder, on slot 0 directly.
        /// </summary>
        public void start_recvFont(string Daldarix_FontName, string PcSideFontName)
        {
            FontMbPath = "0:Font\\" + Daldarix_FontName;
            FontPcPath = System.Windows.Forms.Application.StartupPath + "\\" + PcSideFontName;
            CmSend_FontSend_State = 0;
            comicattionStatus[0] = ComicattionStatus.FontReceiveTx1;
            FormOpenWaitShow(MESS_Comment[117], true);
        }

        #endregion

        #endregion

        #region <ファイル送信コマンド>
        /// <summary>
        /// Insert text prepared by the insert requests and emptied after the Insert step sends it.
        /// </summary>
        private string _InsertString = "";
        #endregion <ファイル上物コマンド>

        //通信を正常に受信できているかどうかのチェック

        public bool ComimucationCheck()
        {
            // USB counts as connected when the port is open, LAN and WIFI when the client reports
            // a connection; any other setting gives false.
            bool RcvOK = false;
            if (Properties.Settings.Default.SelectSrialport == "USB")
            {
                if (serialPortUSB.IsOpen)
                {
                    RcvOK = true;
                }
            }

            if (Properties.Settings.Default.SelectSrialport == "LAN")
            {
                RcvOK = TcpC.FlagLanConectOK;
            }
            if (Properties.Settings.Default.SelectSrialport == "WIFI")
            {
                RcvOK = TcpC.FlagLanConectOK;
            }
            return RcvOK;
        }

        #region スタンプファイル置場
        #region Buf
        /// <summary>
        /// 本体側スタンプファイル最大値255+1=256個　0列目をタイトル　1列目をスタンプファイルデータとしている。
        /// </summary>
        public string[,] MB3StampFileList = new string[256, 2];
        #endregion

        #region 読み込み
        /// <summary>
        /// スタンプファイル読み込み始動
        /// </summary>
        public void ReadStampFileListAllini()
        {
            // Starts a bulk read at slot 0 and opens the wait window after the first request. When
            // a read is refused, the NAK branch of ReadWait requests the next slot.
            comStampReedType = ComStampReedType.AllRead;
            _ReadStampFileNo = 0;
            ReadStampFileNo = _ReadStampFileNo;
            senReadStampFileListAll();
            FormOpenWaitShow(MESS_Comment[124], true);
        }

        /// <summary>
        /// 読み込み用スタートシーケンス
        /// </summary>
        public void senReadStampFileListAll()
        {
            // Requests slot _ReadStampFileNo (e.g. 7 gives 1:FILE\007.txt), then advances. After
            // slot 255 is requested the counter reaches 256 and the mode becomes AllReadEnd, so
            // the next refusal closes the window.
            string OOOOXXXX = _folder_File + _ReadStampFileNo.ToString("000") + ".txt";
            ReadStampFileNo = _ReadStampFileNo;
            StampFileNo = ReadStampFileNo; //本体からの現在の状況表示を直したかった（ファイルキュー番号）
            _ReadStampFileNo++;

            FopntParsent = (ReadStampFileNo * 100 / MB3StampFileListMax);
            if (_ReadStampFileNo >= MB3StampFileListMax)
            {
                comStampReedType = ComStampReedType.AllReadEnd;
                FormOpenWaitClose();
            }
            AtCmdFileReadStamp(OOOOXXXX, ReadMessageTyrpe.Defo);
        }
        #endregion 読み込み

        #region 書込
        /// <summary>
        /// Serial data sent with each stamp file: None sends none, Sample sends the serial fields
        /// from the status snapshot, and Select sends the row of serialData for the slot.
        /// </summary>
        public enum SendModeSerialData
        {
            None = 0, //クリア    1
            Sample = 1, //サンプル値  2
            Select = 2 //指定値 2
        }
        /// <summary>
        /// 書き込み用スタート
        /// </summary>
        /// <param name="SerialCountDataExist"></param>
        public void UpLoadStampFileListAllini(
            SendModeSerialData SerialCountDataExist
            )
        {
            // Starts a bulk upload by deleting all stamp files first. That step's ACK leads into
            // StampSendTx2 with AllSequence set, which calls UpLoadStampFileListAll from slot 1
            // onward.
            FormOpenWaitShow(MESS_Comment[125], true);
            comStampReedType = ComStampReedType.AllWrite;
            UpLoadStampFileNo = 1;
            ComSendMessageOffF = SenfFileComandMessageType.AllSequence; //20200905
            AllStampFileDel__forFileAllFilesend();
            _SerialCountDataExist = SerialCountDataExist;
        }

        /// <summary>
        /// 回して実行し使用
        /// スタンプ登録に使用
        /// </summary>
        public void UpLoadStampFileListAll()
        {

            // Called after each finished slot. endNumber is the highest slot whose data is not
            // null. The loop finds the next slot from UpLoadStampFileNo with non-empty data,
            // starts its upload and returns. Reaching endNumber sets the finishing state, so the
            // next completion shows the normal message.
            if (MB3StampFileListMax > UpLoadStampFileNo)
            {
                int endNumber = 0;
                for (int I = (MB3StampFileListMax - 1); I >= 0; I--)
                {
                    if (MB3StampFileList[I, 1] != null)
                    {
                        endNumber = I;
                        break;
                    }
                }
                // A stop request resets the sequence state and UpLoadStampFileNo before the search
                // below.
                if (OpenWaitStopFlag == true)
                {
                    comStampReedType = ComStampReedType.AllWriteEnd;
                    ComSendMessageOffF = SenfFileComandMessageType.Nomal;    //20200522
                    UpLoadStampFileNo = 0;  //20200522
                    OpenWaitStopFlag = false;
                }
                for (int i = UpLoadStampFileNo; i < MB3StampFileListMax; i++)
                {
                    if (MB3StampFileList[i, 1] != null && MB3StampFileList[i, 1] != "")
                    {
                        UpLoadStampFileNo = i;
                        UpLoadStampFileList(UpLoadStampFileNo); //初期値は1
                        UpLoadStampFileNo++;
                        if (endNumber == i)
                        {
                            comStampReedType = ComStampReedType.AllWriteEnd;
                            ComSendMessageOffF = SenfFileComandMessageType.Nomal;    //20200522
                            UpLoadStampFileNo = 0;  //20200522
                            FormOpenWaitClose();
                        }
                        ReadStampFileNo = i;
                        return;
                    }
                }
            }
            // No slot is left: closes the window and resets the sequence.
            FormOpenWaitClose();
            ComSendMessageOffF = SenfFileComandMessageType.Nomal;    //20200522
            UpLoadStampFileNo = 0;  //20200522
        }


        /// <summary>
        /// UpLoadStampFileListAick
        /// タイトルをスタンプ作成で取得出来る様に変更した。
        /// </summary>
        public void UpLoadStampFileList(int no)
        {

            // Splits column 1 on ETX into name and data pairs. The trailing ETX leaves an empty
            // last piece that the halving drops: pieces a, x, b, y and an empty one give 2 pairs.
            FopntParsent = (no * 100 / MB3StampFileListMax);

            if (MB3StampFileList[no, 1] == null) return;
            string Title = MB3StampFileList[no, 0];
            string[] Filea = MB3StampFileList[no, 1].Split(Convert.ToChar(ETX));
            string[] FileNAme;
            string[] FileData;
            int number;
            number = (Filea.Length / 2);
            FileNAme = new string[number];
            FileData = new string[number];
            for (int j = 0; j < number; j++)
            {
                {
                    FileNAme[j] = Filea[2 * j];
                    FileData[j] = Filea[(2 * j) + 1];
                }
            }
            // Sending starts first; the entry is then rebuilt from the same pairs, which also
            // refreshes its title.
            SendStampFileStart(FileNAme, FileData, no, _SerialCountDataExist);

            Make_MB3StampFileList_data(FileNAme, FileData, no);

        }
        #endregion 書込

        #endregion

        #region ID情報受信

        #region 読み込み
        /// <summary>製品固有のID読み込み　
        /// </summary>
        public void ReadIdData()
        {
            //変数初期化
            string[] lines = Properties.Settings.Default.DALDARIX_HardWareParameter.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            try
            {
                string[] ID_Parameters = lines[1].Split(',');
                _ID_SerialNo = ID_Parameters[1];
                string[] ID_MacAdress = lines[2].Split(',');
                _ID_Macadress = ID_MacAdress[0];
                string[] MotorParameters = lines[4].Split(',');
                _MotorPulse[0] = int.Parse(MotorParameters[1]);
                _MotorPulse[1] = int.Parse(MotorParameters[2]);
                _MotorPulse[2] = int.Parse(MotorParameters[3]);
                _MotorPulse[3] = int.Parse(MotorParameters[4]);
            }
            catch
            {
                _MotorPulse[0] = MessMaxNumber;
                _MotorPulse[1] = MessMaxNumber;
                _MotorPulse[2] = 0;
                _MotorPulse[3] = 0;
            }
        }

        #endregion 読み込み

        #region 書き込み
        /// <summary>
        /// ID書き込みデータ作成処理
        /// </summary>
        /// <param name="ModelName"></param>
        public string MakeIdData(string ModelName)
        {
            string DALDARIX_HardWareParameter = Properties.Settings.Default.DALDARIX_HardWareParameter;
            string[] Array = DALDARIX_HardWareParameter.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            string[] Id = Array[1].Split(',');
            Id[1] = _ID_SerialNo;
            Array[1] = Id[0] + "," + Id[1] + "," + ModelName;
            Array[2] = _ID_Macadress;

            switch (ModelName)
            {
                case "DALDARIX-Z":
                    Array[3] = "DrvDiv,6,6,6,6,";
                    Array[4] = "MotorP,200,200,200,0,\r\n";
                    break;
                case "PM2":
                    Array[3] = "DrvDiv,5,5,5,5,";
                    Array[4] = "MotorP,200,200,0,0,\r\n";
                    break;
                default:
                    Array[3] = "DrvDiv,6,6,6,6,";
                    Array[4] = "MotorP,200,200,200,0,\r\n";
                    break;

            }

            DALDARIX_HardWareParameter = "";
            for (int i = 1; i < Array.Length; i++)
            {
                if (Array[i] == "") break;

                DALDARIX_HardWareParameter += (Array[i] + "\r\n");
            }
            DALDARIX_HardWareParameter_Text = Array[0] + "\r\n" + DALDARIX_HardWareParameter;

            Settings.Default.DALDARIX_HardWareParameter = DALDARIX_HardWareParameter_Text;
            Settings.Default.Save();
            return DALDARIX_HardWareParameter;
        }
        #endregion 書き込み

        #endregion

        #endregion

        #endregion

        #region ユーザーロールUsrPLABI
        /// <summary>
        /// Level string that, like an empty string, gives Administrator for both areas.
        /// </summary>
        public const string AdmiUserLevel = "0,True,True";

        public enum UserLevel { Administrator = 0, Enable = 1, Disable = 2 }

        public UserLevel userLevelMarking = UserLevel.Enable;
        public UserLevel userLevelField = UserLevel.Enable;

        public void SetUserLevel(string UserLevels)
        {
            //管理者
            if (UserLevels == "" || UserLevels == AdmiUserLevel)
            {
                userLevelMarking = UserLevel.Administrator;
                userLevelField = UserLevel.Administrator;
            }
            else
            {
                string[] UserLevelList = UserLevels.Split(',');

                // Three fields are expected. A first field of 0 enables both areas regardless of
                // the rest; otherwise field 1 sets the field area and field 2 the marking area,
                // and only the exact text False disables one. E.g. 1,False,True disables the field
                // area and enables marking. Any other field count enables both.
                if (UserLevelList.Length == 3)
                {
                    if (UserLevelList[0] == "0")
                    {//個別設定無視
                        userLevelMarking = UserLevel.Enable;
                        userLevelField = UserLevel.Enable;
                    }
                    else//通常シーケンス
                    {
                        if (UserLevelList[1] == "False")
                        {
                            userLevelField = UserLevel.Disable;
                        }
                        else//!=False
                        {                            
                            userLevelField = UserLevel.Enable;
                        }

                        if (UserLevelList[2] == "False")
                        {
                            userLevelMarking = UserLevel.Disable;
                        }
                        else//!=False
                        {                            
                            userLevelMarking = UserLevel.Enable;
                        }
                    }
                }
                else
                {                                        
                    userLevelMarking = UserLevel.Enable;
                    userLevelField = UserLevel.Enable;
                }
            }
        }
        #endregion ユーザーロール
    }
}
