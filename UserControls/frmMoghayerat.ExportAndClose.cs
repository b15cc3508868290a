/*
 * Switches the return tab between its summary grid dataGridView3 and its detail grid
 * dataGridView4, keeps row-count labels current, exports the sales and purchase grids to Excel
 * files and disposes the form's components. btnClose_Click either goes back from the detail view
 * to the summary and trims the path label, or, when no detail is open, hides itself and reruns the
 * return report.
 */
using System;

namespace Solnotia.UserControls
{
    partial class frmMoghayerat
    {
        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnRunEzharnameh_Click calls this with a null sender while the detail grid is
            // visible, so that call always takes the else branch and returns to the summary before
            // the report is rebuilt.
            if (sender == btnClose && !dataGridView4.Visible)
            {
                btnClose.Visible = false;
                btnRunEzharnameh_Click(btnRunEzharnameh, null);
            }
            else
            {
                dataGridView4.Visible = false;

                dataGridView3.Visible = true;
                try
                {
                    // btnRiz_Click appended a newline, an arrow and the current row's title;
                    // removing the same text, with newlines stripped from the title, restores the
                    // label. Any exception here leaves the label as it was.
                    if (dataGridView3.CurrentRow != null)
                        lblMasir.Text = lblMasir.Text.Replace("\n => "+dataGridView3.CurrentRow.Cells["عنوان"].Value.ToString().Replace("\n", ""), "");
                }
                catch { }
            }
        }

        private void dataGridView4_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            lblRowCount3.BackColor = System.Drawing.Color.ForestGreen;
            lblRowCount3.Text = dataGridView4.RowCount.ToString() + " ردیف ";
        }

        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void frmMoghayerat_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        private void dataGridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            lblRowCount.BackColor = System.Drawing.Color.ForestGreen;
            lblRowCount.Text = dataGridView1.RowCount.ToString() + " ردیف ";
        }

        private void btnXlsExportKH_Click(object sender, System.EventArgs e)
        {
            // ExportGridToExcel takes the grid by ref, so the field is first copied into a local.
            System.Windows.Forms.DataGridView tmpGrid = dataGridView2;

            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Filter = "Xls|*.xls";
            saveFileDialog.FileName = "Zalnomex_Export_Kharid";
            if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            // The extension is added unless the name already contains .xls: a chosen name of
            // report becomes report.xls, while a.xlsx is kept as it is.
            MyGeneralClass.ExportGridToExcel(ref tmpGrid, saveFileDialog.FileName + (saveFileDialog.FileName.Contains(".xls") ? "" : ".xls"), false);
        }

        private void btnXlsExportF_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DataGridView tmpGrid = dataGridView1;

            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Filter = "Xls|*.xls";
            saveFileDialog.FileName = "Zalnomex_Export_Forush";
            if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            MyGeneralClass.ExportGridToExcel(ref tmpGrid, saveFileDialog.FileName + (saveFileDialog.FileName.Contains(".xls") ? "" : ".xls"), false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
