// Stand-in for SunnyUI's UIForm, which the NuGet registry here does not serve: a plain Form.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form
    {
    }
}
