/*
 * Loads the main form's embedded PNG images by resource name. Every property calls one shared
 * loader that builds the manifest name from a fixed namespace prefix.
 */
using System.Drawing;

namespace okulZili.Properties
{
    // mainForm.Designer.cs'in kullandığı resimler; Resources klasöründeki dosyalar boş yer tutuculardır.
    internal static class Resources
    {
        /// <summary>
        /// Builds a new Bitmap on every call, so each property access returns a separate image. For
        /// example, "upload" reads "okulZili.Resources.upload.png".
        /// </summary>
        private static Bitmap image(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("okulZili.Resources." + name + ".png"));
        }

        internal static Bitmap dorsavik_logo { get { return image("dorsavik_logo"); } }
        internal static Bitmap upload { get { return image("upload"); } }
        internal static Bitmap Open_file { get { return image("Open_file"); } }
        internal static Bitmap stop_24 { get { return image("stop_24"); } }
        internal static Bitmap play_24 { get { return image("play_24"); } }
        internal static Bitmap remove24 { get { return image("remove24"); } }
    }
}
