// SunnyUI stand-in: a plain Form.
namespace Sunny.UI
{
    public class UIEditForm : System.Windows.Forms.Form { }
}
