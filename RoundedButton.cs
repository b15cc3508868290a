using System.Windows.Forms;

namespace Solnotia
{
    // This defines a custom button type.
    class RoundedButton : Button
    {
    }
}
