/*
 * Checks that typing DEV and ABC into the information window's text box switches the two
 * operation-mode settings. The test opens the window from the main menu of the shared Form1
 * fixture. A WinForms timer can only tick inside a running message loop, so it fires while that
 * window is up. The timer then feeds key messages through Control.ProcessKeyMessage by reflection
 * and records both settings after each word. Settings start from a known state and are put back
 * and saved afterwards.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.UserForm;
using Xunit;

namespace SketchBookSan.Tests
{
    public class ModeKeyTests : IClassFixture<Form1Fixture>
    {
        readonly Form1 F;
        public ModeKeyTests(Form1Fixture fx) { F = fx.F; }

        // A key pressed in the control that has the focus, as its window procedure hands it on.
        static void Type(Control c, params Keys[] keys)
        {
            MethodInfo process = typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance);
            // Each key becomes a message for the control's own handle, with the key code as wParam
            // and a zero lParam, so it takes the control's normal key handling.
            foreach (Keys k in keys) process.Invoke(c, new object[] { Message.Create(c.Handle, 0x100, (IntPtr)k, IntPtr.Zero) });
        }

        [Fact]
        public void DevAndAbcTypedInTheInformationWindowSwitchTheMode()
        {
            bool user = Settings.Default.OperationUser, mente = Settings.Default.OperationMente;
            Settings.Default.OperationUser = true;
            Settings.Default.OperationMente = false;
            var seen = new List<string>();
            var modes = new List<string>();
            var typer = new Timer { Interval = 100 };
            typer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is Form_Infometion)
                    {
                        // Stopping first keeps a later tick from typing into the window a second
                        // time.
                        typer.Stop();
                        Control box = f.Controls.Find("textBox_Info", true)[0];
                        foreach (Keys[] word in new[] { new[] { Keys.D, Keys.E, Keys.V }, new[] { Keys.A, Keys.B, Keys.C }, new[] { Keys.A, Keys.B, Keys.C } })
                        {
                            Type(box, word);
                            modes.Add(Settings.Default.OperationUser + "/" + Settings.Default.OperationMente);
                        }
                        f.Close();
                        break;
                    }
            };
            try
            {
                using (MessageBoxes.Answer(seen, DialogResult.OK))
                {
                    typer.Start();
                    ToolStripMenuItem info = null;
                    foreach (ToolStripItem i in F.MainMenuStrip.Items) if (i.Name == "infomationIToolStripMenuItem") info = (ToolStripMenuItem)i;
                    info.PerformClick();
                }
                // Starting from User on and Mente off, DEV must turn both on, the first ABC both
                // off, and the second ABC User back on.
                Assert.Equal(new[] { "True/True", "False/False", "True/False" }, modes);
                Assert.Equal(3, seen.Count);
            }
            finally
            {
                typer.Dispose();
                Settings.Default.OperationUser = user;
                Settings.Default.OperationMente = mente;
                Settings.Default.Save();
            }
        }
    }
}
