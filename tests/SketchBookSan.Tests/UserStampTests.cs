/*
 * Checks UserStamp on its own, without a form. A stamp is built over a bare grid with new font and
 * user objects, and then given a TEXT row and a QR row. Its table cells, its send text, its
 * mm/inch conversion, its macro expansion and its reading of default parameters are compared with
 * fixed expected strings. MakeSendStampData and SetRcvDataToDataGrid are checked as a round trip,
 * receive then send again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using SketchBookSan.UserTool;
using Xunit;

namespace SketchBookSan.Tests
{
    public class UserStampTests
    {
        static UserStamp NewStampWithTextAndQr()
        {
            var dgv = new DataGridView();
            var us = new UserStamp(dgv, new User_Font(), new User(new SerialPort(), new SerialPort()));
            // MakeNew runs before the rows are set; the TEXT row goes to index 0 and the QR row to
            // index 1.
            us.MakeNew(dgv);
            us.SetNewCommandType1("TEXT", "ABC", 0, 10, 20, 30, 5, "", "", "", "", "", false, false);
            us.SetNewCommandType1("QR", "HELLO", 1, 40, 10, 8, 8, "1", "", "", "", "", false, false);
            return us;
        }

        /// <summary>
        /// Joins "column=value;" pairs so that one assert shows every compared cell when it fails.
        /// </summary>
        static string Cells(DataRow r, params string[] cols)
        {
            string s = "";
            foreach (string c in cols) { s += c + "=" + r[c] + ";"; }
            return s;
        }

        [Fact]
        public void SetNewCommandType1_AddsTextAndQrRows()
        {
            UserStamp us = NewStampWithTextAndQr();
            // The table always holds StampMax rows; rows not set keep an empty Cmd.
            Assert.Equal(UserStamp.StampMax, us.dt_Stamp.Rows.Count);
            // The expected y values are the given y plus the height: 20 + 5 = 25 for the text, and
            // 10 + 8 = 18 for the QR row.
            Assert.Equal("Cmd=TEXT;Orign=BL;Texts=ABC;FH=5;FW=100;a=0.0;x=10;y=25;p=3;Speed=100;F=20;",
                Cells(us.dt_Stamp.Rows[0], "Cmd", "Orign", "Texts", "FH", "FW", "a", "x", "y", "p", "Speed", "F"));
            Assert.Equal("Cmd=QR;Texts=HELLO;FH=8;x=40;y=18;Sx=40.0;Sy=18.0;m=1;",
                Cells(us.dt_Stamp.Rows[1], "Cmd", "Texts", "FH", "x", "y", "Sx", "Sy", "m"));
            Assert.Equal("", us.dt_Stamp.Rows[2]["Cmd"]);
        }

        [Fact]
        public void MakeSendStampData_IsReadBackBySetRcvDataToDataGrid()
        {
            UserStamp us = NewStampWithTextAndQr();
            // FN may be empty, and then the TEXT line carries no F field.
            string fn = us.dt_Stamp.Rows[0]["FN"].ToString();
            string sent = us.MakeSendStampData();
            Assert.StartsWith("//\r\n//#Serial,0,9999,001,1,1,MAX,8:30,D,", sent);
            Assert.EndsWith("\r\nTEXT" + (fn == "" ? "" : ",F" + fn) + ",H5.0,W100,x10.000,y25.000,p3.000,f20,s100,\"ABC\"\r\n"
                + "QR,H8.0,x40.000,y18.000,f20,s100,\"HELLO\"\r\n", sent);

            string[] text = { "Cmd", "Texts", "FN", "FH", "FW", "x", "y", "p", "F", "Speed" };
            string[] qr = { "Cmd", "Texts", "FH", "x", "y", "F", "Speed" };
            string before = Cells(us.dt_Stamp.Rows[0], text) + Cells(us.dt_Stamp.Rows[1], qr);
            bool[] of = new bool[3];
            us.SetRcvDataToDataGrid(sent, ref of);
            // Reading the sent text back must leave the compared cells and the row count as they
            // were, and sending again must give the same text.
            Assert.Equal(before, Cells(us.dt_Stamp.Rows[0], text) + Cells(us.dt_Stamp.Rows[1], qr));
            Assert.Equal(UserStamp.StampMax, us.dt_Stamp.Rows.Count);
            Assert.Equal(sent, us.MakeSendStampData());
        }

        [Fact]
        public void ConvertMM_INCTH_ConvertsLengthsThereAndBack()
        {
            UserStamp us = NewStampWithTextAndQr();
            // In inches, x 10 becomes "0.3937" (10 / 25.4) and 40 becomes "1.5748", while the
            // count m is left alone. Back in mm, values come back with one decimal.
            us.ConvertMM_INCTH("inch");
            Assert.Equal("0.3937", us.dt_Stamp.Rows[0]["x"]);
            Assert.Equal("1.5748", us.dt_Stamp.Rows[1]["x"]);
            Assert.Equal("1", us.dt_Stamp.Rows[1]["m"]);
            us.ConvertMM_INCTH("mm");
            Assert.Equal("10.0", us.dt_Stamp.Rows[0]["x"]);
            Assert.Equal("25.0", us.dt_Stamp.Rows[0]["y"]);
            Assert.Equal("5.0", us.dt_Stamp.Rows[0]["FH"]);
        }

        [Fact]
        public void MakeStringData_ExpandsDateAndSerialMacros()
        {
            UserStamp us = NewStampWithTextAndQr();
            var mi = new MbInfomation();
            mi.Serial1 = "7";
            us.setSerialDataView(mi);
            // A fixed time makes the date macros predictable. Serial 1 set to "7" is expected to
            // appear as "0007".
            us._TimeMB = "2024/03/05 14:07:09";
            string lns = "";
            Assert.Equal("2024/03/05 065 W10 #0007",
                us.MakeStringData("@C[YYYY]/@C[MM]/@C[DD] @C[JJJ] W@C[We] #@S[1]", ref lns, "", 0));
            // The text after a short day-of-year code, an insert, or an edit code behind another code is kept.
            Assert.Equal("A65B", us.MakeStringData("A@C[j]B", ref lns, "", 0));
            Assert.Equal("2024ABC", us.MakeStringData("@C[YYYY]@J[1]", ref lns, "", 0));
            us.MbParam_Sw_aICMD = "E";
            Assert.Equal("abcX", us.MakeStringData("@I[1,abc]X", ref lns, "", 0));
            // Under a proportional font the row given, not the one at the code's character position, takes font 1.
            Assert.Equal("ABabc", us.MakeStringData("AB@I[1,abc]", ref lns, "P", 1));
            Assert.Equal("1", us.dt_Stamp.Rows[1]["FN"].ToString());
        }

        [Fact]
        public void MakeSendStampData_KeepsTheFilesOfSwappedDrawingsAndSendsAReversedArc()
        {
            // Two drawing files with different contents. The rows refer to 02.MBD first and 01.MBD
            // second, and after sending, each file is expected to hold the other's former content.
            string dir = Path.Combine(Application.StartupPath, "StampFile");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "01.MBD"), "B");
            File.WriteAllText(Path.Combine(dir, "02.MBD"), "A");
            try
            {
                UserStamp us = NewStampWithTextAndQr();
                us.SetNewCommandType1("DRW", "02.MBD", 0, 10, 20, 30, 5, "", "", "", "", "", false, false);
                us.SetNewCommandType1("DRW", "01.MBD", 1, 10, 20, 30, 5, "", "", "", "", "", false, false);
                us.SetNewCommandType1("ARC", "AB", 2, 50, 50, 10, 5, "", "", "", "", "", false, false);
                us.dt_Stamp.Rows[2]["Reverse"] = "True";
                string sent = us.MakeSendStampData();
                Assert.Equal("A", File.ReadAllText(Path.Combine(dir, "01.MBD")));
                Assert.Equal("B", File.ReadAllText(Path.Combine(dir, "02.MBD")));
                // The reversed arc must still be sent as an ARC line.
                Assert.Contains("\r\nARC", sent);
            }
            finally
            {
                // Deleted even when an assert fails, so the files do not linger in the startup
                // folder.
                File.Delete(Path.Combine(dir, "01.MBD"));
                File.Delete(Path.Combine(dir, "02.MBD"));
            }
        }

        [Fact]
        public void GetDefoData_KeepsTheGivenTextWhenALineFailsTheCheck()
        {
            UserStamp us = NewStampWithTextAndQr();
            string[] lines = new string[DefaultParam.param.Length];
            for (int k = 0; k < lines.Length; k++) lines[k] = DefaultParam.param[k].Split(new[] { "\r\n" }, StringSplitOptions.None)[0];
            lines[11] = "StampPower,x,20,20,20";
            string text = string.Join("\r\n", lines), given = text;
            // Any message box shown is answered with OK, and the text passed in must come back
            // unchanged.
            using (MessageBoxes.Answer(new List<string>(), DialogResult.OK))
                us.getDefoData(ref text);
            Assert.Equal(given, text);
        }
    }
}
