using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace CommonResource.Utils
{
    /// <summary>Side files of a saved image and image saving helpers.</summary>
    public static class Extensions
    {
        // Side files sit beside the image: photo.png -> photo_original.png, photo_thumbnail.png,
        // photo_scale.txt, photo_annotations.xml.
        private static string SidePath(string path, string suffix, string extension) =>
            Path.Combine(Path.GetDirectoryName(path) ?? "", Path.GetFileNameWithoutExtension(path) + suffix + extension);

        public static string OriginalPath(this string path) => SidePath(path, "_original", Path.GetExtension(path));

        public static string ThumbnailPath(this string path) => SidePath(path, "_thumbnail", Path.GetExtension(path));

        public static string ScalePath(this string path) => SidePath(path, "_scale", ".txt");

        public static string AnnotationsPath(this string path) => SidePath(path, "_annotations", ".xml");

        public static void TryDeleteFile(this string path)
        {
            try
            {
                File.Delete(path);
            }
            catch
            {
            }
        }

        /// <summary>Saves as PNG when quality is 0, otherwise as JPEG at that quality (1-100).</summary>
        public static void SaveImage(this Image image, string path, int quality)
        {
            if (quality == 0)
            {
                image.Save(path, ImageFormat.Png);
                return;
            }
            var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (var parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                image.Save(path, codec, parameters);
            }
        }

        /// <summary>A copy scaled to fit 200 x 200 pixels, keeping the aspect ratio.</summary>
        public static Image Thumbnail(this Image image)
        {
            var scale = Math.Min(1f, 200f / Math.Max(image.Width, image.Height));
            var thumb = new Bitmap(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
            using (var g = Graphics.FromImage(thumb))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, thumb.Width, thumb.Height);
            }
            return thumb;
        }

        /// <summary>Writes the thumbnail in the format of the path's extension; errors are ignored.</summary>
        public static void TrySaveThumbnail(this Image image, string path)
        {
            try
            {
                using (var thumb = image.Thumbnail())
                    thumb.SaveImage(path, path.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? 0 : 90);
            }
            catch
            {
            }
        }
    }
}
