// Stand-in for Active Directory: the members of System.DirectoryServices, System.DirectoryServices.ActiveDirectory
// and System.DirectoryServices.AccountManagement that the program calls (Mono has no AccountManagement, and its
// Domain.GetDomain throws). The directory is read from directory.xml in the program's folder.
using System;
using System.Linq;
using System.Security.Authentication;
using System.Xml.Linq;

namespace System.DirectoryServices
{
    public class DirectoryEntry
    {
        internal DirectoryEntry(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    internal static class DirectoryData
    {
        // Reads the directory and signs the account in to the domain that name gives (DNS or NetBIOS name).
        internal static XElement Bind(string name, string userName, string password)
        {
            var directory = XElement.Load(IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "directory.xml"));
            if (!IsDomain(directory, name))
            {
                throw new ArgumentException("The specified domain does not exist or cannot be contacted.");
            }
            var user = FindUser(directory, userName);
            if (user == null || (string)user.Attribute("Password") != password)
            {
                throw new AuthenticationException("The user name or password is incorrect.");
            }
            return directory;
        }

        internal static bool IsDomain(XElement directory, string name)
        {
            return string.Equals(name, (string)directory.Attribute("Domain"), StringComparison.OrdinalIgnoreCase)
                || string.Equals(name, (string)directory.Attribute("NetBiosName"), StringComparison.OrdinalIgnoreCase);
        }

        // Finds an account by "sam" or "DOMAIN\sam"; null when the directory has no such account.
        internal static XElement FindUser(XElement directory, string identity)
        {
            int slash = identity.IndexOf('\\');
            if (slash >= 0 && !IsDomain(directory, identity.Substring(0, slash)))
            {
                return null;
            }
            string sam = identity.Substring(slash + 1);
            return directory.Elements("User").FirstOrDefault(u => string.Equals((string)u.Attribute("SamAccountName"), sam, StringComparison.OrdinalIgnoreCase));
        }
    }
}

namespace System.DirectoryServices.ActiveDirectory
{
    public enum DirectoryContextType { Domain }

    public class DirectoryContext
    {
        /// <summary>
        /// In this stub contextType is ignored, while the real DirectoryContext keeps it in its
        /// ContextType property.
        /// </summary>
        public DirectoryContext(DirectoryContextType contextType, string name, string username, string password)
        {
            Name = name;
            UserName = username;
            Password = password;
        }

        internal string Name { get; }
        internal string UserName { get; }
        internal string Password { get; }
    }

    public class Domain : IDisposable
    {
        private readonly XElement directory;

        private Domain(XElement directory)
        {
            this.directory = directory;
        }

        public static Domain GetDomain(DirectoryContext context)
        {
            return new Domain(DirectoryData.Bind(context.Name, context.UserName, context.Password));
        }

        public string Name => (string)directory.Attribute("Domain");

        /// <summary>
        /// In this stub a controller is returned without looking for one, unlike the real Domain,
        /// which throws ActiveDirectoryObjectNotFoundException when no domain controller can be
        /// found.
        /// </summary>
        public DomainController FindDomainController()
        {
            return new DomainController();
        }

        public void Dispose()
        {
        }
    }

    public class DomainController : IDisposable
    {
        public void Dispose()
        {
        }
    }
}

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType { Domain }

    public class PrincipalContext : IDisposable
    {
        public PrincipalContext(ContextType contextType, string name, string userName, string password)
        {
            Directory = DirectoryData.Bind(name, userName, password);
        }

        internal XElement Directory { get; }

        public void Dispose()
        {
        }
    }

    public class UserPrincipal : IDisposable
    {
        private readonly DirectoryEntry entry;

        private UserPrincipal(DirectoryEntry entry)
        {
            this.entry = entry;
        }

        /// <summary>
        /// In this stub the first matching account is taken, where the real FindByIdentity throws
        /// MultipleMatchesException when more than one principal matches.
        /// </summary>
        public static UserPrincipal FindByIdentity(PrincipalContext context, string identityValue)
        {
            var user = DirectoryData.FindUser(context.Directory, identityValue);
            if (user == null)
            {
                return null;
            }
            return new UserPrincipal(new DirectoryEntry("LDAP://" + (string)context.Directory.Attribute("Controller") + "/" + (string)user.Attribute("DistinguishedName")));
        }

        public object GetUnderlyingObject()
        {
            return entry;
        }

        public void Dispose()
        {
        }
    }
}
