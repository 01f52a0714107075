/*
 * Runs the search on a fixed five-vertex graph, either straight on the test thread or through the
 * Dijkstra button, and checks the log lines it writes. The constructor builds the graph through
 * the form's own controls and sets the step delay to 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GraphGUI.Tests
{
    public class DijkstraTests : FormDriver
    {
        public DijkstraTests()
        {
            addVertex("A", 50, 50);
            addVertex("B", 150, 50);
            addVertex("C", 50, 150);
            addVertex("D", 150, 150);
            // E gets no edges, so it can't be reached.
            addVertex("E", 250, 250);
            addEdge("A", "B", "1");
            addEdge("A", "C", "5");
            addEdge("B", "C", "2");
            addEdge("C", "D", "1");
            addEdge("B", "D", "7");
            find<NumericUpDown>("numericUpDownTid").Value = 0;
        }

        private List<string> run(string start, string stop)
        {
            DijkstraTraad traad = new DijkstraTraad(form);
            traad.opset(start, stop);
            // start runs on the calling thread here, so the log is complete when it returns; lines
            // are trimmed before comparing.
            traad.start();
            return log().Select(line => line.Trim()).ToList();
        }

        [Fact]
        public void finds_the_shortest_path_and_backtracks_it()
        {
            List<string> lines = run("A", "D");
            // A to B (1) then B to C (2) gives C 3, replacing the direct 5; C to D (1) gives D 4,
            // beating B to D at 8.
            Assert.Contains("Destination Vertex is found: Name: D Weight: 4", lines);
            Assert.Contains("* Overwrite Vertex: C Weight: 3", lines);
            List<string> backtracking = lines.Where(line => line.StartsWith("backtracking:")).ToList();
            Assert.Equal(new[] { "backtracking: D", "backtracking: C", "backtracking: B", "backtracking: A" }, backtracking);
        }

        [Fact]
        public void reports_an_unreachable_destination_and_a_missing_start()
        {
            Assert.Contains("Could not reach the destination: E", run("A", "E"));
            // With an empty name the logged line ends in a space, which Trim removes.
            Assert.Contains("Could not find Start Vertex:", run("", "D"));
            Assert.Contains("Could not find Start Vertex: X", run("X", "D"));
        }

        private List<string> runFromButton()
        {
            int before = log().Count;
            press("buttonDijkstra");
            Assert.False(find<Panel>("panelEdge").Visible);
            DateTime deadline = DateTime.Now.AddSeconds(20);
            // The search thread's Invoke calls need this message pump, so waiting without DoEvents
            // would stall; the button reappearing marks the end of the run.
            while (!find<Button>("buttonDijkstra").Visible && DateTime.Now < deadline)
                Application.DoEvents();
            Assert.True(find<Button>("buttonDijkstra").Visible);
            Assert.True(find<Panel>("panelVertex").Visible);
            Assert.True(find<Panel>("panelEdge").Visible);
            return log().Skip(before).ToList();
        }

        [Fact]
        public void runs_from_the_button_on_its_own_thread_and_again_alike()
        {
            type("textBoxStart", "A");
            type("textBoxDestination", "D");
            List<string> first = runFromButton();
            Assert.Contains(first, line => line.Contains("Destination Vertex is found: Name: D Weight: 4"));
            // Equal logs show that a second run starts from reset marks.
            Assert.Equal(first, runFromButton());
        }
    }
}
