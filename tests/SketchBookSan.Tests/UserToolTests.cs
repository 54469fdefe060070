/*
 * Exercises the user-tool classes directly: a TCP client against a loopback listener, parsing of a
 * status reply into MbInfomation, and timeouts of unanswered steps. It also covers font glyph text
 * parsing and the persisted file history. The User tests select the USB path and feed reply text
 * through RcevUSB. They then call CheckRevData and, for timeouts, CheckComiStatus, to advance slot
 * 0.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.UserTool;
using Xunit;

namespace SketchBookSan.Tests
{
    public class UserToolTests
    {
        [Fact]
        public void TcpClientu_ConnectsBySettings_SendsAndReceives()
        {
            // Port 0 lets the system pick a free port, which is then written into the settings
            // TcpClientu connects by.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var s = Settings.Default;
            long[] old = { s.ui_IP_Address1, s.ui_IP_Address2, s.ui_IP_Address3, s.ui_IP_Address4, s.ui_IP_Poart };
            s.ui_IP_Address1 = 127; s.ui_IP_Address2 = 0; s.ui_IP_Address3 = 0; s.ui_IP_Address4 = 1;
            s.ui_IP_Poart = ((IPEndPoint)listener.LocalEndpoint).Port;
            var tcp = new TcpClientu();
            try
            {
                Assert.True(tcp.Connect("LAN"));
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    NetworkStream ns = peer.GetStream();
                    tcp.sendByte(Encoding.ASCII.GetBytes("@@@\r\n"));
                    byte[] got = new byte[5];
                    // Read may return fewer bytes than asked, so n counts what has arrived and the
                    // loop reads until all five are in.
                    int n = 0;
                    while (n < 5) n += ns.Read(got, n, 5 - n);
                    Assert.Equal("@@@\r\n", Encoding.ASCII.GetString(got));
                    byte[] reply = Encoding.ASCII.GetBytes("@NAK\r\n");
                    ns.Write(reply, 0, reply.Length);
                    // Receiving happens without the test's help, so it polls RevUByte for up to
                    // five seconds until all six reply bytes are there.
                    var sw = Stopwatch.StartNew();
                    while (tcp.RevUByte.Length < reply.Length && sw.ElapsedMilliseconds < 5000) Thread.Sleep(10);
                    Assert.Equal(reply, tcp.RevUByte);
                    Assert.Equal(reply.Length, tcp.RecvLength_w);
                    Assert.True(tcp.FlagLanConectOK);
                }
            }
            finally
            {
                tcp.DisConnect();
                listener.Stop();
                s.ui_IP_Address1 = old[0]; s.ui_IP_Address2 = old[1]; s.ui_IP_Address3 = old[2]; s.ui_IP_Address4 = old[3]; s.ui_IP_Poart = old[4];
            }
        }

        [Fact]
        public void StatusPollReply_FillsMbInfomation()
        {
            Settings.Default.SelectSrialport = "USB";
            var user = new User(new SerialPort(), new SerialPort());
            string[] inserts = Enumerable.Repeat("", 50).ToArray();
            inserts[0] = "AB";
            user.comRevStatus[0] = User.ComRevStatus.InfomationWait;
            // The reply has fifty insert fields with only the first filled, then font names and
            // the series. The test expects 00A to be read as hexadecimal, giving 10.
            user.RcevUSB = "F,00A,S,R,E,3,W,0,L,5,P,1,T,12345,X,1500,Y,-2000,Z,0,A,0,N,2024/03/05 14:07:09,0001,0002,0000,0000,11,12,13,14,"
                + string.Join(",", inserts) + ",Font1,Font2,Font3,PM2\r\n";
            user.CheckRevData();
            MbInfomation m = user.mbInfomation;
            Assert.Equal(10, m.stampFileDonNumber);
            Assert.Equal("R", m.STA);
            Assert.Equal(3, m.ERR);
            Assert.Equal(5, m.LineNumber);
            Assert.Equal(12.3, m.RunningTime, 6);
            Assert.Equal(1500, m.x);
            Assert.Equal(-2000, m.y);
            Assert.Equal(1, m.IO_IN);
            Assert.Equal(2, m.IO_OUT);
            Assert.Equal("11", m.Serial1);
            Assert.Equal("AB", m.Insert[0]);
            Assert.Equal("PM2", m.Series);
            Assert.Equal(User.ComRevStatus.Non, user.comRevStatus[0]);
        }

        [Theory]
        [InlineData(User.ComicattionStatus.StampSendTx3, User.ComRevStatus.StampSend_Data)]
        [InlineData(User.ComicattionStatus.SerialRead4Wait, User.ComRevStatus.SerialWait)]
        [InlineData(User.ComicattionStatus.WriteFileData2, User.ComRevStatus.AtFileWrite1)]
        public void AStepLeftWithoutAReplyTimesOut(User.ComicattionStatus step, User.ComRevStatus wait)
        {
            Settings.Default.SelectSrialport = "USB";
            var user = new User(new SerialPort(), new SerialPort());
            user.comicattionStatus[0] = step;
            user.comRevStatus[0] = wait;
            // Each pass feeds an empty reply and advances slot 0. Up to 600 passes are allowed for
            // the timeout to reset both states, and any message box shown meanwhile is answered
            // OK.
            using (MessageBoxes.Answer(new System.Collections.Generic.List<string>(), DialogResult.OK))
                for (int i = 0; i < 600 && user.comicattionStatus[0] != User.ComicattionStatus.Non; i++)
                {
                    user.RcevUSB = "";
                    user.CheckRevData();
                    user.CheckComiStatus(0);
                }
            Assert.Equal(User.ComicattionStatus.Non, user.comicattionStatus[0]);
            Assert.Equal(User.ComRevStatus.Non, user.comRevStatus[0]);
        }

        [Fact]
        public void FontGlyphText_ParsedIntoRows()
        {
            var uf = new User_Font();
            DataTable dt = null;
            // Lines starting with // are headers, and FrameSize must set _DrowSize to 400 by 400.
            // Each G line opens a group whose S and C points follow as x, y and an empty z.
            string glyph = "//\r\n//FrameSize,400,400\r\n//min,60,40,max,340,380\r\n//G,GroupNumber,S,x,y,z,C,x,y,z,S,x,y,z,...\r\n"
                + "G,0,S,60,380,,C,200,40,,S,340,380,,\r\nG,1,S,110,260,,S,290,260,,\r\n";
            uf.Load_FontStringToDtFont(glyph, ref dt, User_Font.FontJizai.NomalFontView, out double width);
            string rows = string.Join(";", dt.Rows.Cast<DataRow>().Select(r => r["cmd"] + "," + r["x"] + "," + r["y"] + "," + r["index"]));
            // Each group yields a G row with empty x and y and the group number as index, then one
            // row per point. A closing E row carries the last group's index.
            Assert.Equal("G,,,0;S,60,380,0;C,200,40,0;S,340,380,0;G,,,1;S,110,260,1;S,290,260,1;E,,,1", rows);
            Assert.Equal(1, width);
            Assert.Equal(new double[] { 400, 400 }, uf._DrowSize);
        }

        [Fact]
        public void FileHistory_KeepsOrderAndLimitAcrossReload()
        {
            string file = Path.Combine(Application.StartupPath, "FileHistory.txt");
            File.Delete(file);
            try
            {
                var h = new FileHistory();
                for (int i = 1; i <= 22; i++) h.AddFileHistory("f" + i + ".txt");
                h.AddFileHistory("f5.txt");
                var h2 = new FileHistory();
                h2.LoadFileHistory();
                Assert.Equal(20, h2.fileHistory.Count);
                // After f1 to f22, the newest twenty are f22 down to f3. Re-adding f5 moves it to
                // the front instead of adding a copy, so f3 stays last. h2 reads this without h
                // saving explicitly.
                Assert.Equal(new[] { "f5.txt", "f22.txt", "f21.txt" }, h2.fileHistory.Take(3));
                Assert.Equal("f3.txt", h2.fileHistory[19]);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
