/*
 * Drives the firmware download dialog and records what it shows. MessageBoxes starts a Forms timer
 * that, while the message loop runs, finds Mono's message box form and records caption and text.
 * It reads the text through a private field by reflection and closes the box with the given reply.
 * RunDialog records every title the dialog takes and pumps until the dialog is disposed, an "Err"
 * box appears, or 90 s pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SketchBookSan.UserForm;
using SketchBookSan.UserTool;
using Xunit;

namespace SketchBookSan.Tests
{
    // Answers every message box the program shows (Mono's MessageBoxForm) and records "caption: text".
    static class MessageBoxes
    {
        /// <summary>
        /// The returned timer keeps answering until the caller disposes it, which is why callers
        /// wrap it in using.
        /// </summary>
        public static Timer Answer(List<string> seen, DialogResult reply)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = reply;
                        // Only one box is answered per tick.
                        break;
                    }
            };
            t.Start();
            return t;
        }
    }

    public class FirmwareTests
    {
        // Runs the firmware dialog for one file (set in place of the file dialog's pick), presses OK and answers
        // Yes until the dialog closes or reports an error; returns the dialog titles and the message boxes.
        static List<string> RunDialog(string file)
        {
            // The current directory is set to the assembly's folder first.
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
            var seen = new List<string>();
            using (MessageBoxes.Answer(seen, DialogResult.Yes))
            using (var dlg = new Form_ProgramDounLoder(new Form1()))
            {
                dlg.TextChanged += (s, e) => seen.Add(dlg.Text);
                dlg.Show();
                // The private FileName field is set directly, so no file dialog opens.
                typeof(Form_ProgramDounLoder).GetField("FileName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dlg, file);
                dlg.Controls.Find("textBox_DounLoadFileName", true)[0].Text = Path.GetFileName(file);
                ((Button)dlg.Controls.Find("button_OK", true)[0]).PerformClick();
                // The loop stops at the first recorded entry starting with "Err", so a failing
                // download does not use the full 90 s.
                for (DateTime end = DateTime.Now.AddSeconds(90); DateTime.Now < end && !dlg.IsDisposed && !seen.Exists(s => s.StartsWith("Err")); )
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
            return seen;
        }

        [Fact]
        public void Download_ReachesVerifyForAFile_StopsWithTheErrorForAMissingOne()
        {
            string bin = Path.Combine(Path.GetTempPath(), "DALDARIX.bin");
            // A file of 4096 zero bytes is enough to reach the verify step.
            File.WriteAllBytes(bin, new byte[4096]);
            List<string> ok = RunDialog(bin);
            Assert.Contains("Verifying", ok);
            Assert.Contains("information: " + User.MESS_Comment[152], ok);

            List<string> missing = RunDialog(Path.Combine(Path.GetTempPath(), "none", "DALDARIX.bin"));
            Assert.Contains("Downloading", missing);
            Assert.DoesNotContain("Verifying", missing);
            // A missing file gets as far as "Downloading" and stops before verifying.
            Assert.Contains(missing, s => s.StartsWith("Err: Error: File does not exist"));
        }
    }
}
