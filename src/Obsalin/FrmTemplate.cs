using System.Windows.Forms;

namespace Obsalin
{
    public class FrmTemplate : Sunny.UI.UIForm
    {
        public FrmTemplate(Account account, dynamic frmMenu, FrmLocantoComBo frmPlugin)
        {
            Text = account.Code + " - " + account.Name;
            ClientSize = frmPlugin.ClientSize;
            frmPlugin.TopLevel = false;
            frmPlugin.FormBorderStyle = FormBorderStyle.None;
            frmPlugin.Dock = DockStyle.Fill;
            Controls.Add(frmPlugin);
            frmPlugin.Show();
        }
    }
}
