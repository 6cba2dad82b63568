using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using ZedGraph;

namespace WheelProfile.Controls
{
    /// <summary>
    /// Graph control that keeps one unit the same pixel length on both axes, reapplied whenever the
    /// control is resized.
    /// </summary>
    public class MyZedGraph : ZedGraphControl
    {
        #region Members

        /// <summary>
        /// Default X range 0 to 10, applied by InitGraph and ResetScale.
        /// </summary>
        protected double xmin = 0.0f;
        protected double xmax = 10.0f;

        private IContainer components = null;

        #endregion


        #region Constructors

        /// <summary>
        /// Méthode de construction
        /// </summary>
        public MyZedGraph()
        {
            // Initialisation du control
            this.InitializeComponent();
        }

        /// <summary>
        /// Méthode de construction 2
        /// </summary>
        /// <param name="container"></param>
        public MyZedGraph(IContainer container)
        {
            // Registering with the container lets it dispose this control along with its other
            // components.
            container.Add(this);
            this.InitializeComponent();
        }
        #endregion


        #region Methods

        /// <summary>
        /// Méthode appelée au redimensionnement du contrôle
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Both resize paths refit the Y range so the equal scale survives any size change.
            InitScaleOrthonormal();
        }

        /// <summary>
        /// Méthode appelée au redimensionnement du contrôle (quand on étire avec la souris)
        /// </summary>
        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);

            InitScaleOrthonormal();
        }

        /// <summary>
        /// Méthode initialisant le graph (axes, couleurs, ...)
        /// </summary>
        public void InitGraph()
        {

            GraphPane gph = GraphPane;

            this.IsEnableHPan = true;
            this.IsEnableVPan = true;
            this.IsShowContextMenu = false;
            this.IsZoomOnMouseCenter = false;


            //	Axe des X		
            gph.XAxis.Scale.Max = xmax;
            gph.XAxis.Scale.Min = xmin;

            // Pas de titre
            gph.Title.Text = "";
            gph.XAxis.Title.Text = "";
            gph.YAxis.Title.Text = "";

            // Pas de bords
            gph.Border.IsVisible = false;

            // Affichage des grille
            gph.XAxis.MajorGrid.IsVisible = true;
            gph.YAxis.MajorGrid.IsVisible = true;

            // pas de graduation sur le côté opposé
            gph.XAxis.MajorTic.IsOpposite = false;
            gph.YAxis.MajorTic.IsOpposite = false;
            gph.XAxis.MinorTic.IsOpposite = false;
            gph.YAxis.MinorTic.IsOpposite = false;

            gph.Fill.Color = Color.LightGray;
            gph.Chart.Fill = new Fill(Color.LightGray);

            // ZedGraph computes the chart rectangle itself. Both scaling methods read its size.
            gph.Chart.IsRectAuto = true;

            // ne pas afficher ligne 0
            gph.XAxis.MajorGrid.IsZeroLine = false;
        }

        public RectangleF ChartZone
        {
            get { return (GraphPane != null) ? GraphPane.Chart.Rect : new RectangleF(); }
        }

        public void ResetScale()
        {
            GraphPane gph = GraphPane;
            gph.XAxis.Scale.Max = xmax;
            gph.XAxis.Scale.Min = xmin;

            InitScaleOrthonormal();
        }

        /// <summary>
        /// Méthode initialisant l'orthonormale
        /// </summary>
        public void InitScaleOrthonormal()
        {
            // X range and Y minimum are kept; only the Y maximum is set, from the pixel aspect.
            // Example: a chart 600 wide and 300 high with X from 0 to 10 gives a ratio of 0.5, so
            // Y spans 5 units above its minimum.
            GraphPane pane = GraphPane;
            // ZedGraphControl's constructor resizes the control before its pane exists.
            if (pane == null) return;
            RectangleF chartRect = pane.Chart.Rect;

            // Avoid exception if width and height are negative
            if (chartRect.Width < 0 || chartRect.Height < 0)
            {
                // Scales stay as they were; only a repaint happens.
                Refresh();
                return;
            }

            // Calcul du ratio (dépend du redimensionnement du contrôle)
            float ratio = chartRect.Height / chartRect.Width;

            // Initialise l'echelle en y
            pane.YAxis.Scale.Max = pane.YAxis.Scale.Min + ratio * (pane.XAxis.Scale.Max - pane.XAxis.Scale.Min);

            pane.AxisChange();
            Refresh();
        }

        /// <summary>
        /// Fits Y to all curves, then derives X from the same pixels per unit. Every curve must
        /// hold a PointPairList with at least one point, or the cast or Min/Max throws.
        /// </summary>
        public void ScaleBaseOnCurves()
        {
            GraphPane pane = GraphPane;
            RectangleF chartRect = pane.Chart.Rect;

            // Avoid exception if width and height are negative
            if (chartRect.Width < 0 || chartRect.Height < 0)
            {
                Refresh();
                return;
            }

            if (pane.CurveList.Count == 0)
            {
                this.InitScaleOrthonormal();
                return;
            }

            double ymin = pane.CurveList.Select(o => ((PointPairList)o.Points).Min(u => u.Y)).Min();
            double ymax = pane.CurveList.Select(o => ((PointPairList)o.Points).Max(u => u.Y)).Max();

            double xmin = pane.CurveList.Select(o => ((PointPairList)o.Points).Min(u => u.X)).Min();
            double xmax = pane.CurveList.Select(o => ((PointPairList)o.Points).Max(u => u.X)).Max();

            // Both minima are rounded down and capped at 0, so each axis starts at 0 or below. For
            // example, Y from -2.5 to 4.1 becomes -3 to 5.
            ymin = Math.Min(Math.Floor(ymin), 0);
            ymax = Math.Ceiling(ymax);
            double ratio = chartRect.Height / (ymax - ymin);

            pane.YAxis.Scale.Min = ymin;
            pane.YAxis.Scale.Max = ymax;

            pane.XAxis.Scale.Min = Math.Min(Math.Floor(xmin), 0);
            // Example: a chart 400 wide and 200 high with Y from -3 to 5 gives 200/8 = 25 px per
            // unit, so X spans 16 units from its minimum.
            pane.XAxis.Scale.Max = pane.XAxis.Scale.Min + chartRect.Width / ratio;

            pane.AxisChange();
            Refresh();
        }

        public void DeleteCurveByName(string name)
        {
            GraphPane pane = GraphPane;

            for (int i = 0; i < pane.CurveList.Count; i++)
            {
                CurveItem ci = pane.CurveList[i];

                if (ci.Label.Text.Equals(name, StringComparison.InvariantCultureIgnoreCase))
                {
                    pane.CurveList.Remove(ci);
                    // Step back after a removal so the curve shifted into slot i is also checked.
                    // Every curve whose label matches, ignoring case, is removed.
                    i--;
                }
            }
        }

        /// <summary>
        /// Only empties the list. Scales and display are left for the caller to refresh.
        /// </summary>
        public void ClearAll()
        {
            GraphPane pane = GraphPane;

            pane.CurveList.Clear();
        }
        #endregion


        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
