/*
 * Builds a three-vertex graph through the form, prints routes from A to C, and checks which
 * weighed partial paths are logged, then that an unknown start vertex is reported.
 */
using Xunit;

namespace GraphGUI.Tests
{
    public class PrintTests : FormDriver
    {
        [Fact]
        public void prints_the_paths_that_are_lighter_than_the_best_so_far()
        {
            addVertex("A", 50, 50);
            addVertex("B", 150, 50);
            addVertex("C", 150, 150);
            addEdge("A", "B", "2");
            addEdge("B", "C", "3");
            addEdge("A", "C", "10");
            // This zero-weight self-loop makes A-B-C-C weigh 2+3+0 = 5; no log line for it is
            // expected.
            addEdge("C", "C", "0");
            type("textBoxStart", "A");
            type("textBoxDestination", "C");
            press("buttonPrint");
            Assert.Contains("Fra: -A-B nyVægt: 2", log());
            Assert.Contains("fundet slut: C", log());
            Assert.Contains("Fra: -A-B-C nyVægt: 5", log());
            // A-C weighs 10, above the 5 of A-B-C.
            Assert.DoesNotContain(log(), line => line.StartsWith("Fra: -A-C") || line.StartsWith("Fra: -A-B-C-C"));

            type("textBoxStart", "X");
            press("buttonPrint");
            Assert.Contains("Could not find Start Vertex: X", log());
        }
    }
}
