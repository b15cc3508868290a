using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using OfficeOpenXml;

namespace Solnotia
{
    /// <summary>
    /// Holds SQL command text. The setters are protected, so only derived classes can fill it.
    /// </summary>
    public class MyGeneralClass
    {
        /// <summary>
        /// This is static, so all instances share one timer, and it stays null until assigned.
        /// </summary>
        public static Timer liveTimer = null;
        public string sInsertCommand
        {
            get;
            protected set;
        }

        public string sUpdateCommand
        {
            get;
            protected set;
        }

        public string sGIns
        {
            get;
            protected set;
        }

        public string sGVal
        {
            get;
            protected set;
        }
        public WebClient client;

        /// <summary>
        /// Runs "select fields from table where ..." on the program's database. An empty table
        /// gives a select with no FROM and an empty where gives no WHERE. The reader's connection
        /// closes with it. A failed query gives null.
        /// </summary>
        public SqlDataReader fn_getDataRow(string table, string where, string fields)
        {
            string sql = "select " + fields;
            if (!string.IsNullOrEmpty(table)) sql += " from " + table;
            if (!string.IsNullOrEmpty(where)) sql += " where " + where;
            SqlConnection conn = new SqlConnection(FormMain.ConnectionStringDakheli);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception)
            {
                conn.Close();
                return null;
            }
        }

        /// <summary>
        /// The next number of a table: the largest field plus one, or 1 when there is none.
        /// </summary>
        public static string fn_GetMaxTable(string table, string field, string where = "")
        {
            string sql = "select max(" + field + ") from " + table;
            if (!string.IsNullOrEmpty(where)) sql += " where " + where;
            using (SqlConnection conn = new SqlConnection(FormMain.ConnectionStringDakheli))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                object o = cmd.ExecuteScalar();
                if (toString(o) == "") return "1";
                return (Convert.ToDecimal(o) + 1).ToString();
            }
        }

        /// <summary>
        /// The first value of field from "from" (which may carry joins and its own WHERE), or ""
        /// when there is none.
        /// </summary>
        public static string fn_GetField(string from, string field, string where)
        {
            string sql = "select " + field + " from " + from;
            if (!string.IsNullOrEmpty(where)) sql += " where " + where;
            using (SqlConnection conn = new SqlConnection(FormMain.ConnectionStringDakheli))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                return toString(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Builds sInsertCommand, and sUpdateCommand when where is given, for the table's columns
        /// that have a control named txt, cmb, chb or rg plus the column name. The callers run the
        /// text as it is, so the values are literals with their quotes doubled.
        /// </summary>
        public void fn_CreateInsert_Update(Control.ControlCollection controls, string table, string where)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(FormMain.ConnectionStringDakheli))
            using (SqlCommand cmd = new SqlCommand("select * from " + table + " where 1=0", conn))
            {
                new SqlDataAdapter(cmd).Fill(dt);
            }

            string sFields = "", sValues = "", sSet = "";
            foreach (DataColumn column in dt.Columns)
            {
                string sValue = null;
                Control c = controls.Find("txt" + column.ColumnName, true).FirstOrDefault();
                if (c != null)
                {
                    sValue = c.Text;
                    // "$" marks a money box whose digits carry group separators.
                    if (c.Tag != null && c.Tag.ToString().Contains("$")) sValue = sValue.Replace(",", "");
                }
                else if (controls.Find("cmb" + column.ColumnName, true).FirstOrDefault() is ComboBox cmb)
                {
                    string sTag = toString(cmb.Tag);
                    if (sTag.Contains("+I")) sValue = cmb.SelectedIndex.ToString();
                    else if (sTag.Contains("+V") && toString(cmb.SelectedValue) != "") sValue = toString(cmb.SelectedValue);
                    else sValue = cmb.Text;
                }
                else if (controls.Find("chb" + column.ColumnName, true).FirstOrDefault() is CheckBox chb)
                {
                    sValue = chb.Checked ? "1" : "0";
                }
                else if (controls.Find("rg" + column.ColumnName, true).FirstOrDefault() is GroupBox rg)
                {
                    RadioButton rb = rg.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
                    sValue = rb == null ? "" : toString(rb.AccessibleName);
                }
                if (sValue == null) continue;

                string sLiteral;
                if (column.DataType == typeof(string)) sLiteral = "N'" + sValue.Replace("'", "''") + "'";
                else if (sValue == "") sLiteral = "NULL";
                else sLiteral = "'" + sValue.Replace("'", "''") + "'";

                // id is the row's key: an update leaves it as it is. An insert writes it only when
                // the form gives one that names no row yet (frmSetup's next id); an empty one, or one
                // left from the record shown before, is left to the database (identity).
                if (column.ColumnName.ToLower() == "id")
                {
                    if (sValue == "") continue;
                    using (SqlConnection conn = new SqlConnection(FormMain.ConnectionStringDakheli))
                    using (SqlCommand cmd = new SqlCommand("select count(*) from " + table + " where id=@id", conn))
                    {
                        cmd.Parameters.AddWithValue("@id", Convert.ChangeType(sValue, column.DataType));
                        conn.Open();
                        if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) continue;
                    }
                }
                else sSet += (sSet == "" ? "" : ",") + column.ColumnName + "=" + sLiteral;
                sFields += (sFields == "" ? "" : ",") + column.ColumnName;
                sValues += (sValues == "" ? "" : ",") + sLiteral;
            }

            sInsertCommand = "insert into " + table + " (" + sFields + ") values (" + sValues + ")";
            sUpdateCommand = string.IsNullOrEmpty(where) ? "" : "update " + table + " set " + sSet + " where " + where;
        }

        /// <summary>
        /// Empties the entry controls (txt, cmb, chb, rg) for a new record, nested ones too. A
        /// control whose Tag holds "-N" keeps its value.
        /// </summary>
        public void fn_Form_new(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (toString(c.Tag).Contains("-N")) continue;
                if (c.Name.StartsWith("txt") && c is TextBoxBase) c.Text = "";
                else if (c.Name.StartsWith("cmb") && c is ComboBox cmb) cmb.SelectedIndex = -1;
                else if (c.Name.StartsWith("chb") && c is CheckBox chb) chb.Checked = false;
                else if (c.Name.StartsWith("rg") && c is GroupBox)
                    foreach (RadioButton rb in c.Controls.OfType<RadioButton>()) rb.Checked = false;
                if (c.HasChildren) fn_Form_new(c.Controls);
            }
        }

        /// <summary>
        /// Puts the values of the tbl_Default row into the form's controls named txt, cmb, chb or
        /// rg plus the column name, as frmF1.fn_ShowData fills them. A control whose Tag holds
        /// "-N" keeps its value.
        /// </summary>
        public void fn_Form_Default(Form f)
        {
            SqlDataReader dr = fn_getDataRow("tbl_Default", "", "*");
            if (dr == null) return;
            using (dr)
            {
                if (!dr.Read()) return;
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    string sColumn = dr.GetName(i);
                    // id is the defaults row's own key; indatim holds the date mode, which btnNew
                    // applies itself.
                    if (sColumn.ToLower() == "id" || sColumn.ToLower() == "indatim") continue;
                    string sValue = toString(dr[i]);
                    foreach (Control c in f.Controls.Find("txt" + sColumn, true).Concat(f.Controls.Find("cmb" + sColumn, true))
                                 .Concat(f.Controls.Find("chb" + sColumn, true)).Concat(f.Controls.Find("rg" + sColumn, true)))
                    {
                        if (toString(c.Tag).Contains("-N")) continue;
                        try
                        {
                            if (c is ComboBox cmb)
                            {
                                if (toString(cmb.Tag).Contains("+I")) cmb.SelectedIndex = int.Parse(sValue);
                                else if (cmb.DataSource != null) cmb.SelectedValue = sValue;
                                else cmb.Text = sValue;
                            }
                            else if (c is CheckBox chb) chb.Checked = sValue == "1" || sValue.ToUpper() == "TRUE";
                            else if (c is GroupBox)
                            {
                                RadioButton rb = c.Controls.OfType<RadioButton>().FirstOrDefault(n => n.AccessibleName == sValue);
                                if (rb != null) rb.Checked = true;
                            }
                            else c.Text = sValue;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows f inside the main window's panel in place of what was there, and its title as the
        /// breadcrumb.
        /// </summary>
        public static void AddControlToPanel(Form f, FormMain main)
        {
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Dock = DockStyle.Fill;
            // The screen that leaves the panel is closed, so its FormClosing runs.
            foreach (Form old in main.MainPanel.Controls.OfType<Form>().ToList()) old.Close();
            main.MainPanel.Controls.Clear();
            main.MainPanel.Controls.Add(f);
            main.lblBreadcrumb.Text = f.Text;
            f.Show();
        }

        /// <summary>
        /// The saved layout of key, one "name|display index|width|visible" line per column, or
        /// null when Settings doesn't declare key or holds nothing for it.
        /// </summary>
        static StringCollection fn_GetLayout(string key)
        {
            if (Solnotia.Properties.Settings.Default.Properties[key] == null) return null;
            StringCollection list = Solnotia.Properties.Settings.Default[key] as StringCollection;
            return list == null || list.Count == 0 ? null : list;
        }

        /// <summary>
        /// Applies the column layout saved under key (order, width, visibility).
        /// </summary>
        public static void LoadDTGV(DataGridView dgv, string key)
        {
            StringCollection list = fn_GetLayout(key);
            if (list == null) return;
            foreach (string[] item in list.Cast<string>().Select(n => n.Split('|')).OrderBy(n => int.Parse(n[1])))
            {
                DataGridViewColumn col = dgv.Columns[item[0]];
                if (col == null) continue;
                col.Width = int.Parse(item[2]);
                col.Visible = bool.Parse(item[3]);
                col.DisplayIndex = Math.Min(int.Parse(item[1]), dgv.Columns.Count - 1);
            }
        }

        /// <summary>
        /// Keeps the grid's current column layout under key.
        /// </summary>
        public static void SaveDTGV(DataGridView dgv, string key)
        {
            if (Solnotia.Properties.Settings.Default.Properties[key] == null) return;
            StringCollection list = new StringCollection();
            foreach (DataGridViewColumn col in dgv.Columns)
                list.Add(col.Name + "|" + col.DisplayIndex + "|" + col.Width + "|" + col.Visible);
            Solnotia.Properties.Settings.Default[key] = list;
            Solnotia.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Drops the layout saved under key and puts the columns back in their first order.
        /// </summary>
        public static void DeleteDTGV(DataGridView dgv, string key)
        {
            if (Solnotia.Properties.Settings.Default.Properties[key] == null) return;
            Solnotia.Properties.Settings.Default[key] = new StringCollection();
            Solnotia.Properties.Settings.Default.Save();
            foreach (DataGridViewColumn col in dgv.Columns) col.DisplayIndex = col.Index;
        }

        /// <summary>
        /// Keeps the current order of the columns in the layout saved under key. With no saved
        /// layout (never saved, or reset) nothing is kept.
        /// </summary>
        public static void SaveDTGVLocation(DataGridView dgv, string key)
        {
            StringCollection list = fn_GetLayout(key);
            if (list == null) return;
            StringCollection newList = new StringCollection();
            foreach (string[] item in list.Cast<string>().Select(n => n.Split('|')))
            {
                DataGridViewColumn col = dgv.Columns[item[0]];
                if (col != null) item[1] = col.DisplayIndex.ToString();
                newList.Add(string.Join("|", item));
            }
            Solnotia.Properties.Settings.Default[key] = newList;
            Solnotia.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Writes the table's rows under its column names to an Excel file.
        /// </summary>
        public static void CreateXlsFile(ref DataTable dt, string path)
        {
            using (ExcelPackage package = new ExcelPackage())
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add("Sheet1");
                sheet.Cells["A1"].LoadFromDataTable(dt, true);
                package.SaveAs(new FileInfo(path));
            }
        }

        /// <summary>
        /// Writes the grid's rows to an Excel file: its visible columns in display order under
        /// their header texts. With bOpenFile the file is opened once written.
        /// </summary>
        public static void ExportGridToExcel(ref DataGridView dgv, string path, bool bOpenFile)
        {
            DataGridViewColumn[] columns = dgv.Columns.Cast<DataGridViewColumn>().Where(n => n.Visible).OrderBy(n => n.DisplayIndex).ToArray();
            using (ExcelPackage package = new ExcelPackage())
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add("Sheet1");
                for (int j = 0; j < columns.Length; j++) sheet.Cells[1, j + 1].Value = columns[j].HeaderText;
                int r = 2;
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.IsNewRow) continue;
                    for (int j = 0; j < columns.Length; j++)
                    {
                        object o = row.Cells[columns[j].Index].Value;
                        sheet.Cells[r, j + 1].Value = o == DBNull.Value ? null : o;
                    }
                    r++;
                }
                package.SaveAs(new FileInfo(path));
            }
            if (bOpenFile) System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// The text of a value; "" for null and DBNull.
        /// </summary>
        public static string toString(object o)
        {
            return o == null || o == DBNull.Value ? "" : o.ToString();
        }

        /// <summary>
        /// Asks the user for a line of text, starting from value, and gives back what was
        /// confirmed.
        /// </summary>
        public static string InputBox(string title, string prompt, string value)
        {
            return Microsoft.VisualBasic.Interaction.InputBox(prompt, title, value);
        }
    }
}
