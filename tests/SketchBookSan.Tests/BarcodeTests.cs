/*
 * Checks how barcode rows are drawn and checked. Rows go into UserStamp's dt_Stamp, GrphicStamp
 * renders them into a transparent bitmap, and Modules reads each module back by sampling the pixel
 * at its centre. Px converts drawing units to pixels with the scale and offset that the drawing
 * used. Finder recognises a QR finder pattern in the sampled grid. A second test opens the text
 * dialog for a 10 x 10 Data Matrix with text too long for it, and expects an error message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.UserForm;
using SketchBookSan.UserTool;
using Xunit;

namespace SketchBookSan.Tests
{
    public class BarcodeTests
    {
        /// <summary>
        /// Fills only the columns that barcodes need; the angle "a" is always "0", and every other
        /// column keeps the table's default.
        /// </summary>
        static void AddRow(UserStamp us, string cmd, string text, string m, string n, string fh, string sx, string sy)
        {
            DataRow r = us.dt_Stamp.NewRow();
            r["Cmd"] = cmd; r["Texts"] = text; r["m"] = m; r["n"] = n; r["FH"] = fh; r["Sx"] = sx; r["Sy"] = sy; r["a"] = "0";
            us.dt_Stamp.Rows.Add(r);
        }

        /// <summary>
        /// Casting truncates the pixel value. For example, with publicScale 10 and _Jiku_Offset 40,
        /// u = 2.57 gives (int)65.7 = 65.
        /// </summary>
        static int Px(UserStamp us, double u) => (int)(u * us.publicScale + us._Jiku_Offset);

        // The preview draws a dot at the centre of each dark module: read n x n modules of a code size units wide.
        static bool[,] Modules(Bitmap bmp, UserStamp us, double left, double top, double size, int n)
        {
            // Row r runs downwards and column c runs across. The centre of module c lies (c + 0.5)
            // x size / n units from the left; for a 21-unit QR with n = 21, module 3's centre is
            // at left + 3.5.
            var m = new bool[n, n];
            for (int r = 0; r < n; r++)
                for (int c = 0; c < n; c++)
                    m[r, c] = bmp.GetPixel(Px(us, left + (c + 0.5) * size / n), Px(us, top + (r + 0.5) * size / n)).A != 0;
            return m;
        }

        /// <summary>
        /// Compares a 7 x 7 block at (r0, c0) with the finder's rings, using the distance
        /// max(|r-3|, |c-3|) from the centre. Distance 2 must be light, while 0, 1 and 3 must be
        /// dark. So (0,0) is dark, (1,1) is light and (3,3) is dark.
        /// </summary>
        static bool Finder(bool[,] m, int r0, int c0)
        {
            for (int r = 0; r < 7; r++)
                for (int c = 0; c < 7; c++)
                    if (m[r0 + r, c0 + c] != (Math.Max(Math.Abs(r - 3), Math.Abs(c - 3)) != 2)) return false;
            return true;
        }

        [Fact]
        public void Preview_DrawsQrAndDataMatrixModules()
        {
            UserStamp us = new Form1().userStamp;
            us.cllearFoucus();
            us.ClearLineEnable();
            // The table is emptied so the preview holds only the two rows added below.
            us.dt_Stamp.Clear();
            AddRow(us, "QR", "HELLO", "1", "", "21", "2", "25");      // level M, 21 units square, bottom-left (2,25)
            AddRow(us, "DM", "HELLO", "12", "12", "12", "26", "25");  // 12 x 12, 12 units high
            // A new Bitmap starts fully transparent, so alpha 0 means nothing was drawn at that
            // pixel.
            var bmp = new Bitmap(1200, 1200);
            Graphics g = Graphics.FromImage(bmp);
            us.GrphicStamp(ref g, 1200, 1200, 40, 40, false);

            // QR module pitch from the dots of the top row's first seven modules (the top-left finder pattern)
            int x0 = Px(us, 2), x1 = Px(us, 23), y = Px(us, 4), x;
            // The QR's top edge is at unit 4, which is its bottom at 25 minus its size of 21. Rows
            // are scanned down from there until one has a drawn pixel between x0 and x1; the loop
            // has no bound of its own.
            for (; ; y++)
            {
                for (x = x0; x <= x1 && bmp.GetPixel(x, y).A == 0; x++) ;
                if (x <= x1) break;
            }
            y += (int)(0.1 * us.publicScale);  // to the middle of the 0.2 units dots
            var starts = new List<int>();
            // A dot starts wherever a drawn pixel has an undrawn pixel to its left.
            for (x = x0; x <= x1; x++)
                if (bmp.GetPixel(x, y).A != 0 && bmp.GetPixel(x - 1, y).A == 0) starts.Add(x);
            // starts[0] to starts[6] spans six pitches. For example, at a scale of 20 px per unit
            // with a 20 px pitch, 21 x 20 / 20 gives 21 modules.
            int n = (int)Math.Round(21 * us.publicScale / ((starts[6] - starts[0]) / 6.0));
            Assert.Equal(21, n);
            bool[,] qr = Modules(bmp, us, 2, 4, 21, n);
            Assert.True(Finder(qr, 0, 0) && Finder(qr, 0, n - 7) && Finder(qr, n - 7, 0));
            // A QR code has finders at three corners only, so the bottom-right corner must not
            // match.
            Assert.False(Finder(qr, n - 7, n - 7));

            // Data Matrix: solid left column and bottom row, alternating top row and right column
            bool[,] dm = Modules(bmp, us, 26, 13, 12, 12);
            for (int i = 0; i < 12; i++)
            {
                Assert.True(dm[i, 0] && dm[11, i]);
                // The top row is dark at even columns. The right column is dark when 11 - i is
                // even (rows 11, 9, …, 1), so the top-right module is light and the bottom-right
                // one is dark.
                Assert.Equal(i % 2 == 0, dm[0, i]);
                Assert.Equal((11 - i) % 2 == 0, dm[i, 11]);
            }
        }

        [Fact]
        public void SetText_TextTooLongFor10x10_ReportsTheEmptyGrid()
        {
            var f1 = new Form1();
            f1.userStamp.dt_Stamp.Clear();
            // A 10 x 10 row with no text yet; the dialog below is given "HELLO WORLD" for it.
            AddRow(f1.userStamp, "DM", "", "10", "10", "", "0", "0");
            var seen = new List<string>();
            using (MessageBoxes.Answer(seen, DialogResult.OK))
            using (var dlg = new Form_CMD_setText(f1) { Mode = "DM", StampString = "HELLO WORLD", DMX = "10", DMY = "10", IndexY = 0 })
            {
                dlg.Show();
                Application.DoEvents();
            }
            // The box is recorded as caption ": " text, so "Err" is the caption here.
            Assert.Contains("Err: " + Resources.Message_146, seen);
        }
    }
}
