/*
 * Tests scraping runs against the local Site. Start fills the results grid from the listing
 * sections, leaving out the no-results section. The second click on the same button stops the run
 * and writes the session file. A page limit ends a run. A host reopened after an interrupted run
 * offers to continue it. Each test starts from a fresh data folder, so the session file found is
 * the one written by that test.
 */
using Newtonsoft.Json.Linq;
using Obsalin;
using Shared;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class ScrapeTests
    {
        /// <summary>
        /// The session file is named from the account code "test", the id 7 and the form's name,
        /// inside the current data folder.
        /// </summary>
        private static string SessionFile => Path.Combine(App.DataPath, "test_7_FrmEncuentra24PuertoRico.json");

        [Fact]
        public void StartFillsResultsSkipsNoResultsAndStopSavesTheSession()
        {
            Ui.NewDataPath();
            using (var site = new Site())
            {
                AppPlugin plugin = Ui.OpenPlugin(site);
                FrmEncuentra24PuertoRico form = plugin.FrmPlugin;
                DataTable rows = Ui.Field<AxScrape>(form, "Result").Data;
                // Picks the last category. Its search page is expected at /searchresult/1003.
                Ui.Run(() => Ui.Field<ComboBox>(form, "Category").SelectedIndex = Ui.Field<ComboBox>(form, "Category").Items.Count - 1);

                Ui.Click(form, "BtnProses");
                Ui.Until(() => rows.Rows.Count == 2);
                Assert.EndsWith("/searchresult/1003", form.Browser.Url);
                // While running, the browser is shown, the start button reads "Stop" and the
                // category can't be changed.
                Assert.True(Ui.Run(() => form.Browser.Visible && Ui.Field<Control>(form, "BtnProses").Text == "Stop" && !Ui.Field<Control>(form, "Category").Enabled));
                DataRow first = Ui.Run(() => rows.Rows[0]);
                // The seller "JUAN PEREZ" is expected title-cased. The category comes from the
                // last breadcrumb item, and the URL from the section's data-url, not from the link
                // inside it.
                Assert.Equal(new object[] { "Toyota Corolla", "$8,500", "Juan Perez", "Cars", "https://example.test/ad1" },
                    new[] { "Title", "Price", "User", "Category", "URL" }.Select(x => first[x]).ToArray());
                Assert.Equal("Honda Civic", Ui.Run(() => rows.Rows[1]["Title"]));

                // A second click on the same button stops the run and restores the controls.
                Ui.Click(form, "BtnProses");
                Assert.True(Ui.Run(() => !form.Session.IsProcessing && Ui.Field<Control>(form, "BtnProses").Text == "Start" && Ui.Field<Control>(form, "Category").Enabled));
                JObject saved = JObject.Parse(File.ReadAllText(SessionFile));
                Assert.Equal(2, saved["Results"].Count());
                // No SaveToList node is checked, so the saved logs hold a "No list checked" entry.
                // The two scraped rows are kept under Results.
                Assert.Equal(AppSession.LIST, (string)saved["LastProcess"]);
                Assert.Contains(saved["Logs"], x => ((string)x["Message"]).StartsWith("No list checked"));
                Ui.Close(plugin);
            }
        }

        [Fact]
        public void PageLimitEndsTheRun()
        {
            Ui.NewDataPath();
            using (var site = new Site())
            {
                string listings = site.Page;
                // An empty page has no listings, so the run only counts the page and then stops at
                // the limit of one set below.
                site.Page = "<html><body></body></html>";
                AppPlugin plugin = Ui.OpenPlugin(site);
                FrmEncuentra24PuertoRico form = plugin.FrmPlugin;
                Ui.Run(() => Ui.Field<TextBox>(form, "LimitResults").Text = "1");

                Ui.Click(form, "BtnProses");
                Ui.Until(() => form.CountPages == 1 && !form.Session.IsProcessing);
                // The progress bar is expected to show the one page counted.
                Assert.Equal(1, Ui.Run(() => Ui.Field<ProgressBar>(form, "Progres").Value));
                Assert.Equal("Start", Ui.Run(() => Ui.Field<Control>(form, "BtnProses").Text));
                Assert.True(File.Exists(SessionFile));

                // Once every listing of the page is read, the run goes on to the next page, each listing taken once.
                site.Page = listings;
                Ui.Run(() => Ui.Field<ComboBox>(form, "Category").Text = "1006-Autos");
                Ui.Click(form, "BtnProses");
                Ui.Until(() => form.CountPages == 1 && !form.Session.IsProcessing);
                Assert.Equal(new object[] { "Toyota Corolla", "Honda Civic" }, Ui.Run(() => Ui.Field<AxScrape>(form, "Result").Data.Rows.Cast<DataRow>().Select(x => x["Title"]).ToArray()));
                Ui.Close(plugin);
            }
        }

        [Fact]
        public void ReopenedHostContinuesTheInterruptedRun()
        {
            Ui.NewDataPath();
            using (var site = new Site())
            {
                // Only this first plug-in is pointed at the site. The reopened one reaches the
                // same site, so the site address is expected to come back from the saved session.
                AppPlugin plugin = Ui.OpenPlugin(site);
                Ui.Run(() => Ui.Field<ComboBox>(plugin.FrmPlugin, "Category").Text = "1006-Autos");
                Ui.Click(plugin.FrmPlugin, "BtnProses");
                // Stops as soon as processing begins, which leaves an interrupted run in the
                // session file.
                Ui.Until(() => plugin.FrmPlugin.Session.IsProcessing);
                Ui.Click(plugin.FrmPlugin, "BtnProses");
                Ui.Close(plugin);

                plugin = Ui.OpenPlugin();
                FrmEncuentra24PuertoRico form = plugin.FrmPlugin;
                DataTable rows = Ui.Field<AxScrape>(form, "Result").Data;
                // On reopening, the saved interrupted run is shown as a Continue button.
                Assert.True(Ui.Run(() => Ui.Field<Control>(form, "BtnContinue").Visible));

                Ui.Click(form, "BtnContinue");
                Ui.Until(() => rows.Rows.Count == 2);
                // Continuing goes back to the category chosen before, 1006.
                Assert.EndsWith("/searchresult/1006", form.Browser.Url);
                Assert.True(Ui.Run(() => form.Session.IsProcessing && !Ui.Field<Control>(form, "BtnContinue").Visible));
                // The run is stopped before the window closes.
                Ui.Click(form, "BtnProses");
                Ui.Close(plugin);
            }
        }
    }
}
