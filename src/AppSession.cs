/*
 * Holds the state of one scraping run: its identity, search inputs, paging and scroll counters,
 * run flags, the collected targets, results and logs, and insert, update and ignore tallies. The
 * constructor sets every property to a starting value, so the lists start empty rather than null.
 * SetData later replaces the result and log lists in one step and refreshes the update time.
 */
using Newtonsoft.Json.Linq;
using Obsalin.ScrapBase;
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;

namespace Obsalin
{
    public class AppSession
    {
        /// <summary>
        /// LastProcess of a run that collects the listings of a category.
        /// </summary>
        public const string LIST = "LIST";

        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }
        public AppSettings Settings { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// The starting values are a limit of 10 targets, page 1, scroll 1, all flags off and all
        /// counters at zero, while the settings object is kept as passed.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Settings = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // LastUpdate is stored in UTC, and SetData refreshes it.
            LastUpdate = DateTime.UtcNow;
        }

        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The lists are stored by reference, not copied, so later changes the caller makes to
            // them show here too, and a null argument leaves the property null.
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
	}
}
