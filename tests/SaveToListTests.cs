/*
 * Checks saving leads to lead lists. A run with the first list checked inserts its leads, and a
 * second run over the same listings updates them. A list added through the add-list dialog appears
 * in the SaveToList tree.
 */
using Newtonsoft.Json.Linq;
using Obsalin;
using Shared;
using Sunny.UI;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class SaveToListTests
    {
        [Fact]
        public void RunsSaveToTheCheckedListAndCountUpdatesOnTheSecondRun()
        {
            Ui.NewDataPath();
            // The list is created before the plug-in opens, so it is the tree's only node. Its id
            // is "1", as the ListIds and lists.json assertions below show.
            App.AddLeadTarget("Cars");
            using (var site = new Site())
            {
                AppPlugin plugin = Ui.OpenPlugin(site);
                FrmEncuentra24PuertoRico form = plugin.FrmPlugin;
                DataTable rows = Ui.Field<AxScrape>(form, "Result").Data;
                Ui.Run(() => Ui.Field<TreeView>(form, "SaveToList").Nodes[0].Checked = true);

                var counts = new int[2][];
                // Each pass starts a run, waits for the two listings, then stops it. The counts
                // are read after the stop. The second pass shows 0 inserts, so the counts are per
                // run.
                for (int run = 0; run < 2; run++)
                {
                    Ui.Click(form, "BtnProses");
                    Ui.Until(() => rows.Rows.Count == 2);
                    Ui.Click(form, "BtnProses");
                    counts[run] = new[] { form.Session.JmlInsert, form.Session.JmlUpdate };
                }

                Assert.Equal(new[] { 2, 0 }, counts[0]);
                Assert.Equal(new[] { 0, 2 }, counts[1]);
                Assert.Equal(new[] { "1" }, form.Session.ListIds);
                // lists.json keys the leads by list id, and each lead keeps the data-url of its
                // listing, in scrape order.
                JToken leads = JObject.Parse(File.ReadAllText(Path.Combine(App.DataPath, "lists.json")))["Leads"]["1"];
                Assert.Equal(new[] { "https://example.test/ad1", "https://example.test/ad2" }, leads.Select(x => (string)x["Url"]));
                Ui.Close(plugin);
            }
        }

        [Fact]
        public void AddedListAppearsInSaveToList()
        {
            Ui.NewDataPath();
            AppPlugin plugin = Ui.OpenPlugin();
            TreeView lists = Ui.Field<TreeView>(plugin.FrmPlugin, "SaveToList");

            // Post, not Run: the click opens a modal dialog, so a blocking Invoke would not return
            // until the dialog closed.
            Ui.Post(() => Ui.Field<Button>(plugin.FrmPlugin, "BtnAddList").PerformClick());
            Ui.Until(() => Application.OpenForms.OfType<UIEditForm>().Any());
            Ui.Run(() =>
            {
                UIEditForm dialog = Application.OpenForms.OfType<UIEditForm>().First();
                // The dialog's first UITextBox takes the name of the new list, and its
                // AcceptButton is the OK button set up by UIEditForm.
                dialog.Controls.OfType<UITextBox>().First().Text = "Boats";
                dialog.AcceptButton.PerformClick();
            });

            Ui.Until(() => lists.Nodes.Count == 1 && lists.Nodes[0].Text == "Boats");
            Assert.Equal("Boats", App.GetLeadTargets().Single().Name);
            Ui.Close(plugin);
        }
    }
}
