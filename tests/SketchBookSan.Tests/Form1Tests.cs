using System;
using System.Linq;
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
            for (int i = 0; i < t.Columns.Count; i++)
                Assert.Equal(t.Columns[i].ColumnName, F.dataGridView1.Columns[i].DataPropertyName);
        }

        [Fact]
        public void NewFileMenuEmptiesTheGrid()
        {
            F.ColumListUpdatet();
            F.userStamp.dt_Stamp.Rows[0]["Cmd"] = "TEXT";
            Assert.Equal("TEXT", F.dataGridView1["Cmd", 0].Value);
            Click("newFileNToolStripMenuItem");
            Assert.NotEmpty(F.dataGridView1.Rows);
            Assert.All(F.dataGridView1.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("", r.Cells["Cmd"].Value as string ?? ""));
        }

        [Fact]
        public void UndoAfterAnEditRestoresTheRow()
        {
            F.SetUndoDatable();
            object[] before = F.userStamp.dt_Stamp.Rows[0].ItemArray;
            F.userStamp.dt_Stamp.Rows[0]["Texts"] = "UNDO";
            F.SetUndoDatable();
            Click("toolStripMenuItem_Undo");
            Assert.Equal(before, F.userStamp.dt_Stamp.Rows[0].ItemArray);
            Assert.Same(F.userStamp.dt_Stamp, F.dataGridView1.DataSource);
        }
    }
}
