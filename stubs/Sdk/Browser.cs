// Stand-in for the WebView2 browser and WebView2.DevTools.Dom: fetches pages over HTTP and answers XPath with HtmlAgilityPack; it runs no script.
using HtmlAgilityPack;
using Microsoft.Web.WebView2.Core;
using Obsalin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;
using HtmlElement = Obsalin.HtmlElement;

namespace WebView2.DevTools.Dom
{
    /// <summary>
    /// Holds one page; its window shows the text of that page.
    /// </summary>
    public class Browser : Form
    {
        private readonly Dictionary<string, string> Cache = new Dictionary<string, string>();
        private readonly List<Regex> Filters = new List<Regex>();
        private readonly TextBox View = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        private HttpClient Client;
        private HtmlDocument Document = new HtmlDocument();

        public string Url { get; private set; }

        public Browser()
        {
            Text = "Browser";
            Controls.Add(View);
            ClearCache();
            FormClosing += (s, e) => { e.Cancel = e.CloseReason == CloseReason.UserClosing; Hide(); };
        }

        /// <summary>
        /// Empties the page cache and the cookies.
        /// </summary>
        public void ClearCache()
        {
            Cache.Clear();
            Client?.Dispose();
            Client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        }

        /// <summary>
        /// Each entry is a pattern in which * stands for any text; a URL that matches one is refused.
        /// </summary>
        public void InitFilterUrl(IEnumerable<string> urls, CoreWebView2WebResourceContext context)
        {
            Filters.Clear();
            Filters.AddRange(urls.Where(x => x.Trim() != "").Select(x => new Regex(Regex.Escape(x.Trim()).Replace("\\*", ".*"), RegexOptions.IgnoreCase)));
        }

        /// <summary>
        /// Opens the page; false when it is refused by a filter or cannot be fetched.
        /// </summary>
        public async Task<bool> Navigate(string url)
        {
            if (Filters.Any(x => x.IsMatch(url)))
                return false;
            try
            {
                if (!Cache.TryGetValue(url, out string html))
                    Cache[url] = html = await Client.GetStringAsync(url);
                Document = new HtmlDocument();
                Document.LoadHtml(html);
                Url = url;
                View.Text = HtmlEntity.DeEntitize(Document.DocumentNode.InnerText);
                return true;
            }
            catch (HttpRequestException ex)
            {
                View.Text = ex.Message;
                return false;
            }
        }

        private HtmlNode Find(string xpath) => Document.DocumentNode.SelectSingleNode(xpath);

        public Task ExecuteScript(string script) => Task.CompletedTask;

        public Task<bool> ExistsElement(string xpath) => Task.FromResult(Find(xpath) != null);

        public bool HavePreloader() => Find("//*[contains(@class,'preloader')]") != null;

        public async void ClickElement(string xpath) => await ClickElementAsync(xpath);

        /// <summary>
        /// Follows the link that the element is, lies in or holds.
        /// </summary>
        public async Task ClickElementAsync(string xpath)
        {
            HtmlNode node = Find(xpath);
            HtmlNode link = node?.AncestorsAndSelf("a").FirstOrDefault() ?? node?.SelectSingleNode(".//a[@href]");
            string href = link?.GetAttributeValue("href", null);
            if (href != null)
                await Navigate(new Uri(new Uri(Url), HtmlEntity.DeEntitize(href)).ToString());
        }

        public async Task<List<HtmlElement>> GetElementsAsync(string xpath)
        {
            // A real browser answers over its DevTools channel, never at once.
            await Task.Delay(100);
            return (Document.DocumentNode.SelectNodes(xpath) ?? Enumerable.Empty<HtmlNode>()).Select(x => new HtmlElement(x)).ToList();
        }

        public Task<bool> WaitElement(string xpath) => WaitElementAsync(xpath);

        /// <summary>
        /// Polls the page for the element; false after two seconds without it.
        /// </summary>
        public async Task<bool> WaitElementAsync(string xpath)
        {
            for (int waited = 0; Find(xpath) == null; waited += 100)
            {
                if (waited >= 2000)
                    return false;
                await Task.Delay(100);
            }
            return true;
        }

        public Task<T> GetDataAsync<T>(string xpath) => Task.FromResult(HtmlElement.Convert<T>(Find(xpath)?.InnerText));

        public Task<string> GetInnerTextAsync(string xpath) => GetDataAsync<string>(xpath);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Client.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace Obsalin
{
    /// <summary>
    /// One element of the page the browser holds; an XPath that starts with / is read from this element.
    /// </summary>
    public class HtmlElement
    {
        private readonly HtmlNode Node;

        public HtmlElement(HtmlNode node)
        {
            Node = node;
        }

        public string Id => Node.Id;

        public string TextContent => HtmlEntity.DeEntitize(Node.InnerText);

        public Task<T> FirstChildAsync<T>() => Task.FromResult(Convert<T>(Node.ChildNodes.FirstOrDefault(x => x.NodeType == HtmlNodeType.Element)?.InnerText));

        public Task<T> GetDataAsync<T>(string xpath) => Task.FromResult(Convert<T>(Node.SelectSingleNode(xpath.StartsWith("/") ? "." + xpath : xpath)?.InnerText));

        public Task<T> GetAttributeAsync<T>(string name) => Task.FromResult(Convert<T>(Node.GetAttributeValue(name, null)));

        internal static T Convert<T>(string text) => text == null ? default : (T)System.Convert.ChangeType(HtmlEntity.DeEntitize(text).Trim(), typeof(T));
    }
}
