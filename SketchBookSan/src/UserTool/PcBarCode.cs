using System.Linq;

namespace SketchBookSan.UserTool
{
    /// <summary>
    /// Barcode texts collected on the PC, one per insert, sent together by User.At_CmdInsertAll.
    /// Pointa is the next slot to fill.
    /// </summary>
    public class PcBarCode
    {
        public const int InsertMaxBarcode = 50;
        public int Pointa;
        public string[] InsertData = Enumerable.Repeat("", InsertMaxBarcode).ToArray();
    }
}
