/*
 * Sends one invoice to the tax service and records what the service returns for it. The
 * constructor reads the connection string and the signing settings into fields.
 * TaxApiService_Instance_Init passes those fields to the shared TaxApiService.Instance, and every
 * path that talks to the service calls it and then RequestToken first. txtinno_Leave fills the
 * form from View_Header and View_body. btnSendIn_Click rebuilds the invoice from View_Header,
 * View_body and View_PayMent, submits it, asks for its status once and writes rows to tbl_Result.
 * button7_Click and fn_Estelam pick a stored tbl_Result row and either show its saved inquiry data
 * or ask the service again and update that row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;

using TaxCollectData.Library.Business;
using TaxCollectData.Library.Dto.Content;
using TaxCollectData.Library.Dto.Transfer;
using TaxCollectData.Library.Dto;
using TaxCollectData.Library.Dto.Config;
using TaxCollectData.Library.Dto.Properties;
using TaxCollectData.Library.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Solnotia.UserControls
{
    public partial class FormSendAzView : Form
    {
        MyGeneralClass mg = new MyGeneralClass();
        /// <summary>
        /// Filled once by the constructor from the first tbl_Setup row, and left null when that
        /// table has no rows. CLIENT_ID and Vaturl go to Init, CLIENT_ID also seeds new tax ids,
        /// and tins becomes each header's Tins.
        /// </summary>
        string CLIENT_ID, PRIVATE_KEY, Vaturl, tins, sTokenType, sKeyID, sPinCode, sdllAddress;

        /// <summary>
        /// Settings are read only here, so a later change to tbl_Setup reaches only a new instance
        /// of the form.
        /// </summary>
        public FormSendAzView()
        {
            InitializeComponent();
            // The "myConn" entry of the application config is the default. A non-empty
            // FormMain.ConnectionStringDakheli replaces it, and every query of this form then goes
            // to that database.
            ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            if (FormMain.ConnectionStringDakheli != "")
                ConnectionString = FormMain.ConnectionStringDakheli;
            // Only the first row of the returned reader is read, and the reader is closed
            // afterwards whether or not it had rows.
            SqlDataReader rdr = mg.fn_getDataRow("tbl_Setup", "", "*");
            if (rdr.HasRows)
            {
                rdr.Read();
                CLIENT_ID = rdr["CLIENT_ID"].ToString();
                PRIVATE_KEY = rdr["PRIVATE_KEY"].ToString();
                Vaturl = rdr["Vaturl"].ToString();
                tins = rdr["tins"].ToString();
                sTokenType = rdr["TokenType"].ToString();
                sKeyID = rdr["KeyID"].ToString();
                sPinCode = rdr["PinCode"].ToString();
                sdllAddress = rdr["dllAddress"].ToString();
            }
            rdr.Close();
        }

        /// <summary>
        /// Configures the shared TaxApiService.Instance from the setup fields, then asks the server
        /// for its information. Any failure is only shown in a message box and swallowed, so
        /// callers still go on to their own RequestToken call.
        /// </summary>
        private void TaxApiService_Instance_Init()
        {
            try
            {
                // The token type is compared as text. "2" builds a Pkcs11SignatoryConfig from
                // sKeyID, sPinCode and sdllAddress; any other value, null included, signs with
                // PRIVATE_KEY through SignatoryConfig.
                if (sTokenType == "2")//TOKEN
                    TaxApiService.Instance.Init(CLIENT_ID, new Pkcs11SignatoryConfig(sKeyID, sPinCode, sdllAddress), new NormalProperties(ClientType.Hardware, ""), Vaturl, null, null);
                else
                    TaxApiService.Instance.Init(CLIENT_ID, new SignatoryConfig(PRIVATE_KEY, null), new NormalProperties(ClientType.Hardware, ""), Vaturl, null, null);
                // This is called after each Init, and its return value is not kept.
                TaxApiService.Instance.TaxApis.GetServerInformation();
            }
            catch (Exception ex)
            {
                MessageBox.Show("اشکال در دریافت اطلاعات سرور \n" + ex.Message);
            }
        }

        /// <summary>
        /// Loads the invoice numbered in txtinno: its View_Header row into the txt&lt;Column&gt;
        /// boxes (emptied when there is none), its View_body lines into dataGridView1 and its tax
        /// id status. Other forms set txtinno.Text and call this before btnSendIn_Click.
        /// </summary>
        public void txtinno_Leave(object sender, EventArgs e)
        {
            DataTable dt_header = new DataTable();
            DataTable dt_body = new DataTable();
            // Both queries share one connection that is never opened here. SqlDataAdapter.Fill
            // opens a closed connection for the fill and closes it again.
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                using (SqlCommand SelectCommand = new SqlCommand("SELECT * FROM View_Header where InNo=@InNo ", con))
                {
                    SelectCommand.Parameters.AddWithValue("@InNo", txtinno.Text);
                    using (SqlDataAdapter sqlAdapter = new SqlDataAdapter(SelectCommand))
                        sqlAdapter.Fill(dt_header);
                }
                using (SqlCommand SelectCommand1 = new SqlCommand("SELECT * FROM View_body where HeaderInNo=@HeaderInNo ", con))
                {
                    SelectCommand1.Parameters.AddWithValue("@HeaderInNo", txtinno.Text);
                    using (SqlDataAdapter sqlAdapter1 = new SqlDataAdapter(SelectCommand1))
                        sqlAdapter1.Fill(dt_body);
                }
            }
            // Each View_Header column is written to any control named "txt" plus the column name,
            // searched through nested containers; for example, a column Tob fills txtTob. txtinno
            // is skipped so the number being typed is kept. With no header row, the matched boxes
            // get empty text, and columns without such a control are ignored.
            foreach (DataColumn column in dt_header.Columns)
                foreach (Control c in Controls.Find("txt" + column.ColumnName, true))
                    if (c != txtinno)
                        c.Text = dt_header.Rows.Count > 0 ? dt_header.Rows[0][column].ToString() : "";
            // The grid is bound to the body lines and then handed, with the key "ListView_Body",
            // to MyGeneralClass.LoadDTGV.
            dataGridView1.DataSource = dt_body;
            MyGeneralClass.LoadDTGV(dataGridView1, "ListView_Body");
            // The tax id status is refreshed through the txttaxid change handler, with the same
            // sender and arguments, because the loop above may have just changed that box.
            txttaxid_TextChanged(sender, e);
        }

        /// <summary>
        /// Builds one invoice from the views for the number in txtinno, then submits it. It then
        /// waits, asks for its status once and stores the outcome in tbl_Result. Errors while
        /// reading the data are shown as messages and, but for the date, do not stop the send.
        /// </summary>
        public void btnSendIn_Click(object sender, EventArgs e)
        {
            // sSendInno is the number that goes into Inno, the generated tax id and tbl_Result's
            // HeaderNo, while the rows are still read by txtinno.Text. The two differ only after
            // the resend prompt below.
            string sSendInno = txtinno.Text;
            // The prompt appears only when the service URL contains "sandboxrc" and the status
            // label shows the sent text. txttaxid is then cleared so that a new tax id is
            // generated from the number entered.
            if (Vaturl.Contains("sandboxrc"))
                if (lbl_TaxIdStat.Text == "ارسال شده")
            {
                sSendInno = MyGeneralClass.InputBox("ارسال فاکتور تکراری", " شماره فاکتور جهت ارسال مجدد", sSendInno);
                txttaxid.Text = "";
            }
            // Init errors are only shown. A token request that throws ends the click before any
            // database read.
            TaxApiService_Instance_Init();
            try
            {
                TaxApiService.Instance.TaxApis.RequestToken();
            }
            catch (Exception ex)
            {
                MessageBox.Show("عدم برقراری ارتباط\n" + ex.Message); return;
            }
            // متغیرهای متداول در دستورات
            string taxid = "";

            // One InvoiceDto is added per View_Header row for the number, and all of them go out
            // together in a single SendInvoices call after the loop.
            List<InvoiceDto> invoices = new List<InvoiceDto>();

            //واکشی هدر یک فاکتور

            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                using (SqlCommand SelectCommand = new SqlCommand("SELECT * FROM View_Header where InNo=@InNo ", con))
                {
                    SelectCommand.CommandType = CommandType.Text;
                    SelectCommand.Parameters.AddWithValue("@InNo", txtinno.Text);
                    using (SqlDataAdapter sqlAdapter = new SqlDataAdapter(SelectCommand))
                    {
                        using (DataTable dt_header = new DataTable())
                        {
                            sqlAdapter.Fill(dt_header);

                            foreach (DataRow dr in dt_header.Rows)
                            {
                                // dtdate starts as the current time so that, once the stored
                                // Persian date is parsed, the hour, minute, second and millisecond
                                // of the send are kept with it.
                                DateTime dtdate = DateTime.Now;
                                try
                                {
                                    PersianCalendar pc = new PersianCalendar();
                                    // The indati2m text is read as "yyyy/MM/dd" unless a slash
                                    // appears in its first four characters, in which case it is
                                    // read as "dd/MM/yyyy". In the first form, characters 0–3 give
                                    // the year, 5–6 the month and 8–9 the day; in the second, 0–1
                                    // give the day, 3–4 the month and 6–9 the year.
                                    // PersianCalendar.ToDateTime turns those parts into an
                                    // ordinary DateTime.
                                    if(dr["indati2m"].ToString().Substring (0,4).Contains ("/"))
                                        dtdate = pc.ToDateTime(Convert.ToInt32(dr["indati2m"].ToString().Substring(6, 4)),
                                        Convert.ToInt32(dr["indati2m"].ToString().Substring(3, 2)), Convert.ToInt32(dr["indati2m"].ToString().Substring(0, 2)),
                                        dtdate.Hour, dtdate.Minute, dtdate.Second, dtdate.Millisecond);
                                    else
                                        dtdate = pc.ToDateTime(Convert.ToInt32(dr["indati2m"].ToString().Substring(0, 4)),
                                        Convert.ToInt32(dr["indati2m"].ToString().Substring(5, 2)), Convert.ToInt32(dr["indati2m"].ToString().Substring(8, 2)),
                                        dtdate.Hour, dtdate.Minute, dtdate.Second, dtdate.Millisecond);
                                    // A tax id already in the text box is reused as is. Only an
                                    // empty box causes a new one to be generated from CLIENT_ID,
                                    // the invoice number sSendInno and the parsed date.
                                    if (txttaxid.Text != "")
                                        taxid = txttaxid.Text;
                                    else
                                        taxid = TaxApiService.Instance.TaxIdGenerator.GenerateTaxId(CLIENT_ID, int.Parse(sSendInno), dtdate);
                                }
                                catch (Exception ex)
                                {
                                    // The three messages show the error, the raw indati2m text and
                                    // dtdate, which is still the current time when parsing failed
                                    // before assignment.
                                    MessageBox.Show(ex.Message, "خطای 2001");
                                    MessageBox.Show(dr["indati2m"].ToString());
                                    MessageBox.Show(dtdate.ToString());
                                    // A date or tax id that can't be made ends the send here, so
                                    // no invoice goes out with an empty tax id.
                                    return;
                                }


                                InvoiceHeaderDto head;
                                try
                                {
                                    // Inno is the send number in upper-case hexadecimal, padded to
                                    // ten characters; for example, 255 gives "FF" and then
                                    // "00000000FF". Tob is null for "0" or "5", and Bid, Bpc, Bbc
                                    // and Tinb are null for "0" or empty. Indatim and Indati2m get
                                    // the same milliseconds; casting the unspecified-kind DateTime
                                    // to DateTimeOffset treats it as local time, so the local
                                    // offset is applied. Any column that fails to parse lands in
                                    // the catch below.
                                    head = new InvoiceHeaderDto
                                    {
                                        Inty = int.Parse(dr["Inty"].ToString()),
                                        Inp = int.Parse(dr["Inp"].ToString()),
                                        Inno = int.Parse(sSendInno).ToString("X").PadLeft(10, '0'),
                                        Ins = int.Parse(dr["Ins"].ToString()),
                                        Tins = tins,

                                        Tob =dr["Tob"].ToString()=="0"|| dr["Tob"].ToString() == "5" ? null: int.Parse(dr["Tob"].ToString()),
                                        Bid =dr["Bid"].ToString() == "0"|| dr["Bid"].ToString()==""? null:dr["Bid"].ToString(),
                                        Bpc = dr["Bpc"].ToString() == "0" || dr["Bpc"].ToString() == "" ? null : dr["Bpc"].ToString(),
                                       Bbc = dr["Bbc"].ToString() == "0" || dr["Bbc"].ToString() == "" ? null : dr["Bbc"].ToString(),

                                        Tinb = dr["tinb"].ToString() == "0" || dr["tinb"].ToString() == "" ? null : dr["tinb"].ToString(),

                                       Tprdis = decimal.Parse(dr["Tprdis"].ToString()),
                                       Tdis = decimal.Parse(dr["Tdis"].ToString()),
                                        Tvam = decimal.Parse(dr["Tvam"].ToString()),
                                        Todam = decimal.Parse(dr["Todam"].ToString()),
                                        Tadis = decimal.Parse(dr["Tadis"].ToString()),
                                        Tbill = decimal.Parse(dr["Tbill"].ToString()),


                                        Setm = int.Parse(dr["Setm"].ToString()),
                                        Cap = decimal.Parse(dr["Cap"].ToString()),
                                        Insp = decimal.Parse(dr["Insp"].ToString()),
                                        Tvop = decimal.Parse(dr["Tvop"].ToString()),
                                        Tax17 = decimal.Parse(dr["Tax17"].ToString()),
                                        Indatim = ((DateTimeOffset)dtdate).ToUnixTimeMilliseconds(),
                                   Indati2m = ((DateTimeOffset)dtdate).ToUnixTimeMilliseconds(),
                                    Taxid = taxid,
                                        Irtaxid = txtirtaxid.Text == "" ? null:txtirtaxid.Text,

                                    };



                                    // The tax id is recorded in tbl_InoTaxId with the header row's
                                    // own inno and raw indati2m text, but only when that tax id is
                                    // not already there, so a reused tax id adds no second row. A
                                    // failure here is shown and the send goes on.
                                    using (SqlConnection conInoTaxId = new SqlConnection(ConnectionString))
                                    {
                                        using (SqlCommand cmdInoTaxId = new SqlCommand("if(not EXISTS( select distinct TaxTaxId from tbl_InoTaxId  where taxtaxid=@taxid))\r\n" +
                                            "                                                                                        insert into tbl_InoTaxId select @inno,@indati2m,@taxid  ", conInoTaxId))
                                        {
                                            cmdInoTaxId.Parameters.AddWithValue("@taxid", head.Taxid);
                                            cmdInoTaxId.Parameters.AddWithValue("@inno", dr["inno"].ToString());
                                            cmdInoTaxId.Parameters.AddWithValue("@indati2m", dr["indati2m"].ToString());
                                            try
                                            {
                                                conInoTaxId.Open();
                                                cmdInoTaxId.ExecuteNonQuery();
                                                conInoTaxId.Close();
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show("1111  =>" + ex.Message);
                                                conInoTaxId.Close();
                                            }
                                        }

                                    }

                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("خطا " + ex.Message);
                                    // A header that can't be read ends the send here, so no empty
                                    // header goes out.
                                    return;
                                }


                                // Body lines are looked up by the header row's Inno column, not by
                                // sSendInno.
                                List<InvoiceBodyDto> body = new List<InvoiceBodyDto>();
                                //واکشی جدول بدنه یک فاکتور
                                using (SqlConnection con1 = new SqlConnection(ConnectionString))
                                {
                                    using (SqlCommand SelectCommand1 = new SqlCommand("SELECT * FROM View_body where HeaderInNo=@HeaderInNo ", con1))
                                    {
                                        SelectCommand1.CommandType = CommandType.Text;
                                        SelectCommand1.Parameters.AddWithValue("@HeaderInNo", dr["Inno"].ToString());
                                        using (SqlDataAdapter sqlAdapter1 = new SqlDataAdapter(SelectCommand1))
                                        {
                                            using (DataTable dt_body1 = new DataTable())
                                            {
                                                sqlAdapter1.Fill(dt_body1);
                                                foreach (DataRow dr1 in dt_body1.Rows)
                                                {
                                                    try
                                                    {
                                                        // A body row that fails to parse ends the send with a
                                                        // message, so no invoice goes out without that line.
                                                        body.Add(
                                                            new InvoiceBodyDto()
                                                            {

                                                                Sstid = dr1["Sstid"].ToString(),
                                                                Sstt = dr1["Sstt"].ToString(),
                                                                Mu = dr1["Mu"].ToString(),
                                                                Am = decimal.Parse(dr1["Am"].ToString()),
                                                                Fee = decimal.Parse(dr1["Fee"].ToString()),
                                                                Prdis = decimal.Parse(dr1["Prdis"].ToString()),
                                                                Dis = decimal.Parse(dr1["Dis"].ToString()),
                                                                Adis = decimal.Parse(dr1["Adis"].ToString()),
                                                                Vra = decimal.Parse(dr1["Vra"].ToString()),
                                                                Vam = decimal.Parse(dr1["Vam"].ToString()),
                                                                Tsstam = decimal.Parse(dr1["Tsstam"].ToString()),
                                                                Cop = decimal.Parse(dr1["Cop"].ToString()),
                                                                Vop = decimal.Parse(dr1["Vop"].ToString()),

                                                            });
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        MessageBox.Show("خطا در بدنه  " + ex.Message);
                                                        return;
                                                    }

                                                }

                                            }
                                        }
                                    }
                                }

                                // Payments come from View_PayMent for the same header. With no
                                // payment row, an empty list is still sent.
                                List<PaymentDto> payments = new List<PaymentDto>();

                                //واکشی جدول پرداخت یک فاکتور
                                using (SqlConnection con1 = new SqlConnection(ConnectionString))
                                {
                                    using (SqlCommand SelectCommand1 = new SqlCommand("SELECT * FROM View_PayMent where HeaderInNo=@HeaderInNo ", con1))
                                    {
                                        SelectCommand1.CommandType = CommandType.Text;
                                        SelectCommand1.Parameters.AddWithValue("@HeaderInNo", dr["Inno"].ToString());
                                        using (SqlDataAdapter sqlAdapter1 = new SqlDataAdapter(SelectCommand1))
                                        {
                                            using (DataTable dt_Payment1 = new DataTable())
                                            {
                                                sqlAdapter1.Fill(dt_Payment1);
                                                foreach (DataRow dr1 in dt_Payment1.Rows)
                                                {
                                                    // Pdt is the current time for every payment rather
                                                    // than a value from the row. A DB null cell becomes
                                                    // empty text through ToString.
                                                    payments.Add(
                                                        new PaymentDto()
                                                        {

                                                            Iinn = dr1["Iinn"].ToString(),
                                                            Acn = dr1["Acn"].ToString(),
                                                            Trmn = dr1["Trmn"].ToString(),
                                                            Trn = dr1["Trn"].ToString(),
                                                            Pdt = ((DateTimeOffset)DateTime.Now).ToUnixTimeMilliseconds(),

                                                        });

                                                }

                                            }
                                        }
                                    }
                                }

                                InvoiceDto invoice = new InvoiceDto()
                                {
                                    Body = body,
                                    Header = head,
                                    Payments = payments

                                };
                                invoices.Add(invoice);
                            }

                            {
                                // The exact JSON submitted is written next to the working
                                // directory as json_<sSendInno>.txt, and an earlier file for the same
                                // number is overwritten.
                                string json = Newtonsoft.Json.JsonConvert.SerializeObject(invoices);
                                File.WriteAllLines("json_" + sSendInno + ".txt", new[] { json });
                            }


                            // The JSON file is already written when this single send is made.
                            var response = TaxApiService.Instance.TaxApis.SendInvoices(invoices);
                            // A non-200 status is reported. With no result (a refused send, or no
                            // header row to send) nothing is asked or stored.
                            if (response.Status != 200)
                                MessageBox.Show("oxh " + response.Status);

                            // Only the first result's reference number is used for the inquiry.
                            var firstResult = response.Body?.Result.FirstOrDefault();
                            if (firstResult == null) return;

                            // The inquiry list holds one reference number, so response1 is read
                            // only at index 0 below.
                            List<string> inq = new List<string>();
                            inq.Add(firstResult.ReferenceNumber);
                            // The two-second pause runs on the calling thread and blocks it before
                            // the single status inquiry.
                            Thread.Sleep(2000);
                            var response1 = TaxApiService.Instance.TaxApis.InquiryByReferenceId(inq);

                            // Each result writes one row to tbl_Result with its own uid, reference
                            // number and error; the inquiry columns come from response1[0].
                            foreach (var result in response.Body.Result)
                            {

                                using (SqlConnection conResult = new SqlConnection(ConnectionString))
                                {
                                    string stsql = "";
                                    // When the inquiry has data, that data is shown once for each
                                    // result and the insert also fills the four inquiry columns.
                                    // Otherwise only the send columns are written.
                                    if (response1[0].Data != null)
                                    {
                                        MessageBox.Show("result " + JsonResultToMsg(response1[0].Data.ToString()));

                                        stsql = @"
INSERT INTO tbl_Result
([HeaderId],[HeaderNo],[Taxid],[uid],[referenceNumber],[errorCode],[errorDetail],
[inqStatus],[inqData],[inqUid],[inqReferenceNumber])
values
(@HeaderId,@HeaderNo,@Taxid,@uid,@referenceNumber,@errorCode,@errorDetail,
@inqStatus,@inqData,
@inqUid,@inqReferenceNumber) ";

                                    }
                                    else
                                        stsql = @"
INSERT INTO tbl_Result
([HeaderId],[HeaderNo],[Taxid],[uid],[referenceNumber],[errorCode],[errorDetail])
values
(@HeaderId,@HeaderNo,@Taxid,@uid,@referenceNumber,@errorCode,@errorDetail) ";

                                    using (SqlCommand cmdResult = new SqlCommand(stsql, conResult))
                                    {
                                        // HeaderId is whatever txtID shows, which txtinno_Leave
                                        // fills when View_Header has an ID column. Taxid is the
                                        // value placed in the header, whether reused or generated.
                                        cmdResult.Parameters.AddWithValue("@HeaderId", txtID.Text ?? "");
                                        cmdResult.Parameters.AddWithValue("@HeaderNo", sSendInno ?? "");
                                        cmdResult.Parameters.AddWithValue("@Taxid", taxid ?? "");
                                        cmdResult.Parameters.AddWithValue("@uid", result.Uid ?? "");
                                        cmdResult.Parameters.AddWithValue("@referenceNumber", result.ReferenceNumber ?? "");
                                        cmdResult.Parameters.AddWithValue("@errorCode", result.ErrorCode ?? "");
                                        cmdResult.Parameters.AddWithValue("@errorDetail", result.ErrorDetail ?? "");
                                        if (response1[0].Data != null)
                                        {
                                            cmdResult.Parameters.AddWithValue("@inqStatus", response1[0].Status ?? "");
                                            // inqData stores the ToString text of Data, which
                                            // button7_Click and fn_Estelam later pass to
                                            // JsonResultToMsg.
                                            cmdResult.Parameters.AddWithValue("@inqData", response1[0].Data.ToString());
                                            cmdResult.Parameters.AddWithValue("@inqUid", response1[0].Uid ?? "");
                                            cmdResult.Parameters.AddWithValue("@inqReferenceNumber", response1[0].ReferenceNumber ?? "");
                                        }
                                        // Open sits outside the try, so only errors from the
                                        // insert and the procedures are caught and shown here.
                                        conResult.Open();
                                        try
                                        {
                                            cmdResult.ExecuteNonQuery();
                                            // Only a FormMain sender with bRunSp set runs the
                                            // procedures; a click on this form's own button only
                                            // stores the result.
                                            if (sender is FormMain fm && fm.bRunSp)
                                            {
                                                // The batch reads HeaderNo, inqData and Taxid back
                                                // from tbl_Result by reference number. Casting
                                                // inqData to varchar(300) cuts longer text there. It
                                                // then runs Tax_TrueSend when the inquiry status is
                                                // "SUCCESS", and otherwise Tax_ErrorSend with that
                                                // text. The reference number used is the inquiry's,
                                                // not this result's.
                                                stsql = "declare @INNO varchar(20)\r\n" +
                                                    "                                                declare @ErrorTxt varchar(300)\r\n" +
                                                    "                                                declare @TAXID varchar(50)\r\n\r\n\r\n" +
                                                    "                                                select @INNO = cast(HeaderNo as varchar(20)), @ErrorTxt = cast(inqData as varchar(300)), @TAXID = cast(Taxid as varchar(50)) from tbl_Result where referenceNumber=@referenceNumber " +
                                                        (response1[0].Status == "SUCCESS" ? "exec [dbo].[Tax_TrueSend] @INNO,@TAXID " : "exec [dbo].[Tax_ErrorSend] @INNO,@ErrorTxt,@TAXID ");
                                                // This reuses the connection opened for the insert,
                                                // which is still open here. A procedure failure is
                                                // shown separately and leaves the inserted row in
                                                // place.
                                                using (SqlCommand cmdRunSp = new SqlCommand(stsql, conResult))
                                                {
                                                    cmdRunSp.Parameters.AddWithValue("@referenceNumber", response1[0].ReferenceNumber ?? "");
                                                    try
                                                    {
                                                        cmdRunSp.ExecuteNonQuery();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        MessageBox.Show("اشکال در فراخوانیSP =>" + ex.Message);
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        { MessageBox.Show("اشکال در ذخیره نتیجه" + ex.Message); }
                                        conResult.Close();
                                    }
                                }

                            }
                        }
                    }
                }

            }

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lists the tbl_Result rows for the number in txtinno in a modal dialog. After it closes,
        /// the current row decides between showing the stored inquiry and asking the service again,
        /// and a new answer with data is written back to tbl_Result.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {

            frmF1 frmResults = new frmF1();
            frmResults.Owner = this;
            frmResults.sTable = "tbl_Result";
            long headerNo;
            // The filter compares HeaderNo with a bare integer when txtinno parses as one in
            // invariant culture; for example, "42" gives " HeaderNo =42". Any other text is quoted
            // by ToSqlStringLiteral; for example, "A-7" gives " HeaderNo ='A-7'".
            frmResults.sWhere = " HeaderNo =" + (long.TryParse(txtinno.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out headerNo)
                ? headerNo.ToString(CultureInfo.InvariantCulture)
                : ToSqlStringLiteral(txtinno.Text));
            frmResults.sGridHeader = "tbl_Result";
            frmResults.ShowDialog();
            // Closing the dialog with no current row ends the click here.
            if (frmResults.dataGridView1.CurrentRow == null) return;
            // A non-empty inqStatus means an inquiry answer is already stored, so its inqData is
            // shown through JsonResultToMsg and no request is made. A DB null cell reads as empty
            // text and leads to a new inquiry.
            if (frmResults.dataGridView1.CurrentRow.Cells["inqStatus"].Value.ToString() != "")
            {
                MessageBox.Show(JsonResultToMsg(frmResults.dataGridView1.CurrentRow.Cells["inqData"].Value.ToString()));
            }
            else { 
            try
            {
                // A token request that throws ends the click before the inquiry. Errors from Init
                // are already shown and swallowed inside it.
                TaxApiService_Instance_Init();
                TaxApiService.Instance.TaxApis.RequestToken();
            }
            catch (Exception ex)
            {
                MessageBox.Show("عدم برقراری ارتباط\n" + ex.Message); return;
            }

                List<string> inq = new List<string>();
                inq.Add(frmResults.dataGridView1.CurrentRow.Cells["referenceNumber"].Value.ToString());
                // The stored reference number is sent for a fresh status answer, and only the
                // first entry of the reply is used.
                var response1 = TaxApiService.Instance.TaxApis.InquiryByReferenceId(inq);


                // With no data in the answer, only its status is shown and tbl_Result is left as
                // it was.
                if (response1[0].Data != null)
                {
                    MessageBox.Show(convert_JsonResult(response1[0].Data));

                        // Both the new inqReferenceNumber and the row match use the reference
                        // number returned by the inquiry, so the update touches every row whose
                        // referenceNumber equals it.
                        string stsql = @"update  tbl_Result set inqStatus=@inqStatus,inqData=@inqData,
                    inqUid=@inqUid,inqReferenceNumber=@inqReferenceNumber   where referenceNumber=@referenceNumber";
                        using (SqlConnection conResult = new SqlConnection(ConnectionString))
                        {
                            using (SqlCommand cmdResult = new SqlCommand(stsql, conResult))
                            {
                                cmdResult.Parameters.AddWithValue("@inqStatus", response1[0].Status ?? "");
                                cmdResult.Parameters.AddWithValue("@inqData", response1[0].Data.ToString());
                                cmdResult.Parameters.AddWithValue("@inqUid", response1[0].Uid ?? "");
                                cmdResult.Parameters.AddWithValue("@inqReferenceNumber", response1[0].ReferenceNumber ?? "");
                                cmdResult.Parameters.AddWithValue("@referenceNumber", response1[0].ReferenceNumber ?? "");
                                conResult.Open();
                                try
                                {
                                    cmdResult.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                { MessageBox.Show("اشکال در ذخیره نتیجه" + ex.Message); }
                                conResult.Close();
                            }
                        }
                }
                else
                    MessageBox.Show(response1[0].Status);

            }
        }

        /// <summary>
        /// Wraps text in single quotes for a SQL literal and doubles any quote inside it; for
        /// example, a'b becomes 'a''b', and null gives ''.
        /// </summary>
        private static string ToSqlStringLiteral(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Follows the same flow as button7_Click, but the dialog is centered on the screen and
        /// lists the tbl_Result rows whose TaxId equals sTaxid, quoted through ToSqlStringLiteral.
        /// </summary>
        public  void fn_Estelam( string sTaxid)
        {
            frmF1 frmResults = new frmF1();
            frmResults.Owner = this;
            frmResults.sTable = "tbl_Result";
            frmResults.sWhere = " TaxId =" + ToSqlStringLiteral(sTaxid);
            frmResults.sGridHeader = "tbl_Result";
            frmResults.StartPosition = FormStartPosition.CenterScreen ;
            frmResults.ShowDialog();
            if (frmResults.dataGridView1.CurrentRow == null) return;
            if (frmResults.dataGridView1.CurrentRow.Cells["inqStatus"].Value.ToString() != "")
            {
                MessageBox.Show(JsonResultToMsg(frmResults.dataGridView1.CurrentRow.Cells["inqData"].Value.ToString()));
            }
            else
            {
            try
            {
                TaxApiService_Instance_Init ();
                var token = TaxApiService.Instance.TaxApis.RequestToken();
                // The requested token's text is shown in a message box before the inquiry is made.
                MessageBox.Show(token.Token.ToString() );
            }
            catch (Exception ex)
            {
                MessageBox.Show("عدم برقراری ارتباط\n" + ex.Message); return;
            }

                List<string> inq = new List<string>();
                inq.Add(frmResults.dataGridView1.CurrentRow.Cells["referenceNumber"].Value.ToString());
                var response1 = TaxApiService.Instance.TaxApis.InquiryByReferenceId(inq);


                // As in button7_Click, data in the answer is shown through convert_JsonResult and
                // written back to the rows with the returned reference number. Without data, only
                // the status is shown.
                if (response1[0].Data != null)
                {
                    MessageBox.Show(convert_JsonResult(response1[0].Data));

                    string stsql = @"update  tbl_Result set inqStatus=@inqStatus,inqData=@inqData,
                    inqUid=@inqUid,inqReferenceNumber=@inqReferenceNumber   where referenceNumber=@referenceNumber";
                    using (SqlConnection conResult = new SqlConnection(ConnectionString))
                    {
                        using (SqlCommand cmdResult = new SqlCommand(stsql, conResult))
                        {
                            cmdResult.Parameters.AddWithValue("@inqStatus", response1[0].Status ?? "");
                            cmdResult.Parameters.AddWithValue("@inqData", response1[0].Data.ToString());
                            cmdResult.Parameters.AddWithValue("@inqUid", response1[0].Uid ?? "");
                            cmdResult.Parameters.AddWithValue("@inqReferenceNumber", response1[0].ReferenceNumber ?? "");
                            cmdResult.Parameters.AddWithValue("@referenceNumber", response1[0].ReferenceNumber ?? "");
                            conResult.Open();
                            try
                            {
                                cmdResult.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            { MessageBox.Show("اشکال در ذخیره نتیجه" + ex.Message); }
                            conResult.Close();
                        }
                    }
                }
                else
                    MessageBox.Show(response1[0].Status);
            }
        }
    }
}
