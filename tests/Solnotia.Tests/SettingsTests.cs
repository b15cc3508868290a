/*
 * Covers the schedule screen, frmSchedule, and the companies screen, frmSetup. It checks that the
 * schedule's single row in tbl_setupSchedule survives a reopen, and that a company in tbl_MultiCom
 * can be added, renamed, reloaded and deleted only on Yes. It also creates a new company database
 * copied from foro_cassie with chosen tables emptied. That test points
 * FormMain.ConnectionStringDakheli at the copy to inspect it and restores it in a finally block,
 * so later queries use the original again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Solnotia.UserControls;
using Xunit;

namespace Solnotia.Tests
{
    /// <summary>The sending schedule and the companies screen.</summary>
    public class SettingsTests : Ui
    {
        [Fact]
        public void ScheduleIsSavedAndShownAgainWhenReopened()
        {
            var f = Shown(new frmSchedule());
            Type(f, "txtAzDate", "1403/01/01");
            Type(f, "txtTaDate", "1403/12/29");
            Type(f, "txtAzSaat", "00:00");
            Type(f, "txtTaSaat", "23:59");
            Find<CheckBox>(f, "chbStartAuto").Checked = true;
            Find<CheckBox>(f, "chbRunSP").Checked = false;
            Click(f, "btnSave");
            Assert.Contains("ذخیره انجام شد", Dialogs.Messages);
            f.Close();

            var g = Shown(new frmSchedule());
            Assert.Equal("1403/12/29", Find<TextBox>(g, "txtTaDate").Text);
            Assert.True(Find<CheckBox>(g, "chbStartAuto").Checked);
            Assert.False(Find<CheckBox>(g, "chbRunSP").Checked);
            // Automatic start is switched off again, because SendingTests shows that an enabled
            // schedule makes a new FormMain start on its own.
            Find<CheckBox>(g, "chbStartAuto").Checked = false;
            Click(g, "btnSave");
            // Saving twice still leaves one schedule row, so saving updates the row and does not
            // add one.
            Assert.Equal("1", Field("tbl_setupSchedule", "count(*)", ""));
            g.Close();
        }

        [Fact]
        public void CompanyIsAddedReloadedAndDeletedOnlyOnYes()
        {
            var f = Shown(new frmSetup());
            Assert.Contains("foro_cassie", Find<ComboBox>(f, "cmbNameDb").Items.Cast<string>());
            // btnNewInno fills txtID, and a second save with the same id must rename the company,
            // not add another.
            Click(f, "btnNewInno");
            string id = Find<TextBox>(f, "txtID").Text;
            string name = "شرکت " + id;
            Type(f, "txtNameCom", name);
            Click(f, "btnSave");
            Assert.Equal(name, Field("tbl_MultiCom", "NameCom", "id=" + id));
            name += " ب";
            Type(f, "txtNameCom", name);
            Click(f, "btnSave");
            Assert.Equal(name, Field("tbl_MultiCom", "NameCom", "id=" + id));

            var g = Shown(new frmSetup());
            var grid = Find<DataGridView>(g, "dataGridView1");
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["id"].Value.ToString() == id).Index;
            DoubleClickRow(grid, row);
            Assert.Equal(name, Find<TextBox>(g, "txtNameCom").Text);

            // The first delete is answered No and must keep the company; the second, with no reply
            // queued, must remove it.
            Dialogs.Replies.Enqueue(DialogResult.No);
            Click(g, "btnDelete");
            Assert.Equal(name, Field("tbl_MultiCom", "NameCom", "id=" + id));
            Click(g, "btnDelete");
            // An empty result means the row is gone.
            Assert.Equal("", Field("tbl_MultiCom", "NameCom", "id=" + id));
            f.Close(); g.Close();
        }

        [Fact]
        public void NewCompanyDatabaseIsACopyWithTheCheckedTablesEmptied()
        {
            Exec("insert into tbl_Kala (Sstid, Sstt) values ('2720000114542', 'کالای نمونه')");
            string db = "co" + DateTime.Now.Ticks;
            var f = Shown(new frmSetup());
            // Ctrl+Shift+F12 in the name box shows panel2, the database-copy panel.
            Key(f, "txtNameCom", Keys.F12 | Keys.Control | Keys.Shift);
            Assert.True(Find<Panel>(f, "panel2").Visible);
            Find<ComboBox>(f, "cmbNameDb").Text = "foro_cassie";
            Type(f, "txtNewDBN", db);
            // Each table has a check box named after it; a checked table is emptied in the copy.
            Find<CheckBox>(f, "tbl_Kala").Checked = true;
            Click(f, "btnCreateDb");
            // The first attempt has no answer queued for its input form and must show no message;
            // the second accepts the input form through its AcceptButton.
            Click(f, "button1");
            Assert.Empty(Dialogs.Messages);
            Dialogs.Forms.Enqueue(input => input.AcceptButton.PerformClick());
            Click(f, "btnCreateDb");
            Assert.Contains("بانک اطلاعاتی با موفقیت ایجاد شد", Dialogs.Messages);
            f.Close();

            string own = FormMain.ConnectionStringDakheli;
            FormMain.ConnectionStringDakheli = own.Replace("foro_cassie", db);
            try
            {
                // In the copy, the checked tbl_Kala is empty, while tbl_Setup keeps its one row.
                Assert.Equal("0", Field("tbl_Kala", "count(*)", ""));
                Assert.Equal("1", Field("tbl_Setup", "count(*)", ""));
            }
            finally { FormMain.ConnectionStringDakheli = own; }
            // The original still holds the row inserted at the start, so only the copy was
            // emptied.
            Assert.NotEqual("0", Field("tbl_Kala", "count(*)", ""));
        }
    }
}
