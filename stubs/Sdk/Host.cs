// Stand-in for the host program's SDK: the plug-in contract, the account, the template window and the host's App.
using Newtonsoft.Json;
using Obsalin.ScrapBase;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        Task Start();
        void Stop();
        void ResetCount();
    }

    public class Account
    {
        public string Code { get; set; }
        public int Id { get; set; }
    }

    /// <summary>
    /// The host's window around a plug-in: the plug-in form is shown inside it, filling it.
    /// </summary>
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, dynamic frmMenu, Form plugin)
        {
            Text = plugin.Text + " - " + account.Code;
            ClientSize = plugin.ClientSize;
            plugin.TopLevel = false;
            plugin.FormBorderStyle = FormBorderStyle.None;
            plugin.Dock = DockStyle.Fill;
            Controls.Add(plugin);
            plugin.Show();
        }
    }

    /// <summary>
    /// The host's services: forms to translate, the debug log and the lead lists, kept in lists.json under DataPath.
    /// </summary>
    public static class App
    {
        public static readonly List<Form> TranslateForms = new List<Form>();
        public static string DataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PluginHost");

        private class Store
        {
            public List<LeadTarget> Lists = new List<LeadTarget>();
            public Dictionary<string, List<Lead>> Leads = new Dictionary<string, List<Lead>>();
        }

        private static string StoreFile => Path.Combine(DataPath, "lists.json");

        private static Store Load() => File.Exists(StoreFile) ? JsonConvert.DeserializeObject<Store>(File.ReadAllText(StoreFile)) : new Store();

        private static void Write(Store store)
        {
            Directory.CreateDirectory(DataPath);
            File.WriteAllText(StoreFile, JsonConvert.SerializeObject(store, Formatting.Indented));
        }

        public static void Debug(string message, string source)
        {
            Console.Error.WriteLine($"{DateTime.Now:HH:mm:ss} [{source}] {message}");
        }

        public static List<LeadTarget> GetLeadTargets() => Load().Lists;

        public static LeadTarget AddLeadTarget(string name)
        {
            Store store = Load();
            var target = new LeadTarget { Id = (store.Lists.Count + 1).ToString(), Name = name };
            store.Lists.Add(target);
            Write(store);
            return target;
        }

        /// <summary>
        /// A lead without URL is ignored; one whose URL the list holds replaces it (update); any other is inserted.
        /// </summary>
        public static (int Insert, int Update, int Ignored) SaveLeads(string listId, List<Lead> leads)
        {
            Store store = Load();
            if (!store.Lists.Exists(x => x.Id == listId))
                return (0, 0, leads.Count);
            if (!store.Leads.TryGetValue(listId, out List<Lead> kept))
                store.Leads[listId] = kept = new List<Lead>();
            int insert = 0, update = 0, ignored = 0;
            foreach (Lead lead in leads)
            {
                if (string.IsNullOrEmpty(lead.Url)) { ignored++; continue; }
                int index = kept.FindIndex(x => x.Url == lead.Url);
                if (index < 0) { kept.Add(lead); insert++; }
                else { kept[index] = lead; update++; }
            }
            Write(store);
            return (insert, update, ignored);
        }
    }

    /// <summary>
    /// The host's English texts of the plug-in forms.
    /// </summary>
    public class ButtonTexts : Sunny.UI.BaseConfig<ButtonTexts>
    {
        public string Category { get; set; } = "Category:";
        public string LimitResults { get; set; } = "Limit of results:";
        public string Data { get; set; } = "Data:";
        public string SaveToList { get; set; } = "Save To List:";
        public string Options { get; set; } = "Options";
        public string IsDebug { get; set; } = "Show Browser";
        public string IsLoadImages { get; set; } = "Load Image";
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
        public string Continue { get; set; } = "Continue";
        public string ExportToExcel { get; set; } = "Export To Excel";
        public string OtherOptions { get; set; } = "Other Options";
        public string Actions { get; set; } = "Actions";
        public string ClearCache { get; set; } = "Clear Cache";
        public string Test { get; set; } = "Test";
        public string Process { get; set; } = "Process";
        public string Results { get; set; } = "Results";
        public string Logs { get; set; } = "Logs";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username:";
        public string Password { get; set; } = "Password:";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only results that have a phone";
        public string Interval { get; set; } = "Interval";
        public string GetDetail { get; set; } = "Get detail:";
        public string NextPage { get; set; } = "Next page:";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs:";
        public string ResetDefault { get; set; } = "Reset Default";
        public string PhoneInitial { get; set; } = "phone initial";
    }
}
