namespace WheelProfile.Helper
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Plot constants, plus the curve colours and localised curve names shared by all graphs.
    /// </summary>
    public class ConstantKeys
    {
        #region Public Fields

        public const double NUMBER_OF_PERIOD_DISPLAYED = 3;

        public const double HEIGHT_ABOVE_GROUND = 30;

        /// <summary>
        /// This is π/200 ≈ 0.0157 radians per step, so a quarter turn takes 100 steps.
        /// </summary>
        public const double CALCULATION_STEP = 0.5 * Math.PI / 100;

        /// <summary>
        /// If each iteration halves the interval, 40 iterations narrow it by a factor of about
        /// 1.1e12.
        /// </summary>
        public const double DICHOTOMY_ITERATION = 40;

        public const int MAX_NB_POINTS_WHEEL = 9000;

        /// <summary>
        /// couleur de  la courbe représentant le barycentre du cercle
        /// </summary>
        public static Color COLOR_BARYCENTRE_WHEEL = Color.DarkViolet;

        /// <summary>
        /// couleur de la courbe représentant le sol
        /// </summary>
        public static Color COLOR_CURVE_GROUND = Color.Brown;

        /// <summary>
        /// couleur de la courbe représentant le cercle
        /// </summary>
        public static Color COLOR_CURVE_WHEEL = Color.Green;

        public static Color COLOR_MOYEU_WHEEL = Color.Red;

        public static Color COLOR_MOYEU_WHEEL_LINE = Color.Yellow;

        /// <summary>
        /// nom de la courbe représentant le barycentre du cercle
        /// </summary>
        public static string CURVE_WHEEL_BARYCENTRE_NAME = Properties.Resources.LblCentroid;

        /// <summary>
        /// nom de la courbe représentant le sol
        /// </summary>
        public static string CURVE_GROUND_NAME = Properties.Resources.LblRoad;

        /// <summary>
        /// nom de la courbe représentant le cercle
        /// </summary>
        public static string CURVE_WHEEL_NAME = Properties.Resources.LblWheel;

        public static string CURVE_WHEEL_MOYEU_NAME = Properties.Resources.LblHub;

        public static string CURVE_WHEEL_MOYEU_LINE_NAME = Properties.Resources.LblHubPath;

        #endregion Public Fields

        #region Public Methods

        /// <summary>
        /// The names are read from resources once, at type initialisation; call this after a
        /// culture change to reload them.
        /// </summary>
        public static void SetLabels()
        {
            CURVE_GROUND_NAME = Properties.Resources.LblRoad;
            CURVE_WHEEL_NAME = Properties.Resources.LblWheel;
            CURVE_WHEEL_BARYCENTRE_NAME = Properties.Resources.LblCentroid;
            CURVE_WHEEL_MOYEU_NAME = Properties.Resources.LblHub;
            CURVE_WHEEL_MOYEU_LINE_NAME = Properties.Resources.LblHubPath;
        }

        #endregion Public Methods
    }
}
