/*
 * Wraps one account as a plugin: it builds a worker form, then a template form given that worker,
 * and forwards start, stop and reset calls to the worker.
 */
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly FrmEncuentra24PuertoRico FrmPlugin;
        public readonly FrmTemplate FrmTemplate;
        public readonly Account Account;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            this.Account = account;

            this.FrmPlugin = new FrmEncuentra24PuertoRico(account, frmMenu);
            // Order matters: the template form needs the already built worker form.
            this.FrmTemplate = new FrmTemplate(account, frmMenu, this.FrmPlugin);
        }

        public string Name()
        {
            // Joins account code, a decoded separator and account id.
            return this.Account.Code + Module1.SERT("癄", 1252750949) + this.Account.Id.ToString();
        }

        public FrmTemplate PluginForm()
        {
            return this.FrmTemplate;
        }

        public async Task Start()
        {
            this.FrmPlugin.Start();
        }

        public void Stop()
        {
            this.FrmPlugin.Close();
        }

        public void ResetCount()
        {
            this.FrmPlugin.ResetCount();
        }
    }
}
