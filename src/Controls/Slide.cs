/*
 * Pairs a trackbar with a text box so that either one can set an integer value, and raises
 * ValueChanged whenever the trackbar's value changes. The slideInUse flag marks text writes that
 * come from the trackbar, so the text box handler ignores them. Typed text is clamped and pushed
 * to the trackbar, whose handler then updates the text and raises the event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WheelProfile.Controls
{
    public class Slide : UserControl
    {
        public delegate void ValueChangedEventHandler(object sender, EventArgs e);
        public event ValueChangedEventHandler ValueChanged;

        private bool slideInUse = false;
        private int old_value = 0;

        public Slide()
        {
            InitializeComponent();

            trackBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            trackBar1.ValueChanged += new EventHandler(TrackBar1_ValueChanged);
            txtValue.TextChanged += new EventHandler(TxtValue_TextChanged);
            txtValue.KeyDown += TxtValue_KeyDown;

            trackBar1.TickFrequency = 1;
            trackBar1.Value = trackBar1.Minimum;
            // Setting Value to the value it already holds raises no ValueChanged, so the handler
            // is called directly to show the initial value in the text box.
            TrackBar1_ValueChanged(this, new EventArgs());
        }

        private void TxtValue_KeyDown(object sender, KeyEventArgs e)
        {
            int val;
            if (int.TryParse(txtValue.Text, out val))
                old_value = val;
        }

        #region Properties     

        public int Minimum
        {
            get { return trackBar1.Minimum; }
            set
            {
                trackBar1.Minimum = value;
                trackBar1.Value = value;
            }
        }

        public int Maximum
        {
            get { return trackBar1.Maximum; }
            set
            {
                trackBar1.Maximum = value;
                // Setting Maximum moves the slider back to Minimum, which raises ValueChanged if
                // the value changes.
                trackBar1.Value = trackBar1.Minimum;
            }
        }

        public int Value
        {
            get { return trackBar1.Value; }
            set { trackBar1.Value = value; }
        }
        #endregion

        private void TrackBar1_ValueChanged(object sender, EventArgs e)
        {
            slideInUse = true;

            txtValue.Text = trackBar1.Value.ToString();

            ValueChanged?.Invoke(this, new EventArgs());

            slideInUse = false;
        }

        private void TxtValue_TextChanged(object sender, EventArgs e)
        {
            if (slideInUse)
                return;

            if (string.IsNullOrWhiteSpace(txtValue.Text))
            {
                // Empty text is replaced by the current value. This re-enters the handler, which
                // parses the text and sets the trackbar to the value it already holds.
                txtValue.Text = trackBar1.Value.ToString();
            }
            else
            {
                int val;
                if (!int.TryParse(txtValue.Text, out val))
                    return;
                // Example: with range 0..10, typing 25 sets the trackbar to 10, and its handler
                // rewrites the text to "10" if the value changed. Text that is not an integer
                // leaves the trackbar untouched.
                trackBar1.Value = val > trackBar1.Maximum ? trackBar1.Maximum : val < trackBar1.Minimum ? trackBar1.Minimum : val;
            }
        }

        #region Component Designer generated code

        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.TextBox txtValue;

        private IContainer components = null;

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
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.txtValue = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(3, 3);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(224, 45);
            this.trackBar1.TabIndex = 0;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(227, 4);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(58, 20);
            this.txtValue.TabIndex = 1;
            // 
            // Slide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.trackBar1);
            this.Name = "Slide";
            this.Size = new System.Drawing.Size(289, 39);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
