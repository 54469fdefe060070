using System;

namespace SketchBookSan.UserTool
{
    /// <summary>
    /// Tool (machine) configuration taken from the parameter text (param.csv, line numbers as in
    /// User._Para_*). Lengths are in thousandths of the unit.
    /// </summary>
    public class Tool
    {
        /// <summary>D: no rotary axis. F, R, L: rotary mounted front, right, left.</summary>
        public enum RotaryType { D, F, R, L }
        public RotaryType RT = RotaryType.D;
        public string Unit = "mm";
        public string DirectBarcode = "D";
        public double ToolX = 100;
        public double ToolY = 100;
        public string[] CulenderShiftChar = new string[] { "", "", "", "", "" };
        public int[] CulenderShiftHourStart = new int[5];
        public int[] CulenderShiftMinitStart = new int[5];
        public int[] CulenderShiftHourEnd = new int[5];
        public int[] CulenderShiftMinitEnd = new int[5];

        private static string[] ParamLine(string paramText, int Line)
        {
            return paramText.Split(new string[] { "\r\n" }, StringSplitOptions.None)[Line].Split(',');
        }

        /// <summary>
        /// The tool the parameters were made for: tool name and head number. "" if unreadable.
        /// </summary>
        public string GetToolStatus(string paramText)
        {
            try
            {
                string[] Name = ParamLine(paramText, User._Para_Name);
                return Name[0] + "," + Name[1];
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The controller series the parameters were made for ("M", "P"). "" if unreadable.
        /// </summary>
        public string GetToolControler(string paramText)
        {
            try
            {
                return ParamLine(paramText, User._Para_Name)[16];
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Reads unit, direct barcode switch, rotary type, work area and shift table. A part that
        /// cannot be read keeps its previous values.
        /// </summary>
        public void UpDateToll(string paramText)
        {
            try
            {
                string[] Name = ParamLine(paramText, User._Para_Name);
                Unit = Name[5];
                DirectBarcode = Name[9];
                string[] Rotary = ParamLine(paramText, User._Para_Rotary);
                RT = RotaryType.D;
                // Same rule as UserStamp.getDefoData: with the lift ("1") a rotary is not used.
                if (Rotary.Length == 8 && Rotary[1] == "R" && Name[15] != "1")
                {
                    switch (Rotary[2])
                    {
                        case "F": RT = RotaryType.F; break;
                        case "L": RT = RotaryType.L; break;
                        default: RT = RotaryType.R; break;
                    }
                }
                // The axes shown as X and Y follow UserStamp.GetXY: F shows z,y; R and L show x,z.
                string[] Length = ParamLine(paramText, User._Para_Length);
                double X = double.Parse(Length[RT == RotaryType.F ? 3 : 1]) / 1000;
                double Y = double.Parse(Length[(RT == RotaryType.R || RT == RotaryType.L) ? 3 : 2]) / 1000;
                ToolX = X;
                ToolY = Y;
            }
            catch
            {
            }
            try
            {
                // Field 0 is the label, then five fields per shift: code, start h, start m, end h, end m.
                string[] Shift = ParamLine(paramText, User._Para_CalenderShift);
                for (int i = 0; i < CulenderShiftChar.Length; i++)
                {
                    int n = 1 + i * 5;
                    CulenderShiftChar[i] = n < Shift.Length ? Shift[n] : "";
                    int.TryParse(n + 1 < Shift.Length ? Shift[n + 1] : "", out CulenderShiftHourStart[i]);
                    int.TryParse(n + 2 < Shift.Length ? Shift[n + 2] : "", out CulenderShiftMinitStart[i]);
                    int.TryParse(n + 3 < Shift.Length ? Shift[n + 3] : "", out CulenderShiftHourEnd[i]);
                    int.TryParse(n + 4 < Shift.Length ? Shift[n + 4] : "", out CulenderShiftMinitEnd[i]);
                }
            }
            catch
            {
            }
        }
    }
}
