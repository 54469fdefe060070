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
    public class FontReceiveTests : IClassFixture<Form1Fixture>
    {
        readonly Form1 F;
        public FontReceiveTests(Form1Fixture fx) { F = fx.F; }

        static void Click(Form f, string name) { ((Button)f.Controls.Find(name, true)[0]).PerformClick(); }

        // Edit -> Font -> Receive: "New folder..." names a PC folder, it is picked, and machine font 1 is read into it.
        [Fact]
        public void AFontReceivedIntoANewPcFolderLandsInThatFolder()
        {
            string name = "MyFont" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string folder = Path.Combine(Application.StartupPath, "Font", "Userfont", name);
            string files = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            var device = new ControllerStandIn(files);
            var user = new User(new SerialPort(), new SerialPort()) { TcpC = new TcpClientu() };
            var s = Settings.Default;
            object[] saved = { s.SelectSrialport, s.ui_IP_Address1, s.ui_IP_Address2, s.ui_IP_Address3, s.ui_IP_Address4, s.ui_IP_Poart };
            Func<Func<bool>, bool> tick = done =>
            {
                for (int i = 0; i < 300 && !done(); i++)
                {
                    user.CheckRevData();
                    user.CheckComiStatus(0);
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                return done();
            };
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
            var dialog = new Form_Font_DownLoad(F);
            try
            {
                s.SelectSrialport = "LAN";
                s.ui_IP_Address1 = 127; s.ui_IP_Address2 = 0; s.ui_IP_Address3 = 0; s.ui_IP_Address4 = 1;
                s.ui_IP_Poart = device.Start(0);
                Assert.True(user.TcpC.Connect("LAN"));
                user.InfomationF = true;
                user.CommincationStartF = true;
                Assert.True(tick(() => user.mbInfomation.STA != ""), "no status after connect");
                user.InfomationF_False();  // as Edit -> Font does before its window opens
                Assert.True(tick(() => user.comRevStatus[0] == User.ComRevStatus.Non));

                answer.Start();
                dialog.Show();
                Click(dialog, "button_MakeFontFolder");
                var pcList = (ComboBox)dialog.Controls.Find("comboBox_FontName", true)[0];
                Assert.Contains(name, pcList.Items.Cast<string>());
                pcList.SelectedItem = name;
                Click(dialog, "button_OK");
                Assert.Equal("1", dialog.ReadFontName);
                user.start_recvFont(dialog.ReadFontName, dialog.SaveFontFolder);
                Assert.True(tick(() => File.Exists(Path.Combine(folder, "0x31.txt")) && File.Exists(Path.Combine(folder, "0x41.txt"))));
                foreach (string glyph in new[] { "0x31.txt", "0x41.txt" })
                    Assert.Equal(File.ReadAllText(Path.Combine(files, "0", "Font", "1", glyph)).Replace("\r\n", "\n"),
                        File.ReadAllText(Path.Combine(folder, glyph)).Replace("\r\n", "\n"));
            }
            finally
            {
                answer.Dispose();
                dialog.Dispose();
                user.FormOpenWaitClose();
                user.TcpC.DisConnect();
                device.Stop();
                s.SelectSrialport = (string)saved[0]; s.ui_IP_Address1 = (long)saved[1]; s.ui_IP_Address2 = (long)saved[2];
                s.ui_IP_Address3 = (long)saved[3]; s.ui_IP_Address4 = (long)saved[4]; s.ui_IP_Poart = (long)saved[5];
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }
    }
}
