using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AppShareUserPermissionsSite.Tests
{
    /// <summary>
    /// IClassFixture makes xUnit build one Sites for the whole class, so both tests talk to the
    /// same server process and the same copy of the sample data.
    /// </summary>
    public class ConnectTests : IClassFixture<Sites>
    {
        private readonly Sites sites;

        public ConnectTests(Sites sites)
        {
            this.sites = sites;
        }

        /// <summary>
        /// The combo's items are AtributosListGroup objects, so the cast fails if the form ever
        /// binds another type.
        /// </summary>
        private static string[] Titles(ComboBox combo)
        {
            return combo.Items.Cast<Migrate_User_Permissions_Site.AtributosListGroup>().Select(g => g.Titulo).ToArray();
        }

        [Fact]
        public void ConnectingFillsEachSiteComboWithNoGroupAndTheSiteGroups()
        {
            var form = Ui.Open();
            form.Connect("Search", sites.Url + "origen", @"contoso\admorigen", "Origen.2018");
            form.Connect("Migrate", sites.Url + "destino", @"contoso\admdestino", @"Destino\2018");

            var origen = form.Find<ComboBox>("cbGrupoOrigen");
            Assert.True(origen.Visible);
            // The expected list depends on the order in which the sample data gives the site's
            // groups, after the leading "No Group" entry.
            Assert.Equal(new[] { "No Group", "Miembros del Proyecto", "Visitantes Origen", "Propietarios Origen" }, Titles(origen));
            Assert.Equal("No Group", origen.SelectedValue);
            Assert.Equal("User connected to the site", form.Find<Label>("lblSiteSearchError").Text);

            var destino = form.Find<ComboBox>("cbGrupoDestino");
            Assert.True(destino.Visible);
            Assert.Equal(new[] { "No Group", "Miembros del Proyecto", "Propietarios Destino" }, Titles(destino));
            Assert.Equal("User connected to the site", form.Find<Label>("lblSiteMigrateError").Text);
            form.Close();
        }

        [Theory]
        [InlineData("Search", "origen", @"contoso\admorigen", "", "All fields are required", false)]
        [InlineData("Migrate", "destino", "admdestino", @"Destino\2018", "Enter the domain", false)]
        [InlineData("Migrate", "destino", @"contoso\admdestino", "wrong", "It was not possible to connect to the site : ", true)]
        [InlineData("Search", null, @"contoso\admorigen", "Origen.2018", "It was not possible to connect to the site : ", true)]
        public void MistakesShowTheirTextInThatSitesLabel(string side, string site, string user, string password, string text, bool logged)
        {
            var form = Ui.Open();
            // The log is read before connecting so that the final check looks only at whether this
            // one connect appended to it.
            string log = Ui.Log();
            // A null site is one that nothing answers.
            form.Connect(side, site == null ? "http://localhost:1/sites/origen" : sites.Url + site, user, password);
            Label label = form.Find<Label>(side == "Search" ? "lblSiteSearchError" : "lblSiteMigrateError");
            Assert.StartsWith(text, label.Text);
            // A failed connect must leave that side's group combo hidden.
            Assert.False(form.Find<ComboBox>(side == "Search" ? "cbGrupoOrigen" : "cbGrupoDestino").Visible);
            // Only the two failures that reach the server are expected to write to the log; the
            // checks done on the form alone are not.
            Assert.Equal(logged, Ui.Log().Length > log.Length);
            form.Close();
        }
    }
}
