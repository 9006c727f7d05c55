/*
 * Gives typed access to the bitmaps embedded under ImageMaker.Properties.Resources. Each property
 * looks its image up by name through one lazily created ResourceManager and casts it to Bitmap, so
 * every read calls GetObject again.
 */
namespace ImageMaker.Properties
{
    using System.Drawing;

    /// <summary>
    /// The images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Built on first use by ResourceManager and then kept.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("ImageMaker.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// An unknown name gives null, since GetObject returns null for it; a resource that is not
        /// a bitmap makes the cast throw.
        /// </summary>
        private static Bitmap Get(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name);
        }

        /// <summary>
        /// Each string must match its resource key exactly, as lookups are case-sensitive by
        /// default.
        /// </summary>
        internal static Bitmap document_open { get { return Get("document_open"); } }
        internal static Bitmap exit2 { get { return Get("exit2"); } }
        internal static Bitmap mmc2 { get { return Get("mmc2"); } }
        internal static Bitmap layer_to_image_size_icon { get { return Get("layer_to_image_size_icon"); } }
        internal static Bitmap GF { get { return Get("GF"); } }
        internal static Bitmap SF { get { return Get("SF"); } }
        internal static Bitmap pictures { get { return Get("pictures"); } }
        internal static Bitmap Pictuerbox { get { return Get("Pictuerbox"); } }
        internal static Bitmap standard { get { return Get("standard"); } }
        internal static Bitmap ISO9000 { get { return Get("ISO9000"); } }
        internal static Bitmap ISO9001 { get { return Get("ISO9001"); } }
        internal static Bitmap ISO90012008 { get { return Get("ISO90012008"); } }
        internal static Bitmap ISO900120082 { get { return Get("ISO900120082"); } }
        internal static Bitmap iso9002 { get { return Get("iso9002"); } }
        internal static Bitmap ISO9002_2 { get { return Get("ISO9002_2"); } }
        internal static Bitmap ISO14001 { get { return Get("ISO14001"); } }
        internal static Bitmap Halal { get { return Get("Halal"); } }
        internal static Bitmap CE { get { return Get("CE"); } }
    }
}
