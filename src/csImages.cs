/*
 * Holds one image with its size, scaled bounds and placement; every property stores and returns
 * its value unchecked, so callers must keep them consistent.
 */
using System.Drawing;

namespace Radio_program_clock
{
    /// <summary>
    /// Runtime serialization writes all four private fields, including the image.
    /// </summary>
    [System.Serializable]
    public class csImages
    {
        private int imageSize;
        private Image image;
        private Rectangle resizedImageSize;
        private Point locationOfImage;

        public int ImageSize
        {
            get
            {
                return imageSize;
            }
            set
            {
                imageSize = value;
            }
        }

        public Image Image
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
            }
        }

        /// <summary>
        /// Rectangle is a struct, so the getter returns a copy; assign a whole new Rectangle to
        /// change it.
        /// </summary>
        public Rectangle ResizedImageSize
        {
            get
            {
                return resizedImageSize;
            }
            set
            {
                resizedImageSize = value;
            }
        }

        public Point LocationOfImage
        {
            get
            {
                return locationOfImage;
            }
            set
            {
                locationOfImage = value;
            }
        }
    }
}
