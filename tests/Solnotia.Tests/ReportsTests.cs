/*
 * Compares workbooks from the tax portal with the program's own sent invoices in frmMoghayerat.
 * PortalFile writes a sheet laid out like the portal's. Sent saves and sends a real invoice
 * through frmInvoice, so each portal row can carry a known tax id and invoice number. The first
 * test imports sales, then filters by discrepancy kind and date and checks the listed numbers, the
 * two totals and deletion. The second imports purchases, runs the VAT return for a year, drills
 * into one line, exports it and closes the drill-down.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Solnotia.UserControls;
using Xunit;

namespace Solnotia.Tests
{
    /// <summary>The portal's files against the program's invoices, the default VAT return, export and news.</summary>
    public class ReportsTests : Ui
    {
        /// <summary>
        /// The fifth title is a format slot that PortalFile fills with the word for the other
        /// party, so the same list serves both sales and purchases files.
        /// </summary>
        static readonly string[] Titles = { "شماره منحصر به فرد مالیاتی", "شماره صورتحساب", "تاریخ صدور", "موضوع صورتحساب", "{0}",
            "مبلغ قبل از تخفیف", "مبلغ تخفیف", "مبلغ بعد از تخفیف", "مالیات بر ارزش افزوده", "سایر عوارض", "مبلغ کل صورتحساب" };

        /// <summary>A portal file as the tax portal gives it: titles in the first row, one invoice a row.</summary>
        static string PortalFile(string person, params object[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "portal" + DateTime.Now.Ticks + ".xlsx");
            using (var p = new ExcelPackage(new FileInfo(path)))
            {
                var ws = p.Workbook.Worksheets.Add("1");
                // Titles go in row 1 and data starts in row 2; cells are 1-based, so rows[r][c]
                // lands at row r+2, column c+1.
                for (int c = 0; c < Titles.Length; c++) ws.Cells[1, c + 1].Value = string.Format(Titles[c], person);
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) ws.Cells[r + 2, c + 1].Value = rows[r][c];
                p.Save();
            }
            return path;
        }

        /// <summary>An invoice of one line (2,180 in all) dated date, sent to the tax system.</summary>
        static (string inno, string taxid) Sent(string date)
        {
            // Both date boxes get the given day and the invoice is saved again before sending, so
            // it is sent with that date.
            var f = InvoiceTests.SavedInvoice(out string inno);
            Type(f, "txtindatim", date);
            Type(f, "txtindati2m", date);
            Click(f, "btnSave");
            Click(f, "btnSendIn");
            // The tax id is read after sending, so the portal rows can be built to match it.
            string taxid = Find<TextBox>(f, "txttaxid").Text;
            f.Close();
            return (inno, taxid);
        }

        /// <summary>
        /// Cell values are read with ToString, so an empty cell in the column would throw here.
        /// </summary>
        static string[] Listed(DataGridView g, string column) => g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();

        [Fact]
        public void SalesFileIsComparedByDiscrepancyKindWithItsSumsAndDeletedOnYes()
        {
            // A day of 1403 that no other invoice of the database is likely to have.
            string day = "1403/" + (1 + DateTime.Now.Ticks / 7 % 12).ToString("D2") + "/" + (1 + DateTime.Now.Ticks / 3 % 29).ToString("D2");
            // Three invoices share the day. The file repeats "same" exactly (2,180), gives "other"
            // a total of 2,500, and leaves "mine" out. Its third row, 99001, exists only in the
            // file.
            var same = Sent(day);
            var other = Sent(day);
            var mine = Sent(day);
            string file = PortalFile("خریدار",
                new object[] { same.taxid, same.inno, day, "اصلی", "14003456789", 2000, 0, 2000, 180, 0, 2180 },
                new object[] { other.taxid, other.inno, day, "اصلی", "14003456789", 2000, 0, 2000, 180, 0, 2500 },
                new object[] { "A11216PORTAL0000000001", "99001", day, "اصلی", "14003456789", 1000, 0, 1000, 90, 0, 1090 });

            var f = Shown(new frmMoghayerat());
            Dialogs.Forms.Enqueue(Dialogs.ChooseFile(file));
            Click(f, "btnImport");
            Assert.Contains("3 ردیف وارد شد", Dialogs.Messages);
            Type(f, "txtAzDate", day);
            Type(f, "txtTaDate", day);
            var grid = Find<DataGridView>(f, "dataGridView1");
            var kind = Find<ComboBox>(f, "comboBox1");
            string column = "شماره صورتحساب";
            // Each index from 1 to 4 must list exactly one invoice: the exact match, the amount
            // mismatch, the file-only row and the program-only invoice, in that order.
            kind.SelectedIndex = 1;
            Assert.Equal(new[] { same.inno }, Listed(grid, column));
            kind.SelectedIndex = 2;
            Assert.Equal(new[] { other.inno }, Listed(grid, column));
            kind.SelectedIndex = 3;
            Assert.Equal(new[] { "99001" }, Listed(grid, column));
            kind.SelectedIndex = 4;
            Assert.Equal(new[] { mine.inno }, Listed(grid, column));
            kind.SelectedIndex = 0;
            Click(f, "btnFilter");
            // Kind 0 with the filter shows all four rows.
            Assert.Equal(4, grid.Rows.Count);
            // The program's total is 3 × 2180 = 6,540 and the file's is 2180 + 2500 + 1090 =
            // 5,770; the Arabic thousands separator is swapped for a comma so the "#,0" texts
            // compare.
            Assert.Equal((3 * 2180m).ToString("#,0"), Find<TextBox>(f, "txtsumTbill").Text.Replace("٬", ","));
            Assert.Equal((2180m + 2500 + 1090).ToString("#,0"), Find<TextBox>(f, "txtsumTbillMo").Text.Replace("٬", ","));

            kind.SelectedIndex = 3;
            // The first delete is answered No and must keep the row. The second, with no reply
            // queued, must remove only the file-only row while the matched row stays.
            Dialogs.Replies.Enqueue(DialogResult.No);
            Click(f, "btnDelete");
            Assert.Equal("1", Field("tbl_samaneforush", "count(*)", "inno='99001'"));
            Click(f, "btnDelete");
            Assert.Equal("0", Field("tbl_samaneforush", "count(*)", "inno='99001'"));
            Assert.Equal("1", Field("tbl_samaneforush", "count(*)", "inno='" + same.inno + "'"));
            f.Close();
        }

        [Fact]
        public void PurchasesImportAndVatReturnDrillsDownComesBackAndExports()
        {
            // A sent sale puts sales rows into the year's return alongside the imported purchases.
            Sent("1404/07/01");
            string file = PortalFile("فروشنده",
                new object[] { "B22327PURCH00000000001", "7001", "1404/07/02", "اصلی", "10320894567", 1000, 0, 1000, 100, 0, 1100 },
                new object[] { "B22327PURCH00000000002", "7002", "1404/08/02", "برگشت از فروش", "10100302746", 500, 0, 500, 50, 0, 550 });
            var f = Shown(new frmMoghayerat());
            Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Dialogs.Forms.Enqueue(Dialogs.ChooseFile(file));
            Click(f, "btnImportKH");
            Assert.Contains("2 ردیف وارد شد", Dialogs.Messages);
            // Filtering by one seller's number leaves one of the two imported rows.
            Type(f, "txttins1", "10320894567");
            Click(f, "btnFilterKH");
            Assert.Equal(1, Find<DataGridView>(f, "dataGridView2").Rows.Count);

            Find<TabControl>(f, "tabControl1").SelectedIndex = 2;
            // Picking the year fills the start date with that year's first day.
            Find<ComboBox>(f, "cmbSal3").SelectedIndex = Find<ComboBox>(f, "cmbSal3").Items.IndexOf("1404");
            Assert.Equal("1404/01/01", Find<TextBox>(f, "txtAz3").Text);
            Click(f, "btnRunEzharnameh");
            var items = Find<DataGridView>(f, "dataGridView3");
            // The return lists these four headings in this fixed order.
            Assert.Equal(new[] { "فروش داخلی", "برگشت از فروش", "خرید داخلی", "برگشت از خرید" }, Listed(items, "عنوان"));
            int buys = Listed(items, "عنوان").ToList().IndexOf("خرید داخلی");
            Assert.Equal("1", items.Rows[buys].Cells["تعداد"].Value.ToString());
            // Double-clicking the purchases line shows dataGridView4 with its invoices, and
            // lblMasir names the line.
            DoubleClickRow(items, buys);
            var drill = Find<DataGridView>(f, "dataGridView4");
            Assert.True(drill.Visible);
            Assert.Equal(new[] { "7001" }, Listed(drill, "شماره صورتحساب"));
            Assert.Contains("خرید داخلی", Find<TextBox>(f, "lblMasir").Text);

            string export = Path.Combine(Path.GetTempPath(), "vat" + DateTime.Now.Ticks + ".xls");
            Dialogs.Forms.Enqueue(Dialogs.ChooseFile(export));
            Click(f, "btnXlsExport");
            // The export holds the drill-down grid: row 1 has the titles, so row 2, column 2 holds
            // the invoice number.
            using (var p = new ExcelPackage(new FileInfo(export)))
                Assert.Equal("7001", p.Workbook.Worksheets[1].Cells[2, 2].Text);

            // A PictureBox has no PerformClick, so its click handler is raised directly; closing
            // must hide the drill-down and show the return again.
            Raise(Find<PictureBox>(f, "btnClose"), "OnClick", EventArgs.Empty);
            Assert.False(drill.Visible);
            Assert.True(items.Visible);

            Find<TabControl>(f, "tabControl1").SelectedIndex = 3;
            Assert.NotNull(Find<PictureBox>(f, "pictureBox1").Image);
            f.Close();
        }
    }
}
