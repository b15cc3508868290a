/*
 * Checks how MyGeneralClass turns form controls into SQL and back. fn_CreateInsert_Update walks
 * the controls, including those nested in panels and group boxes, and builds sInsertCommand and
 * sUpdateCommand. The tests run these commands, and frmF1.fn_ShowData then fills a new Entry from
 * the stored row. The control Tags decide the stored form: "$" text comes back as a grouped
 * number, a "+I" combo by its index, a "+V" combo by its value. The other tests cover check boxes,
 * quote doubling, fn_Form_new skipping "-N" controls, and a grid layout key that is not declared.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Solnotia.Tests
{
    /// <summary>
    /// MyGeneralClass: the mapping of each control kind to SQL text and back (through frmF1.fn_ShowData),
    /// the "-N" rule of fn_Form_new, and a grid layout key that Settings doesn't declare.
    /// </summary>
    public class MyGeneralClassTests : Ui
    {
        /// <summary>
        /// Controls sit two levels deep (panel1, then groupBox1), and cmbtob sits directly in the
        /// panel, so the walk must reach every level. The hosted frmF1 is what fn_ShowData runs on,
        /// and it fills the controls of this form.
        /// </summary>
        class Entry : Form
        {
            public TextBox txtinno = new TextBox { Name = "txtinno" };
            public TextBox txttprdis = new TextBox { Name = "txttprdis", Tag = "$" };
            public ComboBox cmbinty = new ComboBox { Name = "cmbinty", Tag = "+I" };
            public ComboBox cmbtob = new ComboBox { Name = "cmbtob", Tag = "+V" };
            public GroupBox rgbid = new GroupBox { Name = "rgbid" };
            public RadioButton rb1 = new RadioButton { Name = "rb1", AccessibleName = "111" };
            public RadioButton rb2 = new RadioButton { Name = "rb2", AccessibleName = "222" };
            public Button btnSave = new Button { Name = "btnSave" };
            public frmF1 myF1 = new frmF1();
            public Entry()
            {
                var panel = new Panel { Name = "panel1" };
                var group = new GroupBox { Name = "groupBox1" };
                Controls.Add(panel); panel.Controls.Add(group);
                group.Controls.AddRange(new Control[] { txtinno, txttprdis, cmbinty, rgbid });
                panel.Controls.Add(cmbtob);
                Controls.Add(btnSave);
                rgbid.Controls.Add(rb1); rgbid.Controls.Add(rb2);
                // Item 0 is a placeholder, so SelectedIndex 2 is the item "2".
                cmbinty.Items.AddRange(new object[] { "انتخاب کنید", "1", "2", "3" });
                var codes = new DataTable();
                codes.Columns.Add("code"); codes.Columns.Add("title");
                codes.Rows.Add("1", "حقیقی"); codes.Rows.Add("2", "حقوقی");
                // Each code differs from its displayed title, so the round trip shows that the
                // code is what gets stored.
                cmbtob.DisplayMember = "title"; cmbtob.ValueMember = "code"; cmbtob.DataSource = codes;
                myF1.TopLevel = false;
                Controls.Add(myF1);
                // CreateControl makes the handles here, so the bound items of cmbtob exist before
                // a test sets SelectedValue.
                CreateControl();
            }
        }

        [Fact]
        public void EachControlKindIsWrittenAndReadBack()
        {
            // Ticks modulo 100000000 leave at most eight digits after "T", which keeps inno short
            // and unlikely to repeat between runs.
            string inno = "T" + DateTime.Now.Ticks % 100000000;
            var f = new Entry();
            f.txtinno.Text = inno;
            f.txttprdis.Text = "1,234,500";
            f.cmbinty.SelectedIndex = 2;
            f.cmbtob.SelectedValue = "2";
            f.rb2.Checked = true;
            var mg = new MyGeneralClass();
            try
            {
                // The where clause is empty because only the insert command is run at this point.
                mg.fn_CreateInsert_Update(f.Controls, "tbl_Header", "");
                Exec(mg.sInsertCommand);

                var g = new Entry();
                g.myF1.fn_ShowData("tbl_Header", 0, "inno='" + inno + "'");
                // The expected text uses the current culture's N0 format, because the group
                // separator depends on the culture.
                Assert.Equal(1234500m.ToString("N0"), g.txttprdis.Text);
                Assert.Equal(2, g.cmbinty.SelectedIndex);
                Assert.Equal("2", g.cmbtob.SelectedValue);
                Assert.True(g.rb2.Checked);

                g.txttprdis.Text = "7,000";
                g.cmbinty.SelectedIndex = 3;
                g.cmbtob.SelectedValue = "1";
                g.rb1.Checked = true;
                // The same row is now updated through a where clause on inno.
                mg.fn_CreateInsert_Update(g.Controls, "tbl_Header", "inno='" + inno + "'");
                Exec(mg.sUpdateCommand);

                var h = new Entry();
                h.myF1.fn_ShowData("tbl_Header", 0, "inno='" + inno + "'");
                Assert.Equal(7000m.ToString("N0"), h.txttprdis.Text);
                Assert.Equal(3, h.cmbinty.SelectedIndex);
                Assert.Equal("1", h.cmbtob.SelectedValue);
                Assert.True(h.rb1.Checked);
                // A count of 1 shows that the update changed the row and did not add a second one.
                Assert.Equal("1", Field("tbl_Header", "count(*)", "inno='" + inno + "'"));
            }
            finally { Exec("delete from tbl_Header where inno='" + inno + "'"); }
        }

        [Fact]
        public void CheckBoxGivesOneOrZeroAndQuotesAreDoubled()
        {
            var f = new Form();
            var chb = new CheckBox { Name = "chbStartAuto", Checked = true };
            var txt = new TextBox { Name = "txtAzDate", Text = "it's" };
            var panel = new Panel();
            panel.Controls.Add(chb); f.Controls.Add(panel); f.Controls.Add(txt);
            var mg = new MyGeneralClass();
            mg.fn_CreateInsert_Update(f.Controls, "tbl_setupSchedule", "id=1");
            // A checked box is written as '1', and the apostrophe in "it's" is doubled so the SQL
            // literal stays closed. The check box sits inside a panel, so this also covers
            // nesting.
            Assert.Contains("'1'", mg.sInsertCommand);
            Assert.Contains("it''s", mg.sInsertCommand);
            // A non-empty where clause is added to the end of the update command.
            Assert.EndsWith("where id=1", mg.sUpdateCommand);
            chb.Checked = false;
            mg.fn_CreateInsert_Update(f.Controls, "tbl_setupSchedule", "");
            Assert.Contains("'0'", mg.sInsertCommand);
        }

        [Fact]
        public void FormNewEmptiesNestedControlsButLeavesMinusN()
        {
            var f = new Entry();
            // The Tag now contains "-N" as well as "$", so fn_Form_new must leave this box alone
            // while it empties the rest.
            f.txtinno.Text = "12"; f.txttprdis.Text = "5"; f.txttprdis.Tag = "$ -N";
            f.cmbinty.SelectedIndex = 2; f.rb1.Checked = true;
            new MyGeneralClass().fn_Form_new(f.Controls);
            Assert.Equal("", f.txtinno.Text);
            Assert.Equal("5", f.txttprdis.Text);
            // The combo is cleared to -1 (no selection), not set back to the placeholder at index
            // 0.
            Assert.Equal(-1, f.cmbinty.SelectedIndex);
            Assert.False(f.rb1.Checked);
        }

        /// <summary>
        /// The grid sits on a created form, so binding the table yields columns a and b that the
        /// tests can resize.
        /// </summary>
        static DataGridView Grid()
        {
            var f = new Form();
            var g = new DataGridView();
            f.Controls.Add(g);
            f.CreateControl();
            var t = new DataTable();
            t.Columns.Add("a"); t.Columns.Add("b");
            t.Rows.Add("1", "2");
            g.DataSource = t;
            return g;
        }

        [Fact]
        public void KeySettingsDoesNotDeclareChangesNothing()
        {
            var g = Grid();
            g.Columns["a"].Width = 150;
            // "NoSuchKey" is not a Settings key. Saving, loading and deleting with it must all do
            // nothing, so the second grid keeps its default width.
            MyGeneralClass.SaveDTGV(g, "NoSuchKey");
            MyGeneralClass.SaveDTGVLocation(g, "NoSuchKey");
            var h = Grid();
            MyGeneralClass.LoadDTGV(h, "NoSuchKey");
            MyGeneralClass.DeleteDTGV(h, "NoSuchKey");
            Assert.NotEqual(150, h.Columns["a"].Width);
        }
    }
}
