/*
 * Wraps one account's automation form behind the host's IPlugin2 contract. The constructor builds
 * that form first and then a template form that is handed it. Start, Stop and ResetCount all act
 * on that same form instance.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmLocantoComBo FrmPlugin;
        public readonly FrmTemplate FrmTemplate;


        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;

            FrmPlugin = new FrmLocantoComBo(account, frmMenu);

            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // The name is the account code, then a decoded prefix, then the account Id, so each
            // account's plugin gets its own name.
            return Account.Code + StringCipher.Decode("긯", 1952624126) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
        public async Task Start()
        {
            FrmPlugin.Start();
        }
    }
}
