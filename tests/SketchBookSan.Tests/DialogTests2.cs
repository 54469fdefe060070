/*
 * Runs three dialogs against one shared Form1: CSV stamping, choosing a stamp file, and choosing a
 * language. Each test fills the settings or files its dialog reads. It then drives the dialog's
 * controls and checks the values left on the form, on its user, or in Settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.UserForm;
using Xunit;

namespace SketchBookSan.Tests
{
    public class DialogTests2 : IClassFixture<Form1Fixture>
    {
        readonly Form1 F;
        public DialogTests2(Form1Fixture fx) { F = fx.F; }

        /// <summary>
        /// Searches nested controls. It throws if no control has that name, and also if the control
        /// is not a T.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        [Fact]
        public void CsvStampSendsTheFirstRowThenTheNextWhenAMarkingBegins()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            File.WriteAllText(path, "A1,B1\r\nA2,B2\r\n");
            Settings.Default.UsingCsvFileName = path;
            Settings.Default.UsingCsvFile_Line = 0;
            Settings.Default.SampMode = "MB";
            using (var f = new Form_CsvSTamp(F))
            {
                f.Show();
                Application.DoEvents();
                Find<Button>(f, "button_Start").PerformClick();
                Assert.True(F.CsvMarkingF);
                // The third field is empty because the CSV lines have only two fields.
                Assert.Equal(new[] { "A1", "B1", "" }, F.user.pcBarCode.InsertData.Take(3));

                F.RunIndex = 1;                     // what Form1.checkInfStatus does when a marking starts
                F.CsvMarkingSendTimingF = true;
                // Pumps up to 50 times, about one second, until the form clears the flag to show
                // that the next line has been sent.
                for (int i = 0; i < 50 && F.CsvMarkingSendTimingF; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Equal(new[] { "A2", "B2" }, F.user.pcBarCode.InsertData.Take(2));
                f.Close();
            }
            // Closing the CSV form ends CSV marking.
            Assert.False(F.CsvMarkingF);
            File.Delete(path);
        }

        [Fact]
        public void StampDownLoadReturnsTheChosenFileNumber()
        {
            // List entries show the file number in three digits, then ':', then the name, so slot
            // 7 appears as "007:SEVEN".
            F.user.MB3StampFileList[7, 0] = "SEVEN";
            var f = new Form_StampDownLoad(F, false, false) { StampFileNo = 3, purposeOfUse = Form_StampDownLoad.PurposeOfUse.DounLoad };
            DialogResult result = DialogResult.None;
            // The result is captured while the form is closing, before it is disposed.
            f.FormClosing += (s, e) => result = f.DialogResult;
            f.Show();
            ListBox list = Find<ListBox>(f, "listBox_File");
            list.SelectedItem = "007:SEVEN";
            Find<Button>(f, "button_OK").PerformClick();
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(7, f.StampFileNo);
            Assert.Equal(7, F.user.StampFileNo);
            // Choosing file 7 also sets the path Form1 reads from, in the form "1:FILE\\NNN.txt".
            Assert.Equal("1:FILE\\007.txt", F._readFileName);
        }

        [Fact]
        public void SettingLangageSavesTheChosenLanguage()
        {
            string dir = Path.Combine(Application.StartupPath, "Lang");
            string file = Path.Combine(dir, "LangMain.csv");
            bool made = !File.Exists(file);
            // If the file is missing, a minimal language table with an English and a Japanese
            // column is written so the combo box can offer "Japanese"; it is deleted afterwards
            // only if it was made here.
            if (made) { Directory.CreateDirectory(dir); File.WriteAllText(file, "No,English,Japanese\r\n1,File,File\r\n"); }
            string old = Settings.Default.Langage;
            try
            {
                var f = new Form_setting_Langage(F);
                f.Show();
                Find<ComboBox>(f, "comboBox_Langage").SelectedItem = "Japanese";
                Find<Button>(f, "button_OK").PerformClick();
                Assert.Equal("Japanese", Settings.Default.Langage);
            }
            finally
            {
                Settings.Default.Langage = old;
                Settings.Default.Save();
                if (made) File.Delete(file);
            }
        }
    }
}
