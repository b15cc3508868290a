/*
 * Runs invoices through frmInvoice and on to the TaxServer program. AddLine and SavedInvoice build
 * the usual starting point: a saved invoice already in tbl_Header with one 9% line. Outcomes are
 * checked on the form, in the collected messages, and in tbl_Header, tbl_Body and tbl_Result
 * through Field and Exec. A send passes or fails on the checks in TaxServer.Receive, so a wrong
 * total or tax id comes back as FAILED, and a corrective invoice needs an earlier successful send.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Solnotia.UserControls;
using Xunit;

namespace Solnotia.Tests
{
    /// <summary>An invoice entered, saved, reloaded, given its tax id, sent, inquired, printed and deleted.</summary>
    public class InvoiceTests : Ui
    {
        /// <summary>
        /// Computed once when the class loads. It is compared with the date a new invoice gets and
        /// with the date decoded in the tax id tooltip.
        /// </summary>
        static readonly string Today = Persian(DateTime.Now);

        /// <summary>
        /// Zero-pads month and day in the Persian calendar. That is the shape the form shows, and
        /// an unpadded date gets no tax id (see
        /// AnUnsavedInvoiceOrOneWithoutReadableDatesIsNotSent).
        /// </summary>
        static string Persian(DateTime d)
        {
            var pc = new PersianCalendar();
            return pc.GetYear(d).ToString("D4") + "/" + pc.GetMonth(d).ToString("D2") + "/" + pc.GetDayOfMonth(d).ToString("D2");
        }

        /// <summary>Adds a line through frmBody as the user fills it in.</summary>
        internal static void AddLine(frmInvoice f, string am, string fee, string vra)
        {
            // Every line uses the same service id. The queued action fills and saves frmBody,
            // which button4 opens.
            Dialogs.Forms.Enqueue(b =>
            {
                Type(b, "txtSstid", "2720000114542");
                Type(b, "txtSstt", "کالای نمونه");
                Type(b, "txtAm", am);
                Type(b, "txtFee", fee);
                Type(b, "txtVra", vra);
                Click(b, "btnSave");
            });
            Click(f, "button4");
        }

        /// <summary>A new invoice for buyer type 2 with one line of 2 × 1,000 at 9% VAT, saved.</summary>
        internal static frmInvoice SavedInvoice(out string inno)
        {
            // Type index 1, pattern index 1, subject index 1, buyer type index 2 and economic code
            // 14003456789. The line gives 2 × 1,000 = 2,000 + 180 VAT = 2,180 in all. It is saved
            // before returning, because an unsaved invoice is not sent.
            var f = Shown(new frmInvoice());
            inno = Find<TextBox>(f, "txtinno").Text;
            Find<ComboBox>(f, "cmbinty").SelectedIndex = 1;
            Find<ComboBox>(f, "cmbinp").SelectedIndex = 1;
            Find<ComboBox>(f, "cmbins").SelectedIndex = 1;
            Find<ComboBox>(f, "cmbtob").SelectedIndex = 2;
            Type(f, "txttinb", "14003456789");
            AddLine(f, "2", "1000", "9");
            Click(f, "btnSave");
            return f;
        }

        static DataGridView Grid(Form f, string name) => Find<DataGridView>(f, name);

        [Fact]
        public void NewInvoiceWithLinesAndAPaymentSavesReloadsAndUpdates()
        {
            var f = Shown(new frmInvoice());
            string inno = Find<TextBox>(f, "txtinno").Text;
            // A new number is the highest inno in tbl_Header plus one. When the table is empty,
            // isnull turns the maximum into 0, so the first number is 1.
            Assert.Equal((int.Parse(Field("tbl_Header", "isnull(max(cast(inno as int)),0)", "")) + 1).ToString(), inno);
            Assert.Equal(Today, Find<TextBox>(f, "txtindatim").Text);
            Find<ComboBox>(f, "cmbinty").SelectedIndex = 1;
            Find<ComboBox>(f, "cmbsetm").SelectedIndex = 2;
            Find<ComboBox>(f, "cmbinp").SelectedIndex = 7;
            // Choosing pattern index 7 after settlement index 2 must put settlement back to index
            // 1.
            Assert.Equal(1, Find<ComboBox>(f, "cmbsetm").SelectedIndex);
            AddLine(f, "2", "1000", "9");
            AddLine(f, "1", "12345", "9");
            Assert.Equal(2, Grid(f, "dataGridView1").Rows.Count);
            Assert.Equal("15,636", Find<TextBox>(f, "txttbill").Text);
            Assert.Equal("14,345", Find<TextBox>(f, "txttadis").Text);
            Assert.Equal("1,291", Find<TextBox>(f, "txttvam").Text);

            // button3 opens the payment dialog. Its Trn and Pv become one row of dataGridView2,
            // which comes back after the reload.
            Dialogs.Forms.Enqueue(p => { Type(p, "txtTrn", "778899"); Type(p, "txtPv", "2730"); Click(p, "btnSave"); });
            Click(f, "button3");
            Assert.Equal(1, Grid(f, "dataGridView2").Rows.Count);

            Click(f, "btnSave");
            Assert.Contains("ذخیره انجام شد", Dialogs.Messages);
            // After the first save the button's Tag shows the save-changes mode. The later save
            // from the reloaded form must still leave exactly one tbl_Header row.
            Assert.Equal("ذخیره-تغییرات", Find<Button>(f, "btnSave").Tag);
            f.Close();

            var g = Shown(new frmInvoice());
            Type(g, "txtinno", inno);
            // Leaving txtinno loads the saved invoice with that number: its lines, its payment,
            // its total and its pattern.
            Leave(g, "txtinno");
            Assert.Equal(2, Grid(g, "dataGridView1").Rows.Count);
            Assert.Equal("778899", Grid(g, "dataGridView2").Rows[0].Cells["Trn"].Value);
            Assert.Equal("15,636", Find<TextBox>(g, "txttbill").Text);
            Assert.Equal(7, Find<ComboBox>(g, "cmbinp").SelectedIndex);

            DoubleClickRow(Grid(g, "dataGridView1"), 1);
            Assert.Empty(Dialogs.Forms);
            // Row 1 is the 12,345 line. An amount of 3 makes it 37,035 + 3,333.15 VAT. With the
            // first line's 2,180 the total is 42,548.15, shown as 42,548.
            Dialogs.Forms.Enqueue(b => { Type(b, "txtAm", "3"); Click(b, "btnSave"); });
            DoubleClickRow(Grid(g, "dataGridView1"), 1);
            Assert.Equal("42,548", Find<TextBox>(g, "txttbill").Text);
            Click(g, "btnSave");
            Assert.Equal("42548", Field("tbl_Header", "cast(tbill as int)", "inno='" + inno + "'"));
            // The saved header VAT must equal the VAT summed over this invoice's tbl_Body rows.
            Assert.Equal(Field("tbl_Header", "tvam", "inno='" + inno + "'"), Field("tbl_Body", "sum(vam)", "HeaderInNo='" + inno + "'"));
            Assert.Equal("1", Field("tbl_Header", "count(*)", "inno='" + inno + "'"));
            g.Close();
        }

        [Fact]
        public void EmptyNumberIsRefusedAndADuplicateTakesTheNextFreeOne()
        {
            var used = SavedInvoice(out string inno);
            used.Close();
            var f = Shown(new frmInvoice());
            Type(f, "txtinno", "");
            // Messages is cleared so that only the refusal counts. The refusal must be the one
            // message, and nothing is saved.
            Dialogs.Messages.Clear();
            Click(f, "btnSave");
            Assert.Equal(new[] { "شماره فاکتور نمیتواند خالی باشد" }, Dialogs.Messages);
            Type(f, "txtinno", inno);
            Click(f, "btnSave");
            // A number already in tbl_Header is reported and replaced by inno + 1, and that number
            // is then saved once.
            Assert.Contains("این شماره قبلا استفاده شده", Dialogs.Messages);
            Assert.Equal((int.Parse(inno) + 1).ToString(), Find<TextBox>(f, "txtinno").Text);
            Assert.Equal("1", Field("tbl_Header", "count(*)", "inno='" + (int.Parse(inno) + 1) + "'"));
            f.Close();
        }

        [Fact]
        public void TaxIdDecodesToItsNumberAndDateAndTheSendIsStoredAndInquired()
        {
            var f = SavedInvoice(out string inno);
            // btnGetTaxId fills a 22-character id starting with A11216. Its tooltip decodes back
            // to this invoice's number and date, and the status label reads not sent.
            Click(f, "btnGetTaxId");
            string taxid = Find<TextBox>(f, "txttaxid").Text;
            Assert.Equal(22, taxid.Length);
            Assert.StartsWith("A11216", taxid);
            Assert.Equal("شماره فاکتور : " + inno + "  تاریخ  : " + Today, Part<ToolTip>(f, "toolTip1").GetToolTip(Find<TextBox>(f, "txttaxid")));
            Assert.Equal("ارسال نشده", Find<Label>(f, "lbl_TaxIdStat").Text);
            // MY_GenerateTaxId is called directly with a fixed date, and only the length of its
            // result is checked.
            Assert.Equal(22, f.MY_GenerateTaxId(inno, "1403/02/31").Length);

            // With txttaxid blank, the send must make a tax id itself, which is why it is read
            // back afterwards. The TaxServer program accepts an invoice only if the id has 22
            // characters, its first six match the memory id, and its last is
            // TaxIdCheckDigit.Compute of the first 21. inno must be 10 hex digits, and tbill must
            // equal the sum of the lines' tsstam.
            Type(f, "txttaxid", "");
            Dialogs.Messages.Clear();
            Click(f, "btnSendIn");
            taxid = Find<TextBox>(f, "txttaxid").Text;
            Assert.Contains(Dialogs.Messages, m => m.Contains("موفق") && !m.Contains("خطا"));
            Assert.Equal("SUCCESS", Field("tbl_Result", "inqStatus", "Taxid='" + taxid + "'"));
            // Reloaded, a sent invoice shows as sent and can no longer be saved.
            Leave(f, "txtinno");
            Assert.Equal("ارسال شده", Find<Label>(f, "lbl_TaxIdStat").Text);
            Assert.False(Find<Button>(f, "btnSave").Enabled);

            // inqStatus is blanked so that only the inquiry through button7 can set it back. The
            // server still holds the invoice for this memory id and answers SUCCESS, and Inquiry
            // would give NOT_FOUND to any other memory id.
            Exec("update tbl_Result set inqStatus='' where Taxid='" + taxid + "'");
            Dialogs.Forms.Enqueue(picker => DoubleClickRow(((frmF1)picker).dataGridView1, 0));
            Click(f, "button7");
            Assert.Equal("SUCCESS", Field("tbl_Result", "inqStatus", "Taxid='" + taxid + "'"));
            f.Close();
        }

        [Fact]
        public void AnInvoiceWhoseTotalDoesNotMatchItsLinesIsStoredAsFailed()
        {
            var f = SavedInvoice(out string inno);
            // A tbill of 9,999 against the lines' 2,180 fails the server's TBILL_SUM check. The
            // message must report the failure with an error code, and tbl_Result holds FAILED.
            Type(f, "txttbill", "9999");
            Click(f, "btnSave");
            Dialogs.Messages.Clear();
            Click(f, "btnSendIn");
            Assert.Contains(Dialogs.Messages, m => m.Contains("ناموفق") && m.Contains("کد خطا"));
            Assert.Equal("FAILED", Field("tbl_Result", "inqStatus", "HeaderNo=" + inno));
            Leave(f, "txtinno");
            Assert.Contains("خطا", Find<Label>(f, "lbl_TaxIdStat").Text);
            f.Close();
        }

        [Fact]
        public void AnUnsavedInvoiceOrOneWithoutReadableDatesIsNotSent()
        {
            // This form is never saved. Even with a tax id, the send only shows a message and
            // writes no tbl_Result row.
            var f = Shown(new frmInvoice());
            string inno = Find<TextBox>(f, "txtinno").Text;
            Click(f, "btnGetTaxId");
            Dialogs.Messages.Clear();
            Click(f, "btnSendIn");
            Assert.NotEmpty(Dialogs.Messages);
            Assert.Equal("0", Field("tbl_Result", "count(*)", "HeaderNo=" + inno));
            f.Close();

            var g = SavedInvoice(out inno);
            // 1403/1/5 lacks zero padding and leaves txttaxid empty. With the date restored, a
            // blank txtindati2m still keeps the invoice from being sent.
            Type(g, "txtindatim", "1403/1/5");
            Click(g, "btnGetTaxId");
            Assert.Equal("", Find<TextBox>(g, "txttaxid").Text);
            Type(g, "txtindatim", Today);
            Type(g, "txtindati2m", "");
            Dialogs.Messages.Clear();
            Click(g, "btnSendIn");
            Assert.NotEmpty(Dialogs.Messages);
            Assert.Equal("0", Field("tbl_Result", "count(*)", "HeaderNo=" + inno));
            g.Close();
        }

        [Fact]
        public void CorrectiveInvoiceFromASentTaxIdCarriesItsLines()
        {
            // The referenced invoice is sent first. The TaxServer program fails an invoice with
            // ins 2 to 4 whose irtaxid has no earlier successful send (IRTAXID_NOT_FOUND).
            var sent = SavedInvoice(out string inno);
            Click(sent, "btnSendIn");
            string taxid = Find<TextBox>(sent, "txttaxid").Text;
            sent.Close();

            var f = Shown(new frmInvoice());
            Find<ComboBox>(f, "cmbins").SelectedIndex = 2;
            Assert.False(Find<TextBox>(f, "txtirtaxid").ReadOnly);
            Type(f, "txtirtaxid", taxid);
            // Enter in txtirtaxid loads the referenced invoice's line and buyer under a new number
            // and keeps the typed tax id.
            Raise(Find<TextBox>(f, "txtirtaxid"), "OnKeyPress", new KeyPressEventArgs((char)13));
            string corrective = Find<TextBox>(f, "txtinno").Text;
            Assert.NotEqual(inno, corrective);
            Assert.Equal(taxid, Find<TextBox>(f, "txtirtaxid").Text);
            Assert.Equal(1, Grid(f, "dataGridView1").Rows.Count);
            Assert.Equal("14003456789", Find<TextBox>(f, "txttinb").Text);
            Click(f, "btnSave");
            Dialogs.Messages.Clear();
            Click(f, "btnSendIn");
            // The corrective invoice's own send must succeed, and its single line must be stored
            // under the new number.
            Assert.Equal("SUCCESS", Field("tbl_Result", "inqStatus", "HeaderNo=" + corrective));
            Assert.Equal("1", Field("tbl_Body", "count(*)", "HeaderInNo='" + corrective + "'"));
            f.Close();
        }

        [Fact]
        public void PrintShowsTheInvoiceOrAMessageWithoutTheReport()
        {
            var f = SavedInvoice(out string inno);
            string[] tabs = null;
            string title = null, shownInno = null;
            // The queued action reads the preview form's title, its tab names, and the inno in the
            // first row of the first tab's grid, then closes the form.
            Dialogs.Forms.Enqueue(p =>
            {
                title = p.Text;
                var pages = p.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>();
                tabs = pages.Select(t => t.Text).ToArray();
                shownInno = pages.First().Controls.OfType<DataGridView>().Single().Rows[0].Cells["inno"].Value.ToString();
                p.Close();
            });
            Click(f, "btnPrint");
            Assert.Equal("صورتحساب فروش", title);
            Assert.Equal(new[] { "header", "body", "Kharidar", "Setup" }, tabs);
            Assert.Equal(inno, shownInno);

            // Without Invoice.frx in the working folder, printing must give the report-file
            // message. The finally block moves the file back so later prints still find it.
            File.Move("Invoice.frx", "Invoice.frx.away");
            try
            {
                Click(f, "btnPrint");
                Assert.Contains("اشکال در فایل گزارش", Dialogs.Messages);
            }
            finally { File.Move("Invoice.frx.away", "Invoice.frx"); }
            f.Close();
        }

        [Fact]
        public void DeleteAsksYesNoAndRemovesOnlyOnYes()
        {
            var f = SavedInvoice(out string inno);
            // The first confirmation gets No: its text names the invoice number, and the row
            // stays. The second click has no reply queued, and the test expects it to delete the
            // header and its tbl_Body lines.
            Dialogs.Replies.Enqueue(DialogResult.No);
            Click(f, "btnDelete");
            Assert.Contains(Dialogs.Messages, m => m.Contains(inno) && m.Contains("حذف"));
            Assert.Equal("1", Field("tbl_Header", "count(*)", "inno='" + inno + "'"));
            Click(f, "btnDelete");
            Assert.Equal("0", Field("tbl_Header", "count(*)", "inno='" + inno + "'"));
            Assert.Equal("0", Field("tbl_Body", "count(*)", "HeaderInNo='" + inno + "'"));
            f.Close();
        }
    }
}
