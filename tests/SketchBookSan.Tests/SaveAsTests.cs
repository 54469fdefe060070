/*
 * Drives File > Save As, File > Save and New through the menus of a fresh Form1, and checks which
 * file on disk receives the grid. Modal dialogs are answered by WinForms timers that tick inside
 * the dialog's own message loop. Each timer is started just before the click that opens its dialog
 * and stops itself on first use. The private OpenStampFileName field is set by reflection to an
 * empty file, as if opened earlier, and that file must stay empty. Temporary files and the
 * stamp-folder setting are restored in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SketchBookSan.Properties;
using Xunit;

namespace SketchBookSan.Tests
{
    public class SaveAsTests
    {
        [Fact]
        public void FileSaveAs_WritesTheGridToTheFileChosenInTheSaveDialog_WhichSaveThenWrites()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".STM");
            string opened = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".STM");
            string folder = Settings.Default.FolderOS_StampFile;
            // the save dialog is answered as a person would: a file name, then Save
            var answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                // This assumes the save dialog is a Form listed in Application.OpenForms, with an
                // editable ComboBox for the name and a button labelled Save. Until such a form is
                // up, the tick just returns.
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (d == null) return;
                answer.Stop();
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                d.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            };
            using (var main = new Form1())
            {
                try
                {
                    main.ColumListUpdatet();
                    main.userStamp.dt_Stamp.Rows[0]["Cmd"] = "TEXT";
                    main.userStamp.dt_Stamp.Rows[0]["Texts"] = "SAVEAS";
                    // a file is open, as File > Open leaves it
                    File.WriteAllText(opened, "");
                    typeof(Form1).GetField("OpenStampFileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, opened);
                    answer.Start();
                    var file = (ToolStripMenuItem)main.MainMenuStrip.Items["faileFToolStripMenuItem"];
                    file.DropDownItems["saveAsToolStripMenuItem"].PerformClick();
                    Assert.Contains("SAVEAS", File.ReadAllText(path));

                    main.userStamp.dt_Stamp.Rows[0]["Texts"] = "SAVED";
                    // After Save As, plain Save must write to the chosen path, not to the earlier
                    // opened file, which stays empty.
                    file.DropDownItems["saveSToolStripMenuItem"].PerformClick();
                    Assert.Contains("SAVED", File.ReadAllText(path));
                    Assert.Equal("", File.ReadAllText(opened));
                }
                finally
                {
                    answer.Dispose();
                    File.Delete(path);
                    File.Delete(opened);
                    // The folder setting is put back to the value read at the start and persisted,
                    // whatever the dialogs stored.
                    Settings.Default.FolderOS_StampFile = folder;
                    Settings.Default.Save();
                }
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SaveAfterNewAsksForANameAndLeavesTheOpenedFileAlone(bool toolbarButton)
        {
            string opened = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".STM");
            string folder = Settings.Default.FolderOS_StampFile;
            var cancel = new Timer { Interval = 100 };
            cancel.Tick += (s, e) =>
            {
                // Message boxes are skipped by type name, so only the name dialog gets Cancel.
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.GetType().Name != "MessageBoxForm");
                if (d == null) return;
                cancel.Stop();
                d.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
            };
            using (var main = new Form1())
            {
                try
                {
                    main.ColumListUpdatet();
                    File.WriteAllText(opened, "");
                    typeof(Form1).GetField("OpenStampFileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, opened);
                    var file = (ToolStripMenuItem)main.MainMenuStrip.Items["faileFToolStripMenuItem"];
                    // Any message box that New raises is answered OK within this scope. The cancel
                    // timer starts only afterwards, so it waits for the dialog that Save opens.
                    using (MessageBoxes.Answer(new List<string>(), DialogResult.OK))
                    {
                        if (toolbarButton)
                            ((ToolStrip)typeof(Form1).GetField("toolStrip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).Items["toolStripButton_NewStampFile"].PerformClick();
                        else
                            file.DropDownItems["newFileNToolStripMenuItem"].PerformClick();
                    }
                    main.userStamp.dt_Stamp.Rows[0]["Cmd"] = "TEXT";
                    main.userStamp.dt_Stamp.Rows[0]["Texts"] = "NEW";
                    cancel.Start();
                    file.DropDownItems["saveSToolStripMenuItem"].PerformClick();
                    // If Save after New wrote to the earlier file instead of asking for a name,
                    // this file would no longer be empty.
                    Assert.Equal("", File.ReadAllText(opened));
                }
                finally
                {
                    cancel.Dispose();
                    File.Delete(opened);
                    Settings.Default.FolderOS_StampFile = folder;
                    Settings.Default.Save();
                }
            }
        }
    }
}
