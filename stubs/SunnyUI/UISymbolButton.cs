// Stand-in for SunnyUI's UISymbolButton, which the NuGet registry here does not serve: a plain Button.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UISymbolButton : Button
    {
    }
}
