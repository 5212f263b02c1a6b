// Stand-in for SunnyUI's UICheckBox, which the NuGet registry here does not serve: a plain CheckBox.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UICheckBox : CheckBox
    {
    }
}
