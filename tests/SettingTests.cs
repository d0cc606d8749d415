/*
 * Tests the settings dialog. Reset puts back the default values, and OK writes the edited values
 * into the session's AppSettings: an empty number is read as 0 and a trailing comma is trimmed
 * from the URL filters. Through the plug-in, the filters set under other options are saved in the
 * session file, and the browser refuses to navigate to URLs that match them.
 */
using Obsalin;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class SettingTests
    {
        [Fact]
        public void ResetShowsDefaultsAndOkStoresTheEditedSettings()
        {
            // A bare session with default settings: the dialog can be tested without a host or a
            // plug-in window.
            var session = new AppSession("test", "tool", new AppSettings());
            string[] seen = Ui.Run(() =>
            {
                using (var dialog = new FrmEncuentra24PuertoRicoSetting(session))
                {
                    dialog.Show();
                    Ui.Field<TextBox>(dialog, "IntervalListMax").Text = "99";
                    // Reset overwrites the 99 just typed with the default, which is "5".
                    Ui.Field<Button>(dialog, "BtnReset").PerformClick();
                    string reset = Ui.Field<TextBox>(dialog, "IntervalListMax").Text;

                    // An empty box is expected to be stored as 0.
                    Ui.Field<TextBox>(dialog, "IntervalListMin").Text = "";
                    Ui.Field<TextBox>(dialog, "IntervalDetailMax").Text = "9";
                    // Index 0 of PhoneFormat is expected to be the "+X1, Puerto Rico / United
                    // States" format.
                    Ui.Field<ComboBox>(dialog, "PhoneFormat").SelectedIndex = 0;
                    Ui.Field<TextBox>(dialog, "FilterPhoneInitial").Text = "787";
                    Ui.Field<CheckBox>(dialog, "IsSaveOnlyHasPhone").Checked = true;
                    Ui.Field<TextBox>(dialog, "FilterUrls").Text = "*ads*¦*tracker*,";
                    Ui.Field<Button>(dialog, "btnOK").PerformClick();
                    // The phone-prefix info label is read after OK. It is expected to start with
                    // "1787,", built from the "787" prefix typed above.
                    return new[] { reset, Ui.Field<Label>(dialog, "FilterPhoneInitialInfo").Text };
                }
            });

            Assert.Equal("5", seen[0]);
            Assert.StartsWith("1787,", seen[1]);
            AppSettings settings = session.Settings;
            // IntervalListMax keeps the 5 restored by Reset, because it was not edited again.
            Assert.Equal(new[] { 0, 5, 9 }, new[] { settings.IntervalListMin, settings.IntervalListMax, settings.IntervalDetailMax });
            Assert.Equal("+X1, Puerto Rico / United States", settings.PhoneFormat);
            Assert.Equal("787", settings.FilterPhoneInitial);
            Assert.True(settings.IsSaveOnlyHasPhone);
            // The trailing comma typed above is dropped, and the "¦" between the two patterns is
            // kept.
            Assert.Equal("*ads*¦*tracker*", settings.FilterUrls);
        }

        [Fact]
        public void OtherOptionsKeepsTheFiltersAndTheBrowserRefusesFilteredUrls()
        {
            Ui.NewDataPath();
            using (var site = new Site())
            {
                AppPlugin plugin = Ui.OpenPlugin();
                FrmEncuentra24PuertoRico form = plugin.FrmPlugin;

                // Posted, because BtnOtherOptions opens the setting dialog modally and Run would
                // block until it closed.
                Ui.Post(() => Ui.Field<Button>(form, "BtnOtherOptions").PerformClick());
                Ui.Until(() => Application.OpenForms.OfType<FrmEncuentra24PuertoRicoSetting>().Any());
                Ui.Run(() =>
                {
                    var dialog = Application.OpenForms.OfType<FrmEncuentra24PuertoRicoSetting>().First();
                    Ui.Field<TextBox>(dialog, "FilterUrls").Text = "*/searchresult/1006*";
                    Ui.Field<Button>(dialog, "btnOK").PerformClick();
                });
                Ui.Until(() => !Application.OpenForms.OfType<FrmEncuentra24PuertoRicoSetting>().Any());

                // Navigate gives false for a URL matching the saved filter pattern and true for a
                // search page that does not match.
                Assert.False(Ui.Run(() => form.Browser.Navigate(site.Url + "/searchresult/1006")).Result);
                Assert.True(Ui.Run(() => form.Browser.Navigate(site.Url + "/searchresult/1011")).Result);
                Assert.Contains("*/searchresult/1006*", File.ReadAllText(Path.Combine(App.DataPath, "test_7_FrmEncuentra24PuertoRico.json")));
                Ui.Close(plugin);
            }
        }
    }
}
