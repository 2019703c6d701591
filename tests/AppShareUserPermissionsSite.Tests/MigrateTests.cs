/*
 * Tests drive the migrate form end to end against a Sites fixture that serves an origin and a
 * destination site. Connected opens the form and connects both sides. Migrate picks the two groups
 * and clicks migrate. Each test then reads the sites back as XML through sites.Site and checks
 * groups, users, the status box and the log. The log is read before each migration and cut with
 * Substring afterwards, so only lines written during that run are checked.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace AppShareUserPermissionsSite.Tests
{
    public class MigrateTests
    {
        // Both sites connected, each with an account of its own (the destination's password holds a backslash).
        private static Migrate_User_Permissions_Site Connected(Sites sites)
        {
            var form = Ui.Open();
            // The Search side is connected first, and the tests below then use the form with both
            // sides already filled.
            form.Connect("Search", sites.Url + "origen", @"contoso\admorigen", "Origen.2018");
            form.Connect("Migrate", sites.Url + "destino", @"contoso\admdestino", @"Destino\2018");
            return form;
        }

        private static string Migrate(Migrate_User_Permissions_Site form, string grupoOrigen, string grupoDestino)
        {
            // Setting SelectedValue on each combo picks a group by its title.
            form.Find<ComboBox>("cbGrupoOrigen").SelectedValue = grupoOrigen;
            form.Find<ComboBox>("cbGrupoDestino").SelectedValue = grupoDestino;
            // The click runs inside CloseMessageBox, and its result is what the tests compare: an
            // empty string after a success, null after an error.
            return Ui.CloseMessageBox(() => form.Find<Button>("btnMigrarUsers").PerformClick());
        }

        /// <summary>
        /// Matches each Member Id of the group against the site's User elements and returns their
        /// login names sorted, so the assertion does not depend on member order.
        /// </summary>
        private static string[] Logins(XElement site, XElement group)
        {
            // A Member whose Id matches no User is dropped rather than failing.
            var ids = group.Elements("Member").Select(m => (string)m.Attribute("Id"));
            return site.Elements("User").Where(u => ids.Contains((string)u.Attribute("Id"))).Select(u => (string)u.Attribute("LoginName")).OrderBy(l => l).ToArray();
        }

        [Fact]
        public void GroupToGroupAddsTheDirectorysMembersThatTheDestinationGroupLacks()
        {
            using (var sites = new Sites())
            {
                var form = Connected(sites);
                string log = Ui.Log();
                // cruiz sits in an OU right under the domain, a shorter name than the others'.
                string directory = File.ReadAllText("directory.xml");
                // Shortening cruiz's distinguished name to a single OU under the domain makes this
                // run cover a user whose path has fewer parts than the others.
                Ui.WithFile("directory.xml", directory.Replace("CN=Carlos Ruiz,OU=Finanzas,OU=Usuarios,OU=Bogota", "CN=Carlos Ruiz,OU=Usuarios"),
                    () => Assert.Equal("", Migrate(form, "Miembros del Proyecto", "Miembros del Proyecto")));

                var destino = sites.Site("destino");
                var group = destino.Elements("Group").Single(g => (string)g.Attribute("Title") == "Miembros del Proyecto");
                Assert.Equal(new[] { @"i:0#.w|contoso\cruiz", @"i:0#.w|contoso\jperez", @"i:0#.w|contoso\mlopez" }, Logins(destino, group));
                // A count of exactly three next to three distinct logins shows that no member
                // ended up in the group twice.
                Assert.Equal(3, group.Elements("Member").Count());
                // Single requires exactly one new log line naming exempleado, so a repeated or
                // missing report fails here.
                string line = Ui.Log().Substring(log.Length).Split('\n').Single(l => l.Contains(@"contoso\exempleado"));
                Assert.StartsWith(@"User not migrated: i:0#.w|contoso\exempleado", line);
                Assert.True(form.Find<LinkLabel>("lnkLblLog").Visible);

                // With the directory out of the program's reach, agomez is neither added nor taken for unknown, and no success shows.
                Ui.WithFile("directory.xml", null, () => Assert.Null(Migrate(form, "Visitantes Origen", "Propietarios Destino")));
                // The error shows in the status box, while the null above means no message box was
                // closed.
                Assert.StartsWith("Error migrating the users, error detail :", form.Find<TextBox>("lblErrorApp").Text);
                destino = sites.Site("destino");
                // The destination group still holds exactly two members after the failed run.
                Assert.Equal(2, destino.Elements("Group").Single(g => (string)g.Attribute("Title") == "Propietarios Destino").Elements("Member").Count());
                form.Close();
            }
        }

        [Fact]
        public void DirectUsersArriveInTheDestinationSitesUsers()
        {
            using (var sites = new Sites())
            {
                var form = Connected(sites);
                string log = Ui.Log();
                // Choosing No Group on both sides migrates the site's direct users instead of a
                // group's members.
                Assert.Equal("", Migrate(form, "No Group", "No Group"));

                var users = sites.Site("destino").Elements("User").Select(u => (string)u.Attribute("LoginName")).ToArray();
                Assert.Contains(@"i:0#.w|contoso\agomez", users);
                Assert.DoesNotContain(@"i:0#.w|contoso\proveedor", users);
                // After the run the origin has exactly four more users than the destination, and
                // proveedor is one of those not carried over.
                Assert.Equal(sites.Site("origen").Elements("User").Count(), sites.Site("destino").Elements("User").Count() + 4);
                Assert.Contains(@"i:0#.w|contoso\proveedor", Ui.Log().Substring(log.Length));
                form.Close();
            }
        }

        [Fact]
        public void MissingOrOneSidedGroupsShowTheirText()
        {
            using (var sites = new Sites())
            {
                var form = Connected(sites);
                var data = sites.Data;
                // Removes the first Group of the last Site element. Writing the data back through
                // sites.Data makes the destination lack the chosen group.
                data.Root.Elements("Site").Last().Elements("Group").First().Remove();
                sites.Data = data;
                Assert.Null(Migrate(form, "Miembros del Proyecto", "Miembros del Proyecto"));
                var status = form.Find<TextBox>("lblErrorApp");
                Assert.StartsWith("Error, the groups are not found on the destination site", status.Text);

                // Choosing No Group on only one side is refused as an incomplete form, not treated
                // as a direct-user migration.
                Assert.Null(Migrate(form, "Miembros del Proyecto", "No Group"));
                Assert.StartsWith("All fields are required", status.Text);

                // The destination's fields are filled but Conectar was not pressed: its combo holds nothing.
                var other = Ui.Open();
                other.Connect("Search", sites.Url + "origen", @"contoso\admorigen", "Origen.2018");
                other.Find<TextBox>("txturlSiteMigrate").Text = sites.Url + "destino";
                other.Find<TextBox>("txtUserSiteMigrate").Text = @"contoso\admdestino";
                other.Find<TextBox>("txtPasswordSiteMigrate").Text = @"Destino\2018";
                // The click runs without Connected, so only the destination's text boxes are
                // filled.
                Assert.Null(Ui.CloseMessageBox(() => other.Find<Button>("btnMigrarUsers").PerformClick()));
                Assert.StartsWith("All fields are required", other.Find<TextBox>("lblErrorApp").Text);
                form.Close();
                other.Close();
            }
        }
    }
}
