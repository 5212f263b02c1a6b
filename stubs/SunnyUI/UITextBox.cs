// SunnyUI stand-in: a plain TextBox.
namespace Sunny.UI
{
    public class UITextBox : System.Windows.Forms.TextBox { }
}
