// SunnyUI stand-in: a plain Form.
namespace Sunny.UI
{
    public class UIForm : System.Windows.Forms.Form { }
}
