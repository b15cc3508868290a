// Stands in for the FarsiMessageBox library (the Persian message box), which no registry here
// serves: MessageBox.Show(caption, text, Buttons, Icons) shown right-to-left through the
// WinForms MessageBox.
using System.Windows.Forms;

namespace FarsiMessageBox
{
    public static class MessageBox
    {
        public enum Buttons
        {
            YesNo = 3
        }

        public enum Icons
        {
            Question = 1
        }

        public static DialogResult Show(string caption, string text, Buttons buttons, Icons icon)
        {
            return System.Windows.Forms.MessageBox.Show(text, caption,
                buttons == Buttons.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK,
                icon == Icons.Question ? MessageBoxIcon.Question : MessageBoxIcon.None,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
        }
    }
}
