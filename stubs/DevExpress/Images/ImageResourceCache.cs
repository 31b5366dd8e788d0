// Stand-in for DevExpress Images: the vendor's picture library is not available, so every named picture is one blank 16x16 image per name.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        private readonly Dictionary<string, Image> _images = new Dictionary<string, Image>();
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        /// <summary>The picture for a library path; the same Image object for the same path.</summary>
        public Image GetImage(string path)
        {
            lock (_images)
            {
                if (!_images.TryGetValue(path ?? string.Empty, out var image))
                    _images[path ?? string.Empty] = image = new Bitmap(16, 16);
                return image;
            }
        }
    }
}
