using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The graph component and the configuration are singletons shared by every window.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WheelProfile.Tests
{
    /// <summary>
    /// Finds the designer's controls by name and pumps the window's messages while waiting.
    /// </summary>
    internal static class UiHelper
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static ToolStripItem FindItem(Control root, string strip, string name)
        {
            // Mono's Items.Find does not look into the drop-downs.
            var items = Find<ToolStrip>(root, strip).Items.Cast<ToolStripItem>();
            return items.Concat(items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.Cast<ToolStripItem>())).First(i => i.Name == name);
        }

        public static void Click(Control root, string name)
        {
            // As a mouse click does, the button takes the focus first.
            var button = Find<Button>(root, name);
            button.Focus();
            button.PerformClick();
            Application.DoEvents();
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return condition();
        }
    }
}
