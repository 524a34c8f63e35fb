using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace aControl.Tests
{
    /// <summary>Checks a shown screen as a user sees it: what the code shows is there, inside its parent and uncovered.</summary>
    internal static class LayoutAssert
    {
        internal static void Usable(Control screen)
        {
            // Mono lays a NumericUpDown's text box under its own spinner: its parts are not checked.
            foreach (var parent in new[] { screen }.Concat(All(screen)).Where(p => !(p is UpDownBase)))
            {
                var shown = parent.Controls.Cast<Control>().Where(c => c.Visible).ToList();
                foreach (var control in shown)
                {
                    Assert.True(control.Width > 0 && control.Height > 0, Name(control) + " has no size");
                    if (!(parent is ScrollableControl scrolling && scrolling.AutoScroll))
                        Assert.True(parent.ClientRectangle.Contains(control.Bounds),
                            Name(control) + " " + control.Bounds + " lies outside " + Name(parent) + " " + parent.ClientRectangle);
                    var covered = shown.FirstOrDefault(other => other != control && other.Bounds.IntersectsWith(control.Bounds));
                    Assert.True(covered == null, Name(control) + " " + control.Bounds + " overlaps " + (covered == null ? "" : Name(covered) + " " + covered.Bounds));
                }
            }
        }

        private static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().Where(c => c.Visible).SelectMany(c => new[] { c }.Concat(All(c)));

        private static string Name(Control control) => control.GetType().Name + " " + control.Name;
    }
}
