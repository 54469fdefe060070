using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.Stubs;
using SketchBookSan.UserForm;
using SketchBookSan.UserTool;
using Xunit;

namespace SketchBookSan.Tests
{
    // User against the controller stand-in on a free local port, ticked the way Form1.TimerTask does.
    public class ControllerTests : IDisposable
    {
        /// <summary>
        /// The homing test below expects to catch STA "H" between two "R" states, within tick
        /// budgets of about 20 ms each, so moves must last long enough to be seen.
        /// </summary>
        readonly ControllerStandIn device = new ControllerStandIn(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files")) { MotionMs = 1000 };
        readonly User user = new User(new SerialPort(), new SerialPort()) { TcpC = new TcpClientu() };
        /// <summary>
        /// Holds the six settings that the constructor overwrites, in the order in which Dispose
        /// casts and restores them.
        /// </summary>
        readonly object[] saved;

        public ControllerTests()
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Log"));
            var s = Settings.Default;
            saved = new object[] { s.SelectSrialport, s.ui_IP_Address1, s.ui_IP_Address2, s.ui_IP_Address3, s.ui_IP_Address4, s.ui_IP_Poart };
            s.SelectSrialport = "LAN";
            s.ui_IP_Address1 = 127; s.ui_IP_Address2 = 0; s.ui_IP_Address3 = 0; s.ui_IP_Address4 = 1;
            // Start(0) lets the system pick a free port and returns it; that port becomes the
            // setting that Connect("LAN") uses.
            s.ui_IP_Poart = device.Start(0);
            Assert.True(user.TcpC.Connect("LAN"));
            user.InfomationF = true;
            // Both flags must be set for Tick to poll, because CheckComiStatus runs only while
            // CommincationStartF is true.
            user.CommincationStartF = true;
            Assert.True(Tick(() => user.mbInfomation.STA != "", 200), "no status after connect");
        }

        public void Dispose()
        {
            // Waiting forms are closed and the connection is dropped before the device stops. The
            // casts to long and string assume the settings' stored types.
            user.FormOpenWaitClose();
            user.TcpC.DisConnect();
            device.Stop();
            var s = Settings.Default;
            s.SelectSrialport = (string)saved[0];
            s.ui_IP_Address1 = (long)saved[1]; s.ui_IP_Address2 = (long)saved[2]; s.ui_IP_Address3 = (long)saved[3];
            s.ui_IP_Address4 = (long)saved[4]; s.ui_IP_Poart = (long)saved[5];
            s.Save();
        }

        /// <summary>
        /// Each pass handles received data, advances channel 0, pumps events and then tests done,
        /// sleeping 20 ms only when done is false. The default of 100 passes therefore allows at
        /// least about 2 s before returning false.
        /// </summary>
        bool Tick(Func<bool> done, int ticks = 100)
        {
            for (int i = 0; i < ticks; i++)
            {
                user.CheckRevData();
                if (user.CommincationStartF) user.CheckComiStatus(0);
                Application.DoEvents();
                if (done()) return true;
                Thread.Sleep(20);
            }
            return false;
        }

        [Fact]
        public void ConnectReadsIdAndParameters_AndAStatusPollFillsMbInfomation()
        {
            Assert.Contains("SN-000001", user.DALDARIX_HardWareParameter_Text);
            Assert.StartsWith("MB3,", user.DALDARIX_parameter_Text.Split(new[] { "\r\n" }, StringSplitOptions.None)[1]);
            Assert.Equal("R", user.mbInfomation.STA);
            Assert.Equal("N", user.mbInfomation.RunMode);
            // The raw pitch command moves to x = 5000, which a later status poll reports.
            user.SetPitch("@@pitchx+5000,10000\r\n");
            Assert.True(Tick(() => user.mbInfomation.x == 5000));
            user.At_CmdSetHome();
            Assert.True(Tick(() => user.mbInfomation.STA == "H"));
            Assert.True(Tick(() => user.mbInfomation.STA == "R" && user.mbInfomation.x == 0, 200));
        }

        [Fact]
        public void AProgramSentToAStampFileIsReadBackIntoTheGrid()
        {
            var dgv = new DataGridView();
            var us = new UserStamp(dgv, new User_Font(), user);
            us.MakeNew(dgv);
            // Builds one TEXT row and one QR row, and serialises them into the text that is sent.
            us.SetNewCommandType1("TEXT", "ABC", 0, 10, 20, 30, 5, "", "", "", "", "", false, false);
            us.SetNewCommandType1("QR", "HELLO", 1, 40, 10, 8, 8, "1", "", "", "", "", false, false);
            string sent = us.MakeSendStampData();
            user.ComSendMessageOffF = User.SenfFileComandMessageType.Non;
            user.SendStampFileStart(new[] { "1:FILE\\007.txt" }, new[] { sent }, -1, User.SendModeSerialData.None);
            // The send is finished once channel 0 is back at Non and InfomationF is true again.
            Assert.True(Tick(() => user.comicattionStatus[0] == User.ComicattionStatus.Non && user.InfomationF));

            // The grid is emptied so that the rows below can only come from the file read back.
            us.MakeNew(dgv);
            user.AtCmdFileReadStamp("1:FILE\\007.txt", User.ReadMessageTyrpe.Non);
            Assert.True(Tick(() => user.comicattionStatus[0] == User.ComicattionStatus.ReadFileEnd));
            Assert.Equal(sent, user._readFileData);
            bool[] of = new bool[3];
            us.SetRcvDataToDataGrid(user._readFileData, ref of);
            Assert.Equal("TEXT", us.dt_Stamp.Rows[0]["Cmd"]);
            Assert.Equal("HELLO", us.dt_Stamp.Rows[1]["Texts"]);
            // Serialising the parsed grid again gives the exact text sent, so reading and writing
            // round-trip for these rows.
            Assert.Equal(sent, us.MakeSendStampData());
        }

        [Fact]
        public void AFileTheControllerRefusesEndsTheReadWithAnError()
        {
            // File 200 is one the ControllerStandIn refuses; the read then ends at ReadFileEndErr
            // and leaves _readFileData empty.
            user.AtCmdFileReadStamp("1:FILE\\200.txt", User.ReadMessageTyrpe.Non);
            Assert.True(Tick(() => user.comicattionStatus[0] == User.ComicattionStatus.ReadFileEndErr));
            Assert.Equal("", user._readFileData);
        }

        // Edit -> Font -> Receive: "New folder..." names a PC folder, it is picked, and machine font 1 is read into it.
        [Fact]
        public void AFontReceivedIntoANewPcFolderLandsInThatFolder()
        {
            // Six hex characters of a GUID keep each run's folder name unique.
            string name = "MyFont" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string folder = Path.Combine(Application.StartupPath, "Font", "Userfont", name);
            string files = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            // the new folder's name is typed and the closing message is answered, as a person would
            var answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        if (f is Form_setting_General g) g.TextBos_1 = name;
                        f.DialogResult = DialogResult.OK;
                        break;
                    }
            };
            var main = new Form1();
            var dialog = new Form_Font_DownLoad(main);
            try
            {
                user.InfomationF_False();  // as Edit -> Font does before its window opens
                // Waits until channel 0 has nothing pending before the font window works with it.
                Assert.True(Tick(() => user.comRevStatus[0] == User.ComRevStatus.Non));

                answer.Start();
                dialog.Show();
                ((Button)dialog.Controls.Find("button_MakeFontFolder", true)[0]).PerformClick();
                var pcList = (ComboBox)dialog.Controls.Find("comboBox_FontName", true)[0];
                Assert.Contains(name, pcList.Items.Cast<string>());
                pcList.SelectedItem = name;
                ((Button)dialog.Controls.Find("button_OK", true)[0]).PerformClick();
                Assert.Equal("1", dialog.ReadFontName);
                user.start_recvFont(dialog.ReadFontName, dialog.SaveFontFolder);
                // Allows up to 300 ticks for both glyph files. They are compared with the device's
                // copies under files/0/Font/1, with line endings normalised.
                Assert.True(Tick(() => File.Exists(Path.Combine(folder, "0x31.txt")) && File.Exists(Path.Combine(folder, "0x41.txt")), 300));
                foreach (string glyph in new[] { "0x31.txt", "0x41.txt" })
                    Assert.Equal(File.ReadAllText(Path.Combine(files, "0", "Font", "1", glyph)).Replace("\r\n", "\n"),
                        File.ReadAllText(Path.Combine(folder, glyph)).Replace("\r\n", "\n"));
            }
            finally
            {
                answer.Dispose();
                dialog.Dispose();
                main.Dispose();
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }
    }
}
