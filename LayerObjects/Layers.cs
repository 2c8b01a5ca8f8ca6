/*
 * Keeps an ordered list of drawing records and raises OnItemsChanged after each add, remove, valid
 * index removal or clear, so listeners can react to the change. DrawingObject bundles the pen,
 * brush, text, font, image and bounds that one record needs, and ToolType tags which kind of
 * record it is.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LayerObjects
{
    public class Layers
    {
        public delegate void ItemsChanged(object sender, EventArgs e);
        public event ItemsChanged OnItemsChanged;
        
        public void add(DrawingObject Item)
        {
            
            LayerObject.Add(Item);
            OnItemsChanged?.Invoke(this, EventArgs.Empty);
           
        }

       

        public void remove(DrawingObject Item)
        {
            
           LayerObject.Remove(Item);
            // The event fires even when Item was not in the list and nothing was removed.
            OnItemsChanged?.Invoke(this, EventArgs.Empty);
        }

        public void RemoveAt(int layerIndex)
        {
            // Out-of-range indexes are ignored and raise no event, where List.RemoveAt would
            // throw.
            if (layerIndex >= 0 && layerIndex < LayerObject.Count)
            {
                LayerObject.RemoveAt(layerIndex);
                OnItemsChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void clear()
        {
            LayerObject.Clear();
            OnItemsChanged?.Invoke(this, EventArgs.Empty);
        }
        public int count
        {
            get { return LayerObject.Count; }
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made through it raise no OnItemsChanged.
        /// </summary>
        public List<DrawingObject> items
        {
            get { return LayerObject; }
        }

        private List<DrawingObject> LayerObject = new List<DrawingObject>();
    }
            public class DrawingObject
        {
            public ToolType tool;
            public Pen pen;
            public Int32 width;
            public Bitmap bitmap;

            public SolidBrush TextBrush;
            public string Text;
            public Font font;
            public Rectangle rectangle;
            public Int32 OpacityValue;
            public Boolean visible;
            public Boolean highlight = false;


        }
    public enum  ToolType
        {
            RECTANGLE =0,
             ELLIPSE =1,
             LINE = 2,
            IMAGE =4,
             TEXT=8,
             SELECTEDIMAGE=16,
             Select=22,
             move=50,
            resize =100
        }
}
