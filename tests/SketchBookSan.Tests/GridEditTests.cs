/*
 * Exercises Form1's grid and preview editing through its private handlers. The tests cover rows
 * made by Insert line or by an empty line's Cmd cell, dragging in the preview, copy and paste of
 * rows and cell text, edit validation, CellEndEdit recalculation and column header clicks. Insert
 * line and DatagridCmdChange open the modal command dialog, so Choose first starts a WinForms
 * timer that clicks a button of that dialog once it is visible. The timer's ticks run inside the
 * dialog's message loop. Each test builds its own Form1.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SketchBookSan.UserForm;
using Xunit;

namespace SketchBookSan.Tests
{
    /// <summary>
    /// Rows made from the grid (Insert line, an empty line's Cmd cell) and dragged in the preview,
    /// through Form1's own handlers; the command dialog is answered by pressing one of its buttons.
    /// </summary>
    public class GridEditTests
    {
        /// <summary>
        /// Returns whatever the invoked method returns, null for void handlers.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Sends a single left-button event at pixel (x, y) of the marking picture box, to the
        /// handler named pictureBox1_ followed by the event name.
        /// </summary>
        static void Mouse(Form1 f, string handler, int x, int y)
        {
            Call(f, "pictureBox1_" + handler, Field(f, "pictureBox_CsvMarking"), new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        static void InsertLine(Form1 f)
        {
            RowMenu(f, "insertLineToolStripMenuItem");
        }

        // A row-menu item pressed: its mouse-down handler, as the menu raises it.
        static void RowMenu(Form1 f, string item)
        {
            // All row-menu items share this one handler, which is told apart by the item passed as
            // sender.
            Call(f, "deleteToolStripMenuItem_MouseDown", Field(f, item), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        static Form1 WithRect()
        {
            var f = new Form1();
            // Column 2 of row 0 marks where Insert line puts the rectangle.
            f.dataGridView1.CurrentCell = f.dataGridView1[2, 0];
            using (Choose("button_Rect"))
                InsertLine(f);
            return f;
        }

        // Presses the named button of the command dialog once it is open.
        static Timer Choose(string button)
        {
            // Every 50 ms it looks for a visible Form_CMD_Select and clicks the named button. It
            // is not stopped after clicking; the caller's using block disposes of it once the
            // modal call has returned.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms)
                    if (d is Form_CMD_Select && d.Visible) { ((Button)d.Controls.Find(button, true)[0]).PerformClick(); break; }
            };
            t.Start();
            return t;
        }

        [Fact]
        public void InsertLineAddsARowThatDraggingItsBodyMoves()
        {
            var f = new Form1();
            // Row 1 is made current, so the new row lands at index 1.
            f.dataGridView1.CurrentCell = f.dataGridView1[2, 1];
            Mouse(f, "MouseDown", 100, 100);   // the insert point, on empty space
            Mouse(f, "MouseUp", 100, 100);
            using (Choose("button_Rect"))
                InsertLine(f);
            DataRow r = f.userStamp.dt_Stamp.Rows[1];
            Assert.Equal("RECT", r["Cmd"]);
            double x = double.Parse(r["x"].ToString());

            // a click inside the 5 x 5 rectangle focuses it, then a drag moves it right
            Mouse(f, "MouseDown", 106, 106);
            Mouse(f, "MouseUp", 106, 106);
            // With the rectangle focused, a second press starts the drag and a 40 pixel move to
            // the right follows.
            Mouse(f, "MouseDown", 106, 106);
            Mouse(f, "MouseMove", 146, 106);
            Mouse(f, "MouseUp", 146, 106);
            Assert.True(double.Parse(r["x"].ToString()) > x);
            // The grid's X cell must show the row's new value, so the view follows the table.
            Assert.Equal(r["x"], f.dataGridView1["X", 1].Value);
        }

        [Fact]
        public void CmdCellOfAnEmptyLineMakesTheRowInsertLineMakesInItsPlace()
        {
            var f = new Form1();
            f.dataGridView1.CurrentCell = f.dataGridView1[2, 1];
            using (Choose("button_Cir"))
                InsertLine(f);
            DataTable t = f.userStamp.dt_Stamp;
            int rows = t.Rows.Count;
            object[] inserted = t.Rows[1].ItemArray;

            f.dataGridView1.CurrentCell = f.dataGridView1[2, 0];
            // The Cmd cell of empty row 0 is answered with the same circle as Insert line made.
            // Row 0 must become identical to that row, row 1 must stay as it was, and the row
            // count must not change.
            using (Choose("button_Cir"))
                Call(f, "DatagridCmdChange", 0);
            Assert.Equal(inserted, t.Rows[0].ItemArray);
            Assert.Equal(inserted, t.Rows[1].ItemArray);
            Assert.Equal(rows, t.Rows.Count);
        }

        [Fact]
        public void PasteLinePutsTheCopiedRowInPlaceAndKeepsTheTableLength()
        {
            Form1 f = WithRect();
            int rows = f.userStamp.dt_Stamp.Rows.Count;
            object[] copied = f.userStamp.dt_Stamp.Rows[0].ItemArray;
            // Copies row 0, the rectangle made by WithRect.
            RowMenu(f, "copyLineToolStripMenuItem");
            f.dataGridView1.CurrentCell = f.dataGridView1[2, 1];
            // Three pastes starting at row 1. Rows 0 to 3 must then all equal the copied row, with
            // the table length unchanged.
            for (int i = 0; i < 3; i++)
                ((ToolStripItem)Field(f, "pastLineToolStripMenuItem")).PerformClick();
            DataTable t = f.userStamp.dt_Stamp;
            Assert.Equal(rows, t.Rows.Count);
            for (int i = 0; i < 4; i++)
                Assert.Equal(copied, t.Rows[i].ItemArray);
        }

        [Fact]
        public void APastedNumberIsAppliedToTheRowAsATypedOneIs()
        {
            Form1 f = WithRect();
            object x = f.userStamp.dt_Stamp.Rows[0]["X"];
            // "30" pasted into X of row 0 has to reach the send text as "x30.000", as a typed
            // value would. Undo has to bring back the old cell.
            Clipboard.SetText("30");
            f.dataGridView1.CurrentCell = f.dataGridView1["X", 0];
            RowMenu(f, "pastToolStripMenuItem");
            Assert.Contains("x30.000", f.userStamp.MakeSendStampData());
            Call(f, "Undo");
            Assert.Equal(x, f.userStamp.dt_Stamp.Rows[0]["X"]);
        }

        [Fact]
        public void AnEmptyOrTooLongTextIsRefusedAndTheOldTextKept()
        {
            var f = new Form1();
            DataRow r = f.userStamp.dt_Stamp.Rows[0];
            r["Cmd"] = "TEXT";
            r["Texts"] = "ABC";
            DataGridView g = f.dataGridView1;
            g.CurrentCell = g["Texts", 0];
            // Both an empty text and one of 60 characters must fail validation. EndEdit returns
            // false, CancelEdit drops the typed text, and the row keeps "ABC".
            foreach (string typed in new[] { "", new string('7', 60) })
            {
                g.BeginEdit(true);
                g.EditingControl.Text = typed;
                Assert.False(g.EndEdit());
                g.CancelEdit();
                Assert.Equal("ABC", r["Texts"]);
            }
        }

        [Fact]
        public void APitchOrYTypedOnATextRowLoadedFromAFileSetsTheOther()
        {
            var f = new Form1();
            DataTable t = f.userStamp.dt_Stamp;
            f.userStamp.SetNewCommandType1("TEXT", "ABC", 0, 10, 20, 30, 5, "", "", "", "", "", false, false);
            f.userStamp.SetNewCommandType1("TEXT", "DEF", 1, 10, 40, 30, 5, "", "", "", "", "", false, false);
            f.UpdateStampView("def");
            // Text read from a file is not the interned literal.
            t.Rows[0]["Cmd"] = new string("TEXT".ToCharArray());
            t.Rows[1]["Cmd"] = new string("TEXT".ToCharArray());
            DataGridView g = f.dataGridView1;
            double y0 = double.Parse(t.Rows[0]["y"].ToString());
            // A pitch of 7 typed on row 1 moves its y to row 0's y plus 7. Typing Y as row 0's y
            // plus 12 then sets the pitch to 12.
            g["VP", 1].Value = "7";
            Call(f, "dataGridView1_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["VP"].Index, 1));
            Assert.Equal(y0 + 7, double.Parse(t.Rows[1]["y"].ToString()), 3);
            g["Y", 1].Value = (y0 + 12).ToString();
            Call(f, "dataGridView1_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["Y"].Index, 1));
            Assert.Equal(12, double.Parse(t.Rows[1]["VP"].ToString()), 3);
        }

        [Fact]
        public void AHeaderClickBeforeAnyCellIsChosenDoesNothing()
        {
            var f = new Form1();
            DataGridView g = f.dataGridView1;
            // With no current cell, a header click must not pick one.
            g.CurrentCell = null;
            HeaderClick(g, "X");
            Assert.Null(g.CurrentCell);
        }

        [Fact]
        public void AHeaderClickEditsTheRowsSelectedNowNotThoseOfAnEarlierClick()
        {
            var f = new Form1();
            // Three rectangles, all with x 10 and with y 10, 20 and 30.
            for (int i = 0; i < 3; i++)
                f.userStamp.SetNewCommandType1("RECT", "", i, 10, 10 + 10 * i, 5, 5, "", "", "", "", "", false, false);
            f.UpdateStampView("def");
            DataGridView g = f.dataGridView1;
            g.ClearSelection();
            g.CurrentCell = g["X", 2];
            g.Rows[2].Selected = true;
            // A first header click while only row 2 is selected.
            HeaderClick(g, "Cmd");
            // The selection moves to the first two rows without a cell click.
            g.ClearSelection();
            g.CurrentCell = g["X", 0];
            g["X", 0].Selected = g["X", 1].Selected = true;
            var step = new Timer { Interval = 50 };
            step.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms)
                    if (d is Form_ChangeNumericalValue && d.Visible)
                    {
                        // Stopped before the click, so the dialog's UP button is pressed exactly
                        // once.
                        step.Stop();
                        ((Button)d.Controls.Find("button_UP", true)[0]).PerformClick();
                        d.Close();
                        break;
                    }
            };
            step.Start();
            HeaderClick(g, "X");
            step.Dispose();
            DataTable t = f.userStamp.dt_Stamp;
            // Only rows 0 and 1, selected at the second click, go from 10 to 11; row 2 stays at
            // 10.
            Assert.Equal(new[] { 11.0, 11.0, 10.0 }, new[] { 0, 1, 2 }.Select(i => double.Parse(t.Rows[i]["x"].ToString())));
        }

        static void HeaderClick(DataGridView g, string column)
        {
            // Row index -1 marks a header cell. OnColumnHeaderMouseClick is protected and is
            // invoked by reflection so that the grid raises ColumnHeaderMouseClick to its
            // subscribers.
            var click = new DataGridViewCellMouseEventArgs(g.Columns[column].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { click });
        }
    }
}
