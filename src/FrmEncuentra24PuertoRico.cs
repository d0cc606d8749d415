/*
 * Runs a scrape of a classifieds site's category search results in a browser, turns each listing
 * into a row of the results grid and a lead, and passes new leads on to the lead lists the user
 * checked. Everything a run needs (inputs, checked lists, counters, results and logs) lives in
 * Session, which the constructor reads back from a JSON file per account and tool and SaveSession
 * writes back. BtnProses_Click copies the form inputs into Session, clears earlier results and
 * opens the first search page. GetDetail then reads listing sections, calling ScrollAndNextPage
 * whenever no new section has appeared. Save queues each lead in PendingLeads, and SaveToDb
 * empties that queue into every checked list on the timerSaveToDb tick.
 */
using ClosedXML.Excel;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Obsalin.ScrapBase;
using Shared;
using Shared.Models;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public partial class FrmEncuentra24PuertoRico : FrmWithCallBack
    {
        /// <summary>
        /// Form Encuentra24PuertoRico Untuk keperluan ToolName
        /// </summary>
        public string ToolName;

        /// <summary>
        /// Menghitung jumlah pesan
        /// </summary>
        public int CountNewMessage;
        /// <summary>
        /// Log view shown on TabLogs, filled with the logs restored from Session; AddLog writes
        /// nothing while it is null.
        /// </summary>
        AxLog Log;
        /// <summary>
        /// Result.Data is the grid table with the 17 columns added in the constructor, and
        /// Result.Datas is the lead list that SaveSession stores in Session.
        /// </summary>
        AxScrape Result;

        public AppSession Session;
        /// <summary>
        /// Id of the listing section GetDetail is reading; later XPaths insert it to stay inside
        /// that section.
        /// </summary>
        public string Id;
        readonly string SessionFile;
        /// <summary>
        /// Leads added by Save since the last SaveToDb; SaveToDb takes a copy and clears it.
        /// </summary>
        readonly List<Lead> PendingLeads = new List<Lead>();

        /// <summary>
        /// GetDetail checks this between its awaited steps, so clearing Session.IsProcessing stops
        /// the loop at the next check.
        /// </summary>
        bool IsStop => !Session.IsProcessing;

        /// <summary>
        /// Reads the saved session of this account and tool back, else starts a new one.
        /// </summary>
        public FrmEncuentra24PuertoRico(Account account, dynamic frmMenu)
        {
            // InitializeComponent must run first: it sets Name, which ToolName takes and the
            // session file name uses.
            InitializeComponent();
            ToolName = Name;
            // For example, account Code "AB" with Id 7 gives "AB_7_FrmEncuentra24PuertoRico.json"
            // under App.DataPath.
            SessionFile = Path.Combine(App.DataPath, $"{account.Code}_{account.Id}_{ToolName}.json");
            // With no file, a new session starts with default AppSettings.
            Session = File.Exists(SessionFile) ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile)) : new AppSession(account.Code, ToolName, new AppSettings());
            // Log and Result are built after Session so that they can be filled with the restored
            // logs and results.
            Log = new AxLog { Dock = DockStyle.Fill };
            Log.Logs.AddRange(Session.Logs);
            TabLogs.Controls.Add(Log);
            Result = new AxScrape { Dock = DockStyle.Fill };
            Result.Datas.AddRange(Session.Results);
            // The order here fixes the row layout: the object array in GetDetail must list its 17
            // values in exactly this order.
            foreach (string Column in new[] { "Lead Name", "Lead Price", "Lead Description", "Lead Title", "Lead Options", "Lead User", "Lead Updated", "Lead URL", "Pictures",
                "Category", "Title", "Description", "Price", "Options", "User", "Last Update", "URL" })
                Result.Data.Columns.Add(Column);
            TabResult.Controls.Add(Result);
            // Registers the form for later language changes, then applies the current texts once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        /// <summary>
        /// Called by the host once the form is shown: waits for the browser, applies the filters and offers to continue an interrupted run.
        /// </summary>
        public void Start()
        {
            // The marquee stays visible until TimerWaiting first ticks, 3000 ms later, and calls
            // HideWaitingIndicator.
            Waiting.Visible = true;
            TimerWaiting.Start();
            ApplyFilterUrls();
            RefreshLists();
            // LastProcess is set to LIST when a run starts, so a run saved by SaveSession brings
            // back the Continue button on the next start.
            BtnContinue.Visible = Session.LastProcess == AppSession.LIST;
        }

        /// <summary>
        /// Copies results and logs into Session, then writes indented JSON; timerSaveSetting calls
        /// this every 10000 ms with ShowLog false so the log is not filled with save messages.
        /// </summary>
        public void SaveSession(bool ShowLog)
        {
            Session.SetData(Result.Datas, Log.Logs);
            // Creates the data folder on first save, since WriteAllText does not create it.
            Directory.CreateDirectory(App.DataPath);
            File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
            if (ShowLog) AddLog("Session saved to " + SessionFile);
        }

        /// <summary>
        /// The "key: value" lines of a listing's options.
        /// </summary>
        public Dictionary<string, string> GetOption(string Text)
        {
            Dictionary<string, string> Options = new Dictionary<string, string>();
            // Splitting on '\n' leaves a '\r' at the end of CRLF lines, which Trim removes.
            foreach (string Line in Text.Split('\n'))
            {
                int Index = Line.IndexOf(':');
                // Only the first colon splits a line, so "City: San Juan: PR" gives the value "San
                // Juan: PR"; lines with no colon, or one at index 0, are dropped, and a repeated
                // key keeps its last value.
                if (Index > 0) Options[Line.Left(Index).Trim()] = Line.Substring(Index + 1).Trim();
            }
            return Options;
        }

        /// <summary>
        /// Keeps the ad as a lead in the results and for the next save to the lists.
        /// </summary>
        public void Save(DataAd Data)
        {
            // Options are not copied; they reach only the grid rows built in GetDetail.
            Lead Lead = new Lead { Name = Data.Name, Title = Data.Title, Description = Data.Description, Price = Data.Price, Category = Data.Category, Url = Data.Url, Pictures = Data.Pictures, LastUpdate = Data.LastUpdate };
            // The lead goes both into the session's results and into the queue for the lists.
            Result.Datas.Add(Lead);
            PendingLeads.Add(Lead);
            // GetDetail raises CountResult before calling Save, so the first listing logs as
            // "Result 1".
            AddLog($"Result {CountResult}: {Data.Title} ({Data.Url})");
        }

        /// <summary>
        /// Called by timerSaveToDb every 5000 ms; does nothing when no lead is queued.
        /// </summary>
        void SaveToDb()
        {
            if (PendingLeads.Count == 0) return;
            List<Lead> Leads = PendingLeads.ToList();
            // The queue is cleared before saving, so a lead is handed over just once; with no list
            // checked, this batch is logged as not saved and is not queued again.
            PendingLeads.Clear();
            if (Session.Targets.Count == 0) { AddLog($"No list checked: {Leads.Count} results not saved", "Warning"); return; }
            // Every target gets the same batch and the counts add up across targets: three new
            // leads and two lists can raise JmlInsert by six.
            foreach (LeadTarget Target in Session.Targets)
            {
                var Counts = App.SaveLeads(Target.Id, Leads);
                Session.JmlInsert += Counts.Insert;
                Session.JmlUpdate += Counts.Update;
                Session.JmlIgnored += Counts.Ignored;
                AddLog($"Saved to {Target.Name}: {Counts.Insert} inserted, {Counts.Update} updated, {Counts.Ignored} ignored");
            }
        }

        /// <summary>
        /// Rebuilds the tree from App.GetLeadTargets, ticking the lists whose Id is in
        /// Session.ListIds, so the choice survives a refresh or a restart.
        /// </summary>
        void RefreshLists()
        {
            SaveToList.Nodes.Clear();
            foreach (LeadTarget Target in App.GetLeadTargets())
                SaveToList.Nodes.Add(new TreeNode(Target.Name) { Tag = Target, Checked = Session.ListIds.Contains(Target.Id) });
        }

        /// <summary>
        /// CountPages restarts at 0 and the progress bar's maximum is TargetLimit, because
        /// GetDetail stops when CountPages reaches TargetLimit.
        /// </summary>
        async Task OpenSearchPage()
        {
            CountPages = 0;
            Progres.Maximum = Session.TargetLimit;
            Progres.Value = 0;
            Browser.Visible = Session.IsDebug;
            // For "1006-Autos" the URL is SiteUrl + "/searchresult/1006".
            string Url = Session.Settings.SiteUrl + "/searchresult/" + GetCategoryId(Session.Category);
            if (!await Browser.Navigate(Url)) AddLog("Could not open " + Url, "Error");
        }

        async void BtnProses_Click(object sender, EventArgs e)
        {
            // A click during a run goes to ApplyRunningState and leaves the session as it is.
            if (Session.IsProcessing)
            {
                ApplyRunningState();
                return;
            }
            Session.Category = Category.Text;
            // Text that is not an integer keeps the previous TargetLimit.
            Session.TargetLimit = int.TryParse(LimitResults.Text, out int Limit) ? Limit : Session.TargetLimit;
            Session.IsDebug = IsDebug.Checked;
            Session.IsLoadImage = IsLoadImages.Checked;
            // Node tags hold the LeadTarget objects that RefreshLists stored.
            Session.Targets = SaveToList.Nodes.Cast<TreeNode>().Where(x => x.Checked).Select(x => (LeadTarget)x.Tag).ToList();
            // Ids are stored so that RefreshLists can tick the same lists after a restart.
            Session.ListIds = Session.Targets.Select(x => x.Id).ToList();
            Session.Page = 1;
            // A new start resets the counters and clears both the grid rows and the lead list, so
            // earlier results are gone from the form.
            Session.JmlInsert = Session.JmlUpdate = Session.JmlIgnored = 0;
            CountResult = 0;
            Result.Data.Rows.Clear();
            Result.Datas.Clear();
            Session.LastProcess = AppSession.LIST;
            // The button stays disabled while the page opens; RestoreControlStates runs after the
            // await.
            BtnProses.Enabled = false;
            await OpenSearchPage();
            RestoreControlStates();
        }

        /// <summary>
        /// Continue uses the values already in Session instead of re-reading the form, and keeps
        /// results and counters, but OpenSearchPage still reloads the first search page and resets
        /// CountPages.
        /// </summary>
        async void BtnContinue_Click(object sender, EventArgs e)
        {
            BtnContinue.Visible = false;
            await OpenSearchPage();
            RestoreControlStates();
        }

        void BtnAddList_Click(object sender, EventArgs e)
        {
            using (UIEditForm Dialog = new UIEditForm { Text = BaseConfig<ButtonTexts>.Current.SaveToList, ClientSize = new Size(300, 80) })
            {
                UITextBox ListName = new UITextBox { Dock = DockStyle.Top };
                Dialog.Controls.Add(ListName);
                // A blank or whitespace name adds nothing; the name is stored trimmed.
                if (Dialog.ShowDialog(this) == DialogResult.OK && ListName.Text.Trim() != "")
                {
                    App.AddLeadTarget(ListName.Text.Trim());
                    RefreshLists();
                }
            }
        }

        void BtnRefreshList_Click(object sender, EventArgs e) => RefreshLists();

        void BtnExportToExcel_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog Dialog = new SaveFileDialog { Filter = "Excel|*.xlsx", FileName = ToolName + ".xlsx" })
            {
                if (Dialog.ShowDialog(this) == DialogResult.OK) ExportToExcel(Dialog.FileName);
            }
        }

        void ExportToExcel(string FileName)
        {
            using (XLWorkbook Workbook = new XLWorkbook())
            {
                // Writes the grid table, with its column headers, as a sheet named "Results".
                Workbook.Worksheets.Add(Result.Data, "Results");
                Workbook.SaveAs(FileName);
            }
            AddLog("Results exported to " + FileName);
        }

        void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            // A JSON round trip makes an independent copy; a plain reference would change along
            // with the dialog's edits and could not undo them.
            AppSettings Settings = JsonConvert.DeserializeObject<AppSettings>(JsonConvert.SerializeObject(Session.Settings));
            using (FrmEncuentra24PuertoRicoSetting Setting = new FrmEncuentra24PuertoRicoSetting(Session))
            {
                // The dialog writes some settings as they are edited; Cancel puts them back.
                if (Setting.ShowDialog(this) != DialogResult.OK) { Session.Settings = Settings; return; }
            }
            // On OK the edited settings are saved at once and the filter URLs are built again from
            // them.
            SaveSession(true);
            ApplyFilterUrls();
        }

        /// <summary>
        /// Opens the menu just below the button.
        /// </summary>
        void BtnActions_Click(object sender, EventArgs e) => TopMenu.Show(BtnActions, new Point(0, BtnActions.Height));

        void MnClearCache_Click(object sender, EventArgs e)
        {
            Browser.ClearCache();
            AddLog("Browser cache and cookies cleared");
        }

        async void MnTest_Click(object sender, EventArgs e)
        {
            // Counts the listing sections GetList finds on the page now open, without changing the
            // session.
            AddLog($"Test: {(await GetList()).Count} listings found on {Browser.Url}");
        }

        void TimerWaiting_Tick(object sender, EventArgs e) => HideWaitingIndicator();

        void timerSaveSetting_Tick(object sender, EventArgs e) => SaveSession(false);

        void timerSaveToDb_Tick(object sender, EventArgs e) => SaveToDb();

        public void ResetCount()
        {
            CountNewMessage = 0;
        }

        /// <summary>
        /// Turns the combo text into the number before the dash; the match is exact, trailing
        /// spaces included, and text that matches no case gives "", so the URL then ends in
        /// "/searchresult/".
        /// </summary>
        string GetCategoryId(string Category)
        {
            string Value = "";
            switch (Category)
            {
                case "1011-All Categories":
                    Value = "1011";
                    break;

                case "1025-Auto Parts":
                    Value = "1025";
                    break;

                case "1006-Autos":
                    Value = "1006";
                    break;

                case "1010-Bikes":
                    Value = "1010";
                    break;

                case "1012-Boats":
                    Value = "1012";
                    break;

                case "1024-Cell Phones":
                    Value = "1024";
                    break;

                case "1023-Child Care & Baby Needs":
                    Value = "1023";
                    break;

                case "1019-Clothing & Shoes":
                    Value = "1019";
                    break;

                case "1013-Computers":
                    Value = "1013";
                    break;

                case "1016-Construction ":
                    Value = "1016";
                    break;

                case "1026-Domestic Services":
                    Value = "1026";
                    break;

                case "1005-Donations":
                    Value = "1005";
                    break;

                case "1014-Electronics":
                    Value = "1014";
                    break;

                case "1015-Heavy Vehicles":
                    Value = "1015";
                    break;

                case "1-Farming & Garden":
                    Value = "1";
                    break;

                case "1008-Furniture":
                    Value = "1008";
                    break;

                case "1020-Games & Toys":
                    Value = "1020";
                    break;

                case "1004-Health & Beauty ":
                    Value = "1004";
                    break;

                case "1021-Home Decore":
                    Value = "1021";
                    break;

                case "1022-Home Maintenance":
                    Value = "1022";
                    break;

                case "1009-Pets":
                    Value = "1009";
                    break;

                case "1017-Real Estate":
                    Value = "1017";
                    break;

                case "1018-Recreation ":
                    Value = "1018";
                    break;

                case "1001-Restaurants & Café":
                    Value = "1001";
                    break;

                case "1007-Services":
                    Value = "1007";
                    break;

                case "1002-Sports & Recreation":
                    Value = "1002";
                    break;

                case "1017-Tools & Heavy Equipment":
                    Value = "1017";
                    break;

                case "1003-Travel & Tours":
                    Value = "1003";
                    break;

            }
            return Value;
        }

        /// <summary>
        /// Menampilkan waktu tunggu
        /// </summary>
        /// <param name="inSecond">Berapa detik</param>
        public void ShowWaiting(int inSecond)
        {
            // Invoke runs the dialog on the UI thread and blocks the calling thread until that
            // modal dialog closes.
            this.Invoke(new Action(() =>
            {
                UIMessageWaiting waiting = new UIMessageWaiting(this, "Please Wait...", inSecond);
                waiting.ShowDialog();
            }));
        }

        /// <summary>
        /// Tambahkan log data
        /// </summary>
        /// <param name="Message">Isi</param>
        /// <param name="Category">Kategori</param>
        /// <param name="AddToDebug">True to also add the log to the debug log</param>
        public void AddLog(string Message, string Category = "Info", bool AddToDebug = true)
        {
            // Calls made before the constructor creates Log are dropped.
            if (Log != null)
                Log.AddData(ToolName, Message, Category, AddToDebug);
        }
        public void TranslateForm()
        {
            ButtonTexts Current = BaseConfig<ButtonTexts>.Current;
            LblCategory.Text = Current.Category;
            LblLimitResults.Text = Current.LimitResults;
            LblData.Text = Current.Data;
            LblSaveToList.Text = Current.SaveToList;
            LblOptions.Text = Current.Options;
            IsDebug.Text = Current.IsDebug;
            IsLoadImages.Text = Current.IsLoadImages;
            BtnProses.Text = Current.Start;
            BtnContinue.Text = Current.Continue;
            BtnExportToExcel.Text = Current.ExportToExcel;
            BtnOtherOptions.Text = Current.OtherOptions;
            BtnActions.Text = Current.Actions;
            MnClearCache.Text = Current.ClearCache;
            MnTest.Text = Current.Test;
            TabProcess.Text = Current.Process;
            TabResult.Text = Current.Results;
            TabLogs.Text = Current.Logs;
            // Log and Result are null-checked because both are created in code rather than by
            // InitializeComponent.
            Log?.Translate();
            Result?.Translate();
        }
        #region Visitor
        /// <summary>
        /// Being async void, this returns to GetDetail at its first await, so GetDetail waits 5000
        /// ms instead. It counts a page and advances the bar, scrolls to the bottom five times,
        /// then clicks the paging link if the first list link exists and pauses 1000 ms.
        /// </summary>
        public async void ScrollAndNextPage()
        {
            CountPages++;
            AdvanceProgress();
            int ChildScrolls = 0;
            while (true)
            {
                
                await WebView.ExecuteScript("window.scrollTo(0, document.body.scrollHeight);");
                ChildScrolls++;

                if (ChildScrolls >= 5)
                {
                    var exists = await WebView.ExistsElement("//ul[1]/li[1]/a");
                    if (exists)
                    {
                        WebView.ClickElement("(//div[@class='search-secondary-filters'])[1]/preceding::a[2]");
                        await Sleep(1000);
                    }
                    break;
                }
            }
        }
        #endregion

        #region Load Detail
        public async Task<List<HtmlElement>> GetList()
        {
            // Listing sections come first, then the sections after the first listing that are not
            // listings; the two queries cannot return the same section.
            var Elements = new List<HtmlElement>(await WebView.GetElementsAsync("//section[@class=\"search-listing\"]"));
            Elements.AddRange(await WebView.GetElementsAsync("(//section[@class=\"search-listing\"])[1]/following::section[not(@class=\"search-listing\")]"));
            return Elements;
        }

        /// <summary>
        /// Skip is the number of sections already handled, since GetList returns them in page
        /// order. For example, 20 sections are read, then Skip becomes 20; if the next GetList
        /// still finds 20, the page is scrolled or advanced, and once 35 are found sections 21 to
        /// 35 are read.
        /// </summary>
        public async void GetDetail()
        {
            int Skip = 0;
            while (true)
            {
                if (IsStop) return;
                // The check is for equality with TargetLimit, made once per pass before more
                // sections are fetched.
                if (CountPages == Session.TargetLimit) { ApplyRunningState(); return; }
                var Elements = await GetList();
                // After the page step the foreach below reads nothing this pass, because Skip
                // equals the count of the list just fetched.
                if (Elements.Count == Skip) { ScrollAndNextPage(); Skip = Elements.Count; await Task.Delay(5000); }
                if (IsStop) return;
                foreach (HtmlElement Child in Elements.Skip(Skip))
                {
                    if (IsStop) return;
                    // Sections that Contains matches against the words of the site's no-results
                    // message are passed over without the 5000 ms pause.
                    if (Contains("There are no results for your current search criteria. ".Split(' '), Child.TextContent.Split(' ')))// যদি এই আর্টিকেল থেকে কোনো রেজাল্ট না পাওয়া যায় তাহলে উহা স্কিপ হয়ে যাবে
                    {
                        continue;
                    }
                    var Data = new DataAd();
                    Dictionary<string, string> Options = new Dictionary<string, string>();

                    if (IsStop) return;
                    // Taken from the section so that the XPaths below can pick out this listing by
                    // its id.
                    Id = Child.Id;

                    try
                    {
                        // Options come from the first child's text; any failure leaves the options
                        // empty and the listing is still read.
                        Options = GetOption(await Child.FirstChildAsync<string>() ?? "");
                        Data.Options = Options.ToDictionary(x => x.Key, x => (object)x.Value);
                    }
                    catch { }
                    if (IsStop) return;
                    try
                    {
                        Data.Title = await Child.GetDataAsync<string>("//p[@class='announcement-container-title']");

                        // data-url is read from the section itself rather than from a link inside
                        // it.
                        Data.Url = await Child.GetAttributeAsync<string>("data-url");
                    }
                    catch { }

                    // This reads the checkbox directly, not Session.IsLoadImage, and then only
                    // pauses 1000 ms while a preloader is present.
                    if (IsLoadImages.Checked)
                    {
                        if (IsStop) return;
                        if(WebView.HavePreloader())
                        {
                            await Sleep(1000);
                        }
                    }
                    if (IsStop) return;
                    // Waits for this listing's image to appear before data-pictures is read.
                    await WebView.WaitElement($"//section[@class=\"search-listing\"][@id='{Id}']//div[@class='announcement-content-container']/div/img");
                    try
                    {
                        Data.Pictures = await Child.GetAttributeAsync<string>("data-pictures");
                    }
                    catch { Data.Pictures = null; }

                    if (IsStop) return;
                    Data.Name = "";
                    try
                    {
                        // The name is the first span after the date paragraph, with its letters
                        // recased by WordFirstCapitalLetterLowerCase.
                        Data.Name = WordFirstCapitalLetterLowerCase(await Child.GetDataAsync<string>("//p[@class='announcement-block-date']/following::span[1]"));
                    }
                    catch { }
                    if (IsStop) return;
                    Data.LastUpdate = "";
                    try
                    {
                        Data.LastUpdate = await Child.GetDataAsync<string>("//p[@class='announcement-block-user-last-updated']");
                    }
                    catch { }

                    if (IsStop) return;
                    Data.Price = "";
                    try
                    {
                        // The concat pattern matches the class as a whole token: class
                        // "announcement-block-price big" matches, "announcement-block-price-old"
                        // does not.
                        Data.Price = await Child.GetDataAsync<string>("//*[contains(concat( ' ', @class, ' ' ), concat( ' ', 'announcement-block-price', ' ' ))]//span");
                    }
                    catch { }
                    if (IsStop) return;
                    Data.Description = "";
                    try
                    {
                        // The description is the section text with the title, name, price and last
                        // update taken out by ClearText.
                        Data.Description = Child.TextContent.ClearText(Data.Title, Data.Name, Data.Price, Data.LastUpdate)?.Trim() ?? "";
                    }
                    catch { }
                    // With no description left, the listing's heading is clicked and the text is
                    // read from the view that opens, with its raw inner text as the last fallback.
                    if (Data.Description.Trim() == "")
                    {
                        if (IsStop) return;
                        await WebView.ClickElementAsync($"//section[@class=\"search-listing\"][@id='{Id}']//div[@class='announcement-content-container']/h2");
                        await WebView.WaitElementAsync("//div[@class=\"search-result-container\"]");
                        try
                        {
                            Data.Description = (await WebView.GetDataAsync<string>("(//ul[@class=\"list\"]/../..)[1]")).ClearText(Data.Title, Data.Name, Data.Price, Data.LastUpdate)?.Trim() ?? "";
                        }
                        catch { }
                        if (IsStop) return;
                        if (Data.Description.Trim() == "")
                        {
                            Data.Description = await WebView.GetInnerTextAsync("(//ul[@class=\"list\"]/../..)[1]");
                        }
                    }
                    if (IsStop) return;
                    // The category is the third item of the ordered list inside this listing's
                    // section.
                    Data.Category = await WebView.GetDataAsync<string>("//section[@class=\"search-listing\"][@id='" + Id + "']//ol/li[3]");
                    if (IsStop) return;
                    // A row is added if any one of title, description, name or price is not empty.
                    if(Data.Title != "" || Data.Description != "" || Data.Name != "" || Data.Price != "")
                    {
                        // The first nine values fill the "Lead" columns: Lead Title is "Title -
                        // Price", Lead Updated passes through ClearAllNumber, and Pictures puts
                        // "a.jpg,b.jpg" on two lines; the last eight hold the plain fields.
                        Result.Data.Rows.Add(new object[] {
                            Data.Name, Data.Price, Data.Description, Data.Title + " - " + Data.Price, string.Join(", ", Options.Select(x => x.Key + ": " + x.Value)).ToTitleCase(), Data.Name, Data.LastUpdate.ClearAllNumber(), Data.Url,
                            string.Join(Environment.NewLine, (Data.Pictures ?? "").Split(',')),
                            Data.Category, // Category
                            Data.Title, // Title
                            Data.Description, // Description
                            Data.Price, // Price
                            string.Join(", ", Options.Select(x=>x.Key + ": " + x.Value)).ToTitleCase(), // Options
                            Data.Name, // User
                            Data.LastUpdate, // Last Update
                            Data.Url // URL
                        });
                        Result.UpdateLog();
                        // Raised before Save so its log line shows the count with this row
                        // included.
                        CountResult++;
                        Save(Data);
                    }
                    // Pauses 5000 ms after every listing read, including listings that added no
                    // row.
                    await Task.Delay(5000);
                }

                // The whole fetched list counts as handled, including sections passed over or left
                // early.
                Skip = Elements.Count;
            }
        }
        #endregion
    }
}
