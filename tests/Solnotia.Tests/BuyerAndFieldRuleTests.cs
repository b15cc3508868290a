/*
 * Drives frmInvoice the way a user would, through the Ui helpers. An action for a dialog is queued
 * in Dialogs.Forms before the click that opens that dialog. Results are read back from the form's
 * controls, from the texts collected in Dialogs.Messages and from database rows through Field. The
 * first test adds a buyer, picks it with F1 and looks up economic codes on the TaxServer program.
 * The others check how a total splits into cash and credit, how the pattern at index 3 fills
 * txttodam, and how subject, buyer type, dates, Enter and txtcrn change the form.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Solnotia.UserControls;
using Xunit;

namespace Solnotia.Tests
{
    /// <summary>The buyer of an invoice, and the rules of its fields.</summary>
    public class BuyerAndFieldRuleTests : Ui
    {
        [Fact]
        public void BuyerAddedInItsFormIsFoundByF1AndTheEconomicCodeLookupIsSaved()
        {
            var f = Shown(new frmInvoice());
            // The queued action fills and saves the dialog that btnAddKharidar opens, then closes
            // it itself, so the buyer is in tbl_Kharidar before the F1 picker has to list it.
            Dialogs.Forms.Enqueue(k =>
            {
                Type(k, "txtCodeMeli", "1234567890");
                Type(k, "txtShenaseEghtesadi", "14001112223");
                Type(k, "txtName", "خریدار آزمون");
                Click(k, "btnSave");
                k.Close();
            });
            Click(f, "btnAddKharidar");
            Assert.Equal("خریدار آزمون", Field("tbl_Kharidar", "Name", "CodeMeli='1234567890'"));

            // The picker is frmF1, and the row is found by its CodeMeli cell rather than by
            // position, so the test works whatever else tbl_Kharidar holds.
            Dialogs.Forms.Enqueue(picker =>
            {
                var grid = ((frmF1)picker).dataGridView1;
                DoubleClickRow(grid, grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CodeMeli"].Value.ToString() == "1234567890").Index);
            });
            Key(f, "txtbid", Keys.F1);
            // After the picker closes, frmInvoice must be enabled again. The picked buyer's
            // national code, economic code and name must fill txtbid, txttinb and the end of
            // groupBox3's title.
            Assert.True(f.Enabled);
            Assert.Equal("1234567890", Find<TextBox>(f, "txtbid").Text);
            Assert.Equal("14001112223", Find<TextBox>(f, "txttinb").Text);
            Assert.EndsWith("خریدار آزمون", Find<GroupBox>(f, "groupBox3").Text);

            // With txtbid cleared, a double-click on txttinb looks up the economic code. The
            // message must carry the trade name and the active status, and the postal code from
            // the answer must be stored on the tbl_Kharidar row with that economic code.
            Type(f, "txtbid", "");
            Type(f, "txttinb", "14003456789");
            DoubleClick(f, "txttinb");
            Assert.Contains(Dialogs.Messages, m => m.Contains("شرکت بازرگانی خریدار") && m.Contains("فعال"));
            Assert.Equal("8174673441", Field("tbl_Kharidar", "CodePosti", "ShenaseEghtesadi='14003456789'"));

            // The TaxServer program answers 404 for an economic code missing from its data file,
            // and GetEconomicCodeInformation gives null for any status but 200. The form's last
            // message must then be the not-found text.
            Type(f, "txttinb", "14000000000");
            DoubleClick(f, "txttinb");
            Assert.Equal("یافت نشد", Dialogs.Messages.Last());
            f.Close();
        }

        [Fact]
        public void CashAndCreditSplitTheTotalAndSetTheSettlementMethod()
        {
            var f = Shown(new frmInvoice());
            // Amounts get thousands separators as they are typed. With this total of 1,000,000,
            // the credit part txtinsp is the total minus the cash in txtcap.
            Type(f, "txttadis", "1000000");
            Assert.Equal("1,000,000", Find<TextBox>(f, "txttadis").Text);
            // 1,000,000 − 400,000 = 600,000 of credit, and because both parts are non-zero,
            // settlement goes to index 3.
            Type(f, "txtcap", "400000");
            Assert.Equal("600,000", Find<TextBox>(f, "txtinsp").Text);
            Assert.Equal(3, Find<ComboBox>(f, "cmbsetm").SelectedIndex);
            // Full cash leaves 0 credit and selects settlement index 1. No cash, on the next step,
            // selects index 2.
            Type(f, "txtcap", "1000000");
            Assert.Equal("0", Find<TextBox>(f, "txtinsp").Text);
            Assert.Equal(1, Find<ComboBox>(f, "cmbsetm").SelectedIndex);
            Type(f, "txtcap", "0");
            Assert.Equal(2, Find<ComboBox>(f, "cmbsetm").SelectedIndex);
            // Cash above the total (1,200,000 against 1,000,000) raises the cash-and-credit
            // message. A valid 250,000, confirmed by a double-click, then gives 1,000,000 −
            // 250,000 = 750,000.
            Type(f, "txtcap", "1200000");
            Assert.Contains(Dialogs.Messages, m => m.StartsWith("مجموع مقدار نقد و نسیه"));
            Type(f, "txtcap", "250000");
            DoubleClick(f, "txtcap");
            Assert.Equal("750,000", Find<TextBox>(f, "txtinsp").Text);
            f.Close();
        }

        [Fact]
        public void GoldPatternPricesOtherDutiesFromTheLineTotals()
        {
            var f = Shown(new frmInvoice());
            // Pattern index 3 with one line: 1 × 5,000,000, txtDis 1,000, txtConsfee 400,000 and
            // txtSpro 100,000. The form must show 500,000 in txttodam, and the same value must be
            // saved in tbl_Header.todam for this inno.
            Find<ComboBox>(f, "cmbinp").SelectedIndex = 3;
            Dialogs.Forms.Enqueue(b =>
            {
                Type(b, "txtSstid", "2720000114542");
                Type(b, "txtAm", "1");
                Type(b, "txtFee", "5000000");
                Type(b, "txtDis", "1000");
                Type(b, "txtConsfee", "400000");
                Type(b, "txtSpro", "100000");
                Click(b, "btnSave");
            });
            Click(f, "button4");
            Assert.Equal("500,000", Find<TextBox>(f, "txttodam").Text);
            string inno = Find<TextBox>(f, "txtinno").Text;
            Click(f, "btnSave");
            Assert.Equal("500000", Field("tbl_Header", "cast(todam as int)", "inno='" + inno + "'"));
            f.Close();
        }

        [Fact]
        public void SubjectBuyerTypeDatesEnterAndRegistrationFollowTheirRules()
        {
            var f = Shown(new frmInvoice());
            // Subject index 3 makes txtirtaxid editable and disables the pattern combo. Index 1
            // turns both back.
            Find<ComboBox>(f, "cmbins").SelectedIndex = 3;
            Assert.False(Find<TextBox>(f, "txtirtaxid").ReadOnly);
            Assert.False(Find<ComboBox>(f, "cmbinp").Enabled);
            Find<ComboBox>(f, "cmbins").SelectedIndex = 1;
            Assert.True(Find<TextBox>(f, "txtirtaxid").ReadOnly);
            Assert.True(Find<ComboBox>(f, "cmbinp").Enabled);

            // With type index 1 and buyer type index 2, txtbid's tooltip asks for an 11-digit
            // national id. Buyer type index 5 brings up the final-consumer message.
            Find<ComboBox>(f, "cmbinty").SelectedIndex = 1;
            Find<ComboBox>(f, "cmbtob").SelectedIndex = 2;
            Assert.Equal("شناسه ملی 11 رقمی", Part<ToolTip>(f, "toolTip1").GetToolTip(Find<TextBox>(f, "txtbid")));
            Find<ComboBox>(f, "cmbtob").SelectedIndex = 5;
            Assert.Contains(Dialogs.Messages, m => m.StartsWith("برای ارسال صورتحساب مصرف کننده نهایی"));

            // A double-click on an empty txtindati2m fills today's Persian date as a four-digit
            // year, two-digit month and two-digit day, joined by slashes.
            Type(f, "txtindati2m", "");
            DoubleClick(f, "txtindati2m");
            var pc = new PersianCalendar();
            Assert.Equal(pc.GetYear(DateTime.Now).ToString("D4") + "/" + pc.GetMonth(DateTime.Now).ToString("D2") + "/" + pc.GetDayOfMonth(DateTime.Now).ToString("D2"), Find<TextBox>(f, "txtindati2m").Text);

            var txtinno = Find<TextBox>(f, "txtinno");
            f.ActiveControl = txtinno;
            // Enter arrives as key char 13 through the form's own OnKeyPress and must move focus
            // off txtinno.
            Raise(f, "OnKeyPress", new KeyPressEventArgs((char)13));
            Assert.NotSame(txtinno, f.ActiveControl);

            // A double-click fills txtcrn with A11216, the six characters InvoiceTests expects at
            // the start of every tax id. The TaxServer program compares those characters with the
            // sender's memory id. btnSendIn stays disabled on this unsaved form.
            DoubleClick(f, "txtcrn");
            Assert.Equal("A11216", Find<TextBox>(f, "txtcrn").Text);
            Assert.False(Find<Button>(f, "btnSendIn").Enabled);
            f.Close();
        }
    }
}
