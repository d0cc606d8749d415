// Stand-in for the host program: loads the plug-in the way the host does and shows its window.
using Obsalin;
using System;
using System.Windows.Forms;

namespace Host
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var account = new Account { Code = "demo", Id = 1 };
            var menu = new Form { Text = "Main menu" };
            var plugin = new AppPlugin(account, menu);
            FrmTemplate window = plugin.PluginForm();
            window.Shown += async (s, e) => await plugin.Start();
            window.FormClosed += (s, e) => plugin.Stop();
            Application.Run(window);
        }
    }
}
