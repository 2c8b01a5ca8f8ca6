/*
 * Holds one captured bitmap and notifies subscribed handlers each time it is assigned.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CapDraw
{
    class CaptureClass
    {
        public delegate void CaptureChanged(object sender, System.EventArgs e);
        CaptureChanged captureChanged;
        /// <summary>
        /// Handlers are stored in captureChanged, which the CaptureImage setter invokes.
        /// </summary>
        public event CaptureChanged OnCaptureChanged
        {
            add { captureChanged += value; }
            remove { captureChanged -= value; }
        }
        Bitmap bitmap;


        public Bitmap CaptureImage
        {
            get { return bitmap; }
            set
            {
                // The field is stored before the event fires, so handlers reading CaptureImage see
                // the new bitmap. Every assignment raises the event, including repeats and null.
                bitmap = value;
                //Event
                if (captureChanged != null)
                {
                    captureChanged(this, System.EventArgs.Empty);
                }
            }
        }
    }
}
