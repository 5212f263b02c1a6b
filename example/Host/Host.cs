// Stand-in for the host program: loads the plug-in for one account beside a small menu form.
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin;

public static class Host
{
    [STAThread]
    public static void Main()
    {
        var menu = new Form { StartPosition = FormStartPosition.Manual };
        var plugin = new AppPlugin(new Account { Id = 1, Code = "LB", Name = "Demo" }, menu);
        var buttons = new ToolStrip();
        menu.Text = plugin.Name();
        menu.Controls.Add(buttons);
        buttons.Items.Add("Start", null, async (sender, e) =>
        {
            try
            {
                await Task.Run(() => plugin.Start());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        });
        buttons.Items.Add("Stop", null, (sender, e) => plugin.Stop());
        buttons.Items.Add("Reset count", null, (sender, e) => plugin.ResetCount());
        var form = plugin.PluginForm();
        form.StartPosition = FormStartPosition.Manual;
        form.Left = menu.Right;
        menu.Shown += (sender, e) => form.Show(menu);
        Application.Run(menu);
    }
}
