using System.Windows.Forms;
using System.Drawing;

namespace CapDraw
{
    class CaptureClass
    {
        public delegate void CaptureChanged(object sender, System.EventArgs e);
        CaptureChanged d;
        /// <summary>
        /// Handlers are stored in d, which the CaptureImage setter invokes.
        /// </summary>
        public event CaptureChanged OnCaptureChanged
        {
            add { d += value; }
            remove { d -= value; }
        }
        Bitmap bit;


        public Bitmap CaptureImage
        {
            get { return bit; }
            // Every assignment raises OnCaptureChanged, even when the same bitmap is assigned
            // again.
            set
            {
                bit = value;
                //Event
                if (d != null)
                {
                    d(this, System.EventArgs.Empty);
                }
            }
        }
    }
}
