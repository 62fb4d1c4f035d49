/*
 * Runs LaserImg on a shown form, then checks that the screen pixel at (10,10) is red, the
 * background's top-left pixel is red, and a second call keeps the same background object.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace LaserImg
{
    public class LaserDrawImgTest
    {
        [Fact]
        public void DrawsLinesToCornerThenSetsBackgroundOnce()
        {
            Bitmap pic = new Bitmap(20, 20);
            pic.SetPixel(0, 0, Color.Red);
            Form frm = new Form();
            frm.Show();
            LaserDrawImg laser = new LaserDrawImg();
            laser.LaserImg(pic, frm);
            Bitmap screen = new Bitmap(20, 20);
            // Reads back what the form shows on screen, so this needs a visible desktop.
            Graphics.FromImage(screen).CopyFromScreen(frm.PointToScreen(Point.Empty), Point.Empty, screen.Size);
            Assert.Equal(Color.Red.ToArgb(), screen.GetPixel(10, 10).ToArgb());
            Image bg = frm.BackgroundImage;
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)bg).GetPixel(0, 0).ToArgb());
            laser.LaserImg(new Bitmap(5, 5), frm);
            Assert.Same(bg, frm.BackgroundImage);
        }
    }
}
