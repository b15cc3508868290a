/*
 * Sends the invoice whose number is in txtinno to the tax service and records what came back. The
 * button handler first makes sure a tax id is available, prepares the tax API client and checks
 * that a token can be obtained. It then reads the matching header rows and, for each one, builds a
 * header from the row and the form's date boxes, item lines from the body view and payments from
 * tbl_PayMent, collecting them into one list. That list is sent in a single call, and the first
 * returned packet drives two status requests. Each returned packet then gets a row in tbl_Result
 * and a status box, using the form fields ConnectionString, sT_V_Header, sT_V_Body, CLIENT_ID,
 * tins and bByView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TaxCollectData.Library.Business;
using TaxCollectData.Library.Dto;
using TaxCollectData.Library.Dto.Content;
using TaxCollectData.Library.Dto.Transfer;
using Newtonsoft.Json;


namespace Solnotia.UserControls
{
    public partial class frmInvoice : Form
    {
        #region SendIn

       

        /// <summary>
        /// Runs the whole send in order: tax id check, client setup, token check, building invoices
        /// from the database, sending, status requests, then storing the results. Every stage that
        /// fails early shows a message box and returns, so nothing later runs. Exceptions from
        /// parsing or the send itself are not caught here and leave the handler.
        /// </summary>
        private void btnSendIn_Click(object sender, EventArgs e)
        {
            // With no tax id on the form, the form's own handlers are called with this sender and
            // null event args, first to request a tax id and then to save. Neither result is
            // checked, so if txttaxid is still empty afterwards a tax id is generated below
            // instead.
            if (txttaxid.Text== "")
            {
                btnGetTaxId_Click(sender, null); 
                btnSave_Click(sender, null);
            }
            // Called before any TaxApiService.Instance member is used in this method.
            TaxApiService_Instance_Init();

            string taxId;
            // Holds one InvoiceDto per header row; all of them go out together in one SendInvoices
            // call after the loop.
            var invoices = new List<InvoiceDto>();

            // The token request only checks that the service can be reached: a null token or any
            // exception ends the method with a message before the database is read, and the token
            // itself is not used again here.
            try
            {
                TokenModel token = TaxApiService.Instance.TaxApis.RequestToken();
                if (token == null)
                {
                    MessageBox.Show("عدم دریافت توکن. احتمال اشکال در سرور مالیات");
                    return;
                }
            }
            catch (Exception err)
            {
                // The exception text is shown on a new line after the connection message.
                MessageBox.Show("عدم برقراری ارتباط\n" + err.Message);
                return;
            }
            
            // Reassigned for every header row, so after the loop it holds the last row's tax id,
            // and that value is what tbl_Result receives.
            taxId = "";

            

            
                // Selects every header row whose InNo matches the form's invoice number. Each
                // matching row becomes its own invoice in the same send; with no match the list
                // stays empty.
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {

                    using (SqlCommand command =
                        new SqlCommand("SELECT * FROM " + sT_V_Header + " where InNo=@InNo ", conn))
                    {
                        command.CommandType = CommandType.Text;
                        // The invoice number is passed as the form's text, not converted to a
                        // number first.
                        command.Parameters.AddWithValue("@InNo", txtinno.Text);

                        using (SqlDataAdapter ad = new SqlDataAdapter(command))
                        {
                            using (DataTable table = new DataTable())
                            {
                                // The connection was never opened; Fill opens it for the read and
                                // closes it again, and the later queries in this method rely on
                                // the same behaviour.
                                ad.Fill(table);
                                // Declared outside the row loop because they are only filled and
                                // used after every header row has been turned into an invoice.
                                HttpResponse<AsyncResponseModel> sendInvoiceResult;
                                PacketResponse packet;
                                string uid;
                                string referenceNumber;
                                List<string> referenceNumbers;
                                List<InquiryResultModel> inquiryResults;
                                UidAndFiscalId uidAndFiscalId;
                                List<UidAndFiscalId> uidAndFiscalIds;
                                List<InquiryResultModel> inquiryResultByUidAndFiscalIds;

                                // Builds one complete invoice, meaning header, item lines and
                                // payments, per header row.
                                foreach (DataRow row in table.Rows)
                                {
                                    // Both start as the current local time; t1 keeps its hour,
                                    // minute, second and millisecond when its date is replaced
                                    // below.
                                    DateTime t1 = DateTime.Now;
                                    DateTime t2 = DateTime.Now;

                                    // PersianCalendar.ToDateTime turns a Persian year, month and
                                    // day into an ordinary Gregorian DateTime.
                                    System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
                                    // The invoice date text is read as a Persian calendar date in
                                    // yyyy/MM/dd form: characters 0-3 are the year, 5-6 the month
                                    // and 8-9 the day, so "1402/05/17" becomes year 1402, month 5,
                                    // day 17. The time of day comes from the current clock, so two
                                    // sends of the same invoice get different Indatim values. A
                                    // shorter or differently separated text is shown as an error
                                    // and nothing is sent.
                                    try
                                    {
                                        t1 = pc.ToDateTime(Convert.ToInt32(txtindati2m.Text.Substring(0, 4)), Convert.ToInt32(txtindati2m.Text.Substring(5, 2)), Convert.ToInt32(txtindati2m.Text.Substring(8, 2)), t1.Hour, t1.Minute, t1.Second, t1.Millisecond);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Ends the whole send, so no invoice built so far is sent.
                                        MessageBox.Show(ex.Message, "خطای 2001");
                                        return;
                                    }



                                    // The second date is only parsed when the text is exactly 10
                                    // characters, the length of "yyyy/MM/dd". Otherwise t2 keeps
                                    // the current time, and Cdcd below is then built from today's
                                    // date whenever the row's Cdcd column is not empty.
                                    if (txtCDCD.Text.Length == 10)
                                        t2 = pc.ToDateTime(Convert.ToInt32(txtCDCD.Text.Substring(0, 4)), Convert.ToInt32(txtCDCD.Text.Substring(5, 2)), Convert.ToInt32(txtCDCD.Text.Substring(8, 2)), 0, 0, 0, 0);

                                    // An existing tax id typed on the form wins over a generated
                                    // one. When generated, it depends on CLIENT_ID, the invoice
                                    // number and t1, and t1 carries the current time of day.
                                    taxId = txttaxid.Text != "" ? txttaxid.Text : TaxApiService.Instance.TaxIdGenerator.GenerateTaxId(CLIENT_ID, int.Parse(row["Inno"].ToString()), t1);


                                    // Several conventions run through this header. A NULL column
                                    // reads as "" because DBNull.ToString returns an empty string,
                                    // so the "" checks also cover NULL. Bid, Bpc, Bbc and Tinb
                                    // become null when "0" or empty, and Tob when "0" or "5". Inno
                                    // is written as uppercase hex padded to ten characters, so
                                    // 1000 becomes "3E8" and then "00000003E8". Todam falls back
                                    // to zero, not null. Tonw, Tocv and Torv become null when
                                    // zero. Indatim treats t1 as local time, converted to Unix
                                    // milliseconds. Cdcd marks t2 as UTC so no offset shifts it,
                                    // then divides seconds by 86400 to get days since 1970-01-01;
                                    // 1970-01-02 gives 1. The parses use the current culture, and
                                    // a value that fails to parse throws out of the handler.
                                    var header = new InvoiceHeaderDto
                                    {

                                        Inty = int.Parse(row["Inty"].ToString()),
                                        Inp = int.Parse(row["Inp"].ToString()),
                                        Inno = int.Parse(row["Inno"].ToString()).ToString("X").PadLeft(10,'0'),
                                        Ins = int.Parse(row["Ins"].ToString()),
                                        Tins = tins,
                                        Tob = row["Tob"].ToString() == "0" || row["Tob"].ToString() == "5" ? null : (int?)int.Parse(row["Tob"].ToString()),
                                        Bid = row["Bid"].ToString() == "0" || row["Bid"].ToString() == "" ? null : row["Bid"].ToString(),
                                        Bpc = row["Bpc"].ToString() == "0" || row["Bpc"].ToString() == "" ? null : row["Bpc"].ToString(),
                                        Bbc = row["Bbc"].ToString() == "0" || row["Bbc"].ToString() == "" ? null : row["Bbc"].ToString(),
                                        Tinb = row["tinb"].ToString() == "0" || row["tinb"].ToString() == "" ? null : row["tinb"].ToString(),

                                        Tprdis = !string.IsNullOrEmpty(row["Tprdis"].ToString()) ? decimal.Parse(row["Tprdis"].ToString()) : null,
                                        Tdis = !string.IsNullOrEmpty(row["Tdis"].ToString()) ? decimal.Parse(row["Tdis"].ToString()) : null,
                                        Tvam = !string.IsNullOrEmpty(row["Tvam"].ToString()) ? decimal.Parse(row["Tvam"].ToString()) : null,
                                        Todam = !string.IsNullOrEmpty(row["Todam"].ToString()) && row["Todam"].ToString() != "" ? decimal.Parse(row["Todam"].ToString()) : decimal.Zero,
                                        Tadis = !string.IsNullOrEmpty(row["Tadis"].ToString()) ? decimal.Parse(row["Tadis"].ToString()) : null,
                                        Tbill = !string.IsNullOrEmpty(row["Tbill"].ToString()) ? decimal.Parse(row["Tbill"].ToString()) : null,
                                        Setm = !string.IsNullOrEmpty(row["Setm"].ToString()) ? int.Parse(row["Setm"].ToString()) : null,
                                        Cap = !string.IsNullOrEmpty(row["Cap"].ToString()) ? decimal.Parse(row["Cap"].ToString()) : null,
                                        Insp = !string.IsNullOrEmpty(row["Insp"].ToString()) ? decimal.Parse(row["Insp"].ToString()) : null,
                                        Tvop = !string.IsNullOrEmpty(row["Tvop"].ToString()) ? decimal.Parse(row["Tvop"].ToString()) : null,

                                        Tax17 = !string.IsNullOrEmpty(row["Tax17"].ToString()) ? decimal.Parse(row["Tax17"].ToString()) : null,
                                        Indatim = new DateTimeOffset(t1).ToUnixTimeMilliseconds(),
                                        Taxid = taxId,
                                        Irtaxid = (row["irtaxid"].ToString() == "" ? null : row["irtaxid"].ToString()),
                                        Crn = (row["crnF"].ToString() == "" ? null : row["crnF"].ToString()),
                                        Tonw = !string.IsNullOrEmpty(row["Tonw"].ToString()) ? (decimal.Parse(row["Tonw"].ToString()) == 0 ? null : decimal.Parse(row["Tonw"].ToString())) : null,


                                        Tocv = !string.IsNullOrEmpty(row["Tocv"].ToString()) ? (decimal.Parse(row["Tocv"].ToString()) == 0 ? null : decimal.Parse(row["Tocv"].ToString())) : null,
                                        Torv = !string.IsNullOrEmpty(row["Torv"].ToString()) ? (decimal.Parse(row["Torv"].ToString()) == 0 ? null : decimal.Parse(row["Torv"].ToString())) : null,

                                        Cdcd = !string.IsNullOrEmpty(row["Cdcd"].ToString()) ? (int?)(new DateTimeOffset(DateTime.SpecifyKind(t2, DateTimeKind.Utc)).ToUnixTimeSeconds() / 86400) : null,

                                        Cdcn = string.IsNullOrEmpty(row["CdcN"].ToString()) ? null : row["CdcN"].ToString(),


                                    };
                                    // When bByView is set, the tax id is recorded against the
                                    // invoice number before sending. The EXISTS check makes this
                                    // insert once per tax id, so a resend with the same tax id
                                    // adds no second row. A failure here is shown to the user and
                                    // the send still goes ahead.
                                    if (bByView)
                                    {
                                        // Uses its own connection, opened and closed explicitly,
                                        // separate from the header read still in progress.
                                        using (SqlConnection conn1 = new SqlConnection(ConnectionString))
                                        {

                                            using (SqlCommand sqlCmd =
                                                new SqlCommand(
                                                    @"if(not EXISTS( select distinct TaxTaxId from tbl_InoTaxId  where taxtaxid=@TaxId))
                                                                                        insert into tbl_InoTaxId select @Inno,@Indati2m,@TaxId  ",
                                                    conn1))
                                            {
                                                // header.Taxid is the same value as taxId computed
                                                // above.
                                                sqlCmd.Parameters.AddWithValue("@TaxId", header.Taxid);
                                                sqlCmd.Parameters.AddWithValue("@Inno", row["inno"].ToString());
                                                // The stored date is the row's indati2m text, not
                                                // the t1 value that was sent.
                                                sqlCmd.Parameters.AddWithValue("@Indati2m", row["indati2m"].ToString());
                                                try
                                                {
                                                    conn1.Open();

                                                    sqlCmd.ExecuteNonQuery();

                                                    conn1.Close();
                                                }
                                                catch (Exception e1)
                                                {
                                                    MessageBox.Show(@"1111  =>" + e1.Message);
                                                    conn1.Close();
                                                }

                                            }
                                        }

                                    }

                                    // Item lines are matched to this header through HeaderInNo. An
                                    // empty Am, Fee or other amount column is parsed as "0", so
                                    // these amounts are never null.
                                    var bodies = new List<InvoiceBodyDto>();
                                    // Item lines are read per header row with a new connection; an
                                    // invoice whose header has no matching lines is still sent
                                    // with an empty body list.
                                    using (SqlConnection connB = new SqlConnection(ConnectionString))
                                    {

                                        using (SqlCommand command1 =
                                            new SqlCommand(
                                                "SELECT * FROM " + sT_V_Body + " where HeaderInNo=@HeaderInNo ",
                                                connB))
                                        {
                                            command1.CommandType = CommandType.Text;
                                            // The key is the row's Inno text, so every header row
                                            // picks up only its own lines.
                                            command1.Parameters.AddWithValue("@HeaderInNo", row["Inno"].ToString());

                                            using (SqlDataAdapter ad1 = new SqlDataAdapter(command1))
                                            {
                                                using (DataTable table1 = new DataTable())
                                                {
                                                    ad1.Fill(table1);
                                                    foreach (DataRow row1 in table1.Rows)
                                                    {
                                                        // Sstid, Sstt and Mu are copied as text, empty when
                                                        // NULL. Nw, Cfee, Ssrv, Sscv and Exr become null
                                                        // when empty or zero, and Cut when empty. A
                                                        // non-numeric amount makes decimal.Parse throw out
                                                        // of the handler.
                                                        bodies.Add(new InvoiceBodyDto
                                                        {
                                                            Sstid = row1["Sstid"].ToString(),
                                                            Sstt = row1["Sstt"].ToString(),
                                                            Mu = row1["Mu"].ToString(),

                                                            Am = decimal.Parse(row1["Am"].ToString() == "" ? "0" : row1["Am"].ToString()),
                                                            Fee = decimal.Parse(row1["Fee"].ToString() == "" ? "0" : row1["Fee"].ToString()),
                                                      
                                                            Prdis = decimal.Parse(row1["Prdis"].ToString() == "" ? "0" : row1["Prdis"].ToString()),
                                                            Dis = decimal.Parse(row1["Dis"].ToString() == "" ? "0" : row1["Dis"].ToString()),
                                                            Adis = decimal.Parse(row1["Adis"].ToString() == "" ? "0" : row1["Adis"].ToString()),
                                                            Vra = decimal.Parse(row1["Vra"].ToString() == "" ? "0" : row1["Vra"].ToString()),
                                                            Vam = decimal.Parse(row1["Vam"].ToString() == "" ? "0" : row1["Vam"].ToString()),
                                                            Tsstam = decimal.Parse(row1["Tsstam"].ToString() == "" ? "0" : row1["Tsstam"].ToString()),
                                                            Cop = decimal.Parse(row1["Cop"].ToString() == "" ? "0" : row1["Cop"].ToString()),
                                                            Vop = decimal.Parse(row1["Vop"].ToString() == "" ? "0" : row1["Vop"].ToString()),
                                                            Consfee = decimal.Parse(row1["consfee"].ToString() == "" ? "0" : row1["consfee"].ToString()),
                                                            Spro = decimal.Parse(row1["spro"].ToString() == "" ? "0" : row1["spro"].ToString()),
                                                            Bros = decimal.Parse(row1["Bros"].ToString() == "" ? "0" : row1["Bros"].ToString()),
                                                            Tcpbs = decimal.Parse(row1["tcpbs"].ToString() == "" ? "0" : row1["tcpbs"].ToString()),
                                                            Olam = decimal.Parse(row1["Olam"].ToString() == "" ? "0" : row1["Olam"].ToString()),
                                                            Nw = !string.IsNullOrEmpty(row1["Nw"].ToString()) ? (decimal.Parse(row1["Nw"].ToString()) == 0 ? null : decimal.Parse(row1["Nw"].ToString())) : null,
                                                            Cfee = !string.IsNullOrEmpty(row1["Cfee"].ToString()) ? (decimal.Parse(row1["Cfee"].ToString()) == 0 ? null : decimal.Parse(row1["Cfee"].ToString())) : null,
  
                                                            Cut = string.IsNullOrEmpty(row1["Cut"].ToString()) ? null : row1["Cut"].ToString(),
                                                            Ssrv = !string.IsNullOrEmpty(row1["Ssrv"].ToString()) ? (decimal.Parse(row1["Ssrv"].ToString()) == 0 ? null : decimal.Parse(row1["Ssrv"].ToString())) : null,

                                                            Sscv = !string.IsNullOrEmpty(row1["Sscv"].ToString()) ? (decimal.Parse(row1["Sscv"].ToString()) == 0 ? null : decimal.Parse(row1["Sscv"].ToString())) : null,

                                                            Exr = !string.IsNullOrEmpty(row1["Exr"].ToString()) ? (decimal.Parse(row1["Exr"].ToString()) == 0 ? null : decimal.Parse(row1["Exr"].ToString())) : null,

                                                        });
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Payment rows come from the same HeaderInNo. Pdt is always
                                    // the moment of sending, not a stored payment date.
                                    var payments = new List<PaymentDto>();
                                    // With no payment rows the list stays empty and is still
                                    // attached to the invoice.
                                    using (SqlConnection conn2 = new SqlConnection(ConnectionString))
                                    {

                                        using (SqlCommand command1 =
                                            new SqlCommand(
                                                "SELECT * FROM tbl_PayMent where HeaderInNo=@HeaderInNo ",
                                                conn2))
                                        {
                                            command1.CommandType = CommandType.Text;
                                            // Same key as the item lines, so payments belong to
                                            // the current header row only.
                                            command1.Parameters.AddWithValue("@HeaderInNo", row["Inno"].ToString());

                                            using (SqlDataAdapter ad1 = new SqlDataAdapter(command1))
                                            {
                                                using (DataTable table1 = new DataTable())
                                                {
                                                    ad1.Fill(table1);
                                                    foreach (DataRow row1 in table1.Rows)
                                                    {
                                                        // The four identifiers are copied as text, and a
                                                        // NULL column becomes an empty string.
                                                        payments.Add(new PaymentDto
                                                        {
                                                            Iinn = row1["Iinn"].ToString(),
                                                            Acn = row1["Acn"].ToString(),
                                                            Trmn = row1["Trmn"].ToString(),
                                                            Trn = row1["Trn"].ToString(),
                                                            Pdt = new DateTimeOffset(DateTime.Now).ToUnixTimeMilliseconds()
                                                        });


                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // All three parts are in place here, so each list entry
                                    // matches exactly one header row.
                                    invoices.Add(new InvoiceDto
                                    {
                                        Body = bodies,
                                        Header = header,
                                        Payments = payments
                                    });

                                }


                                // The JSON copy is written only when the marker file C:\Temp\1.log
                                // exists. The file name is added directly after that path with no
                                // separator, for example "C:\Temp\1.logjson_123.txt".
                                string json = JsonConvert.SerializeObject(invoices);
                                string path = @"C:\Temp\1.log";
                                if (File.Exists(path))
                                {
                                    // The invoice number comes from the form box, so a later send
                                    // of the same invoice overwrites this file; the JSON is
                                    // written as a single line.
                                    string sFileName = "json_" +  txtinno.Text + ".txt";
                                    string AllPath = path + sFileName;
                                    string[] lines = { json };
                                    File.WriteAllLines(AllPath, lines);
                                }

                                // Only the first packet's Uid and ReferenceNumber are used for the
                                // status checks. A refused send, or one with no invoice, stores
                                // nothing.
                                sendInvoiceResult = TaxApiService.Instance.TaxApis.SendInvoices(invoices, null);
                                
                                // If Body is null, the chain gives null and the send is reported
                                // as not done, with sendInvoiceResult.Status added to the message.
                                packet = sendInvoiceResult.Body?.Result.FirstOrDefault();
                                if (packet == null)
                                {
                                    MessageBox.Show("ارسال انجام نشد " + sendInvoiceResult.Status);
                                    return;
                                }
                                // Taken from the first packet only, even when several invoices
                                // were sent.
                                uid = packet.Uid;
                                referenceNumber = packet.ReferenceNumber;

                                referenceNumbers = new List<string>();
                                referenceNumbers.Add(referenceNumber);

                                // The two-second pause gives the tax system time to register the
                                // packet before the status is requested by reference number.
                                Thread.Sleep(2000);
                                // The list holds just the one reference number, so at most that
                                // packet's status comes back.
                                inquiryResults = TaxApiService.Instance.TaxApis.InquiryByReferenceId(referenceNumbers);

                                // The second status request, by uid and CLIENT_ID, is sent, but
                                // its result is not used further in this method.
                                uidAndFiscalId = new UidAndFiscalId(uid, CLIENT_ID);
                                uidAndFiscalIds = new List<UidAndFiscalId>();
                                uidAndFiscalIds.Add(uidAndFiscalId);
                                inquiryResultByUidAndFiscalIds = TaxApiService.Instance.TaxApis.InquiryByUidAndFiscalId(uidAndFiscalIds);
                                
                                // One result row and one message box are produced for each
                                // returned packet, with its own uid, reference number and error
                                // fields, and the status of the first inquiry result.
                                foreach (PacketResponse msg in sendInvoiceResult.Body.Result)
                                {
                                    // A new connection is made for each returned packet, so each
                                    // result row is written on its own.
                                    using (SqlConnection connResult = new SqlConnection(ConnectionString))
                                    {

                                        // The choice between the two insert forms depends only on
                                        // the first inquiry result, so it comes out the same for
                                        // every packet in this loop.
                                        string sql = "";
                                        string asData = "";
                                        string stMsg = "";
                                        bool bWithInquiry = false;
                                        // The inquiry columns are stored only when the first
                                        // inquiry result has Data. Otherwise stMsg stays empty and
                                        // the message box below shows no text. If the inquiry list
                                        // is empty, indexing [0] throws.
                                        if (inquiryResults[0].Data != null)
                                        {
                                            asData = inquiryResults[0].Data.ToString();
                                            
                                            // stMsg is whatever JsonResultToMsg returns for the
                                            // Data text, and it is the only text the status box
                                            // below shows.
                                            stMsg = JsonResultToMsg(asData);

                                            sql = @"INSERT INTO tbl_Result
                                            ([HeaderId],[HeaderNo],[Taxid],[uid],[referenceNumber],[errorCode],[errorDetail],
                                            [inqStatus],[inqData],[inqUid],[inqReferenceNumber])
                                            values
                                            (@HeaderId,@HeaderNo,@Taxid,@uid,@referenceNumber,@errorCode,@errorDetail,
                                            @inqStatus,@inqData,
                                            @inqUid,@inqReferenceNumber) ";
                                            bWithInquiry = true;
                                        }
                                        else
                                            sql = @"INSERT INTO tbl_Result
                                            ([HeaderId],[HeaderNo],[Taxid],[uid],[referenceNumber],[errorCode],[errorDetail])
                                            values
                                            (@HeaderId,@HeaderNo,@Taxid,@uid,@referenceNumber,@errorCode,@errorDetail) ";


                                        using (SqlCommand cmd = new SqlCommand(sql, connResult))
                                        {
                                            // HeaderId and HeaderNo come from the form boxes, not
                                            // the header row, so every result row from one send
                                            // carries the same two values.
                                            cmd.Parameters.AddWithValue("@HeaderId", txtID.Text);
                                            cmd.Parameters.AddWithValue("@HeaderNo", txtinno.Text);
                                            // The ?? guards below store an empty string where the
                                            // value is null.
                                            cmd.Parameters.AddWithValue("@Taxid", taxId ?? "");
                                            cmd.Parameters.AddWithValue("@uid", msg.Uid ?? "");
                                            cmd.Parameters.AddWithValue("@referenceNumber", msg.ReferenceNumber ?? "");
                                            cmd.Parameters.AddWithValue("@errorCode", msg.ErrorCode ?? "");
                                            // Concatenating with "" turns a null error detail into
                                            // an empty string instead of passing null to the
                                            // parameter.
                                            cmd.Parameters.AddWithValue("@errorDetail", "" + msg.ErrorDetail);
                                            if (bWithInquiry)
                                            {
                                                cmd.Parameters.AddWithValue("@inqStatus", "" + inquiryResults[0].Status);
                                                // Stores the same Data text already converted into
                                                // asData above.
                                                cmd.Parameters.AddWithValue("@inqData", inquiryResults[0].Data.ToString());
                                                cmd.Parameters.AddWithValue("@inqUid", "" + inquiryResults[0].Uid);
                                                cmd.Parameters.AddWithValue("@inqReferenceNumber", "" + inquiryResults[0].ReferenceNumber);
                                            }
                                            // The connection is opened outside the try, so a
                                            // failure to open is not caught by the handler below.
                                            connResult.Open();
                                            try
                                            {
                                                // A failed insert is reported, then the loop goes
                                                // on, and this packet's status box is still shown.
                                                cmd.ExecuteNonQuery();

                                                
                                            }
                                            catch (Exception error)
                                            {
                                                MessageBox.Show(@"اشکال در انتقال ردیف  " + error.Message);
                                            }
                                            // Reached whether or not the insert failed; the using
                                            // block disposes the connection as well.
                                            connResult.Close();
                                       
                                        }

                                        // The status text is shown right-aligned with
                                        // right-to-left reading order to suit the Persian
                                        // messages.
                                        MessageBox.Show(stMsg, "نمایش وضعیت ارسال ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    }
                                }
                                // The method returns after the first header query is processed.
                                // The header loop above still adds every matching row to the same
                                // send.
                                return;

                            }

                        }



                    }



                }



            return;
        }




        #endregion
    }
}
