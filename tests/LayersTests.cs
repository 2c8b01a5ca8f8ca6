/*
 * Tests of the Layers list on its own: add appends, remove drops a given object, RemoveAt drops by
 * index and clear empties it, each raising OnItemsChanged once, while an index outside the list
 * does nothing.
 */
using System.Drawing;
using LayerObjects;
using Xunit;

namespace CapDraw.Tests
{
    public class LayersTests
    {
        [Fact]
        public void AddRemoveRemoveAtAndClearChangeTheListAndRaiseOnItemsChanged()
        {
            Layers layers = new Layers();
            int raised = 0;
            layers.OnItemsChanged += (s, e) => raised++;
            DrawingObject a = new DrawingObject { tool = ToolType.RECTANGLE };
            DrawingObject b = new DrawingObject { tool = ToolType.LINE };
            DrawingObject c = new DrawingObject { tool = ToolType.TEXT };

            layers.add(a);
            layers.add(b);
            layers.add(c);
            Assert.Equal(new[] { a, b, c }, layers.items);
            layers.remove(a);
            Assert.Equal(new[] { b, c }, layers.items);
            layers.RemoveAt(1);
            Assert.Equal(new[] { b }, layers.items);
            layers.clear();
            Assert.Equal(0, layers.count);
            // Six events: three adds, one remove, one RemoveAt and one clear.
            Assert.Equal(6, raised);
        }

        [Fact]
        public void RemoveAtOutOfRangeChangesNothingAndRaisesNothing()
        {
            Layers layers = new Layers();
            layers.add(new DrawingObject());
            int raised = 0;
            // Subscribed after the add, so only the two RemoveAt calls below could raise it.
            layers.OnItemsChanged += (s, e) => raised++;

            // Index 1 equals the count and -1 is negative; both are ignored.
            layers.RemoveAt(1);
            layers.RemoveAt(-1);

            Assert.Equal(1, layers.count);
            Assert.Equal(0, raised);
        }
    }
}
