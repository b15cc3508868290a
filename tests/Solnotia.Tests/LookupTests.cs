/*
 * Drives the frmF1 lookup grid against the real buyers table. The first test inserts a uniquely
 * named buyer, then lists, searches, exports and picks it, and saves, reloads and deletes the
 * grid's column layout. The second test checks that a search with no match leaves nothing to
 * export or pick. Every form comes from Lookup with the same table and layout key, so a layout
 * saved by one instance is the one the next instance loads.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

namespace Solnotia.Tests
{
    /// <summary>The lookup grid lists, searches, picks, exports and keeps its column layout.</summary>
    public class LookupTests : Ui
    {
        /// <summary>
        /// All tests build the grid from this one configuration, so they share the layout key
        /// "Listtbl_Kharidar".
        /// </summary>
        static frmF1 Lookup() => Shown(new frmF1 { sTable = "tbl_Kharidar", sGridHeader = "tbl_Kharidar", sSTGVariable = "Listtbl_Kharidar" });

        [Fact]
        public void ListsSearchesPicksExportsAndKeepsItsLayout()
        {
            // Ticks make the name unique, so the search below can match exactly one row even when
            // earlier runs left rows behind.
            string name = "جستجوی نمونه " + DateTime.Now.Ticks;
            Exec("insert into tbl_Kharidar (CodeMeli, ShenaseEghtesadi, Name) values ('4444444444', '14004444444', '" + name + "')");
            var f = Lookup();
            var grid = f.dataGridView1;
            // The grid lists the whole table, so its row count must equal the SQL count; the combo
            // offers one entry per grid column.
            Assert.Equal(Field("tbl_Kharidar", "count(*)", ""), grid.Rows.Count.ToString());
            Assert.Equal(grid.Columns.Count, Find<ComboBox>(f, "comboBox1").Items.Count);

            // A cell of the name column is clicked before the search, and the search is expected
            // to match the typed text against that column.
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.Columns["name"].Index, 0));
            Type(f, "txtSearch", name);
            // Character 13 is Enter, and that key runs the search.
            Raise(Find<TextBox>(f, "txtSearch"), "OnKeyPress", new KeyPressEventArgs((char)13));
            Assert.Equal(1, grid.Rows.Count);

            string path = Path.Combine(Path.GetTempPath(), "lookup" + DateTime.Now.Ticks);
            // The save dialog gets a path with no extension, so the exported file is found by its
            // prefix whatever extension the form adds.
            Dialogs.Forms.Enqueue(Dialogs.ChooseFile(path));
            Click(f, "btnXlsExport");
            using (var p = new ExcelPackage(new FileInfo(Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(path) + "*").Single())))
                Assert.Contains(name, Enumerable.Range(1, 12).Select(c => p.Workbook.Worksheets[1].Cells[2, c].Text));

            // Double-clicking row 0 picks it: the form hides and dt_ret is filled.
            DoubleClickRow(grid, 0);
            Assert.False(f.Visible);
            Assert.Equal("4444444444", grid.CurrentRow.Cells["CodeMeli"].Value);
            Assert.NotNull(f.dt_ret);

            // A changed width and a hidden column must survive a save and a reopen, and the next
            // form must show the default layout again after tsmDelete.
            grid.Columns["name"].Width = 233;
            grid.Columns["codemeli"].Visible = false;
            Part<ToolStripMenuItem>(f, "tsmSave").PerformClick();
            f.Close();
            var g = Lookup();
            Assert.Equal(233, g.dataGridView1.Columns["name"].Width);
            Assert.False(g.dataGridView1.Columns["codemeli"].Visible);
            Part<ToolStripMenuItem>(g, "tsmDelete").PerformClick();
            g.Close();
            var h = Lookup();
            Assert.NotEqual(233, h.dataGridView1.Columns["name"].Width);
            Assert.True(h.dataGridView1.Columns["codemeli"].Visible);
            h.Close();
        }

        [Fact]
        public void AnEmptySearchAndACancelledExportPickAndWriteNothing()
        {
            var f = Lookup();
            var grid = f.dataGridView1;
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.Columns["name"].Index, 0));
            Type(f, "txtSearch", "بی نتیجه " + DateTime.Now.Ticks);
            Raise(Find<TextBox>(f, "txtSearch"), "OnKeyPress", new KeyPressEventArgs((char)13));
            Assert.Equal(0, grid.Rows.Count);

            // Export.xls is deleted first, so its absence afterwards shows that exporting an empty
            // grid wrote nothing.
            File.Delete("Export.xls");
            Click(f, "btnXlsExport");
            Assert.False(File.Exists("Export.xls"));

            // With no rows, a click and Enter must leave dt_ret null.
            Raise(grid, "OnClick", EventArgs.Empty);
            Key(f, "dataGridView1", Keys.Enter);
            Assert.Null(f.dt_ret);
            Assert.Null(grid.CurrentRow);
            f.Close();
        }
    }
}
