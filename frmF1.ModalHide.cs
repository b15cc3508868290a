#nullable disable
using System.Data;
using System.Windows.Forms;

namespace Solnotia
{
    /// <summary>
    /// A lookup form that callers configure through these properties before showing it.
    /// </summary>
    public partial class frmF1 : Form
    {
        bool bLoading;

        /// <summary>
        /// A pick hides the dialog; it is ended with DialogResult OK instead, as hiding a modal form
        /// ends it on Windows, since under Mono a dialog ended by Hide leaves the other windows
        /// disabled. A close with the box or Escape is not a pick: frmF1_FormClosing drops the current
        /// row unless the result is already OK. The Hide and Show of frmF1_Load stay as they are.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal && !bLoading)
                DialogResult = DialogResult.OK;
            else
                base.SetVisibleCore(value);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            bLoading = true;
            base.OnLoad(e);
            bLoading = false;
        }
    }
}
