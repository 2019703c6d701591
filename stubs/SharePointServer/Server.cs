// Stand-in for a SharePoint server: a small console program that answers the stand-in client library
// (stubs/SharePointClient) on http://localhost:PORT/ only. It serves the sites of one XML data file, signs
// accounts in with Basic authentication against the stand-in directory (directory.xml), lets an account open
// only a site that has it among its users, applies the queued work in order, saves the data file after a
// change and prints one line per change.
// Usage: mono SharePointServer.exe PORT SITES.xml
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace SharePointServer
{
    public static class Server
    {
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]), args[1]);
            Console.WriteLine("Serving " + args[1] + " on http://localhost:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(int port, string dataFile)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext http;
                    try
                    {
                        http = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    try
                    {
                        Answer(http, dataFile);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                        http.Response.StatusCode = 500;
                        http.Response.Close();
                    }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext http, string dataFile)
        {
            var data = XDocument.Load(dataFile);
            var site = data.Root.Elements("Site").FirstOrDefault(s => string.Equals((string)s.Attribute("Url"), http.Request.Url.AbsolutePath.TrimEnd('/'), StringComparison.OrdinalIgnoreCase));
            if (site == null)
            {
                http.Response.StatusCode = 404;
                http.Response.Close();
                return;
            }
            var account = SignIn(http.Request, site);
            if (account == null)
            {
                // Only Basic authentication is offered here, unlike SharePoint's default Windows
                // authentication, which uses NTLM or Negotiate.
                http.Response.AddHeader("WWW-Authenticate", "Basic realm=\"SharePoint\"");
                http.Response.StatusCode = 401;
                http.Response.Close();
                return;
            }
            var answer = new XElement("Response");
            bool changed = false;
            try
            {
                foreach (var operation in XElement.Load(http.Request.InputStream).Elements())
                {
                    object target = Resolve(site, operation.Element("Path"));
                    if (operation.Name == "Add")
                    {
                        changed |= AddUser(site, (Collection)target, operation, account);
                        answer.Add(new XElement("Result"));
                    }
                    else
                    {
                        answer.Add(new XElement("Result", Render(target)));
                    }
                }
            }
            catch (ServerError e)
            {
                answer.Add(new XElement("Error", e.Message));
            }
            if (changed)
            {
                data.Save(dataFile);
            }
            byte[] body = Encoding.UTF8.GetBytes(answer.ToString());
            http.Response.ContentType = "text/xml";
            http.Response.OutputStream.Write(body, 0, body.Length);
            http.Response.Close();
        }

        // Reads the Basic Authorization header itself (Mono's listener drops its DOMAIN\ part) and signs the
        // account in to the directory; null when it can't, or when the site doesn't have it among its users.
        private static PrincipalContext SignIn(HttpListenerRequest request, XElement site)
        {
            string header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic "))
            {
                return null;
            }
            string[] credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
            int slash = credentials[0].IndexOf('\\');
            // Here an account gets in only when the site lists it among its users, whereas
            // SharePoint grants access through permissions and does not decide it by its site
            // users list.
            if (slash < 0 || credentials.Length < 2 || !site.Elements("User").Any(u => string.Equals(Account((string)u.Attribute("LoginName")), credentials[0], StringComparison.OrdinalIgnoreCase)))
            {
                return null;
            }
            try
            {
                return new PrincipalContext(ContextType.Domain, credentials[0].Substring(0, slash), credentials[0].Substring(slash + 1), credentials[1]);
            }
            catch (Exception)
            {
                return null;
            }
        }

        // The account of a login name in claims form: "i:0#.w|contoso\jperez" gives "contoso\jperez".
        private static string Account(string loginName)
        {
            return loginName.Substring(loginName.IndexOf('|') + 1);
        }

        private class ServerError : Exception
        {
            public ServerError(string message) : base(message) { }
        }

        private class Collection
        {
            public XElement Owner;
            public IEnumerable<XElement> Items;
            public string Key = "Id";
            public string NotFound;

            public XElement Find(Func<XElement, bool> match)
            {
                return Items.FirstOrDefault(match) ?? throw new ServerError(NotFound);
            }
        }

        // Follows the steps of a client object's path from the site.
        private static object Resolve(XElement site, XElement path)
        {
            object current = site;
            foreach (var step in path.Elements())
            {
                string value = (string)step.Attribute("Value");
                var collection = current as Collection;
                var element = current as XElement;
                switch (step.Name.LocalName)
                {
                    case "SiteGroups":
                        current = new Collection { Owner = site, Items = site.Elements("Group"), NotFound = "Group cannot be found." };
                        break;
                    case "SiteUsers":
                        current = new Collection { Owner = site, Items = site.Elements("User"), NotFound = "User cannot be found." };
                        break;
                    case "RoleAssignments":
                        current = new Collection { Owner = site, Items = site.Elements("RoleAssignment"), Key = "PrincipalId", NotFound = "Can not find the principal." };
                        break;
                    case "Users":
                        current = new Collection { Owner = element, Items = element.Elements("Member").Select(m => Principal(site, (string)m.Attribute("Id"))), NotFound = "User cannot be found." };
                        break;
                    case "Member":
                        current = Principal(site, (string)element.Attribute("PrincipalId"));
                        break;
                    case "GetByName":
                        current = collection.Find(e => (string)e.Attribute("Title") == value);
                        break;
                    case "GetById":
                        current = collection.Find(e => (string)e.Attribute(collection.Key) == value);
                        break;
                    case "GetByLoginName":
                        current = collection.Find(e => string.Equals((string)e.Attribute("LoginName"), value, StringComparison.OrdinalIgnoreCase));
                        break;
                }
            }
            return current;
        }

        private static XElement Principal(XElement site, string id)
        {
            return site.Elements().First(e => e.Name != "RoleAssignment" && (string)e.Attribute("Id") == id);
        }

        private static XElement Render(object target)
        {
            if (target is Collection collection)
            {
                return new XElement("Items", collection.Items.Select(Render));
            }
            var element = (XElement)target;
            switch (element.Name.LocalName)
            {
                case "User":
                    return new XElement("User", element.Attributes(), new XAttribute("PrincipalType", "User"));
                case "Group":
                    return new XElement("Group", element.Attributes(), new XAttribute("LoginName", (string)element.Attribute("Title")), new XAttribute("PrincipalType", "SharePointGroup"));
                case "RoleAssignment":
                    return new XElement("RoleAssignment", new XAttribute("Id", (string)element.Attribute("PrincipalId")));
                default:
                    return new XElement("Web", element.Attribute("Title"));
            }
        }

        // Adds a user that the directory knows to the site's users and, when the collection is a group's, to the group.
        private static bool AddUser(XElement site, Collection users, XElement operation, PrincipalContext account)
        {
            string loginName = (string)operation.Attribute("LoginName");
            if (UserPrincipal.FindByIdentity(account, Account(loginName)) == null)
            {
                throw new ServerError("The user does not exist or is not unique.");
            }
            bool changed = false;
            string where = (string)site.Attribute("Url");
            var user = site.Elements("User").FirstOrDefault(u => string.Equals((string)u.Attribute("LoginName"), loginName, StringComparison.OrdinalIgnoreCase));
            if (user == null)
            {
                user = new XElement("User", new XAttribute("Id", site.Elements().Max(e => (int?)e.Attribute("Id")) + 1), new XAttribute("LoginName", loginName), operation.Attribute("Title"), operation.Attribute("Email"));
                site.Elements("User").Last().AddAfterSelf(user);
                Console.WriteLine(where + ": added " + loginName + " to the site's users");
                changed = true;
            }
            string id = (string)user.Attribute("Id");
            if (users.Owner.Name == "Group" && !users.Owner.Elements("Member").Any(m => (string)m.Attribute("Id") == id))
            {
                users.Owner.Add(new XElement("Member", new XAttribute("Id", id)));
                Console.WriteLine(where + ": added " + loginName + " to the group " + (string)users.Owner.Attribute("Title"));
                changed = true;
            }
            return changed;
        }
    }
}
