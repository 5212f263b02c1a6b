// SunnyUI stand-in: a plain ComboBox.
namespace Sunny.UI
{
    public class UIComboBox : System.Windows.Forms.ComboBox { }
}
