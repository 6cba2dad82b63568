/*
 * Drives the main window through its named controls as a user would, then checks the shared graph
 * pane. The tests cover the predefined grounds, the square wheel's shape and resting contact,
 * scaling, the visibility boxes, the animation's end, pause and reverse, and saving and deleting a
 * profile in the exe's config file. xUnit builds a new instance for each test, so every test gets
 * a fresh window, shown and pumped by the constructor and closed by Dispose. The pane is read
 * through GraphComponent.Current, so these checks rely on that singleton pointing at this window's
 * graph control, which the first test asserts.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WheelProfile.Business;
using WheelProfile.Configuration;
using WheelProfile.Controls;
using WheelProfile.Entities;
using WheelProfile.Helper;
using WheelProfile.Properties;
using Xunit;
using ZedGraph;
using static WheelProfile.Tests.UiHelper;

namespace WheelProfile.Tests
{
    public class FrmMainTests : IDisposable
    {
        private readonly FrmMain form;

        public FrmMainTests()
        {
            // Show raises the form's load work, and DoEvents lets its queued messages run before a
            // test touches the controls.
            form = new FrmMain();
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
        }

        private GraphPane Pane { get { return GraphComponent.Current.ZedGraph.GraphPane; } }

        /// <summary>
        /// Curves are looked up by their label text, and the cast assumes the component stores
        /// PointPairList points.
        /// </summary>
        private PointPairList Curve(string name)
        {
            return (PointPairList)Pane.CurveList[name].Points;
        }

        /// <summary>
        /// Picking a predefined ground fills the equation grid, and the click generates the ground
        /// and then the wheel from it.
        /// </summary>
        private void Generate(string ground)
        {
            Find<ComboBox>(form, "cboGrounds").SelectedItem = ground;
            Click(form, "btnGenerateGround");
        }

        [Fact]
        public void Opens_with_its_graph_groups_menus_status_and_predefined_grounds()
        {
            // The singleton graph component must hold this form's own graph control, or every Pane
            // read below would look at another window.
            Assert.Same(Find<MyZedGraph>(form, "zgc"), GraphComponent.Current.ZedGraph);
            Assert.Equal(Resources.LblGroupGround, Find<GroupBox>(form, "grpGround").Text);
            Assert.Equal(Resources.MnuQuit, FindItem(form, "menuStrip", "mnuQuit").Text);
            Assert.Equal(Resources.StatusReady, FindItem(form, "statusStrip", "lblStatus").Text);
            // Item 0 is the custom entry, followed by the predefined grounds in this order.
            Assert.Equal(new object[] { Resources.LblCustom, "Carré", "Triangle", "Carré paramétrique" },
                Find<ComboBox>(form, "cboGrounds").Items.Cast<object>());
        }

        [Fact]
        public void Quit_closes_the_window()
        {
            FindItem(form, "menuStrip", "mnuQuit").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Carre_draws_its_ground_a_square_wheel_the_hub_path_and_the_hub()
        {
            Generate("Carré");

            Assert.Equal(new[] { ConstantKeys.CURVE_GROUND_NAME, ConstantKeys.CURVE_WHEEL_NAME, ConstantKeys.CURVE_WHEEL_MOYEU_LINE_NAME, ConstantKeys.CURVE_WHEEL_MOYEU_NAME },
                Pane.CurveList.Select(c => c.Label.Text));
            // Generating writes the computed hub height back into this box, which is about 0 for
            // the square.
            double hub = double.Parse(Find<TextBox>(form, "txtWheelHeight").Text);
            Assert.InRange(hub, -0.02, 0.02);
            // A square around its hub: corners at √2, middles of the sides at 1.
            var wheel = Curve(ConstantKeys.CURVE_WHEEL_NAME);
            // Each radius is the distance from the hub at (0, hub), which assumes the wheel rests
            // centred on x = 0. For a square with half side 1, the corners come out at √2 ≈ 1.414
            // and the middles of the sides at 1.
            var radii = wheel.Select(p => Math.Sqrt(p.X * p.X + (p.Y - hub) * (p.Y - hub))).ToList();
            Assert.InRange(radii.Max(), 1.39, 1.43);
            Assert.InRange(radii.Min(), 0.98, 1.02);
            // At rest the wheel stands on the ground: no point below it, the lowest one on it.
            var ground = Curve(ConstantKeys.CURVE_GROUND_NAME);
            // The 0.01 tolerance allows for interpolation between ground points.
            Assert.All(wheel, p => Assert.True(p.Y > ground.InterpolateX(p.X) - 0.01, p.ToString()));
            var lowest = wheel.OrderBy(p => p.Y).First();
            Assert.InRange(lowest.Y - ground.InterpolateX(lowest.X), -0.01, 0.01);
        }

        [Fact]
        public void Reset_scale_keeps_every_curve_in_the_y_range()
        {
            Generate("Carré");
            // The reset item is reached through the graph control's context menu, as a right-click
            // would show it.
            Find<MyZedGraph>(form, "zgc").ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Name == "mnuInitScale").PerformClick();

            Assert.All(Pane.CurveList.SelectMany(c => (PointPairList)c.Points), p => Assert.InRange(p.Y, Pane.YAxis.Scale.Min, Pane.YAxis.Scale.Max));
        }

        [Fact]
        public void Parametric_carre_is_drawn_as_a_curve_not_a_flat_line()
        {
            Generate("Carré paramétrique");

            var ground = Curve(ConstantKeys.CURVE_GROUND_NAME);
            // A flat line would give a spread of 0, while this ground's heights span between 0.4
            // and 0.45.
            Assert.InRange(ground.Max(p => p.Y) - ground.Min(p => p.Y), 0.4, 0.45);
            Assert.InRange(double.Parse(Find<TextBox>(form, "txtWheelHeight").Text), -0.02, 0.02);
        }

        [Fact]
        public void Empty_grid_gives_no_ground()
        {
            // Index 0 is the custom entry, which leaves the grid without a usable function.
            Find<ComboBox>(form, "cboGrounds").SelectedIndex = 0;

            // AddGroundCurve is called directly over x from 0 to 4, so the exception reaches the
            // test instead of a message box.
            var ex = Assert.Throws<Exceptions.FormatFunctionException>(() => GraphComponent.Current.AddGroundCurve(ConstantKeys.CURVE_GROUND_NAME,
                Enums.FunctionType.Cartesian, Find<EquationBuilder>(form, "equationBuilder").Expressions, 0, 4));
            Assert.Equal(Resources.MsgNoValidFunction, ex.Message);
            // A failed ground adds no curve at all, not even a partial one.
            Assert.Empty(Pane.CurveList);
        }

        [Fact]
        public void Wheel_height_and_slide_move_the_wheel()
        {
            Generate("Carré");
            Find<TextBox>(form, "txtWheelHeight").Text = "0.5";
            Click(form, "btnCalculateWheel");
            // The hub line is drawn at the height typed in, here 0.5.
            Assert.Equal(0.5, Curve(ConstantKeys.CURVE_WHEEL_MOYEU_LINE_NAME)[0].Y);

            var slide = Find<Slide>(form, "slide");
            // Half of the slide's range should put the hub between x = 2.5 and 4.
            slide.Value = slide.Maximum / 2;
            Assert.InRange(Curve(ConstantKeys.CURVE_WHEEL_MOYEU_NAME)[0].X, 2.5, 4);

            // A hub below the ground everywhere gives no wheel outline, and the click returns.
            Find<TextBox>(form, "txtWheelHeight").Text = "-5";
            Click(form, "btnCalculateWheel");
            Assert.Equal(-5, Curve(ConstantKeys.CURVE_WHEEL_MOYEU_LINE_NAME)[0].Y);
            // At -5 no wheel point can be found above the ground, so the wheel curve keeps a
            // single point.
            Assert.Single(Curve(ConstantKeys.CURVE_WHEEL_NAME));
        }

        [Fact]
        public void Ground_and_grid_boxes_hide_them()
        {
            Generate("Carré");
            Find<CheckBox>(form, "chkDisplayGround").Checked = false;
            Find<CheckBox>(form, "chkDisplayGrid").Checked = false;

            Assert.False(Pane.CurveList[ConstantKeys.CURVE_GROUND_NAME].IsVisible);
            Assert.False(Pane.XAxis.MajorGrid.IsVisible);
        }

        [Fact]
        public void Read_rolls_the_wheel_to_the_end_then_status_is_ready()
        {
            Generate("Carré");
            var status = FindItem(form, "statusStrip", "lblStatus");
            double furthest = 0, reported = 0;
            // Keeps the largest distance reported, since events can arrive in any number before
            // the end.
            GraphComponent.AnimationProgressEventHandler progress = x => reported = Math.Max(reported, x);
            GraphComponent.Current.AnimationProgress += progress;

            Find<AnimationControls>(form, "animationControls").SetButton(Enums.TypeAnimationAction.Read);
            Assert.Equal(Resources.StatusRunning, status.Text);
            // Waits up to 90 s, sampling the hub's x on each pass so the furthest point reached is
            // kept even after the curve resets.
            Assert.True(WaitFor(() =>
            {
                furthest = Math.Max(furthest, Curve(ConstantKeys.CURVE_WHEEL_MOYEU_NAME)[0].X);
                return status.Text == Resources.StatusReady;
            }, 90000));
            GraphComponent.Current.AnimationProgress -= progress;

            // Compares with the axis width minus 0.1, so the wheel must roll nearly the whole
            // visible span.
            Assert.True(furthest > Pane.XAxis.Scale.Max - Pane.XAxis.Scale.Min - 0.1);
            Assert.True(reported > Pane.XAxis.Scale.Max - Pane.XAxis.Scale.Min - 0.1);
            // Once the run ends, the controls fall back to Stop.
            Assert.Equal(Enums.TypeAnimationAction.Stop, Find<AnimationControls>(form, "animationControls").CurrentAction);
        }

        [Fact]
        public void Pause_holds_the_wheel_and_read_after_backward_rolls_forward_at_normal_speed()
        {
            Generate("Carré");
            var controls = Find<AnimationControls>(form, "animationControls");
            var status = FindItem(form, "statusStrip", "lblStatus");
            Func<double> hub = () => Curve(ConstantKeys.CURVE_WHEEL_MOYEU_NAME)[0].X;

            controls.SetButton(Enums.TypeAnimationAction.Read);
            // The wheel first rolls past x = 2 so that going backward has room before x = 1.5.
            Assert.True(WaitFor(() => hub() > 2, 30000));
            Find<CheckBox>(form, "chkBackward").Checked = true;
            controls.SetButton(Enums.TypeAnimationAction.Backward);
            Assert.True(WaitFor(() => hub() < 1.5, 10000));
            controls.SetButton(Enums.TypeAnimationAction.Pause);
            Assert.Equal(Enums.TypeAnimationAction.Pause, controls.CurrentAction);
            Assert.True(WaitFor(() => status.Text == Resources.StatusPause, 5000));
            double paused = hub();

            controls.SetButton(Enums.TypeAnimationAction.Read);
            Assert.True(WaitFor(() => hub() > paused + 0.5, 10000));
            // Reads the private animation object and its timer by reflection, since only the
            // timer's period shows the speed. After a backward run, Read must restore the
            // configured default delay.
            var animation = typeof(GraphComponent).GetField("_awc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(GraphComponent.Current);
            Assert.Equal(MyConfiguration.Current.DefaultDelayThread,
                ((Business.Timer)typeof(AnimationWheel).GetField("mTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(animation)).Period);
            controls.SetButton(Enums.TypeAnimationAction.Stop);
            Assert.True(WaitFor(() => status.Text == Resources.StatusReady, 5000));
        }

        [Fact]
        public void AnimateWheelComponent_reports_its_progress_along_the_axis()
        {
            Generate("Carré");
            var ground = new ProfileFunctionExt { TypeFunction = Enums.FunctionType.Cartesian, DefinitionFunctions = Find<EquationBuilder>(form, "equationBuilder").Expressions,
                Points = Curve(ConstantKeys.CURVE_GROUND_NAME) };
            double height = double.Parse(Find<TextBox>(form, "txtWheelHeight").Text), reported = 0;

            // Builds the animation directly from computed wheel points. Disposing it at the end of
            // the using block stops it before the next test.
            using (var animation = new AnimateWheelComponent(GraphComponent.Current.ZedGraph, WheelComponent.CalculatePoints(ground, height), ground, height))
            {
                animation.AnimationProgress += dx => reported = dx;
                animation.RequestAction(Enums.TypeAnimationAction.Read);
                Assert.True(WaitFor(() => reported > Pane.XAxis.Scale.Max - Pane.XAxis.Scale.Min - 0.1, 20000));
            }
        }

        [Fact]
        public void Save_writes_the_profile_replaces_it_and_delete_removes_it()
        {
            // Profiles are saved in the config file next to the executable.
            string file = Path.Combine(ConfigurationClass.GetExePath(), "WheelProfile.exe.config");
            var cbo = Find<ComboBox>(form, "cboGrounds");
            cbo.SelectedItem = "Carré";
            // Typing a new name over the selected Carré saves Carré's settings as a profile named
            // Essai.
            cbo.Text = "Essai";
            try
            {
                Click(form, "btnSaveProfile");
                // The second save under the same name must replace the first entry, so the file
                // keeps one line and the new period count of 7.
                Find<NumericUpDown>(form, "nudNbPeriod").Value = 7;
                Click(form, "btnSaveProfile");

                Assert.Contains("Essai", cbo.Items.Cast<object>());
                var saved = File.ReadAllText(file).Split('\n').Where(l => l.Contains("name=\"Essai\"")).ToList();
                Assert.Single(saved);
                Assert.Contains("nbPeriodWheel=\"7\"", saved[0]);
            }
            finally
            {
                // The delete runs in finally, so the config file loses the test profile even when
                // an assertion fails.
                cbo.Text = "Essai";
                Click(form, "btnDeleteProfile");
            }
            Assert.DoesNotContain("Essai", File.ReadAllText(file));
            Assert.DoesNotContain("Essai", cbo.Items.Cast<object>());
        }
    }
}
