/*
 * Animates an image onto a form: column by column, it draws a line from each pixel, in that
 * pixel's colour, to the image's bottom-right corner, then makes the image the form's background.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace LaserImg
{
    public class LaserDrawImg
    {
        private int width;
        private int x;
        private int y;
        private int height;
        private int x2;
        private int y2;
        private bool drawn = false;

        /// <summary>
        /// Runs only on the first call per instance; later calls do nothing because drawn stays true
        /// after the drawing finishes.
        /// </summary>
        public void LaserImg(Image img, Form frm)
        {
            if (drawn == false)
            {
                // A Bitmap copy is needed so GetPixel can read each pixel.
                Bitmap image = new Bitmap(img);
                x = 0;
                y = 0;
                x2 = image.Width;
                // Every line ends here; for a 200x100 image, all lines meet at (200,100).
                y2 = image.Height;

                Graphics gs = frm.CreateGraphics();
                for (int i = 0; i < image.Width; i++)
                {
                    // The pause blocks the calling thread, so a 200-column image takes at least
                    // two seconds.
                    Thread.Sleep(10);
                    for (int j = 0; j < image.Height; j++)
                    {
                        Color color = image.GetPixel(i, j);
                        using (Pen pen = new Pen(color))
                            gs.DrawLine(pen, i, j, x2, y2);
                    }
                }
                gs.Dispose();
                drawn = !drawn;
                // Drawing from CreateGraphics is lost on repaint, so the background image keeps
                // the picture shown.
                frm.BackgroundImage = image;
            }
        }
    }
}
