using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's WinForms fails when forms are made on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GraphGUI.Tests
{
    /// <summary>
    /// Drives a real Form1 as a user does: fills its boxes, clicks its drawing and its buttons.
    /// </summary>
    public abstract class FormDriver : IDisposable
    {
        protected readonly Form1 form = new Form1();

        // Shown, since PerformClick clicks only a button that can be selected.
        protected FormDriver()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        protected T find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected void type(string box, string text)
        {
            find<TextBox>(box).Text = text;
        }

        protected void press(string button)
        {
            find<Button>(button).PerformClick();
        }

        protected void clickDrawing(int x, int y)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(find<PictureBox>("pictureBoxGraf"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        protected List<string> log()
        {
            return find<ListBox>("listBoxLog").Items.Cast<string>().ToList();
        }

        protected void addVertex(string name, int x, int y)
        {
            type("textBoxNavn", name);
            clickDrawing(x, y);
        }

        protected void addEdge(string begin, string end, string weight)
        {
            type("textBoxBegin", begin);
            type("textBoxEnd", end);
            type("textBoxWeight", weight);
            press("buttonAddEdge");
        }
    }
}
