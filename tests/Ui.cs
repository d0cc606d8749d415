/*
 * Gives the tests one shared WinForms thread and a local web site. Ui starts an STA thread with a
 * message loop in its static constructor and sends every form access to it with Invoke or
 * BeginInvoke. It also polls conditions from the test thread, reads private fields by reflection
 * and builds the plug-in as the host would, in a fresh data folder. Site serves fixed HTML over
 * HttpListener on a free loopback port, so scraping runs need no network. The assembly attribute
 * runs the tests one at a time, since they share the static App.DataPath and the single UI thread.
 */
using Obsalin;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// One thread with a message loop for every form of the tests, since the plug-in awaits on its UI thread.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// A control whose handle lives on the UI thread. Invoke and BeginInvoke on it run
        /// delegates on that thread.
        /// </summary>
        private static readonly Control Invoker;

        static Ui()
        {
            var ready = new ManualResetEventSlim();
            Control invoker = null;
            var thread = new Thread(() =>
            {
                // Exceptions raised in UI-thread events are written to stderr. Without a handler,
                // WinForms would show an error dialog and stall the loop.
                Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception);
                invoker = new Control();
                // The handle must exist before Invoke can marshal calls, so it is created before
                // the waiting test thread is released.
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            Invoker = invoker;
        }

        /// <summary>
        /// Invoke blocks until the delegate has run on the UI thread, and an exception thrown there
        /// is rethrown to the caller.
        /// </summary>
        public static T Run<T>(Func<T> func) => (T)Invoker.Invoke(func);

        public static void Run(Action action) => Invoker.Invoke(action);

        public static void Post(Action action) => Invoker.BeginInvoke(action);

        public static void Until(Func<bool> condition, int seconds = 30)
        {
            // Checks the condition on the UI thread at once, then every 200 ms. With the default
            // 30 s, it throws TimeoutException after about 150 failed checks.
            for (DateTime end = DateTime.Now.AddSeconds(seconds); !Run(condition); Thread.Sleep(200))
                if (DateTime.Now > end)
                    throw new TimeoutException("condition not met in " + seconds + " s");
        }

        public static T Field<T>(object owner, string name)
        {
            // Walks up the base types, because GetField on a derived type does not return the
            // private fields that a base class declares.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            // Thrown when no type in the chain has the name. A field of another type fails on the
            // cast instead.
            throw new MissingFieldException(name);
        }

        public static void Click(object owner, string button) => Run(() => Field<Button>(owner, button).PerformClick());

        /// <summary>
        /// A fresh host data folder, so that no session or list of another test is seen.
        /// </summary>
        public static void NewDataPath()
        {
            // Each call gives a new GUID folder under the temp path. The folder itself is not
            // created here.
            App.DataPath = Path.Combine(Path.GetTempPath(), "plugin-tests", Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// Builds the plug-in as the host does and shows its window; with a site, the site address points at it.
        /// </summary>
        public static AppPlugin OpenPlugin(Site site = null)
        {
            return Run(() =>
            {
                // An account with code "test" and id 7, which gives the session file its name, and
                // a new Form standing in for the host window.
                var plugin = new AppPlugin(new Account { Code = "test", Id = 7 }, new Form());
                plugin.PluginForm().Show();
                plugin.Start().Wait();
                if (site != null)
                    plugin.FrmPlugin.Session.Settings.SiteUrl = site.Url;
                return plugin;
            });
        }

        public static void Close(AppPlugin plugin) => Run(() => plugin.PluginForm().Close());
    }

    /// <summary>
    /// Serves listing pages on 127.0.0.1: the search page of every category holds Page.
    /// </summary>
    public sealed class Site : IDisposable
    {
        /// <summary>
        /// Runs until Dispose closes it, which also ends the Serve thread.
        /// </summary>
        private readonly HttpListener Listener = new HttpListener();
        public readonly string Url;
        /// <summary>
        /// Read on each request, so a test can change it between navigations. By default it holds
        /// the no-results section and two listings.
        /// </summary>
        public string Page = "<html><body>" + NoResults + Listing("ad1", "Toyota Corolla", "JUAN PEREZ", "$8,500", "Cars") + Listing("ad2", "Honda Civic", "ANA RIVERA", "$6,900", "Cars") + "</body></html>";

        public const string NoResults = "<section class=\"search-listing\" id=\"none\"><p>There are no results for your current search criteria.</p></section>";

        public Site()
        {
            // Binding a TcpListener to port 0 gets a free port from the system. The listener is
            // stopped at once so that HttpListener can take the same port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Listener.Prefixes.Add(Url + "/");
            Listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static string Listing(string id, string title, string seller, string price, string category) =>
            $"<section class=\"search-listing\" id=\"{id}\" data-url=\"https://example.test/{id}\" data-pictures=\"https://example.test/{id}.jpg\">\n" +
            "<ul>\n<li>Year: 2015</li>\n<li>Fuel: Gas</li>\n</ul>\n" +
            $"<div class=\"announcement-content-container\"><h2><a href=\"/{id}\">{title}</a></h2><div><img src=\"/{id}.jpg\"></div>\n" +
            $"<p class=\"announcement-container-title\">{title}</p>\n<p class=\"announcement-block-date\">Today</p><span>{seller}</span>\n" +
            $"<p class=\"announcement-block-user-last-updated\">Updated 2 days ago</p>\n<div class=\"announcement-block-price\"><span>{price}</span></div>\n" +
            $"<p>Clean title, one owner.</p></div>\n<ol><li>Home</li><li>Autos</li><li>{category}</li></ol>\n</section>\n";

        private void Serve()
        {
            while (Listener.IsListening)
            {
                HttpListenerContext context;
                // Closing the listener makes GetContext throw one of these two exceptions, which
                // ends the loop quietly.
                try { context = Listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                // Any path containing /searchresult/ gets Page, and any other path gets an empty
                // html document.
                byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath.Contains("/searchresult/") ? Page : "<html></html>");
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose() => Listener.Close();
    }
}
