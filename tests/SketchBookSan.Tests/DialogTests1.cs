/*
 * Drives the program's editing dialogs in process, each test building a dialog, presetting its
 * public members, running its private Load and OK handlers through reflection, setting controls by
 * field name, and checking what the caller reads back. Most tests share one lazily created Form1,
 * so cells of its stamp table and fields of its user object carry over from test to test. Row0
 * guarantees a row 0 before a test writes into it. The two tests that change application settings
 * put the old values back.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SketchBookSan.UserForm;
using Xunit;

namespace SketchBookSan.Tests
{
    /// <summary>
    /// The editing dialogs, driven as their callers drive them: members preset, Load run, controls
    /// set, the OK handler pressed, and what the caller reads back checked.
    /// </summary>
    public class DialogTests1
    {
        /// <summary>
        /// Built on the first Value read and reused by every test that reads it. A test that needs
        /// a cleared table, like the enabled-flag test, creates its own Form1 instead.
        /// </summary>
        static readonly Lazy<Form1> F1 = new Lazy<Form1>(() => new Form1());

        /// <summary>
        /// Reads a private instance field by name and casts it. A misspelt name yields a null
        /// FieldInfo and so a NullReferenceException, and a wrong T yields an InvalidCastException.
        /// </summary>
        static T Ctl<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Invokes a private instance method by name. An exception thrown inside the handler
        /// reaches the test wrapped in a TargetInvocationException.
        /// </summary>
        static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// Passes a null sender with empty event args. Handlers that are given a particular control
        /// are driven through Call with that control instead, as the angle "+" and UP buttons are
        /// below.
        /// </summary>
        static void Press(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Searches only the direct children of the named group box. Returns the first button whose
        /// text matches exactly, or null when none does.
        /// </summary>
        static Button Labelled(object form, string group, string text)
        {
            foreach (Control c in Ctl<GroupBox>(form, group).Controls)
                if (c is Button && c.Text == text) return (Button)c;
            return null;
        }

        /// <summary>
        /// Adds a blank row only when the shared table is empty, so a test can write cells of row 0
        /// whatever ran before it.
        /// </summary>
        static DataRow Row0(Form1 f1)
        {
            DataTable dt = f1.userStamp.dt_Stamp;
            if (dt.Rows.Count == 0) dt.Rows.Add(dt.NewRow());
            return dt.Rows[0];
        }

        [Fact]
        public void CmdPos_WritesCmdWaitAndZ()
        {
            // CMD is preset in capitals, but "byp" in lower case is expected back, so OK writes
            // the command from the checked radio button. The wait comes from the text box ("2")
            // and Z stays as preset.
            var f = new Form_CMD_POS(F1.Value) { CMD = "BYP", wait_time = "0.5", PosZ = "1.00" };
            Press(f, "Form_CMD_POS_Load");
            Ctl<RadioButton>(f, "radioButton_byp").Checked = true;
            Ctl<TextBox>(f, "textBox_Wait").Text = "2";
            Press(f, "button_OK_Click");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(("byp", "2", "1.00"), (f.CMD, f.wait_time, f.PosZ));
        }

        [Fact]
        public void HMore_TogglesMirrorOfTheRow()
        {
            Form1 f1 = F1.Value;
            // Set to "False" first so that the later "True" can only come from the check box,
            // since the shared row may hold a value left by another test.
            Row0(f1)["Mirror"] = "False";
            var f = new Form_H_More(f1) { IndexY = 0 };
            Press(f, "Form_H_More_Load");
            Ctl<CheckBox>(f, "checkBox_Mirror").Checked = true;
            // No OK press: changing the check box alone is expected to write the row.
            Assert.Equal("True", f1.userStamp.dt_Stamp.Rows[0]["Mirror"].ToString());
        }

        [Fact]
        public void SerialSettingOne_StoresCounterN()
        {
            Form1 f1 = F1.Value;
            // With 2 given to the constructor, the values are expected in unit index 1 of the
            // current stamp file's serial units, and the minimum as text in Serial[9].
            var f = new Form_serial_settingOne(f1, 2);
            Press(f, "Form_serial_settingOne_Load");
            Ctl<TextBox>(f, "textBox_Min").Text = "5";
            Ctl<TextBox>(f, "textBox_Max").Text = "500";
            Ctl<ComboBox>(f, "comboBox_View").SelectedItem = "__1";
            Press(f, "button_OK_Click");
            var unit = f1.userStamp.SerialUnit[f1.user.StampFileNo, 1];
            Assert.Equal((5, 500, "__1"), (unit.Min, unit.Max, unit.View));
            Assert.Equal("5", f1.userStamp.Serial[9]);
        }

        [Fact]
        public void RefrencePoint_ReturnsThePickedPoint()
        {
            // The flag array, the empty grid and column 0 only satisfy the constructor; the test
            // is about the preset Cmd and point.
            var f = new Form_CMD_RefrencePoint(F1.Value, new bool[128], new DataGridView(), 0) { Cmd = "TEXT", RefrencePoint = "BL" };
            Press(f, "Form_CMD_RefrencePoint_Load");
            // Load has to check the radio button matching the preset point "BL".
            Assert.True(Ctl<RadioButton>(f, "radioButton_BL").Checked);
            Ctl<RadioButton>(f, "radioButton_TR").Checked = true;
            Press(f, "button_OK_Click");
            Assert.Equal("TR", f.RefrencePoint);
        }

        [Fact]
        public void DmNum_SplitsThePickedSize()
        {
            // DMX "24.00" differs from DMY "24" in form, yet Load is expected to select "24x24".
            var f = new Form_CMD_DM_num { DMX = "24.00", DMY = "24" };
            Press(f, "Form_CMD_DM_num_Load");
            ComboBox cb = Ctl<ComboBox>(f, "comboBox_DM");
            Assert.Equal("24x24", cb.SelectedItem);
            cb.SelectedItem = "16x48";
            Press(f, "button_OK_Click");
            // OK splits the chosen "16x48" item at the x into DMX "16" and DMY "48".
            Assert.Equal(("16", "48"), (f.DMX, f.DMY));
        }

        [Fact]
        public void SetTextInsert_ReturnsNumberAndDummy()
        {
            var f = new Form_CMD_setText_Insert(F1.Value);
            Press(f, "Form_CMD_setText_Insert_Load");
            Ctl<ComboBox>(f, "comboBox_No").SelectedItem = "3";
            Ctl<TextBox>(f, "textBox_Dummy").Text = "ABC";
            Press(f, "button_OK_Click");
            // The number comes back as the int 3 from the item text "3", and the dummy text
            // unchanged.
            Assert.Equal((3, "ABC"), (f.IndexNoumber, f.DummyString));
        }

        [Fact]
        public void LogoList_ReturnsTheLogoNumberOfTheFile()
        {
            // Settings is internal to the program; its Default instance is reached by reflection.
            var settings = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("SketchBookSan.Properties.Settings")
                .GetProperty("Default").GetValue(null);
            // The current folder setting is kept so it can be restored after Load.
            object keep = settings["FolderDefoLogo"];
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Two empty files; the list is expected to show 0x0C.txt as "12", the hexadecimal
            // number in its name.
            File.WriteAllText(Path.Combine(folder, "0x05.txt"), "");
            File.WriteAllText(Path.Combine(folder, "0x0C.txt"), "");
            settings["FolderDefoLogo"] = folder;
            var f = new Form_LogoList(F1.Value);
            Press(f, "Form_LogoList_Load");
            // Put back right after Load and before any assert, so a failing assert does not leave
            // the temporary folder in the settings.
            settings["FolderDefoLogo"] = keep;
            Ctl<ListBox>(f, "listBox_Logo").SelectedItem = "12";
            Press(f, "button_OK_Click");
            Assert.Equal(12, f.Select_CharactorNo);
        }

        [Fact]
        public void Dorow_SavesOneStrokePerRunOfDarkPixels()
        {
            // A 90 x 90 white bitmap with a single black run of 45 pixels along the top row.
            var bmp = new Bitmap(90, 90);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 0, 0, 45, 1);
            }
            var f = new Form_Dorow(F1.Value) { ConverturFlag = true, OderComand = "DRW" };
            // Source is private, so the bitmap is set by reflection. SaveFile(7) writes
            // BMP_DXF\N07.MBD under the startup folder, which is created first.
            f.GetType().GetField("Source", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, bmp);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "BMP_DXF"));
            Call(f, "SaveFile", 7);
            string text = File.ReadAllText(Application.StartupPath + "\\BMP_DXF\\N07.MBD");
            Assert.Contains("//FrameSize,400,400", text);
            // The one dark run must become exactly one stroke in group 0 with a start and an end
            // point. The next assert checks that no group 1 follows.
            Assert.Contains("G,0,S,20,20,,S,196,20,,\r\n", text);
            Assert.DoesNotContain("G,1,", text);
        }

        [Fact]
        public void MoveJog_OkWritesTheHeadPositionIntoTheRow()
        {
            Form1 f1 = F1.Value;
            Row0(f1)["Cmd"] = "BYP";
            // Head position 12000, 3000, 0, expected in the row as 12.0 and 3.0, one thousandth of
            // the raw values.
            f1.user.mbInfomation.x = 12000;
            f1.user.mbInfomation.y = 3000;
            f1.user.mbInfomation.z = 0;
            // OK is pressed without running Load, with jog marked as enabled when opened.
            var f = new Form_Move_Jog2(f1) { JOGRnabledWhenOpened = true, CMD = "BYP", OffLineIndexY = 0 };
            Press(f, "button_OK_Click");
            Assert.Equal(12.0, double.Parse(f1.userStamp.dt_Stamp.Rows[0]["x"].ToString()));
            Assert.Equal(3.0, double.Parse(f1.userStamp.dt_Stamp.Rows[0]["y"].ToString()));
        }

        [Fact]
        public void MoveJog_UnreadableSpeedFallsBackToTheDefault()
        {
            var f = new Form_Move_Jog2(F1.Value);
            Ctl<TextBox>(f, "textBox_Speed").Text = "";
            // An empty speed box is expected to make CheckJogString12 return 1000.0.
            Assert.Equal(1000.0, (double)f.GetType().GetMethod("CheckJogString12", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null));
        }

        [Fact]
        public void HText_AngleStepOnAnArcStoresTheAngleShown()
        {
            Form1 f1 = F1.Value;
            DataRow r = Row0(f1);
            // An arc at angle 10 with start angle 10. One "+" press is expected to move both to
            // 11, a step of 1.
            r["Cmd"] = "ARC"; r["Orign"] = "BL"; r["a"] = "10"; r["Sa"] = "10";
            var f = new Form_H_Text(f1) { IndexY = 0, lineMode = SketchBookSan.UserTool.UserStamp.LineMode.Edit };
            Press(f, "Form_H_Text_Load");
            // The "+" button of the angle group is passed as sender, where Press would pass null.
            Call(f, "button_Hp_Click", Labelled(f, "groupBox_Angle", "+"), EventArgs.Empty);
            Assert.Equal(11.0, double.Parse(r["a"].ToString()));
            Assert.Equal(11.0, double.Parse(r["Sa"].ToString()));
        }

        [Fact]
        public void HObject_AnglePlusRaisesTheAngle()
        {
            Form1 f1 = F1.Value;
            DataRow r = Row0(f1);
            r["Cmd"] = "RECT"; r["h"] = "5"; r["w"] = "5"; r["a"] = "10";
            var f = new Form_H_OBJCT(f1, 0);
            // This form's load handler has the name Form_H_Text_Load.
            Press(f, "Form_H_Text_Load");
            Call(f, "button_Hp_Click", Labelled(f, "groupBox_Angle", "+"), EventArgs.Empty);
            Assert.Equal(11.0, double.Parse(r["a"].ToString()));
        }

        [Fact]
        public void BarcodeMultiSelect_ShowsTheSavedNumbersWhenOnlySomeAreListed()
        {
            Form1 f1 = F1.Value;
            // Empty aICMD, and only insert slots 3 and 7 enabled. Data lists them in reverse
            // order, "7,3", which must be shown as given and returned unchanged by OK.
            f1.userStamp.MbParam_Sw_aICMD = "";
            Array.Clear(f1.userStamp.InsertEnable, 0, f1.userStamp.InsertEnable.Length);
            f1.userStamp.InsertEnable[3] = true;
            f1.userStamp.InsertEnable[7] = true;
            var f = new Form_BarcodeViewMultiSelect(f1) { Data = "7,3" };
            Press(f, "Form_BarcodeViewMultiSelect_Load");
            Assert.Equal(("7", "3"), (Ctl<ComboBox>(f, "comboBox1").Text, Ctl<ComboBox>(f, "comboBox2").Text));
            Press(f, "button_OK_Click");
            Assert.Equal("7,3", f.Data);
        }

        [Fact]
        public void ChangeValue_EnabledFlagPastTheLastRowDoesNotStopLoadOrAStep()
        {
            // A fresh Form1, so clearing its table does not disturb the shared one.
            var f1 = new Form1();
            DataTable dt = f1.userStamp.dt_Stamp;
            dt.Clear();
            DataRow r = dt.NewRow();
            r["Cmd"] = "RECT"; r["x"] = "12"; r["Sx"] = "10"; r["y"] = "5"; r["Sy"] = "5";
            dt.Rows.Add(r);
            dt.Rows.Add(dt.NewRow());
            var enabled = new bool[SketchBookSan.UserTool.UserStamp.StampMax + 1];
            // Flag 5 is set though the table has only two rows. Load and one UP step must not fail
            // on it, and row 0's x goes from 12 to 13.
            enabled[0] = true; enabled[5] = true;
            var f = new Form_ChangeNumericalValue(f1, enabled, f1.dataGridView1, f1.dataGridView1.Columns["X"].Index);
            Press(f, "Form_ChangeNumericalValue_Load");
            Call(f, "button_UP_Click", Ctl<Button>(f, "button_UP"), EventArgs.Empty);
            Assert.Equal(13.0, double.Parse(dt.Rows[0]["x"].ToString()));
        }

        [Fact]
        public void TestRun_SolenoidSendsTheNumberTypedInTheBox()
        {
            Form1 f1 = F1.Value;
            var f = new Form_Test(f1);
            // Only the text of the up-down box is set. The number 3 is expected to reach the
            // user's private field SoreONPoer as "03".
            Ctl<NumericUpDown>(f, "numericUpDown_Sole").Text = "3";
            Press(f, "button_Sole_Click");
            Assert.Equal("03", Ctl<string>(f1.user, "SoreONPoer"));
        }

        [Fact]
        public void UserList_SavesTheRightsAsTheBoxesShowThem()
        {
            var s = SketchBookSan.Properties.Settings.Default;
            // OK may write any of these four settings. The finally block restores and saves them
            // even when an assert fails.
            object[] saved = { s.UserList, s.UserLevel, s.UserNumber, s.StartPasswors };
            try
            {
                s.UserList = "";
                var f = new Form_setting_UserList();
                Press(f, "Form_setting_UserList_Load");
                var users = Ctl<DataGridView>(f, "dataGridView_User");
                // "bob" has no check box cells, so he is saved as False,False. Users are joined by
                // a tab and their fields by commas.
                users.Rows.Add("bob", "pw");
                users.Rows.Add("ann", "pw", true, true);
                Press(f, "button_OK_Click");
                Assert.Equal("bob,pw,False,False\tann,pw,True,True", s.UserList);
            }
            finally
            {
                s.UserList = (string)saved[0]; s.UserLevel = (string)saved[1]; s.UserNumber = (int)saved[2]; s.StartPasswors = (bool)saved[3];
                s.Save();
            }
        }
    }
}
