// Stand-in for the host SDK's scraping records: the lead, the list it goes to and a log entry, and the ad the form reads.
using System;
using System.Collections.Generic;

namespace Obsalin.ScrapBase
{
    public class Lead
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Price { get; set; }
        public string Category { get; set; }
        public string Url { get; set; }
        public string Pictures { get; set; }
        public string LastUpdate { get; set; }
    }

    public class LeadTarget
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class Log
    {
        public DateTime Date { get; set; }
        public string Tool { get; set; }
        public string Category { get; set; }
        public string Message { get; set; }
    }
}

namespace Shared.Models
{
    public class DataAd
    {
        public string Title { get; set; }
        public string Url { get; set; }
        public IDictionary<string, object> Options { get; set; }
        public string Pictures { get; set; }
        public string Name { get; set; }
        public string LastUpdate { get; set; }
        public string Price { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
    }
}
