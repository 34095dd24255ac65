using System.Drawing;

namespace Selnerex.Properties
{
    /// <summary>
    /// The connection status images. The art is missing, so each is a blank placeholder: a plain
    /// square of one colour, green for connected and red for not connected.
    /// </summary>
    internal class Resources
    {
        private static readonly Bitmap GreenCheckmark = square(Color.Green);
        private static readonly Bitmap RedX = square(Color.Red);

        internal static Bitmap bigGreenCheckmark
        {
            get { return GreenCheckmark; }
        }

        internal static Bitmap bigRedX
        {
            get { return RedX; }
        }

        private static Bitmap square(Color color)
        {
            Bitmap image = new Bitmap(32, 32);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(color);
            }
            return image;
        }
    }
}
