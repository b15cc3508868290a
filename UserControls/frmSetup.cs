/*
 * Manages the rows of tbl_MultiCom through a Windows form, and can also clone an existing SQL
 * Server database under a new name. On load, the grid is filled through myF1 and the combo box is
 * filled with the server's database names. Leaving the ID box or double-clicking a grid row shows
 * that record through myF1, hosted inside panel1. Save and delete run against ConnectionString and
 * refresh the grid afterwards. A hidden panel, shown by Ctrl+Shift+F12 in the name box, backs up
 * the database picked in the combo box, restores it under the typed name into a chosen folder and
 * then empties the ticked tables in the copy.
 */
#nullable disable
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public partial class frmSetup : Form
    {
        /// <summary>
        /// Static, so every frmSetup instance shares one value. Each constructor sets it, and the
        /// most recently constructed form's value is the one all of them use.
        /// </summary>
        public static string ConnectionString
        { get; set; }
        /// <summary>
        /// Created along with the form. It supplies the grid's rows and headers, and txtID_Leave
        /// embeds it in panel1 as a child form.
        /// </summary>
        frmF1 myF1 = new frmF1();
        MyGeneralClass mg = new MyGeneralClass();
        public frmSetup()
        {
            InitializeComponent();
            myF1.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            // A non-empty ConnectionStringDakheli overrides the configured connection for this
            // form. myF1 keeps the configured one.
            if (FormMain.ConnectionStringDakheli != "")
                ConnectionString = FormMain.ConnectionStringDakheli;
        }
        /// <summary>
        /// Uses the same connection setup as the default constructor, then disables save, delete
        /// and new, so the form can only show records and, through the hidden panel, clone
        /// databases.
        /// </summary>
        public frmSetup(int i)
        {
            InitializeComponent();
            myF1.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            if (FormMain.ConnectionStringDakheli != "")
                ConnectionString = FormMain.ConnectionStringDakheli;
            btnSave.Enabled = btnDelete.Enabled = btnNew.Enabled = false;
        }

        /// <summary>
        /// Wraps an identifier in brackets and doubles any closing bracket so it stays part of the
        /// name, e.g. a]b becomes [a]]b].
        /// </summary>
        private static string SqlName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes for use inside a T-SQL string literal, e.g. O'Hara becomes
        /// O''Hara; the caller adds the surrounding quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private void frmSetup_Load(object sender, EventArgs e)
        {
            // Lists every column of tbl_MultiCom, sorted by its first two columns; the same pair
            // of calls refreshes the grid after save and delete.
            dataGridView1.DataSource = myF1.fn_Show_List("tbl_MultiCom",0, "",  "order by 1,2", "", "*");
            myF1.fn_Set_dataGridViewHeader("tbl_MultiCom", dataGridView1, true);
            // The Close call sits after the try, so the connection is closed both when the read
            // works and when opening or reading fails; each database name on the server becomes
            // one combo item.
            SqlConnection conn = new SqlConnection(ConnectionString);
            try
            {
                conn.Open();

                using (SqlCommand cmd = new SqlCommand("SELECT name from sys.databases", conn))
                {

                    using (IDataReader dataReader = cmd.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            this.cmbNameDb.Items.Add(dataReader[0].ToString());
                        }                       
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
            conn.Close();
        }

        private void txtID_Leave(object sender, EventArgs e)
        {
            // WinForms only lets a Form be added to another control's Controls collection when
            // TopLevel is false, so this must come before the Add call.
            myF1.TopLevel = false;
            this.panel1.Controls.Add(myF1);
            // The filter is built from the typed ID with quotes doubled, e.g. typing 12 gives ID =
            // '12'.
            myF1.fn_ShowData("tbl_MultiCom",0, string.Format("ID = '{0}'", SqlText(txtID.Text)));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            conn.Open();
            MyGeneralClass mg = new MyGeneralClass();
            // The where-clause is empty while the button text contains the same marker that
            // btnNewInno_Click puts in Tag; otherwise it targets the current ID, e.g. ID 7 gives "
            // id='7'". Only the form's direct controls are passed.
            mg.fn_CreateInsert_Update(Controls, "tbl_MultiCom", (btnSave.Text.Contains("جدید") ? "" : " id='" + SqlText(txtID.Text) + "'"));
            // mg builds both insert and update text. The Tag set by btnNewInno_Click selects the
            // insert; once saved, the record is edited by later saves.
            String p_sqlcom = (Convert.ToString(btnSave.Tag).Contains("جدید") ? mg.sInsertCommand : mg.sUpdateCommand);
            SqlCommand command = new SqlCommand(p_sqlcom, conn);
            try
            {
                command.ExecuteNonQuery();
                MessageBox.Show("ذخیره انجام شد");
                // After a successful save, both Tag and Text change, so the next click takes the
                // update branch for the same ID; if the save fails, both stay as they were.
                btnSave.Tag = "ذخیره-تغییرات"; btnSave.Text = "ذخیره-تغییرات";
                conn.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show("خطا در ذخیره سازی : \n " + er.Message);
            }
            finally
            {
                conn.Close();
            }
            // The grid is refreshed whether or not the save succeeded.
            dataGridView1.DataSource = myF1.fn_Show_List("tbl_MultiCom", 0, "", "order by 1,2", "", "*");
            myF1.fn_Set_dataGridViewHeader("tbl_MultiCom", dataGridView1, true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes in this confirmation.
            DialogResult s = FarsiMessageBox.MessageBox.Show("حذف شرکت ",
            string.Format("آیا میخواهید شرکت  {0}  را حذف کنید؟", txtID.Text), FarsiMessageBox.MessageBox.Buttons.YesNo,
            FarsiMessageBox.MessageBox.Icons.Question);
            if (s == DialogResult.Yes)
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand cmm = new SqlCommand(" delete from tbl_MultiCom  where id = @id", conn))
                    {
                        // The ID travels as a parameter, so it needs no quote doubling here,
                        // unlike the filter in txtID_Leave.
                        cmm.Parameters.AddWithValue("@id", txtID.Text);
                        conn.Open();
                        try
                        {
                            int temp = cmm.ExecuteNonQuery();
                            // Zero affected rows, for example an ID that does not exist, only
                            // shows a message; a server error shows its own text in the catch.
                            if (temp < 1)
                                MessageBox.Show("حذف داده انجام نشد \n شاید این کد در فاکتوری استفاده شده باشد.");
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show("اشکال در حذف داده ها \n" + exc.Message);
                        }
                        conn.Close();
                    }
                    conn.Close();
                }
                // The grid is refreshed only after a Yes answer.
                dataGridView1.DataSource = myF1.fn_Show_List("tbl_MultiCom",0, "", "order by 1,2", "", "*");
                myF1.fn_Set_dataGridViewHeader("tbl_MultiCom", dataGridView1, true);
            }

        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Passes only the form's direct Controls, so the text box and checkboxes inside panel2
            // are not among them.
            mg.fn_Form_new(Controls);
        }

        private void btnCansel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Takes the id column of the current row, then loads that record the same way as
            // leaving the ID box.
            txtID.Text = dataGridView1.CurrentRow.Cells["id"].Value.ToString();
            txtID_Leave(sender, e);
        }

        private void btnCreateDb_Click(object sender, EventArgs e)
        {
            // The delete script begins by switching to the new database, so each delete runs
            // there. One line is added per ticked box, e.g. ticking tbl_Header and tbl_Kala gives
            // a three-line script.
            string sql = "use " + SqlName(txtNewDBN.Text) + "\n";
            if (tbl_Header.Checked)
                sql += "delete from tbl_Header\n";
            if (tbl_Body.Checked)
                sql += "delete from tbl_Body\n";
            if (tbl_PayMent.Checked)
                sql += "delete from tbl_PayMent\n";
            if(tbl_InoTaxId.Checked)
                sql += "delete from tbl_InoTaxId\n";
            if(tbl_Result.Checked)
                sql += "delete from tbl_Result\n";
            if(tbl_Setup.Checked)
                sql += "delete from tbl_Setup\n";
            if (tbl_MultiCom.Checked)
                sql += "delete from tbl_MultiCom\n";
            if (tbl_Kala.Checked)
                sql += "delete from tbl_Kala\n";


            // path1 keeps the folder part of each file path by finding its last backslash through
            // reverse, e.g. D:\Data\Acc.mdf has length 15 and the backslash is at position 8 from
            // the end, giving 15 - 8 + 1 = 8 characters, D:\Data\.
            string sqlDbFiles = @"
SELECT
sd.[Name] AS [databaseName]
,mf.name as [FileLogicalName]
,mf.physical_name [PhysicalLocation]
,path1=LEFT(physical_name,LEN(physical_name) - charindex('\',reverse(physical_name),1) + 1)
FROM 
sys.databases sd
JOIN sys.master_files AS mf ON
mf.database_id= sd.database_id
where sd.name=@dbName
ORDER BY sd.database_id";

            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                string dataFolder = "";
                string sourceDbName = "";
                string mdfLogical = "";
                string logFolder = "";
                string ldfLogical = "";
                using (SqlCommand cmd = new SqlCommand(sqlDbFiles, conn))
                {
                    // The source database is whatever text is in the combo box; if no rows match,
                    // the names and folders stay empty.
                    cmd.Parameters.AddWithValue("@dbName", cmbNameDb.Text);
                    try
                    {
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            using (DataTable files = new DataTable())
                            {
                                adapter.Fill(files);
                                foreach (DataRow r in files.Rows)
                                {
                                    // Each file is told by its extension. When several files match,
                                    // the last row read wins.
                                    if (r["PhysicalLocation"].ToString().ToUpper().Contains(".MDF"))
                                    {
                                        dataFolder = r["path1"].ToString();
                                        sourceDbName = r["databaseName"].ToString();
                                        mdfLogical = r["FileLogicalName"].ToString();
                                    }
                                    if (r["PhysicalLocation"].ToString().ToUpper().Contains(".LDF"))
                                    {
                                        logFolder = r["path1"].ToString();
                                        ldfLogical = r["FileLogicalName"].ToString();
                                    }
                                }
                            }

                        }


                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("اشکال در ایجاد بانک جدید  \n" + exc.Message);
                        return;
                    }
                }
                // Goes one level up from the source data folder and proposes a sibling folder
                // named after the new database, e.g. D:\Data\ with the new name Acc2 proposes
                // D:\Acc2\. With an empty dataFolder, the path resolves against the parent of the
                // current directory.
                string parentFolder = System.IO.Path.GetFullPath(System.IO.Path.Combine(dataFolder, "..\\"));
                dataFolder = parentFolder + txtNewDBN.Text+"\\";
                dataFolder = MyGeneralClass.InputBox("مسیر","مسیر مورد نظر را وارد کنید", dataFolder);
                // A cancelled or emptied box creates nothing.
                if (dataFolder == "") return;
                if (!System.IO.Directory.Exists(dataFolder))
                    System.IO.Directory.CreateDirectory(dataFolder);
                // The data and log files of the copy go to the same folder.
                logFolder = dataFolder;
                // Backs up the source to <folder><source>_Bak.bak, where init overwrites any
                // earlier backup in that file. It then restores the backup as the new database,
                // moving the logical data and log files to <name>.mdf and <name>_log.ldf in that
                // folder.
                string sqlBackupRestore = @"
SELECT  physical_name,name FROM sys.database_files

backup database " + SqlName(sourceDbName) + @"
to disk = '"+ SqlText(dataFolder + sourceDbName) + "_Bak.bak'\r\n" + @"
with init, stats = 10;

            restore database " + SqlName(txtNewDBN.Text) + @"
            from disk = '"+ SqlText(dataFolder + sourceDbName) +@"_Bak.bak'
with stats = 10, recovery,
move '"+ SqlText(mdfLogical) + "' to '"+ SqlText(dataFolder + txtNewDBN.Text) + ".mdf',\r\nmove '" + SqlText(ldfLogical) + "' to '" + SqlText(logFolder + txtNewDBN.Text) + @"_log.ldf' ";
                using (SqlCommand cmd = new SqlCommand(sqlBackupRestore, conn))
                {
                    try
                    {
                        int temp = cmd.ExecuteNonQuery();
                        // For this batch, the success message appears only when ExecuteNonQuery
                        // returns -1, the value given for statements that report no row count.
                        if (temp == -1)
                            MessageBox.Show("بانک اطلاعاتی با موفقیت ایجاد شد");
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("اشکال در ایجاد بانک جدید  \n" + exc.Message);
                    }
                }
                // Comparing the script with the bare use line tells whether any box was ticked;
                // with none, no delete batch runs.
                if (sql != "use " + SqlName(txtNewDBN.Text) + "\n")
                {
                    // Runs after the restore attempt, on the same open connection.
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        try
                        {
                            int temp = cmd.ExecuteNonQuery();
                            if (temp == -1)
                                MessageBox.Show("حذف اطلاعات به درستی انجام شد");
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show("اشکال در حذف اطلاعات از بانک جدید  \n" + exc.Message);
                        }
                    }
                }
                conn.Close();
            }
            // The panel hides once the run ends, but stays visible after either of the early
            // returns above.
            panel2.Visible = false;
        }

        private void txtNameCom_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+Shift+F12 shows the panel; any other key in the name box hides it again,
            // so typing in that box closes it.
            if (e.KeyCode == Keys.F12 && e.Control && e.Shift)
            { 
            this.panel2.Visible = true;
            }
            else
                this.panel2.Visible = false;
        }

        private void btnNewInno_Click(object sender, EventArgs e)
        {
            // Passes cast(id as int) so ids compare as numbers rather than as text, where '9'
            // would rank above '10'.
            this.txtID.Text = MyGeneralClass.fn_GetMaxTable("tbl_MultiCom", "cast(id as int)");
            // Tag marks the next save as an insert, and Text carries the marker that btnSave_Click
            // checks when building its where-clause.
            btnSave.Tag = "جدید"; btnSave.Text = "ثبت / جدید";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The same dialog is shown twice: first to pick the source folder, then to pick the
            // target.
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            DialogResult result = fbd.ShowDialog();
            string folderName = "",newFolderName = "";
            if (result == DialogResult.OK)
            {
                folderName = fbd.SelectedPath;
            }
            result = fbd.ShowDialog();
            if (result == DialogResult.OK)
            {
                newFolderName = fbd.SelectedPath;
            }
            // Copies only the top-level files of the first chosen folder into the second one,
            // overwriting files with the same name; a cancelled choice copies nothing.
            if (folderName == "" || newFolderName == "") return;
            // Has no effect if the target folder already exists.
            System.IO.Directory.CreateDirectory(newFolderName);
            foreach (string file in System.IO.Directory.GetFiles(folderName))
                System.IO.File.Copy(file, System.IO.Path.Combine(newFolderName, System.IO.Path.GetFileName(file)), true);

        }
    }
}
