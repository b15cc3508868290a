/*
 * Sends saved invoices to the tax system in three ways: from FormSendAzView, from the frmSodor
 * list in FormMain and from the schedule. Each result is then checked in tbl_Result, tbl_InoTaxId
 * and tbl_Header. Saved creates an invoice through InvoiceTests.SavedInvoice and can change and
 * save it again, giving each test a known number. Pick is queued for lookup forms and chooses
 * their first row. Dialogs.Messages is cleared before each step whose messages are checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Solnotia.UserControls;
using Xunit;

namespace Solnotia.Tests
{
    /// <summary>Sending from the views, the list by send status, and the scheduled sending.</summary>
    public class SendingTests : Ui
    {
        /// <summary>
        /// When before is given, its change to the open form is saved, so a test can store an
        /// invoice with a bad date or total.
        /// </summary>
        static string Saved(Action<frmInvoice> before = null)
        {
            var f = InvoiceTests.SavedInvoice(out string inno);
            if (before != null) { before(f); Click(f, "btnSave"); }
            f.Close();
            return inno;
        }

        static void Pick(Form picker) => DoubleClickRow(((frmF1)picker).dataGridView1, 0);

        [Fact]
        public void SendFromTheViewsStoresTheResultAndTheInquiriesShowIt()
        {
            string inno = Saved();
            var f = Shown(new FormSendAzView());
            Type(f, "txtinno", inno);
            // Leaving the number box loads the invoice, filling the buyer field and the line grid.
            Leave(f, "txtinno");
            Assert.Equal("14003456789", Find<TextBox>(f, "txttinb").Text);
            Assert.Equal(1, Find<DataGridView>(f, "dataGridView1").Rows.Count);

            Click(f, "btnSendIn");
            Assert.DoesNotContain(Dialogs.Messages, m => m.Contains("خطا"));
            string taxid = Field("tbl_Result", "Taxid", "HeaderNo=" + inno);
            Assert.Equal("SUCCESS", Field("tbl_Result", "inqStatus", "HeaderNo=" + inno));
            // tbl_InoTaxId must map the returned tax id back to the invoice number.
            Assert.Equal(inno, Field("tbl_InoTaxId", "inno", "TaxTaxId='" + taxid + "'"));

            Dialogs.Messages.Clear();
            Dialogs.Forms.Enqueue(Pick);
            // button7 opens a lookup answered by Pick, and the message must report the send
            // status.
            Click(f, "button7");
            Assert.Contains(Dialogs.Messages, m => m.Contains("وضعیت ارسال:موفق"));

            // inqStatus is blanked first, so a SUCCESS afterwards can only come from fn_Estelam;
            // Pump lets the queued picker run.
            Exec("update tbl_Result set inqStatus='' where Taxid='" + taxid + "'");
            Dialogs.Forms.Enqueue(Pick);
            f.fn_Estelam(taxid);
            Dialogs.Pump();
            Assert.Equal("SUCCESS", Field("tbl_Result", "inqStatus", "Taxid='" + taxid + "'"));
            f.Close();
        }

        [Fact]
        public void AnInvoiceThatCannotBeReadOrIsMissingShowsWhyAndSendsNothing()
        {
            // Month 13 makes the date unreadable, the second invoice loses its type, and the third
            // number is one with no invoice.
            string inno = Saved(f => Type(f, "txtindati2m", "1403/13/40"));
            string untyped = Saved();
            Exec("update tbl_Header set inty=null where inno='" + untyped + "'");
            string missing = (int.Parse(untyped) + 1000).ToString();
            var v = Shown(new FormSendAzView());
            foreach (string n in new[] { inno, untyped, missing })
            {
                Dialogs.Messages.Clear();
                Type(v, "txtinno", n);
                Leave(v, "txtinno");
                Click(v, "btnSendIn");
                // The two faulty invoices must each show a message and the missing number none;
                // none of the three may get a result row.
                Assert.Equal(n != missing, Dialogs.Messages.Any());
                Assert.Equal("0", Field("tbl_Result", "count(*)", "HeaderNo=" + n));
            }
            v.Close();
        }

        [Fact]
        public void ListFiltersByStatusOpensARowAndSendsTheSelectedRows()
        {
            string sent = Saved();
            var inv = Shown(new frmInvoice());
            Type(inv, "txtinno", sent);
            Leave(inv, "txtinno");
            Click(inv, "btnSendIn");
            inv.Close();
            // A total of 1 makes the send fail, so this invoice appears under the error status.
            string failed = Saved(f => Type(f, "txttbill", "1"));
            var bad = Shown(new frmInvoice());
            Type(bad, "txtinno", failed);
            Leave(bad, "txtinno");
            Click(bad, "btnSendIn");
            bad.Close();
            string first = Saved(), second = Saved();

            var main = Shown(new FormMain());
            Click(main, "button3");
            var list = main.MainPanel.Controls.OfType<frmSodor>().Single();
            var grid = Find<DataGridView>(list, "dataGridView1");
            string[] Listed() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["inno"].Value.ToString()).ToArray();
            // Each radio button filters the list by send status, and each invoice must appear
            // under its own status only.
            list.rbSendOk.Checked = true;
            Assert.Contains(sent, Listed());
            Assert.DoesNotContain(failed, Listed());
            Assert.DoesNotContain(first, Listed());
            list.rbError.Checked = true;
            Assert.Contains(failed, Listed());
            Assert.DoesNotContain(sent, Listed());
            list.rbNotSend.Checked = true;
            Assert.Contains(first, Listed());
            Assert.DoesNotContain(sent, Listed());
            Assert.DoesNotContain(failed, Listed());

            // Only first and second are selected, so btnSend must send exactly those two.
            grid.ClearSelection();
            foreach (DataGridViewRow r in grid.Rows)
                r.Selected = r.Cells["inno"].Value.ToString() == first || r.Cells["inno"].Value.ToString() == second;
            Click(list, "btnSend");
            Assert.Equal("SUCCESS", Field("tbl_Result", "inqStatus", "HeaderNo=" + first));
            Assert.Equal("SUCCESS", Field("tbl_Result", "inqStatus", "HeaderNo=" + second));
            // A sent invoice leaves the not-sent list, and its tax id is also copied to
            // tbl_Header.
            Assert.DoesNotContain(first, Listed());
            Assert.Equal(Field("tbl_Result", "Taxid", "HeaderNo=" + second), Field("tbl_Header", "TaxId", "inno='" + second + "'"));

            list.rbAll.Checked = true;
            // The list is switched to all statuses so first is still listed; double-clicking it
            // opens the invoice inside MainPanel.
            DoubleClickRow(grid, Listed().ToList().IndexOf(first));
            var opened = main.MainPanel.Controls.OfType<frmInvoice>().Single();
            Assert.Equal(first, opened.txtinno.Text);
            Assert.Equal(Field("tbl_Result", "Taxid", "HeaderNo=" + first), Find<TextBox>(opened, "txttaxid").Text);
            Assert.Equal("ارسال شده", Find<Label>(opened, "lbl_TaxIdStat").Text);
            main.Close();
        }

        [Fact]
        public void ScheduleSendsTheUnsentInvoicesOfItsDatesAndRunsTheProcedures()
        {
            // The schedule below covers only 1404/01/15, so inside must be sent and outside, one
            // day later, must not.
            string inside = Saved(f => Type(f, "txtindatim", "1404/01/15"));
            string outside = Saved(f => Type(f, "txtindatim", "1404/01/16"));
            var s = Shown(new frmSchedule());
            Type(s, "txtAzDate", "1404/01/15");
            Type(s, "txtTaDate", "1404/01/15");
            Type(s, "txtAzSaat", "00:00");
            Type(s, "txtTaSaat", "23:59");
            Find<CheckBox>(s, "chbStartAuto").Checked = true;
            Find<CheckBox>(s, "chbRunSP").Checked = true;
            Click(s, "btnSave");
            s.Close();
            try
            {
                var main = Shown(new FormMain());
                Assert.True(main.bAutoStart);
                // liveTimer is shortened so the scheduled run starts within the loop, which pumps
                // up to 100 rounds until the breadcrumb shows the scheduled send; it is then
                // stopped so it stops firing.
                MyGeneralClass.liveTimer.Interval = 100;
                for (int i = 0; i < 100 && !main.lblBreadcrumb.Text.Contains("ارسال زمانبندی"); i++) Dialogs.Pump(100);
                MyGeneralClass.liveTimer.Stop();
                // Only the invoice inside the dates is counted: one sent, none failed.
                Assert.Contains("1 صورتحساب ارسال شد، 0 ناموفق", main.lblBreadcrumb.Text);
                Assert.Equal("SUCCESS", Field("tbl_Result", "inqStatus", "HeaderNo=" + inside));
                Assert.Equal("ارسال شده", Field("tbl_Header", "sendstat", "inno='" + inside + "'"));
                Assert.Equal("0", Field("tbl_Result", "count(*)", "HeaderNo=" + outside));
                main.Close();
            }
            finally { Exec("update tbl_setupSchedule set StartAuto=false"); }
        }
    }
}
