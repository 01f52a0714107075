/*
 * Runs a step-by-step, visual Dijkstra shortest-path search over the form's graph, narrating each
 * step to the form's list box and redrawing vertices, edges and the queue as it goes. Callers
 * store the endpoints with opset and then call start, which hands them to dijkstra. The search
 * uses an unsorted list as its priority queue and scans it for the smallest lengthFromStartVertex
 * each round. It writes distances, predecessors and visited flags into the shared Vertex objects.
 * Between steps it sleeps for the form's delay, and while the form reports pause it blocks on this
 * object's monitor until another thread pulses it.
 */
using System;
using System.Collections.Generic;

namespace GraphGUI
{
    public class DijkstraTraad
    {
        /// <summary>
        /// Form that supplies the graph, the step delay and the pause state, and receives all text,
        /// queue and drawing output.
        /// </summary>
        private Form1 formen;
        /// <summary>
        /// Endpoint names stored by opset and read by start; if start runs before opset they are
        /// null, getVertex finds nothing, and the run ends with the start-vertex message.
        /// </summary>
        private string navnPaaStartVertex;
        private string navnPaaStopVertex;

        public DijkstraTraad(Form1 f)
        {
            formen = f;
        }

        /// <summary>
        /// Only stores the names; whether they exist in the graph is checked later by dijkstra.
        /// </summary>
        public void opset(string start, string stop)
        {
            navnPaaStartVertex = start;
            navnPaaStopVertex = stop;
        }

        /// <summary>
        /// Runs the search with the endpoints stored by opset.
        /// </summary>
        public void start()
        {
            dijkstra(navnPaaStartVertex, navnPaaStopVertex);
        }

        /// <summary>
        /// The parameters shadow the fields, so a direct call searches between the names passed in.
        /// Visited flags from an earlier run are not cleared here, and a vertex still marked
        /// visited is never enqueued, so they must be reset beforehand, for example with the
        /// graph's setAllToNotVisited.
        /// </summary>
        public void dijkstra(string navnPaaStartVertex, string navnPaaStopVertex)
        {
            Console.WriteLine();
            formen.addToListbox(" The algorithm is going to find the shorest path from Vertex: " + navnPaaStartVertex + " to Vertex: " + navnPaaStopVertex);
            formen.addToListbox(" ");
            Console.WriteLine();

            // Insertion is at the end and removal of the minimum needs a full scan, so the list's
            // order does not matter.
            List<Vertex> queue = new List<Vertex>();
            //en queue oprettes. Denne queue kalder vi priorityQueue i vores gui.

            Vertex startVertex = formen.graf.getVertex(navnPaaStartVertex);
            //Start Vertex findes, og gemmes

            if (startVertex != null)
            {               
                // Marking the start visited stops edges that lead back to it from enqueuing it
                // again.
                startVertex.visited = true;
                //Start Vertex sat til visited

                startVertex.lengthFromStartVertex = 0;
                //Start Vertex har afstabd: 0

                queue.Add(startVertex);
                //Start Vertex tilføjes priorityQueue`n

                Vertex v = startVertex;
                //Der oprettes en variable kaldet v, og denne sættes til start Vertex.
                //V = Actine vertex i første gennemløb

                formen.printPriorityQueue(queue);

                formen.addToListbox(" Before the algorithm can start, the start Vertex is added to the Priority Queue. ");
                formen.addToListbox(" The algorithm is now ready to start. It will run until there is no");
                formen.addToListbox(" Vertex left in the Priority Queue or if the Active Vertix is the Destination Vertex.");
                formen.addToListbox(" The algorithm is basically 4 steps. Run the algorithm to see the 4 steps.");
                formen.addToListbox(" ");
                formen.addToListbox(" ");

                bool searching = true;
                // searching turns false only when the destination is dequeued, which tells the end
                // message apart from an emptied queue.
                while (queue.Count>0 && searching==true)
                {

                    //priorityqueen gennem går:
                    int shortestLength = 1000000000;
                    // Linear scan for the smallest length, where the strict < keeps the first of
                    // equal lengths: for a queue [B 5, C 3, D 3], C is chosen. A length must be
                    // below 1000000000 for the scan to pick it.
                    foreach (Vertex itemQueue in queue)
                    {
                        //Den korteste Vertex i Priority Queue`n findes.
                        if (itemQueue.lengthFromStartVertex < shortestLength )
                        {
                            v = itemQueue;
                            shortestLength=itemQueue.lengthFromStartVertex;
                        }
                    }
                    //Er Vertex'en den korteste er slettet fra Priority Queue`n.
                    queue.Remove(v);

                    // Each step waits the form's delay, then checks pause while holding this
                    // object's lock, which Monitor.Wait requires; Wait releases the lock while
                    // blocked and returns only after another thread pulses this object.
                    System.Threading.Thread.Sleep(formen.getTime());
                    lock (this)
                        if (formen.getPauseState())
                        {
                            System.Threading.Monitor.Wait(this);
                        }

                    
                    // Refreshed right after the removal, so the display shows the queue without
                    // the new active vertex.
                    formen.printPriorityQueue(queue);

                    //Viser activ vertex i textbox
                    string forrigeVertexNavn = "?";
                    // A vertex with no previousVertex is shown with ? as its source.
                    if(v.previousVertex!=null)
                        forrigeVertexNavn= v.previousVertex.navn;
                    formen.printAktuelVertex(v.navn + " " + v.lengthFromStartVertex + "  ( from " + forrigeVertexNavn + " )");

                    formen.addToListbox(" Step 1: The lovest Vertex is Dequeues from the Priority Queue, and saved as the Active Vertex  ");
                    formen.addToListbox("  <-  Dequeue: " + v.navn + " with weight: " + v.lengthFromStartVertex +" Queue size:"+queue.Count);
                    formen.flytTxtTilListBox();

                    System.Threading.Thread.Sleep(formen.getTime());
                    lock (this)
                        if (formen.getPauseState())
                        {
                            System.Threading.Monitor.Wait(this);
                        }

                    // Visited is set on dequeue rather than on enqueue, so a queued vertex can
                    // still have its length lowered until it is taken out.
                    v.visited = true;
                    formen.addToListbox(" Step 2: The Dequeued Vertex is sat to Visited, so that it will not appear again. ");
                    formen.flytTxtTilListBox();
                    formen.drawVertexDijkstra(v);

                    System.Threading.Thread.Sleep(formen.getTime());
                    lock (this)
                        if (formen.getPauseState())
                        {
                            System.Threading.Monitor.Wait(this);
                        }
                    //Denne Vertex (og dens edges) tjekkes til Hvorvidt det er slut Vertexen.
                    //Findes slut Vertexen der læses tilbake (Backtraking) til Start Vertex.
                    formen.addToListbox(" Step 3: Tjek if the Dequeued Vertex is the Destination ");
                    formen.flytTxtTilListBox();
                    // Matching is by name, and the search stops as soon as the destination is
                    // dequeued rather than when it is first enqueued; with non-negative weights
                    // its length is final by then, since every vertex still queued is at least as
                    // long.
                    if (v.navn.Equals(navnPaaStopVertex))
                    {
                        formen.addToListbox("  --------------------------------------------------------------------------------------------------------------------------------");
                        formen.addToListbox("            Destination Vertex is found: Name: "+v.navn + " Weight: "+v.lengthFromStartVertex);
                        formen.addToListbox("  --------------------------------------------------------------------------------------------------------------------------------");
                        formen.flytTxtTilListBox();

                        //Circle Backtracking: 
                        Vertex backtracker = v;
                        // Follows previousVertex links from the destination until the start's name
                        // is reached, drawing each edge; for a path A, B, C it logs C and B here
                        // and A after the loop.
                        while (!backtracker.navn.Equals(navnPaaStartVertex))
                        {
                            System.Threading.Thread.Sleep(formen.getTime());
                            lock (this)
                                if (formen.getPauseState())
                                {
                                    System.Threading.Monitor.Wait(this);
                                }
                            formen.addToListbox("   backtracking: " + backtracker.navn);
                            formen.flytTxtTilListBox();
                            formen.drawEdgeBacktrack(backtracker, backtracker.previousVertex,0);
                            backtracker = backtracker.previousVertex;
                        }
                        formen.addToListbox("   backtracking: " + navnPaaStartVertex);
                        formen.flytTxtTilListBox();
                        
                        // Clearing searching suppresses the unreachable message, and break leaves
                        // the outer loop without expanding the destination's edges.
                        searching = false;
                        break;
                    }

                    
                    //Children tjekkes og tilføjes priorityQueue`n
                    System.Threading.Thread.Sleep(formen.getTime());
                    lock (this)
                        if (formen.getPauseState())
                        {
                            System.Threading.Monitor.Wait(this);
                        }
                    formen.addToListbox(" Step 4: The Dequeued Vertex Childrens are added to the Pirority Queue if they are not sat to visited ");
                    formen.flytTxtTilListBox();

                    // Relaxes each outgoing edge of the active vertex; targets that are already
                    // visited are only logged.
                    foreach (Edge itemEdge in v.edgeList)
                    {
                        int weight = itemEdge.weight;
                        //Hvis den finder datter der ikke er visited, tilføjes den til priorityqueue, hvis den ikke allerede findes der.

                        if (!itemEdge.vertex.visited)
                        {
                            bool addtoqueue = true;
                            bool overwrite=false;
                            // The queue is searched by name: a strictly shorter route through v
                            // sets overwrite, anything else clears addtoqueue. With v at 2 and X
                            // queued at 7, an edge weight of 3 gives 5 < 7, so X is overwritten;
                            // with weight 5 the sum 7 is not below 7, so X keeps its value.
                            foreach (Vertex itemQueue in queue)
                            {
                                if (itemQueue.navn.Equals(itemEdge.vertex.navn))
                                {
                                    
                                    if(v.lengthFromStartVertex + weight < itemQueue.lengthFromStartVertex)
                                    {
                                        overwrite=true;
                                    }else
                                    {
                                        addtoqueue=false;
                                    }
                                }
                            }

                            // The vertex is not queued yet, so its length and predecessor are
                            // taken from v before it is appended; any older lengthFromStartVertex
                            // is replaced and never reaches the scan.
                            if (addtoqueue && !overwrite)
                            {
                                itemEdge.vertex.lengthFromStartVertex = v.lengthFromStartVertex + weight;
                                itemEdge.vertex.previousVertex = v;
                                queue.Add(itemEdge.vertex);
                                System.Threading.Thread.Sleep(formen.getTime());
                                lock (this)
                                    if (formen.getPauseState())
                                    {
                                        System.Threading.Monitor.Wait(this);
                                    }
                                formen.drawVertexDijkstraInQueue(itemEdge.vertex);
                                formen.addToListbox("  ->  Enqueing: " + itemEdge.vertex.navn + " Weight: " + itemEdge.vertex.lengthFromStartVertex + " Previous Vertex: " + itemEdge.vertex.previousVertex.navn+" Queue size:"+queue.Count);
                                formen.flytTxtTilListBox();

                                formen.printPriorityQueue(queue);
                            }else if (addtoqueue && overwrite)
                            {
                                //Overwrite

                                Vertex vertexToOverwrite = formen.graf.getVertex(itemEdge.vertex.navn);

                                // The queue is not re-sorted or re-inserted into, because the next
                                // minimum scan reads whatever length the queued vertex then holds.
                                vertexToOverwrite.lengthFromStartVertex = v.lengthFromStartVertex + weight;
                                vertexToOverwrite.previousVertex = v;

                                System.Threading.Thread.Sleep(formen.getTime());
                                lock (this)
                                    if (formen.getPauseState())
                                    {
                                        System.Threading.Monitor.Wait(this);
                                    }
                                formen.drawVertexDijkstraInQueue(itemEdge.vertex);
                                formen.addToListbox("  * Overwrite Vertex: " + itemEdge.vertex.navn + " Weight: " + itemEdge.vertex.lengthFromStartVertex);
                                formen.flytTxtTilListBox();

                                formen.printPriorityQueue(queue);
                            }else if (!addtoqueue && !overwrite)
                            {
                                // Reached when the queued entry is already as short or shorter;
                                // the queue stays unchanged and only the log and display are
                                // updated.
                                System.Threading.Thread.Sleep(formen.getTime());
                                lock (this)
                                    if (formen.getPauseState())
                                    {
                                        System.Threading.Monitor.Wait(this);
                                    }
                                    formen.addToListbox("  * Did NOT Overwrite Vertex: " + itemEdge.vertex.navn + " because it has lover - or the same - weight");
                                    formen.flytTxtTilListBox();

                                    formen.printPriorityQueue(queue);
                                
                            }
                        }
                        else
                        {
                            // An edge back to a dequeued vertex is skipped, because with
                            // non-negative weights that vertex's length is already final.
                            System.Threading.Thread.Sleep(formen.getTime());
                            lock (this)
                                if (formen.getPauseState())
                                {
                                    System.Threading.Monitor.Wait(this);
                                }
                            formen.addToListbox("  * Viseted Vertex before: " + itemEdge.vertex.navn);
                            formen.flytTxtTilListBox();
                            formen.printPriorityQueue(queue);
                        }
                    }
                }
                // Still true only if the queue emptied before the destination was dequeued,
                // meaning no path from the start reaches it.
                if (searching)
                {
                    formen.addToListbox("  --------------------------------------------------------------------------------------------------------------------------------");
                    formen.addToListbox("             Could not reach the destination: " + navnPaaStopVertex);
                    formen.addToListbox("  --------------------------------------------------------------------------------------------------------------------------------");
                    formen.flytTxtTilListBox();
                }
            }
            else
            {
                formen.addToListbox("  --------------------------------------------------------------------------------------------------------------------------------");
                formen.addToListbox("             Could not find Start Vertex: " + navnPaaStartVertex);
                formen.addToListbox("  --------------------------------------------------------------------------------------------------------------------------------");
                formen.flytTxtTilListBox();
            }

            // Runs after every outcome: destination found, destination unreachable, or start
            // vertex missing.
            formen.visPanels();
            formen.dijkstraKnapVisible();
            
        }
    }
}
