using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace SketchBookSan.UserTool
{
    /// <summary>
    /// Vector font / drawing loader. A glyph text is a few "//" header lines ("//FrameSize,W,H"
    /// gives the frame) followed by stroke lines "G,n,S,x,y,,C,x,y,,S,x,y,,...": G starts group
    /// n, S is a point, C a Bezier control point, D a dot. Each becomes a row (cmd, x, y, index)
    /// of a font table; a final "E" row ends the table (UserStamp.Dorow_Font draws it).
    /// </summary>
    public class User_Font
    {
        public enum FontJizai
        {
            NomalFontView, Draw, DrawMirr, Logo, LogoMirr, PropFontView, PropFontMirr, PropFontTate, PropFontTateMirr
        }

        public DataTable Dt_FSTAMP;
        public DataTable Dt_FFF;
        /// <summary>Frame width and height of the last loaded text.</summary>
        public double[] _DrowSize = new double[] { 1000, 1000 };
        /// <summary>
        /// Shift of x applied when drawing: for proportional text the glyph's left edge is moved
        /// to the margin, so the pitch counts from the ink; 0 otherwise.
        /// </summary>
        public double UnicFontOffsetX = 0;
        public string[] UserFontDir = new string[0];

        private const double FontGrid = 360;
        private const double FontMargin = 20;

        public void IniClass()
        {
            Dt_FSTAMP = new DataTable();
            Ini_Dt_Font(ref Dt_FSTAMP);
            Dt_FFF = new DataTable();
            Ini_Dt_Font(ref Dt_FFF);
            _DrowSize = new double[] { 1000, 1000 };
            UnicFontOffsetX = 0;
        }

        /// <summary>
        /// Empties the table in place (a new one if null) and gives it the columns cmd, x, y, index.
        /// </summary>
        public void Ini_Dt_Font(ref DataTable dt)
        {
            if (dt == null)
            {
                dt = new DataTable();
            }
            dt.Clear();
            if (!dt.Columns.Contains("cmd"))
            {
                dt.Columns.Add("cmd", typeof(string));
                dt.Columns.Add("x", typeof(string));
                dt.Columns.Add("y", typeof(string));
                dt.Columns.Add("index", typeof(string));
            }
        }

        /// <summary>
        /// The three standard fonts (FolderDefoFont1-3) followed by the user fonts in Font\Userfont.
        /// Folder names only, or with FullPath the folders as the FolderUseFont settings hold them.
        /// </summary>
        public string[] MakeFontList(bool FullPath)
        {
            List<string> List = new List<string>();
            foreach (string Folder in new string[] { Properties.Settings.Default.FolderDefoFont1, Properties.Settings.Default.FolderDefoFont2, Properties.Settings.Default.FolderDefoFont3 })
            {
                List.Add(FullPath ? Folder : Folder.Split('\\').Last());
            }
            try
            {
                UserFontDir = Directory.GetDirectories(DirectoryUtils.UserFontFolder);
            }
            catch
            {
            }
            foreach (string Folder in UserFontDir)
            {
                string Name = Path.GetFileName(Folder).Split('\\').Last();
                List.Add(FullPath ? "Font\\Userfont\\" + Name : Name);
            }
            return List.ToArray();
        }

        /// <summary>
        /// The user font folders a font read from the machine can be saved into.
        /// </summary>
        public string[] MakeFontListDounLoad()
        {
            try
            {
                return Directory.GetDirectories(DirectoryUtils.UserFontFolder).Select(d => Path.GetFileName(d).Split('\\').Last()).ToArray();
            }
            catch
            {
                return new string[0];
            }
        }

        /// <summary>
        /// File name (in the Windows font folder) of the installed font whose name is FontName or
        /// FontNameEnglish; null if there is none.
        /// </summary>
        public string GetFontFileName(string FontName, string FontNameEnglish)
        {
            try
            {
                using (RegistryKey Key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts"))
                {
                    if (Key == null)
                    {
                        return null;
                    }
                    foreach (string Entry in Key.GetValueNames())
                    {
                        // e.g. "MS Gothic & MS UI Gothic & MS PGothic (TrueType)"
                        int p = Entry.LastIndexOf(" (");
                        string Faces = p > 0 ? Entry.Substring(0, p) : Entry;
                        foreach (string Face in Faces.Split('&').Select(f => f.Trim()))
                        {
                            if (Face == FontName || Face == FontNameEnglish)
                            {
                                return Key.GetValue(Entry) as string;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Fills dt from a glyph or drawing text. Width is the frame's width to height ratio (1 for
        /// a square frame). DrawMirr mirrors x in the frame; the proportional modes set
        /// UnicFontOffsetX (the others reset it to 0).
        /// </summary>
        public void Load_FontStringToDtFont(string fontText, ref DataTable dt, FontJizai mode, out double width)
        {
            Ini_Dt_Font(ref dt);
            double FrameW = 1000;
            double FrameH = 1000;
            double MinX = double.MaxValue;
            double MaxX = double.MinValue;
            List<string[]> Points = new List<string[]>();
            string Group = "";
            foreach (string Line in (fontText ?? "").Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] f = Line.Split(',');
                if (Line.StartsWith("//"))
                {
                    if (f[0] == "//FrameSize" && f.Length > 2)
                    {
                        double.TryParse(f[1], out FrameW);
                        double.TryParse(f[2], out FrameH);
                    }
                    continue;
                }
                for (int i = 0; i < f.Length; i++)
                {
                    switch (f[i])
                    {
                        case "G":
                            Group = i + 1 < f.Length ? f[i + 1] : "";
                            Points.Add(new string[] { "G", "", "", Group });
                            i++;
                            break;
                        case "S":
                        case "C":
                        case "D":
                            if (i + 2 < f.Length)
                            {
                                Points.Add(new string[] { f[i], f[i + 1], f[i + 2], Group });
                                double x;
                                if (double.TryParse(f[i + 1], out x))
                                {
                                    MinX = Math.Min(MinX, x);
                                    MaxX = Math.Max(MaxX, x);
                                }
                            }
                            // skips x, y and the empty z field
                            i += 3;
                            break;
                    }
                }
            }
            _DrowSize = new double[] { FrameW, FrameH };
            UnicFontOffsetX = 0;
            if (MinX <= MaxX)
            {
                if (mode == FontJizai.PropFontView)
                {
                    UnicFontOffsetX = MinX - FontMargin;
                }
                if (mode == FontJizai.PropFontMirr)
                {
                    UnicFontOffsetX = FontGrid - MaxX - FontMargin;
                }
            }
            foreach (string[] Row in Points)
            {
                double x;
                if (mode == FontJizai.DrawMirr && Row[0] != "G" && double.TryParse(Row[1], out x))
                {
                    Row[1] = (FrameW - x).ToString();
                }
                dt.Rows.Add(Row[0], Row[1], Row[2], Row[3]);
            }
            dt.Rows.Add("E", "", "", Group);
            width = FrameH > 0 ? FrameW / FrameH : 1;
        }

        /// <summary>
        /// Loads the glyph file FileName ("0xNN.txt" / "0xNNNN.txt") of the font folder FontName
        /// into dt (filled in place) and returns its text; a missing file gives "" and no glyph.
        /// </summary>
        public string Load_FontfileToDtFont(string FontName, string FileName, DataTable dt, FontJizai mode, out double width)
        {
            string Text = "";
            string FilePath = Path.GetFullPath(Path.Combine(FontName, FileName));
            if (File.Exists(FilePath))
            {
                Text = File.ReadAllText(FilePath);
            }
            Load_FontStringToDtFont(Text, ref dt, mode, out width);
            return Text;
        }
    }
}
