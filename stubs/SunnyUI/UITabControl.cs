// SunnyUI stand-in: a plain TabControl.
namespace Sunny.UI
{
    public class UITabControl : System.Windows.Forms.TabControl { }
}
