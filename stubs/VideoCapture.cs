// Stand-in for MTVtool's video capture device: serves the image files of the folder named in the
// environment variable MTV_VIDEO, in name order, looping. No folder (or no image in it): no frame.
using System;
using System.Drawing;
using System.IO;

namespace Capture
{
    public class VideoCapture
    {
        int next;

        /// <summary>The next frame, or null.</summary>
        public Bitmap grab()
        {
            string folder = Environment.GetEnvironmentVariable("MTV_VIDEO");
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) return null;
            string[] files = Array.FindAll(Directory.GetFiles(folder), f =>
                Array.IndexOf(new[] { ".png", ".jpg", ".jpeg", ".bmp", ".tif", ".tiff", ".gif" }, Path.GetExtension(f).ToLower()) >= 0);
            if (files.Length == 0) return null;
            Array.Sort(files, StringComparer.Ordinal);
            using (Bitmap b = new Bitmap(files[next++ % files.Length]))
            {
                return new Bitmap(b);
            }
        }
    }
}
