// SunnyUI stand-in: a plain Button.
namespace Sunny.UI
{
    public class UISymbolButton : System.Windows.Forms.Button { }
}
