/*
 * Holds static state and enums shared across Form1's partial class: a DPI scale factor computed
 * once at type initialization, two public ping status flags that start false, a counter that
 * starts at zero, and enums for PC mode, picture source and run type.
 */
using Microsoft.VisualBasic.FileIO;
using OpenCvSharp;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Principal;
using System.Timers;
using System.Windows;
using System.Windows.Forms;
using DataRow = System.Data.DataRow;
using Form = System.Windows.Forms.Form;
using Point = OpenCvSharp.Point;
using Size = OpenCvSharp.Size;
using TcpClient = System.Net.Sockets.TcpClient;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Divides the horizontal DPI of a temporary form's graphics by 96, the 100% baseline, so a
        /// 144 DPI screen yields 1.5; being static readonly, it is computed once when Form1's type
        /// is first used.
        /// </summary>
        private static readonly float DpiScale = new System.Windows.Forms.Form().CreateGraphics().DpiX / 96f;

        public static bool PingOK = false;
        public static bool WifiPinfDone = false;

        #region　■変数群 起動した時変更される変数　■
        /// <summary> モードF=Non、Ready、Run </summary>
        public enum Csv_PC_ModeF
        {
            Non,
            Ready,
            Run,
        }
        /// <summary>
        /// 実行対象選択
        /// </summary>
        private enum PictureType
        {
            /// <summary> 無し、何も無い空間として処理 </summary>
            Noal,
            /// <summary> 自動実行中で上の画像を反映した場合 </summary>
            Auto,
            Select, 
        }
        /// <summary> 通常、バーコード、CSV </summary>
        public enum RunType
        {
            Nomal,
            BarCode,
            CSV,
        }
        public static uint CommandTaskRRCount = 0;
        #endregion
    }
}
