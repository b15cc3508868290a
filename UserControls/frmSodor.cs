#nullable disable
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security;
using System.Windows.Forms;
using static Solnotia.UserControls.frmSetup;

namespace Solnotia.UserControls
{
    public partial class frmSodor : Form
    {
        /// <summary>
        /// These public fields let another form drive a scheduled send and read back its message.
        /// </summary>
        public bool bSendSchedule;
        public string sSendScheduleMsg;
        public string sPublicWhere;
        /// <summary>
        /// These radio buttons are public so other forms can select a filter directly.
        /// </summary>
        public RadioButton rbNotSend;
        public RadioButton rbAll;
        public RadioButton rbPending;
        public RadioButton rbSendOk;
        public RadioButton rbError;

        /// <summary>
        /// Static, so all frmSodor instances share this value.
        /// </summary>
        public static string ConnectionString
        {
            get;
            set;
        }
        public bool bByView
        {
            get;
            set;
        }
        /// <summary>
        /// When set (the scheduled send), only invoices whose indatim lies between these dates
        /// (yyyy/MM/dd text, as frmSchedule saves them) are listed.
        /// </summary>
        public string sAzDate;
        public string sTaDate;
        private DataTable dt_List = new DataTable();
        frmF1 myF1 = new frmF1();

        public frmSodor()
        {
            InitializeComponent();
            ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            if (FormMain.ConnectionStringDakheli != "")
                ConnectionString = FormMain.ConnectionStringDakheli;
        }

        private void frmSodor_Load(object sender, EventArgs e)
        {
            fn_Filter();
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) fn_Filter();
        }

        /// <summary>
        /// A listed invoice's tax id: the header's, or, when the header holds none, the one that
        /// sending gave its number in tbl_InoTaxId. Its send status is dbo.CheckStat of it.
        /// </summary>
        const string sTaxId = "isnull(nullif(H.TaxId, ''), (select max(TaxTaxId) from tbl_InoTaxId where tbl_InoTaxId.inno = H.inno))";
        const string sStat = "dbo.CheckStat(" + sTaxId + ")";

        /// <summary>
        /// Keeps the WHERE of the checked filter in sPublicWhere and lists the invoices. The texts
        /// are those dbo.CheckStat returns; "not sent" is any other text.
        /// </summary>
        private void fn_Filter()
        {
            if (rbAll.Checked) sPublicWhere = "1=1";
            if (rbNotSend.Checked) sPublicWhere = sStat + " NOT IN (N'ارسال شده', N'ارسال و در صف انتظار') AND " + sStat + " NOT LIKE N'%خطا%'";
            if (rbPending.Checked) sPublicWhere = sStat + " = N'ارسال و در صف انتظار'";
            if (rbSendOk.Checked) sPublicWhere = sStat + " = N'ارسال شده'";
            if (rbError.Checked) sPublicWhere = sStat + " LIKE N'%خطا%'";
            fn_ShowList();
        }

        /// <summary>
        /// The invoices of tbl_Header (View_Header when bByView) under sPublicWhere, each with its
        /// tax id and its send status in the column stat.
        /// </summary>
        public void fn_ShowList()
        {
            string sTable = bByView ? "View_Header" : "tbl_Header";
            string sql = "SELECT id, inno, indatim, tinb, tbill, " + sTaxId + " AS TaxId, " + sStat + " AS stat FROM " + sTable + " H WHERE " + sPublicWhere
                + (string.IsNullOrEmpty(sAzDate) ? "" : " AND indatim BETWEEN @AzDate AND @TaDate") + " ORDER BY id DESC";
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand comm = new SqlCommand(sql, conn))
            {
                if (!string.IsNullOrEmpty(sAzDate))
                {
                    comm.Parameters.AddWithValue("@AzDate", sAzDate);
                    comm.Parameters.AddWithValue("@TaDate", sTaDate);
                }
                using (SqlDataAdapter adpt = new SqlDataAdapter(comm))
                {
                    try
                    {
                        adpt.Fill(dt);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("اشکال در نمایش داده ." + "\n\n" + ex.Message, "  خطای 1001");
                    }
                }
            }
            dt_List = dt;
            dataGridView1.DataSource = dt;
            myF1.fn_Set_dataGridViewHeader(sTable, dataGridView1);
            if (dataGridView1.Columns.Contains("stat")) dataGridView1.Columns["stat"].HeaderText = "وضعیت ارسال";
        }

        /// <summary>
        /// Opens the invoice of the row in frmInvoice inside the main panel and loads it by its
        /// number, as leaving its number box does.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            frmInvoice frm = new frmInvoice();
            frm.txtinno.Text = dataGridView1.Rows[e.RowIndex].Cells["inno"].Value.ToString();
            MyGeneralClass.AddControlToPanel(frm, (FormMain)ParentForm);
            frm.txtinno_Leave(sender, e);
        }

        /// <summary>
        /// Sends the selected rows (with bSendSchedule every listed invoice, without asking), each
        /// through FormSendAzView with this handler's sender, its tax id then kept on its header,
        /// and lists again. With bSendSchedule the counts of sent and failed invoices are left in
        /// sSendScheduleMsg.
        /// </summary>
        public void btnSend_Click(object sender, EventArgs e)
        {
            List<faktor> lst = new List<faktor>();
            if (bSendSchedule)
                foreach (DataRow dr in dt_List.Rows)
                    lst.Add(new faktor { sId = dr["id"].ToString(), sInno = dr["inno"].ToString(), sTaxid = dr["taxid"].ToString() });
            else
                foreach (DataGridViewRow r in dataGridView1.SelectedRows)
                    lst.Add(new faktor { sId = r.Cells["id"].Value.ToString(), sInno = r.Cells["inno"].Value.ToString(), sTaxid = r.Cells["taxid"].Value.ToString() });
            if (lst.Count == 0) return;
            if (!bSendSchedule && FarsiMessageBox.MessageBox.Show("ارسال صورتحساب", "آیا میخواهید " + lst.Count + " صورتحساب را ارسال کنید؟",
                FarsiMessageBox.MessageBox.Buttons.YesNo, FarsiMessageBox.MessageBox.Icons.Question) != DialogResult.Yes) return;
            int iSent = 0, iFailed = 0;
            foreach (faktor fk in lst)
            {
                FormSendAzView f = new FormSendAzView();
                f.txtinno.Text = fk.sInno;
                f.txtinno_Leave(sender, e);
                f.btnSendIn_Click(sender, e);
                f.Dispose();
                fn_KeepTaxId(fk.sInno);
                if (fn_Stat(fk.sInno) == "ارسال شده") iSent++; else iFailed++;
            }
            sSendScheduleMsg = "ارسال زمانبندی شده " + DateTime.Now.ToString("HH:mm") + " : " + iSent + " صورتحساب ارسال شد، " + iFailed + " ناموفق";
            fn_ShowList();
        }

        /// <summary>
        /// Puts the tax id that the last send of this invoice number stored in tbl_Result on its
        /// tbl_Header row where that holds none, as frmInvoice's own send leaves the invoice.
        /// </summary>
        private void fn_KeepTaxId(string sInno)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand comm = new SqlCommand("UPDATE tbl_Header SET TaxId = R.Taxid FROM tbl_Result R WHERE R.id = (SELECT max(id) FROM tbl_Result WHERE HeaderNo=@HeaderNo) AND tbl_Header.inno=@inno AND isnull(tbl_Header.TaxId, '') = ''", conn))
            {
                comm.Parameters.AddWithValue("@HeaderNo", sInno);
                comm.Parameters.AddWithValue("@inno", sInno);
                conn.Open();
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The send status of the tax id that the last send of this invoice number stored in
        /// tbl_Result.
        /// </summary>
        private string fn_Stat(string sInno)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand comm = new SqlCommand("SELECT dbo.CheckStat(Taxid) FROM tbl_Result WHERE HeaderNo=@HeaderNo ORDER BY id DESC", conn))
            {
                comm.Parameters.AddWithValue("@HeaderNo", sInno);
                DataTable dt = new DataTable();
                using (SqlDataAdapter adpt = new SqlDataAdapter(comm)) adpt.Fill(dt);
                return dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
            }
        }

        private void btnEstelam_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            FormSendAzView f = new FormSendAzView();
            f.fn_Estelam(dataGridView1.CurrentRow.Cells["taxid"].Value.ToString());
            f.Dispose();
            fn_ShowList();
        }

        /// <summary>
        /// A private holder for one invoice's id, inno and taxid, visible only inside frmSodor.
        /// </summary>
        private class faktor
        {
            public string sId
            {
                get;
                set;
            }

            public string sInno
            {
                get;
                set;
            }

            public string sTaxid
            {
                get;
                set;
            }
        }
    }
}
