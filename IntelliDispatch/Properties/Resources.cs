/*
 * Gives typed, read-only access to the images embedded under the base name
 * IntelliDispatch.Properties.Resources, with one static property per image. Every property goes
 * through one shared ResourceManager, which is made on first use and then reused. Each property
 * looks its image up by an exact key string. The keys come in lg_ and sm_ pairs sharing a suffix,
 * plus mainimage.
 */
using System.Drawing;
using System.Resources;

namespace IntelliDispatch.Properties
{
    /// <summary>
    /// The images of the main window. The art is missing: every entry of Resources.resx is the
    /// same blank placeholder, Resources/blank.png.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Cached manager; it stays null until ResourceManager is first read.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Made lazily on the first read and kept for the life of the process. The base name must
        /// equal the name of the embedded .resources in this assembly; if it does not, lookups
        /// throw MissingManifestResourceException rather than returning null.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("IntelliDispatch.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Each getter asks the manager again on every read and casts the result. A key absent from
        /// the resource set gives null, and an entry that is not a Bitmap makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal static Bitmap mainimage
        {
            get { return (Bitmap)ResourceManager.GetObject("mainimage"); }
        }

        /// <summary>
        /// The two entries of a pair are separate keys, so renaming one in the .resx without
        /// changing its string here makes only that one property return null.
        /// </summary>
        internal static Bitmap lg_reporting
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_reporting"); }
        }

        internal static Bitmap sm_reporting
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_reporting"); }
        }

        internal static Bitmap lg_customers
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_customers"); }
        }

        internal static Bitmap sm_customers
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_customers"); }
        }

        internal static Bitmap lg_vehicles
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_vehicles"); }
        }

        internal static Bitmap sm_vehicles
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_vehicles"); }
        }

        internal static Bitmap lg_drivers
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_drivers"); }
        }

        internal static Bitmap sm_drivers
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_drivers"); }
        }

        internal static Bitmap lg_trips
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_trips"); }
        }

        internal static Bitmap sm_trips
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_trips"); }
        }

        internal static Bitmap lg_scheduling
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_scheduling"); }
        }

        internal static Bitmap sm_scheduling
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_scheduling"); }
        }

        internal static Bitmap lg_dispatch
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_dispatch"); }
        }

        internal static Bitmap sm_dispatch
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_dispatch"); }
        }

        internal static Bitmap lg_verification
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_verification"); }
        }

        internal static Bitmap sm_verification
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_verification"); }
        }

        internal static Bitmap lg_funding_sources
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_funding_sources"); }
        }

        internal static Bitmap sm_funding_sources
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_funding_sources"); }
        }

        internal static Bitmap lg_addresses
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_addresses"); }
        }

        internal static Bitmap sm_addresses
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_addresses"); }
        }

        internal static Bitmap lg_settings
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_settings"); }
        }

        internal static Bitmap sm_settings
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_settings"); }
        }

        internal static Bitmap lg_info
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_info"); }
        }

        internal static Bitmap sm_info
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_info"); }
        }

        internal static Bitmap lg_help
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_help"); }
        }

        internal static Bitmap sm_help
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_help"); }
        }

        /// <summary>
        /// Like every key here, this string must match the .resx entry exactly, including case,
        /// because ResourceManager compares names case-sensitively by default.
        /// </summary>
        internal static Bitmap lg_submiterror
        {
            get { return (Bitmap)ResourceManager.GetObject("lg_submiterror"); }
        }

        internal static Bitmap sm_submiterror
        {
            get { return (Bitmap)ResourceManager.GetObject("sm_submiterror"); }
        }
    }
}
