/*
 * Loads the module's two bitmaps by name from the resources compiled into this assembly; a name
 * that is not found gives null.
 */
using System.Drawing;
using System.Resources;

namespace MdlAutorizaciones.Properties
{
    /// <summary>
    /// The module's images, read from Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager Recursos = new ResourceManager("MdlAutorizaciones.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap DeleteHS
        {
            get { return (Bitmap)Recursos.GetObject("DeleteHS"); }
        }

        internal static Bitmap addd
        {
            get { return (Bitmap)Recursos.GetObject("addd"); }
        }
    }
}
