/*
 * Turns a JSON submission result into a readable Persian status message and handles the form's
 * grid context-menu commands. The converter parses the result text and reports the success state
 * and confirmationReferenceId. It then lists each error and warning with its code and text. The
 * save and delete menu items pass dataGridView1 to MyGeneralClass under a shared key.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace Solnotia.UserControls
{
   public partial class FormSendAzView : Form
    {

        private string convert_JsonResult(object data)
        {
            // Stays empty and is returned unchanged when data is null.
            string msg = "";
            if (data != null)
            {

                // The argument's ToString text is parsed as JSON into a dynamic object, so the
                // properties below are looked up by name at run time.
                dynamic dynObj = JsonConvert.DeserializeObject(data.ToString());

                var confirmationReferenceId = dynObj.confirmationReferenceId;
                var success = dynObj.success;
                var warning = dynObj.warning;
                // The JSON key read here is "error" (singular), although the local is named
                // errors.
                var errors = dynObj.error;

                // Only a success value comparing equal to "true" gives the success label; any
                // other value gives the failure label.
                msg += " وضعیت ارسال:" + ((success == "true") ? "موفق" : "ناموفق");

                msg += string.Format(" confirmationReferenceId:{0}",confirmationReferenceId);

                if (errors != null)
                {
                    msg += "\n\n ارسال شامل خطا های زیر میباشد : \n";
                    foreach (var item in errors)
                    {
                        // Each entry is round-tripped through JSON text so its code and message
                        // can be read dynamically and cast to string.
                        var item_json = JsonConvert.SerializeObject(item);
                        var entry = JsonConvert.DeserializeObject(item_json);
                        msg = msg + " کد خطا :" + (string)entry.code + "   متن خطا :" + (string)entry.message + "   \n";
                    }
                }

                // Warnings are appended after any errors, one line per warning, in the same
                // code-and-text layout.
                if (warning != null)
                {
                    msg += "\n\n ارسال شامل هشدار های زیر میباشد : \n";
                    foreach (var item in warning)
                    {
                        var item_json = JsonConvert.SerializeObject(item);
                        var entry = JsonConvert.DeserializeObject(item_json);
                        msg = msg + " کد هشدار :" + (string)entry.code + "   متن هشدار :" + (string)entry.message + "   \n";
                    }
                }
            }
            return msg;
        }

        private void tsmSave_Click(object sender, EventArgs e)
        {
            // Save and delete use the same "ListView_Body" key, so they act on the same stored
            // entry for this grid.
            MyGeneralClass.SaveDTGV(dataGridView1, "ListView_Body");
        }

        private void tsmDelete_Click(object sender, EventArgs e)
        {
            MyGeneralClass.DeleteDTGV(dataGridView1, "ListView_Body");
        }

        private void txttinb_Click(object sender, EventArgs e)
        {

        }

        private void txttinb_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void txttinb_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Designer components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
