using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WheelProfile.Entities;
using WheelProfile.Exceptions;
using WheelProfile.Helper;
using static WheelProfile.Helper.Enums;

namespace WheelProfile.Business
{
    public class GraphComponent
    {
        /// <summary>
        /// The logger is named after this class.
        /// </summary>
        protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly object SyncRoot = new Object();
        private static GraphComponent _current;
        Controls.MyZedGraph _zgc = null;
        AnimationWheel _awc = null;
        ZedGraph.GraphPane Pane = null;
        protected Dictionary<string, ProfileFunctionExt> listOfCurves = new Dictionary<string, ProfileFunctionExt>();

        // variables utilisées pour _awc_AnimationProgress
        private static volatile ZedGraph.LineItem CurveWheel = null;     // courbe objet de la roue
        private static volatile ZedGraph.LineItem CurveMoyeu = null;     // courbe objet de l'axe de la roue

        // classe interne qui stock la position du système de repere de la roue par rapport au repere
        // de référence supposée par rapport à la courbe du sol
        protected class WheelCoordinateSystem
        {
            public double WheelX { get; set; }
            public double Wheelheight { get; set; }
        }

        // propriété utilisé pour stocker le systeme de coordonnées de la roue
        protected WheelCoordinateSystem RepereWheel = new WheelCoordinateSystem() { Wheelheight = 0, WheelX = 0 };
        // courbe représentant la roue (sans gérer les décalages qui sont stockés dans le systéme de coordonnée RepereWheel
        protected ProfileFunctionWheel OriginalWheel = null;

        #region constructeurs
        private GraphComponent() { }
        #endregion

        #region delegues et evenements

        /// <summary>
        /// Evenement appelé quand une ligne de sol a été ajoutée
        /// </summary>
        /// <param name="hauteurWheel">hauteur de la roue correspondante</param>
        /// <param name="xmin">borne inférieure de la courbe</param>
        /// <param name="xmax">borne supérieure de la courbe</param>
        /// <param name="h">pas d'incrementation de la courbe</param>
        /// <param name="maxGround"></param>
        public delegate void GroundAddedEventHandler(double hauteurWheel, double xmin, double xmax, double h, double maxGround);
        public event GroundAddedEventHandler GroundAdded;

        /// <summary>
        /// Evenement appelé quand l'animation est arretée
        /// </summary>
        public delegate void AnimationFinishedEventHandler();
        /// <summary>
        /// Evenement appelé quand l'animation est arretée
        /// </summary>
        public event AnimationFinishedEventHandler AnimationFinished;

        /// <summary>
        /// Evenement appelé quand l'animation est mise en pause
        /// </summary>
        public delegate void AnimationPausedEventHandler(double dx);
        /// <summary>
        /// Evenement appelé quand l'animation est mise en pause
        /// </summary>
        public event AnimationPausedEventHandler AnimationPaused;

        /// <summary>
        /// Evenement appelé à chaque déplacement de l'animation
        /// </summary>
        public delegate void AnimationProgressEventHandler(double x);
        /// <summary>
        /// Evenement appelé à chaque déplacement de l'animation
        /// </summary>
        public event AnimationProgressEventHandler AnimationProgress;

        #endregion delegues et evenements

        #region singleton
        /// <summary>
        /// renvoie la courante instance de l'objet
        /// </summary>
        public static GraphComponent Current
        {
            get
            {
                // Double-checked lock: the outer test avoids locking on every read, and the inner
                // test stops two threads that both saw null from each creating an instance.
                if (_current == null)
                {
                    lock (SyncRoot)
                    {
                        if (_current == null)
                            _current = new GraphComponent();
                    }
                }
                return _current;
            }
        }
        #endregion singleton

        #region proprietes
        /// <summary>
        /// Définition du zedgraph géré par le composant
        /// </summary>
        public Controls.MyZedGraph ZedGraph
        {
            get
            {
                return _zgc;
            }
            set
            {
                // The previous control is unhooked and disposed before it is replaced, so zoom
                // events from it no longer reach this instance.
                if (_zgc != null)
                {
                    _zgc.ZoomEvent -= Zgc_ZoomEvent;
                    _zgc.Dispose();
                    _zgc = null;
                }
                _zgc = value;
                // Pane must be taken from the new control before InitGraph, because every later
                // drawing call goes through Pane.
                Pane = _zgc.GraphPane;
                _zgc.InitGraph();
                _zgc.InitScaleOrthonormal();
                _zgc.ZoomEvent += Zgc_ZoomEvent;
            }
        }

        private void Zgc_ZoomEvent(ZedGraph.ZedGraphControl sender, ZedGraph.ZoomState oldState, ZedGraph.ZoomState newState)
        {
            // After a zoom the minimums are clamped to 0 again, so the origin stays visible. Any
            // running animation is then stopped and the curves are recomputed for the new visible
            // range.
            Pane.XAxis.Scale.Min = Math.Min(0, Pane.XAxis.Scale.Min);
            Pane.YAxis.Scale.Min = Math.Min(0, Pane.YAxis.Scale.Min);

            AnimateWheel(TypeAnimationAction.Stop);
            ResetDeplacement();
            // The zoom event may arrive off the UI thread, so the redraw is marshalled to the
            // control's thread.
            UIThreadInvoke(new Action(RefreshCurves));
        }
        #endregion proprietes

        #region methodes
        /// <summary>
        /// Suppression de toutes les courbes
        /// </summary>
        public void ClearAllCurves()
        {
            Pane.CurveList.Clear();
            ZedGraph.ResetScale();
            listOfCurves.Clear();
            OriginalWheel = null;
            RepereWheel.Wheelheight = 0;
            RepereWheel.WheelX = 0;
        }

        /// <summary>
        /// Ajout de la courbe de sol
        /// </summary>
        /// <param name="name"></param>
        /// <param name="functionType"></param>
        /// <param name="expressions"></param>
        public void AddGroundCurve(string name, FunctionType functionType, IEnumerable<DefinitionFunction> expressions, double period, int nbPeriodWheel)
        {
            // effacement ancien sol
            if (listOfCurves.Any(o => o.Value.TypeCurve == CurveType.Ground))
            {
                string oldGround = listOfCurves.First(o => o.Value.TypeCurve == CurveType.Ground).Key;
                listOfCurves.Remove(oldGround);
                if (oldGround != name) ZedGraph.DeleteCurveByName(oldGround);
            }

            // Zero periods falls back to 3, so the wheel height and the drawn range are never
            // computed from a zero period count.
            nbPeriodWheel = nbPeriodWheel == 0 ? 3 : nbPeriodWheel;

            // An empty definition list is rejected here, before the function is built, so the
            // factory and CalculatePoints never see an empty list.
            if (expressions.Count() == 0)
                throw new FormatFunctionException(Properties.Resources.MsgNoValidFunction);

            // calcul de la courbe du sol
            var courbe = new ProfileFunctionExt()
            {
                TypeFunction = functionType,
                TypeCurve = CurveType.Ground,
                Name = name,
                DefinitionFunctions = expressions.ToList(),
                Period = period
            };

            // calcul du plus grand x à afficher
            IFonction fonctiontemp = FonctionFactory.CreateFonction(functionType, expressions);
            var xmin = fonctiontemp.Interval.Min;
            // The drawn range spans nbPeriodWheel copies of the function's interval, starting at
            // its minimum. Example: interval [0, 2] with 3 periods gives xmax = 3*(2-0)+0 = 6.
            var xmax = (nbPeriodWheel * (fonctiontemp.Interval.Max - xmin)) + xmin;

            // calul du pas
            var h = functionType == FunctionType.Cartesian ? (xmax - xmin) / this.ZedGraph.ChartZone.Width : ConstantKeys.CALCULATION_STEP;

            // ajout périodicité
            courbe.Period = fonctiontemp.Period;

            // calcul des points de la courbe
            courbe.Points = CalculatePoints(functionType, expressions, xmin, xmax, h);

            listOfCurves.Add(name, courbe);

            // The axes always include the origin, because the minimums are clamped to 0. The
            // maximums follow the curve, so a ground lying entirely below zero leaves the Y range
            // ending at its highest point.
            Pane.XAxis.Scale.Min = Math.Min(0, courbe.Points.Min(o => o.X));
            Pane.XAxis.Scale.Max = courbe.Points.Max(o => o.X);
            Pane.YAxis.Scale.Min = Math.Min(0, courbe.Points.Min(o => o.Y));
            Pane.YAxis.Scale.Max = courbe.Points.Max(o => o.Y);

            DisplayCurve(name);

            // The wheel height is computed only once the ground is stored in listOfCurves, because
            // CalculateWheelHeight throws when no ground curve exists.
            var hauteurWheel = CalculateWheelHeight(nbPeriodWheel);

            // The wheel offset is reset before the wheel is drawn, so a new ground always starts
            // with the wheel at x = 0 rather than at the previous position.
            ResetDeplacement();
            //// Tracé de la roue
            AddWheelCurve(hauteurWheel);
            // The last argument is the highest Y of the ground points, the same maximum that was
            // passed to the wheel height calculation.
            GroundAdded?.Invoke(hauteurWheel, xmin, xmax, h, courbe.Points.Max(o => o.Y));
        }

        /// <summary>
        /// Changement de taille de la roue
        /// </summary>
        /// <returns></returns>
        public void ChangeWheel(double hauteur)
        {
            AddWheelCurve(hauteur);
        }

        /// <summary>
        /// Affichage ou non de la grille
        /// </summary>
        /// <param name="display"></param>
        public void ShowGrid(bool display)
        {
            Pane.XAxis.MajorGrid.IsVisible = display;
            Pane.YAxis.MajorGrid.IsVisible = display;

            Pane.XAxis.IsVisible = display;
            Pane.YAxis.IsVisible = display;

            ZedGraph.Refresh();
        }

        /// <summary>
        /// Affichage ou non du sol
        /// </summary>
        /// <param name="display"></param>
        public void ShowGround(bool display)
        {
            if (!listOfCurves.Any(o => o.Value.TypeCurve == CurveType.Ground))
                return;

            var name = listOfCurves.First(o => o.Value.TypeCurve == CurveType.Ground).Value.Name;
            // The ground is looked up in the pane by its curve name, so this relies on
            // DisplayCurve having added it under that same label.
            Pane.CurveList[name].IsVisible = display;

            ZedGraph.Refresh();
        }

        public double CalculateWheelHeight(int nbperiod)
        {
            if (!listOfCurves.Any(o => o.Value.TypeCurve == CurveType.Ground))
                throw new GroundCurveExistException(Properties.Resources.MsgGroundNotExists);

            var sol = listOfCurves.First(o => o.Value.TypeCurve == CurveType.Ground).Value;

            var max = sol.Points.Max(o => o.Y);
            return WheelComponent.CalculateHeight(sol.TypeFunction, sol.DefinitionFunctions, nbperiod, max);
        }

        #region animation
        /// <summary>
        /// Deplacement de la roue
        /// </summary>
        /// <param name="x"></param>
        public void MoveWheel(double x)
        {
            // Negative positions are ignored, so the wheel cannot be moved left of the origin.
            if (x < 0) return;

            if (OriginalWheel == null || !listOfCurves.Any(o => o.Value.TypeCurve == CurveType.Wheel))
                return;

            var nameRoue = listOfCurves.First(o => o.Value.TypeCurve == CurveType.Wheel).Key;
            // This assumes a ground curve is present. If it is missing, First throws.
            var ground = listOfCurves.First(o => o.Value.TypeCurve == CurveType.Ground).Value;

            // The wheel is rebuilt from OriginalWheel, which holds no offsets, at the stored
            // height and the current visible X range. Only WheelX is updated from x.
            using (var awc = new AnimationWheel(OriginalWheel, ground, RepereWheel.Wheelheight, Pane.XAxis.Scale.Min, Pane.XAxis.Scale.Max))
            {
                var wheelpoints = awc.MoveWheel(x);

                RepereWheel.WheelX = x;

                listOfCurves.Remove(nameRoue);
                listOfCurves.Add(nameRoue, new ProfileFunctionExt()
                {
                    Name = nameRoue,
                    DefinitionFunctions = OriginalWheel.DefinitionFunctions,
                    Period = OriginalWheel.Period,
                    Points = wheelpoints,
                    TypeCurve = CurveType.Wheel,
                    TypeFunction = FunctionType.Cartesian,
                });
            }
            DisplayCurve(nameRoue);
            AddHub();
        }

        public void RotateWheel(double angle)
        {
            if (!listOfCurves.Any(o => o.Value.TypeCurve == CurveType.Wheel))
                return;

            var nameRoue = listOfCurves.First(o => o.Value.TypeCurve == CurveType.Wheel).Key;
            // The wheel entry is removed before rotating. If anything below throws, the wheel is
            // missing from listOfCurves until it is next redrawn.
            listOfCurves.Remove(nameRoue);

            var groundcurve = listOfCurves.First(o => o.Value.TypeCurve == CurveType.Ground).Value;
            using (var awc = new AnimationWheel(OriginalWheel, groundcurve, RepereWheel.Wheelheight, Pane.XAxis.Scale.Min, Pane.XAxis.Scale.Max))
            {
                // The rotation is applied to OriginalWheel with a displacement of 0, so angles do
                // not build up across calls and each call sets an absolute rotation.
                ZedGraph.PointPairList wheelpointsrotate = awc.RotateWheel(0, angle);

                listOfCurves.Add(nameRoue, new ProfileFunctionExt()
                {
                    Name = nameRoue,
                    DefinitionFunctions = OriginalWheel.DefinitionFunctions,
                    Period = OriginalWheel.Period,
                    Points = wheelpointsrotate,
                    TypeCurve = CurveType.Wheel,
                    TypeFunction = FunctionType.Cartesian,
                });
            }

            // il faut maintenant afficher la nouvelle courbe pour la roue
            DisplayCurve(nameRoue);
        }

        protected void UIThreadInvoke(Action action)
        {
            if (ZedGraph.InvokeRequired)
            {
                // Invoking a disposed control would throw, so a call that arrives from another
                // thread after disposal is dropped without running.
                if (!ZedGraph.IsDisposed)
                    ZedGraph.Invoke(action);
            }
            else
                action();
        }
        /// <summary>
        /// redessine les courbes
        /// </summary>
        public void RefreshCurves()
        {
            // The loop indexes with ElementAt because AddWheelCurve removes and re-adds dictionary
            // entries during the loop, which a foreach would reject. Since the count can change,
            // entries may be visited twice or skipped.
            for (int i = 0; i < listOfCurves.Count; i++)
            {
                var b = listOfCurves.ElementAt(i);

                if (b.Value.TypeCurve == CurveType.Ground)
                {
                    if (Pane != null)
                    {
                        var xmin = Pane.XAxis.Scale.Min;
                        var xmax = Pane.XAxis.Scale.Max;

                        // The ground is resampled over the currently visible range, not the
                        // original interval, so zooming out extends it using the same step rule as
                        // AddGroundCurve.
                        var h = b.Value.TypeFunction == FunctionType.Cartesian ? (xmax - xmin) / this.ZedGraph.ChartZone.Width : ConstantKeys.CALCULATION_STEP;

                        // calcul des points de la courbe
                        b.Value.Points = CalculatePoints(b.Value.TypeFunction, b.Value.DefinitionFunctions, xmin, xmax, h);
                        listOfCurves[b.Key] = b.Value;

                        DisplayCurve(b.Key);
                    }
                }
                else if (b.Value.TypeCurve == CurveType.Wheel)
                {
                    AddWheelCurve(RepereWheel.Wheelheight);
                }
            }
        }

        /// <summary>
        /// Appel des méthodes d'animation en fonction du libéllé passé en paramètre
        /// </summary>
        /// <param name="action"></param>
        public void AnimateWheel(TypeAnimationAction action)
        {
            if (!listOfCurves.Any(o => o.Value.TypeCurve == CurveType.Ground))
                return;

            // arret de l'animation sans avoir démarré ?! ben on fait rien du tout :) logique !
            if (_awc == null && action == TypeAnimationAction.Stop)
                return;

            if (_awc == null)
            {
                _awc = new AnimationWheel();
                _awc.AnimationFinished += _awc_AnimationFinished;
                _awc.AnimationProgress += _awc_AnimationProgress;
                _awc.AnimationPaused += _awc_AnimationPaused;
            }

            var nameSol = listOfCurves.First(o => o.Value.TypeCurve == CurveType.Ground).Key;
            // These lookups assume the wheel and the hub are already drawn. With only a ground
            // curve present, First throws.
            var nameRoue = listOfCurves.First(o => o.Value.TypeCurve == CurveType.Wheel).Key;
            var nameMoyeu = listOfCurves.First(o => o.Value.TypeCurve == CurveType.Moyeu).Key;

            // The line items are kept in static fields so the progress handler can update them
            // directly without looking them up by name each time.
            CurveMoyeu = (ZedGraph.LineItem)Pane.CurveList[nameMoyeu];
            CurveWheel = (ZedGraph.LineItem)Pane.CurveList[nameRoue];

            switch (action)
            {
                case TypeAnimationAction.Backward:
                    _awc.Backward();
                    break;
                case TypeAnimationAction.Forward:
                    _awc.Forward();
                    break;
                case TypeAnimationAction.Pause:
                    _awc.Pause();
                    break;
                case TypeAnimationAction.Read:
                    _awc.Read(OriginalWheel,
                              listOfCurves[nameSol],
                              RepereWheel.Wheelheight,
                              Pane.XAxis.Scale.Min,
                              Pane.XAxis.Scale.Max);
                    break;
                case TypeAnimationAction.Stop:
                    _awc.Stop();
                    break;
            }
        }

        private void _awc_AnimationPaused(double dx)
        {
            AnimationPaused?.Invoke(dx);
        }

        private void _awc_AnimationProgress(ZedGraph.PointPairList ppl, double x)
        {
            // The progress arrives on the animation's thread: the curves are changed on the UI thread.
            UIThreadInvoke(new Action(() =>
            {
            RepereWheel.WheelX = x;
            CurveWheel.Points = ppl;
            var ppl2 = (ZedGraph.PointPairList)CurveMoyeu.Points;
            CurveMoyeu.Points = new ZedGraph.PointPairList(
                ppl2.Select(o => o.X = x).ToArray(),
                ppl2.Select(o => o.Y).ToArray()
                );
            // Invalidate is used instead of Refresh, which queues a repaint rather than painting
            // immediately.
            this.ZedGraph.Invalidate();
            }));
            AnimationProgress?.Invoke(x);
        }

        /// <summary>
        /// Fin de l'animation
        /// </summary>
        /// <param name="action"></param>
        private void _awc_AnimationFinished(TypeAnimationAction action)
        {
            // The handlers are detached before disposal so a disposed animator can never call back
            // here. The next AnimateWheel call then creates a fresh animator.
            _awc.AnimationFinished -= _awc_AnimationFinished;
            _awc.AnimationProgress -= _awc_AnimationProgress;
            _awc.AnimationPaused -= _awc_AnimationPaused;
            _awc.Dispose();
            _awc = null;
            CurveWheel = null;

            // Once the animation ends, the wheel goes back to x = 0 and every curve is recomputed
            // on the UI thread.
            ResetDeplacement();
            UIThreadInvoke(new Action(RefreshCurves));
            AnimationFinished?.Invoke();
        }


        /// <summary>
        /// Remis à zero du déplacement
        /// </summary>
        public void ResetDeplacement()
        {
            RepereWheel.WheelX = 0;
        }

        #endregion animation

        /// <summary>
        /// Indique si la roue est tracée
        /// </summary>
        public bool WheelExists { get { return listOfCurves.Any(o => o.Value.TypeCurve == CurveType.Wheel); } }

        private void AddWheelBarycentre(double h)
        {
            if (OriginalWheel == null || OriginalWheel.Points.Count == 0)
                return;

            // effacement de la courbe du bary
            if (listOfCurves.Any(o => o.Value.TypeCurve == CurveType.Barycentre))
            {
                listOfCurves.Remove(listOfCurves.First(o => o.Value.TypeCurve == CurveType.Barycentre).Key);
            }

            // calcul de la courbe du bary
            var courbebary = new ProfileFunctionExt()
            {
                Name = ConstantKeys.CURVE_WHEEL_BARYCENTRE_NAME,
                TypeCurve = CurveType.Barycentre,
                TypeFunction = FunctionType.Cartesian,
            };

            // Draws a cross of half-size h centred on the centroid, shifted by the wheel's
            // coordinate system. The third point returns to the centre so a single polyline draws
            // both strokes.
            courbebary.Points.Add(RepereWheel.WheelX + OriginalWheel.Centroid.X - h, RepereWheel.Wheelheight + OriginalWheel.Centroid.Y);
            courbebary.Points.Add(RepereWheel.WheelX + OriginalWheel.Centroid.X + h, RepereWheel.Wheelheight + OriginalWheel.Centroid.Y);
            courbebary.Points.Add(RepereWheel.WheelX + OriginalWheel.Centroid.X, RepereWheel.Wheelheight + OriginalWheel.Centroid.Y);
            courbebary.Points.Add(RepereWheel.WheelX + OriginalWheel.Centroid.X, RepereWheel.Wheelheight + OriginalWheel.Centroid.Y - h);
            courbebary.Points.Add(RepereWheel.WheelX + OriginalWheel.Centroid.X, RepereWheel.Wheelheight + OriginalWheel.Centroid.Y + h);

            listOfCurves.Add(courbebary.Name, courbebary);
            DisplayCurve(courbebary.Name);
        }

        /// <summary>
        /// Ajout de l'axe du milieu de la roue sur le tracé
        /// </summary>
        private void AddWheelMoyeuLine()
        {
            if (OriginalWheel == null || OriginalWheel.Points.Count == 0)
                return;

            // effacement de la courbe du milieu de la roue
            if (listOfCurves.Any(o => o.Value.TypeCurve == CurveType.MoyeuLine))
            {
                listOfCurves.Remove(listOfCurves.First(o => o.Value.TypeCurve == CurveType.MoyeuLine).Key);
            }

            var courbemlr = new ProfileFunctionExt()
            {
                Name = ConstantKeys.CURVE_WHEEL_MOYEU_LINE_NAME,
                TypeCurve = CurveType.MoyeuLine,
                TypeFunction = FunctionType.Cartesian,
            };

            // A horizontal line at the wheel axis height spanning the visible X range. It is not
            // redrawn when only the wheel moves.
            courbemlr.Points.Add(Pane.XAxis.Scale.Min, RepereWheel.Wheelheight);
            courbemlr.Points.Add(Pane.XAxis.Scale.Max, RepereWheel.Wheelheight);

            listOfCurves.Add(courbemlr.Name, courbemlr);
            DisplayCurve(courbemlr.Name);
        }

        /// <summary>
        /// Ajout / mise à jour du tracé de la roue et de l'axe de cette roue
        /// </summary>
        /// <param name="hauteur"></param>
        private void AddWheelCurve(double hauteur)
        {
            if (listOfCurves.Count == 0 || !listOfCurves.Any(o => o.Value.TypeCurve == CurveType.Ground))
                return;

            // The height is stored before the points are computed, because the axis line and hub
            // built below read it from RepereWheel.
            RepereWheel.Wheelheight = hauteur;

            var curve = listOfCurves.First(o => o.Value.TypeCurve == CurveType.Ground).Value;

            // calcul les points de la courbe du cercle de la roue
            OriginalWheel = WheelComponent.CalculatePoints(curve, hauteur);
            var newname = OriginalWheel.Name;

            // An existing entry with the same name is removed first, because Dictionary.Add throws
            // on duplicate keys. The match ignores case, but Remove uses the dictionary's own
            // comparer.
            if (listOfCurves.Any(o => o.Key.Equals(newname, StringComparison.InvariantCultureIgnoreCase)))
            {
                listOfCurves.Remove(newname);
            }

            ProfileFunctionWheel wheel = OriginalWheel.Clone();
            // The clone is turned by -pi/2 about its centroid and then translated to (WheelX,
            // height), so the current horizontal offset is kept when the wheel is resized.
            wheel.Points = TransformationsComponent.Translate(
                TransformationsComponent.Rotate(
                    OriginalWheel.TypeFunction, wheel.Points, -(Math.PI / 2), wheel.Centroid),
                    RepereWheel.WheelX, hauteur
                );
            wheel.TypeFunction = FunctionType.Cartesian;
            wheel.Name = newname;

            listOfCurves.Add(newname, wheel);
            DisplayCurve(newname);
            AddWheelMoyeuLine();
            AddHub();
        }

        /// <summary>
        /// Ajout du centre de la roue sur le tracé
        /// </summary>
        private void AddHub()
        {
            if (listOfCurves.Count == 0 || !listOfCurves.Any(o => o.Value.TypeCurve == CurveType.Wheel))
                return;

            if (listOfCurves.Any(o => o.Value.TypeCurve == CurveType.Moyeu))
            {
                listOfCurves.Remove(listOfCurves.First(o => o.Value.TypeCurve == CurveType.Moyeu).Key);
            }

            // calcul de la courbe de l'axe'
            var courbemoyeu = new ProfileFunctionExt()
            {
                Name = ConstantKeys.CURVE_WHEEL_MOYEU_NAME,
                TypeCurve = CurveType.Moyeu,
                TypeFunction = FunctionType.Cartesian,
            };

            courbemoyeu.Points.Add(RepereWheel.WheelX, RepereWheel.Wheelheight);
            // The hub is a vertical line from the axis down to the bottom of the visible Y range.
            courbemoyeu.Points.Add(RepereWheel.WheelX, Pane.YAxis.Scale.Min);

            listOfCurves.Add(courbemoyeu.Name, courbemoyeu);
            DisplayCurve(courbemoyeu.Name);
        }

        /// <summary>
        /// Affichage de la courbe dont le nom est passé en parametre
        /// </summary>
        /// <param name="name"></param>
        private void DisplayCurve(string name)
        {
            if (!listOfCurves.ContainsKey(name))
                return;

            var c = listOfCurves[name];
            ZedGraph.LineItem curve = null;

            // An existing pane curve is matched by label ignoring case and has its points
            // replaced, so a curve is never added twice. The lookup through CurveList[name] relies
            // on ZedGraph's own label matching.
            if (Pane.CurveList.Any(o => o.Label.Text.Equals(name, StringComparison.InvariantCultureIgnoreCase)))
            {
                curve = (ZedGraph.LineItem)Pane.CurveList[name];
                // Polar curves are stored as polar points and converted here, only for display.
                curve.Points = c.TypeFunction == FunctionType.Polar ? TransformationsComponent.TransformPolarToCartesian(c.Points) : c.Points;
            }
            else
                curve = Pane.AddCurve(name, c.TypeFunction == FunctionType.Polar ? TransformationsComponent.TransformPolarToCartesian(c.Points) : c.Points, Tools.GetCurveColor(c.TypeCurve), global::ZedGraph.SymbolType.None);

            // The scale is made orthonormal again after every change so the wheel is not drawn
            // distorted.
            this.ZedGraph.InitScaleOrthonormal();
        }

        /// <summary>
        /// Calcul les points d'une courbe
        /// </summary>
        /// <param name="typefunction"></param>
        /// <param name="expressions"></param>
        /// <param name="xmin"></param>
        /// <param name="xmax"></param>
        /// <param name="h"></param>
        /// <returns></returns>
        private ZedGraph.PointPairList CalculatePoints(FunctionType typefunction, IEnumerable<DefinitionFunction> expressions, double xmin, double xmax, double h)
        {
            if (expressions == null || expressions.Count() == 0)
                throw new FormatFunctionException();

            var fonction = FonctionFactory.CreateFonction(typefunction, expressions);

            var pointlist = new ZedGraph.PointPairList();
            // The loop adds h repeatedly, so rounding can leave out the final point at xmax. A
            // step of h <= 0 would make this loop never end.
            for (double xc = xmin; xc <= xmax; xc += h)
            {
                var p = fonction.Evaluate(xc);
                pointlist.Add(p.X, p.Y);
            }
            return pointlist;
        }
        #endregion methodes
    }
}
