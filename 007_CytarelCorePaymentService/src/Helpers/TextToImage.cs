using System.Drawing;

namespace Cytarel.Core.Payment.Service.Helpers
{
    public class TextToImage
    {
        /// <summary>
        /// Renders text onto a bitmap sized to the measured text; the caller owns and disposes the
        /// returned image.
        /// </summary>
        public Image DrawText(string text, Font font, Color textColor, Color backColor)
        {
            //first, create a dummy bitmap just to get a graphics object
            Image img = new Bitmap(1, 1);
            // A Graphics object needs an image before it can measure text, and one pixel is
            // enough.
            Graphics drawing = Graphics.FromImage(img);

            //measure the string to see how big the image needs to be
            SizeF textSize = drawing.MeasureString(text, font);

            //free up the dummy image and old graphics object
            img.Dispose();
            drawing.Dispose();

            //create a new image of the right size
            img = new Bitmap((int)textSize.Width, (int)textSize.Height);

            // The new bitmap truncates the measured size to whole pixels, e.g. 120.7 x 15.3
            // becomes 120 x 15.
            drawing = Graphics.FromImage(img);

            //paint the background
            drawing.Clear(backColor);

            //create a brush for the text
            Brush textBrush = new SolidBrush(textColor);

            // Drawing starts at the origin, so the text fills the measured area.
            drawing.DrawString(text, font, textBrush, 0, 0);
            drawing.Save();

            textBrush.Dispose();
            drawing.Dispose();

            return img;
        }
    }
}
