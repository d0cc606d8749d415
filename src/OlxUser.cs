/*
 * Wraps one OlxUserData value behind a single settable property.
 */
using Obsalin.ScrapBase;
using System.Web;
using System.Windows.Forms;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData Data { get; set; }
	}
}
