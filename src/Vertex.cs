using System;
using System.Collections.Generic;

namespace GraphGUI
{
    /// <summary>
    /// A graph node with screen position, outgoing edges and the working state of the shortest path
    /// search.
    /// </summary>
    public class Vertex
    {
        public string navn;
        public int pos_X;
        public int pos_Y;
        public List<Edge> edgeList = new List<Edge>();
        private Form1 formen;
        public bool visited = false;

        /// <summary>
        /// Starting bound for print: only paths with total weight of at most 100 are reported.
        /// </summary>
        public int vægt = 101;
        public int lengthFromStartVertex;
        public Vertex previousVertex;

        public Vertex(String n, Form1 f)
        {
            navn = n;
            formen = f;
        }

        /// <summary>
        /// Recursively walks outward, recording and logging a path only when its weight is below
        /// the best seen so far. Equal weights do not count as better, so a cycle of weight zero
        /// ends, and vægt is not reset between calls.
        /// </summary>
        public void print(string kommerFra, int nyVægt,string slutVertex)
        {

            bool oprettet = false;
            if (nyVægt < vægt)
            {
                oprettet = true;
                vægt = nyVægt;
            }
            
            
            if (oprettet == true)
            {
                if (slutVertex.Equals(navn))
                {
                    formen.addToListbox("fundet slut: "+slutVertex);
                }
                formen.addToListbox("Fra: " + kommerFra + "-" + navn +" nyVægt: "+vægt);
                Console.WriteLine("Fra: " + kommerFra + "-" + navn + " nyVægt: " + vægt);
            }
            foreach (Edge item in edgeList)
            {
                if (oprettet == true)
                item.vertex.print(kommerFra+"-" +navn, vægt+item.weight, slutVertex);   
            }
                       
        }
    }
}
