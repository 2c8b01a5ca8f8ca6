/*
 * Turns left-button drags on the picture box into layers stored in the Layers window's list, and
 * paints those layers in list order. A screen capture goes into the capture object, and the
 * handler for its change event clears the list and seeds it with one full-screen image layer; the
 * Select tool then copies parts of that image as floating selections. Menu clicks pick the active
 * tool, mouse-down records where the drag starts, and mouse-up builds the layer for that tool.
 * Selection and edit events from the Layers window, and every change to its list, repaint the
 * picture box, with the selected layer outlined in dashes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using LayerObjects;

namespace CapDraw
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Holds the latest screen grab; CaptureImage stays null until the first capture, so a
        /// Select drag before then adds nothing.
        /// </summary>
        private CaptureClass capture = new CaptureClass();
        /// <summary>
        /// One Layers window for the form's whole life; its LayerObject list is the drawing,
        /// painted here and listed there.
        /// </summary>
        private LayersForm layersForm = new LayersForm();
        /// <summary>
        /// Starts as RECTANGLE to match the Rectangle menu item, which the designer creates already
        /// checked.
        /// </summary>
        private ToolType tool = ToolType.RECTANGLE;
        /// <summary>
        /// Set on left mouse-down and read on left mouse-up; a mouse-up with no earlier mouse-down
        /// uses the last start, or (0,0) at first.
        /// </summary>
        private Point dragStart;
        /// <summary>
        /// Dashed blue outline drawn around whichever layer is highlighted.
        /// </summary>
        private Pen highlightPen = new Pen(Color.Blue) { DashStyle = DashStyle.Dash };

        /// <summary>
        /// Every handler is attached here, before anything can be captured or selected, because
        /// LayersForm invokes OnSelectChanged without a null check.
        /// The Layers window gets no Owner: it cancels its own closing, which would cancel this
        /// window's closing too.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            capture.OnCaptureChanged += new CaptureClass.CaptureChanged(capture_OnCaptureChanged);
            layersForm.OnSelectChanged += new LayersForm.LayerSelectChanged(layersForm_OnSelectChanged);
            layersForm.OnObjectChanged += new LayersForm.ObjectChanged(layersForm_OnObjectChanged);
            layersForm.LayerObject.OnItemsChanged += new Layers.ItemsChanged(LayerObject_OnItemsChanged);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            layersForm.Show();
        }

        private void captureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the whole primary screen into a bitmap of its size; assigning it to
            // CaptureImage is what leads to capture_OnCaptureChanged replacing every layer.
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            capture.CaptureImage = bitmap;
        }

        /// <summary>
        /// Checks only the chosen item among the five tool items, so the menu always shows one
        /// active tool; the Capture and Layers items are left alone.
        /// </summary>
        private void ChooseTool(ToolStripMenuItem chosen, ToolType chosenTool)
        {
            foreach (ToolStripMenuItem item in new[] { rectangleToolStripMenuItem, ellipseToolStripMenuItem, lineToolStripMenuItem, textToolStripMenuItem, selectToolStripMenuItem })
            {
                item.Checked = item == chosen;
            }
            tool = chosenTool;
        }

        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChooseTool(rectangleToolStripMenuItem, ToolType.RECTANGLE);
        }

        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChooseTool(ellipseToolStripMenuItem, ToolType.ELLIPSE);
        }

        private void lineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChooseTool(lineToolStripMenuItem, ToolType.LINE);
        }

        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChooseTool(textToolStripMenuItem, ToolType.TEXT);
        }

        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Select tool is never stored in a layer itself: mouse-up turns its drag into a
            // SELECTEDIMAGE layer.
            ChooseTool(selectToolStripMenuItem, ToolType.Select);
        }

        private void layersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Brings the Layers window back after the user closes it, since closing only hides it.
            layersForm.Show();
        }

        /// <summary>
        /// Every new layer is visible and gets a red pen of linenum's default width, since the
        /// Layers window reads the pen of every kind but TEXT.
        /// </summary>
        private DrawingObject NewLayer(ToolType layerTool, Rectangle rectangle)
        {
            DrawingObject obj = new DrawingObject();
            obj.tool = layerTool;
            obj.rectangle = rectangle;
            obj.visible = true;
            // The width field and the pen's width start equal; the Layers window's line-width
            // editor sets both.
            obj.width = 3;
            obj.pen = new Pen(Color.Red, 3);
            return obj;
        }

        private void capture_OnCaptureChanged(object sender, EventArgs e)
        {
            // The list is cleared before the image is added, so the image becomes layer 0 and is
            // painted beneath everything drawn later.
            layersForm.LayerObject.clear();
            layersForm.ClearValues();
            DrawingObject image = NewLayer(ToolType.IMAGE, new Rectangle(Point.Empty, capture.CaptureImage.Size));
            // The layer holds a reference to the capture's own bitmap, the same one Select drags
            // copy from.
            image.bitmap = capture.CaptureImage;
            layersForm.LayerObject.add(image);
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                dragStart = e.Location;
            }
        }

        /// <summary>
        /// A LINE keeps the drag's start as its location and end minus start as its size; the
        /// other tools take the rectangle spanned by the drag.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Normalises the drag whatever its direction: a drag from (50,40) to (10,20) gives
            // FromLTRB(10,20,50,40), that is (10,20,40,20).
            Rectangle spanned = Rectangle.FromLTRB(Math.Min(dragStart.X, e.X), Math.Min(dragStart.Y, e.Y), Math.Max(dragStart.X, e.X), Math.Max(dragStart.Y, e.Y));
            DrawingObject obj;
            switch (tool)
            {
                case ToolType.LINE:
                    // Keeps the drag's direction: the same drag gives (50,40) with size (-40,-20),
                    // so Paint draws the line from (50,40) back to (10,20).
                    obj = NewLayer(tool, new Rectangle(dragStart, new Size(e.X - dragStart.X, e.Y - dragStart.Y)));
                    break;
                case ToolType.TEXT:
                    obj = NewLayer(tool, spanned);
                    // Text layers start as the word "Text" in this form's font, fully opaque, with
                    // a brush in the pen's red.
                    obj.Text = "Text";
                    obj.font = Font;
                    obj.OpacityValue = 255;
                    obj.TextBrush = new SolidBrush(obj.pen.Color);
                    break;
                case ToolType.Select:
                    if (capture.CaptureImage == null)
                    {
                        return;
                    }
                    // Drops any part of the drag that lies outside the captured image; a
                    // zero-width drag such as (30,30) to (30,60) leaves width 0 and adds nothing.
                    spanned.Intersect(new Rectangle(Point.Empty, capture.CaptureImage.Size));
                    if (spanned.Width == 0 || spanned.Height == 0)
                    {
                        return;
                    }
                    obj = NewLayer(ToolType.SELECTEDIMAGE, spanned);
                    // Bitmap.Clone copies the pixels under the selection into a new bitmap of the
                    // capture's pixel format.
                    obj.bitmap = capture.CaptureImage.Clone(spanned, capture.CaptureImage.PixelFormat);
                    break;
                default:
                    // RECTANGLE and ELLIPSE both take the spanned rectangle.
                    obj = NewLayer(tool, spanned);
                    break;
            }
            // Adding raises the list's OnItemsChanged, whose handler repaints the picture box.
            layersForm.LayerObject.add(obj);
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Layers paint in list order, so later layers cover earlier ones; hidden layers get
            // neither drawing nor highlight.
            foreach (DrawingObject obj in layersForm.LayerObject.items)
            {
                if (!obj.visible)
                {
                    continue;
                }
                switch (obj.tool)
                {
                    case ToolType.RECTANGLE:
                        e.Graphics.DrawRectangle(obj.pen, obj.rectangle);
                        break;
                    case ToolType.ELLIPSE:
                        e.Graphics.DrawEllipse(obj.pen, obj.rectangle);
                        break;
                    case ToolType.LINE:
                        // The end point is location plus size, the inverse of how mouse-up stores
                        // a line.
                        e.Graphics.DrawLine(obj.pen, obj.rectangle.Location, obj.rectangle.Location + obj.rectangle.Size);
                        break;
                    case ToolType.TEXT:
                        e.Graphics.DrawString(obj.Text, obj.font, obj.TextBrush, obj.rectangle);
                        break;
                    case ToolType.IMAGE:
                    case ToolType.SELECTEDIMAGE:
                        e.Graphics.DrawImage(obj.bitmap, obj.rectangle);
                        break;
                }
                if (obj.highlight)
                {
                    // The outline sits a pen width outside the rectangle on every side:
                    // (10,10,40,40) with a 3-pixel pen becomes (7,7,46,46).
                    e.Graphics.DrawRectangle(highlightPen, Rectangle.Inflate(obj.rectangle, (int)obj.pen.Width, (int)obj.pen.Width));
                }
            }
        }

        private void layersForm_OnSelectChanged(object sender, LayerSelectEventArgs e)
        {
            // Only the layer at the reported index stays highlighted; an index matching no layer
            // clears every highlight.
            for (int i = 0; i < layersForm.LayerObject.count; i++)
            {
                layersForm.LayerObject.items[i].highlight = i == e.SelectedIndex;
            }
            pictureBox1.Invalidate();
        }

        private void layersForm_OnObjectChanged(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
        }

        private void LayerObject_OnItemsChanged(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
        }
    }
}
