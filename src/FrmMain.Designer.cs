namespace WheelProfile
{
    partial class FrmMain
    {
        private WheelProfile.Controls.MyZedGraph zgc;
        private System.Windows.Forms.ContextMenuStrip ctxGraph;
        private System.Windows.Forms.ToolStripMenuItem mnuInitScale;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuLogs;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator;
        private System.Windows.Forms.ToolStripMenuItem mnuQuit;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.GroupBox grpGround;
        private System.Windows.Forms.ComboBox cboGrounds;
        private WheelProfile.Controls.EquationBuilder equationBuilder;
        private System.Windows.Forms.Label lblNbPeriod;
        private System.Windows.Forms.NumericUpDown nudNbPeriod;
        private System.Windows.Forms.Button btnGenerateGround;
        private System.Windows.Forms.Button btnSaveProfile;
        private System.Windows.Forms.Button btnDeleteProfile;
        private System.Windows.Forms.CheckBox chkDisplayGround;
        private System.Windows.Forms.GroupBox grpWheel;
        private System.Windows.Forms.Label lblWheelHeight;
        private System.Windows.Forms.TextBox txtWheelHeight;
        private System.Windows.Forms.Button btnCalculateWheel;
        private System.Windows.Forms.Label lblAnimateWheel;
        private WheelProfile.Controls.Slide slide;
        private WheelProfile.Controls.AnimationControls animationControls;
        private System.Windows.Forms.CheckBox chkDisplayGrid;
        private System.Windows.Forms.Label lblLanguageChoice;
        private System.Windows.Forms.ComboBox cboLanguage;

        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zgc = new WheelProfile.Controls.MyZedGraph();
            this.ctxGraph = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuInitScale = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.grpGround = new System.Windows.Forms.GroupBox();
            this.cboGrounds = new System.Windows.Forms.ComboBox();
            this.equationBuilder = new WheelProfile.Controls.EquationBuilder();
            this.lblNbPeriod = new System.Windows.Forms.Label();
            this.nudNbPeriod = new System.Windows.Forms.NumericUpDown();
            this.btnGenerateGround = new System.Windows.Forms.Button();
            this.btnSaveProfile = new System.Windows.Forms.Button();
            this.btnDeleteProfile = new System.Windows.Forms.Button();
            this.chkDisplayGround = new System.Windows.Forms.CheckBox();
            this.grpWheel = new System.Windows.Forms.GroupBox();
            this.lblWheelHeight = new System.Windows.Forms.Label();
            this.txtWheelHeight = new System.Windows.Forms.TextBox();
            this.btnCalculateWheel = new System.Windows.Forms.Button();
            this.lblAnimateWheel = new System.Windows.Forms.Label();
            this.slide = new WheelProfile.Controls.Slide();
            this.animationControls = new WheelProfile.Controls.AnimationControls();
            this.chkDisplayGrid = new System.Windows.Forms.CheckBox();
            this.lblLanguageChoice = new System.Windows.Forms.Label();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.ctxGraph.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.grpGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNbPeriod)).BeginInit();
            this.grpWheel.SuspendLayout();
            this.SuspendLayout();
            // 
            // zgc
            // 
            this.zgc.ContextMenuStrip = this.ctxGraph;
            this.zgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgc.Location = new System.Drawing.Point(316, 24);
            this.zgc.Name = "zgc";
            this.zgc.ScrollGrace = 0D;
            this.zgc.ScrollMaxX = 0D;
            this.zgc.ScrollMaxY = 0D;
            this.zgc.ScrollMaxY2 = 0D;
            this.zgc.ScrollMinX = 0D;
            this.zgc.ScrollMinY = 0D;
            this.zgc.ScrollMinY2 = 0D;
            this.zgc.Size = new System.Drawing.Size(668, 604);
            this.zgc.TabIndex = 1;
            // 
            // ctxGraph
            // 
            this.ctxGraph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInitScale});
            this.ctxGraph.Name = "ctxGraph";
            this.ctxGraph.Size = new System.Drawing.Size(175, 26);
            // 
            // mnuInitScale
            // 
            this.mnuInitScale.Name = "mnuInitScale";
            this.mnuInitScale.Size = new System.Drawing.Size(174, 22);
            this.mnuInitScale.Text = "Réinitialiser échelle";
            this.mnuInitScale.Click += new System.EventHandler(this.mnuInitScale_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(984, 24);
            this.menuStrip.TabIndex = 3;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLogs,
            this.mnuSeparator,
            this.mnuQuit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(54, 20);
            this.mnuFile.Text = "&Fichier";
            // 
            // mnuLogs
            // 
            this.mnuLogs.Name = "mnuLogs";
            this.mnuLogs.Size = new System.Drawing.Size(152, 22);
            this.mnuLogs.Text = "&Journaux";
            this.mnuLogs.Click += new System.EventHandler(this.mnuLogs_Click);
            // 
            // mnuSeparator
            // 
            this.mnuSeparator.Name = "mnuSeparator";
            this.mnuSeparator.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuQuit
            // 
            this.mnuQuit.Name = "mnuQuit";
            this.mnuQuit.Size = new System.Drawing.Size(152, 22);
            this.mnuQuit.Text = "&Quitter";
            this.mnuQuit.Click += new System.EventHandler(this.mnuQuit_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(24, 20);
            this.mnuHelp.Text = "&?";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(152, 22);
            this.mnuAbout.Text = "A&bout";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 628);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(984, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(26, 17);
            this.lblStatus.Text = "Prêt";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.cboLanguage);
            this.panelLeft.Controls.Add(this.lblLanguageChoice);
            this.panelLeft.Controls.Add(this.chkDisplayGrid);
            this.panelLeft.Controls.Add(this.grpWheel);
            this.panelLeft.Controls.Add(this.grpGround);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 24);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(316, 604);
            this.panelLeft.TabIndex = 0;
            // 
            // grpGround
            // 
            this.grpGround.Controls.Add(this.cboGrounds);
            this.grpGround.Controls.Add(this.equationBuilder);
            this.grpGround.Controls.Add(this.lblNbPeriod);
            this.grpGround.Controls.Add(this.nudNbPeriod);
            this.grpGround.Controls.Add(this.btnGenerateGround);
            this.grpGround.Controls.Add(this.btnSaveProfile);
            this.grpGround.Controls.Add(this.btnDeleteProfile);
            this.grpGround.Controls.Add(this.chkDisplayGround);
            this.grpGround.Location = new System.Drawing.Point(6, 6);
            this.grpGround.Name = "grpGround";
            this.grpGround.Size = new System.Drawing.Size(304, 300);
            this.grpGround.TabIndex = 0;
            this.grpGround.TabStop = false;
            this.grpGround.Text = "Sol";
            // 
            // cboGrounds
            // 
            this.cboGrounds.FormattingEnabled = true;
            this.cboGrounds.Location = new System.Drawing.Point(6, 19);
            this.cboGrounds.Name = "cboGrounds";
            this.cboGrounds.Size = new System.Drawing.Size(292, 21);
            this.cboGrounds.TabIndex = 0;
            this.cboGrounds.SelectedIndexChanged += new System.EventHandler(this.cboGrounds_SelectedIndexChanged);
            // 
            // equationBuilder
            // 
            this.equationBuilder.Location = new System.Drawing.Point(6, 46);
            this.equationBuilder.Name = "equationBuilder";
            this.equationBuilder.Size = new System.Drawing.Size(292, 160);
            this.equationBuilder.TabIndex = 1;
            // 
            // lblNbPeriod
            // 
            this.lblNbPeriod.AutoSize = true;
            this.lblNbPeriod.Location = new System.Drawing.Point(6, 216);
            this.lblNbPeriod.Name = "lblNbPeriod";
            this.lblNbPeriod.Size = new System.Drawing.Size(109, 13);
            this.lblNbPeriod.TabIndex = 2;
            this.lblNbPeriod.Text = "Nombre de périodes : ";
            // 
            // nudNbPeriod
            // 
            this.nudNbPeriod.Location = new System.Drawing.Point(160, 214);
            this.nudNbPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNbPeriod.Name = "nudNbPeriod";
            this.nudNbPeriod.Size = new System.Drawing.Size(60, 20);
            this.nudNbPeriod.TabIndex = 3;
            this.nudNbPeriod.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // btnGenerateGround
            // 
            this.btnGenerateGround.Location = new System.Drawing.Point(6, 242);
            this.btnGenerateGround.Name = "btnGenerateGround";
            this.btnGenerateGround.Size = new System.Drawing.Size(110, 26);
            this.btnGenerateGround.TabIndex = 4;
            this.btnGenerateGround.Text = "Générer sol";
            this.btnGenerateGround.UseVisualStyleBackColor = true;
            this.btnGenerateGround.Click += new System.EventHandler(this.btnGenerateGround_Click);
            // 
            // btnSaveProfile
            // 
            this.btnSaveProfile.Image = global::WheelProfile.Properties.Resources.disk2;
            this.btnSaveProfile.Location = new System.Drawing.Point(122, 242);
            this.btnSaveProfile.Name = "btnSaveProfile";
            this.btnSaveProfile.Size = new System.Drawing.Size(85, 26);
            this.btnSaveProfile.TabIndex = 5;
            this.btnSaveProfile.Text = "Save";
            this.btnSaveProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveProfile.UseVisualStyleBackColor = true;
            this.btnSaveProfile.Click += new System.EventHandler(this.btnSaveProfile_Click);
            // 
            // btnDeleteProfile
            // 
            this.btnDeleteProfile.Image = global::WheelProfile.Properties.Resources.trash;
            this.btnDeleteProfile.Location = new System.Drawing.Point(213, 242);
            this.btnDeleteProfile.Name = "btnDeleteProfile";
            this.btnDeleteProfile.Size = new System.Drawing.Size(85, 26);
            this.btnDeleteProfile.TabIndex = 6;
            this.btnDeleteProfile.Text = "Delete";
            this.btnDeleteProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeleteProfile.UseVisualStyleBackColor = true;
            this.btnDeleteProfile.Click += new System.EventHandler(this.btnDeleteProfile_Click);
            // 
            // chkDisplayGround
            // 
            this.chkDisplayGround.AutoSize = true;
            this.chkDisplayGround.Checked = true;
            this.chkDisplayGround.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplayGround.Location = new System.Drawing.Point(6, 275);
            this.chkDisplayGround.Name = "chkDisplayGround";
            this.chkDisplayGround.Size = new System.Drawing.Size(40, 17);
            this.chkDisplayGround.TabIndex = 7;
            this.chkDisplayGround.Text = "Sol";
            this.chkDisplayGround.UseVisualStyleBackColor = true;
            this.chkDisplayGround.CheckedChanged += new System.EventHandler(this.chkDisplayGround_CheckedChanged);
            // 
            // grpWheel
            // 
            this.grpWheel.Controls.Add(this.lblWheelHeight);
            this.grpWheel.Controls.Add(this.txtWheelHeight);
            this.grpWheel.Controls.Add(this.btnCalculateWheel);
            this.grpWheel.Controls.Add(this.lblAnimateWheel);
            this.grpWheel.Controls.Add(this.slide);
            this.grpWheel.Controls.Add(this.animationControls);
            this.grpWheel.Location = new System.Drawing.Point(6, 312);
            this.grpWheel.Name = "grpWheel";
            this.grpWheel.Size = new System.Drawing.Size(304, 180);
            this.grpWheel.TabIndex = 1;
            this.grpWheel.TabStop = false;
            this.grpWheel.Text = "Roue";
            // 
            // lblWheelHeight
            // 
            this.lblWheelHeight.AutoSize = true;
            this.lblWheelHeight.Location = new System.Drawing.Point(6, 22);
            this.lblWheelHeight.Name = "lblWheelHeight";
            this.lblWheelHeight.Size = new System.Drawing.Size(118, 13);
            this.lblWheelHeight.TabIndex = 0;
            this.lblWheelHeight.Text = "Hauteur de la jante : ";
            // 
            // txtWheelHeight
            // 
            this.txtWheelHeight.Location = new System.Drawing.Point(160, 19);
            this.txtWheelHeight.Name = "txtWheelHeight";
            this.txtWheelHeight.Size = new System.Drawing.Size(138, 20);
            this.txtWheelHeight.TabIndex = 1;
            // 
            // btnCalculateWheel
            // 
            this.btnCalculateWheel.Location = new System.Drawing.Point(6, 45);
            this.btnCalculateWheel.Name = "btnCalculateWheel";
            this.btnCalculateWheel.Size = new System.Drawing.Size(292, 26);
            this.btnCalculateWheel.TabIndex = 2;
            this.btnCalculateWheel.Text = "Modelisation profil roue";
            this.btnCalculateWheel.UseVisualStyleBackColor = true;
            this.btnCalculateWheel.Click += new System.EventHandler(this.btnCalculateWheel_Click);
            // 
            // lblAnimateWheel
            // 
            this.lblAnimateWheel.AutoSize = true;
            this.lblAnimateWheel.Location = new System.Drawing.Point(6, 80);
            this.lblAnimateWheel.Name = "lblAnimateWheel";
            this.lblAnimateWheel.Size = new System.Drawing.Size(88, 13);
            this.lblAnimateWheel.TabIndex = 3;
            this.lblAnimateWheel.Text = "Rotation roue : ";
            // 
            // slide
            // 
            this.slide.Location = new System.Drawing.Point(6, 96);
            this.slide.Name = "slide";
            this.slide.Size = new System.Drawing.Size(292, 39);
            this.slide.TabIndex = 4;
            this.slide.ValueChanged += new WheelProfile.Controls.Slide.ValueChangedEventHandler(this.slide_ValueChanged);
            // 
            // animationControls
            // 
            this.animationControls.Location = new System.Drawing.Point(6, 141);
            this.animationControls.Name = "animationControls";
            this.animationControls.Size = new System.Drawing.Size(150, 31);
            this.animationControls.TabIndex = 5;
            this.animationControls.Action += new WheelProfile.Controls.AnimationControls.ActionEventHandler(this.animationControls_Action);
            // 
            // chkDisplayGrid
            // 
            this.chkDisplayGrid.AutoSize = true;
            this.chkDisplayGrid.Checked = true;
            this.chkDisplayGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplayGrid.Location = new System.Drawing.Point(12, 500);
            this.chkDisplayGrid.Name = "chkDisplayGrid";
            this.chkDisplayGrid.Size = new System.Drawing.Size(55, 17);
            this.chkDisplayGrid.TabIndex = 2;
            this.chkDisplayGrid.Text = "Grille";
            this.chkDisplayGrid.UseVisualStyleBackColor = true;
            this.chkDisplayGrid.CheckedChanged += new System.EventHandler(this.chkDisplayGrid_CheckedChanged);
            // 
            // lblLanguageChoice
            // 
            this.lblLanguageChoice.AutoSize = true;
            this.lblLanguageChoice.Location = new System.Drawing.Point(12, 531);
            this.lblLanguageChoice.Name = "lblLanguageChoice";
            this.lblLanguageChoice.Size = new System.Drawing.Size(49, 13);
            this.lblLanguageChoice.TabIndex = 3;
            this.lblLanguageChoice.Text = "Langue :";
            // 
            // cboLanguage
            // 
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Items.AddRange(new object[] {
            "Français",
            "English"});
            this.cboLanguage.Location = new System.Drawing.Point(166, 528);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(138, 21);
            this.cboLanguage.TabIndex = 4;
            this.cboLanguage.SelectedIndexChanged += new System.EventHandler(this.cboLanguage_SelectedIndexChanged);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 650);
            this.Controls.Add(this.zgc);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FrmMain";
            this.Text = "Calcul de l'empreinte de la roue";
            this.ctxGraph.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.grpGround.ResumeLayout(false);
            this.grpGround.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNbPeriod)).EndInit();
            this.grpWheel.ResumeLayout(false);
            this.grpWheel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
