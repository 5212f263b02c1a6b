// Stand-in for SunnyUI's UIComboBox, which the NuGet registry here does not serve: a plain ComboBox.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIComboBox : ComboBox
    {
    }
}
