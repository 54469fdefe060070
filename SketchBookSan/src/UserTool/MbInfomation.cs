using System.Linq;

namespace SketchBookSan.UserTool
{
    /// <summary>
    /// Machine status from the "@@inf" poll (User.voidrcevInfomation) and the IO monitor.
    /// Positions are in thousandths; inserts are numbered 1..InsertMax-1 and kept in Insert[0..].
    /// </summary>
    public class MbInfomation
    {
        public const int InsertMax = 51;
        public string[] Insert = Enumerable.Repeat("", InsertMax - 1).ToArray();
        public string ConnectSTA = " ";
        public int stampFileDonNumber;
        public string STA = "";
        public ushort ERR;
        public ushort WAR;
        public ushort LineNumber;
        public ushort ProguramNumber;
        public double RunningTime;
        public long x;
        public long y;
        public long z;
        public long A;
        public string RunMode = "";
        public ushort IO_IN;
        public ushort IO_OUT;
        public ushort Tool_IN;
        public ushort Tool_OUT;
        public string Serial1 = "";
        public string Serial2 = "";
        public string Serial3 = "";
        public string Serial4 = "";
        public string Series = "";
    }
}
