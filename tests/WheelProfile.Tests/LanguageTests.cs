/*
 * Switches the main window's language combo to English and then to French. After each switch it
 * checks eight texts taken from the form, menu, group box, button, grid header, tooltip, status
 * and ground list. In English it also checks the curve labels of a generated ground, and it checks
 * that switching back to French clears the curves.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WheelProfile.Business;
using WheelProfile.Controls;
using Xunit;
using static WheelProfile.Tests.UiHelper;

namespace WheelProfile.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// The tooltip is read from the animation controls' private ToolTip field by reflection,
        /// since it is not reachable through the control tree.
        /// </summary>
        private static string[] Texts(FrmMain form)
        {
            var tips = (ToolTip)typeof(AnimationControls).GetField("toolTip1", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(Find<AnimationControls>(form, "animationControls"));
            return new[]
            {
                form.Text,
                FindItem(form, "menuStrip", "mnuQuit").Text,
                Find<GroupBox>(form, "grpWheel").Text,
                Find<Button>(form, "btnGenerateGround").Text,
                Find<DataGridView>(form, "dgv").Columns["ColFunction"].HeaderText,
                tips.GetToolTip(Find<CheckBox>(form, "chkBackward")),
                FindItem(form, "statusStrip", "lblStatus").Text,
                Find<ComboBox>(form, "cboGrounds").Items[0].ToString(),
            };
        }

        [Fact]
        public void English_then_francais_change_every_text_and_the_curve_names()
        {
            var form = new FrmMain();
            try
            {
                form.Show();
                var language = Find<ComboBox>(form, "cboLanguage");
                language.SelectedItem = "English";
                Find<ComboBox>(form, "cboGrounds").SelectedItem = "Carré";
                Click(form, "btnGenerateGround");

                // The tooltip stays "Reverse" in both languages, while every other text changes.
                Assert.Equal(new[] { "Wheel footprint calculation", "&Quit", "Wheel", "Generate ground", "Equation: ", "Reverse", "Ready", "Custom loading" }, Texts(form));
                Assert.Equal(new[] { "Ground profile", "Wheel profile", "Axle move: ", "Move" },
                    GraphComponent.Current.ZedGraph.GraphPane.CurveList.Select(c => c.Label.Text));

                language.SelectedItem = "Français";

                Assert.Equal(new[] { "Calcul de l'empreinte de la roue", "&Quitter", "Roue", "Générer sol", "Equation : ", "Reverse", "Prêt", "Chargement personnalisé" }, Texts(form));
                // Changing language empties the curve list, so the French curve names are not
                // checked.
                Assert.Empty(GraphComponent.Current.ZedGraph.GraphPane.CurveList);
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving the window open for the
                // next test.
                form.Close();
            }
        }
    }
}
