// SunnyUI stand-in: a plain CheckBox.
namespace Sunny.UI
{
    public class UICheckBox : System.Windows.Forms.CheckBox { }
}
