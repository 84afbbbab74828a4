/*
 * Shrinks an image to fit within 800x600 while keeping its aspect ratio, and saves a JPEG copy;
 * returns -1 for an empty name, -2 for a missing file, 0 if no resize is needed, else 1.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace CSTiffImageConverter
{
    public class TiffImageConverter
    {
        public static int ResizeImage(string fileName)
        {
            if (fileName == "")
                return -1;
            if (!File.Exists(fileName))
                return -2;
            using (Image image = Image.FromFile(fileName))
            {
                if (image.Width <= 800 && image.Height <= 600)
                    return 0;
                // For example, a 1600x900 image gives min(0.5, 0.667) = 0.5, so it becomes
                // 800x450.
                double scale = Math.Min(800.0 / image.Width, 600.0 / image.Height);
                using (Bitmap resized = new Bitmap(image, (int)(image.Width * scale), (int)(image.Height * scale)))
                    resized.Save(Path.ChangeExtension(fileName, null) + "_resized." + ImageFormat.Jpeg, ImageFormat.Jpeg);
            }
            return 1;
        }
    }
}
