namespace md5Checker.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Accès typé aux images de Resources.resx (Tick_32 et Cross_32 sont des images de remplacement).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("md5Checker.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Tick_32
        {
            get { return (Bitmap)ResourceManager.GetObject("Tick_32"); }
        }

        internal static Bitmap Cross_32
        {
            get { return (Bitmap)ResourceManager.GetObject("Cross_32"); }
        }
    }
}
