namespace AppShareUserPermissionsSite
{
    partial class Migrate_User_Permissions_Site
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Migrate_User_Permissions_Site));
            this.btnMigrarUsers = new System.Windows.Forms.Button();
            this.lblGroupOrigen = new System.Windows.Forms.Label();
            this.lblGroupDestino = new System.Windows.Forms.Label();
            this.cbGrupoOrigen = new System.Windows.Forms.ComboBox();
            this.cbGrupoDestino = new System.Windows.Forms.ComboBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.grpBoxOrigen = new System.Windows.Forms.GroupBox();
            this.grpBoxCargandoOrigen = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTituloConexionOrigen = new System.Windows.Forms.Label();
            this.lblCredencialesOrigen = new System.Windows.Forms.Label();
            this.lblSiteSearchError = new System.Windows.Forms.Label();
            this.txturlSiteSearch = new System.Windows.Forms.TextBox();
            this.lblSiteSearchExample = new System.Windows.Forms.Label();
            this.lblExamplePasswordSiteSearch = new System.Windows.Forms.Label();
            this.lblExampleUserSiteSearch = new System.Windows.Forms.Label();
            this.txtPasswordSiteSearch = new System.Windows.Forms.TextBox();
            this.txtUserSiteSearch = new System.Windows.Forms.TextBox();
            this.btnConectSiteSearch = new System.Windows.Forms.Button();
            this.lblOrigen = new System.Windows.Forms.Label();
            this.grpBoxDestino = new System.Windows.Forms.GroupBox();
            this.grpBoxCargandoDestino = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTituloConexionDestination = new System.Windows.Forms.Label();
            this.lblCredencialesDestination = new System.Windows.Forms.Label();
            this.lblSiteMigrateError = new System.Windows.Forms.Label();
            this.txturlSiteMigrate = new System.Windows.Forms.TextBox();
            this.lblSiteMigrateExample = new System.Windows.Forms.Label();
            this.lblExamplePasswordSiteDestination = new System.Windows.Forms.Label();
            this.lblExampleUserSiteDestination = new System.Windows.Forms.Label();
            this.txtPasswordSiteMigrate = new System.Windows.Forms.TextBox();
            this.txtUserSiteMigrate = new System.Windows.Forms.TextBox();
            this.btnConectSiteMigrate = new System.Windows.Forms.Button();
            this.lblSitioDestino = new System.Windows.Forms.Label();
            this.pboxMigrarLogo = new System.Windows.Forms.PictureBox();
            this.grpBoxMigrar = new System.Windows.Forms.GroupBox();
            this.pboxMigrar = new System.Windows.Forms.PictureBox();
            this.lblTituloMigrarUsuarios = new System.Windows.Forms.Label();
            this.lblErrorApp = new System.Windows.Forms.TextBox();
            this.MenuApp = new System.Windows.Forms.MenuStrip();
            this.languToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.españolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portuguêsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lnkLblLog = new System.Windows.Forms.LinkLabel();
            this.lblLogReview = new System.Windows.Forms.Label();
            this.grpBoxOrigen.SuspendLayout();
            this.grpBoxCargandoOrigen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpBoxDestino.SuspendLayout();
            this.grpBoxCargandoDestino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxMigrarLogo)).BeginInit();
            this.grpBoxMigrar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxMigrar)).BeginInit();
            this.MenuApp.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMigrarUsers
            // 
            this.btnMigrarUsers.Location = new System.Drawing.Point(419, 512);
            this.btnMigrarUsers.Name = "btnMigrarUsers";
            this.btnMigrarUsers.Size = new System.Drawing.Size(75, 23);
            this.btnMigrarUsers.TabIndex = 7;
            this.btnMigrarUsers.Text = "Migrar";
            this.btnMigrarUsers.UseVisualStyleBackColor = true;
            this.btnMigrarUsers.Click += new System.EventHandler(this.btnMigrarUsers_Click);
            // 
            // lblGroupOrigen
            // 
            this.lblGroupOrigen.AutoSize = true;
            this.lblGroupOrigen.Location = new System.Drawing.Point(34, 332);
            this.lblGroupOrigen.Name = "lblGroupOrigen";
            this.lblGroupOrigen.Size = new System.Drawing.Size(73, 13);
            this.lblGroupOrigen.TabIndex = 33;
            this.lblGroupOrigen.Text = "Grupo Origen:";
            // 
            // lblGroupDestino
            // 
            this.lblGroupDestino.AutoSize = true;
            this.lblGroupDestino.Location = new System.Drawing.Point(463, 329);
            this.lblGroupDestino.Name = "lblGroupDestino";
            this.lblGroupDestino.Size = new System.Drawing.Size(78, 13);
            this.lblGroupDestino.TabIndex = 34;
            this.lblGroupDestino.Text = "Grupo Destino:";
            // 
            // cbGrupoOrigen
            // 
            this.cbGrupoOrigen.FormattingEnabled = true;
            this.cbGrupoOrigen.Location = new System.Drawing.Point(168, 329);
            this.cbGrupoOrigen.Name = "cbGrupoOrigen";
            this.cbGrupoOrigen.Size = new System.Drawing.Size(272, 21);
            this.cbGrupoOrigen.TabIndex = 39;
            // 
            // cbGrupoDestino
            // 
            this.cbGrupoDestino.FormattingEnabled = true;
            this.cbGrupoDestino.Location = new System.Drawing.Point(607, 326);
            this.cbGrupoDestino.Name = "cbGrupoDestino";
            this.cbGrupoDestino.Size = new System.Drawing.Size(264, 21);
            this.cbGrupoDestino.TabIndex = 40;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(143, 94);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(262, 13);
            this.lblTitulo.TabIndex = 42;
            this.lblTitulo.Text = "Permite migrar los usuarios de  un sitio a otro";
            // 
            // grpBoxOrigen
            // 
            this.grpBoxOrigen.Controls.Add(this.grpBoxCargandoOrigen);
            this.grpBoxOrigen.Controls.Add(this.lblCredencialesOrigen);
            this.grpBoxOrigen.Controls.Add(this.lblSiteSearchError);
            this.grpBoxOrigen.Controls.Add(this.txturlSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.lblSiteSearchExample);
            this.grpBoxOrigen.Controls.Add(this.lblExamplePasswordSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.lblExampleUserSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.txtPasswordSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.txtUserSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.btnConectSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.lblOrigen);
            this.grpBoxOrigen.Location = new System.Drawing.Point(35, 114);
            this.grpBoxOrigen.Name = "grpBoxOrigen";
            this.grpBoxOrigen.Size = new System.Drawing.Size(405, 206);
            this.grpBoxOrigen.TabIndex = 45;
            this.grpBoxOrigen.TabStop = false;
            // 
            // grpBoxCargandoOrigen
            // 
            this.grpBoxCargandoOrigen.BackColor = System.Drawing.Color.Transparent;
            this.grpBoxCargandoOrigen.Controls.Add(this.pictureBox2);
            this.grpBoxCargandoOrigen.Controls.Add(this.lblTituloConexionOrigen);
            this.grpBoxCargandoOrigen.Location = new System.Drawing.Point(13, 69);
            this.grpBoxCargandoOrigen.Name = "grpBoxCargandoOrigen";
            this.grpBoxCargandoOrigen.Size = new System.Drawing.Size(348, 84);
            this.grpBoxCargandoOrigen.TabIndex = 56;
            this.grpBoxCargandoOrigen.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::AppShareUserPermissionsSite.Properties.Resources.cargandoapp;
            this.pictureBox2.Location = new System.Drawing.Point(30, 19);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.WaitOnLoad = true;
            // 
            // lblTituloConexionOrigen
            // 
            this.lblTituloConexionOrigen.AutoSize = true;
            this.lblTituloConexionOrigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloConexionOrigen.Location = new System.Drawing.Point(116, 31);
            this.lblTituloConexionOrigen.Name = "lblTituloConexionOrigen";
            this.lblTituloConexionOrigen.Size = new System.Drawing.Size(165, 22);
            this.lblTituloConexionOrigen.TabIndex = 0;
            this.lblTituloConexionOrigen.Text = "Conectando........";
            // 
            // lblCredencialesOrigen
            // 
            this.lblCredencialesOrigen.AutoSize = true;
            this.lblCredencialesOrigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredencialesOrigen.Location = new System.Drawing.Point(13, 73);
            this.lblCredencialesOrigen.Name = "lblCredencialesOrigen";
            this.lblCredencialesOrigen.Size = new System.Drawing.Size(80, 13);
            this.lblCredencialesOrigen.TabIndex = 53;
            this.lblCredencialesOrigen.Text = "Credenciales";
            // 
            // lblSiteSearchError
            // 
            this.lblSiteSearchError.Location = new System.Drawing.Point(13, 163);
            this.lblSiteSearchError.Name = "lblSiteSearchError";
            this.lblSiteSearchError.Size = new System.Drawing.Size(349, 40);
            this.lblSiteSearchError.TabIndex = 52;
            this.lblSiteSearchError.Text = "lblSiteSearchError";
            // 
            // txturlSiteSearch
            // 
            this.txturlSiteSearch.Location = new System.Drawing.Point(13, 30);
            this.txturlSiteSearch.Name = "txturlSiteSearch";
            this.txturlSiteSearch.Size = new System.Drawing.Size(342, 20);
            this.txturlSiteSearch.TabIndex = 51;
            // 
            // lblSiteSearchExample
            // 
            this.lblSiteSearchExample.AutoSize = true;
            this.lblSiteSearchExample.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSiteSearchExample.Location = new System.Drawing.Point(13, 53);
            this.lblSiteSearchExample.Name = "lblSiteSearchExample";
            this.lblSiteSearchExample.Size = new System.Drawing.Size(102, 13);
            this.lblSiteSearchExample.TabIndex = 50;
            this.lblSiteSearchExample.Text = "Ejemplo: htttp://Site";
            // 
            // lblExamplePasswordSiteSearch
            // 
            this.lblExamplePasswordSiteSearch.AutoSize = true;
            this.lblExamplePasswordSiteSearch.Location = new System.Drawing.Point(216, 113);
            this.lblExamplePasswordSiteSearch.Name = "lblExamplePasswordSiteSearch";
            this.lblExamplePasswordSiteSearch.Size = new System.Drawing.Size(96, 13);
            this.lblExamplePasswordSiteSearch.TabIndex = 49;
            this.lblExamplePasswordSiteSearch.Text = "Ejemplo: Password";
            // 
            // lblExampleUserSiteSearch
            // 
            this.lblExampleUserSiteSearch.AutoSize = true;
            this.lblExampleUserSiteSearch.Location = new System.Drawing.Point(11, 112);
            this.lblExampleUserSiteSearch.Name = "lblExampleUserSiteSearch";
            this.lblExampleUserSiteSearch.Size = new System.Drawing.Size(125, 13);
            this.lblExampleUserSiteSearch.TabIndex = 48;
            this.lblExampleUserSiteSearch.Text = "Ejemplo: dominio\\usuario";
            // 
            // txtPasswordSiteSearch
            // 
            this.txtPasswordSiteSearch.Location = new System.Drawing.Point(219, 90);
            this.txtPasswordSiteSearch.Name = "txtPasswordSiteSearch";
            this.txtPasswordSiteSearch.PasswordChar = '*';
            this.txtPasswordSiteSearch.Size = new System.Drawing.Size(136, 20);
            this.txtPasswordSiteSearch.TabIndex = 47;
            // 
            // txtUserSiteSearch
            // 
            this.txtUserSiteSearch.Location = new System.Drawing.Point(13, 89);
            this.txtUserSiteSearch.Name = "txtUserSiteSearch";
            this.txtUserSiteSearch.Size = new System.Drawing.Size(200, 20);
            this.txtUserSiteSearch.TabIndex = 46;
            // 
            // btnConectSiteSearch
            // 
            this.btnConectSiteSearch.Location = new System.Drawing.Point(281, 132);
            this.btnConectSiteSearch.Name = "btnConectSiteSearch";
            this.btnConectSiteSearch.Size = new System.Drawing.Size(74, 23);
            this.btnConectSiteSearch.TabIndex = 45;
            this.btnConectSiteSearch.Text = "Conectar";
            this.btnConectSiteSearch.UseVisualStyleBackColor = true;
            this.btnConectSiteSearch.Click += new System.EventHandler(this.btnConectSiteSearch_Click);
            // 
            // lblOrigen
            // 
            this.lblOrigen.AutoSize = true;
            this.lblOrigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigen.Location = new System.Drawing.Point(10, 14);
            this.lblOrigen.Name = "lblOrigen";
            this.lblOrigen.Size = new System.Drawing.Size(73, 13);
            this.lblOrigen.TabIndex = 44;
            this.lblOrigen.Text = "Sitio Origen";
            // 
            // grpBoxDestino
            // 
            this.grpBoxDestino.Controls.Add(this.grpBoxCargandoDestino);
            this.grpBoxDestino.Controls.Add(this.lblCredencialesDestination);
            this.grpBoxDestino.Controls.Add(this.lblSiteMigrateError);
            this.grpBoxDestino.Controls.Add(this.txturlSiteMigrate);
            this.grpBoxDestino.Controls.Add(this.lblSiteMigrateExample);
            this.grpBoxDestino.Controls.Add(this.lblExamplePasswordSiteDestination);
            this.grpBoxDestino.Controls.Add(this.lblExampleUserSiteDestination);
            this.grpBoxDestino.Controls.Add(this.txtPasswordSiteMigrate);
            this.grpBoxDestino.Controls.Add(this.txtUserSiteMigrate);
            this.grpBoxDestino.Controls.Add(this.btnConectSiteMigrate);
            this.grpBoxDestino.Controls.Add(this.lblSitioDestino);
            this.grpBoxDestino.Location = new System.Drawing.Point(466, 114);
            this.grpBoxDestino.Name = "grpBoxDestino";
            this.grpBoxDestino.Size = new System.Drawing.Size(405, 206);
            this.grpBoxDestino.TabIndex = 46;
            this.grpBoxDestino.TabStop = false;
            // 
            // grpBoxCargandoDestino
            // 
            this.grpBoxCargandoDestino.BackColor = System.Drawing.Color.Transparent;
            this.grpBoxCargandoDestino.Controls.Add(this.pictureBox1);
            this.grpBoxCargandoDestino.Controls.Add(this.lblTituloConexionDestination);
            this.grpBoxCargandoDestino.Location = new System.Drawing.Point(13, 73);
            this.grpBoxCargandoDestino.Name = "grpBoxCargandoDestino";
            this.grpBoxCargandoDestino.Size = new System.Drawing.Size(343, 84);
            this.grpBoxCargandoDestino.TabIndex = 56;
            this.grpBoxCargandoDestino.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AppShareUserPermissionsSite.Properties.Resources.cargandoapp;
            this.pictureBox1.Location = new System.Drawing.Point(30, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // lblTituloConexionDestination
            // 
            this.lblTituloConexionDestination.AutoSize = true;
            this.lblTituloConexionDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloConexionDestination.Location = new System.Drawing.Point(124, 30);
            this.lblTituloConexionDestination.Name = "lblTituloConexionDestination";
            this.lblTituloConexionDestination.Size = new System.Drawing.Size(165, 22);
            this.lblTituloConexionDestination.TabIndex = 0;
            this.lblTituloConexionDestination.Text = "Conectando........";
            // 
            // lblCredencialesDestination
            // 
            this.lblCredencialesDestination.AutoSize = true;
            this.lblCredencialesDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredencialesDestination.Location = new System.Drawing.Point(12, 76);
            this.lblCredencialesDestination.Name = "lblCredencialesDestination";
            this.lblCredencialesDestination.Size = new System.Drawing.Size(80, 13);
            this.lblCredencialesDestination.TabIndex = 54;
            this.lblCredencialesDestination.Text = "Credenciales";
            // 
            // lblSiteMigrateError
            // 
            this.lblSiteMigrateError.Location = new System.Drawing.Point(13, 163);
            this.lblSiteMigrateError.Name = "lblSiteMigrateError";
            this.lblSiteMigrateError.Size = new System.Drawing.Size(344, 40);
            this.lblSiteMigrateError.TabIndex = 53;
            this.lblSiteMigrateError.Text = "lblSiteMigrateError";
            // 
            // txturlSiteMigrate
            // 
            this.txturlSiteMigrate.Location = new System.Drawing.Point(15, 29);
            this.txturlSiteMigrate.Name = "txturlSiteMigrate";
            this.txturlSiteMigrate.Size = new System.Drawing.Size(341, 20);
            this.txturlSiteMigrate.TabIndex = 52;
            // 
            // lblSiteMigrateExample
            // 
            this.lblSiteMigrateExample.AutoSize = true;
            this.lblSiteMigrateExample.Location = new System.Drawing.Point(13, 52);
            this.lblSiteMigrateExample.Name = "lblSiteMigrateExample";
            this.lblSiteMigrateExample.Size = new System.Drawing.Size(102, 13);
            this.lblSiteMigrateExample.TabIndex = 51;
            this.lblSiteMigrateExample.Text = "Ejemplo: htttp://Site";
            // 
            // lblExamplePasswordSiteDestination
            // 
            this.lblExamplePasswordSiteDestination.AutoSize = true;
            this.lblExamplePasswordSiteDestination.Location = new System.Drawing.Point(222, 113);
            this.lblExamplePasswordSiteDestination.Name = "lblExamplePasswordSiteDestination";
            this.lblExamplePasswordSiteDestination.Size = new System.Drawing.Size(96, 13);
            this.lblExamplePasswordSiteDestination.TabIndex = 50;
            this.lblExamplePasswordSiteDestination.Text = "Ejemplo: Password";
            // 
            // lblExampleUserSiteDestination
            // 
            this.lblExampleUserSiteDestination.AutoSize = true;
            this.lblExampleUserSiteDestination.Location = new System.Drawing.Point(11, 113);
            this.lblExampleUserSiteDestination.Name = "lblExampleUserSiteDestination";
            this.lblExampleUserSiteDestination.Size = new System.Drawing.Size(125, 13);
            this.lblExampleUserSiteDestination.TabIndex = 49;
            this.lblExampleUserSiteDestination.Text = "Ejemplo: dominio\\usuario";
            // 
            // txtPasswordSiteMigrate
            // 
            this.txtPasswordSiteMigrate.Location = new System.Drawing.Point(225, 91);
            this.txtPasswordSiteMigrate.Name = "txtPasswordSiteMigrate";
            this.txtPasswordSiteMigrate.PasswordChar = '*';
            this.txtPasswordSiteMigrate.Size = new System.Drawing.Size(128, 20);
            this.txtPasswordSiteMigrate.TabIndex = 48;
            // 
            // txtUserSiteMigrate
            // 
            this.txtUserSiteMigrate.Location = new System.Drawing.Point(13, 91);
            this.txtUserSiteMigrate.Name = "txtUserSiteMigrate";
            this.txtUserSiteMigrate.Size = new System.Drawing.Size(200, 20);
            this.txtUserSiteMigrate.TabIndex = 47;
            // 
            // btnConectSiteMigrate
            // 
            this.btnConectSiteMigrate.Location = new System.Drawing.Point(282, 138);
            this.btnConectSiteMigrate.Name = "btnConectSiteMigrate";
            this.btnConectSiteMigrate.Size = new System.Drawing.Size(74, 23);
            this.btnConectSiteMigrate.TabIndex = 46;
            this.btnConectSiteMigrate.Text = "Conectar";
            this.btnConectSiteMigrate.UseVisualStyleBackColor = true;
            this.btnConectSiteMigrate.Click += new System.EventHandler(this.btnConectSiteMigrate_Click);
            // 
            // lblSitioDestino
            // 
            this.lblSitioDestino.AutoSize = true;
            this.lblSitioDestino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSitioDestino.Location = new System.Drawing.Point(12, 13);
            this.lblSitioDestino.Name = "lblSitioDestino";
            this.lblSitioDestino.Size = new System.Drawing.Size(79, 13);
            this.lblSitioDestino.TabIndex = 45;
            this.lblSitioDestino.Text = "Sitio Destino";
            // 
            // pboxMigrarLogo
            // 
            this.pboxMigrarLogo.ErrorImage = global::AppShareUserPermissionsSite.Properties.Resources.logo;
            this.pboxMigrarLogo.Image = global::AppShareUserPermissionsSite.Properties.Resources.logo;
            this.pboxMigrarLogo.Location = new System.Drawing.Point(31, 55);
            this.pboxMigrarLogo.Name = "pboxMigrarLogo";
            this.pboxMigrarLogo.Size = new System.Drawing.Size(105, 57);
            this.pboxMigrarLogo.TabIndex = 41;
            this.pboxMigrarLogo.TabStop = false;
            // 
            // grpBoxMigrar
            // 
            this.grpBoxMigrar.BackColor = System.Drawing.Color.Transparent;
            this.grpBoxMigrar.Controls.Add(this.pboxMigrar);
            this.grpBoxMigrar.Controls.Add(this.lblTituloMigrarUsuarios);
            this.grpBoxMigrar.Location = new System.Drawing.Point(316, 459);
            this.grpBoxMigrar.Name = "grpBoxMigrar";
            this.grpBoxMigrar.Size = new System.Drawing.Size(294, 76);
            this.grpBoxMigrar.TabIndex = 57;
            this.grpBoxMigrar.TabStop = false;
            // 
            // pboxMigrar
            // 
            this.pboxMigrar.Image = global::AppShareUserPermissionsSite.Properties.Resources.cargandoapp;
            this.pboxMigrar.Location = new System.Drawing.Point(6, 19);
            this.pboxMigrar.Name = "pboxMigrar";
            this.pboxMigrar.Size = new System.Drawing.Size(48, 48);
            this.pboxMigrar.TabIndex = 1;
            this.pboxMigrar.TabStop = false;
            this.pboxMigrar.WaitOnLoad = true;
            // 
            // lblTituloMigrarUsuarios
            // 
            this.lblTituloMigrarUsuarios.AutoSize = true;
            this.lblTituloMigrarUsuarios.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloMigrarUsuarios.Location = new System.Drawing.Point(60, 34);
            this.lblTituloMigrarUsuarios.Name = "lblTituloMigrarUsuarios";
            this.lblTituloMigrarUsuarios.Size = new System.Drawing.Size(213, 22);
            this.lblTituloMigrarUsuarios.TabIndex = 0;
            this.lblTituloMigrarUsuarios.Text = "Migrando Usuarios......";
            // 
            // lblErrorApp
            // 
            this.lblErrorApp.BackColor = System.Drawing.SystemColors.Menu;
            this.lblErrorApp.ForeColor = System.Drawing.Color.Black;
            this.lblErrorApp.Location = new System.Drawing.Point(35, 371);
            this.lblErrorApp.Multiline = true;
            this.lblErrorApp.Name = "lblErrorApp";
            this.lblErrorApp.Size = new System.Drawing.Size(829, 69);
            this.lblErrorApp.TabIndex = 58;
            // 
            // MenuApp
            // 
            this.MenuApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.MenuApp.Location = new System.Drawing.Point(0, 0);
            this.MenuApp.Name = "MenuApp";
            this.MenuApp.Size = new System.Drawing.Size(900, 24);
            this.MenuApp.TabIndex = 59;
            this.MenuApp.Text = "menuStrip1";
            // 
            // languToolStripMenuItem
            // 
            this.languToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultEnglishToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.españolToolStripMenuItem,
            this.portuguêsToolStripMenuItem});
            this.languToolStripMenuItem.Name = "languToolStripMenuItem";
            this.languToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.languToolStripMenuItem.Text = "Languaje";
            // 
            // defaultEnglishToolStripMenuItem
            // 
            this.defaultEnglishToolStripMenuItem.Checked = true;
            this.defaultEnglishToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.defaultEnglishToolStripMenuItem.Name = "defaultEnglishToolStripMenuItem";
            this.defaultEnglishToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.defaultEnglishToolStripMenuItem.Text = "Default-English";
            this.defaultEnglishToolStripMenuItem.Click += new System.EventHandler(this.defaultEnglishToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // españolToolStripMenuItem
            // 
            this.españolToolStripMenuItem.Name = "españolToolStripMenuItem";
            this.españolToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.españolToolStripMenuItem.Text = "Español";
            this.españolToolStripMenuItem.Click += new System.EventHandler(this.españolToolStripMenuItem_Click);
            // 
            // portuguêsToolStripMenuItem
            // 
            this.portuguêsToolStripMenuItem.Name = "portuguêsToolStripMenuItem";
            this.portuguêsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.portuguêsToolStripMenuItem.Text = "Português";
            this.portuguêsToolStripMenuItem.Click += new System.EventHandler(this.portuguêsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // lnkLblLog
            // 
            this.lnkLblLog.AutoSize = true;
            this.lnkLblLog.Location = new System.Drawing.Point(118, 448);
            this.lnkLblLog.Name = "lnkLblLog";
            this.lnkLblLog.Size = new System.Drawing.Size(46, 13);
            this.lnkLblLog.TabIndex = 60;
            this.lnkLblLog.TabStop = true;
            this.lnkLblLog.Text = "pathLog";
            this.lnkLblLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblLog_LinkClicked);
            // 
            // lblLogReview
            // 
            this.lblLogReview.AutoSize = true;
            this.lblLogReview.Location = new System.Drawing.Point(33, 447);
            this.lblLogReview.Name = "lblLogReview";
            this.lblLogReview.Size = new System.Drawing.Size(66, 13);
            this.lblLogReview.TabIndex = 61;
            this.lblLogReview.Text = "Revisar log :";
            // 
            // Migrate_User_Permissions_Site
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 556);
            this.Controls.Add(this.lblLogReview);
            this.Controls.Add(this.lnkLblLog);
            this.Controls.Add(this.lblErrorApp);
            this.Controls.Add(this.grpBoxMigrar);
            this.Controls.Add(this.grpBoxDestino);
            this.Controls.Add(this.grpBoxOrigen);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.pboxMigrarLogo);
            this.Controls.Add(this.cbGrupoDestino);
            this.Controls.Add(this.cbGrupoOrigen);
            this.Controls.Add(this.lblGroupDestino);
            this.Controls.Add(this.lblGroupOrigen);
            this.Controls.Add(this.btnMigrarUsers);
            this.Controls.Add(this.MenuApp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuApp;
            this.Name = "Migrate_User_Permissions_Site";
            this.Text = "Migrar Permisos de usuario";
            this.Load += new System.EventHandler(this.Migrate_User_Permissions_Site_Load);
            this.grpBoxOrigen.ResumeLayout(false);
            this.grpBoxOrigen.PerformLayout();
            this.grpBoxCargandoOrigen.ResumeLayout(false);
            this.grpBoxCargandoOrigen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpBoxDestino.ResumeLayout(false);
            this.grpBoxDestino.PerformLayout();
            this.grpBoxCargandoDestino.ResumeLayout(false);
            this.grpBoxCargandoDestino.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxMigrarLogo)).EndInit();
            this.grpBoxMigrar.ResumeLayout(false);
            this.grpBoxMigrar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxMigrar)).EndInit();
            this.MenuApp.ResumeLayout(false);
            this.MenuApp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnMigrarUsers;
        private System.Windows.Forms.Label lblGroupOrigen;
        private System.Windows.Forms.Label lblGroupDestino;
        private System.Windows.Forms.ComboBox cbGrupoOrigen;
        private System.Windows.Forms.ComboBox cbGrupoDestino;
        private System.Windows.Forms.PictureBox pboxMigrarLogo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.GroupBox grpBoxOrigen;
        private System.Windows.Forms.Label lblCredencialesOrigen;
        private System.Windows.Forms.Label lblSiteSearchError;
        private System.Windows.Forms.TextBox txturlSiteSearch;
        private System.Windows.Forms.Label lblSiteSearchExample;
        private System.Windows.Forms.Label lblExamplePasswordSiteSearch;
        private System.Windows.Forms.Label lblExampleUserSiteSearch;
        private System.Windows.Forms.TextBox txtPasswordSiteSearch;
        private System.Windows.Forms.TextBox txtUserSiteSearch;
        private System.Windows.Forms.Button btnConectSiteSearch;
        private System.Windows.Forms.Label lblOrigen;
        private System.Windows.Forms.GroupBox grpBoxDestino;
        private System.Windows.Forms.Label lblCredencialesDestination;
        private System.Windows.Forms.Label lblSiteMigrateError;
        private System.Windows.Forms.TextBox txturlSiteMigrate;
        private System.Windows.Forms.Label lblSiteMigrateExample;
        private System.Windows.Forms.Label lblExamplePasswordSiteDestination;
        private System.Windows.Forms.Label lblExampleUserSiteDestination;
        private System.Windows.Forms.TextBox txtPasswordSiteMigrate;
        private System.Windows.Forms.TextBox txtUserSiteMigrate;
        private System.Windows.Forms.Button btnConectSiteMigrate;
        private System.Windows.Forms.Label lblSitioDestino;
        private System.Windows.Forms.GroupBox grpBoxCargandoOrigen;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblTituloConexionOrigen;
        private System.Windows.Forms.GroupBox grpBoxMigrar;
        private System.Windows.Forms.PictureBox pboxMigrar;
        private System.Windows.Forms.Label lblTituloMigrarUsuarios;
        private System.Windows.Forms.TextBox lblErrorApp;
        private System.Windows.Forms.MenuStrip MenuApp;
        private System.Windows.Forms.ToolStripMenuItem languToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultEnglishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem españolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portuguêsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.GroupBox grpBoxCargandoDestino;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTituloConexionDestination;
        private System.Windows.Forms.LinkLabel lnkLblLog;
        private System.Windows.Forms.Label lblLogReview;
    }
}
