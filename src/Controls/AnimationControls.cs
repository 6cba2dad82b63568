/*
 * A strip of backward, read/pause, stop and forward buttons that turns clicks into Action events
 * carrying an animation action. Read and Pause sit on the same spot, and SetAction shows one and
 * hides the other, so they look like a single toggle. Btn_Click finds the sender by its Name,
 * updates _prevAction and raises Action. Read, Pause and Stop ignore a repeat of the current
 * action, while Backward and Forward exclude each other and report Stop when unchecked. SetButton
 * lets code drive the same path as a click.
 */
namespace WheelProfile.Controls
{
    using System;
    using System.Windows.Forms;
    using WheelProfile.Helper;

    public class AnimationControls : UserControl, ILanguage
    {
        #region Private Fields

        /// <summary>
        /// Starts at Stop, so a Stop click right after construction raises nothing; after a
        /// Backward or Forward click it keeps that direction even when Stop was raised.
        /// </summary>
        private Enums.TypeAnimationAction _prevAction = Enums.TypeAnimationAction.Stop;

        private System.Windows.Forms.CheckBox chkBackward;

        private System.Windows.Forms.CheckBox chkForward;

        private System.Windows.Forms.CheckBox chkPause;

        private System.Windows.Forms.CheckBox chkRead;

        private System.Windows.Forms.Button btnStop;

        private System.Windows.Forms.ToolTip toolTip1;

        #endregion Private Fields

        #region Public Constructors

        public AnimationControls()
        {
            InitializeComponent();

            // The designer puts Pause at y 0 and Read at y 4; moving Pause onto Read makes the
            // visibility swap look like one button changing.
            chkPause.Location = chkRead.Location;
            // Start state: Read shown, Pause hidden, nothing checked, and no event raised.
            SetAction(false, false, false, false);
            SetLabels();

            // All five buttons share one handler, which dispatches on the sender's Name.
            chkBackward.Click += Btn_Click;
            chkForward.Click += Btn_Click;
            chkRead.Click += Btn_Click;
            btnStop.Click += Btn_Click;
            chkPause.Click += Btn_Click;
        }

        #endregion Public Constructors

        #region Public Delegates

        public delegate void ActionEventHandler(Enums.TypeAnimationAction action);

        #endregion Public Delegates

        #region Public Events

        public event ActionEventHandler Action;

        #endregion Public Events


        #region Public Properties

        public Enums.TypeAnimationAction CurrentAction
        {
            get => _prevAction;
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// No Checked toggle happens before the handler here, so for Backward or Forward the raised
        /// action follows the box's current state; values without a case do nothing.
        /// </summary>
        public void SetButton(Enums.TypeAnimationAction action)
        {
            switch (action)
            {
                case Enums.TypeAnimationAction.Backward:
                    Btn_Click(chkBackward, new EventArgs());
                    break;

                case Enums.TypeAnimationAction.Forward:
                    Btn_Click(chkForward, new EventArgs());
                    break;

                case Enums.TypeAnimationAction.Pause:
                    Btn_Click(chkPause, new EventArgs());
                    break;

                case Enums.TypeAnimationAction.Read:
                    Btn_Click(chkRead, new EventArgs());
                    break;

                case Enums.TypeAnimationAction.Stop:
                    Btn_Click(btnStop, new EventArgs());
                    break;
            }
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// For check boxes, Windows Forms toggles Checked before Click fires, so the handler reads
        /// the new state.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            if (c.Name == chkBackward.Name)
            {
                _prevAction = Enums.TypeAnimationAction.Backward;
                // Setting Checked in code does not raise Click, so clearing the other direction
                // sends no second event.
                if (chkForward.Checked)
                    chkForward.Checked = false;
                Action?.Invoke(chkBackward.Checked ? Enums.TypeAnimationAction.Backward : Enums.TypeAnimationAction.Stop);
            }
            else if (c.Name == chkForward.Name)
            {
                _prevAction = Enums.TypeAnimationAction.Forward;
                if (chkBackward.Checked)
                    chkBackward.Checked = false;
                Action?.Invoke(chkForward.Checked ? Enums.TypeAnimationAction.Forward : Enums.TypeAnimationAction.Stop);
            }
            else if (c.Name == chkRead.Name)
            {
                // A repeat of the current action returns early, so listeners never get the same
                // Read twice in a row.
                if (_prevAction == Enums.TypeAnimationAction.Read)
                    return;

                // Hides Read, shows Pause and clears both directions.
                SetAction(true, false, false, false);
                _prevAction = Enums.TypeAnimationAction.Read;
                Action?.Invoke(Enums.TypeAnimationAction.Read);
            }
            else if (c.Name == chkPause.Name)
            {
                if (_prevAction == Enums.TypeAnimationAction.Pause)
                    return;

                // Pause brings Read back and hides Pause itself.
                SetAction(false, true, false, false);
                _prevAction = Enums.TypeAnimationAction.Pause;
                Action?.Invoke(Enums.TypeAnimationAction.Pause);
            }
            else if (c.Name == btnStop.Name)
            {
                if (_prevAction == Enums.TypeAnimationAction.Stop)
                    return;

                SetAction(false, false, false, false);
                _prevAction = Enums.TypeAnimationAction.Stop;
                Action?.Invoke(Enums.TypeAnimationAction.Stop);
            }
        }

        /// <summary>
        /// Read and Pause always get opposite visibility; every call in this class passes false for
        /// both directions.
        /// </summary>
        private void SetAction(bool isreading, bool ispause, bool isbackward, bool isforward)
        {
            chkRead.Visible = !isreading;
            chkRead.Enabled = !isreading;

            chkPause.Visible = isreading;
            chkPause.Enabled = isreading;

            chkRead.Checked = isreading;
            chkPause.Checked = ispause;
            chkBackward.Checked = isbackward;
            chkForward.Checked = isforward;
        }


        /// <summary>
        /// Replaces the designer's literal tooltips with resource text, and can be called again to
        /// refresh them.
        /// </summary>
        public void SetLabels()
        {
            toolTip1.SetToolTip(this.chkRead, Properties.Resources.LblAnimationControlRead);
            toolTip1.SetToolTip(this.chkPause, Properties.Resources.LblAnimationControlPause);
            toolTip1.SetToolTip(this.chkBackward, Properties.Resources.LblAnimationControlBackward );
            toolTip1.SetToolTip(this.chkForward, Properties.Resources.LblAnimationControlForward);
            toolTip1.SetToolTip(this.btnStop, Properties.Resources.LblAnimationControlStop);
            
        }
        #endregion Private Methods

        #region DesignCode
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkBackward = new System.Windows.Forms.CheckBox();
            this.chkRead = new System.Windows.Forms.CheckBox();
            this.chkForward = new System.Windows.Forms.CheckBox();
            this.chkPause = new System.Windows.Forms.CheckBox();
            this.btnStop = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // chkBackward
            // 
            this.chkBackward.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkBackward.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.chkBackward.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chkBackward.Image = global::WheelProfile.Properties.Resources.backward;
            this.chkBackward.Location = new System.Drawing.Point(3, 4);
            this.chkBackward.Name = "chkBackward";
            this.chkBackward.Size = new System.Drawing.Size(24, 24);
            this.chkBackward.TabIndex = 4;
            this.chkBackward.TabStop = false;
            this.toolTip1.SetToolTip(this.chkBackward, "Backward");
            this.chkBackward.UseVisualStyleBackColor = true;
            // 
            // chkRead
            // 
            this.chkRead.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkRead.Image = global::WheelProfile.Properties.Resources.read;
            this.chkRead.Location = new System.Drawing.Point(33, 4);
            this.chkRead.Name = "chkRead";
            this.chkRead.Size = new System.Drawing.Size(24, 24);
            this.chkRead.TabIndex = 5;
            this.chkRead.TabStop = false;
            this.toolTip1.SetToolTip(this.chkRead, "Read");
            this.chkRead.UseVisualStyleBackColor = true;
            // 
            // chkForward
            // 
            this.chkForward.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkForward.Image = global::WheelProfile.Properties.Resources.forward;
            this.chkForward.Location = new System.Drawing.Point(93, 4);
            this.chkForward.Name = "chkForward";
            this.chkForward.Size = new System.Drawing.Size(24, 24);
            this.chkForward.TabIndex = 8;
            this.chkForward.TabStop = false;
            this.toolTip1.SetToolTip(this.chkForward, "Forward");
            this.chkForward.UseVisualStyleBackColor = true;
            // 
            // chkPause
            // 
            this.chkPause.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkPause.Image = global::WheelProfile.Properties.Resources.pause;
            this.chkPause.Location = new System.Drawing.Point(33, 0);
            this.chkPause.Name = "chkPause";
            this.chkPause.Size = new System.Drawing.Size(24, 24);
            this.chkPause.TabIndex = 6;
            this.chkPause.TabStop = false;
            this.toolTip1.SetToolTip(this.chkPause, "Pause");
            this.chkPause.UseVisualStyleBackColor = true;
            // 
            // btnStop
            // 
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStop.Image = global::WheelProfile.Properties.Resources.stop;
            this.btnStop.Location = new System.Drawing.Point(63, 4);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(24, 24);
            this.btnStop.TabIndex = 7;
            this.btnStop.TabStop = false;
            this.toolTip1.SetToolTip(this.btnStop, "Stop");
            this.btnStop.UseVisualStyleBackColor = true;
            // 
            // AnimationControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.chkPause);
            this.Controls.Add(this.chkForward);
            this.Controls.Add(this.chkRead);
            this.Controls.Add(this.chkBackward);
            this.Name = "AnimationControls";
            this.Size = new System.Drawing.Size(122, 31);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
