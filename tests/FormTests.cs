/*
 * Tests the plug-in form from outside through the shared UI thread: exporting the results grid to
 * an xlsx workbook, the actions menu's test and clear-cache entries run against the local listing
 * site, and button translation together with the waiting window's delay. Each test points the host
 * at a fresh data folder and opens the plug-in. It reaches private fields and methods by
 * reflection and closes the plug-in window at the end.
 */
using ClosedXML.Excel;
using Obsalin;
using Shared;
using Sunny.UI;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class FormTests
    {
        /// <summary>
        /// True when any entry in the form's private Log grid has a message containing the text. It
        /// reads the list that is bound to the grid, so callers wrap it in Ui.Run.
        /// </summary>
        private static bool Logged(FrmEncuentra24PuertoRico form, string text) => Ui.Field<AxLog>(form, "Log").Logs.Any(x => x.Message.Contains(text));

        [Fact]
        public void ExportWritesTheResultsGridToXlsx()
        {
            Ui.NewDataPath();
            AppPlugin plugin = Ui.OpenPlugin();
            FrmEncuentra24PuertoRico form = plugin.FrmPlugin;
            DataTable rows = Ui.Field<AxScrape>(form, "Result").Data;
            string file = Path.Combine(Path.GetTempPath(), "export-test.xlsx");
            Ui.Run(() =>
            {
                // Each row fills 17 columns, matching the headers read below, from "Lead Name" in
                // column 1 to "URL" in column 17.
                rows.Rows.Add(Enumerable.Range(1, 17).Select(x => (object)("a" + x)).ToArray());
                rows.Rows.Add(Enumerable.Range(1, 17).Select(x => (object)("b" + x)).ToArray());
                // ExportToExcel is non-public, so it is found and invoked by reflection, on the UI
                // thread because the grid belongs to it.
                typeof(FrmEncuentra24PuertoRico).GetMethod("ExportToExcel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { file });
            });

            using (var workbook = new XLWorkbook(file))
            {
                IXLWorksheet sheet = workbook.Worksheet(1);
                // Row 1 holds the headers and the data starts at row 2. The empty row 4 shows that
                // nothing is written after the two added rows.
                Assert.Equal(new[] { "Lead Name", "URL", "a1", "a17", "b17" },
                    new[] { sheet.Cell(1, 1), sheet.Cell(1, 17), sheet.Cell(2, 1), sheet.Cell(2, 17), sheet.Cell(3, 17) }.Select(x => x.GetString()));
                Assert.True(sheet.Cell(4, 1).IsEmpty());
            }
            // The export is expected to log a message that names the written file's path.
            Assert.True(Ui.Run(() => Logged(form, file)));
            Ui.Close(plugin);
        }

        [Fact]
        public void ActionsMenuTestCountsListingsAndClearCacheFetchesAnew()
        {
            Ui.NewDataPath();
            using (var site = new Site())
            {
                AppPlugin plugin = Ui.OpenPlugin();
                FrmEncuentra24PuertoRico form = plugin.FrmPlugin;
                // Every /searchresult/ path returns Site.Page. By default that page holds three
                // search-listing sections, the no-results one and two listings, which is the count
                // that "Test: 3 listings" expects.
                string page = site.Url + "/searchresult/1011";
                ToolStripItem test = Ui.Field<ToolStripItem>(form, "MnTest");

                Ui.Click(form, "BtnActions");
                Assert.True(Ui.Run(() => Ui.Field<ContextMenuStrip>(form, "TopMenu").Visible));
                // Navigate's task is returned out of Ui.Run and its Result is waited on here, on
                // the test thread, so the UI thread stays free to finish loading.
                Assert.True(Ui.Run(() => form.Browser.Navigate(page)).Result);
                Ui.Run(() => test.PerformClick());
                Ui.Until(() => Logged(form, "Test: 3 listings"));

                site.Page = "<html><body>" + Site.NoResults + "</body></html>";
                Assert.True(Ui.Run(() => form.Browser.Navigate(page)).Result);
                // After the site is changed to serve only the no-results section, clearing the
                // cache makes the next navigation fetch the changed page, so the test count drops
                // to 1.
                Ui.Run(() => Ui.Field<ToolStripItem>(form, "MnClearCache").PerformClick());
                Assert.True(Ui.Run(() => form.Browser.Navigate(page)).Result);
                Ui.Run(() => test.PerformClick());
                Ui.Until(() => Logged(form, "Test: 1 listings"));
                Ui.Close(plugin);
            }
        }

        [Fact]
        public void BothFormsTranslateAndShowWaitingReturnsAfterItsSeconds()
        {
            Ui.NewDataPath();
            AppPlugin plugin = Ui.OpenPlugin();
            FrmEncuentra24PuertoRico form = plugin.FrmPlugin;
            ButtonTexts texts = BaseConfig<ButtonTexts>.Current;
            try
            {
                texts.Start = "Go";
                texts.ResetDefault = "Defaults";
                // TranslateForm updates the open form. A setting dialog built afterwards already
                // shows the new texts, without any further call.
                string[] seen = Ui.Run(() =>
                {
                    form.TranslateForm();
                    using (var setting = new FrmEncuentra24PuertoRicoSetting(form.Session))
                        return new[] { Ui.Field<Control>(form, "BtnProses").Text, Ui.Field<Control>(setting, "BtnReset").Text };
                });
                Assert.Equal(new[] { "Go", "Defaults" }, seen);
                Assert.Contains(form, App.TranslateForms);
            }
            finally
            {
                // Current is shared by every test, so the default texts are put back even when an
                // assertion fails.
                BaseConfig<ButtonTexts>.Current = new ButtonTexts();
            }

            var clock = Stopwatch.StartNew();
            // Called on the test thread. It is expected to block for about the one second given,
            // and anything from 900 ms to 10 s passes.
            form.ShowWaiting(1);
            Assert.InRange(clock.ElapsedMilliseconds, 900, 10000);
            Ui.Close(plugin);
        }
    }
}
