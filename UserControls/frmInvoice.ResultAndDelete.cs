/*
 * Builds a readable status message from the JSON reply to an invoice submission, and deletes the
 * current invoice after the user confirms. JsonResultToMsg reads the success,
 * confirmationReferenceId, error and warning fields through a dynamic object and adds one line for
 * each error or warning entry. btnDelete_Click uses the invoice number in txtinno to delete the
 * payment, body and header rows in one SQL batch.
 */
using FarsiMessageBox;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public partial class frmInvoice : Form
    {
        private string JsonResultToMsg(string sres)
        {
            #region نمایش نتیجه ارسال صورتحساب

            string status = "";
            // The reply is parsed without a fixed type, so a key missing from the JSON reads as
            // null instead of throwing.
            dynamic jsondata = JsonConvert.DeserializeObject(sres);
            var result_confirmationReferenceId = jsondata.confirmationReferenceId;
            var result_success = jsondata.success;
            var result_warning = jsondata.warning;
            var result_error = jsondata.error;

            // Success is checked by comparing the field to the text "true", and any other value is
            // reported as a failure.
            status += " وضعیت ارسال:" + (result_success == "true" ? "موفق" : "ناموفق");
            status += string.Format(" confirmationReferenceId:{0}", result_confirmationReferenceId);

            if (result_error != null)
            {
                status += "\n\n ارسال شامل خطا های زیر میباشد : \n";

                foreach (var item in result_error)
                {
                    var error = JsonConvert.SerializeObject(item);
                    // Each entry is serialized and parsed again so that its code and message can
                    // be read dynamically.
                    var errordata = JsonConvert.DeserializeObject(error);
                    status += " کد خطا :" + (string)errordata.code + "   متن خطا :" + (string)errordata.message + "   \n";
                }
            }

            if (result_warning != null)
            {
                status += "\n\n ارسال شامل هشدار های زیر میباشد : \n";

                foreach (var item in result_warning)
                {
                    var warning = JsonConvert.SerializeObject(item);
                    var warningdata = JsonConvert.DeserializeObject(warning);
                    status += " کد هشدار :" + (string)warningdata.code + "   متن هشدار :" + (string)warningdata.message + "   \n";
                }
            }

            return status;

            #endregion نمایش نتیجه ارسال صورتحساب
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult res = FarsiMessageBox.MessageBox.Show("حذف صورتحساب", string.Format(" آیا میخواهید فاکتور " + txtinno.Text + " را حذف کنید؟",
                 Array.Empty<object>()), FarsiMessageBox.MessageBox.Buttons.YesNo, FarsiMessageBox.MessageBox.Icons.Question);
            if (res == DialogResult.Yes)
            {
                using (SqlConnection conn = new(ConnectionString))
                {
                    // The payment and body rows are deleted before the header row they belong to;
                    // isnull also lets an empty invoice number match rows whose key is NULL.
                    using (SqlCommand cmd = new(@"delete from tbl_PayMent  where isnull(HeaderInNo,'') = @InNo 
                                                             delete from tbl_Body where isnull(HeaderInNo,'') = @InNo 
                                                             delete from tbl_Header where isnull(InNo,'') = @InNo ", conn))
                    {
                        cmd.Parameters.AddWithValue("@InNo", txtinno.Text);
                        conn.Open();
                        // If the batch fails during execution, the user sees a general error
                        // message and the exception is not passed on.
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show("اشکال در حذف داده ها ");
                        }
                        conn.Close();
                    }
                    conn.Close();
                }
            }
        }
    }
}
