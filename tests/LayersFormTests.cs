/*
 * xUnit tests that drive a real, shown LayersForm: Layer builds layers, Open shows a window
 * holding them, and Get reaches controls by their designer names. They check the list text, the
 * editors and which editor group is visible, edits written back into layers, reordering, removal
 * and closing. Parallel test runs are switched off for the assembly, so window tests in every
 * class run one after another, which MainFormTests relies on when it takes the newest LayersForm
 * from Application.OpenForms.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LayerObjects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CapDraw.Tests
{
    public class LayersFormTests
    {
        /// <summary>
        /// Every test layer is 20 by 10 at (x,y) with a red pen of width 3; TEXT layers get a
        /// half-transparent blue brush with opacity 128, so the opacity editor has a value to show.
        /// </summary>
        static DrawingObject Layer(ToolType tool, int x, int y)
        {
            DrawingObject obj = new DrawingObject { tool = tool, pen = new Pen(Color.Red, 3), width = 3, rectangle = new Rectangle(x, y, 20, 10), visible = true };
            if (tool == ToolType.TEXT)
            {
                obj.Text = "Text";
                obj.font = SystemFonts.DefaultFont;
                obj.OpacityValue = 128;
                obj.TextBrush = new SolidBrush(Color.FromArgb(128, Color.Blue));
            }
            return obj;
        }

        // As the program joins it: OnSelectChanged is subscribed before anything is selected.
        static LayersForm Open(List<int> selected, params DrawingObject[] layers)
        {
            LayersForm form = new LayersForm();
            // Records each index OnSelectChanged reports, in the order reported.
            form.OnSelectChanged += (s, e) => selected.Add(e.SelectedIndex);
            form.Show();
            foreach (DrawingObject layer in layers)
            {
                form.LayerObject.add(layer);
            }
            return form;
        }

        static T Get<T>(LayersForm form, string name) where T : Control
        {
            // Looks only at the form's direct children; the indexer gives null for an unknown
            // name.
            return (T)form.Controls[name];
        }

        [Fact]
        public void TheListShowsEachKindInOrderAndARefreshKeepsTheSelection()
        {
            using (LayersForm form = Open(new List<int>(), Layer(ToolType.RECTANGLE, 1, 2), Layer(ToolType.ELLIPSE, 3, 4),
                Layer(ToolType.LINE, 5, 6), Layer(ToolType.IMAGE, 7, 8), Layer(ToolType.SELECTEDIMAGE, 9, 10), Layer(ToolType.TEXT, 11, 12)))
            {
                ListBox list = Get<ListBox>(form, "listBox1");
                // Each row shows the kind and two numbers: left and top for Image (7, 8), and left
                // and top plus height for the other kinds, so a Rectangle at (1,2) of height 10
                // shows "1, 12".
                Assert.Equal(new[] { "Rectangle: 1, 12", "Elipse: 3, 14", "Line: 5, 16", "Image: 7, 8", "Floating Selection: 9, 20", "Text: 11, 22" },
                    list.Items.Cast<string>());

                list.SelectedIndex = 2;
                // refresh rebuilds the rows without losing the selected row.
                form.refresh();
                Assert.Equal(2, list.SelectedIndex);
            }
        }

        [Fact]
        public void SelectingALayerFillsTheEditorsShowsTheGroupOfItsKindAndRaisesOnSelectChanged()
        {
            List<int> selected = new List<int>();
            DrawingObject shape = Layer(ToolType.RECTANGLE, 1, 2);
            shape.pen = new Pen(Color.Green, 5);
            using (LayersForm form = Open(selected, Layer(ToolType.IMAGE, 5, 6), Layer(ToolType.TEXT, 3, 4), shape))
            {
                ListBox list = Get<ListBox>(form, "listBox1");
                Control[] shapeGroup = { Get<Control>(form, "linenum"), Get<Control>(form, "colorBox") };
                // colorBox belongs to both groups: shapes use it for the pen, text for its colour.
                Control[] textGroup = { Get<Control>(form, "OpacityUpDown"), Get<Control>(form, "colorBox"), Get<Control>(form, "buttonFont"), Get<Control>(form, "LayerTextBox") };

                // An Image layer fills the position editors but shows neither group.
                list.SelectedIndex = 0;
                Assert.Equal(5, Get<NumericUpDown>(form, "leftnum").Value);
                Assert.All(new[] { shapeGroup, textGroup }, group => Assert.All(group, c => Assert.False(c.Visible)));

                list.SelectedIndex = 1;
                Assert.Equal(3, Get<NumericUpDown>(form, "leftnum").Value);
                Assert.Equal(128, Get<NumericUpDown>(form, "OpacityUpDown").Value);
                Assert.Equal("Text", Get<TextBox>(form, "LayerTextBox").Text);
                Assert.All(textGroup, c => Assert.True(c.Visible));
                Assert.False(Get<Control>(form, "linenum").Visible);

                list.SelectedIndex = 2;
                // The shape's rectangle (1,2,20,10) and its pen width 5 land in the five editors.
                Assert.Equal(new decimal[] { 1, 2, 20, 10, 5 }, new[] { "leftnum", "topnum", "widthnum", "heightnum", "linenum" }.Select(n => Get<NumericUpDown>(form, n).Value));
                Assert.Equal(Color.Green.ToArgb(), Get<PictureBox>(form, "colorBox").BackColor.ToArgb());
                Assert.All(shapeGroup, c => Assert.True(c.Visible));
                Assert.False(Get<Control>(form, "OpacityUpDown").Visible || Get<Control>(form, "LayerTextBox").Visible || Get<Control>(form, "buttonFont").Visible);

                // OnSelectChanged fired once per selection, with indexes in the order chosen.
                Assert.Equal(new[] { 0, 1, 2 }, selected);
            }
        }

        [Fact]
        public void EditingWritesIntoTheSelectedLayerAndRaisesOnObjectChanged()
        {
            DrawingObject shape = Layer(ToolType.LINE, 1, 2);
            DrawingObject text = Layer(ToolType.TEXT, 3, 4);
            using (LayersForm form = Open(new List<int>(), shape, text))
            {
                int changed = 0;
                form.OnObjectChanged += (s, e) => changed++;
                ListBox list = Get<ListBox>(form, "listBox1");

                list.SelectedIndex = 0;
                // Reset after selecting, so only the five edits below are counted, one event each.
                changed = 0;
                Get<NumericUpDown>(form, "leftnum").Value = 5;
                Get<NumericUpDown>(form, "topnum").Value = 6;
                Get<NumericUpDown>(form, "widthnum").Value = 7;
                Get<NumericUpDown>(form, "heightnum").Value = 8;
                Get<NumericUpDown>(form, "linenum").Value = 9;
                Assert.Equal(new Rectangle(5, 6, 7, 8), shape.rectangle);
                Assert.Equal(9, shape.width);
                // The line-width editor writes both the width field and the pen.
                Assert.Equal(9f, shape.pen.Width);
                Assert.Equal(5, changed);

                // The colour picker, cancelled as soon as it opens, leaves the pen's colour.
                Timer cancel = new Timer { Interval = 200, Enabled = true };
                // The colour dialog runs its own modal message loop, so this timer still fires
                // while OnClick blocks and closes the window titled "Color".
                cancel.Tick += (s, e) => Application.OpenForms.Cast<Form>().Single(f => f.Text == "Color").Close();
                // Raises the picture box's protected OnClick through reflection, because a
                // PictureBox offers no PerformClick.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(form, "colorBox"), new object[] { System.EventArgs.Empty });
                cancel.Dispose();
                Assert.Equal(Color.Red, shape.pen.Color);

                list.SelectedIndex = 1;
                changed = 0;
                Get<NumericUpDown>(form, "OpacityUpDown").Value = 100;
                Get<TextBox>(form, "LayerTextBox").Text = "Hello";
                Assert.Equal(100, text.OpacityValue);
                // Opacity becomes the brush's alpha while the blue stays: 100 gives ARGB (100,
                // blue).
                Assert.Equal(Color.FromArgb(100, Color.Blue).ToArgb(), text.TextBrush.Color.ToArgb());
                Assert.Equal("Hello", text.Text);
                Assert.Equal(2, changed);
            }
        }

        [Fact]
        public void PlusAndMinusMoveTheSelectedLayerOnePlaceWrappingAtBothEnds()
        {
            DrawingObject a = Layer(ToolType.RECTANGLE, 1, 1), b = Layer(ToolType.ELLIPSE, 2, 2), c = Layer(ToolType.LINE, 3, 3);
            using (LayersForm form = Open(new List<int>(), a, b, c))
            {
                ListBox list = Get<ListBox>(form, "listBox1");
                Button plus = Get<Button>(form, "button1"), minus = Get<Button>(form, "button2");
                list.SelectedIndex = 1;

                // Plus moves the selected layer one place toward the front: [a,b,c] with b
                // selected becomes [b,a,c] with index 0; from index 0 it wraps to the end, giving
                // [a,c,b] and index 2.
                plus.PerformClick();
                Assert.Equal(new[] { b, a, c }, form.LayerObject.items);
                Assert.Equal(0, list.SelectedIndex);
                plus.PerformClick();
                Assert.Equal(new[] { a, c, b }, form.LayerObject.items);
                Assert.Equal(2, list.SelectedIndex);
                // Minus moves it one place toward the end, wrapping from the last index to 0, then
                // from 0 to 1, back to [a,b,c].
                minus.PerformClick();
                Assert.Equal(new[] { b, a, c }, form.LayerObject.items);
                Assert.Equal(0, list.SelectedIndex);
                minus.PerformClick();
                Assert.Equal(new[] { a, b, c }, form.LayerObject.items);
                Assert.Equal(1, list.SelectedIndex);
            }
        }

        [Fact]
        public void RemoveRemovesTheSelectedLayerAndNothingWithoutASelection()
        {
            DrawingObject a = Layer(ToolType.RECTANGLE, 1, 1), b = Layer(ToolType.ELLIPSE, 2, 2);
            using (LayersForm form = Open(new List<int>(), a, b))
            {
                ListBox list = Get<ListBox>(form, "listBox1");
                // Remove lives in the list's context menu, not on the form.
                ToolStripItem remove = list.ContextMenuStrip.Items["removeToolStripMenuItem"];

                // With no row selected, Remove leaves the list unchanged.
                remove.PerformClick();
                Assert.Equal(new[] { a, b }, form.LayerObject.items);

                list.SelectedIndex = 0;
                remove.PerformClick();
                Assert.Equal(new[] { b }, form.LayerObject.items);
            }
        }

        [Fact]
        public void ClosingOnlyHidesTheWindowAndKeepsItsLayers()
        {
            using (LayersForm form = Open(new List<int>(), Layer(ToolType.RECTANGLE, 1, 1)))
            {
                // Closing is cancelled and the window only hides, so it stays undisposed and keeps
                // its layer.
                form.Close();

                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);
                Assert.Equal(1, form.LayerObject.count);
            }
        }
    }
}
