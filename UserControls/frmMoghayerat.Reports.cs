/*
 * Builds the form's four tabs from SQL Server queries: sales matched against portal rows, imported
 * portal purchases, a VAT return summary with drill-down, and an image tab. Each filter button
 * turns its tab's controls into a parameterized WHERE through fn_Where, stores it in sPublicWhere
 * and runs the query through fn_Fill, which opens its own connection. Excel files from the portal
 * are loaded by fn_ImportXls into tbl_samaneforush or tbl_samanekharid, replacing rows by tax id.
 * The return tab reads both the program's accepted invoices and the imported purchases through the
 * union in fn_EzSource and signs each item's totals into one net figure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;

namespace Solnotia.UserControls
{
    partial class frmMoghayerat
    {
        // The titles of the portal's Excel columns, in the order of the columns of
        // tbl_samaneforush / tbl_samanekharid that they fill; {0} is the other party.
        static readonly string[] sXlsTitles = { "شماره منحصر به فرد مالیاتی", "شماره صورتحساب", "تاریخ صدور", "موضوع صورتحساب", "{0}",
            "مبلغ قبل از تخفیف", "مبلغ تخفیف", "مبلغ بعد از تخفیف", "مالیات بر ارزش افزوده", "سایر عوارض", "مبلغ کل صورتحساب" };
        /// <summary>
        /// sAmounts and sAmountTitles run in parallel, and sAmounts[i] is filled from sXlsTitles[5
        /// + i]; the sum boxes and net[] rely on this shared order, so net[5] is the bill total.
        /// </summary>
        static readonly string[] sAmounts = { "tprdis", "tdis", "tadis", "tvam", "todam", "tbill" };
        static readonly string[] sAmountTitles = { "قبل از تخفیف", "تخفیف", "بعد از تخفیف", "ارزش افزوده", "سایر عوارض", "صورتحساب" };
        /// <summary>
        /// sEzItems[i - 1] is the title of return code i, the code that fn_EzSource assigns.
        /// </summary>
        static readonly string[] sEzItems = { "فروش داخلی", "برگشت از فروش", "خرید داخلی", "برگشت از خرید" };

        private void frmMoghayerat_Load(object sender, EventArgs e)
        {
            btnFilter_Click(btnFilter, null);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing tab reruns that tab's query, so the grid always reflects the tab's current
            // filter; any index past 2 loads the image tab.
            if (tabControl1.SelectedIndex == 0)
                btnFilter_Click(btnFilter, null);
            else if (tabControl1.SelectedIndex == 1)
                btnFilterKH_Click(btnFilterKH, null);
            else if (tabControl1.SelectedIndex == 2)
                btnRunEzharnameh_Click(btnRunEzharnameh, null);
            else
                button1_Click(button1, null);
        }

        /// <summary>
        /// The WHERE over the columns kind, ins, inno, indatim and person of the query it is added to,
        /// with its values as parameters of cmd. Year and season are those of the Persian date text.
        /// </summary>
        private string fn_Where(SqlCommand cmd, ComboBox cmbKind, ComboBox cmbSubject, TextBox txtNo, TextBox txtAz, TextBox txtTa, ComboBox cmbSal, ComboBox cmbFasl, TextBox txtPerson)
        {
            // 1=1 lets every later condition start with and. The columns named here must exist in
            // the query this is appended to, which is why callers with no kind or person column
            // pass null for cmbKind and txtPerson.
            string s = " where 1=1";
            // Index 0 of each combo means no filter; from 1 on the index itself is the stored
            // code.
            if (cmbKind != null && cmbKind.SelectedIndex > 0)
            { s += " and kind = @kind"; cmd.Parameters.AddWithValue("@kind", cmbKind.SelectedIndex); }
            if (cmbSubject.SelectedIndex > 0)
            { s += " and ins = @ins"; cmd.Parameters.AddWithValue("@ins", cmbSubject.SelectedIndex); }
            if (txtNo.Text.Trim() != "")
            { s += " and inno = @inno"; cmd.Parameters.AddWithValue("@inno", txtNo.Text.Trim()); }
            if (txtAz.Text.Trim() != "")
            { s += " and indatim >= @az"; cmd.Parameters.AddWithValue("@az", txtAz.Text.Trim()); }
            if (txtTa.Text.Trim() != "")
            { s += " and indatim <= @ta"; cmd.Parameters.AddWithValue("@ta", txtTa.Text.Trim()); }
            // The year compares the first four characters of the yyyy/MM/dd date text; 1402 gives
            // @sal = 1402.
            if (int.TryParse(cmbSal.Text, out int iSal))
            { s += " and substring(indatim, 1, 4) = @sal"; cmd.Parameters.AddWithValue("@sal", iSal.ToString("D4")); }
            if (cmbFasl.SelectedIndex > 0)
            {
                // Season n covers months 3n-2 to 3n as two-digit text, so index 2 gives @m1 = 04
                // and @m2 = 06, and the string comparison holds because both sides are
                // zero-padded.
                s += " and substring(indatim, 6, 2) between @m1 and @m2";
                cmd.Parameters.AddWithValue("@m1", (cmbFasl.SelectedIndex * 3 - 2).ToString("D2"));
                cmd.Parameters.AddWithValue("@m2", (cmbFasl.SelectedIndex * 3).ToString("D2"));
            }
            // The person filter matches any part of the name.
            if (txtPerson != null && txtPerson.Text.Trim() != "")
            { s += " and person like @person"; cmd.Parameters.AddWithValue("@person", "%" + txtPerson.Text.Trim() + "%"); }
            return s;
        }

        private DataTable fn_Fill(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                cmd.Connection = conn;
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again, so
                // conn never needs an explicit Open here.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private static string fn_Sum(DataTable dt, string column)
        {
            // A missing column, an empty table or a column of only nulls yields DBNull, and the
            // result is then shown as 0; otherwise 1234567 is shown as 1,234,567.
            object o = dt.Columns.Contains(column) ? dt.Compute("sum([" + column + "])", "") : DBNull.Value;
            return (o == DBNull.Value ? 0m : Convert.ToDecimal(o)).ToString("#,0");
        }

        /// <summary>
        /// The program's sent invoices (those with a row in tbl_Result) and the imported portal
        /// sales, joined on the tax id; kind is the discrepancy kind of comboBox1.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            string sCols = "";
            // Each amount appears twice, with a program-side and a portal-side suffix; fn_Sum and
            // dataGridView1_CellFormatting find the columns by exactly these titles.
            for (int i = 0; i < sAmounts.Length; i++)
                sCols += $", {sAmounts[i]} as \"{sAmountTitles[i]} نرم افزار\", m{sAmounts[i]} as \"{sAmountTitles[i]} سامانه\"";
            // Two amounts are equal when they match with nulls counted as zero; sSame is appended
            // after when 1=1 so all six tests form one condition.
            string sSame = "";
            foreach (string a in sAmounts)
                sSame += $" and isnull(h.{a},0) = isnull(s.{a},0)";
            SqlCommand cmd = new SqlCommand();
            sPublicWhere = fn_Where(cmd, comboBox1, cmbins, txtinno, txtAzDate, txtTaDate, comboBox2, comboBox3, txtbid1);
            // The full outer join keeps rows present on only one side: kind 3 when no program
            // header matches, 4 when no portal row matches, 1 when all six amounts agree, 2
            // otherwise. The WHERE is applied to the derived table t so it can filter on the
            // computed kind and on the coalesced columns.
            cmd.CommandText = "select kind as \"نوع مغایرت\", taxid as \"شماره منحصر به فرد مالیاتی\", inno as \"شماره صورتحساب\", indatim as \"تاریخ صدور\", ins as \"موضوع صورتحساب\", person as \"خریدار\""
                + sCols + ", sid from (select case when h.taxid is null then 3 when s.taxid is null then 4 when 1=1" + sSame + " then 1 else 2 end as kind,"
                + " coalesce(h.taxid, s.taxid) as taxid, coalesce(h.inno, s.inno) as inno, coalesce(h.indatim, s.indatim) as indatim,"
                + " coalesce(h.ins, s.ins) as ins, coalesce(s.person, h.bid) as person,"
                + " h.tprdis, h.tdis, h.tadis, h.tvam, h.todam, h.tbill, s.tprdis as mtprdis, s.tdis as mtdis, s.tadis as mtadis, s.tvam as mtvam, s.todam as mtodam, s.tbill as mtbill, s.id as sid"
                + " from (select * from tbl_Header where taxid in (select taxid from tbl_Result)) h full outer join tbl_samaneforush s on s.taxid = h.taxid) t"
                + sPublicWhere + " order by indatim, inno";
            try
            {
                DataTable dt = fn_Fill(cmd);
                dataGridView1.DataSource = dt;
                // sid is the portal row's id, which fn_DeleteShown needs; it is null for rows of
                // kind 4.
                dataGridView1.Columns["sid"].Visible = false;
                txtsumTprdis.Text = fn_Sum(dt, "قبل از تخفیف نرم افزار");
                txtsumTdis.Text = fn_Sum(dt, "تخفیف نرم افزار");
                txtsumTadis.Text = fn_Sum(dt, "بعد از تخفیف نرم افزار");
                txtsumTvam.Text = fn_Sum(dt, "ارزش افزوده نرم افزار");
                txtsumTbill.Text = fn_Sum(dt, "صورتحساب نرم افزار");
                txtsumTprdisMo.Text = fn_Sum(dt, "قبل از تخفیف سامانه");
                txtsumTdisMo.Text = fn_Sum(dt, "تخفیف سامانه");
                txtsumTadisMo.Text = fn_Sum(dt, "بعد از تخفیف سامانه");
                txtsumTvamMo.Text = fn_Sum(dt, "ارزش افزوده سامانه");
                txtsumTbillMo.Text = fn_Sum(dt, "صورتحساب سامانه");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnFilter_Click(btnFilter, null);
        }

        private void btnFilterKH_Click(object sender, EventArgs e)
        {
            string sCols = "";
            for (int i = 0; i < sAmounts.Length; i++)
                sCols += $", {sAmounts[i]} as \"{sAmountTitles[i]}\"";
            SqlCommand cmd = new SqlCommand();
            // kind is fixed at 3 below, so choosing 3 in comboBox4 matches every row and any other
            // kind returns none.
            sPublicWhere = fn_Where(cmd, comboBox4, comboBox5, textBox2, textBox3, textBox4, cmbSal2, cmbFasl2, txttins1);
            // Purchases are only on the portal's side: every row is of kind 3.
            cmd.CommandText = "select taxid as \"شماره منحصر به فرد مالیاتی\", inno as \"شماره صورتحساب\", indatim as \"تاریخ صدور\", ins as \"موضوع صورتحساب\", person as \"فروشنده\""
                + sCols + ", importdate as \"تاریخ ورود\", id from (select 3 as kind, k.* from tbl_samanekharid k) t" + sPublicWhere + " order by indatim, inno";
            try
            {
                DataTable dt = fn_Fill(cmd);
                dataGridView2.DataSource = dt;
                dataGridView2.Columns["id"].Visible = false;
                txtsumTprdisMoKH.Text = fn_Sum(dt, "قبل از تخفیف");
                txtsumTdisMoKH.Text = fn_Sum(dt, "تخفیف");
                txtsumTadisMoKH.Text = fn_Sum(dt, "بعد از تخفیف");
                txtsumTvamMoKH.Text = fn_Sum(dt, "ارزش افزوده");
                txtsumTbillMoKH.Text = fn_Sum(dt, "صورتحساب");
                // The program keeps no purchase invoices.
                textBox12.Text = textBox13.Text = textBox14.Text = textBox15.Text = textBox16.Text = "0";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the portal's Excel file (first row the titles of sXlsTitles) into table, one row per
        /// tax id: a row imported before under the same tax id is replaced.
        /// </summary>
        private void fn_ImportXls(string table, string sPerson)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Excel|*.xlsx;*.xls";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            PersianCalendar pc = new PersianCalendar();
            // Today's Persian date as yyyy/MM/dd, stored as importdate on every row read in this
            // run.
            string sToday = pc.GetYear(DateTime.Now).ToString("D4") + "/" + pc.GetMonth(DateTime.Now).ToString("D2") + "/" + pc.GetDayOfMonth(DateTime.Now).ToString("D2");
            int n = 0;
            try
            {
                using (ExcelPackage package = new ExcelPackage(new FileInfo(openFileDialog1.FileName)))
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    conn.Open();
                    // With ExcelPackage the worksheet at index 1 is read, and row 1 is taken as
                    // the titles.
                    ExcelWorksheet ws = package.Workbook.Worksheets[1];
                    Dictionary<string, int> cols = new Dictionary<string, int>();
                    // Titles map to their column numbers after trimming; if a title repeats, the
                    // last column with it wins.
                    for (int c = 1; c <= ws.Dimension.End.Column; c++)
                        cols[ws.Cells[1, c].Text.Trim()] = c;
                    for (int r = 2; r <= ws.Dimension.End.Row; r++)
                    {
                        object[] v = new object[sXlsTitles.Length];
                        for (int i = 0; i < v.Length; i++)
                            v[i] = cols.TryGetValue(string.Format(sXlsTitles[i], sPerson), out int c) ? ws.Cells[r, c].Value : null;
                        string sTaxid = MyGeneralClass.toString(v[0]).Trim();
                        // Rows without a tax id, blank rows included, are skipped and not counted.
                        if (sTaxid == "")
                            continue;
                        // A date cell holding a DateTime is converted to Persian yyyy/MM/dd; text
                        // is kept and cut to ten characters below, so 1402/05/17 10:30 becomes
                        // 1402/05/17.
                        string sDate = v[2] is DateTime d ? pc.GetYear(d).ToString("D4") + "/" + pc.GetMonth(d).ToString("D2") + "/" + pc.GetDayOfMonth(d).ToString("D2") : MyGeneralClass.toString(v[2]).Trim();
                        string sIns = MyGeneralClass.toString(v[3]).Trim();
                        // Deleting any earlier row under the same tax id before inserting keeps
                        // one row per tax id, even when the same file is imported twice.
                        using (SqlCommand cmd = new SqlCommand("delete from " + table + " where taxid = @taxid", conn))
                        {
                            cmd.Parameters.AddWithValue("@taxid", sTaxid);
                            cmd.ExecuteNonQuery();
                        }
                        using (SqlCommand cmd = new SqlCommand("insert into " + table + " (taxid, inno, indatim, ins, person, tprdis, tdis, tadis, tvam, todam, tbill, importdate)"
                            + " values (@taxid, @inno, @indatim, @ins, @person, @tprdis, @tdis, @tadis, @tvam, @todam, @tbill, @importdate)", conn))
                        {
                            cmd.Parameters.AddWithValue("@taxid", sTaxid);
                            cmd.Parameters.AddWithValue("@inno", MyGeneralClass.toString(v[1]).Trim());
                            cmd.Parameters.AddWithValue("@indatim", sDate.Length > 10 ? sDate.Substring(0, 10) : sDate);
                            // The subject as cmbins numbers it: 1 main, 2 corrective, 3 cancelling, 4 return.
                            cmd.Parameters.AddWithValue("@ins", int.TryParse(sIns, out int iIns) ? iIns : sIns.Contains("برگشت") ? 4 : sIns.Contains("ابطال") ? 3 : sIns.Contains("اصلاح") ? 2 : 1);
                            cmd.Parameters.AddWithValue("@person", MyGeneralClass.toString(v[4]).Trim());
                            for (int i = 0; i < sAmounts.Length; i++)
                                cmd.Parameters.AddWithValue("@" + sAmounts[i], decimal.TryParse(MyGeneralClass.toString(v[5 + i]).Replace(",", ""), out decimal m) ? m : 0m);
                            cmd.Parameters.AddWithValue("@importdate", sToday);
                            cmd.ExecuteNonQuery();
                        }
                        // n counts inserted rows only; if an exception stops the loop, the rows
                        // already written stay and the message shows the error instead of the
                        // count.
                        n++;
                    }
                }
                MessageBox.Show(n.ToString() + " ردیف وارد شد");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Each import is followed by a refresh of its tab, so new rows appear at once.
            fn_ImportXls("tbl_samaneforush", "خریدار");
            btnFilter_Click(btnFilter, null);
        }

        private void btnImportKH_Click(object sender, EventArgs e)
        {
            fn_ImportXls("tbl_samanekharid", "فروشنده");
            btnFilterKH_Click(btnFilterKH, null);
        }

        /// <summary>
        /// Deletes from table the rows of dgv whose id column holds the imported row's id.
        /// </summary>
        private void fn_DeleteShown(DataGridView dgv, string table, string sIdColumn)
        {
            // Only the Yes answer continues; every other answer leaves the table unchanged.
            if (FarsiMessageBox.MessageBox.Show("حذف", "ردیفهای نمایش داده شده از اطلاعات سامانه حذف شوند؟", FarsiMessageBox.MessageBox.Buttons.YesNo, FarsiMessageBox.MessageBox.Icons.Question) != DialogResult.Yes)
                return;
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    conn.Open();
                    // The loop covers every row of the grid, which holds only what the last filter
                    // returned, so deletion follows the current filter.
                    foreach (DataGridViewRow row in dgv.Rows)
                    {
                        // In the sales grid a row found only in the program has no portal id and
                        // is skipped.
                        if (row.Cells[sIdColumn].Value == DBNull.Value)
                            continue;
                        using (SqlCommand cmd = new SqlCommand("delete from " + table + " where id = @id", conn))
                        {
                            cmd.Parameters.AddWithValue("@id", row.Cells[sIdColumn].Value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // sid is the hidden portal id column of dataGridView1, while dataGridView2 carries the
            // id directly.
            fn_DeleteShown(dataGridView1, "tbl_samaneforush", "sid");
            btnFilter_Click(btnFilter, null);
        }

        private void btnDeleteKh_Click(object sender, EventArgs e)
        {
            fn_DeleteShown(dataGridView2, "tbl_samanekharid", "id");
            btnFilterKH_Click(btnFilterKH, null);
        }

        /// <summary>
        /// Marks an amount of the program's side whose counterpart on the portal's side differs,
        /// and that counterpart.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex < 0)
                return;
            string sColumn = dgv.Columns[e.ColumnIndex].Name;
            // The pair column swaps the portal-side suffix for the program-side one or back; a
            // column with neither suffix maps to itself and is left unmarked.
            string sPairColumn = sColumn.EndsWith(" سامانه") ? sColumn.Replace(" سامانه", " نرم افزار") : sColumn.Replace(" نرم افزار", " سامانه");
            if (sPairColumn == sColumn || !dgv.Columns.Contains(sPairColumn))
                return;
            object oPairValue = dgv.Rows[e.RowIndex].Cells[sPairColumn].Value;
            // Both cells must hold a value, so rows of kind 3 or 4 are never marked. Example: 1000
            // on the program side against 1200 on the portal side colours both cells, since each
            // is formatted with the other as its pair.
            if (e.Value != null && e.Value != DBNull.Value && oPairValue != null && oPairValue != DBNull.Value && Convert.ToDecimal(e.Value) != Convert.ToDecimal(oPairValue))
            {
                e.CellStyle.BackColor = System.Drawing.Color.LightCoral;
            }
        }

        /// <summary>
        /// The invoices behind the default VAT return for the chosen period: the program's sales that
        /// the tax system accepted and the imported purchases; code is the return's item.
        /// Cancelling invoices are left out.
        /// </summary>
        private string fn_EzSource()
        {
            string sCols = string.Join(", ", sAmounts);
            // Code 1 is a program sale, 2 a program sale with subject 4, 3 an imported purchase, 4
            // an imported purchase with subject 4; subject 3 is excluded on both sides. Only
            // headers whose tax id has a SUCCESS result count.
            return "(select case when h.ins = 4 then 2 else 1 end as code, h.taxid, h.inno, h.indatim, h.ins, h.bid as person, " + sCols
                + " from tbl_Header h where h.ins <> 3 and h.taxid in (select taxid from tbl_Result where inqStatus = 'SUCCESS')"
                + " union all select case when k.ins = 4 then 4 else 3 end, k.taxid, k.inno, k.indatim, k.ins, k.person, " + sCols
                + " from tbl_samanekharid k where k.ins <> 3) t";
        }

        private void btnRunEzharnameh_Click(object sender, EventArgs e)
        {
            // A drill-down still open is closed first, so the summary grid and the path label
            // match the report about to be built.
            if (dataGridView4.Visible)
                btnClose_Click(null, null);
            string sCols = "";
            for (int i = 0; i < sAmounts.Length; i++)
                sCols += $", sum({sAmounts[i]}) as \"{sAmountTitles[i]}\"";
            SqlCommand cmd = new SqlCommand();
            // The union has no kind column, and the person filter is not offered here, so both are
            // passed as null.
            sPublicWhere = fn_Where(cmd, null, cmbSubject3, txtIno3, txtAz3, txtTa3, cmbSal3, cmbFasl3, null);
            cmd.CommandText = "select code as \"کد\", count(*) as \"تعداد\"" + sCols + " from " + fn_EzSource() + sPublicWhere + " group by code";
            try
            {
                DataTable dt = fn_Fill(cmd);
                // The title column is added after the query and placed second, right after the
                // code.
                dt.Columns.Add("عنوان").SetOrdinal(1);
                decimal[] net = new decimal[sAmounts.Length];
                for (int i = 1; i <= sEzItems.Length; i++)
                {
                    DataRow[] rows = dt.Select("[کد] = " + i);
                    // A code with no invoices gets an added row, with the code as its first value,
                    // so all four items always appear.
                    DataRow row = rows.Length > 0 ? rows[0] : dt.Rows.Add(i);
                    row["عنوان"] = sEzItems[i - 1];
                    foreach (DataColumn c in dt.Columns)
                        if (row[c] == DBNull.Value)
                            row[c] = 0;
                    // Sales and returns from purchases add to the return, returns from sales and purchases take from it.
                    for (int j = 0; j < sAmounts.Length; j++)
                        net[j] += (i == 1 || i == 4 ? 1 : -1) * Convert.ToDecimal(row[sAmountTitles[j]]);
                }
                // Sorting by code puts added rows back in the order 1 to 4 instead of after the
                // rows the query returned.
                dt.DefaultView.Sort = "[کد]";
                dataGridView3.DataSource = dt;
                btnRiz.Visible = true;
                txtsumTprdisMoEZ.Text = net[0].ToString("#,0");
                txtsumTdisMoEZ.Text = net[1].ToString("#,0");
                txtsumTadisMoEZ.Text = net[2].ToString("#,0");
                txtsumTvamMoEZ.Text = net[3].ToString("#,0");
                txtsumTbillMoEZ.Text = net[5].ToString("#,0");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRiz_Click(object sender, EventArgs e)
        {
            if (dataGridView3.CurrentRow == null || dataGridView4.Visible)
                return;
            string sCols = "";
            for (int i = 0; i < sAmounts.Length; i++)
                sCols += $", {sAmounts[i]} as \"{sAmountTitles[i]}\"";
            SqlCommand cmd = new SqlCommand();
            // The detail uses the same filter as the summary plus the code of the current summary
            // row, so its rows are the ones that row counted.
            string sWhere = fn_Where(cmd, null, cmbSubject3, txtIno3, txtAz3, txtTa3, cmbSal3, cmbFasl3, null) + " and code = @code";
            cmd.Parameters.AddWithValue("@code", Convert.ToInt32(dataGridView3.CurrentRow.Cells["کد"].Value));
            cmd.CommandText = "select taxid as \"شماره منحصر به فرد مالیاتی\", inno as \"شماره صورتحساب\", indatim as \"تاریخ صدور\", ins as \"موضوع صورتحساب\", person as \"طرف حساب\""
                + sCols + " from " + fn_EzSource() + sWhere + " order by indatim, inno";
            try
            {
                dataGridView4.DataSource = fn_Fill(cmd);
                dataGridView3.Visible = false;
                dataGridView4.Visible = true;
                // This suffix is what btnClose_Click later removes to restore the label.
                lblMasir.Text += "\n => " + dataGridView3.CurrentRow.Cells["عنوان"].Value.ToString();
                btnClose.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dataGridView3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnRiz_Click(btnRiz, null);
        }

        /// <summary>
        /// Puts the dates of the chosen year, or of its season when cmbFasl3 names one, into txtAz3 and txtTa3.
        /// </summary>
        private void cmbSal3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!int.TryParse(cmbSal3.Text, out int iSal))
            {
                txtAz3.Text = txtTa3.Text = "";
                return;
            }
            // Without a season the whole year is taken: months 1 to 12.
            int m1 = cmbFasl3.SelectedIndex > 0 ? cmbFasl3.SelectedIndex * 3 - 2 : 1;
            int m2 = cmbFasl3.SelectedIndex > 0 ? cmbFasl3.SelectedIndex * 3 : 12;
            txtAz3.Text = iSal.ToString("D4") + "/" + m1.ToString("D2") + "/01";
            // The last day comes from PersianCalendar; year 1402 with season index 1 gives
            // 1402/01/01 to 1402/03/31. These dates then act as the from and to filters of
            // fn_Where.
            txtTa3.Text = iSal.ToString("D4") + "/" + m2.ToString("D2") + "/" + new PersianCalendar().GetDaysInMonth(iSal, m2).ToString("D2");
        }

        private void btnXlsExport_Click(object sender, EventArgs e)
        {
            // The export follows what is shown: the detail grid when open, the summary otherwise.
            DataGridView tmpGrid = dataGridView4.Visible ? dataGridView4 : dataGridView3;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Xls|*.xls";
            saveFileDialog.FileName = "Export_Ezharnameh";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            MyGeneralClass.ExportGridToExcel(ref tmpGrid, saveFileDialog.FileName + (saveFileDialog.FileName.Contains(".xls") ? "" : ".xls"), false);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The image address is read from the NewsUrl app setting; a missing setting or a
                // failed load is reported in a message box.
                pictureBox1.Load(System.Configuration.ConfigurationManager.AppSettings["NewsUrl"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            lblRowCount.BackColor = System.Drawing.Color.ForestGreen;
            // Each row-count label shows the grid's current row count on a green background.
            lblRowCount.Text = dataGridView1.RowCount.ToString() + " ردیف ";
        }

        private void dataGridView2_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            lblRowCountKH.BackColor = System.Drawing.Color.ForestGreen;
            lblRowCountKH.Text = dataGridView2.RowCount.ToString() + " ردیف ";
        }

        private void dataGridView3_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            lblRowCount3.BackColor = System.Drawing.Color.ForestGreen;
            lblRowCount3.Text = dataGridView3.RowCount.ToString() + " ردیف ";
        }

        private void lblRowCount_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
