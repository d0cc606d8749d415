// Stand-in for the host SDK's scraping form base: the browser and the helpers a plug-in form calls.
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public class FrmWithCallBack : Form
    {
        public readonly Browser Browser = new Browser();
        public int CountPages;
        public int CountResult;

        public Browser WebView => Browser;

        public Task Sleep(int milliseconds) => Task.Delay(milliseconds);

        /// <summary>
        /// True when every word of <paramref name="words"/> stands among the words of <paramref name="text"/>.
        /// </summary>
        public bool Contains(string[] words, string[] text)
        {
            var have = text.SelectMany(x => x.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries)).ToList();
            return words.Where(x => x.Trim() != "").All(x => have.Contains(x.Trim()));
        }

        /// <summary>
        /// Each word with a capital first letter and the rest lower case.
        /// </summary>
        public string WordFirstCapitalLetterLowerCase(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            return string.Join(" ", text.Split(' ').Select(x => x.Length == 0 ? x : char.ToUpper(x[0]) + x.Substring(1).ToLower()));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Browser.Dispose();
            base.Dispose(disposing);
        }
    }
}
