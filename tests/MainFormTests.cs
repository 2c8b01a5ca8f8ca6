/*
 * Tests that drive a real MainForm and the Layers window it opens: Start shows the main window as
 * Program does, Click presses a menu item by name, and Drag fakes a left-button drag. They check
 * that a capture starts a new drawing, that each tool adds its kind of layer, that painting
 * follows layer visibility, that selection highlights a single layer, and that both windows close
 * as expected.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LayerObjects;
using Xunit;

namespace CapDraw.Tests
{
    public class MainFormTests
    {
        // As Program starts it: the main window opens and shows its Layers window.
        static MainForm Start(out LayersForm layers)
        {
            MainForm main = new MainForm();
            main.Show();
            // MainForm creates its Layers window and shows it on Load, so the newest open
            // LayersForm is this main window's own.
            layers = Application.OpenForms.OfType<LayersForm>().Last();
            return main;
        }

        static void Click(MainForm main, string item)
        {
            ((MenuStrip)main.Controls["menuStrip1"]).Items[item].PerformClick();
        }

        // Raises the drawing area's mouse events as a drag with the left button does.
        static void Drag(MainForm main, int x1, int y1, int x2, int y2)
        {
            Control box = main.Controls["pictureBox1"];
            // Protected OnMouseDown and OnMouseUp are raised through reflection; MainForm needs no
            // move events in between.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0) });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0) });
        }

        [Fact]
        public void CaptureStartsANewDrawingWithOneImageLayerOfTheScreen()
        {
            LayersForm layers;
            using (MainForm main = Start(out layers))
            using (layers)
            {
                // This rectangle layer exists only so the capture below has something to clear.
                Drag(main, 10, 10, 50, 50);
                Click(main, "captureToolStripMenuItem");

                DrawingObject image = Assert.Single(layers.LayerObject.items);
                Size screen = Screen.PrimaryScreen.Bounds.Size;
                Assert.Equal(ToolType.IMAGE, image.tool);
                Assert.Equal(screen, image.bitmap.Size);
                Assert.Equal(new Rectangle(Point.Empty, screen), image.rectangle);

                Click(main, "captureToolStripMenuItem");
                // A second capture replaces the single layer with a new object.
                Assert.NotSame(image, Assert.Single(layers.LayerObject.items));

                // A capture with no handler subscribed is kept and raises nothing.
                object capture = System.Activator.CreateInstance(typeof(MainForm).Assembly.GetType("CapDraw.CaptureClass"));
                // CaptureClass is created through reflection from the application assembly and
                // given the bitmap without any handler attached.
                capture.GetType().GetProperty("CaptureImage").SetValue(capture, image.bitmap);
                Assert.Same(image.bitmap, capture.GetType().GetProperty("CaptureImage").GetValue(capture));
            }
        }

        [Fact]
        public void ADragWithEachToolAddsOneLayerOfItsKindOverTheDrag()
        {
            LayersForm layers;
            using (MainForm main = Start(out layers))
            using (layers)
            {
                Click(main, "selectToolStripMenuItem");
                Drag(main, 50, 40, 10, 20);
                // Select before any capture adds nothing.
                Assert.Equal(0, layers.LayerObject.count);

                Click(main, "rectangleToolStripMenuItem");
                Drag(main, 50, 40, 10, 20);
                Click(main, "ellipseToolStripMenuItem");
                Drag(main, 50, 40, 10, 20);
                Click(main, "lineToolStripMenuItem");
                Drag(main, 50, 40, 10, 20);
                Click(main, "textToolStripMenuItem");
                Drag(main, 50, 40, 10, 20);
                Assert.True(((ToolStripMenuItem)((MenuStrip)main.Controls["menuStrip1"]).Items["textToolStripMenuItem"]).Checked);
                Assert.False(((ToolStripMenuItem)((MenuStrip)main.Controls["menuStrip1"]).Items["lineToolStripMenuItem"]).Checked);

                Assert.Equal(new[] { ToolType.RECTANGLE, ToolType.ELLIPSE, ToolType.LINE, ToolType.TEXT }, layers.LayerObject.items.Select(o => o.tool).ToArray());
                // The drag from (50,40) to (10,20) becomes (10,20,40,20) for every tool except
                // LINE, which keeps start and signed size.
                Assert.Equal(new[] { new Rectangle(10, 20, 40, 20), new Rectangle(10, 20, 40, 20), new Rectangle(50, 40, -40, -20), new Rectangle(10, 20, 40, 20) },
                    layers.LayerObject.items.Select(o => o.rectangle));
                Assert.All(layers.LayerObject.items, o => Assert.True(o.visible && o.width == 3 && o.pen.Width == 3 && o.pen.Color == Color.Red));
                DrawingObject text = layers.LayerObject.items[3];
                Assert.Equal("Text", text.Text);
                Assert.Equal(main.Font, text.font);
                Assert.Equal(255, text.OpacityValue);
                Assert.Equal(Color.Red, text.TextBrush.Color);

                Click(main, "captureToolStripMenuItem");
                Click(main, "selectToolStripMenuItem");
                Drag(main, 50, 40, 10, 20);
                // This drag has zero width and adds nothing, so the count is the image plus one
                // selection.
                Drag(main, 30, 30, 30, 60);
                DrawingObject selection = layers.LayerObject.items.Last();
                Assert.Equal(2, layers.LayerObject.count);
                Assert.Equal(ToolType.SELECTEDIMAGE, selection.tool);
                Assert.Equal(new Rectangle(10, 20, 40, 20), selection.rectangle);
                Assert.Equal(new Size(40, 20), selection.bitmap.Size);
            }
        }

        [Fact]
        public void TheDrawingShowsAVisibleLayerWhereItsRectangleSaysAndNotAHiddenOne()
        {
            LayersForm layers;
            using (MainForm main = Start(out layers))
            using (layers)
            {
                Control box = main.Controls["pictureBox1"];
                Drag(main, 20, 20, 60, 60);
                Bitmap shown = new Bitmap(box.Width, box.Height);
                box.DrawToBitmap(shown, new Rectangle(Point.Empty, box.Size));
                // (20,40) lies on the left edge of the rectangle (20,20,40,40) and is red; (40,40)
                // lies inside, which is not filled.
                Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(20, 40).ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), shown.GetPixel(40, 40).ToArgb());

                layers.LayerObject.items[0].visible = false;
                // DrawToBitmap repaints the box, so the hidden layer disappears without any
                // invalidation.
                box.DrawToBitmap(shown, new Rectangle(Point.Empty, box.Size));
                Assert.NotEqual(Color.Red.ToArgb(), shown.GetPixel(20, 40).ToArgb());
            }
        }

        [Fact]
        public void SelectingALayerInTheLayersWindowHighlightsItAlone()
        {
            LayersForm layers;
            using (MainForm main = Start(out layers))
            using (layers)
            {
                Drag(main, 10, 10, 50, 50);
                Drag(main, 60, 60, 90, 90);
                ListBox list = (ListBox)layers.Controls["listBox1"];

                list.SelectedIndex = 1;
                // Selecting a row highlights that layer and clears every other.
                Assert.Equal(new[] { false, true }, layers.LayerObject.items.Select(o => o.highlight));
                list.SelectedIndex = 0;
                Assert.Equal(new[] { true, false }, layers.LayerObject.items.Select(o => o.highlight));
            }
        }

        [Fact]
        public void LayersShowsTheClosedLayersWindowAgainAndCapDrawStillCloses()
        {
            LayersForm layers;
            using (MainForm main = Start(out layers))
            using (layers)
            {
                Assert.True(layers.Visible);
                layers.Close();
                Click(main, "layersToolStripMenuItem");
                Assert.True(layers.Visible);

                main.Close();
                // The main window closes and is disposed while its Layers window stays open.
                Assert.True(main.IsDisposed);
            }
        }
    }
}
