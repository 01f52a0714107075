/*
 * Stores a directed, weighted graph's vertices in a list and links them by name. Lookups scan the
 * list, hit-testing maps a click to a vertex, and drawing sends all edges, then all vertices, to
 * the form.
 */
using System;
using System.Collections.Generic;

namespace GraphGUI
{
    public class Graph
    {
        private Form1 formen;
        
        /// <summary>
        /// Names are not checked for uniqueness; with duplicates, getVertex returns the last match.
        /// </summary>
        List<Vertex> grafList = new List<Vertex>();
        
        public Graph(Form1 f)
        {
            formen = f;
        }

        public void deleteGraf()
        {
            grafList.Clear();
        }

        public void addVertex(string navn, int x, int y)
        {
            Vertex v = new Vertex(navn, formen);
            v.pos_X = x;
            v.pos_Y = y;
            grafList.Add(v);
        }

        public void deleteEdge(string VertexBegin, string VertexEnd)
        {
            List<Edge> li = getVertex(VertexBegin).edgeList;

            // The break is required because removing during foreach makes the next iteration
            // throw; only the first edge to VertexEnd is removed.
            foreach (Edge item in li)
            {
                if (item.vertex.navn.Equals(VertexEnd))
                {
                    li.Remove(item);
                    break;
                }
            }
        }

        public void addEdge(string VertexBegin, string VertexEnd, int edgeWeight)
        {
            Edge edge = new Edge();
            edge.vertex = getVertex(VertexEnd);
            edge.weight = edgeWeight;
            // Stored only on the begin vertex, so the edge is one-way.
            getVertex(VertexBegin).edgeList.Add(edge);
        }

        public string findVertexCloseTo(int x, int y)
        {
            string navn = "-";
            foreach (Vertex item in grafList)
            {
                // A click hits when it lies 1 to 19 pixels right of and below a vertex's position:
                // for a vertex at (100,50), a click at (110,60) hits and one at (100,60) misses.
                // The last match wins, and "-" means no hit.
                if (x-item.pos_X > 0 && (x - item.pos_X < 20))
                {
                    if (y-item.pos_Y > 0 && (y - item.pos_Y < 20))
                    {
                        navn = item.navn;
                    }
                }
            }
            return navn;
        }

        public Vertex getVertex(string navn)
        {
            Vertex v = null;
            foreach (Vertex item in grafList)
            {
                if (item.navn.Equals(navn))
                {
                    v = item;
                }
            }
            return v;
        }

        public void setAllToNotVisited()
        {
            foreach (Vertex item in grafList)
            {
                item.visited = false;
            }
        }

        public void drawGraph()
        {
            foreach (Vertex item in grafList)
            {
                foreach (Edge itemEdge in item.edgeList)
                {
                    formen.drawEdge(item, itemEdge.vertex, itemEdge.weight);
                }
            }
            // Vertices are drawn after every edge, so they paint over the lines.
            foreach (Vertex item in grafList)
            {
                formen.drawVertex(item);
            }
        }
    }
}
