/*
 * Checks that a TEXT row drawn with the font from FontOrignal/Font1 fills its box. The font folder
 * setting is pointed there, the single row "AB12" is drawn into a transparent 800 x 800 bitmap,
 * and the bounds of every drawn pixel are found. The setting is restored afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.UserTool;
using Xunit;

namespace SketchBookSan.Tests
{
    public class FontTests
    {
        [Fact]
        public void Preview_DrawsTextRowWithTheShippedFontInsideItsBox()
        {
            string saved = Settings.Default.FolderUseFont1;
            Settings.Default.FolderUseFont1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FontOrignal", "Font1");
            try
            {
                var dgv = new DataGridView();
                var us = new UserStamp(dgv, new User_Font(), new User(new SerialPort(), new SerialPort()));
                us.MakeNew(dgv);
                us.dt_Stamp.Clear();
                DataRow r = us.dt_Stamp.NewRow();
                // 10 high, cells 10 wide, pitch 10, bottom-left (5,20): the box is x 5..45, y 10..20
                r["Cmd"] = "TEXT"; r["Texts"] = "AB12"; r["FH"] = "10"; r["FW"] = "100"; r["p"] = "10";
                r["x"] = r["Sx"] = "5"; r["y"] = r["Sy"] = "20"; r["a"] = "0";
                us.dt_Stamp.Rows.Add(r);
                // Pixels with alpha 0 are untouched, so only the drawn glyphs count toward the
                // bounds.
                var bmp = new Bitmap(800, 800);
                Graphics g = Graphics.FromImage(bmp);
                us.GrphicStamp(ref g, 800, 800, 60, 60, false);

                int Px(double u) => (int)(u * us.publicScale + us._Jiku_Offset);
                // The limits start inverted, so the first drawn pixel sets all four. If nothing is
                // drawn, left stays at 800 and the later range checks fail.
                int left = 800, right = 0, top = 800, bottom = 0;
                for (int y = 0; y < 800; y++)
                    for (int x = 0; x < 800; x++)
                        if (bmp.GetPixel(x, y).A != 0)
                        {
                            left = Math.Min(left, x); right = Math.Max(right, x);
                            top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                        }
                // capitals and digits run from the top of the box to its baseline
                Assert.InRange(top, Px(10) - 2, Px(10) + 2);
                Assert.InRange(bottom, Px(20) - 2, Px(20) + 2);
                // and stay inside the box, from the first cell to the last
                Assert.InRange(left, Px(5), Px(15));
                Assert.InRange(right, Px(35), Px(45));
            }
            finally
            {
                Settings.Default.FolderUseFont1 = saved;
            }
        }
    }
}
