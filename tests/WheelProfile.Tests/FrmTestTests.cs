/*
 * Opens the test window, clicks its two graph buttons and checks that each adds its own named
 * curve, in click order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using static WheelProfile.Tests.UiHelper;

namespace WheelProfile.Tests
{
    public class FrmTestTests
    {
        [Fact]
        public void Its_buttons_draw_their_curves()
        {
            using (var form = new FrmTest())
            {
                form.Show();
                Application.DoEvents();
                Click(form, "btnGraph");
                Click(form, "btnGraph2");

                // Labels test1 and test2 come from the two buttons, btnGraph then btnGraph2.
                Assert.Equal(new[] { "test1", "test2" }, Find<ZedGraphControl>(form, "zgc").GraphPane.CurveList.Select(c => c.Label.Text));
            }
        }
    }
}
