/*
 * Shows a fresh main window and pumps its messages briefly. It then checks that Load ran without
 * exceptions and left the grid bound to the stamp table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SketchBookSan.Tests
{
    public class StartTests
    {
        [Fact]
        public void ShownMainWindowRunsLoadToItsEndWithTheGridBound()
        {
            Console.SetIn(new StringReader(""));  // as the start command's </dev/null
            var errors = new List<Exception>();
            // Exceptions thrown in event handlers on this thread reach
            // Application.ThreadException, so collecting them exposes failures inside Load.
            ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += onError;
            // the start page (OK goes on) and the "no port" message are answered as a person would
            var answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal) { f.DialogResult = DialogResult.OK; break; }
            };
            answer.Start();
            var main = new Form1();
            try
            {
                main.Show();
                // Twenty passes of DoEvents with 20 ms sleeps give Load and its dialogs about 400
                // ms. The timer is never stopped, so it keeps closing each modal form that
                // appears.
                for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(20); }
                Assert.Empty(errors);
                Assert.True(main.Visible);
                Assert.Same(main.userStamp.dt_Stamp, main.dataGridView1.DataSource);
                Assert.NotEmpty(main.MainMenuStrip.Items);
            }
            finally
            {
                answer.Dispose();
                Application.ThreadException -= onError;
                main.Close();
                main.Dispose();
            }
        }
    }
}
