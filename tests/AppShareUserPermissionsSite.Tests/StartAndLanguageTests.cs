/*
 * Tests cover how the form picks, applies and saves its language through Resources/Idioma.xml, and
 * also cover the About box and the error log. WithIdioma writes or removes that file around each
 * test body, and Ui.WithFile puts the file back afterwards. The language checks read the window
 * title, labels, buttons and menu items, along with which language menu item is checked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AppShareUserPermissionsSite.Tests
{
    public class StartAndLanguageTests
    {
        private const string Idioma = "Resources/Idioma.xml";

        // Runs test with Idioma.xml holding code (or missing for null), and puts the file back afterwards.
        private static void WithIdioma(string code, Action test)
        {
            // The element is spelled Languajes, the same tag the menu click is checked to write
            // further down.
            Ui.WithFile(Idioma, code == null ? null : "<Settings><Languajes>" + code + "</Languajes></Settings>", test);
        }

        [Fact]
        public void WindowOpensInTheLanguageOfIdiomaXml()
        {
            WithIdioma("2", () =>
            {
                var form = Ui.Open();
                // Code 2 gives Spanish texts, and the Español menu item is checked.
                Assert.Equal("Migrar Permisos de usuario", form.Text);
                Assert.Equal("Sitio Origen", form.Find<Label>("lblOrigen").Text);
                Assert.Equal("Conectar", form.Find<Button>("btnConectSiteSearch").Text);
                Assert.Equal("Idioma", form.MenuItem("languToolStripMenuItem").Text);
                Assert.Equal("Acerca de", form.MenuItem("aboutToolStripMenuItem").Text);
                Assert.True(form.MenuItem("españolToolStripMenuItem").Checked);
                form.Close();
            });
        }

        [Fact]
        public void ChoosingALanguageSavesItAndChangesEveryText()
        {
            WithIdioma("0", () =>
            {
                var form = Ui.Open();
                form.MenuItem("portuguêsToolStripMenuItem").PerformClick();
                // Choosing Portuguese writes code 3 to the file at once, before the window is
                // closed.
                Assert.Contains("<Languajes>3</Languajes>", File.ReadAllText(Idioma));
                Assert.Equal("Migrar Permissões de usuário", form.Text);
                Assert.Equal("Site de Origem", form.Find<Label>("lblOrigen").Text);
                Assert.Equal("Migrar", form.Find<Button>("btnMigrarUsers").Text);
                Assert.Equal("Idioma", form.MenuItem("languToolStripMenuItem").Text);
                Assert.Equal("Sobre", form.MenuItem("aboutToolStripMenuItem").Text);
                Assert.True(form.MenuItem("portuguêsToolStripMenuItem").Checked);
                // Only the chosen language's menu item stays checked.
                Assert.False(form.MenuItem("defaultEnglishToolStripMenuItem").Checked);
                // Switching again changes the texts in place, without reopening the window.
                form.MenuItem("englishToolStripMenuItem").PerformClick();
                Assert.Equal("Languaje", form.MenuItem("languToolStripMenuItem").Text);
                Assert.Equal("About", form.MenuItem("aboutToolStripMenuItem").Text);
                Assert.Equal("Migrate User Permissions", form.Text);
                form.Close();

                // A fresh window opens in English, so the last choice was read back from the file.
                var next = Ui.Open();
                Assert.Equal("Origin Site", next.Find<Label>("lblOrigen").Text);
                Assert.True(next.MenuItem("englishToolStripMenuItem").Checked);
                next.Close();
            });
        }

        [Fact]
        public void MissingIdiomaXmlFallsBackToDefaultEnglish()
        {
            WithIdioma(null, () =>
            {
                var form = Ui.Open();
                Assert.Equal("Migrate User Permissions", form.Text);
                Assert.Equal("Destination Site", form.Find<Label>("lblSitioDestino").Text);
                // Without the file, the default English item is the one checked.
                Assert.True(form.MenuItem("defaultEnglishToolStripMenuItem").Checked);
                form.Close();
            });
        }

        [Fact]
        public void AboutShowsItsBox()
        {
            var form = Ui.Open();
            // The About menu item opens a message box whose result is About.
            Assert.Equal("About", Ui.CloseMessageBox(() => form.MenuItem("aboutToolStripMenuItem1").PerformClick()));
            form.Close();
        }

        [Fact]
        public void ReportarErroresAppendsADatedEntryToTheDaysLog()
        {
            Ui.Open().Close();
            // The log is read before the call, so only the entry it appends is compared.
            string before = Ui.Log();
            Migrate_User_Permissions_Site.ReportarErrores("mensaje de prueba", "tipo de prueba");
            string entry = Ui.Log().Substring(before.Length);
            DateTime now = DateTime.Now;
            // The entry spans four lines: valDefaultDateNow with " :" and the day, month and year
            // unpadded and joined by slashes, then the type, then the message, then the dashes.
            // The final empty piece comes from the trailing newline. The type is written before
            // the message, although it is the second argument.
            Assert.Equal(new[] { Migrate_User_Permissions_Site.valDefaultDateNow + " :" + now.Day + "/" + now.Month + "/" + now.Year, "tipo de prueba", "mensaje de prueba", "------------------", "" },
                entry.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
        }
    }
}
