/*
 * Supplies the program's images as read-only properties. Each getter calls Pusty, so every read
 * returns a new empty 16×16 bitmap rather than a shared instance.
 */
using System.Drawing;

namespace renbeRen.Properties
{
    /// <summary>
    /// Obrazy programu. Grafika nie jest dostarczana: każdy obraz to pusty zastępnik.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// A new Bitmap per call means whoever reads a property owns that object and is responsible
        /// for disposing it.
        /// </summary>
        static Bitmap Pusty()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap PrintHS { get { return Pusty(); } }
        internal static Bitmap _27_end1 { get { return Pusty(); } }
        internal static Bitmap Rename { get { return Pusty(); } }
        internal static Bitmap _26_marker1 { get { return Pusty(); } }
        internal static Bitmap Calculator { get { return Pusty(); } }
        internal static Bitmap emd { get { return Pusty(); } }
        internal static Bitmap Scroll_NoText { get { return Pusty(); } }
    }
}
