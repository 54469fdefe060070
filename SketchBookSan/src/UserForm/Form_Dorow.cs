using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// BMP conversion tool: turns a picture into a stamp object. Pixels darker than the threshold
    /// are marked. OderComand "DRW" writes a stroke drawing (.MBD, one stroke per run of marked
    /// pixels in a row, in the 400 x 400 frame of the font files); "BMP" writes a dot bitmap
    /// (.MDO). The file goes to BMP_DXF under the number picked in Form_DorowSave, from where the
    /// BMP button of the command dialog loads it. With ConverturFlag the preview shows the
    /// converted dots instead of the picture.
    /// </summary>
    public partial class Form_Dorow : Form
    {
        private Form1 f1;
        public bool ConverturFlag;
        public string OderComand = "DRW";
        private Bitmap Source;
        /// <summary>Cells along the longer side; each is 4 frame units (20 to 380).</summary>
        private const int Cells = 90;

        public Form_Dorow(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void button_Open_Click(object sender, EventArgs e)
        {
            using (var f = new OpenFileDialog())
            {
                f.Filter = "Image(*.bmp;*.png;*.jpg;*.gif)|*.bmp;*.png;*.jpg;*.gif";
                if (f.ShowDialog() != DialogResult.OK) return;
                Source = new Bitmap(f.FileName);
            }
            ShowView();
        }

        private void trackBar_Threshold_Scroll(object sender, EventArgs e)
        {
            label_Threshold.Text = trackBar_Threshold.Value.ToString();
            ShowView();
        }

        /// <summary>
        /// The marked cells of the picture scaled to Cells along its longer side.
        /// </summary>
        private bool[,] Dots()
        {
            double scale = (double)Math.Max(Source.Width, Source.Height) / Cells;
            int cw = Math.Max(1, (int)(Source.Width / scale));
            int ch = Math.Max(1, (int)(Source.Height / scale));
            bool[,] dot = new bool[cw, ch];
            for (int r = 0; r < ch; r++)
            {
                for (int c = 0; c < cw; c++)
                {
                    Color p = Source.GetPixel(Math.Min(Source.Width - 1, (int)(c * scale)), Math.Min(Source.Height - 1, (int)(r * scale)));
                    dot[c, r] = (p.R + p.G + p.B) / 3 < trackBar_Threshold.Value;
                }
            }
            return dot;
        }

        private void ShowView()
        {
            if (Source == null) return;
            if (!ConverturFlag)
            {
                pictureBox_View.Image = Source;
                return;
            }
            bool[,] dot = Dots();
            var view = new Bitmap(dot.GetLength(0), dot.GetLength(1));
            for (int r = 0; r < view.Height; r++)
            {
                for (int c = 0; c < view.Width; c++)
                {
                    view.SetPixel(c, r, dot[c, r] ? Color.Black : Color.White);
                }
            }
            pictureBox_View.Image = view;
        }

        /// <summary>
        /// Stroke drawing text in the font file format: "G,n,S,x1,y,,S,x2,y,," per run.
        /// </summary>
        private string MakeDrawData()
        {
            bool[,] dot = Dots();
            var sb = new StringBuilder();
            int g = 0, minX = 400, minY = 400, maxX = 0, maxY = 0;
            for (int r = 0; r < dot.GetLength(1); r++)
            {
                int c = 0;
                while (c < dot.GetLength(0))
                {
                    if (!dot[c, r]) { c++; continue; }
                    int start = c;
                    while (c < dot.GetLength(0) && dot[c, r]) c++;
                    int x1 = 20 + start * 4, x2 = 20 + (c - 1) * 4, y = 20 + r * 4;
                    sb.Append("G," + g + ",S," + x1 + "," + y + ",,S," + x2 + "," + y + ",,\r\n");
                    g++;
                    minX = Math.Min(minX, x1); maxX = Math.Max(maxX, x2);
                    minY = Math.Min(minY, y); maxY = Math.Max(maxY, y);
                }
            }
            if (g == 0) sb.Append("G,0\r\n");
            return "//\r\n//FrameSize,400,400\r\n//min," + minX + "," + minY + ",max," + maxX + "," + maxY + "\r\n"
                + "//G,GroupNumber,S,x,y,z,C,x,y,z,S,x,y,z,...\r\n" + sb.ToString();
        }

        /// <summary>
        /// Dot bitmap text as DrowDotBMP reads it: width and height in hex, then the rows as hex
        /// bytes, each row padded to whole bytes; a cleared bit is a dot.
        /// </summary>
        private string MakeDotData()
        {
            bool[,] dot = Dots();
            int w = dot.GetLength(0), h = dot.GetLength(1), wByte = (w + 7) / 8;
            var sb = new StringBuilder();
            for (int r = 0; r < h; r++)
            {
                for (int b = 0; b < wByte; b++)
                {
                    byte v = 0xFF;
                    for (int t = 0; t < 8 && b * 8 + t < w; t++)
                    {
                        if (dot[b * 8 + t, r]) v = (byte)(v & ~f1.userStamp.ByteMask2[t]);
                    }
                    sb.Append(v.ToString("X2"));
                }
            }
            return "W," + w.ToString("X") + ",H," + h.ToString("X") + ",D," + sb.ToString();
        }

        /// <summary>
        /// Writes the converted picture as BMP_DXF\Nnn.MBD (or .MDO for "BMP").
        /// </summary>
        private void SaveFile(int fileNo)
        {
            string ext = OderComand == "BMP" ? ".MDO" : ".MBD";
            string data = OderComand == "BMP" ? MakeDotData() : MakeDrawData();
            File.WriteAllText(Application.StartupPath + "\\BMP_DXF\\N" + fileNo.ToString("00") + ext, data, new UTF8Encoding(false));
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            if (Source == null) return;
            using (var save = new Form_DorowSave())
            {
                save.FileNo = f1.ObjCount;
                save.StartPosition = FormStartPosition.CenterParent;
                if (save.ShowDialog(this) == DialogResult.OK)
                {
                    SaveFile(save.FileNo);
                }
            }
        }

        private void button_Chancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Form_Dorow_FormClosed(object sender, FormClosedEventArgs e)
        {
            f1.saveDialogPosition("bMPConTool", this.Left, this.Top, this.Height, this.Width);
        }
    }
}
