extern alias app;
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using SqlConnection = app::System.Data.SqlClient.SqlConnection;
using SqlCommand = app::System.Data.SqlClient.SqlCommand;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Solnotia.Tests
{
    /// <summary>
    /// What every test starts from: the connection string filled as Program.Main fills it, the
    /// dialogs answered, and a user's ways of working a form (typing, clicking, leaving a box).
    /// </summary>
    public abstract class Ui
    {
        static Ui()
        {
            if (FormMain.ConnectionStringDakheli.Contains("{0}"))
                FormMain.ConnectionStringDakheli = string.Format(FormMain.ConnectionStringDakheli, "127.0.0.1");
        }

        protected Ui() => Dialogs.Reset();

        protected static T Find<T>(Control root, string name) where T : Control => Dialogs.Find<T>(root, name);

        /// <summary>A component of the form's designer (a tool tip, a menu), which has no place among its controls.</summary>
        protected static T Part<T>(Form form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        protected static void Type(Control root, string name, string text) => Find<Control>(root, name).Text = text;

        protected static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
            Dialogs.Pump(50);
        }

        /// <summary>Focuses the box, then moves on, so that its Leave handler runs.</summary>
        protected static void Leave(Form form, string name)
        {
            var box = Find<Control>(form, name);
            form.ActiveControl = box;
            form.SelectNextControl(box, true, true, true, true);
            Dialogs.Pump(50);
        }

        /// <summary>Raises a control's event the way its input does, e.g. OnKeyDown or OnDoubleClick.</summary>
        protected static void Raise(Control c, string on, EventArgs e)
        {
            c.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            Dialogs.Pump(50);
        }

        protected static void Key(Control root, string name, Keys key) => Raise(Find<Control>(root, name), "OnKeyDown", new KeyEventArgs(key));

        protected static void DoubleClick(Control root, string name) => Raise(Find<Control>(root, name), "OnDoubleClick", EventArgs.Empty);

        /// <summary>Double-clicks a grid's row as the user does: the row becomes current first.</summary>
        protected static void DoubleClickRow(DataGridView grid, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[System.Linq.Enumerable.First(System.Linq.Enumerable.Cast<DataGridViewColumn>(grid.Columns), c => c.Visible).Index];
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row));
        }

        protected static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Dialogs.Pump();
            return form;
        }

        protected static string Field(string from, string field, string where) => MyGeneralClass.fn_GetField(from, field, where);

        protected static void Exec(string sql)
        {
            using (var conn = new SqlConnection(FormMain.ConnectionStringDakheli))
            {
                conn.Open();
                new SqlCommand(sql, conn).ExecuteNonQuery();
            }
        }
    }
}
