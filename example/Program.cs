/*
 * Opens a form and, once shown, hands it and the image file named by args[0] to LaserImg.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LaserImg
{
    static class Program
    {
        static void Main(string[] args)
        {
            Form frm = new Form();
            frm.Shown += (s, e) => new LaserDrawImg().LaserImg(Image.FromFile(args[0]), frm);
            Application.Run(frm);
        }
    }
}
