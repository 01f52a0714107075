/*
 * Hosts the graph editor and the animated Dijkstra search on one form. Clicks on the picture box
 * add vertices or pick edge ends, buttons change edges or the whole graph, and every change goes
 * to graf. All drawing goes through tegn, which paints the shared bitmap billede on the UI thread
 * and then invalidates the picture box. Each search run gets a fresh DijkstraTraad on a background
 * thread, which calls back into the public draw and print members; the Next button and the Pause
 * box wake it through Monitor.Pulse on that object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace GraphGUI
{
    /// <summary>
    /// The main window. The graph is drawn on a bitmap; every member that Graph, Vertex and
    /// DijkstraTraad call may be called from the search's own thread.
    /// </summary>
    public partial class Form1 : Form
    {
        public Graph graf;
        /// <summary>
        /// Replaced on each Dijkstra run, so Next and Pause wake only the latest run; null until
        /// the first run.
        /// </summary>
        private DijkstraTraad traad;
        /// <summary>
        /// Holds every pixel drawn so far; nothing is erased except by clearing it all, so removing
        /// anything needs a full redraw.
        /// </summary>
        private Bitmap billede;

        public Form1()
        {
            // InitializeComponent must run first so pictureBoxGraf exists and has the size the
            // bitmap copies.
            InitializeComponent();
            graf = new Graph(this);
            billede = new Bitmap(pictureBoxGraf.Width, pictureBoxGraf.Height);
            pictureBoxGraf.Image = billede;
            rydTegning();
        }

        // Runs a on the UI thread and waits for it, whichever thread calls.
        private void paaUI(Action a)
        {
            if (InvokeRequired)
                Invoke(a);
            else
                a();
        }

        /// <summary>
        /// Invoke waits, so when tegn returns the drawing is on the bitmap; the Graphics is
        /// disposed before Invalidate asks for a repaint.
        /// </summary>
        private void tegn(Action<Graphics> a)
        {
            paaUI(() =>
            {
                using (Graphics g = Graphics.FromImage(billede))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    a(g);
                }
                pictureBoxGraf.Invalidate();
            });
        }

        private void rydTegning()
        {
            tegn(g => g.Clear(Color.White));
        }

        /// <summary>
        /// Clears, then asks graf to draw itself again; used wherever something has to vanish from
        /// the bitmap.
        /// </summary>
        private void tegnForfra()
        {
            rydTegning();
            graf.drawGraph();
        }

        /// <summary>
        /// Each vertex is a 20-pixel circle with pos_X, pos_Y as its top-left corner, so its centre
        /// is 10 pixels in, which kantEnder and the click handler rely on; the name sits to the
        /// right and above.
        /// </summary>
        private void tegnVertex(Vertex v, Brush farve)
        {
            tegn(g =>
            {
                g.FillEllipse(farve, v.pos_X, v.pos_Y, 20, 20);
                g.DrawEllipse(Pens.Black, v.pos_X, v.pos_Y, 20, 20);
                g.DrawString(v.navn, Font, Brushes.Black, v.pos_X + 20, v.pos_Y - 12);
            });
        }

        // The points where the line between the two centres meets each circle.
        private static PointF[] kantEnder(Vertex fra, Vertex til)
        {
            float dx = til.pos_X - fra.pos_X, dy = til.pos_Y - fra.pos_Y;
            // Math.Max keeps two vertices in one spot from dividing by zero. For fra at (0,0) and
            // til at (30,40): length 50, step (6,8), ends (16,18) and (34,42), each 10 pixels, the
            // radius, from its centre.
            float laengde = (float)Math.Max(1, Math.Sqrt(dx * dx + dy * dy));
            dx = dx * 10 / laengde;
            dy = dy * 10 / laengde;
            return new[] { new PointF(fra.pos_X + 10 + dx, fra.pos_Y + 10 + dy), new PointF(til.pos_X + 10 - dx, til.pos_Y + 10 - dy) };
        }

        public void drawVertex(Vertex v)
        {
            tegnVertex(v, Brushes.LightBlue);
        }

        public void drawVertexDijkstra(Vertex v)
        {
            tegnVertex(v, Brushes.LightGreen);
        }

        public void drawVertexDijkstraInQueue(Vertex v)
        {
            tegnVertex(v, Brushes.Orange);
        }

        public void drawEdge(Vertex fra, Vertex til, int weight)
        {
            PointF[] p = kantEnder(fra, til);
            // 5 pixels along the edge: half of the way from its end to til's centre.
            float dx = (til.pos_X + 10 - p[1].X) / 2, dy = (til.pos_Y + 10 - p[1].Y) / 2;
            // An arrow head with its tip on til's circle shows the direction.
            PointF[] pil = { p[1], new PointF(p[1].X - 2 * dx - dy, p[1].Y - 2 * dy + dx), new PointF(p[1].X - 2 * dx + dy, p[1].Y - 2 * dy - dx) };
            // For the ends in kantEnder's example, dx and dy are 3 and 4, and the arrow's back
            // corners land at (24,37) and (32,31); the weight is written at the line's midpoint.
            tegn(g =>
            {
                g.DrawLine(Pens.Black, p[0], p[1]);
                g.FillPolygon(Brushes.Black, pil);
                g.DrawString(weight.ToString(), Font, Brushes.Blue, (p[0].X + p[1].X) / 2, (p[0].Y + p[1].Y) / 2);
            });
        }

        public void drawEdgeBacktrack(Vertex fra, Vertex til, int weight)
        {
            PointF[] p = kantEnder(fra, til);
            // tegn waits for the UI thread, so the pen is still undisposed while the line is
            // drawn.
            using (Pen pen = new Pen(Color.Red, 3))
                tegn(g => g.DrawLine(pen, p[0], p[1]));
        }

        public void addToListbox(string tekst)
        {
            paaUI(() => listBoxLog.Items.Add(tekst));
        }

        public void flytTxtTilListBox()
        {
            // Scrolls the log so its last line is the top visible one.
            paaUI(() => listBoxLog.TopIndex = listBoxLog.Items.Count - 1);
        }

        public void printPriorityQueue(List<Vertex> queue)
        {
            // Shows the queue in the order given, one name and distance per row, replacing the
            // previous list.
            paaUI(() =>
            {
                listBoxQueue.Items.Clear();
                foreach (Vertex v in queue)
                    listBoxQueue.Items.Add(v.navn + " " + v.lengthFromStartVertex);
            });
        }

        public void printAktuelVertex(string tekst)
        {
            paaUI(() => textBoxAktuel.Text = tekst);
        }

        public int getTime()
        {
            int tid = 0;
            // paaUI waits, so tid is set before it is returned; the control allows 0 to 5000.
            paaUI(() => tid = (int)numericUpDownTid.Value);
            return tid;
        }

        // Read without Invoke, since the search calls it inside lock (traad) and the UI thread
        // takes that lock to pulse; turning Pause off sets Checked before it pulses.
        public bool getPauseState()
        {
            return checkBoxPause.Checked;
        }

        /// <summary>
        /// Show again what buttonDijkstra_Click hides; the tests wait for the button to reappear as
        /// the sign that a run has ended.
        /// </summary>
        public void visPanels()
        {
            paaUI(() => panelVertex.Visible = panelEdge.Visible = true);
        }

        public void dijkstraKnapVisible()
        {
            paaUI(() => buttonDijkstra.Visible = true);
        }

        private void pictureBoxGraf_MouseClick(object sender, MouseEventArgs e)
        {
            // findVertexCloseTo answers "-" when no vertex is near the click, and only then can a
            // click add a vertex.
            string navn = graf.findVertexCloseTo(e.X, e.Y);
            if (navn != "-")
            {
                // The first picked vertex fills Begin; later ones go to End, overwriting it, until
                // kantFaerdig empties both.
                if (textBoxBegin.Text == "")
                    textBoxBegin.Text = navn;
                else
                    textBoxEnd.Text = navn;
            }
            else if (textBoxNavn.Text == "")
            {
                addToListbox("Write a name for the vertex first");
            }
            else
            {
                // Shifting by 10 puts the circle's centre on the click: a click at (100,80) gives
                // a corner at (90,70).
                graf.addVertex(textBoxNavn.Text, e.X - 10, e.Y - 10);
                drawVertex(graf.getVertex(textBoxNavn.Text));
            }
        }

        // Graph.addEdge and deleteEdge need both names to exist; logs the first one that doesn't.
        private bool kantNavneFindes()
        {
            foreach (string navn in new[] { textBoxBegin.Text, textBoxEnd.Text })
            {
                if (graf.getVertex(navn) == null)
                {
                    addToListbox("Unknown vertex: " + navn);
                    return false;
                }
            }
            return true;
        }

        private void kantFaerdig()
        {
            // The bitmap can't lose a deleted edge any other way, so both add and delete redraw
            // everything.
            textBoxBegin.Text = textBoxEnd.Text = textBoxWeight.Text = "";
            tegnForfra();
        }

        private void buttonAddEdge_Click(object sender, EventArgs e)
        {
            int weight;
            // Names are checked before the weight, so with both wrong only the unknown name is
            // logged; TryParse takes whole numbers only, so "1.5" is logged and no edge is added.
            if (!kantNavneFindes())
                return;
            if (!int.TryParse(textBoxWeight.Text, out weight))
            {
                addToListbox("The weight must be a whole number: " + textBoxWeight.Text);
                return;
            }
            graf.addEdge(textBoxBegin.Text, textBoxEnd.Text, weight);
            kantFaerdig();
        }

        private void buttonDeleteEdge_Click(object sender, EventArgs e)
        {
            if (!kantNavneFindes())
                return;
            graf.deleteEdge(textBoxBegin.Text, textBoxEnd.Text);
            kantFaerdig();
        }

        private void buttonDeleteGraph_Click(object sender, EventArgs e)
        {
            graf.deleteGraf();
            rydTegning();
        }

        private void buttonDijkstra_Click(object sender, EventArgs e)
        {
            // Hiding the editing controls keeps the graph from changing while the search thread
            // walks it, and the hidden button keeps a second run from starting over this one.
            panelVertex.Visible = panelEdge.Visible = buttonDijkstra.Visible = false;
            // Clears marks from a previous run, so a second run repeats the first.
            graf.setAllToNotVisited();
            tegnForfra();
            traad = new DijkstraTraad(this);
            traad.opset(textBoxStart.Text, textBoxDestination.Text);
            // opset must come before start; the background flag lets the app close while a run
            // still waits.
            Thread t = new Thread(traad.start);
            t.IsBackground = true;
            t.Start();
        }

        // Lets a paused run go on to its next pause point.
        private void pulsTraad()
        {
            if (traad != null)
                lock (traad) Monitor.Pulse(traad);
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            pulsTraad();
        }

        private void checkBoxPause_CheckedChanged(object sender, EventArgs e)
        {
            // Only turning Pause off wakes the run; turning it on just changes what getPauseState
            // reads next.
            if (!checkBoxPause.Checked)
                pulsTraad();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Only the start must exist; the destination text is passed on unchecked.
            Vertex start = graf.getVertex(textBoxStart.Text);
            if (start == null)
                addToListbox("Could not find Start Vertex: " + textBoxStart.Text);
            else
                start.print("", 0, textBoxDestination.Text);
        }
    }
}
