using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Xml;
using System.Resources;
using System.Collections.Generic;
using System.Xml.Linq;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.Threading;
using System.DirectoryServices.ActiveDirectory;
using Microsoft.SharePoint.Client;
namespace AppShareUserPermissionsSite
{
    public partial class Migrate_User_Permissions_Site : System.Windows.Forms.Form
    {

        #region VARIABLES GLOBALES
        //Variables Setting del Aplicativo
        public string languajesEn = @"Resources/Idioma.en.resx";
        public string languajesEs = @"Resources/Idioma.es.resx";
        public string languajesPt = @"Resources/Idioma.pt.resx";
        //ruta de carpeta para crear el log
        public static string path = @"c:\logsAppMigrate";
        //codigo de carpeta por fecha
        public string aocarpeta = string.Empty;
        //valor en el error del checked
        public static string errorInforme = string.Empty;
        public string checked_item = string.Empty;
        #endregion

        #region KEY RESOURCE Y ANTERIORES VALORES
        public string keyValTituloApp = "keyValTituloApp";
        public string keyValDesApp = "keyValDesApp";
        public string keyValDestinationSiteApp = "keyValDestinationSiteApp";
        public string keyValDestinationSiteExaApp = "keyValDestinationSiteExaApp";
        public string keyValOrigenSiteApp = "keyValOrigenSiteApp";
        public string keyValOrigenSiteExaApp = "keyValOrigenSiteExaApp";
        public string keyValGroupOrigen = "keyValGroupOrigen";
        public string keyValGroupDestination = "keyValGroupDestination";
        public string keyValTitleConectOrigen = "keyValTitleConectOrigen";
        public string keyValTitleConectDestination = "keyValTitleConectDestination";
        public string keyValTitleMigrateUser = "keyValTitleMigrateUser";
        public string keyValCredentialsOrigen = "keyValCredentialsOrigen";
        public string keyValCredentialsDestination = "keyValCredentialsDestination";
        public string keyValPasswordSiteSearch = "keyValPasswordSiteSearch";
        public string keyValUserSiteSearch = "keyValUserSiteSearch";
        public string keyValConectSiteMigrate = "keyValConectSiteMigrate";
        public string keyValConectSiteSearch = "keyValConectSiteSearch";
        public string keyValPasswordSiteDestination = "keyValPasswordSiteDestination";
        public string keyValUserSiteDestination = "keyValUserSiteDestination";
        public string keyValSiteMigrate = "keyValSiteMigrate";
        public string keyValGroupSiteNone = "keyValGroupSiteNone";
        public string keyValConectSiteMesajeNotPossible = "keyValConectSiteMesajeNotPossible";
        public string keyValRequeridField = "keyValRequeridField";
        public string keyValConectToSite = "keyValConectToSite";
        public string keyValValidateInformation = "keyValValidateInformation";
        public string keyValDomainSite = "keyValDomainSite";
        public string keyValProcessGroup = "keyValProcessGroup";
        public string keyValErrorConectToSite = "keyValErrorConectToSite";
        public string keyValMigrateUserCorrectly = "keyValMigrateUserCorrectly";
        public string keyValRunApp = "keyValRunApp";
        public string keyValGroupNotSite = "keyValGroupNotSite";
        public string keyValGroupNotSiteOrigen = "keyValGroupNotSiteOrigen";
        public string keyValGroupNotSiteDestination = "keyValGroupNotSiteDestination";
        public string keyValUserLogin = "keyValUserLogin";
        /// <summary>
        /// The key value is spelled "keyValErrorMigate". The resx must contain that spelling, or
        /// GetResource throws.
        /// </summary>
        public string keyValErrorMigrate = "keyValErrorMigate";
        public string keyValErrorMigrating = "keyValErrorMigrating";
        public string keyValErrorReviewLog = "keyValErrorReviewLog";
        /// <summary>
        /// The key value starts with a capital K. GetResource compares keys in lower case, so this
        /// still matches.
        /// </summary>
        public string keyValNoExist = "KeyValNoExist";
        public string keyValDate = "keyValDate";
        public string keyValActiveDirectory = "keyValActiveDirectory";
        public string keyValFilePermissions = "keyValFilePermissions";
        public string keyValNoUserMigratePossible = "keyValNoUserMigratePossible";
        public string keyValNameUser = "keyValNameUser";
        public string keyValGroupFrom = "keyValGroupFrom";
        public string KeyValMenuLanguaje = "KeyValMenuLanguaje";
        public string KeyValMenuAbout = "KeyValMenuAbout";
        /// <summary>
        /// This string doubles as the "no group" combo entry that btnMigrarUsers_Click compares
        /// against. LoadFormApp replaces it with the resx value, so the combo must be filled with
        /// the same text.
        /// </summary>
        public string valDefaultGroupSiteNone = "Ninguno Grupo";
        public string valDefaultConectSiteMesajeNotPossible = "No fué posible conectarse al sitio";
        public string valDefaultRequeridField = "Todos los campos son requeridos";
        public string valDefaultConectToSite = "Usuario conectado al sitio";
        public string valDefaultValidateInformation = "Espere un segundo se esta validando la información";
        public string valDefaultDomainSite = "Ingrese el dominio";
        public string valDefaultProcessGroup = "Procesando grupos";
        public string valDefaultErrorConectToSite = "Error la conexión no se fué exitosa por no tener permisos al sitio, detalle del error ";
        public string valDefaultMigrateUserCorrectly = "Se migraron los usuarios correctamente";
        public string valDefaultRunApp = "Error al cargar la Aplicación";
        public string valDefaultGroupNotSite = "Error los grupos no se encuentran en los sitios";
        public string valDefaultGroupNotSiteOrigen = "Error los grupos no se encuentran en el sitio origen";
        public string valDefaultGroupNotSiteDestination = "Error los grupos no se encuentran en el sitio destino";
        public string valDefaultUserLogin = "Usuario no migrado";
        public string valDefaultErrorMigrate = "Error al migrar los usuarios, Detalle del error";
        public string valDefaultErrorMigrating = "Error migración";
        public string valDefaultErrorReviewLog = "Revisar log";
        public string valDefaultNoExist = "El usuario no existe";
        public string valDefaultDate = "Fecha";
        public string valDefaultActiveDirectory = "se encuentra en el directorio activo";
        public string valDefaultNoUserMigratePossible = "no fué posible migrar el usuario";
        public string valDefaultNameUser = "Nombre Usuario";
        public string valDefaultGroupFrom = "Usuarios grupo de";
        //elementos estaticos de la clase
        public static string valDefaultStaticErrorReviewLog = "Revisar log";
        /// <summary>
        /// The static copies are read by the static ReportarErrores. LoadFormApp must keep them in
        /// step with the instance strings.
        /// </summary>
        public static string valDefaultDateNow = "Fecha";
        public static string valDefaultStaticFilePermissions = "No se tienen  permisos a los archivos";
        #endregion

        #region Titulo de la Aplicación
        public string valTituloApp = "";
        #endregion

        #region MENU DE LA APP
        public string menuLanguaje = "Languaje";
        public string menuAbout = "About";
        public string menuAnteriorLanguaje = "Languaje";
        public string menuAnteriorAbout = "About";
        #endregion

        #region Construnctor de la clase
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public Migrate_User_Permissions_Site()
        {
            // InitializeComponent must run first. The menu items and form fields used below are
            // only created there.
            InitializeComponent();
            //Lectura del archvio resx 
            ResXResourceReader rsxr = null;
            // The language code comes from Resources\Idioma.xml: "0" and "1" both load the English
            // resx, "2" loads Spanish and "3" loads Portuguese. Any other value leaves rsxr null,
            // and GetResource then throws.
            if (GetXmlLanguajes() == "0")
            {
                rsxr = new ResXResourceReader(languajesEn);
                checked_item = "Default-English";
                menuLanguaje = "Languaje";
                menuAbout = "About";
            }
            else
            {
                if (GetXmlLanguajes() == "1")
                {
                    rsxr = new ResXResourceReader(languajesEn);
                    checked_item = "English";
                    menuLanguaje = "Languaje";
                    menuAbout = "About";
                }
                else if (GetXmlLanguajes() == "2")
                {
                    rsxr = new ResXResourceReader(languajesEs);
                    checked_item = "Español";
                    menuLanguaje = "Idioma";
                    menuAbout = "Acerca de";
                }
                else if (GetXmlLanguajes() == "3")
                {
                    rsxr = new ResXResourceReader(languajesPt);
                    checked_item = "Português";
                    menuLanguaje = "Idioma";
                    menuAbout = "Sobre";
                }
            }
            // The "previous" menu texts start equal to the current ones, so CheckMenuOptions
            // renames nothing until a language is chosen.
            menuAnteriorLanguaje = menuLanguaje;
            menuAnteriorAbout = menuAbout;
            //Menu item
            languToolStripMenuItem.Text = menuAnteriorLanguaje;
            aboutToolStripMenuItem.Text = menuAnteriorAbout;
            aboutToolStripMenuItem1.Text = menuAnteriorAbout;



            //Load Title App
            valTituloApp = GetResource(keyValTituloApp, rsxr);
            this.Text = valTituloApp;
        }
        #endregion



        #region METODOS DE LA CLASE
        /// <summary>
        /// cuando inicia la Aplicación carga los elementos y resources
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Migrate_User_Permissions_Site_Load(object sender, EventArgs e)
        {
            lblErrorApp.Text = string.Empty;
            try
            {
                //Si no existe la carpeta se crea la carpeta
                if (!Directory.Exists(path))
                {
                    // This creates the log folder before any ReportarErrores call. StreamWriter
                    // does not create missing folders, so logging would fail without it.
                    Directory.CreateDirectory(path);
                }
                // Cuando me conecto al sitio de origen
                lblSiteSearchError.Text = "";
                lblSiteSearchError.Visible = false;
                //Cuando me conecto al sitio de destino
                lblSiteMigrateError.Text = "";
                lblSiteMigrateError.Visible = false;
                //errores de la App 
                lblErrorApp.Text = "";
                lblErrorApp.Visible = false;
                lblGroupOrigen.Visible = false;
                lblGroupDestino.Visible = false;
                cbGrupoDestino.Visible = false;
                cbGrupoOrigen.Visible = false;
                //ocultar el grupo de cargando  de destino y origen
                grpBoxCargandoDestino.Visible = false;
                grpBoxCargandoOrigen.Visible = false;
                grpBoxMigrar.Visible = false;
                lblLogReview.Visible = false;
                lnkLblLog.Visible = false;
                // This is day, month and year joined with no separator, the day and month padded
                // to two digits so that each date gives its own name: 5 March 2018 gives "05032018".
                aocarpeta = DateTime.Now.Day.ToString("00") + DateTime.Now.Month.ToString("00") + DateTime.Now.Year.ToString();
                //Cambiar el cursor a modo default
                Cursor = Cursors.Default;
                //Load the app's metadata
                ResXResourceReader rsxr = null;
                // The language selection is repeated from the constructor because that code does
                // not keep the reader it created. This block also restores the menu texts before
                // LoadFormApp.
                if (GetXmlLanguajes() == "0")
                {
                    rsxr = new ResXResourceReader(languajesEn);
                    checked_item = "Default-English";
                    menuLanguaje = "Languaje";
                    menuAbout = "About";

                }
                else
                {
                    if (GetXmlLanguajes() == "1")
                    {
                        rsxr = new ResXResourceReader(languajesEn);
                        checked_item = "English";
                        menuLanguaje = "Languaje";
                        menuAbout = "About";
                    }
                    else if (GetXmlLanguajes() == "2")
                    {
                        rsxr = new ResXResourceReader(languajesEs);
                        checked_item = "Español";
                        menuLanguaje = "Idioma";
                        menuAbout = "Acerca de";
                    }
                    else if (GetXmlLanguajes() == "3")
                    {
                        rsxr = new ResXResourceReader(languajesPt);
                        checked_item = "Português";
                        menuLanguaje = "Idioma";
                        menuAbout = "Sobre";
                    }
                }

                menuAnteriorLanguaje = menuLanguaje;
                menuAnteriorAbout = menuAbout;
                //Menu item
                languToolStripMenuItem.Text = menuAnteriorLanguaje;
                aboutToolStripMenuItem.Text = menuAnteriorAbout;
                aboutToolStripMenuItem1.Text = menuAnteriorAbout;

                //Load the form
                LoadFormApp(rsxr);
                // CheckMenuItem finds the Language menu by its text, so it must run after the menu
                // text has been set from menuLanguaje above.
                CheckMenuItem();
            }
            catch (Exception error)
            {

                // The message is in the default language here because LoadFormApp may have failed
                // before the resource strings were replaced.
                ReportarErrores(error.Message + @" ," + valDefaultRunApp, valDefaultRunApp);
                lblLogReview.Visible = true;
                lnkLblLog.Visible = true;
                // The log path shown is built the same way ReportarErrores builds it, so the link
                // opens the file that was just written.
                lnkLblLog.Text = path + @"\log" + aocarpeta + ".txt";
            }

        }


        /// <summary>
        /// funcionalidad para abrir el path donde se crean los log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkLblLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Explorer receives the full log file path, so it opens the file with its associated
            // program rather than the folder.
            System.Diagnostics.Process.Start("explorer.exe", lnkLblLog.Text);
        }

        /// <summary>
        /// Metodo que invoca el evento del boton Conectar del sitio de origen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConectSiteSearch_Click(object sender, EventArgs e)
        {
            ConectarSitio(txturlSiteSearch, txtUserSiteSearch, txtPasswordSiteSearch, lblSiteSearchError, grpBoxCargandoOrigen, lblGroupOrigen, cbGrupoOrigen, GetContextOrigen);
        }

        /// <summary>
        /// Metodo que invoca el evento del boton Conectar del sitio de destino
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConectSiteMigrate_Click(object sender, EventArgs e)
        {
            ConectarSitio(txturlSiteMigrate, txtUserSiteMigrate, txtPasswordSiteMigrate, lblSiteMigrateError, grpBoxCargandoDestino, lblGroupDestino, cbGrupoDestino, GetContextDestino);
        }

        /// <summary>
        /// Valida los campos, se conecta al sitio y carga los grupos del sitio en el combo
        /// </summary>
        /// <param name="txtUrl">url del sitio</param>
        /// <param name="txtUser">usuario dominio\usuario</param>
        /// <param name="txtPassword">password del usuario</param>
        /// <param name="lblSiteError">etiqueta de mensajes del sitio</param>
        /// <param name="grpBoxCargando">grupo de cargando del sitio</param>
        /// <param name="lblGroup">etiqueta del combo de grupos</param>
        /// <param name="cbGrupo">combo de grupos del sitio</param>
        /// <param name="getContext">GetContextOrigen o GetContextDestino</param>
        private void ConectarSitio(TextBox txtUrl, TextBox txtUser, TextBox txtPassword, Label lblSiteError, GroupBox grpBoxCargando, Label lblGroup, ComboBox cbGrupo, Func<ClientContext> getContext)
        {
            lblSiteError.Visible = true;
            lblSiteError.ForeColor = Color.Red;
            lblGroup.Visible = false;
            cbGrupo.Visible = false;
            if (txtUrl.Text.Trim() == string.Empty || txtUser.Text.Trim() == string.Empty || txtPassword.Text.Trim() == string.Empty)
            {
                lblSiteError.Text = valDefaultRequeridField;
                return;
            }
            if (!txtUser.Text.Contains("\\"))
            {
                lblSiteError.Text = valDefaultDomainSite;
                return;
            }
            lblSiteError.ForeColor = Color.Green;
            lblSiteError.Text = valDefaultValidateInformation;
            grpBoxCargando.Visible = true;
            StartProgress();
            try
            {
                // GetContextOrigen y GetContextDestino muestran el error de conexión en la etiqueta
                // del sitio y retornan null
                using ClientContext context = getContext();
                if (context != null)
                {
                    GroupCollection grupos = context.Web.SiteGroups;
                    context.Load(grupos);
                    context.ExecuteQuery();
                    // El primer elemento es el de ningún grupo, que btnMigrarUsers_Click compara con
                    // valDefaultGroupSiteNone
                    List<AtributosListGroup> listaGrupos = new List<AtributosListGroup>();
                    listaGrupos.Add(new AtributosListGroup { Titulo = valDefaultGroupSiteNone });
                    foreach (Group grupo in grupos)
                    {
                        listaGrupos.Add(new AtributosListGroup { Titulo = grupo.Title });
                    }
                    cbGrupo.DataSource = listaGrupos;
                    cbGrupo.DisplayMember = "Titulo";
                    cbGrupo.ValueMember = "Titulo";
                    lblSiteError.Text = valDefaultConectToSite;
                    lblGroup.Visible = true;
                    cbGrupo.Visible = true;
                }
            }
            catch (Exception Ex_)
            {
                lblSiteError.ForeColor = Color.Red;
                lblSiteError.Text = valDefaultErrorConectToSite + Ex_.Message;
                ReportarErrores(valDefaultErrorConectToSite + Ex_.Message, valDefaultConectSiteMesajeNotPossible);
                lblLogReview.Visible = true;
                lnkLblLog.Visible = true;
                lnkLblLog.Text = path + @"\log" + aocarpeta + ".txt";
            }
            grpBoxCargando.Visible = false;
            CloseProgress();
        }

        /// <summary>
        /// Metodo que invoca el evento del boton Migrar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMigrarUsers_Click(object sender, EventArgs e)
        {
            try
            {
                lblErrorApp.Visible = true;
                lblErrorApp.Text = "";
                // El aviso de revisar el log es sólo de los errores de esta ejecución
                errorInforme = string.Empty;
                //Conectarse con el sitio web del content DB
                using ClientContext siteOrigen = GetContextOrigen();
                using ClientContext siteDestino = GetContextDestino();

                if (siteOrigen != null && siteDestino != null)
                {
                    // All of these must hold: both group selections are non-null, non-empty and
                    // not the "no group" entry. That case copies group to group. The case where
                    // both are "no group" copies direct site users instead.
                    if (cbGrupoOrigen.SelectedValue != null && cbGrupoDestino.SelectedValue != null && cbGrupoOrigen.SelectedValue.ToString() != string.Empty && cbGrupoDestino.SelectedValue.ToString() != string.Empty && cbGrupoOrigen.SelectedValue.ToString() != valDefaultGroupSiteNone && cbGrupoDestino.SelectedValue.ToString() != valDefaultGroupSiteNone)
                    {
                        grpBoxMigrar.Visible = true;
                        StartProgress();
                        lblErrorApp.Visible = true;
                        lblErrorApp.ForeColor = System.Drawing.Color.Green;
                        string grupoInicial = cbGrupoOrigen.SelectedValue.ToString();
                        string grupoFinal = cbGrupoDestino.SelectedValue.ToString();

                        // Several new contexts are opened here. The ones passed on are
                        // contextOrigen and contextDestino; all are disposed when the using block
                        // ends.
                        using (ClientContext sitiowebOrigen = GetContextOrigen())
                        {
                            // An infinite RequestTimeout is passed so that large group queries are not
                            // cut off by the default request timeout.
                            sitiowebOrigen.RequestTimeout = Timeout.Infinite;
                            sitiowebOrigen.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(clientContext_ExecutingWebRequest);
                            sitiowebOrigen.Credentials = GetCredentialsOrigen();

                            using ClientContext contextOrigen = GetContextOrigen();
                            contextOrigen.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(clientContext_ExecutingWebRequest);
                            contextOrigen.Credentials = GetCredentialsOrigen();
                            contextOrigen.ExecuteQuery();

                            using ClientContext contextDestino = GetContextDestino();
                            contextDestino.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(clientContext_ExecutingWebRequest);
                            contextDestino.Credentials = GetCredentialsDestino();
                            contextDestino.ExecuteQuery();

                            // VerificarGrupoExistente returns false when a site doesn't have the
                            // group, which shows the red messages below.
                            bool existeGrupoOrigen = VerificarGrupoExistente(contextOrigen, grupoInicial);
                            bool existeGrupoDestino = VerificarGrupoExistente(contextDestino, grupoFinal);
                            if (existeGrupoOrigen == true && existeGrupoDestino == true)
                            {
                                lblErrorApp.Visible = true;
                                lblErrorApp.ForeColor = System.Drawing.Color.Green;
                                lblErrorApp.Text = valDefaultProcessGroup;
                                // The success message is shown only when no user failed. A failure
                                // leaves its error, set by IsUserFromGroup or CreateUserFromGroup, in
                                // lblErrorApp and in the log.
                                bool valor = this.IsUserFromGroup(grupoInicial, grupoFinal, contextOrigen, contextDestino);
                                if (valor)
                                {
                                    lblErrorApp.Visible = true;
                                    lblErrorApp.ForeColor = System.Drawing.Color.Green;
                                    lblErrorApp.Text = valDefaultMigrateUserCorrectly;
                                    MessageBox.Show(valDefaultMigrateUserCorrectly, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                if (existeGrupoOrigen == false && existeGrupoDestino == false)
                                {
                                    lblErrorApp.Visible = true;
                                    lblErrorApp.ForeColor = System.Drawing.Color.Red;
                                    lblErrorApp.Text = valDefaultGroupNotSite;
                                }
                                else if (existeGrupoOrigen == false)
                                {
                                    lblErrorApp.Visible = true;
                                    lblErrorApp.ForeColor = System.Drawing.Color.Red;
                                    lblErrorApp.Text = valDefaultGroupNotSiteOrigen;
                                }
                                else if (existeGrupoDestino == false)
                                {
                                    lblErrorApp.Visible = true;
                                    lblErrorApp.ForeColor = System.Drawing.Color.Red;
                                    lblErrorApp.Text = valDefaultGroupNotSiteDestination;
                                }
                            }
                        }
                    }
                    else if (cbGrupoOrigen.SelectedValue != null && cbGrupoDestino.SelectedValue != null && cbGrupoOrigen.SelectedValue.ToString() == valDefaultGroupSiteNone && cbGrupoDestino.SelectedValue.ToString() == valDefaultGroupSiteNone)
                    {
                        grpBoxMigrar.Visible = true;
                        StartProgress();
                        lblErrorApp.Text = "";
                        using (ClientContext sitiowebOrigen = GetContextOrigen())
                        {
                            sitiowebOrigen.RequestTimeout = Timeout.Infinite;
                            Web spWeb = sitiowebOrigen.Web;
                            sitiowebOrigen.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(clientContext_ExecutingWebRequest);
                            sitiowebOrigen.Credentials = GetCredentialsOrigen();

                            using ClientContext contextOrigen = GetContextOrigen();
                            contextOrigen.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(clientContext_ExecutingWebRequest);
                            contextOrigen.Credentials = GetCredentialsOrigen();
                            contextOrigen.ExecuteQuery();

                            using ClientContext contextDestino = GetContextDestino();
                            contextDestino.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(clientContext_ExecutingWebRequest);
                            contextDestino.Credentials = GetCredentialsDestino();
                            contextDestino.ExecuteQuery();

                            Web rootWeb = contextOrigen.Web;

                            contextOrigen.Load(rootWeb);
                            contextOrigen.ExecuteQuery();

                            Web webHijo = contextDestino.Web;
                            contextDestino.Load(webHijo);
                            contextDestino.ExecuteQuery();

                            // Only role assignments made directly on the origin web are read.
                            // Members that are groups are skipped by the PrincipalType check
                            // below.
                            RoleAssignmentCollection roleAssignments = contextOrigen.Web.RoleAssignments;
                            contextOrigen.Load(roleAssignments);
                            contextOrigen.ExecuteQuery();

                            foreach (RoleAssignment roleAssign in roleAssignments)
                            {
                                // Each member is loaded separately, which costs one server call
                                // per role assignment.
                                contextOrigen.Load(roleAssign.Member);
                                contextOrigen.ExecuteQuery();
                                if (roleAssign.Member.PrincipalType == PrincipalType.User)
                                {
                                    if (roleAssign.Member.LoginName != string.Empty)
                                    {
                                        // spWeb belongs to sitiowebOrigen, so the user is loaded
                                        // from the origin site collection.
                                        User user = spWeb.SiteUsers.GetByLoginName(roleAssign.Member.LoginName);
                                        sitiowebOrigen.Load(user);
                                        sitiowebOrigen.ExecuteQuery();
                                        List<AtributosUser> listaAtributos = new List<AtributosUser>();
                                        listaAtributos.Add(new AtributosUser
                                        {
                                            Id = user.Id,
                                            Email = user.Email,
                                            LoginName = user.LoginName,
                                            Title = user.Title,
                                            Tag = user.Tag,
                                            UserId = user.UserId
                                        });
                                        if (listaAtributos != null)
                                        {
                                            // GetById returns a proxy that is never null, so the
                                            // check below always passes.
                                            Group noneGroup = sitiowebOrigen.Web.SiteGroups.GetById(roleAssign.Member.Id);
                                            if (noneGroup != null)
                                            {
                                                AtributosUser user1 = listaAtributos.First();

                                                UserCreationInformation newUser = new UserCreationInformation();
                                                newUser.Email = user1.Email;

                                                newUser.LoginName = user1.LoginName;
                                                newUser.Title = user1.Title;
                                                try
                                                {
                                                    // El usuario se crea en los usuarios del sitio destino; si
                                                    // no se puede, el catch lo reporta en el log como no migrado.
                                                    contextDestino.Web.SiteUsers.Add(newUser);
                                                    contextDestino.ExecuteQuery();
                                                }
                                                catch (Exception Ex_)
                                                {
                                                    ReportarErrores(valDefaultUserLogin + @": " + user.LoginName + " " + valDefaultNameUser + ": " + user.Title + " Email: " + user.Email, valDefaultNoExist);
                                                    lblErrorApp.Text = valDefaultProcessGroup + @": " + valDefaultErrorReviewLog + path + @"\log" + aocarpeta + ".txt";
                                                    lblLogReview.Visible = true;
                                                    lnkLblLog.Visible = true;
                                                    lnkLblLog.Text = path + @"\log" + aocarpeta + ".txt";
                                                }


                                            }
                                        }
                                        else
                                        {
                                            // This local shadows the field with the date key used
                                            // for the log file, so it matches the name
                                            // ReportarErrores uses today.
                                            string aocarpeta = DateTime.Now.Day.ToString("00") + DateTime.Now.Month.ToString("00") + DateTime.Now.Year.ToString();

                                            ReportarErrores(valDefaultGroupFrom + " " + cbGrupoDestino.SelectedText + " " + valDefaultNoUserMigratePossible + @": " + user.LoginName + " " + valDefaultNameUser + ": " + user.Title + " Email: " + user.Email, valDefaultNoExist);
                                            lblErrorApp.Text = valDefaultProcessGroup + @": " + valDefaultErrorReviewLog + path + @"\log" + aocarpeta + ".txt";
                                            lblLogReview.Visible = true;
                                            lnkLblLog.Visible = true;
                                            lnkLblLog.Text = path + @"\log" + aocarpeta + ".txt";
                                        }

                                        // The list is local to this iteration, so removing the
                                        // entry has no effect on later users.
                                        listaAtributos.RemoveAll(x => x.Id == user.Id);
                                    }
                                }
                            }
                        }
                        lblErrorApp.Visible = true;
                        lblErrorApp.ForeColor = System.Drawing.Color.Green;
                        lblErrorApp.Text = valDefaultMigrateUserCorrectly;
                        MessageBox.Show(valDefaultMigrateUserCorrectly, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Both branches show the same "all fields required" message. The first
                        // also clears the pending log notice.
                        if (cbGrupoOrigen.SelectedValue == null && cbGrupoDestino.SelectedValue == null)
                        {
                            lblErrorApp.Visible = true;
                            lblErrorApp.Text = valDefaultRequeridField;
                            errorInforme = string.Empty;
                            lblErrorApp.ForeColor = System.Drawing.Color.Red;

                        }
                        else
                        {
                            lblErrorApp.Visible = true;
                            lblErrorApp.ForeColor = System.Drawing.Color.Red;
                            lblErrorApp.Text = valDefaultRequeridField;

                        }
                    }
                }
                else
                {
                    lblErrorApp.Visible = true;
                    lblErrorApp.ForeColor = System.Drawing.Color.Red;
                    lblErrorApp.Text = valDefaultRequeridField;
                    errorInforme = string.Empty;
                }

            }
            catch (Exception Ex_)
            {
                lblErrorApp.Visible = true;
                lblErrorApp.ForeColor = System.Drawing.Color.Red;
                lblErrorApp.Text = valDefaultErrorMigrate + @":  " + Ex_.Message;
                ReportarErrores(valDefaultErrorMigrate + @": " + Ex_.Message, valDefaultErrorMigrating);
                lblLogReview.Visible = true;
                lnkLblLog.Visible = true;
                lnkLblLog.Text = path + @"\log" + aocarpeta + ".txt";
            }

            // errorInforme is static and set by every ReportarErrores call. It is cleared when the
            // run starts, so only the errors of this run add this notice.
            if (errorInforme != string.Empty)
            {
                lblErrorApp.Visible = true;
                lblErrorApp.Text = lblErrorApp.Text + errorInforme;
            }
            // The 200 ms pauses in CloseProgress run on the UI thread and always execute, even
            // after an exception.
            CloseProgress();
            grpBoxMigrar.Visible = false;
        }
        #endregion


        #region MENU DE MENUS

        private void defaultEnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //XML Number Language
            SaveXmlValue("0");
            ResXResourceReader rsxr = new ResXResourceReader(languajesEn);
            LoadFormApp(rsxr);
            // checked_item and the previous menu texts must be set before CheckMenuItem and
            // CheckMenuOptions run, because both compare against these values.
            checked_item = "Default-English";
            menuAnteriorLanguaje = "Languaje";
            menuAnteriorAbout = "About";
            CheckMenuItem();
            CheckMenuOptions();

        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //XML Number Language
            SaveXmlValue("1");
            ResXResourceReader rsxr = new ResXResourceReader(languajesEn);
            LoadFormApp(rsxr);
            checked_item = "English";
            menuAnteriorLanguaje = "Languaje";
            menuAnteriorAbout = "About";
            CheckMenuItem();
            CheckMenuOptions();
        }

        private void españolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //XML Number Language
            SaveXmlValue("2");
            ResXResourceReader rsxr = new ResXResourceReader(languajesEs);
            LoadFormApp(rsxr);
            checked_item = "Español";
            menuAnteriorLanguaje = "Idioma";
            menuAnteriorAbout = "Acerca de";
            CheckMenuItem();
            CheckMenuOptions();
        }

        private void portuguêsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //XML Number Language
            SaveXmlValue("3");
            ResXResourceReader rsxr = new ResXResourceReader(languajesPt);
            LoadFormApp(rsxr);
            checked_item = "Português";
            menuAnteriorLanguaje = "Idioma";
            menuAnteriorAbout = "Sobre";
            CheckMenuItem();
            CheckMenuOptions();
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Migrate tools ® 2018", "About");
        }
        #endregion

        #region METODOS DE LA APP
        /// <summary>
        /// Metodo para crear los log en la carpeta "C:\logsAppMigrate"
        /// </summary>
        /// <param name="mensageError"> mensaje que se desea guardar </param>
        /// <param name="tipoError"> tipo de error a guardar</param>
        public static void ReportarErrores(string mensageError, string tipoError)
        {
            try
            {
                // The file name uses the same padded day, month and year key as the instance
                // field aocarpeta. Both must stay in step or the UI link points to a different
                // file.
                string aocarpeta = DateTime.Now.Day.ToString("00") + DateTime.Now.Month.ToString("00") + DateTime.Now.Year.ToString();
                // This sets the static notice that btnMigrarUsers_Click appends to the status text
                // after a run.
                errorInforme = valDefaultStaticErrorReviewLog + @" " + path + @"\log" + aocarpeta + ".txt";

                // Passing true opens the file in append mode, so each day's file collects every
                // entry. Each entry is a date line, the type, the message and a separator.
                using (StreamWriter sw = new StreamWriter(path + @"\log" + aocarpeta + ".txt", true))
                {
                    sw.Flush();
                    // The date is written as day/month/year with no zero padding, for example
                    // "5/3/2018".
                    sw.WriteLine(valDefaultDateNow + @" :" + DateTime.Now.Day.ToString() + @"/" + DateTime.Now.Month.ToString() + @"/" + DateTime.Now.Year.ToString());
                    sw.WriteLine(tipoError);
                    sw.WriteLine(mensageError);
                    sw.WriteLine("------------------");
                    sw.Close();

                }
            }
            catch (Exception e)
            {
                // The fallback writes a one-line entry to the same file. If that write also fails,
                // the exception escapes to the caller.
                string aocarpeta = DateTime.Now.Day.ToString("00") + DateTime.Now.Month.ToString("00") + DateTime.Now.Year.ToString();

                using (StreamWriter sw = new StreamWriter(path + @"\log" + aocarpeta + ".txt", true))
                {
                    sw.Flush();
                    sw.WriteLine(valDefaultStaticFilePermissions + @" " + e.Message);
                    sw.Close();

                }
            }
        }

        /// <summary>
        /// Metodo para obtner el contexto del sitio de origen
        /// </summary>
        /// <returns> Retorna el contexto del sitio de origen</returns>
        public ClientContext GetContextOrigen()
        {
            try
            {
                string siteUrl = txturlSiteSearch.Text.Trim();
                // The text field is split on the backslash as "domain\login". A value with no
                // backslash has no index 1, so the call throws and is caught below, which returns null.
                string login = txtUserSiteSearch.Text.Trim().Split('\\')[1];
                string domain = txtUserSiteSearch.Text.Trim().Split('\\')[0];
                string password = txtPasswordSiteSearch.Text.Trim();
                NetworkCredential myCred = new NetworkCredential(login, password, domain);
                // El contexto no se libera aquí: lo libera quien lo recibe
                var context = new ClientContext(siteUrl);
                context.AuthenticationMode = ClientAuthenticationMode.Default;
                context.Credentials = myCred;
                context.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(clientContext_ExecutingWebRequest);
                // ExecuteQuery here runs an empty batch. Its only use is as a connection and
                // credential probe: any failure lands in the catch, which returns null.
                context.ExecuteQuery();
                return context;
            }
            catch (Exception e)
            {
                // Failures are reported to the UI label, to the daily log file and to the log link
                // at the same time.
                lblSiteSearchError.Text = valDefaultConectSiteMesajeNotPossible + @" : " + e.Message;
                lblSiteSearchError.ForeColor = Color.Red;
                ReportarErrores(valDefaultConectSiteMesajeNotPossible + @" : " + e.Message, valDefaultConectSiteMesajeNotPossible);
                lblLogReview.Visible = true;
                lnkLblLog.Visible = true;
                lnkLblLog.Text = path + @"\log" + aocarpeta + ".txt";
                return null;
            }
        }

        /// <summary>
        /// Metodo para obtner el contexto del sitio de destino
        /// </summary>
        /// <returns> Retorna el contexto del sitio de destino</returns>
        public ClientContext GetContextDestino()
        {
            try
            {
                string siteUrl = txturlSiteMigrate.Text.Trim();
                // This uses the same backslash split as the origin context. Index 1 is passed as
                // the user name and index 0 as the domain, and text with no backslash makes this
                // method return null.
                string login = txtUserSiteMigrate.Text.Trim().Split('\\')[1];
                string domain = txtUserSiteMigrate.Text.Trim().Split('\\')[0];
                string password = txtPasswordSiteMigrate.Text.Trim();
                NetworkCredential myCred = new NetworkCredential(login, password, domain);
                ClientContext context = new ClientContext(siteUrl);
                context.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(clientContext_ExecutingWebRequest);
                context.Credentials = myCred;
                context.ExecuteQuery();
                return context;
            }
            catch (Exception Ex_)
            {
                lblSiteMigrateError.Text = valDefaultConectSiteMesajeNotPossible + @" : " + Ex_.Message;
                lblSiteMigrateError.ForeColor = Color.Red;
                ReportarErrores(valDefaultConectSiteMesajeNotPossible + @" : " + Ex_.Message, valDefaultConectSiteMesajeNotPossible);
                lblLogReview.Visible = true;
                lnkLblLog.Visible = true;
                lnkLblLog.Text = path + @"\log" + aocarpeta + ".txt";
                return null;
            }
        }

        /// <summary>
        /// Metodo para obtener las unidades organizativas del usuario en el directorio activo
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public string[] GetOU(string username)
        {
            //obtengo la OU del Ldap a traves del usuario registrado
            string[] unidadesOrganizativas = new string[5];
            string samAccount = string.Empty;
            // Una falla al consultar el directorio no se captura aquí: la reporta CreateUserFromGroup
            // como error de la migración
            string login = txtUserSiteSearch.Text.Trim().Split('\\')[1];
            string domain = txtUserSiteSearch.Text.Trim().Split('\\')[0];
            string password = txtPasswordSiteSearch.Text.Trim();
            DirectoryContext doctx = new DirectoryContext(DirectoryContextType.Domain, domain, login, password);
            using Domain gdomain = Domain.GetDomain(doctx);
            using DomainController infoDomain = gdomain.FindDomainController();

            // This is the domain found above, bound with the same name and password pair.
            using PrincipalContext princi = new PrincipalContext(ContextType.Domain, gdomain.Name, login, password);
            if (username.IndexOf('|') > -1)
            {
                samAccount = username.Split('|')[1];
            }
            else
            {
                samAccount = username;
            }

            // FindByIdentity returns null when no match exists. In that case the array stays
            // all null and the caller treats the user as not in the directory. The user
            // principal also releases the directory entry below, which it owns.
            using UserPrincipal usuario = UserPrincipal.FindByIdentity(princi, samAccount);
            if (usuario != null)
            {
                DirectoryEntry entry = usuario.GetUnderlyingObject() as DirectoryEntry;
                if (entry != null)
                {
                    string path = entry.Path;
                    // The distinguished name is split on commas. A part that a shallower name
                    // lacks is left empty, so a user found in the directory never gets a null
                    // entry. Substring(3) drops a two-letter prefix with its equals sign, for
                    // example "OU=Sales" becomes "Sales".
                    string[] ous = (path.Split(','));
                    unidadesOrganizativas[0] = ous.Length > 3 ? ous[3].Trim().Substring(3) : string.Empty;
                    unidadesOrganizativas[1] = ous.Length > 5 ? ous[5].Trim().Substring(3) : string.Empty;
                    unidadesOrganizativas[2] = ous.Length > 2 ? ous[2].Trim().Substring(3) : string.Empty;
                    unidadesOrganizativas[3] = ous.Length > 4 ? ous[4].Trim().Substring(3) : string.Empty;
                }
            }

            return unidadesOrganizativas;
        }

        /// <summary>
        /// Metodo para verificar si alguno de los usuarios del grupo inicial pertenecen al directorio activo
        /// </summary>
        /// <param name="grupoInicial"> nombre del grupo origen</param>
        /// <param name="grupoFinal">nombre del grupo destino</param>
        /// <param name="sitiowebOrigen">contextOrigen </param>
        /// <param name="sitiowebDestino">contextDestino</param>
        /// <returns> bandera del resultado de la migración</returns>
        public bool IsUserFromGroup(string grupoInicial, string grupoFinal, ClientContext sitiowebOrigen, ClientContext sitiowebDestino)
        {
            // Verdadero mientras ningún usuario falle; el catch lo pone en falso
            bool result = true;
            try
            {
                ClientContext origin = sitiowebOrigen;
                // The handler is attached again on each call, so the same context gains one more
                // header handler every time it is reused.
                origin.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(clientContext_ExecutingWebRequest);
                origin.Credentials = GetCredentialsOrigen();
                origin.ExecuteQuery();

                //traigo la coleccion de los grupos del sitio web origen
                GroupCollection gruposOrigen = origin.Web.SiteGroups;
                //todos los login en usuarios del grupo inicial 
                Group grupoOrigen = gruposOrigen.GetByName(grupoInicial);

                // Loading the users throws when grupoInicial does not exist in the origin site,
                // and the catch logs the error.
                UserCollection collAllUsers_ = grupoOrigen.Users;
                origin.Load(collAllUsers_);
                origin.ExecuteQuery();
                List<AtributosUser> listaAtributos = new List<AtributosUser>();
                foreach (User oUser in collAllUsers_)
                {
                    listaAtributos.Add(new AtributosUser
                    {
                        Id = oUser.Id,
                        Email = oUser.Email,
                        LoginName = oUser.LoginName,
                        Title = oUser.Title,
                        Tag = oUser.Tag,
                        UserId = oUser.UserId
                    });


                    // A failure for one user is logged inside the call, makes the result false and
                    // the loop goes on to the next.
                    result &= CreateUserFromGroup(grupoFinal, oUser, sitiowebDestino, listaAtributos);
                    // The list holds only the current user, and CreateUserFromGroup reads it with
                    // First(). Removing the entry here keeps it at one element.
                    listaAtributos.RemoveAll(x => x.Id == oUser.Id);


                }
            }
            catch (Exception Ex_)
            {
                result = false;
                lblErrorApp.Visible = true;
                lblErrorApp.ForeColor = System.Drawing.Color.Red;
                lblErrorApp.Text = valDefaultErrorMigrate + @" :" + Ex_.Message;
                ReportarErrores(valDefaultErrorMigrate + @" :" + Ex_.Message, valDefaultErrorMigrating);
                lblLogReview.Visible = true;
                lnkLblLog.Visible = true;
                lnkLblLog.Text = path + @"\log" + aocarpeta + ".txt";
            }

            return result;
        }

        /// <summary>
        /// Metodo para crear los usuario en el sitio de destino, esto con el fin de poder crear los permisos a los demas grupos
        /// </summary>
        /// <param name="grupoFinal">Nombre del grupo donde se van a crear los usuarios</param>
        /// <param name="spUser">Usuario de origen</param>
        /// <param name="sitiowebDestino">Contexto destino</param>
        /// <param name="userProperty">lista de propiedades del usuario</param>
        /// <returns>Se obtine uuna bandera en falso y verdadero</returns>
        public bool CreateUserFromGroup(string grupoFinal, User spUser, ClientContext sitiowebDestino, List<AtributosUser> userProperty)
        {
            bool result = false;
            bool existUser = false;
            // First() throws before the try block when the list is empty, and the exception goes
            // to the caller's catch.
            AtributosUser user = userProperty.First();
            try
            {
                ClientContext destino = sitiowebDestino;
                destino.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(clientContext_ExecutingWebRequest);
                destino.Credentials = GetCredentialsDestino();
                destino.ExecuteQuery();

                GroupCollection gruposDestino = destino.Web.SiteGroups;
                Group grupoDestino = gruposDestino.GetByName(grupoFinal);
                UserCollection usuariosGrupoDestino = grupoDestino.Users;
                destino.Load(usuariosGrupoDestino);
                destino.ExecuteQuery();
                //Se obtiene todo los usuarios del grupo correspondiente a el sitio Destino
                foreach (User existUsr in usuariosGrupoDestino)
                {
                    // Login names are compared exactly, including the claims prefix, so a
                    // different encoding of the same account counts as a new user.
                    if (existUsr.LoginName == spUser.LoginName)
                    {
                        existUser = true;
                        break;
                    }
                }
                //Valida el login name del usuario origen y se concatena el dominio a el usuario
                if (spUser.LoginName != String.Empty)
                {
                    if (!existUser)
                    {
                        
                        // The Windows claims prefix is removed before the directory lookup. Any
                        // remaining pipe is handled inside GetOU.
                        string[] grupoOU_AD = GetOU(spUser.LoginName.Replace("i:0#.w|", ""));
                        // Only users found in the directory are added. The rest are logged as
                        // missing.
                        if (grupoOU_AD[1] != null)
                        {
                            UserCreationInformation newUser = new UserCreationInformation();
                            newUser.Email = user.Email;
                            newUser.LoginName = user.LoginName;
                            newUser.Title = user.Title;
                            // The add is only queued. It reaches the destination group when
                            // ExecuteQuery runs on the next line.
                            grupoDestino.Users.Add(newUser);
                            destino.ExecuteQuery();
                        }
                        else
                        {
                            string aocarpeta = DateTime.Now.Day.ToString("00") + DateTime.Now.Month.ToString("00") + DateTime.Now.Year.ToString();
                            ReportarErrores(valDefaultUserLogin + @": " + user.LoginName + " " + valDefaultNameUser + ": " + user.Title + " Email: " + user.Email, valDefaultNoExist + " " + valDefaultActiveDirectory);
                            lblErrorApp.Text = valDefaultProcessGroup + @": " + valDefaultErrorReviewLog + " " + path + @"\log" + aocarpeta + ".txt";
                            lblLogReview.Visible = true;
                            lnkLblLog.Visible = true;
                            lnkLblLog.Text = path + @"\log" + aocarpeta + ".txt";
                        }
                    }
                }
                // El usuario ya estaba, se agregó o quedó en el log como no existente en el directorio
                result = true;
            }
            catch (Exception Ex_)
            {
                result = false;
                lblErrorApp.Visible = true;
                lblErrorApp.ForeColor = System.Drawing.Color.Red;
                lblErrorApp.Text = valDefaultErrorMigrate + @" :" + Ex_.Message;
                ReportarErrores(valDefaultErrorMigrate + @" : " + Ex_.Message, valDefaultErrorMigrating);
                lblLogReview.Visible = true;
                lnkLblLog.Visible = true;
                lnkLblLog.Text = path + @"\log" + aocarpeta + ".txt";
            }

            return result;
        }

        private static void clientContext_ExecutingWebRequest(object sender, WebRequestEventArgs e)
        {
            try
            {
                // Sending "f" in this header tells SharePoint that the client does not accept
                // forms-based authentication, so the request uses Windows credentials.
                e.WebRequestExecutor.WebRequest.Headers.Add("X-FORMS_BASED_AUTH_ACCEPTED", "f");
            }
            catch
            {
                // The exception is rethrown unchanged, so a header failure stops the ExecuteQuery
                // that triggered it.
                throw;
            }
        }

        /// <summary>
        /// Se obtiene las credenciales del origen a traves del password, el login y el dominio, esto es para el symple token
        /// </summary>
        /// <returns>se obtinene credenciales</returns>
        public NetworkCredential GetCredentialsOrigen()
        {
            string login = txtUserSiteSearch.Text.Trim().Split('\\')[1];
            string domain = txtUserSiteSearch.Text.Trim().Split('\\')[0];
            string password = txtPasswordSiteSearch.Text.Trim();
            return new NetworkCredential(login, password, domain);
        }

        /// <summary>
        /// Se obtiene las credenciales del destino a traves del password, el login y el dominio, esto es para el symple token
        /// </summary>
        /// <returns>se obtinene credenciales</returns>
        public NetworkCredential GetCredentialsDestino()
        {
            string login = txtUserSiteMigrate.Text.Trim().Split('\\')[1];
            string domain = txtUserSiteMigrate.Text.Trim().Split('\\')[0];
            string password = txtPasswordSiteMigrate.Text.Trim();
            return new NetworkCredential(login, password, domain);
        }

        /// <summary>
        /// Metodpo para obtener el contexto del sitio y verificar que el nombre del grupo exista
        /// </summary>
        /// <param name="sitiowebOrigen"> Contexto del origen</param>
        /// <param name="grupoInicial"> Nombre del grupo a ubicar</param>
        /// <returns> Bool isExist</returns>
        public bool VerificarGrupoExistente(ClientContext sitiowebOrigen, string grupoInicial)
        {
            ClientContext origin = sitiowebOrigen;
            origin.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(clientContext_ExecutingWebRequest);
            // Las credenciales del contexto ya las asignó quien llama
            origin.ExecuteQuery();
            GroupCollection grupos = origin.Web.SiteGroups;
            Group grupo = grupos.GetByName(grupoInicial);
            // GetByName returns a client proxy that is not null even when no group has that name.
            // A missing group makes the server answer an error, which means the group doesn't exist;
            // other failures go to the caller's catch.
            origin.Load(grupo);
            try
            {
                origin.ExecuteQuery();
            }
            catch (ServerException)
            {
                grupo = null;
            }
            if (grupo != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region METODOS PARA CARGAR EL ARCHIVO RESOURCE AL FORM DE LA APP

        /// <summary>
        /// Cambiar el cursos a progress
        /// </summary>
        private void StartProgress()
        {
            Cursor = Cursors.WaitCursor;
            // The sleep and DoEvents let the wait cursor and the progress box paint before the
            // long synchronous migration blocks the UI thread.
            System.Threading.Thread.Sleep(200);
            Application.DoEvents();
        }
        /// <summary>
        /// Cerrar le progress y que cargue nuevamente el programa
        /// </summary>
        private void CloseProgress()
        {
            System.Threading.Thread.Sleep(200);
            Cursor = Cursors.Default;
            System.Threading.Thread.Sleep(200);
            Application.DoEvents();
        }

        /// <summary>
        /// Leer el archivo en una ruta determinada que contenga la key LANGUAJE
        /// </summary>
        /// <returns> Retorna el número del lenguaje, donde
        /// 0 = DEFAULT/ENGLISH   
        /// 1 = ENGLISH   
        /// 2 = ESPAÑOL 
        /// 3 = PORTUGUÉS  </returns>
        public static string GetXmlLanguajes()
        {
            string value = string.Empty;
            try
            {
                //si no existe el archivo manda default english
                string file = @"Resources/Idioma.xml";
                XDocument fileXml = XDocument.Load(file);
                // Each Settings element produces its Languajes child text, or null when that child
                // is missing.
                IEnumerable<string> searchXml = from el in fileXml.Descendants("Settings")
                                                select (string)el.Element("Languajes");

                // Last() takes the value from the final Settings element. With no Settings element
                // it throws, and the catch returns "0".
                value = searchXml.Last();
                // The query object is never null, so this check does not replace a null result
                // from Last().
                if (searchXml == null)
                {
                    value = "0";
                }
            }
            catch (Exception Ex_)
            {

                // A missing or unreadable Idioma.xml, and any other failure above, falls back to
                // language "0", which is default English.
                value = "0";
            }
            return value;
        }

        /// <summary>
        /// Lee el archivo .resx
        /// </summary>
        /// <param name="keyWord"> palabra clave de la key</param>
        /// <param name="rsxr">archivo a buscar el valor</param>
        /// <returns></returns>
        public string GetResource(string keyWord, ResXResourceReader rsxr)
        {
            //traigo el valor del resource
            var resources = (from d in rsxr.Cast<DictionaryEntry>()
                             where (d.Key.ToString().ToLower() == keyWord.ToLower())
                             select new { word = d.Value.ToString() }).ToList();
            // First() throws when the key is not in the resx file.
            return resources.First().word;
        }


        /// <summary>
        /// Guardar el valor del Select en el XML
        /// </summary>
        /// <param name="value"> numero del lenguaje </param>
        public static void SaveXmlValue(string value)
        {
            XmlDocument document = new XmlDocument();
            // A null XmlResolver stops external entities and DTDs from being fetched while the
            // settings file loads.
            document.XmlResolver = null;
            document.Load(@"Resources/Idioma.xml");
            XmlNode root = document.DocumentElement;
            // Search the node and change the value
            XmlNode node = root.SelectSingleNode("descendant::Languajes");
            node.InnerText = value;
            //Save the xml file with the new value in the property
            document.Save(@"Resources/Idioma.xml");
        }

        /// <summary>
        /// Metodo qur  carga los controles del form
        /// </summary>
        /// <param name="rsxr"> Archivo resx</param>
        public void LoadFormApp(ResXResourceReader rsxr)
        {
            //Load Title App
            valTituloApp = GetResource(keyValTituloApp, rsxr);
            this.Text = valTituloApp;
            //Load labels And BTNs
            lblTitulo.Text = GetResource(keyValDesApp, rsxr);
            lblOrigen.Text = GetResource(keyValOrigenSiteApp, rsxr);
            lblSitioDestino.Text = GetResource(keyValDestinationSiteApp, rsxr);
            lblSiteSearchExample.Text = GetResource(keyValOrigenSiteExaApp, rsxr);
            lblSiteMigrateExample.Text = GetResource(keyValDestinationSiteExaApp, rsxr);
            lblGroupOrigen.Text = GetResource(keyValGroupOrigen, rsxr);
            lblGroupDestino.Text = GetResource(keyValGroupDestination, rsxr);
            lblTituloConexionOrigen.Text = GetResource(keyValTitleConectOrigen, rsxr);
            lblTituloMigrarUsuarios.Text = GetResource(keyValTitleMigrateUser, rsxr);
            lblCredencialesOrigen.Text = GetResource(keyValCredentialsOrigen, rsxr);
            lblCredencialesDestination.Text = GetResource(keyValCredentialsDestination, rsxr);
            btnConectSiteMigrate.Text = GetResource(keyValConectSiteMigrate, rsxr);
            btnConectSiteSearch.Text = GetResource(keyValConectSiteSearch, rsxr);
            lblTituloConexionDestination.Text = GetResource(keyValTitleConectDestination, rsxr);
            lblExampleUserSiteSearch.Text = GetResource(keyValUserSiteSearch, rsxr);
            lblExamplePasswordSiteSearch.Text = GetResource(keyValPasswordSiteSearch, rsxr);
            lblExampleUserSiteDestination.Text = GetResource(keyValUserSiteDestination, rsxr);
            lblExamplePasswordSiteDestination.Text = GetResource(keyValPasswordSiteDestination, rsxr);
            btnMigrarUsers.Text = GetResource(keyValSiteMigrate, rsxr);

            // Load Values
            valDefaultGroupSiteNone = GetResource(keyValGroupSiteNone, rsxr);
            valDefaultConectSiteMesajeNotPossible = GetResource(keyValConectSiteMesajeNotPossible, rsxr);
            valDefaultRequeridField = GetResource(keyValRequeridField, rsxr);
            valDefaultConectToSite = GetResource(keyValConectToSite, rsxr);
            valDefaultValidateInformation = GetResource(keyValValidateInformation, rsxr);
            valDefaultDomainSite = GetResource(keyValDomainSite, rsxr);
            valDefaultProcessGroup = GetResource(keyValProcessGroup, rsxr);
            valDefaultErrorConectToSite = GetResource(keyValErrorConectToSite, rsxr);
            valDefaultMigrateUserCorrectly = GetResource(keyValMigrateUserCorrectly, rsxr);
            valDefaultRunApp = GetResource(keyValRunApp, rsxr);
            valDefaultGroupNotSite = GetResource(keyValGroupNotSite, rsxr);
            valDefaultGroupNotSiteOrigen = GetResource(keyValGroupNotSiteOrigen, rsxr);
            valDefaultGroupNotSiteDestination = GetResource(keyValGroupNotSiteDestination, rsxr);
            valDefaultErrorMigrate = GetResource(keyValErrorMigrate, rsxr);
            valDefaultErrorMigrating = GetResource(keyValErrorMigrating, rsxr);
            valDefaultErrorReviewLog = GetResource(keyValErrorReviewLog, rsxr);
            // The static copies feed ReportarErrores, which cannot read instance fields. They must
            // be reloaded with each language change or log lines keep the old language.
            valDefaultStaticErrorReviewLog = GetResource(keyValErrorReviewLog, rsxr);
            lblLogReview.Text = GetResource(keyValErrorReviewLog, rsxr);
            valDefaultNoExist = GetResource(keyValNoExist, rsxr);
            valDefaultUserLogin = GetResource(keyValUserLogin, rsxr);
            valDefaultDate = GetResource(keyValDate, rsxr);
            // This is the static copy of the date label written at the top of each log entry.
            valDefaultDateNow = GetResource(keyValDate, rsxr);
            valDefaultActiveDirectory = GetResource(keyValActiveDirectory, rsxr);
            valDefaultStaticFilePermissions = GetResource(keyValFilePermissions, rsxr);
            valDefaultNoUserMigratePossible = GetResource(keyValNoUserMigratePossible, rsxr);
            valDefaultNameUser = GetResource(keyValNameUser, rsxr);
            valDefaultGroupFrom = GetResource(keyValGroupFrom, rsxr);
        }
        #endregion

        #region Metodos que sirven en el cambio de idiomas

        /// <summary>
        /// This runs after checked_item and the menuAnterior values are set. A top-level item is
        /// renamed only while its text still equals the current menuLanguaje or menuAbout, and then
        /// the current value is moved forward. Clicking the same language twice leaves the text
        /// unchanged.
        /// </summary>
        private void CheckMenuOptions()
        {
            foreach (ToolStripItem item in MenuApp.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    if (item.Text == menuLanguaje)
                    {
                        item.Text = menuAnteriorLanguaje;
                        menuLanguaje = menuAnteriorLanguaje;
                    }
                    if (item.Text == menuAbout)
                    {
                        item.Text = menuAnteriorAbout;
                        menuAbout = menuAnteriorAbout;
                        aboutToolStripMenuItem1.Text = menuAbout;
                    }
                }
            }
        }

        /// <summary>
        /// Marcar el elemento check del menú
        /// </summary>
        private void CheckMenuItem()
        {
            // A child is found by comparing its display text with checked_item. The strings
            // "Default-English", "English", "Español" and "Português" must match the designer
            // texts exactly, or no item is checked.
            foreach (ToolStripItem item in MenuApp.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    //primer item menu "Language"
                    if (item.Text == menuLanguaje)
                    {
                        //recibio el menu
                        //quitalo a todos los items y pongalo en el check que aparece en el Xml
                        ToolStripItemCollection itemsMenu = ((ToolStripMenuItem)item).DropDownItems;
                        foreach (ToolStripItem childItem in itemsMenu)
                        {
                            if (childItem is ToolStripMenuItem)
                            {
                                ((ToolStripMenuItem)childItem).Checked = false;
                            }
                        }

                        foreach (ToolStripItem childItem in itemsMenu)
                        {
                            if (childItem is ToolStripMenuItem)
                            {
                                if (checked_item == childItem.Text)
                                {
                                    ((ToolStripMenuItem)childItem).Checked = true;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region CLASES PARA ATRIBUTOS DE USUARIO


        /// <summary>
        /// ATRIBUTOS DEL USUARIO
        /// </summary>
        public class AtributosUser
        {
            /// <summary>
            /// This is a plain copy of the User fields that are read before a user is re-created on
            /// the destination site.
            /// </summary>
            public int Id { get; set; }
            public string Email { get; set; }
            public string LoginName { get; set; }
            public UserIdInfo UserId { get; set; }
            public string Title { get; set; }
            public object Tag { get; set; }
        }

        /// <summary>
        ///  ATRIBUTO DE LA COLECCIÓN DE GRUPOS
        /// </summary>
        public class AtributosListGroup
        {
            /// <summary>
            /// This is a holder for a group title.
            /// </summary>
            public string Titulo { get; set; }
        }
        #endregion


    }
}
