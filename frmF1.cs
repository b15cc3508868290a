/*
 * Lists the rows of a SQL Server table in a grid so the user can search them and pick one, then
 * copies the picked row into the form that hosts this one, or hands the bound table back when the
 * form is shown alone. Callers set the public properties after construction, and the Load handler
 * reads them and calls fn_Show_List, which queries the table, binds the grid, labels its headers
 * through fn_Set_dataGridViewHeader and fills the column list. Enter in the search box filters the
 * bound view on the column named in label1, and a double-click or Enter on the grid runs
 * fn_ShowData, which writes values into parent controls named by a prefix plus the column name.
 * Grid layout is loaded and saved under sSTGVariable, or under sTable when sSTGVariable is null or
 * empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Solnotia
{
    public partial class frmF1 : Form
    {
        
        /// <summary>
        /// Text for the title bar; the Load handler applies it whenever it is not the empty string.
        /// </summary>
        public string sCaption { get; set; }
        /// <summary>
        /// Table that Load lists; fn_Show_List overwrites it with whatever table it last queried.
        /// </summary>
        public string sTable { get; set; }
        /// <summary>
        /// Comma-separated table names, not header texts: in mode 0 each name is passed to
        /// fn_Set_dataGridViewHeader, so column descriptions from several tables can label one
        /// grid.
        /// </summary>
        public string sGridHeader { get; set; }
        /// <summary>
        /// Filter passed without the word where, which fn_Show_List prepends.
        /// </summary>
        public string sWhere { get; set; }
        public string ConnectionString { get; set; }
        /// <summary>
        /// Key under which grid layout is loaded, saved and deleted; when null or empty, sTable is
        /// used instead.
        /// </summary>
        public string sSTGVariable { get; set; }
        /// <summary>
        /// Only this class can assign it, so callers can read the result but cannot replace it.
        /// </summary>
        public DataTable dt_ret { get; private set; }

        /// <summary>
        /// The connection string is resolved here, so a caller can still replace ConnectionString
        /// after construction and before the form loads.
        /// </summary>
        public frmF1()
        {
            InitializeComponent();
            ConnectionString = ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            // A non-empty FormMain.ConnectionStringDakheli takes precedence over the "myConn"
            // entry in the configuration file.
            if (FormMain.ConnectionStringDakheli != "") ConnectionString = FormMain.ConnectionStringDakheli;

        }

        private void frmF1_Load(object sender, EventArgs e)
        {
            // While OnLoad runs, bLoading is set, so this Hide and the Show below reach the base
            // SetVisibleCore and do not end a modal dialog.
            this.Hide();
            if (sCaption != "") this.Text = sCaption;

            // A non-null ParentForm means this form sits inside another form as a child, so its
            // own border is dropped.
            if (this.ParentForm != null)
            {
                this.FormBorderStyle = FormBorderStyle.None;
            }
            // With a table set, it is listed in mode 0 with the caller's filter; with none, the
            // fallback table below is listed unfiltered.
            if (sTable != "" && sTable != null) fn_Show_List(sTable, 0, sWhere);
            if (string.IsNullOrEmpty(sTable))
            {
                sTable = "tarakonesh";
                fn_Show_List(sTable);
            }



            // The search box gets focus only once the column list has a selection.
            if (comboBox1.SelectedIndex != -1) txtSearch.Focus();
            this.Show();


        }
        /// <summary>
        /// Builds and runs "SELECT fields FROM table where filter order", then acts on mode. Mode 1
        /// returns the filled table and leaves the grid alone. Mode 2 binds it, auto-sizes the
        /// columns and shows this form modally, returning only after the dialog closes. Any other
        /// mode binds it and fills the column list. For example, ("t", 0, "id=5") runs "SELECT *
        /// FROM t where id=5  order by 1 desc", which sorts on the first column in descending
        /// order.
        /// </summary>
        public DataTable fn_Show_List(string strTableName, int mode = 0, string strWhere = "", string sOrder = " order by 1 desc", string DescriptionTable = "", string sSelectField = "*")
        {
            // A leading space is added so that a caller's order text never runs into the preceding
            // filter or table name.
            sOrder = " " + sOrder;
            if (DescriptionTable == "") DescriptionTable = strTableName;
            sTable = strTableName;

            if (!string.IsNullOrEmpty( strWhere)) strWhere = " where " + strWhere;

            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand comm = new SqlCommand("SELECT "+sSelectField+" FROM " + strTableName + strWhere + sOrder, conn))
            {

                comm.CommandType = CommandType.Text;

                using (SqlDataAdapter adpt = new SqlDataAdapter(comm))
                using (DataTable dt_F = new DataTable())
                {


                    // A failed fill shows the error and carries on with whatever rows were read,
                    // possibly none, so the grid is still bound.
                    try
                    {
                        adpt.Fill(dt_F);
                           
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("اشکال در نمایش داده ." + "\n\n" + ex.Message, "  خطای 1001");
                    }
                    // Mode 1 returns here, before the grid, headers or column list are touched.
                    if (mode == 1) return dt_F;
                    if (mode == 2)
                    {
                        
                        dataGridView1.DataSource = dt_F;
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                            dataGridView1.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                        this.FormBorderStyle = FormBorderStyle.Sizable;
                        // In mode 2, headers come from DescriptionTable, which defaults to the
                        // queried table.
                        fn_Set_dataGridViewHeader(DescriptionTable, dataGridView1);
                        MyGeneralClass.LoadDTGV(dataGridView1,(sSTGVariable=="" || sSTGVariable==null )? sTable : sSTGVariable);
                        // Blocks until the dialog closes; in mode 2 the column list below is never
                        // refilled.
                        this.ShowDialog(Owner as Form);
                        return dt_F;
                    }
                    else
                    {

                        dataGridView1.DataSource = dt_F;
                        dataGridView1.Refresh();
                        if (sGridHeader != "" && sGridHeader != null)
                        {
                            // Each listed table is applied in turn; a later table relabels a
                            // column only when it has a non-empty description for it, because
                            // bMultiTable defaults to true.
                            List<string> HeaderList = sGridHeader.Split(',').ToList();
                            foreach (string HeaderName in HeaderList) fn_Set_dataGridViewHeader(HeaderName, dataGridView1);

                            comboBox1.Items.AddRange((from DataGridViewColumn x in dataGridView1.Columns select x.HeaderText).ToArray());
                            MyGeneralClass.LoadDTGV(dataGridView1, (sSTGVariable == "" || sSTGVariable == null) ? sTable : sSTGVariable);
                        }
                        else
                        {
                            fn_Set_dataGridViewHeader(strTableName, dataGridView1);
                            comboBox1.Items.AddRange((from DataGridViewColumn x in dataGridView1.Columns select x.HeaderText).ToArray());
                            MyGeneralClass.LoadDTGV(dataGridView1, (sSTGVariable == "" || sSTGVariable == null) ? sTable : sSTGVariable);
                        }
                    }
                    


                }
            }

            // The column list is filled once, whichever branch above ran.
            comboBox1.Items.Clear();
            comboBox1.Items.AddRange((from DataGridViewColumn x in dataGridView1.Columns select x.HeaderText).ToArray());

            
            
            // The same table that was bound above.
            return (DataTable)dataGridView1.DataSource;

        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // When the form is hosted, fn_ShowData fills the parent's controls and returns null,
            // except on the key-column path, which returns the bound table; when the form stands
            // alone, it returns the whole bound table and the grid's current row marks the pick.
            dt_ret = fn_ShowData();
            // For a modal form, this Hide goes through SetVisibleCore, which ends the dialog with
            // DialogResult OK instead of hiding it.
            if (this.ParentForm == null) this.Hide();

        }


        /// <summary>
        /// Reads rows from the database rather than from the grid and copies the first row into the
        /// parent form's controls, matching txt, chb, rg and cmb plus the column name; a txt name
        /// is also tried as a DateTimePicker. Any failure, including having no parent form, ends
        /// the call silently. No rows leaves the controls as they are and only switches btnSave to
        /// its no-row caption.
        /// </summary>
        public void fn_ShowData(string strTableName = "", int mode = 0, string strWhere = "")
        {
            if (strWhere != "") strWhere = " where " + strWhere;


            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                using (SqlCommand comm = new SqlCommand("SELECT * FROM " + strTableName + strWhere, conn))
                {

                    comm.CommandType = CommandType.Text;

                    using (SqlDataAdapter adpt = new SqlDataAdapter(comm))
                    using (DataTable dt = new DataTable())
                    {
                        adpt.Fill(dt);
                       if (dt.Rows.Count == 0)
                       {
                            
                            // Runs inside try because Find throws when there is no parent form,
                            // and the cast gives null when there is no btnSave button.
                            try
                            {
                                (this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Text = "ذخیره-جدید";
                                (this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Tag = "ذخیره-جدید";

                            }
                            catch {}


                           return;
                       }

                        try
                        {
                            if ((this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button) != null)
                            {
                                (this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Text = "ذخیره-تغییرات";
                                (this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Tag = "ذخیره-تغییرات";

                            }
                        }
                        catch{}

                        // Each column has its own try, so one control that fails to take a value
                        // does not stop the columns after it.
                        foreach (DataColumn column in dt.Columns)
                        {

                            try
                            {
                                var textBoxes = (this.ParentForm.Controls.Find("txt" + column.ColumnName, true)).ToList();
                                // Find searches nested containers, so the same name can match
                                // several controls; every match gets the value.
                                if (textBoxes.Count > 1)
                                {
                                    foreach (TextBox tx in textBoxes)
                                    {
                                        if (tx != null)
                                        {
                                           
                                                tx.Text = dt.Rows[0][column.ColumnName].ToString();
                                        }
                                    }
                                        
                                }

                                else if (textBoxes.Count == 1)
                                {
                                    var tx = textBoxes[0] as TextBox;

                                    if (tx != null)        
                                    {
                                        if (tx.Tag == null) tx.Text = dt.Rows[0][column.ColumnName].ToString();
                                        else
                                        {
                                            tx.Text = dt.Rows[0][column.ColumnName].ToString();
                                            
                                            // A Tag containing "$" marks the text box for grouped
                                            // number formatting, which keeps as many decimals as
                                            // the stored text has. With a dot decimal separator,
                                            // "1234.50" parses to 1234.50, its string has length 7
                                            // with the dot at index 4, so iDecimals is 2 and "N2"
                                            // gives "1,234.50"; "5000" takes "N0" and gives
                                            // "5,000".
                                            if (tx.Tag.ToString().Contains("$"))
                                            {
                                                decimal dValue;
                                                decimal.TryParse(dt.Rows[0][column.ColumnName].ToString(), out dValue);
                                                if (dt.Rows[0][column.ColumnName].ToString().Contains("."))
                                                {
                                                    int iDecimals = dValue.ToString().Length - (dValue.ToString().IndexOf(".")) - 1 ;
                                                    tx.Text = dValue.ToString("N" + iDecimals.ToString());
                                                } else tx.Text = dValue.ToString("N0");

                                            } 
                                            
                                            
                                        }

                                    }
                                }

                                var chb = (this.ParentForm.Controls.Find("chb" + column.ColumnName , true)  ).FirstOrDefault() as CheckBox;
                                if (chb != null)
                                    {
                                        // Checked when the value's text is "1" or the value is
                                        // boolean true, so both bit columns and numeric flags
                                        // work.
                                        chb.Checked = dt.Rows[0][column.ColumnName].ToString() == "1" || dt.Rows[0][column.ColumnName].Equals(true);
                                }

                                var rg = (this.ParentForm.Controls.Find("rg" + column.ColumnName, true)).FirstOrDefault() as GroupBox;
                                if (rg != null)
                                {
                                    // The radio button to check is the one whose AccessibleName
                                    // equals the value's text; if none matches, the group is left
                                    // unchanged.
                                    var rb = rg.Controls.OfType<RadioButton>().FirstOrDefault(n => n.AccessibleName == dt.Rows[0][column.ColumnName].ToString());

                                    if (rb != null) rb.Checked = true;                               }
                                
                                var cmb = (this.ParentForm.Controls.Find("cmb" + column.ColumnName, true)).FirstOrDefault() as ComboBox;
                                if (cmb != null)
                                {
                                    // SelectedValue is assigned only when the combo already
                                    // reports a non-null one.
                                    if (cmb.SelectedValue != null) cmb.SelectedValue = dt.Rows[0][column.ColumnName].ToString();
                                    if (cmb.Tag != null)
                                    {
                                        // A Tag with "+I" treats the stored value as an item index
                                        // and parses it as an integer. A Tag with "+V" puts the
                                        // raw value in the text when MyGeneralClass.toString of
                                        // the selected value is empty.
                                        if (cmb.Tag.ToString().Contains("+I")) cmb.SelectedIndex = (int.Parse(dt.Rows[0][column.ColumnName].ToString()));
                                        else if (cmb.Tag.ToString().Contains("+V"))
                                            if (MyGeneralClass.toString(cmb.SelectedValue) == "") cmb.Text = dt.Rows[0][column.ColumnName].ToString();
                                        
                                    }
                                 }
                                
                                // Date columns share the txt prefix, so the same name is tried
                                // again as a DateTimePicker.
                                var dtp = (this.ParentForm.Controls.Find("txt" + column.ColumnName, true)).FirstOrDefault() as DateTimePicker;

                                if (dtp != null)
                                {
                                    dtp.Text = dt.Rows[0][column.ColumnName].ToString();
                                }




                            }
                            catch (Exception)
                            {
                            }
                        }


                        if (dt.Rows.Count == 0)
                        {
                            (this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Text = "ذخیره-جدید";
                            (this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Tag = "ذخیره-جدید";

                        }
                        else
                        {
                            if ((this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button) != null)
                            {
                                (this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Text = "ذخیره-تغییرات";
                                (this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Tag = "ذخیره-تغییرات";

                            }
                        }


                    }


                }
            }
            catch (Exception)
            {
                return;


            }



        }
        /// <summary>
        /// Copies the grid's current row, not a database row, into the parent form's controls by
        /// the same naming scheme.
        /// </summary>
        public DataTable fn_ShowData()
        {

            // A search that leaves no row visible picks nothing, as an empty table does.
            if (dataGridView1.Rows.Count == 0)
            {
                // When the form is hosted, btnSave is switched to its no-row caption before
                // returning.
                if (this.ParentForm != null)
                {
                    (this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Text = "ذخیره-جدید";
                    (this.ParentForm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Tag = "ذخیره-جدید";
                }
                return null;
            }

            // With rows but no current row, the first cell becomes current so there is always a
            // row to copy.
            if (dataGridView1.CurrentRow == null) dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];

            if (this.ParentForm == null) return (DataTable)dataGridView1.DataSource;
            Form cfrm = this.ParentForm;

            // A parent form whose AccessibleName names a key column takes only that column's value
            // into its txt box. Focus moves to that box and then to the next control in tab order,
            // which becomes null when that control is not a TextBox. The bound table is returned
            // without filling anything else or touching btnSave.
            if (cfrm.AccessibleName != "")
            {
                var txtKey = (cfrm.Controls.Find("txt" + cfrm.AccessibleName, true)).FirstOrDefault() as TextBox;
                if (txtKey != null)
                {
                    txtKey.Text = dataGridView1.CurrentRow.Cells[cfrm.AccessibleName].Value.ToString();
                    cfrm.ActiveControl = txtKey;
                    cfrm.ActiveControl = txtKey.GetNextControl(txtKey, true) as TextBox;
                    return (DataTable)dataGridView1.DataSource;
                }
            }




            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {

                var tx = (cfrm.Controls.Find("txt" + column.Name, true)).FirstOrDefault() as TextBox;
                if (tx != null)
                {
                    tx.Text = dataGridView1.CurrentRow.Cells[column.Name].Value.ToString();
                }
                var chb = (cfrm.Controls.Find("chb" + column.Name, true)).FirstOrDefault() as CheckBox;
                if (chb != null)
                {

                    chb.Checked = dataGridView1.CurrentRow.Cells[column.Name].Value.ToString() == "1";
                    // A boolean column replaces the "1" comparison above with its own true or
                    // false.
                    if (dataGridView1.CurrentRow.Cells[column.Name].ValueType.Name == "Boolean")
                    {
                        chb.Checked = System.Convert.ToBoolean(dataGridView1.CurrentRow.Cells[column.Name].Value);
                    }

                }
                var rg = (cfrm.Controls.Find("rg" + column.Name, true)).FirstOrDefault() as GroupBox;
                if (rg != null)
                {
                    var rb = rg.Controls.OfType<RadioButton>().FirstOrDefault(n => n.AccessibleName == dataGridView1.CurrentRow.Cells[column.Name].Value.ToString());

                    if (rb != null) rb.Checked = true;
                }



                var cmb = (cfrm.Controls.Find("cmb" + column.Name, true)).FirstOrDefault() as ComboBox;
                if (cmb != null)
                {
                    cmb.SelectedValue = dataGridView1.CurrentRow.Cells[column.Name].Value.ToString();
                    // The text is set directly only when the Tag lacks "+V" and the assigned value
                    // selected nothing, as MyGeneralClass.toString reports it.
                    if ((cmb.Tag == null || !(cmb.Tag.ToString().Contains("+V"))) && (MyGeneralClass.toString(cmb.SelectedValue) == "")) cmb.Text = dataGridView1.CurrentRow.Cells[column.Name].Value.ToString();
                }
            }

            if (dataGridView1.Rows.Count == 0)
            {
                (cfrm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Text = "ذخیره-جدید";
                (cfrm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Tag = "ذخیره-جدید";
            }
            else
            {
                (cfrm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Text = "ذخیره-تغییرات";
                (cfrm.Controls.Find("btnSave", true).FirstOrDefault() as Button).Tag = "ذخیره-تغییرات";
            }



            // Hosted callers on this full-fill path get null, so dt_ret is cleared after such a
            // pick.
            return null;

        }




        private void txtSearch_TextChanged(object sender, EventArgs e)
        {

        }

        
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the row header, which names no column.
            if (e.ColumnIndex == -1) return;
            try
            {
                // label1 holds the Name of the column that the search filter will use.
                label1.Text = dataGridView1.Columns[e.ColumnIndex].Name;
                this.ActiveControl = txtSearch;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this.Name + "\n" + ex.Message);
            }


        }

        private void dataGridView1_ColumnNameChanged(object sender, DataGridViewColumnEventArgs e)
        {

        }
        
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            label1.Text = dataGridView1.Columns[e.ColumnIndex].Name;
        }

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)13)
            {
                // The column to keep current after filtering; when the grid has no current cell,
                // the second column (index 1) is used.
                var i = 1;
                if (dataGridView1.CurrentCell != null) i = dataGridView1.CurrentCell.ColumnIndex;
                (dataGridView1.DataSource as DataTable).DefaultView.RowFilter = string.Format(" convert (" + label1.Text + " , System.String )like '%{0}%' ", txtSearch.Text.Replace("'", "''"));
                // The filtered grid's first row becomes current in the same column, so Enter on
                // the grid picks it.
                if (dataGridView1.Rows.Count > 0) dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[i];
                this.ActiveControl = dataGridView1;
            }
        }

        private void frmF1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Layout is saved on every close, picked or not.
            MyGeneralClass.SaveDTGVLocation(dataGridView1 , (sSTGVariable == "" || sSTGVariable == null) ? sTable : sSTGVariable);
            // A pick ends the dialog with OK; a close by the user (its box, Escape) drops the current row.
            if (e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                dt_ret = null ;
                dataGridView1.ClearSelection();
                dataGridView1.CurrentCell = null;
            }
        }



        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs only when a new source is bound; a later RowFilter leaves DataSource unchanged,
            // so this count stays the count at bind time.
            lblRowCount.Text = "تعداد" +  dataGridView1.RowCount.ToString() + " ردیف";
        }

        private void button5_Click(object sender, EventArgs e)
        {
           

        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter picks the current row through the double-click handler, which does not
                // read its event arguments.
                dataGridView1_CellDoubleClick(sender, null);

            }
            if (e.KeyCode == Keys.Escape )
            {
                e.Handled = true;
                // Escape closes the form; FormClosing then drops the current row unless the dialog
                // already ended with OK.
                Close();
            }
        }

        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }


        /// <summary>
        /// Reads each column's MS_Description extended property from SQL Server for one table, with
        /// the table name passed as a parameter, and copies it into the header of the grid column
        /// of the same Name. With bMultiTable true, only non-empty descriptions replace a header,
        /// so several tables can be applied in turn; with false, every matched header is replaced,
        /// even with empty text. A column with no matching row makes Select return an empty array,
        /// and the exception from [0] is swallowed, leaving that header unchanged. For example,
        /// grid columns id and name with a description only on name change only the header of name.
        /// </summary>
        public void fn_Set_dataGridViewHeader(string pTableName, DataGridView dgv1, bool bMultiTable = true)
        {
            string sql = @"SELECT  COLUMN_NAME AS ColumnName, ORDINAL_POSITION AS Postion,prop.value AS [Description] FROM INFORMATION_SCHEMA.TABLES AS tbl INNER JOIN INFORMATION_SCHEMA.COLUMNS AS col ON col.TABLE_NAME = tbl.TABLE_NAME INNER JOIN sys.columns AS sc ON sc.object_id = OBJECT_ID(tbl.TABLE_SCHEMA + '.' + tbl.TABLE_NAME) AND sc.name = col.COLUMN_NAME LEFT JOIN sys.extended_properties prop ON prop.major_id = sc.object_id AND prop.minor_id = sc.column_id AND prop.name = 'MS_Description' WHERE tbl.TABLE_NAME = @TableName ORDER BY col.ORDINAL_POSITION";

            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandText = sql;
                    comm.Parameters.AddWithValue("@TableName", pTableName);
                    conn.Open();
                    SqlDataAdapter adpt = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    adpt.Fill(dt);

                    for (int i = 0; i < dgv1.Columns.Count ; i++)
                    {
                        try
                        {
                            if (bMultiTable)
                            {
                                if (dt.Select("ColumnName='" + dgv1.Columns[i].Name + "'")[0]["Description"].ToString() != "") dgv1.Columns[i].HeaderText = dt.Select("ColumnName='" + dgv1.Columns[i].Name + "'")[0]["Description"].ToString();
                            }
                            else dgv1.Columns[i].HeaderText = dt.Select("ColumnName='" + dgv1.Columns[i].Name + "'")[0]["Description"].ToString();
                        }
                        catch (Exception )
                        {
                        }
                    }

                }
            }
            catch (Exception )
            {

            
            
            }
        }
    

        private void label1_DoubleClick(object sender, EventArgs e)
        {
        }


        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmF1_SizeChanged(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's items were added in column order, so its index is a column index; the
            // jump is always to the first row.
            dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[comboBox1.SelectedIndex];
        }

        private void dataGridView1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentCell == null) return;
            // The handler is detached while the combo follows the clicked column, so this sync
            // does not move the current cell back to the first row.
            comboBox1.SelectedIndexChanged -= new EventHandler(comboBox1_SelectedIndexChanged);
            comboBox1.SelectedIndex = dataGridView1.CurrentCell.ColumnIndex;
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
        }

        private void tsmSave_Click(object sender, EventArgs e)
        {
            // Saves grid layout under the same key as Load and FormClosing.
            MyGeneralClass.SaveDTGV(dataGridView1, (sSTGVariable == "" || sSTGVariable == null) ? sTable : sSTGVariable);

        }

        private void tsmDelete_Click(object sender, EventArgs e)
        {
            MyGeneralClass.DeleteDTGV(dataGridView1 ,   (sSTGVariable == "" || sSTGVariable == null) ? sTable : sSTGVariable);
        }

        private void btnXlsExport_Click(object sender, EventArgs e)
        {
            DataTable dt_F = (DataTable)dataGridView1.DataSource;
            saveFileDialog1.Filter = "Xls|*.xls";
            saveFileDialog1.FileName = "Export";
            // Cancelling the dialog writes nothing.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            // Exports the bound DataTable itself, not the grid's filtered view.
            MyGeneralClass.CreateXlsFile(ref dt_F, saveFileDialog1.FileName);
        }
    }
}
