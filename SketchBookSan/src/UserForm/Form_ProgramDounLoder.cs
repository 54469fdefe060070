/*
 * Writes a chosen .bin file to a device over USB by running a command-line programmer tool in four
 * steps: connection check, erase, write and verify. The OK button only moves a state field out of
 * Ready, and the one-second timer drives everything else. On each tick the timer either starts the
 * next tool run or reads one line of the current run's output. Output lines collect in stdOut and
 * are searched for error words or a completion percentage to choose the next state. On failure the
 * state returns to Ready and the matching line is shown; on success the saved caption is restored
 * and the form closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SketchBookSan.UserTool;
using System.Diagnostics;
using SketchBookSan.Properties;

namespace SketchBookSan.UserForm
{
    public partial class Form_ProgramDounLoder : Form
    {
        /// <summary>
        /// Starting in Ready leaves the timer idle until button_OK_Click confirms a download.
        /// </summary>
        public Form_ProgramDounLoder(Form1 F1)
        {
            string s=this.Text;
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            this.Text=s;

            InitializeComponent();
            f1 = F1;
            dounLoadState = DounLoadState.Ready;
        }
        Form1 f1 = new Form1();
        string ThisName = "";
        private void Form_ProgramDounLoder_Load(object sender, EventArgs e)
        {
            // The font and label text come from the main form and the shared message table, so f1
            // must already hold the constructor's argument when Load runs.
            this.Font = f1.BaseFont;
            label3.Text = User.MESS_Comment[69];
            timer1.Start();
            // The caption is captured here, after resources have set it, so the success path can
            // put it back after the step names have overwritten it.
            ThisName = this.Text;
        }

        /// <summary>
        /// Three checks gate the download. A file must be chosen, and the first prompt must be
        /// answered Yes; answering No shows a notice. The second prompt must also be Yes, and
        /// answering No there returns without any message.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (textBox_DounLoadFileName.Text == "")
            {
                MessageBox.Show(User.MESS_Comment[66], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show(User.MESS_Comment[67], "Warning",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                MessageBox.Show(User.MESS_Comment[68], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(User.MESS_Comment[65], "Warning",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Only this state change starts the work: the next timer tick launches the
                // connection check. Hiding OK keeps a second run from being queued, and nothing in
                // this form shows the button again.
                dounLoadState = DounLoadState.CheckDevice;
                button_OK.Visible = false;
                return;
            }
        }

        private void button_Chancel_Click(object sender, EventArgs e)
        {
            // Closing the form raises FormClosed, whose handler closes the current process object.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Holds the full path of the chosen image, which the Program step reads; the text box
        /// holds only the file name.
        /// </summary>
        string FileName = "";
        private void button1_Click(object sender, EventArgs e)
        {
            // The name test matters because this handler is the one wired to button_SelectFile's
            // Click.
            if (((Button)sender).Name == "button_SelectFile")
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.FileName = "DALDARIX.bin";
                // The dialog starts in the ROM folder under the working directory. The folder
                // saved below is written to settings but is not read here.
                openFileDialog.InitialDirectory = Environment.CurrentDirectory + "\\ROM";
                openFileDialog.Filter = @"Bin FIle(*.bin)|*.bin";
                openFileDialog.Title = "Select Open parameter file.";
                openFileDialog.RestoreDirectory = true;
                openFileDialog.CheckFileExists = true;
                openFileDialog.CheckPathExists = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // If saving the settings throws, FileName is already set but the text box
                        // keeps its previous text, so OK still sees the old value.
                        FileName = openFileDialog.FileName;

                        string path = Path.GetDirectoryName(FileName);
                        Settings.Default.FolderOS_DownLoad = path;
                        Settings.Default.Save();

                        textBox_DounLoadFileName.Text = Path.GetFileName(FileName);
                        return;
                    }
                    catch
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Hides the progress bar and shows only the first output line containing "War" or "Err",
        /// checked in line order. For example, "a\r\nError: no device\r\nWarning x" shows "Error:
        /// no device". If no line matches, nothing is shown.
        /// </summary>
        private void ShowDownloadErr(string Out)
        {
            progressBar1.Visible = false;
            string[] it;
            it = Out.Split(new string[] {  "\r\n" },
                  StringSplitOptions.None);
            for (int i = 0; i < it.Length; i++)
            {
                if(it[i].Contains("War"))
                {
                    MessageBox.Show(it[i], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (it[i].Contains("Err"))
                {
                    MessageBox.Show(it[i], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }


        }
        /// <summary>
        /// Each start state launches a tool run and is followed by a wait state that reads that
        /// run's output one line per tick; Ready means idle.
        /// </summary>
        public enum DounLoadState
        {
            Ready,
            CheckDevice,
            CheckDeviceWait,
            Ealse,
            EalseDone,
            Program,
            ProgramDone,
            Verify,
            VerifyDone
        }
        DounLoadState dounLoadState;
        /// <summary>
        /// Collects the current tool run's output as CRLF-separated lines. Each start state resets
        /// it, and the wait states scan it for "Err" or "100%".
        /// </summary>
        string stdOut = "";
        /// <summary>
        /// Each step's Process.Start replaces this object, and the wait states and FormClosed use
        /// whichever process was started last.
        /// </summary>
        Process process = new Process();
        ProcessStartInfo processStartInfo = new ProcessStartInfo();
        /// <summary>
        /// Counts consecutive end-of-output reads in the write step.
        /// </summary>
        uint NullCount;
        /// <summary>
        /// Runs every 1000 ms on the UI thread. Within a tick, ReadLine waits until the tool prints
        /// a line or ends, so the form does not respond during that wait.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string pBuff = "";
            switch (dounLoadState)
            {
                case DounLoadState.Ready:
                    break;

                case DounLoadState.CheckDevice:
                    stdOut = "";
                    progressBar1.Visible = true;
                    progressBar1.Value = 0;
                    // The tool path is relative and runs through cmd.exe /c, so it is resolved
                    // against the working directory the process inherits.
                    string filename = @"Programmer\STM32_Programmer_CLI";
                    string arg1 = "-c port=usb1 ";
                    string arg = filename + " " + arg1;

                    process = new Process();
                    process.StartInfo.FileName
                        = Environment.GetEnvironmentVariable("ComSpec");

                    processStartInfo = new ProcessStartInfo(@"cmd.exe",
                        "/c " + arg);
                    processStartInfo.CreateNoWindow = true;  /* コンソール表示なし */
                    processStartInfo.UseShellExecute = false;    /* シェル機能を使用しない */
                    processStartInfo.RedirectStandardOutput = true;  /* 標準出力をリダイレクト */
                    processStartInfo.RedirectStandardError = true;    /* エラー出力をリダイレクト */
                    process = Process.Start(processStartInfo);

                    this.Text = "Checking Device";
                    dounLoadState = DounLoadState.CheckDeviceWait;
                    break;

                case DounLoadState.CheckDeviceWait:
                    // ReadLine returns null only at end of output; until then each line is
                    // appended and the state stays here. A null read also appends an empty line,
                    // because null concatenates as an empty string.
                    pBuff = process.StandardOutput.ReadLine();
                    stdOut += pBuff + "\r\n";

                    if (pBuff == null)
                    {
                        // Only the "Err" text decides failure here. The exit code is read, but any
                        // value lets the erase step follow.
                        if (stdOut.Contains("Err"))
                        {
                            dounLoadState = DounLoadState.Ready;
                            ShowDownloadErr(stdOut);
                            break;
                        }

                        string e1 = process.StandardError.ReadToEnd();
                        int e2 = process.ExitCode;
                        process.Close();
                        dounLoadState = DounLoadState.Ealse;
                        break;
                    }
                    break;

                case DounLoadState.Ealse:
                    stdOut = "";
                    progressBar1.Visible = true;
                    progressBar1.Value = 0;
                    filename = @"Programmer\STM32_Programmer_CLI";
                    // These are the same connection arguments plus option-byte and full-erase
                    // switches, passed to the tool exactly as written.
                    arg1 = "-c port=usb1 -ob rdp=0xaa -e all ";
                    arg = filename + " " + arg1;

                    process = new Process();
                    process.StartInfo.FileName
                        = Environment.GetEnvironmentVariable("ComSpec");

                    processStartInfo = new ProcessStartInfo(@"cmd.exe",
                        "/c " + arg);
                    processStartInfo.CreateNoWindow = true;  /* コンソール表示なし */
                    processStartInfo.UseShellExecute = false;    /* シェル機能を使用しない */
                    processStartInfo.RedirectStandardOutput = true;  /* 標準出力をリダイレクト */
                    processStartInfo.RedirectStandardError = true;    /* エラー出力をリダイレクト */
                    process = Process.Start(processStartInfo);

                    this.Text = "Erasing";
                    dounLoadState = DounLoadState.EalseDone;
                    break;

                case DounLoadState.EalseDone:
                    pBuff = process.StandardOutput.ReadLine();
                    stdOut += pBuff + "\r\n";

                    if (pBuff == null)
                    {
                        string e1 = process.StandardError.ReadToEnd();
                        int e2 = process.ExitCode;
                        process.Close();

                        // Unlike the check step, a nonzero exit code also counts as a failure
                        // here.
                        if (stdOut.Contains("Err") || e2 != 0)
                        {
                            dounLoadState = DounLoadState.Ready;
                            ShowDownloadErr(stdOut);
                            break;
                        }
                        // After this state change the tick still falls through to the bar update;
                        // the Program step then overwrites the value.
                        dounLoadState = DounLoadState.Program;
                    }

                    // The bar only cycles as an activity sign. Maximum is 128 from the designer,
                    // so a value of 128 wraps to 0; any other value adds 1 per tick.
                    if (progressBar1.Value == progressBar1.Maximum)
                    {
                        progressBar1.Value = progressBar1.Minimum;
                    }
                    else
                    {
                        progressBar1.Value += 1;
                    }
                    break;


                case DounLoadState.Program:
                    // The write step starts the bar at 80, and its wait state counts on from
                    // there.
                    progressBar1.Value = 80;
                    stdOut = "";
                    NullCount = 0;
                    string filename1 = FileName;

                    filename = @"Programmer\STM32_Programmer_CLI";
                    // The image path is quoted so spaces survive. This run starts the tool
                    // directly rather than through cmd.exe, passing the file name and the
                    // arguments separately.
                    arg1 = "-c port=usb1 "+"  -w \"" + filename1 + "\" 0x08000000";

                    process = new Process();
                    process.StartInfo.FileName
                        = Environment.GetEnvironmentVariable("ComSpec");

                    processStartInfo = new ProcessStartInfo(filename, arg1);
                    processStartInfo.CreateNoWindow = true;  /* コンソール表示なし */
                    processStartInfo.UseShellExecute = false;    /* シェル機能を使用しない */
                    processStartInfo.RedirectStandardOutput = true;  /* 標準出力をリダイレクト */
                    processStartInfo.RedirectStandardError = true;    /* エラー出力をリダイレクト */
                    process = Process.Start(processStartInfo);

                    this.Text = "Downloading";
                    dounLoadState = DounLoadState.ProgramDone;
                    break;

                case DounLoadState.ProgramDone:
                    pBuff = process.StandardOutput.ReadLine();

                    // End of output must be seen on three ticks in a row. Null reads 1 and 2
                    // return early and skip the bar update; the third closes the process. Any
                    // line, even an empty one, resets the count, but empty lines are not appended.
                    if (pBuff == null)
                    {
                        NullCount += 1;
                        if (NullCount < 3)
                        {
                            return;
                        }
                        string e1 = process.StandardError.ReadToEnd();
                        int e2 = process.ExitCode;
                        process.Close();
                        // Success is judged only by "100%" appearing in the collected output, not
                        // by the exit code.
                        if(stdOut.Contains("100%"))
                        {
                            dounLoadState = DounLoadState.Verify;
                            
                        }
                        else
                        {
                            dounLoadState = DounLoadState.Ready;
                            ShowDownloadErr(stdOut);
                        }
                    }
                    else
                    {
                        if (pBuff !="") stdOut += pBuff + "\r\n";
                        NullCount =0;
                    }

                    if (progressBar1.Value == progressBar1.Maximum)
                    {
                        progressBar1.Value = progressBar1.Minimum;
                    }
                    else
                    {
                        progressBar1.Value += 1;
                    }
                    break;

                case DounLoadState.Verify:
                    filename = @"Programmer\STM32_Programmer_CLI";
                    // Verifies and sets the read protection option byte to 0xbb; success is
                    // reported only if the output has no "Err" and the exit code is zero.
                    arg1 = "-c port=usb1  " + " -v -ob rdp=0xbb ";
                    arg = filename + " " + arg1;

                    process = new Process();
                    process.StartInfo.FileName
                        = Environment.GetEnvironmentVariable("ComSpec");

                    processStartInfo = new ProcessStartInfo(@"cmd.exe",
                        "/c " + arg);
                    processStartInfo.CreateNoWindow = true;  /* コンソール表示なし */
                    processStartInfo.UseShellExecute = false;    /* シェル機能を使用しない */
                    processStartInfo.RedirectStandardOutput = true;  /* 標準出力をリダイレクト */
                    processStartInfo.RedirectStandardError = true;    /* エラー出力をリダイレクト */
                    process = Process.Start(processStartInfo);

                    this.Text = "Verifying";
                    // Reading starts on the next tick, so clearing stdOut after the launch still
                    // keeps all of this run's output.
                    stdOut = "";

                    dounLoadState = DounLoadState.VerifyDone;

                    break;

                case DounLoadState.VerifyDone:
                    pBuff = process.StandardOutput.ReadLine();
                    stdOut += pBuff + "\r\n";

                    if (pBuff == null)
                    {
                        string e1 = process.StandardError.ReadToEnd();
                        int e2 = process.ExitCode;

                        // The state returns to Ready before the result is reported, so later ticks
                        // stay idle whether or not verification passed.
                        dounLoadState = DounLoadState.Ready;
                        process.Close();

                        if (stdOut.Contains("Err") || e2 != 0)
                        {
                            ShowDownloadErr(stdOut);
                            break;
                        }

                        progressBar1.Visible = false;
                        MessageBox.Show(User.MESS_Comment[152], "information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The caption saved at Load replaces the step name before the form closes.
                        this.Text = ThisName;
                        this.Close();
                    }

                    if (progressBar1.Value == progressBar1.Maximum)
                    {
                        progressBar1.Value = progressBar1.Minimum;
                    }
                    else
                    {
                        progressBar1.Value += 1;
                    }

                    break;
            }
        }
        /// <summary>
        /// Releases the resources of the last started process. Process.Close does not end a tool
        /// that is still running.
        /// </summary>
        private void Form_ProgramDounLoder_FormClosed(object sender, FormClosedEventArgs e)
        {
            process.Close();
        }
    }
}
