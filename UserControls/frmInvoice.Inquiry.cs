/*
 * Looks up the tax service's result for a sent invoice and saves it to tbl_Result, and also holds
 * two small input helpers. button7_Click takes a header number, lets the user pick one tbl_Result
 * row in frmF1, then asks TaxApiService for results by reference number and by uid. If the status
 * is still pending after three days, the user can mark the send as expired. The outcome is written
 * back to the row and the view is refreshed through txttaxid_TextChanged. convert_JsonResult turns
 * the returned Data JSON into a message, while the key and text handlers move focus on Enter and
 * group digits with commas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Net.Http;
using TaxCollectData.Library.Business;
using TaxCollectData.Library.BusinessHelper;
using System.Security.Cryptography.X509Certificates;
using TaxCollectData.Library.Dto.Config;
using TaxCollectData.Library.Dto.Content;
using System.Net.Sockets;
using FastReport;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using TaxCollectData.Library.Http;

namespace Solnotia.UserControls
{
    public partial class frmInvoice : Form
    {
        private void button7_Click(object sender, EventArgs e)
        {
            long headerNo;
            // A header number that does not parse returns silently; because only the parsed long
            // goes into the filter below, the WHERE text holds digits and at most a sign, never
            // raw user input.
            if (!long.TryParse(txtinno.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out headerNo))
                return;
            var frm = new frmF1();
            frm.sTable = "tbl_Result";
            frm.sWhere = " HeaderNo =" + headerNo.ToString(CultureInfo.InvariantCulture);
            frm.sGridHeader = "tbl_Result";
            frm.ShowDialog();
            // Closing the picker without a current row stops here, before any service call.
            if (frm.dataGridView1.CurrentRow == null) return;
            // The service is initialised and a token is requested before the lookups below are
            // made.
            TaxApiService_Instance_Init();
            TaxApiService.Instance.TaxApis.RequestToken();
            TaxApiService.Instance.TaxApis.GetEconomicCodeInformation(CLIENT_ID);
            TaxApiService.Instance.TaxApis.GetFiscalInformation(CLIENT_ID);
            List<string> refIds = new List<string>();
            refIds.Add(frm.dataGridView1.CurrentRow.Cells["referenceNumber"].Value.ToString());

            // Both lookups always run; the reference-number result is preferred and the uid result
            // is used only when the first comes back empty.
            var InquiryResult = TaxApiService.Instance.TaxApis.InquiryByReferenceId(refIds);
            var uidAndFiscalIds = new List<UidAndFiscalId>();
            uidAndFiscalIds.Add(new UidAndFiscalId  (frm.dataGridView1.CurrentRow.Cells["uid"].Value.ToString(), CLIENT_ID));
            var InquiryResultByUid = TaxApiService.Instance.TaxApis.InquiryByUidAndFiscalId(uidAndFiscalIds);
            bool expired;
            if (InquiryResult.Count == 0 && InquiryResultByUid.Count == 0)
            {
                MessageBox.Show("برای این رفرنس نامبر اطلاعاتی دریافت نشد");
            }
            else
            {
                if (InquiryResult.Count == 0)
                    InquiryResult = InquiryResultByUid;
                expired = false;
                // Only NOT_FOUND and IN_PROGRESS can be marked expired. TimeSpan.Days truncates,
                // so a send 3 days and 1 hour old gives 3 and shows the prompt, while one 2 days
                // 23 hours old gives 2 and does not.
                if ((InquiryResult[0].Status == "NOT_FOUND") || (InquiryResult[0].Status == "IN_PROGRESS"))
                {
                    DateTime sendDateTime = DateTime.Parse(frm.dataGridView1.CurrentRow.Cells["sendDateTime"].Value.ToString());
                    DateTime now = DateTime.Now;
                    if (!((now - sendDateTime).Days < 3))
                    {
                        DialogResult dg = FarsiMessageBox.MessageBox.Show("استعلام صورتحساب", "از زمان ارسال صورتحساب بیش از 3 روز گذشته است/آیا میخواهید وضعیت این ارسال به یافت نشده تغییر کند؟؟", FarsiMessageBox.MessageBox.Buttons.YesNo, FarsiMessageBox.MessageBox.Icons.Question);
                        if (dg == DialogResult.Yes)
                        {
                            expired = true;
                        }
                    }
                }
                // The row is saved when data came back or the user confirmed expiry; otherwise
                // only the status is shown and nothing is written.
                if (InquiryResult[0].Data != null || expired)
                {
                    // With null Data the converter returns an empty string, so an expired row with
                    // no data shows no message box.
                    string result = convert_JsonResult(InquiryResult[0].Data);
                    if (result != "")
                        MessageBox.Show(result);
                    string sql = "update  tbl_Result set inqStatus=@inqStatus,inqData=@inqData," +
                        "inqUid=@inqUid,inqReferenceNumber=@inqReferenceNumber"
                        + " where referenceNumber=@referenceNumber";
                    using (SqlConnection connection = new SqlConnection(ConnectionString))
                    {
                        using (SqlCommand command = new SqlCommand(sql, connection))
                        {
                            // Concatenating with an empty string stores null service fields as
                            // empty text.
                            command.Parameters.AddWithValue("@inqStatus", "" + InquiryResult[0].Status);
                            // Expired rows that have no Data store a fixed text in place of the
                            // JSON.
                            command.Parameters.AddWithValue("@inqData", InquiryResult[0].Data == null ? "گذشتن از موعد" : InquiryResult[0].Data.ToString());
                            command.Parameters.AddWithValue("@inqUid", "" + InquiryResult[0].Uid);
                            command.Parameters.AddWithValue("@inqReferenceNumber", "" + InquiryResult[0].ReferenceNumber);
                            // The row is matched by the ReferenceNumber in the service result, not
                            // by the grid cell the lookup started from.
                            command.Parameters.AddWithValue("@referenceNumber", "" + InquiryResult[0].ReferenceNumber);
                            // Open sits outside the try, so a connection failure is not caught
                            // here; only ExecuteNonQuery errors are shown to the user.
                            connection.Open();
                            try
                            {
                                command.ExecuteNonQuery();
                            }
                            catch (Exception ex) { MessageBox.Show("اشکال در ذخیره نتیجه" + ex.Message); }
                            connection.Close();
                        }
                    }
                }
                else
                    MessageBox.Show(InquiryResult[0].Status);
                // The handler is called directly with null event args to reload the view after the
                // inquiry.
                txttaxid_TextChanged(txttaxid, null);
            }
        }
        /// <summary>
        /// Reads confirmationReferenceId, success, error and warning from the JSON text of data and
        /// appends each error or warning code and message on its own line; null data gives an empty
        /// string.
        /// </summary>
        private string convert_JsonResult(object data)
        {
            string str_result = "";
            if (data != null)
            {
                dynamic dN = Newtonsoft.Json.JsonConvert.DeserializeObject(data.ToString());
                dynamic confirmationReferenceId = dN.confirmationReferenceId;
                dynamic success = dN.success;
                dynamic warning = dN.warning;
                dynamic error = dN.error;

                // Only a success value equal to "true" gets the first label; any other value or a
                // missing field gets the second.
                str_result += " وضعیت ارسال:" + (success == "true" ? "موفق" : "ناموفق");
                str_result += String.Format(" confirmationReferenceId:{0}", confirmationReferenceId);
                if (error != null)
                {
                    str_result += "\n\n ارسال شامل خطا های زیر میباشد : \n";
                    foreach (var er in error)
                    {
                        // Each entry is serialized and parsed again so that its code and message
                        // can be read as dynamic members.
                        var json1 = Newtonsoft.Json.JsonConvert.SerializeObject(er);
                        var dN1 = Newtonsoft.Json.JsonConvert.DeserializeObject(json1);
                        str_result += " کد خطا :" + (string)dN1.code + "   متن خطا :" + (string)dN1.message + "   \n";
                    }
                }

                if (warning != null)
                {
                    str_result += "\n\n ارسال شامل هشدار های زیر میباشد : \n";
                    foreach (var er in warning)
                    {
                        var json1 = Newtonsoft.Json.JsonConvert.SerializeObject(er);
                        var dN1 = Newtonsoft.Json.JsonConvert.DeserializeObject(json1);
                        str_result += " کد هشدار :" + (string)dN1.code + "   متن هشدار :" + (string)dN1.message + "   \n";
                    }
                }
            }
            return (str_result);
        }
        private void frmInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter inside txtirtaxid is left to that box; anywhere else it is consumed and focus
            // moves to the next tab stop, wrapping from the last control to the first.
            if (ActiveControl.Name != "txtirtaxid")
                if (e.KeyChar == 13) //Char for Enter
                {
                    e.Handled = true;
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
        }

        /// <summary>
        /// Regroups the digits after each edit, so "1234567" becomes "1,234,567"; text that does
        /// not parse after commas are removed becomes "0", and the caret is put back at the end.
        /// </summary>
        private void txt3ragham_TextChanged(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text == "")
                return;
            long number;
            Int64.TryParse((sender as TextBox).Text.Replace(",", ""), out number);
            (sender as TextBox).Text = String.Format("{0:N0}",number);
            (sender as TextBox).Select((sender as TextBox).Text.Length, 0);

        }
    }
}
