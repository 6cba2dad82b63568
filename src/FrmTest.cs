/*
 * Sets up a ZedGraph chart as a test bench. The constructor configures the pane, binds three
 * property grids to the pane and its axes, and subscribes to zoom events. The buttons draw a sine
 * or a cosine curve sampled over the current X range, and each zoom redraws both curves so they
 * cover the newly visible range. Resizing the form or using the context menu resets the Y scale so
 * that one Y unit spans as many pixels as one X unit. Each redraw first removes the curve with the
 * same label, so repeated draws replace a curve instead of stacking copies.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace WheelProfile
{
    public partial class FrmTest : Form
    {
        public FrmTest()
        {
            InitializeComponent();

            InitGraph();

        }

        /// <summary>
        /// Matches curve labels ignoring case, so "Test1" and "test1" are treated as the same
        /// curve.
        /// </summary>
        private void DeleteCurveByName(string name)
        {
            GraphPane gp = zgc.GraphPane;

            for (int i = 0; i < gp.CurveList.Count; i++)
            {
                var item = gp.CurveList[i];

                if (item.Label.Text.Equals(name, StringComparison.InvariantCultureIgnoreCase))
                {
                    gp.CurveList.Remove(item);
                }
            }


        }

        private void TraceGraph()
        {
            GraphPane gp = zgc.GraphPane;

            DeleteCurveByName("test1");


            PointPairList listPoints = new PointPairList();

            double yMax = double.MinValue;
            double yMin = double.MaxValue;

            double step = 0.01;

            // Samples from the current X minimum to the X maximum in steps of 0.01. With the
            // initial 0 to 10 range this gives about 1000 points, and the accumulated
            // floating-point error may drop the final point.
            for (double x = gp.XAxis.Scale.Min; x <= gp.XAxis.Scale.Max; x += step)
            {
                double y = 3 * Math.Sin(x);

                yMax = Math.Max(y, yMax);
                yMin = Math.Min(y, yMin);

                listPoints.Add(x, y);
            }

            gp.AddCurve("test1", listPoints, Color.Brown, ZedGraph.SymbolType.None);

            // Recalculates the axis scales from the new data before repainting.
            zgc.AxisChange();

            zgc.Refresh();
        }

        private void TraceGraph2()
        {
            GraphPane gp = zgc.GraphPane;

            DeleteCurveByName("test2");

            PointPairList listPoints = new PointPairList();

            double yMax = double.MinValue;
            double yMin = double.MaxValue;

            double step = 0.01;

            for (double x = gp.XAxis.Scale.Min; x <= gp.XAxis.Scale.Max; x += step)
            {
                double y = 3 * Math.Cos(x);

                yMax = Math.Max(y, yMax);
                yMin = Math.Min(y, yMin);

                listPoints.Add(x, y);
            }


            gp.AddCurve("test2", listPoints, Color.Green, ZedGraph.SymbolType.None);

            zgc.AxisChange();

            zgc.Refresh();


        }

        private void InitGraph()
        {
            GraphPane gp = zgc.GraphPane;

            this.propgPane.SelectedObject = gp;
            this.propgXAxis.SelectedObject = gp.XAxis;
            this.propgYAxis.SelectedObject = gp.YAxis;

            // Keeps the chart from rescaling itself with the form's font.
            zgc.AutoScaleMode = AutoScaleMode.None;
            zgc.IsEnableHPan = true;
            zgc.IsEnableVPan = true;
            zgc.IsShowContextMenu = false;
            zgc.IsZoomOnMouseCenter = false;

            gp.Title.Text = "";
            gp.XAxis.Title.Text = "";
            // This 0 to 10 range is what the curves are sampled over until the user zooms or pans.
            gp.XAxis.Scale.Max = 10;
            gp.XAxis.Scale.Min = 0;
            gp.XAxis.MajorGrid.IsVisible = true;
            gp.YAxis.MajorGrid.IsVisible = true;

            gp.XAxis.MajorTic.IsOpposite = false;
            gp.YAxis.MajorTic.IsOpposite = false;
            gp.XAxis.MinorTic.IsOpposite = false;
            gp.YAxis.MinorTic.IsOpposite = false;

            gp.Chart.IsRectAuto = true;

            gp.XAxis.MajorGrid.IsZeroLine = false;

            zgc.ZoomEvent += Zgc_ZoomEvent;
        }

        private void Zgc_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            // Either zoom state can be null, and a null state is logged as "-".
            this.txtInfos.Text += Environment.NewLine + "zoom old : " + (oldState != null ? oldState.TypeString : "-") + ", zoom new : " + (newState != null ? newState.TypeString : "-");

            // Redraws both curves after every zoom, so the cosine curve appears even if its button
            // was never clicked.
            TraceGraph();
            TraceGraph2();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Runs on every resize so the Y scale keeps matching the new chart size.
            InitScale();
        }

        private void btnGraph_Click(object sender, EventArgs e)
        {
            TraceGraph();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            zgc.AxisChange();
            zgc.Refresh();
        }

        private void btnGraph2_Click(object sender, EventArgs e)
        {
            TraceGraph2();
        }

        private void btnPan_Click(object sender, EventArgs e)
        {
        }

        private void InitScale()
        {
            GraphPane gp = zgc.GraphPane;

            RectangleF rInit = gp.Chart.Rect;

            this.txtInfos.Text += System.Environment.NewLine + $"Chart : width={rInit.Width}, height={rInit.Height}, Location: x={rInit.Location.X}, y={rInit.Location.Y}";

            float scaleFactor = gp.CalcScaleFactor();

            this.txtInfos.Text += System.Environment.NewLine + $"Scaling factor = {scaleFactor}";

            gp.YAxis.Scale.Min = 0;
            // Sets Y max to chart height divided by pixels per X unit. For example, a 300 px wide
            // chart over X 0 to 10 gives 30 px per unit, and a 240 px tall chart then gets Y from
            // 0 to 8.
            gp.YAxis.Scale.Max = gp.Chart.Rect.Height / (gp.Chart.Rect.Width/ (gp.XAxis.Scale.Max - gp.XAxis.Scale.Min));

            gp.AxisChange();
            zgc.Refresh();
        }

        private void tsmnuInitScale_Click(object sender, EventArgs e)
        {
            InitScale();
        }
    }
}
