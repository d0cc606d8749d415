/*
 * Holds the user-editable configuration as a mutable set of properties: phone formatting and
 * filtering text, login credentials, a flag to keep only entries with a phone, three
 * minimum/maximum interval pairs, and the filter and site addresses. The constructor gives every
 * property a default, so a new instance is usable before anything else is assigned to it. Each
 * property only reads and writes its private backing field, with no validation.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class AppSettings
    {
        /// <summary>
        /// The backing fields are hidden from debugger variable windows, so only the matching
        /// public properties appear there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PhoneFormat;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _FilterPhoneInitial;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Username;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Password;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IsSaveOnlyHasPhone;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IntervalListMin;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IntervalListMax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IntervalNextPageMin;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IntervalNextPageMax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IntervalDetailMin;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IntervalDetailMax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _FilterUrls;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SiteUrl;

        public string PhoneFormat { get => _PhoneFormat; set => _PhoneFormat = value; }
        public string FilterPhoneInitial { get => _FilterPhoneInitial; set => _FilterPhoneInitial = value; }

        public string Username { get => _Username; set => _Username = value; }

        public string Password { get => _Password; set => _Password = value; }
        public bool IsSaveOnlyHasPhone { get => _IsSaveOnlyHasPhone; set => _IsSaveOnlyHasPhone = value; }

        /// <summary>
        /// Each Min/Max pair is set independently, and the setters do not check that Min stays at
        /// or below Max or that the values are positive.
        /// </summary>
        public int IntervalListMin { get => _IntervalListMin; set => _IntervalListMin = value; }
        public int IntervalListMax { get => _IntervalListMax; set => _IntervalListMax = value; }
        public int IntervalNextPageMin { get => _IntervalNextPageMin; set => _IntervalNextPageMin = value; }
        public int IntervalNextPageMax { get => _IntervalNextPageMax; set => _IntervalNextPageMax = value; }
        public int IntervalDetailMin { get => _IntervalDetailMin; set => _IntervalDetailMin = value; }
        public int IntervalDetailMax { get => _IntervalDetailMax; set => _IntervalDetailMax = value; }
        public string FilterUrls { get => _FilterUrls; set => _FilterUrls = value; }
        /// <summary>
        /// Address of the site; the search page of a category is {SiteUrl}/searchresult/{category id}.
        /// </summary>
        public string SiteUrl { get => _SiteUrl; set => _SiteUrl = value; }
        public AppSettings()
        {
            // Both phone defaults and the FilterUrls default come from Module1.SERT calls rather
            // than literals.
            PhoneFormat = Module1.SERT("", 1171555839);
            FilterPhoneInitial = Module1.SERT("", 240403456);
            // By default, entries without a phone are kept, and every interval pair gets the range
            // 1 to 5.
            IsSaveOnlyHasPhone = false;
            IntervalListMin = 1;
            IntervalListMax = 5;
            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 1;
            IntervalDetailMax = 5;
            FilterUrls = Module1.SERT("", 836200683);
            // The default has no trailing slash, so appending "/searchresult/" plus a category id
            // yields a single separator.
            SiteUrl = "https://www.encuentra24.com/puerto-rico-en";
        }
    }
}
