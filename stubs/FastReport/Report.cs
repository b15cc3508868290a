// Stands in for the FastReport report engine, which no registry here serves. The engine is a
// renderer and is not rebuilt: Load reads the .frx report file (failing as the engine does when
// it is missing or not a report), RegisterData keeps the data sources by name, and Show / Design
// open a plain window titled from the report that lists the rows of each registered source.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FastReport
{
    public class Report : System.ComponentModel.Component
    {
        private string sName;
        private readonly List<KeyValuePair<string, DataSet>> dataSources = new List<KeyValuePair<string, DataSet>>();

        public void Load(string fileName)
        {
            XDocument doc = XDocument.Load(fileName);
            if (doc.Root.Name.LocalName != "Report")
                throw new InvalidDataException(fileName + " is not a report file.");
            sName = (string)doc.Root.Attribute("ReportInfo.Name") ?? Path.GetFileNameWithoutExtension(fileName);
        }

        public void RegisterData(DataSet data, string name)
        {
            dataSources.Add(new KeyValuePair<string, DataSet>(name, data));
        }

        public void Show(bool modal)
        {
            PreviewForm frm = new PreviewForm(sName, dataSources);
            if (modal) frm.ShowDialog();
            else frm.Show();
        }

        // The engine's designer is not rebuilt; the same window is shown.
        public void Design(bool modal)
        {
            Show(modal);
        }

        private class PreviewForm : Form
        {
            public PreviewForm(string title, List<KeyValuePair<string, DataSet>> sources)
            {
                InitializeComponent();
                this.Text = title;
                foreach (KeyValuePair<string, DataSet> source in sources)
                {
                    foreach (DataTable table in source.Value.Tables)
                    {
                        TabPage page = new TabPage(source.Value.Tables.Count == 1 ? source.Key : source.Key + "." + table.TableName);
                        page.Name = source.Key;
                        DataGridView grid = new DataGridView();
                        grid.Dock = DockStyle.Fill;
                        grid.ReadOnly = true;
                        grid.AllowUserToAddRows = false;
                        grid.DataSource = table;
                        page.Controls.Add(grid);
                        this.tabControl1.TabPages.Add(page);
                    }
                }
            }

            private void InitializeComponent()
            {
                this.tabControl1 = new System.Windows.Forms.TabControl();
                this.SuspendLayout();
                // 
                // tabControl1
                // 
                this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tabControl1.Name = "tabControl1";
                // 
                // PreviewForm
                // 
                this.ClientSize = new System.Drawing.Size(800, 500);
                this.Controls.Add(this.tabControl1);
                this.Name = "PreviewForm";
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.ResumeLayout(false);
            }

            private System.Windows.Forms.TabControl tabControl1;
        }
    }
}
