/*
 * The main window hands the designer's graph control to the shared GraphComponent instance,
 * forwards input from the ground and wheel panels to it, and reflects its events back into the
 * controls. Combo index 0 is the custom entry, so a selected index i above 0 reads grounds[i - 1].
 * GroundAdded stores the step and the slider range that slide_ValueChanged later multiplies to
 * place the wheel. Animation events are marshalled through UIThreadInvoke. A language change
 * switches Resources.Culture, relabels every control and clears the curves.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WheelProfile.Business;
using WheelProfile.Configuration;
using WheelProfile.Entities;
using WheelProfile.Exceptions;
using WheelProfile.Helper;
using WheelProfile.Properties;

namespace WheelProfile
{
    /// <summary>
    /// Fenêtre principale : définition du sol, calcul de la roue et animation sur le graphe.
    /// </summary>
    public partial class FrmMain : Form, ILanguage
    {
        #region Members

        /// <summary>
        /// Sols prédéfinis, dans l'ordre de la liste après l'entrée LblCustom
        /// </summary>
        private List<GroundFunction> grounds = new List<GroundFunction>();

        /// <summary>
        /// Pas de la courbe du sol : une graduation du curseur avance la roue de ce pas
        /// </summary>
        private double step = 0;

        /// <summary>
        /// Nom de la ressource affichée dans la barre d'état, relue au changement de langue
        /// </summary>
        private string statusName = nameof(Resources.StatusReady);

        #endregion

        #region Constructor

        public FrmMain()
        {
            InitializeComponent();

            // The graph control must be assigned before any curve call. The three handlers are
            // detached in OnFormClosed, so the shared instance keeps no reference to a closed
            // form.
            GraphComponent.Current.ZedGraph = this.zgc;
            GraphComponent.Current.GroundAdded += GraphComponent_GroundAdded;
            GraphComponent.Current.AnimationFinished += GraphComponent_AnimationFinished;
            GraphComponent.Current.AnimationPaused += GraphComponent_AnimationPaused;

            // LoadGrounds has to run before the language is selected: SetLabels writes
            // cboGrounds.Items[0], which exists only once LoadGrounds has added the custom entry.
            LoadGrounds();
            // Choisir la langue applique aussi tous les libellés (SetLabels)
            this.cboLanguage.SelectedIndex = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "en" ? 1 : 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rereads every visible text from Resources under the current Resources.Culture. The
        /// status bar is refreshed from the stored statusName rather than from its current text, so
        /// it follows the language too.
        /// </summary>
        public void SetLabels()
        {
            this.Text = Resources.TitleForm;
            this.mnuFile.Text = Resources.MnuFile;
            this.mnuLogs.Text = Resources.MnuLogs;
            this.mnuQuit.Text = Resources.MnuQuit;
            this.mnuHelp.Text = Resources.MnuHelp;
            this.mnuAbout.Text = Resources.MnuAbout;
            this.mnuInitScale.Text = Resources.MnuInitScale;
            this.grpGround.Text = Resources.LblGroupGround;
            this.cboGrounds.Items[0] = Resources.LblCustom;
            this.lblNbPeriod.Text = Resources.LblNbPeriod;
            this.btnGenerateGround.Text = Resources.BtnGenerateGround;
            this.btnSaveProfile.Text = Resources.BtnSaveProfile;
            this.btnDeleteProfile.Text = Resources.BtnDeleteProfile;
            this.chkDisplayGround.Text = Resources.LblBtnDisplayGround;
            this.grpWheel.Text = Resources.LblGroupWheel;
            this.lblWheelHeight.Text = Resources.LblWheelHeight;
            this.btnCalculateWheel.Text = Resources.BtnCalculateWheel;
            this.lblAnimateWheel.Text = Resources.LblAnimateWheel;
            this.chkDisplayGrid.Text = Resources.LblBtnDisplayGrid;
            this.lblLanguageChoice.Text = Resources.LblLanguageChoice;
            this.equationBuilder.SetLabels();
            this.animationControls.SetLabels();
            SetStatus(statusName);
        }

        /// <summary>
        /// Remplit la liste des sols : LblCustom puis les sols du fichier de configuration
        /// </summary>
        private void LoadGrounds()
        {
            grounds = Tools.GetPredefinedGrounds();
            this.cboGrounds.Items.Clear();
            this.cboGrounds.Items.Add(Resources.LblCustom);
            this.cboGrounds.Items.AddRange(grounds.Select(o => o.Name).ToArray());
        }

        /// <summary>
        /// Keeps the resource name, not the text, so SetLabels can resolve it again after a
        /// language switch. The lookup passes Resources.Culture explicitly.
        /// </summary>
        private void SetStatus(string name)
        {
            statusName = name;
            this.lblStatus.Text = Resources.ResourceManager.GetString(name, Resources.Culture);
        }

        /// <summary>
        /// Les événements de l'animation arrivent du thread du timer
        /// </summary>
        private void UIThreadInvoke(Action action)
        {
            // BeginInvoke queues the action, so the calling thread does not wait for the UI
            // update.
            if (this.InvokeRequired)
                this.BeginInvoke(action);
            else
                action();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            GraphComponent.Current.GroundAdded -= GraphComponent_GroundAdded;
            GraphComponent.Current.AnimationFinished -= GraphComponent_AnimationFinished;
            GraphComponent.Current.AnimationPaused -= GraphComponent_AnimationPaused;
            base.OnFormClosed(e);
        }

        #endregion

        #region Events

        /// <summary>
        /// The slider gets one tick per whole step across the ground. For example, xmin 0, xmax 10
        /// and h 0.5 give a maximum of 20, and tick n later maps to n * 0.5. The int cast drops any
        /// fractional remainder. Until this runs, step is 0, so moving the slider passes 0.
        /// </summary>
        private void GraphComponent_GroundAdded(double hauteurWheel, double xmin, double xmax, double h, double maxGround)
        {
            this.txtWheelHeight.Text = hauteurWheel.ToString();
            step = h;
            this.slide.Minimum = 0;
            this.slide.Maximum = (int)((xmax - xmin) / h);
        }

        private void GraphComponent_AnimationFinished()
        {
            UIThreadInvoke(() =>
            {
                this.animationControls.SetButton(Enums.TypeAnimationAction.Stop);
                SetStatus(nameof(Resources.StatusReady));
            });
        }

        private void GraphComponent_AnimationPaused(double dx)
        {
            UIThreadInvoke(() => SetStatus(nameof(Resources.StatusPause)));
        }

        /// <summary>
        /// Index -1, as after Items.Clear in LoadGrounds, matches neither branch and changes
        /// nothing.
        /// </summary>
        private void cboGrounds_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboGrounds.SelectedIndex == 0)
            {
                this.equationBuilder.Reset();
                GraphComponent.Current.ClearAllCurves();
            }
            else if (this.cboGrounds.SelectedIndex > 0)
            {
                // The offset of one skips the LblCustom entry at index 0.
                GroundFunction gf = grounds[this.cboGrounds.SelectedIndex - 1];
                this.equationBuilder.SetConfig(gf);
                this.nudNbPeriod.Value = gf.NbPeriodWheel;
            }
        }

        private void btnGenerateGround_Click(object sender, EventArgs e)
        {
            // nudNbPeriod has a minimum of 1, so nbPeriods is at least 1.
            int nbPeriods = (int)this.nudNbPeriod.Value;
            try
            {
                // The function type comes from GetGroundFunction, while the expressions and the
                // period are read from the builder directly. Only FormatFunctionException is
                // caught here.
                GraphComponent.Current.AddGroundCurve(ConstantKeys.CURVE_GROUND_NAME,
                    this.equationBuilder.GetGroundFunction(this.cboGrounds.Text, nbPeriods).TypeFunction,
                    this.equationBuilder.Expressions, this.equationBuilder.Period, nbPeriods);
            }
            catch (FormatFunctionException ex)
            {
                MessageBox.Show(ex.Message, Resources.MsgTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSaveProfile_Click(object sender, EventArgs e)
        {
            // The name is captured before LoadGrounds clears the items. Setting Text afterwards
            // selects the saved entry again when it matches a listed name, which reloads it
            // through cboGrounds_SelectedIndexChanged.
            string name = this.cboGrounds.Text;
            MyConfiguration.Current.Save(this.equationBuilder.GetGroundFunction(name, (int)this.nudNbPeriod.Value));
            LoadGrounds();
            this.cboGrounds.Text = name;
        }

        private void btnDeleteProfile_Click(object sender, EventArgs e)
        {
            // The displayed text is the key of the profile to delete.
            MyConfiguration.Current.DeleteDefinitionFunction(this.cboGrounds.Text);
            LoadGrounds();
        }

        private void chkDisplayGround_CheckedChanged(object sender, EventArgs e)
        {
            GraphComponent.Current.ShowGround(this.chkDisplayGround.Checked);
        }

        private void chkDisplayGrid_CheckedChanged(object sender, EventArgs e)
        {
            GraphComponent.Current.ShowGrid(this.chkDisplayGrid.Checked);
        }

        private void btnCalculateWheel_Click(object sender, EventArgs e)
        {
            double height;
            // TryParse uses the current culture, the same culture that hauteurWheel.ToString()
            // used to fill the box in GraphComponent_GroundAdded. Text that does not parse is
            // ignored without a message.
            if (double.TryParse(this.txtWheelHeight.Text, out height))
                GraphComponent.Current.ChangeWheel(height);
        }

        private void slide_ValueChanged(object sender, EventArgs e)
        {
            GraphComponent.Current.MoveWheel(this.slide.Value * step);
        }

        private void animationControls_Action(Enums.TypeAnimationAction action)
        {
            // Only Read sets a status here; the pause and ready statuses come from the
            // AnimationPaused and AnimationFinished handlers.
            if (action == Enums.TypeAnimationAction.Read)
                SetStatus(nameof(Resources.StatusRunning));
            GraphComponent.Current.AnimateWheel(action);
        }

        private void cboLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Français : ressources neutres ; English : ressources en
            CultureInfo culture = new CultureInfo(this.cboLanguage.SelectedIndex == 1 ? "en" : "fr");
            // Resources.Culture drives every resource lookup, and CurrentUICulture is switched to
            // the same culture. This handler also runs when the constructor sets SelectedIndex, so
            // the curves are cleared at startup as well.
            Resources.Culture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            // ConstantKeys is relabelled before the form, so the labels and curve names that are
            // read afterwards use the new language.
            ConstantKeys.SetLabels();
            SetLabels();
            // Les noms des courbes ont changé
            GraphComponent.Current.ClearAllCurves();
        }

        private void mnuInitScale_Click(object sender, EventArgs e)
        {
            this.zgc.ScaleBaseOnCurves();
        }

        private void mnuLogs_Click(object sender, EventArgs e)
        {
            // Opens the file of the first log4net FileAppender. Without one, the menu item does
            // nothing.
            var appender = log4net.LogManager.GetRepository().GetAppenders().OfType<log4net.Appender.FileAppender>().FirstOrDefault();
            if (appender == null)
                return;
            // Mono passes no plain file to the desktop's opener: xdg-open is called directly there.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + appender.File + "\"");
            else
                Process.Start(appender.File);
        }

        private void mnuQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            // The version shown is the one in the assembly metadata.
            MessageBox.Show(Resources.TitleForm + Environment.NewLine + "Version " + typeof(FrmMain).Assembly.GetName().Version, Resources.TitleForm);
        }

        #endregion
    }
}
