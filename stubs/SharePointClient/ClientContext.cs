// Stand-in for the SharePoint client library (Microsoft.SharePoint.Client), which no package serves here.
// It holds only the members that the program calls. Work is queued until ExecuteQuery, which sends it in
// one HTTP POST to the site URL (see stubs/SharePointServer) and fills the loaded objects from the answer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Client
{
    public enum ClientAuthenticationMode { Default }

    public enum PrincipalType { User, SharePointGroup }

    public class ServerException : Exception
    {
        public ServerException(string message) : base(message) { }
    }

    public class WebRequestExecutor
    {
        public HttpWebRequest WebRequest { get; internal set; }
    }

    public class WebRequestEventArgs : EventArgs
    {
        public WebRequestExecutor WebRequestExecutor { get; internal set; }
    }

    public class ClientContext : IDisposable
    {
        private readonly string url;
        private readonly List<Tuple<XElement, ClientObject>> queue = new List<Tuple<XElement, ClientObject>>();

        public ClientContext(string webFullUrl)
        {
            url = webFullUrl;
            Web = new Web(this, new XElement("Path", new XElement("Web")));
        }

        public Web Web { get; }
        public ICredentials Credentials { get; set; }
        public ClientAuthenticationMode AuthenticationMode { get; set; }
        public int RequestTimeout { get; set; } = 180000;
        public event EventHandler<WebRequestEventArgs> ExecutingWebRequest;

        /// <summary>
        /// In this stub Load takes no retrieval expressions, unlike the real Load, which has a
        /// params argument of them to choose the properties to fetch.
        /// </summary>
        public void Load<T>(T clientObject) where T : ClientObject
        {
            Enqueue(new XElement("Load", clientObject.Path), clientObject);
        }

        internal void Enqueue(XElement operation, ClientObject target)
        {
            queue.Add(Tuple.Create(operation, target));
        }

        /// <summary>
        /// In this stub the queued work goes to the site URL itself, unlike the real client, which
        /// posts to the site's _vti_bin/client.svc/ProcessQuery service and reads a JSON answer.
        /// </summary>
        public void ExecuteQuery()
        {
            var pending = queue.ToList();
            queue.Clear();
            var request = (HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml";
            request.Credentials = Credentials;
            request.Timeout = RequestTimeout;
            ExecutingWebRequest?.Invoke(this, new WebRequestEventArgs { WebRequestExecutor = new WebRequestExecutor { WebRequest = request } });
            var body = new XDocument(new XElement("Request", pending.Select(p => p.Item1)));
            using (var stream = request.GetRequestStream())
            {
                body.Save(stream);
            }
            XElement answer;
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
            {
                answer = XElement.Load(stream);
            }
            var error = answer.Element("Error");
            if (error != null)
            {
                throw new ServerException(error.Value);
            }
            var results = answer.Elements("Result").ToList();
            for (int i = 0; i < pending.Count; i++)
            {
                pending[i].Item2?.Fill(results[i].Elements().First());
            }
        }

        public void Dispose()
        {
        }
    }

    public class ClientObject
    {
        internal ClientObject(ClientContext context, XElement path)
        {
            Context = context;
            Path = path;
        }

        internal ClientContext Context { get; }
        internal XElement Path { get; }

        internal XElement Step(string name, object value = null)
        {
            var step = new XElement(name);
            if (value != null)
            {
                step.SetAttributeValue("Value", value);
            }
            return new XElement("Path", Path.Elements(), step);
        }

        internal virtual void Fill(XElement data)
        {
        }
    }

    public class Web : ClientObject
    {
        internal Web(ClientContext context, XElement path) : base(context, path)
        {
            SiteGroups = new GroupCollection(context, Step("SiteGroups"));
            SiteUsers = new UserCollection(context, Step("SiteUsers"));
            RoleAssignments = new RoleAssignmentCollection(context, Step("RoleAssignments"));
        }

        public GroupCollection SiteGroups { get; }
        public UserCollection SiteUsers { get; }
        public RoleAssignmentCollection RoleAssignments { get; }
    }

    public abstract class ClientObjectCollection<T> : ClientObject, IEnumerable<T> where T : ClientObject
    {
        private List<T> items = new List<T>();

        internal ClientObjectCollection(ClientContext context, XElement path) : base(context, path) { }

        internal abstract T Create(XElement path);

        internal override void Fill(XElement data)
        {
            items = data.Elements().Select(e =>
            {
                T item = Create(Step("GetById", (string)e.Attribute("Id")));
                item.Fill(e);
                return item;
            }).ToList();
        }

        /// <summary>
        /// In this stub a collection that was never loaded enumerates as empty, unlike the real
        /// client, which throws CollectionNotInitializedException.
        /// </summary>
        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Principal : ClientObject
    {
        internal Principal(ClientContext context, XElement path) : base(context, path) { }

        /// <summary>
        /// In this stub these properties give default values when read before the object is loaded,
        /// unlike the real client, which throws PropertyOrFieldNotInitializedException.
        /// </summary>
        public int Id { get; private set; }
        public string LoginName { get; private set; }
        public string Title { get; private set; }
        public PrincipalType PrincipalType { get; private set; }

        internal override void Fill(XElement data)
        {
            Id = (int)data.Attribute("Id");
            LoginName = (string)data.Attribute("LoginName");
            Title = (string)data.Attribute("Title");
            PrincipalType = (PrincipalType)Enum.Parse(typeof(PrincipalType), (string)data.Attribute("PrincipalType"));
        }
    }

    public class UserIdInfo
    {
    }

    public class User : Principal
    {
        internal User(ClientContext context, XElement path) : base(context, path) { }

        public string Email { get; private set; }
        public object Tag { get; }
        public UserIdInfo UserId { get; }

        internal override void Fill(XElement data)
        {
            base.Fill(data);
            Email = (string)data.Attribute("Email");
        }
    }

    public class Group : Principal
    {
        internal Group(ClientContext context, XElement path) : base(context, path)
        {
            Users = new UserCollection(context, Step("Users"));
        }

        public UserCollection Users { get; }
    }

    public class GroupCollection : ClientObjectCollection<Group>
    {
        internal GroupCollection(ClientContext context, XElement path) : base(context, path) { }

        internal override Group Create(XElement path) => new Group(Context, path);

        public Group GetByName(string name) => new Group(Context, Step("GetByName", name));

        public Group GetById(int id) => new Group(Context, Step("GetById", id));
    }

    public class UserCreationInformation
    {
        public string Email { get; set; }
        public string LoginName { get; set; }
        public string Title { get; set; }
    }

    public class UserCollection : ClientObjectCollection<User>
    {
        internal UserCollection(ClientContext context, XElement path) : base(context, path) { }

        internal override User Create(XElement path) => new User(Context, path);

        public User GetByLoginName(string loginName) => new User(Context, Step("GetByLoginName", loginName));

        public User Add(UserCreationInformation parameters)
        {
            Context.Enqueue(new XElement("Add",
                new XAttribute("LoginName", parameters.LoginName ?? ""),
                new XAttribute("Title", parameters.Title ?? ""),
                new XAttribute("Email", parameters.Email ?? ""),
                Path), null);
            return GetByLoginName(parameters.LoginName);
        }
    }

    public class RoleAssignment : ClientObject
    {
        internal RoleAssignment(ClientContext context, XElement path) : base(context, path)
        {
            Member = new Principal(context, Step("Member"));
        }

        public Principal Member { get; }
    }

    public class RoleAssignmentCollection : ClientObjectCollection<RoleAssignment>
    {
        internal RoleAssignmentCollection(ClientContext context, XElement path) : base(context, path) { }

        internal override RoleAssignment Create(XElement path) => new RoleAssignment(Context, path);
    }
}
