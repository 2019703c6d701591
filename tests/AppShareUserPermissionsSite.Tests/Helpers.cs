using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppShareUserPermissionsSite.Tests
{
    static class Ui
    {
        // The form reads Resources/ and writes its log in the working directory, as when started from its folder.
        static Ui()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        // Opens the window as Program does, so that its Load runs.
        public static Migrate_User_Permissions_Site Open()
        {
            var form = new Migrate_User_Permissions_Site();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(this Form form, string name) where T : class
        {
            return (T)(object)form.Controls.Find(name, true).Single();
        }

        public static ToolStripMenuItem MenuItem(this Form form, string name)
        {
            var menus = form.MainMenuStrip.Items.Cast<ToolStripMenuItem>();
            return menus.Concat(menus.SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>())).Single(m => m.Name == name);
        }

        // side is "Search" for the origin site and "Migrate" for the destination site, as the controls are named.
        public static void Connect(this Form form, string side, string url, string user, string password)
        {
            form.Find<TextBox>("txturlSite" + side).Text = url;
            form.Find<TextBox>("txtUserSite" + side).Text = user;
            form.Find<TextBox>("txtPasswordSite" + side).Text = password;
            form.Find<Button>("btnConectSite" + side).PerformClick();
        }

        public static string LogFile => @"c:\logsAppMigrate\log" + DateTime.Now.ToString("ddMMyyyy") + ".txt";

        public static string Log()
        {
            return File.Exists(LogFile) ? File.ReadAllText(LogFile) : "";
        }

        // Runs test with file holding text (or missing for null), and puts the file back afterwards.
        public static void WithFile(string file, string text, Action test)
        {
            string saved = File.ReadAllText(file);
            try
            {
                if (text == null)
                {
                    File.Delete(file);
                }
                else
                {
                    File.WriteAllText(file, text);
                }
                test();
            }
            finally
            {
                File.WriteAllText(file, saved);
            }
        }

        // Runs action, closing the message box that it shows; returns the box's caption, or null when none showed.
        public static string CloseMessageBox(Action action)
        {
            string caption = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    caption = box.Text;
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return caption;
        }
    }

    // The stand-in SharePoint server on a free local port, serving a fresh copy of the sample sites. As in the README it
    // runs in a process and folder of its own, so it signs accounts in against its own copy of directory.xml.
    public class Sites : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly string dataFile;
        private readonly Process server;

        public Sites()
        {
            foreach (string file in new[] { "SharePointServer.exe", "ActiveDirectoryStandIn.dll", "directory.xml", "sites.xml" })
            {
                File.Copy(file, Path.Combine(folder, file));
            }
            dataFile = Path.Combine(folder, "sites.xml");
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = Process.Start(new ProcessStartInfo("mono", "SharePointServer.exe " + port + " sites.xml") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true });
            // Its first line tells that it listens.
            server.StandardOutput.ReadLine();
            Url = "http://localhost:" + port + "/sites/";
        }

        public string Url { get; }

        public XDocument Data
        {
            get { return XDocument.Load(dataFile); }
            set { value.Save(dataFile); }
        }

        public XElement Site(string name)
        {
            return Data.Root.Elements("Site").Single(s => (string)s.Attribute("Url") == "/sites/" + name);
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
