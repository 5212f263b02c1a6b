// Stand-in for SunnyUI's UITextBox, which the NuGet registry here does not serve: a plain TextBox.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITextBox : TextBox
    {
    }
}
