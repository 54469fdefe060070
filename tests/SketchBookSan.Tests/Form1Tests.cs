/*
 * Tests Form1's grid and menus. Form1Fixture builds one Form1 that every test in Form1Tests shares
 * and disposes at the end, so one test's edits to the grid and the undo history can carry into the
 * next. Find walks the menu tree recursively, and Click presses the item with a given name. The
 * CSV and test-mode tests each build their own Form1, answer any message boxes, and reach private
 * members by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SketchBookSan.Tests
{
    public class Form1Fixture : IDisposable
    {
        public Form1 F = new Form1();
        public void Dispose() { F.Dispose(); }
    }

    public class Form1Tests : IClassFixture<Form1Fixture>
    {
        readonly Form1 F;
        public Form1Tests(Form1Fixture fx) { F = fx.F; }

        // Items.Find(name, true) does not look into drop-downs under Mono, so the menu is walked here.
        static ToolStripItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem i in items)
            {
                // Search is depth-first and returns the first item with that name. It returns null
                // when none matches, and Click would then throw.
                var r = i.Name == name ? i : i is ToolStripMenuItem m ? Find(m.DropDownItems, name) : null;
                if (r != null) return r;
            }
            return null;
        }

        void Click(string name) { Find(F.MainMenuStrip.Items, name).PerformClick(); }

        [Fact]
        public void EveryGridColumnIsBoundToItsTableColumn()
        {
            var t = F.userStamp.dt_Stamp;
            Assert.Equal(t.Columns.Count, F.dataGridView1.Columns.Count);
            // Column i of the grid must be bound by DataPropertyName to column i of the table.
            for (int i = 0; i < t.Columns.Count; i++)
                Assert.Equal(t.Columns[i].ColumnName, F.dataGridView1.Columns[i].DataPropertyName);
        }

        [Fact]
        public void NewFileMenuEmptiesTheGrid()
        {
            F.ColumListUpdatet();
            F.userStamp.dt_Stamp.Rows[0]["Cmd"] = "TEXT";
            // An edit to the table shows up in the grid cell, which shows the two are bound.
            Assert.Equal("TEXT", F.dataGridView1["Cmd", 0].Value);
            Click("newFileNToolStripMenuItem");
            Assert.NotEmpty(F.dataGridView1.Rows);
            // After New, the grid keeps its rows but every Cmd cell is empty; null counts as
            // empty.
            Assert.All(F.dataGridView1.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("", r.Cells["Cmd"].Value as string ?? ""));
        }

        [Fact]
        public void UndoAfterAnEditRestoresTheRow()
        {
            // Snapshots are taken both before and after the edit, so Undo has the earlier state to
            // return to.
            F.SetUndoDatable();
            object[] before = F.userStamp.dt_Stamp.Rows[0].ItemArray;
            F.userStamp.dt_Stamp.Rows[0]["Texts"] = "UNDO";
            F.SetUndoDatable();
            Click("toolStripMenuItem_Undo");
            Assert.Equal(before, F.userStamp.dt_Stamp.Rows[0].ItemArray);
            // Undo keeps the same table object as the grid's DataSource.
            Assert.Same(F.userStamp.dt_Stamp, F.dataGridView1.DataSource);
        }

        [Fact]
        public void RedoAfterANewEditStopsAtThatEdit()
        {
            foreach (string s in new[] { "A", "B", "C" })
            {
                F.userStamp.dt_Stamp.Rows[0]["Texts"] = s;
                F.SetUndoDatable();
            }
            Click("toolStripMenuItem_Undo");
            Click("toolStripMenuItem_Undo");
            // A new edit after two undos must drop the redo history past it. So after one undo,
            // the first Redo brings back "D", and the second finds nothing further.
            F.userStamp.dt_Stamp.Rows[0]["Texts"] = "D";
            F.SetUndoDatable();
            Click("toolStripMenuItem_Undo");
            Click("redoToolStripMenuItem");
            Click("redoToolStripMenuItem");
            Assert.Equal("D", F.userStamp.dt_Stamp.Rows[0]["Texts"]);
        }

        [Fact]
        public void CsvChosenWithNoMachineLeavesTheGridEditableAndCanBeChosenAgain()
        {
            using (var f = new Form1())
            using (MessageBoxes.Answer(new List<string>(), DialogResult.Yes))
            {
                // The CSV menu item is passed as the sender to the shared click handler.
                object csv = typeof(Form1).GetField("cSVToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                typeof(Form1).GetMethod("fontEditToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { csv, EventArgs.Empty });
                Assert.False(f.dataGridView1.ReadOnly);
                // With no machine connected, the grid stays editable and the CSV form is not
                // marked open, so it can be chosen again.
                Assert.False(f.FormCSVOpendF);
            }
        }

        [Fact]
        public void TestModeSendOfAFileOtherThan0UploadsTheGridAsItIs()
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Temp"));
            var seen = new List<string>();
            using (MessageBoxes.Answer(seen, DialogResult.OK))
            using (var f = new Form1())
            {
                f.ColumListUpdatet();
                var combo = (ToolStripComboBox)typeof(Form1).GetField("toolStripComboBox_StampFileNo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                // Stamp file 2 is selected both in the combo box and on user.
                combo.SelectedIndex = 2;
                f.user.StampFileNo = 2;   // as Upload to file 2 leaves it
                f.userStamp.dt_Stamp.Rows[0]["Cmd"] = "TEXT";
                f.userStamp.dt_Stamp.Rows[0]["Texts"] = "NEW";
                typeof(Form1).GetMethod("SendStampData", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { SketchBookSan.UserTool.User.SenfFileComandMessageType.TestMode });
                // A test-mode send to file 2 shows no message box and leaves the grid's text
                // unchanged.
                Assert.Empty(seen);
                Assert.Equal("NEW", f.userStamp.dt_Stamp.Rows[0]["Texts"]);
            }
        }
    }
}
