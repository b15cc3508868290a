/*
 * Builds a readable status message from a JSON send reply, listing any errors and warnings it
 * contains. It also refreshes a tax ID status label whenever the tax ID text box changes, using
 * the value returned by the database function dbo.CheckStat.
 */
using RestSharp;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Security.Cryptography;
using Newtonsoft.Json;
using FarsiMessageBox;
using Newtonsoft.Json.Linq;

namespace Solnotia.UserControls
{
    public partial class FormSendAzView : Form
    {
        private string JsonResultToMsg(string sJson)
        {
            string msg = "";
            // The reply is read dynamically, so each field is looked up by name at run time.
            dynamic reply = JsonConvert.DeserializeObject(sJson);
            var confirmationReferenceId = reply.confirmationReferenceId;
            var success = reply.success;
            var warning = reply.warning;
            var errors = reply.error;
            // The send is labelled successful only when success equals "true", and failed for any
            // other value; the confirmationReferenceId follows either way.
            msg += " وضعیت ارسال:" + (success == "true" ? "موفق" : "ناموفق") + $" confirmationReferenceId:{confirmationReferenceId}";
            if (errors != null)
            {
                msg += "\n\n ارسال شامل خطا های زیر میباشد : \n";
                foreach (var e in errors)
                {

                    // Each entry is serialized and parsed again so that its code and message can
                    // be read and cast to strings.
                    var entryJson = JsonConvert.SerializeObject(e);
                    var entry = JsonConvert.DeserializeObject(entryJson);
                    msg += " کد خطا :" + (string)entry.code + "   متن خطا :" + (string)entry.message + "   \n";
                }
            }
            if (warning != null)
            {
                msg += "\n\n ارسال شامل هشدار های زیر میباشد : \n";
                foreach (var e in warning)
                {

                    var entryJson = JsonConvert.SerializeObject(e);
                    var entry = JsonConvert.DeserializeObject(entryJson);
                    msg += " کد هشدار :" + (string)entry.code + "   متن هشدار :" + (string)entry.message + "   \n";
                }
            }

            return msg;
        }
        private void txttaxid_TextChanged(object sender, EventArgs e)
        {
            // Single quotes in the entered tax ID are doubled so the text stays inside the quoted
            // SQL literal.
            var dr1 = mg.fn_getDataRow("", "", $"stat=dbo.CheckStat('{txttaxid.Text.Replace("'", "''")}')");
            // If no row comes back, the label keeps its previous text.
            if (dr1.HasRows)
            {
                dr1.Read();
                lbl_TaxIdStat.Text = dr1["stat"].ToString();
            }
        }
    }
}
