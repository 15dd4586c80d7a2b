using System.Drawing;

namespace CommonResource
{
    /// <summary>An image change: the image before, the image after and where the new one lies in the old.</summary>
    public class CropInfo
    {
        public CropInfo(Bitmap originalImage, Bitmap croppedPart, Rectangle rectangle)
        {
            OriginalImage = originalImage;
            CroppedPart = croppedPart;
            Position = rectangle.Location;
        }

        public Bitmap OriginalImage { get; }

        public Bitmap CroppedPart { get; }

        public Point Position { get; }
    }
}
