using System.Drawing;

namespace Light_sales.Properties
{
    // The buttons' images. The art is missing: each is a blank placeholder.
    internal static class Resources
    {
        internal static Bitmap backup
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap printer
        {
            get { return new Bitmap(32, 32); }
        }
    }
}
