using System.Drawing;

namespace CynthTina.Properties
{
    /// <summary>
    /// The pictures embedded from this folder; each access gives a new Bitmap.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap adventureIsland { get { return Load("adventureIsland"); } }
        internal static Bitmap ranmaSuit { get { return Load("ranmaSuit"); } }
        internal static Bitmap pikaSuit { get { return Load("pikaSuit"); } }
        internal static Bitmap headSet { get { return Load("headSet"); } }

        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources), name + ".png");
        }
    }
}
