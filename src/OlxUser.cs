using Obsalin.MyExt;
using Obsalin.Properties;
using Obsalin.ScrapBase;
using SunnyUI;
using System.Web;
using System.Windows.Forms;
using Z.ExtensionMethods;

namespace Obsalin
{
    /// <summary>
    /// Holds the site's user record; Data stays null until it is assigned.
    /// </summary>
    public class OlxUser
    {
        public OlxUserData Data { get; set; }
	}
}
