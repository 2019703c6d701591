namespace AppShareUserPermissionsSite.Properties
{
    /// <summary>
    /// Clase de recursos fuertemente tipados para Resources.resx (imágenes del formulario).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("AppShareUserPermissionsSite.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap cargandoapp
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cargandoapp"); }
        }

        internal static global::System.Drawing.Bitmap logo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo"); }
        }
    }
}
