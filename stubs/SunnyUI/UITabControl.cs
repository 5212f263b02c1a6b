// Stand-in for SunnyUI's UITabControl, which the NuGet registry here does not serve: a plain TabControl.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl
    {
    }
}
