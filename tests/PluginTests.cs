/*
 * Checks the lifecycle the host drives: the form is shown inside the plug-in window, the name is
 * built from the account, ResetCount zeroes the count of new messages, and Stop disposes the form.
 */
using Obsalin;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class PluginTests
    {
        [Fact]
        public void HostBuildsStartsResetsAndStopsThePlugin()
        {
            Ui.NewDataPath();
            AppPlugin plugin = Ui.OpenPlugin();
            FrmEncuentra24PuertoRico form = plugin.FrmPlugin;

            Assert.True(Ui.Run(() => plugin.PluginForm().Controls.Contains(form) && form.Visible));
            // Ui.OpenPlugin uses account code "test" and id 7, so a six-character name is
            // expected: the code, one character, then the id.
            string name = plugin.Name();
            Assert.StartsWith("test", name);
            Assert.EndsWith("7", name);
            Assert.Equal("test".Length + 2, name.Length);
            // Right after Start, the form's Waiting control is expected to be visible.
            Assert.True(Ui.Run(() => Ui.Field<Control>(form, "Waiting").Visible));
            form.CountNewMessage = 5;
            plugin.ResetCount();
            Assert.Equal(0, form.CountNewMessage);

            Ui.Run(() => plugin.Stop());
            Assert.True(Ui.Run(() => form.IsDisposed));
            Ui.Close(plugin);
        }
    }
}
