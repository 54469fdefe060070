using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.Stubs;
using SketchBookSan.UserTool;
using Xunit;

namespace SketchBookSan.Tests
{
    // User against the controller stand-in on a free local port, ticked the way Form1.TimerTask does.
    public class ControllerTests : IDisposable
    {
        readonly ControllerStandIn device = new ControllerStandIn(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files")) { MotionMs = 1000 };
        readonly User user = new User(new SerialPort(), new SerialPort()) { TcpC = new TcpClientu() };
        readonly object[] saved;

        public ControllerTests()
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Log"));
            var s = Settings.Default;
            saved = new object[] { s.SelectSrialport, s.ui_IP_Address1, s.ui_IP_Address2, s.ui_IP_Address3, s.ui_IP_Address4, s.ui_IP_Poart };
            s.SelectSrialport = "LAN";
            s.ui_IP_Address1 = 127; s.ui_IP_Address2 = 0; s.ui_IP_Address3 = 0; s.ui_IP_Address4 = 1;
            s.ui_IP_Poart = device.Start(0);
            Assert.True(user.TcpC.Connect("LAN"));
            user.InfomationF = true;
            user.CommincationStartF = true;
            Assert.True(Tick(() => user.mbInfomation.STA != "", 200), "no status after connect");
        }

        public void Dispose()
        {
            user.FormOpenWaitClose();
            user.TcpC.DisConnect();
            device.Stop();
            var s = Settings.Default;
            s.SelectSrialport = (string)saved[0];
            s.ui_IP_Address1 = (long)saved[1]; s.ui_IP_Address2 = (long)saved[2]; s.ui_IP_Address3 = (long)saved[3];
            s.ui_IP_Address4 = (long)saved[4]; s.ui_IP_Poart = (long)saved[5];
            s.Save();
        }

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
            us.SetNewCommandType1("TEXT", "ABC", 0, 10, 20, 30, 5, "", "", "", "", "", false, false);
            us.SetNewCommandType1("QR", "HELLO", 1, 40, 10, 8, 8, "1", "", "", "", "", false, false);
            string sent = us.MakeSendStampData();
            user.ComSendMessageOffF = User.SenfFileComandMessageType.Non;
            user.SendStampFileStart(new[] { "1:FILE\\007.txt" }, new[] { sent }, -1, User.SendModeSerialData.None);
            Assert.True(Tick(() => user.comicattionStatus[0] == User.ComicattionStatus.Non && user.InfomationF));

            us.MakeNew(dgv);
            user.AtCmdFileReadStamp("1:FILE\\007.txt", User.ReadMessageTyrpe.Non);
            Assert.True(Tick(() => user.comicattionStatus[0] == User.ComicattionStatus.ReadFileEnd));
            Assert.Equal(sent, user._readFileData);
            bool[] of = new bool[3];
            us.SetRcvDataToDataGrid(user._readFileData, ref of);
            Assert.Equal("TEXT", us.dt_Stamp.Rows[0]["Cmd"]);
            Assert.Equal("HELLO", us.dt_Stamp.Rows[1]["Texts"]);
            Assert.Equal(sent, us.MakeSendStampData());
        }

        [Fact]
        public void AFileTheControllerRefusesEndsTheReadWithAnError()
        {
            user.AtCmdFileReadStamp("1:FILE\\200.txt", User.ReadMessageTyrpe.Non);
            Assert.True(Tick(() => user.comicattionStatus[0] == User.ComicattionStatus.ReadFileEndErr));
            Assert.Equal("", user._readFileData);
        }
    }
}
