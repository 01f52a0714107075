/*
 * Drives the editing controls through clicks and button presses and checks the graph, the text
 * boxes and the log after each one. Each test builds its own small graph.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GraphGUI.Tests
{
    public class EditingTests : FormDriver
    {
        [Fact]
        public void clicks_on_empty_ground_add_and_draw_named_vertices_only()
        {
            // With the name box empty, a click on empty ground only logs a message.
            clickDrawing(50, 50);
            Assert.Null(form.graf.getVertex(""));
            Assert.Contains("Write a name for the vertex first", log());

            addVertex("A", 100, 80);
            Vertex a = form.graf.getVertex("A");
            // The click at (100,80) is the circle's centre, so the stored corner is 10 pixels up
            // and left, and the centre pixel is no longer white.
            Assert.Equal(new[] { 90, 70 }, new[] { a.pos_X, a.pos_Y });
            Bitmap drawing = (Bitmap)find<PictureBox>("pictureBoxGraf").Image;
            Assert.NotEqual(Color.White.ToArgb(), drawing.GetPixel(100, 80).ToArgb());
        }

        [Fact]
        public void clicks_on_vertices_fill_begin_then_end()
        {
            addVertex("A", 100, 100);
            addVertex("B", 200, 100);
            // Clicks a few pixels off each centre still pick the vertex; the first fills Begin,
            // the second End.
            clickDrawing(102, 98);
            clickDrawing(205, 95);
            Assert.Equal("A", find<TextBox>("textBoxBegin").Text);
            Assert.Equal("B", find<TextBox>("textBoxEnd").Text);
            // The marker for a click near no vertex must not become a vertex name.
            Assert.Null(form.graf.getVertex("-"));
        }

        [Fact]
        public void edges_are_added_and_deleted_and_the_graph_deleted()
        {
            addVertex("A", 100, 100);
            addVertex("B", 200, 100);
            addEdge("A", "B", "7");
            Edge edge = form.graf.getVertex("A").edgeList.Single();
            Assert.Same(form.graf.getVertex("B"), edge.vertex);
            Assert.Equal(7, edge.weight);
            // A successful add empties the edge text boxes.
            Assert.Equal("", find<TextBox>("textBoxWeight").Text);

            type("textBoxBegin", "A");
            type("textBoxEnd", "B");
            press("buttonDeleteEdge");
            Assert.Empty(form.graf.getVertex("A").edgeList);

            press("buttonDeleteGraph");
            Assert.Null(form.graf.getVertex("A"));
            Assert.Null(form.graf.getVertex("B"));
        }

        [Fact]
        public void unknown_names_and_bad_weights_leave_the_graph_alone()
        {
            addVertex("A", 100, 100);
            addVertex("B", 200, 100);
            // Each bad input is rejected before anything changes, so A keeps no edges.
            addEdge("A", "X", "1");
            addEdge("X", "B", "1");
            addEdge("A", "B", "1.5");
            Assert.Empty(form.graf.getVertex("A").edgeList);
            Assert.Contains("Unknown vertex: X", log());
            Assert.Contains("The weight must be a whole number: 1.5", log());

            addEdge("A", "B", "1");
            // A delete with an unknown begin is only logged and leaves the one A to B edge.
            type("textBoxBegin", "X");
            type("textBoxEnd", "B");
            press("buttonDeleteEdge");
            Assert.Single(form.graf.getVertex("A").edgeList);
        }
    }
}
