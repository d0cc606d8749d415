// Stand-in for the host SDK's Shared library: the log and results grids and the text cleaners.
using Obsalin;
using Obsalin.ScrapBase;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Shared
{
    /// <summary>
    /// Log grid: every entry added is kept in Logs and shown under a count.
    /// </summary>
    public class AxLog : UserControl
    {
        public readonly List<Log> Logs = new List<Log>();
        private readonly BindingSource Source = new BindingSource();
        private readonly Label Count = new Label { Dock = DockStyle.Top };

        public AxLog()
        {
            Source.DataSource = Logs;
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = Source });
            Controls.Add(Count);
            Translate();
        }

        public void AddData(string tool, string message, string category, bool addToDebug)
        {
            Logs.Add(new Log { Date = DateTime.Now, Tool = tool, Category = category, Message = message });
            Source.ResetBindings(false);
            Translate();
            if (addToDebug)
                App.Debug(message, tool);
        }

        public void Translate()
        {
            Count.Text = $"{BaseConfig<ButtonTexts>.Current.Logs}: {Logs.Count}";
        }
    }

    /// <summary>
    /// Results grid bound to Data; Datas keeps the leads made of its rows.
    /// </summary>
    public class AxScrape : UserControl
    {
        public readonly DataTable Data = new DataTable("Results");
        public readonly List<Lead> Datas = new List<Lead>();
        private readonly Label Count = new Label { Dock = DockStyle.Top };

        public AxScrape()
        {
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = Data });
            Controls.Add(Count);
            UpdateLog();
        }

        public void UpdateLog()
        {
            Count.Text = $"{BaseConfig<ButtonTexts>.Current.Results}: {Data.Rows.Count}";
        }

        public void Translate() => UpdateLog();
    }

    public static class TextCleaner
    {
        /// <summary>
        /// The text without each of the given parts.
        /// </summary>
        public static string ClearText(this string text, params string[] parts)
        {
            foreach (string part in parts.Where(x => !string.IsNullOrEmpty(x)))
                text = text.Replace(part, "");
            return text;
        }

        public static string ClearAllNumber(this string text) => text == null ? null : new string(text.Where(x => !char.IsDigit(x)).ToArray());
    }
}
