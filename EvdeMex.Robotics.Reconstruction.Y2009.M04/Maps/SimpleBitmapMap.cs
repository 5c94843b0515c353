using System;
using System.Drawing;
using EvdeMex.Robotics.Common;

namespace EvdeMex.Robotics.Reconstruction.Maps
{
    /// <summary>
    /// A bitmap laid on the ground (X, Z) from a position, each pixel covering scale meters;
    /// Single covers the bitmap once, Tile repeats it over the whole world
    /// </summary>
    public class SimpleBitmapMap : IDataMap
    {
        private Bitmap bitmap;
        private SimplyVector position;
        private float scale;
        private SimplyDataMapMode mode;

        public void Load(SimplyVector position, float scale, string file, SimplyDataMapMode mode)
        {
            this.bitmap = new Bitmap(file);
            this.position = position;
            this.scale = scale;
            this.mode = mode;
        }

        /// <summary>
        /// The colour of the pixel under the position, or null outside a single bitmap
        /// </summary>
        public object GetValue(SimplyVector worldPosition)
        {
            // Floor rather than a cast, so points just below the origin fall in cell -1, not 0:
            // X-origin = -0.5 with scale 1 gives -1.
            int x = (int)Math.Floor((worldPosition.X - position.X) / scale);
            // Bitmap rows run along world Z, since the map lies on the ground.
            int y = (int)Math.Floor((worldPosition.Z - position.Z) / scale);

            if (mode == SimplyDataMapMode.Tile)
            {
                // Wraps negatives as well: with width 10, x = -1 gives ((-1 % 10) + 10) % 10 = 9.
                x = ((x % bitmap.Width) + bitmap.Width) % bitmap.Width;
                y = ((y % bitmap.Height) + bitmap.Height) % bitmap.Height;
            }
            else if (x < 0 || y < 0 || x >= bitmap.Width || y >= bitmap.Height)
            {
                return null;
            }

            // A System.Drawing Bitmap must not be read from several threads at once, so reads are
            // serialized on it.
            lock (bitmap)
            {
                return bitmap.GetPixel(x, y);
            }
        }
    }
}
