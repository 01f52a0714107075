/*
 * A one-way weighted link, held in the source vertex's edge list.
 */
namespace GraphGUI
{
    public class Edge
    {
        public Vertex vertex;
        public int weight;
    }
}
