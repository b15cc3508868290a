/*
 * Lists and edits the rows of tbl_Kharidar. The grid is filled through a private frmF1 instance. A
 * double-click loads the picked row into the boxes and switches to editing. Save builds its SQL
 * with MyGeneralClass.fn_CreateInsert_Update and runs either the insert or the update text.
 * bNewStuff carries the mode between these handlers: the constructor, New and Delete turn it on,
 * while loading a row and a successful insert turn it off.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public partial class frmKharidar : Form
    {
        public TextBox txtId;
        public DataGridView dataGridView1;

        /// <summary>
        /// Static and shared by every frmKharidar instance.
        /// </summary>
        public static string ConnectionString
        {
            get;
            set;
        }
        /// <summary>
        /// Selects between adding a new row and editing an existing one.
        /// </summary>
        public bool bNewStuff
        {
            get;
            set;
        }

        /// <summary>
        /// myF1 lists tbl_Kharidar into the grid and, once embedded in panel1, loads a picked row.
        /// It gets only the myConn string, never ConnectionStringDakheli.
        /// </summary>
        frmF1 myF1 = new frmF1();
        MyGeneralClass mg = new MyGeneralClass();
        public frmKharidar()
        {
            InitializeComponent();
            myF1.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            if (FormMain.ConnectionStringDakheli != "")
                ConnectionString = FormMain.ConnectionStringDakheli;
            // The form opens ready for a new buyer.
            bNewStuff = true;
        }

        private void frmKharidar_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = myF1.fn_Show_List("tbl_Kharidar", 0, "", "order by 1", "", "*");
            myF1.fn_Set_dataGridViewHeader("tbl_Kharidar", dataGridView1, true);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The picked buyer is loaded into the boxes through myF1, as frmSetup does.
            txtId.Text = dataGridView1.CurrentRow.Cells["id"].Value.ToString();
            // TopLevel must be false before a Form can be added to another control's collection;
            // otherwise WinForms throws.
            myF1.TopLevel = false;
            this.panel1.Controls.Add(myF1);
            myF1.fn_ShowData("tbl_Kharidar", 0, "id = '" + txtId.Text.Replace("'", "''") + "'");
            // From here on, a save updates this id instead of inserting.
            bNewStuff = false;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Unless a control's Tag holds -N, txtId is emptied too, so the next insert leaves id
            // to the database.
            mg.fn_Form_new(Controls);
            bNewStuff = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The connection is opened and the SQL built before the try, so failures there reach
            // the caller without the message below.
            SqlConnection conn = new SqlConnection(ConnectionString);
            conn.Open();
            // id is given by the database: the insert leaves it out, the update is keyed on it.
            mg.fn_CreateInsert_Update(Controls, "tbl_Kharidar", bNewStuff ? "" : " id='" + txtId.Text.Replace("'", "''") + "'");
            SqlCommand command = new SqlCommand(bNewStuff ? mg.sInsertCommand : mg.sUpdateCommand, conn);
            try
            {
                command.ExecuteNonQuery();
                if (bNewStuff)
                {
                    // The new row's id is taken as the largest id in the table after the insert.
                    // bNewStuff then turns off, so the next save updates that row.
                    txtId.Text = MyGeneralClass.fn_GetField("tbl_Kharidar", "max(id)", "");
                    bNewStuff = false;
                }
                MessageBox.Show("ذخیره انجام شد");
            }
            catch (Exception er)
            {
                MessageBox.Show("خطا در ذخیره سازی : \n " + er.Message);
            }
            finally
            {
                conn.Close();
            }
            // The list reloads whether or not the save worked.
            dataGridView1.DataSource = myF1.fn_Show_List("tbl_Kharidar", 0, "", "order by 1", "", "*");
            myF1.fn_Set_dataGridViewHeader("tbl_Kharidar", dataGridView1, true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (txtId.Text == "") return;
            DialogResult s = FarsiMessageBox.MessageBox.Show("حذف خریدار ",
            "آیا میخواهید خریدار  " + txtName.Text + "  را حذف کنید؟", FarsiMessageBox.MessageBox.Buttons.YesNo,
            FarsiMessageBox.MessageBox.Icons.Question);
            if (s == DialogResult.Yes)
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                using (SqlCommand cmm = new SqlCommand("delete from tbl_Kharidar where id = @id", conn))
                {
                    // txtId must hold a whole number, as set from the grid or after an insert, or
                    // the parse throws before the try.
                    cmm.Parameters.AddWithValue("@id", int.Parse(txtId.Text));
                    conn.Open();
                    try
                    {
                        cmm.ExecuteNonQuery();
                        // After a delete the boxes are cleared and the form goes back to new-buyer
                        // mode. The list below reloads even when the delete failed.
                        mg.fn_Form_new(Controls);
                        bNewStuff = true;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("اشکال در حذف داده ها \n" + exc.Message);
                    }
                }
                dataGridView1.DataSource = myF1.fn_Show_List("tbl_Kharidar", 0, "", "order by 1", "", "*");
                myF1.fn_Set_dataGridViewHeader("tbl_Kharidar", dataGridView1, true);
            }
        }

        private void btnCansel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
