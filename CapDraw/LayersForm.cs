/*
 * Shows the drawing objects held in a Layers collection as a list, and lets the user edit the
 * selected object's position, size, line width, colour, font, opacity and text. The list is
 * rebuilt whenever the collection raises OnItemsChanged. Selecting a row copies that object's
 * values into the editors, shows only the editors that fit its tool type, and raises
 * OnSelectChanged. Each editor handler writes back into LayerObject.items at the selected row's
 * index and raises OnObjectChanged. The list index and the item index must stay aligned for this
 * to work.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LayerObjects;

namespace CapDraw
{
    public partial class LayersForm : Form
    {
        /// <summary>
        /// The constructor subscribes to this instance's OnItemsChanged, so assigning a different
        /// Layers object to this field later leaves the list listening to the old one.
        /// </summary>
        public LayerObjects.Layers LayerObject = new Layers();

        public LayersForm()
        {
            InitializeComponent();
            // Keeps the list in step with the collection after any change that raises
            // OnItemsChanged.
            LayerObject.OnItemsChanged += new Layers.ItemsChanged(LayerObject_OnItemsChanged);
        }

        private void LayersForm_Load(object sender, EventArgs e)
        {
            // Starts with the text-only editors hidden; listBox1_SelectedIndexChanged shows them
            // again when a text layer is selected.
            OpacityUpDown.Enabled = false;
            OpacityUpDown.Visible = false;
            LabelOpacity.Visible = false;
            buttonFont.Visible = false;
            LayerTextBox.Visible = false;
        }

        /// <summary>
        /// Rebuilds the rows from LayerObject.items in item order, because every handler uses a
        /// row's index directly as an item index.
        /// </summary>
        public void refresh()
        {
            // Clearing the items drops the selection, so the index is saved first and restored
            // below.
            int pos = listBox1.SelectedIndex;
            listBox1.Items.Clear();
            foreach (DrawingObject obj in LayerObject.items)
            {
                switch (obj.tool)
                {
                    case ToolType.ELLIPSE:
                        listBox1.Items.Add("Elipse: " + obj.rectangle.Left.ToString() + ", " + obj.rectangle.Bottom.ToString());
                        break;
                    case ToolType.IMAGE:
                        // Image rows show X and Y; the other tools show Left and Bottom, which is
                        // Y plus Height.
                        listBox1.Items.Add("Image: " + obj.rectangle.X.ToString() + ", " + obj.rectangle.Y.ToString());
                        break;
                    case ToolType.LINE:
                        listBox1.Items.Add("Line: " + obj.rectangle.Left.ToString() + ", " + obj.rectangle.Bottom.ToString());
                        break;
                    case ToolType.RECTANGLE:
                        listBox1.Items.Add("Rectangle: " + obj.rectangle.Left.ToString() + ", " + obj.rectangle.Bottom.ToString());
                        break;
                    case ToolType.SELECTEDIMAGE:
                        listBox1.Items.Add("Floating Selection: " + obj.rectangle.Left.ToString() + ", " + obj.rectangle.Bottom.ToString());
                        break;
                    case ToolType.TEXT:
                        listBox1.Items.Add("Text: " + obj.rectangle.Left.ToString() + ", " + obj.rectangle.Bottom.ToString());
                        break;
                }
            }

            // Restores the selection only while it still fits. With 3 rows left and pos 3, nothing
            // is selected. With pos -1, -1 is assigned, which keeps no selection.
            if (listBox1.Items.Count > pos)
            {
                listBox1.SelectedIndex = pos;
            }
        }
        
        private void LayerObject_OnItemsChanged(object sender, EventArgs e)
        {
            refresh();
        }
        
        /// <summary>
        /// Carries the index of the row just selected.
        /// </summary>
        public delegate void LayerSelectChanged(object sender, LayerSelectEventArgs e);
        public event LayerSelectChanged OnSelectChanged;

        /// <summary>
        /// Raised after each edit to an object's properties or after a reorder or removal.
        /// </summary>
        public delegate void ObjectChanged(object sender, EventArgs e);
        public event ObjectChanged OnObjectChanged;

       
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                LayerSelectEventArgs lsea = new LayerSelectEventArgs();
                lsea.SelectedIndex = listBox1.SelectedIndex;
                // Assigning these values fires each ValueChanged handler, which writes the same
                // value back and raises OnObjectChanged. NumericUpDown throws if a value is
                // outside the designer range of -100000 to 100000.
                leftnum.Value = LayerObject.items[listBox1.SelectedIndex].rectangle.X;
                topnum.Value = LayerObject.items[listBox1.SelectedIndex].rectangle.Y;
                widthnum.Value = LayerObject.items[listBox1.SelectedIndex].rectangle.Width;
                heightnum.Value = LayerObject.items[listBox1.SelectedIndex].rectangle.Height;
                if (LayerObject.items[listBox1.SelectedIndex].tool == ToolType.TEXT)
                {
                    // The colour is set before the opacity on purpose. Changing OpacityUpDown
                    // rebuilds TextBrush from colorBox.BackColor, so that colour must already be
                    // the layer's.
                    colorBox.BackColor = LayerObject.items[listBox1.SelectedIndex].TextBrush.Color;
                    OpacityUpDown.Value = LayerObject.items[listBox1.SelectedIndex].OpacityValue;
                    buttonFont.Enabled = true;
                    buttonFont.Visible = true;
                    OpacityUpDown.Enabled = true;
                    OpacityUpDown.Visible = true;
                    LabelOpacity.Visible = true;
                    colorBox.Visible = true;
                    LayerTextBox.Visible = true;
                    // Setting the text fires LayerTextBox_TextChanged, which stores the same text
                    // back on the layer.
                    LayerTextBox.Text = LayerObject.items[listBox1.SelectedIndex].Text;
                }
                else if (LayerObject.items[listBox1.SelectedIndex].tool == ToolType.IMAGE)
                {
                    // Images have no pen or brush colour, so the swatch is hidden.
                    colorBox.BackColor = Color.LightGray;
                    colorBox.Visible = false;
                    buttonFont.Enabled = false;
                    buttonFont.Visible = false;
                    OpacityUpDown.Enabled = false;
                    OpacityUpDown.Visible = false;
                    LabelOpacity.Visible = false;
                    LayerTextBox.Visible = false;
                    LayerTextBox.Text = "";
                }
                else
                {
                    OpacityUpDown.Enabled = false;
                    OpacityUpDown.Visible = false;
                    LabelOpacity.Visible = false;
                    buttonFont.Enabled = false;
                    buttonFont.Visible = false;
                    colorBox.Visible = true;
                    // Shapes and floating selections take their colour from the pen.
                    colorBox.BackColor = LayerObject.items[listBox1.SelectedIndex].pen.Color;
                    LayerTextBox.Visible = false;
                    LayerTextBox.Text = "";
                }
                // Line width only applies to layers drawn with a pen.
                if (LayerObject.items[listBox1.SelectedIndex].tool != ToolType.TEXT & LayerObject.items[listBox1.SelectedIndex].tool != ToolType.IMAGE)
                {
                    labelLineWidth.Visible = true;
                    linenum.Enabled = true;
                    linenum.Visible = true;
                    colorBox.Visible = true;
                    // The pen width is truncated, so 2.7 shows as 2. It must be at most 99, the
                    // linenum maximum, or the assignment throws.
                    linenum.Value = (int)LayerObject.items[listBox1.SelectedIndex].pen.Width;

                }
                else
                {
                    labelLineWidth.Visible = false;
                    linenum.Visible = false;
                    linenum.Enabled = false;
                }


                OnSelectChanged.Invoke(this, lsea);
            }
        }

        private void LayersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps this form and its layer list alive; the window is only
            // hidden and can be shown again.
            e.Cancel = true;
            this.Hide();
        }

        private void LayersForm_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void leftnum_ValueChanged(object sender, EventArgs e)
        {
            // Guards against having no selection (-1) and against a row index past the end of the
            // collection.
            if (listBox1.SelectedIndex < LayerObject.count & listBox1.SelectedIndex >= 0)
            {
                LayerObject.items[listBox1.SelectedIndex].rectangle.X = (int)leftnum.Value;
                if (OnObjectChanged != null)
                {
                    OnObjectChanged(this, new EventArgs());
                }
            }
        }

        private void topnum_ValueChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < LayerObject.count & listBox1.SelectedIndex >= 0)
            {
                LayerObject.items[listBox1.SelectedIndex].rectangle.Y = (int)topnum.Value;
                if (OnObjectChanged != null)
                {
                    OnObjectChanged(this, new EventArgs());
                }
            }
        }

        private void widthnum_ValueChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < LayerObject.count & listBox1.SelectedIndex >= 0)
            {
                LayerObject.items[listBox1.SelectedIndex].rectangle.Width = (int)widthnum.Value;
                if (OnObjectChanged != null)
                {
                    OnObjectChanged(this, new EventArgs());
                }
            }
        }

        private void heightnum_ValueChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < LayerObject.count & listBox1.SelectedIndex >= 0)
            {
                LayerObject.items[listBox1.SelectedIndex].rectangle.Height = (int)heightnum.Value;
                if (OnObjectChanged != null)
                {
                    OnObjectChanged(this, new EventArgs());
                }
            }
        }
        /// <summary>
        /// Each assignment fires its ValueChanged handler. If a row is still selected, that handler
        /// writes 1 into the selected object.
        /// </summary>
        public void ClearValues()
        {
            topnum.Value = 1;
            leftnum.Value = 1;
            widthnum.Value = 1;
            heightnum.Value = 1;
            linenum.Value = 1;
            // linenum is disabled only after its value is set, so that assignment still goes
            // through linenum_ValueChanged.
            linenum.Enabled = false;
            buttonFont.Enabled = false;
        }

        private void linenum_ValueChanged(object sender, EventArgs e)
        {
            // Text layers have no pen width to change.
            if (listBox1.SelectedIndex < LayerObject.count & listBox1.SelectedIndex >= 0 && LayerObject.items[listBox1.SelectedIndex].tool != ToolType.TEXT)
            {
                // Both the stored width and the pen's own width are updated, so they stay equal.
                LayerObject.items[listBox1.SelectedIndex].width = (int)linenum.Value;
                LayerObject.items[listBox1.SelectedIndex].pen.Width = (int)linenum.Value;
                if (OnObjectChanged != null)
                {
                    OnObjectChanged(this, new EventArgs());
                }

            }
        }

        private void colorBox_Click(object sender, EventArgs e)
        {
            // Images are skipped because they have no colour to edit.
            if (listBox1.SelectedIndex < LayerObject.count & listBox1.SelectedIndex >= 0 && LayerObject.items[listBox1.SelectedIndex].tool != ToolType.IMAGE)
            {
                // A cancelled dialog leaves the layer's colour as it is.
                if (layerColor.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                colorBox.BackColor = layerColor.Color;
                if (LayerObject.items[listBox1.SelectedIndex].tool == ToolType.TEXT)
                {
                    // The opacity becomes the alpha of the new brush. For example, OpacityValue
                    // 128 with red gives red at about half opacity.
                    LayerObject.items[listBox1.SelectedIndex].TextBrush = new SolidBrush(Color.FromArgb(LayerObject.items[listBox1.SelectedIndex].OpacityValue, layerColor.Color));
                }
                else
                {
                    LayerObject.items[listBox1.SelectedIndex].pen.Color = layerColor.Color; 
                }
                if (OnObjectChanged != null)
                {
                    OnObjectChanged(this, new EventArgs());
                }
            }

        }

        /// <summary>
        /// The "+" button moves the selected layer one step toward index 0.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MoveUpDown(-1);
        }

        /// <summary>
        /// Moves the selected item one step by increment (-1 or +1) and wraps at both ends. With 4
        /// items: pos 3 and +1 moves the item to index 0. pos 0 and -1 removes the item and re-adds
        /// it through add.
        /// </summary>
        private void MoveUpDown(int increment)
        {
            int pos = listBox1.SelectedIndex;
            if (pos < LayerObject.count & pos >= 0)
            {
                DrawingObject item = LayerObject.items[listBox1.SelectedIndex];
                // Moving down from the last row wraps the item to the front.
                if (listBox1.SelectedIndex == listBox1.Items.Count - 1 && increment > 0)
                {
                    LayerObject.RemoveAt(pos);
                    LayerObject.items.Insert(0,item);
                }
                else
                {
                    if (increment > 0)
                    {
                        LayerObject.RemoveAt(pos);
                        LayerObject.items.Insert(pos + increment, item);
                    }
                }
                // This block only acts when increment is negative, so at most one of the two
                // blocks moves the item.
                if (pos == 0 && increment < 0)
                {
                    LayerObject.RemoveAt(pos);
                    LayerObject.add(item);
                }
                else
                {
                    if (increment < 0)
                    {
                        LayerObject.RemoveAt(pos);
                        LayerObject.items.Insert(pos + increment, item);
                    }
                }
            }

            // Rebuilds the rows directly here instead of calling refresh, so the selection below
            // can follow the moved item.
            listBox1.Items.Clear();
            foreach (DrawingObject obj in LayerObject.items)
            {
                switch (obj.tool)
                {
                    case ToolType.ELLIPSE:
                        listBox1.Items.Add("Elipse: " + obj.rectangle.Left.ToString() + ", " + obj.rectangle.Bottom.ToString());
                        break;
                    case ToolType.IMAGE:
                        listBox1.Items.Add("Image: " + obj.rectangle.Left.ToString() + ", " + obj.rectangle.Bottom.ToString());
                        break;
                    case ToolType.LINE:
                        listBox1.Items.Add("Line: " + obj.rectangle.Left.ToString() + ", " + obj.rectangle.Bottom.ToString());
                        break;
                    case ToolType.RECTANGLE:
                        listBox1.Items.Add("Rectangle: " + obj.rectangle.Left.ToString() + ", " + obj.rectangle.Bottom.ToString());
                        break;
                    case ToolType.SELECTEDIMAGE:
                        listBox1.Items.Add("Floating Selection: " + obj.rectangle.Left.ToString() + ", " + obj.rectangle.Bottom.ToString());
                        break;
                    case ToolType.TEXT:
                        listBox1.Items.Add("Text: " + obj.rectangle.Left.ToString() + ", " + obj.rectangle.Bottom.ToString());
                        break;
                }
            }
            if (OnObjectChanged != null)
            {
                OnObjectChanged(this, new EventArgs());
            }
            // Chooses the moved item's new row. pos 0 and -1 gives -1, which selects the last row.
            // pos 3 and +1 with 4 rows gives 4, which selects row 0, or -1 if the list is empty.
            // Setting the index reloads the editors through listBox1_SelectedIndexChanged.
            if (pos + increment < 0)
            {
                listBox1.SelectedIndex = listBox1.Items.Count - 1;
            }
            else if (pos + increment == listBox1.Items.Count)
            {
                listBox1.SelectedIndex = listBox1.Items.Count > 0 ? 0 : -1;
            }
            else
            {
                listBox1.SelectedIndex = pos + increment;
            }
        }

        /// <summary>
        /// The "-" button moves the selected layer one step toward the end of the list.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            MoveUpDown(1);
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checks the row against the list's count, not the collection's.
            if (listBox1.SelectedIndex < listBox1.Items.Count & listBox1.SelectedIndex >= 0)
            {
                LayerObject.RemoveAt(listBox1.SelectedIndex);
            }
            // OnObjectChanged is raised even when nothing was removed.
            if (OnObjectChanged != null)
            {
                OnObjectChanged(this, new EventArgs());
            }
        }
        

        private void buttonFont_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < LayerObject.count & listBox1.SelectedIndex >= 0)
            {
                if (LayerObject.items[listBox1.SelectedIndex].tool == ToolType.TEXT)
                {
                    // The dialog opens preloaded with the layer's current font, and its Font is
                    // copied back afterwards whatever the dialog returns.
                    layerFont.Font = LayerObject.items[listBox1.SelectedIndex].font;
                    layerFont.ShowDialog();
                    LayerObject.items[listBox1.SelectedIndex].font = layerFont.Font;
                }
            }
            if (OnObjectChanged != null)
            {
                OnObjectChanged(this, new EventArgs());
            }
        }

        private void alwaysOnTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checked already holds the toggled state, because the item uses CheckOnClick.
            TopMost = alwaysOnTopToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Uses OpacityUpDown, which ranges from 0 to 255, as the brush's alpha. For example, 64
        /// gives about 25% opacity. The base colour is read from colorBox.BackColor, not from the
        /// old brush.
        /// </summary>
        private void OpacityUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < LayerObject.count & listBox1.SelectedIndex >= 0)
            {
                LayerObject.items[listBox1.SelectedIndex].OpacityValue = (int)OpacityUpDown.Value;
                LayerObject.items[listBox1.SelectedIndex].TextBrush = new SolidBrush(Color.FromArgb((int)OpacityUpDown.Value, colorBox.BackColor));
                if (OnObjectChanged != null)
                {
                    OnObjectChanged(this, new EventArgs());
                }
            }
        }

        private void LayerTextBox_TextChanged(object sender, EventArgs e)
        {
            // Only text layers store text. This also ignores the empty string written when a
            // non-text layer is selected.
            if (listBox1.SelectedIndex < LayerObject.count & listBox1.SelectedIndex >= 0 && LayerObject.items[listBox1.SelectedIndex].tool == ToolType.TEXT)
            {
                LayerObject.items[listBox1.SelectedIndex].Text = LayerTextBox.Text;
                if (OnObjectChanged != null)
                {
                    OnObjectChanged(this, new EventArgs());
                }
            }
        }

    }
}
