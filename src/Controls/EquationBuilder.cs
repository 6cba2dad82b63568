/*
 * Edits a piecewise function as a grid of Min, Max and expression rows, plus a period text box.
 * SetConfig loads a saved GroundFunction into the grid. GetGroundFunction reads the text back
 * without evaluating it. Expressions first checks that the rows chain their intervals, then
 * evaluates each row's Min and Max against the current period. Both readers keep only complete,
 * visible rows, and every cell is reached through the COL_ column names.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WheelProfile.Entities;
using WheelProfile.Helper;
using static WheelProfile.Helper.Enums;
using WheelProfile.Properties;

namespace WheelProfile.Controls
{
    public class EquationBuilder : UserControl, ILanguage
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Constants

        /// <summary>
        /// These names are given to the columns in InitGridView, and every cell lookup in this
        /// class goes through them.
        /// </summary>
        protected const string COL_MIN = "ColMin";
        protected const string COL_MAX = "ColMax";
        protected const string COL_FUNCTION = "ColFunction";

        #endregion

        #region Members

        /// <summary>
        /// Matches a t or T that follows at least one character that is not a letter or underscore.
        /// So "2*t" and "cos(t)" match, a bare "t" does not, and "x+tan(x)" matches through "+t".
        /// </summary>
        private Regex _regTypeFunction = new Regex("[^a-zA-Z_]+t", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        #endregion

        #region Constructor       

        /// <summary>
        /// InitGridView must run after InitializeComponent, because it configures the dgv created
        /// there and adds the columns that SetConfig fills by position (Min, Max, function).
        /// </summary>
        public EquationBuilder()
        {
            InitializeComponent();

            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            dgv.BackgroundColor = System.Drawing.SystemColors.Control;

            InitGridView();
        }

        #endregion


        #region Methods

        /// <summary>
        /// Replaces the grid with the rows of gf. Rows whose Expression is null are skipped, but
        /// null Min or Max values are kept, and such rows later fail IsRowValid.
        /// </summary>
        public void SetConfig(GroundFunction gf)
        {
            Reset();

            this.txtPeriod.Text = gf.Period;

            if (gf.DefinitionFunctions == null)
                return;

            foreach (DefinitionFunctionConfig functionConfig in gf.DefinitionFunctions)
            {
                if (functionConfig.Expression == null)
                    continue;

                dgv.Rows.Add(functionConfig.Min, functionConfig.Max, functionConfig.Expression);
            }
            // With EditOnEnter, Mono begins editing the first added row before its values are
            // set; the editor is reloaded from the cell, or leaving it would write the cell empty.
            dgv.RefreshEdit();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Re-parses the period text on every read. Any parse or evaluation error is logged and
        /// gives 0, so an empty or malformed period reads as 0 rather than throwing.
        /// </summary>
        public double Period
        {
            get
            {
                try
                {
                    CalculateExpression ce = new CalculateExpression(txtPeriod.Text);
                    return ce.Calculate();
                }
                catch (Exception ex)
                {
                    TraceMessage.TraceErrorMessage(log, ex.Message, "Period");
                    return 0;
                }
            }
        }

        /// <summary>
        /// Snapshots the editor as text: Min, Max and expression strings are stored unevaluated and
        /// only complete, visible rows are kept. Unlike Expressions, the interval chain is not
        /// checked here.
        /// </summary>
        public GroundFunction GetGroundFunction(string name, int nbPeriod)
        {
            GroundFunction gf = new GroundFunction()
            {
                Name = name,
                NbPeriodWheel = nbPeriod,
                Period = txtPeriod.Text,
                TypeFunction = TypeFunction,

                DefinitionFunctions = dgv.Rows.Cast<DataGridViewRow>()
                                              .Where(dgvr => IsRowValid(dgvr))
                                              .Select(dgvr => new DefinitionFunctionConfig()
                                              {
                                                  Expression = dgvr.Cells[COL_FUNCTION].Value as string,
                                                  Min = dgvr.Cells[COL_MIN].Value as string,
                                                  Max = dgvr.Cells[COL_MAX].Value as string
                                              })
                                              .ToList()

            };

            return gf;
        }

        /// <summary>
        /// Returns an empty list when the intervals don't chain. Otherwise each valid row's Min and
        /// Max texts are evaluated with "T" and the period, which is re-read for each row. Errors
        /// from these evaluations are not caught here and reach the caller.
        /// </summary>
        public List<DefinitionFunction> Expressions
        {
            get
            {
                if (IsIntervalValid())
                {
                    var expressions = dgv.Rows.Cast<DataGridViewRow>()
                                               .Where(dgvr => IsRowValid(dgvr))
                                               .Select(dgvr => new { dgvr, MinCalcul = new CalculateExpression("T", Period, dgvr.Cells[COL_MIN].Value as string) })
                                               .Select(c => new { c, MaxCalcul = new CalculateExpression("T", Period, c.dgvr.Cells[COL_MAX].Value as string) })
                                               .Select((c) => new DefinitionFunction()
                                               {
                                                   Min = c.c.MinCalcul.Calculate(Period),
                                                   Max = c.MaxCalcul.Calculate(Period),
                                                   Expression = c.c.dgvr.Cells[COL_FUNCTION].Value as string
                                               });
                    return expressions.ToList();
                }
                else
                {
                    return new List<DefinitionFunction>();
                }
            }
        }

        /// <summary>
        /// Applies the current resource strings through ILanguage. Only the function column header
        /// is translated; the Min and Max headers keep their fixed text.
        /// </summary>
        public void SetLabels()
        {
            dgv.Columns[COL_FUNCTION].HeaderText = Resources.LblEqBuilderGridFunction;
            // Mono does not repaint a column header whose text changed.
            dgv.Invalidate();
            lblPeriod.Text = Resources.LblEqBuilderPeriod;

            deleteRowToolStripMenuItem.Text = Resources.DgvMnuDeleteRow;
        }

        public void Reset()
        {
            dgv.Rows.Clear();
            txtPeriod.Text = "0";
        }

        #endregion


        #region Events

        /// <summary>
        /// While a Min or Max cell is being edited, its editor shows a salmon background with white
        /// text; the function column keeps the default style.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            string col = dgv.Columns[dgv.CurrentCell.ColumnIndex].Name;
            if (col == COL_MIN || col == COL_MAX)
            {
                e.CellStyle = new DataGridViewCellStyle() { BackColor = System.Drawing.Color.Salmon, ForeColor = System.Drawing.Color.White };
            }
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DataGridView does not allow removing its uncommitted new row, so that row is
            // skipped, as is the case of no current row.
            if (dgv.CurrentRow == null || dgv.CurrentRow.IsNewRow)
                return;

            dgv.Rows.Remove(dgv.CurrentRow);
        }
        #endregion


        #region Private methods

        /// <summary>
        /// Parametric is only possible with exactly two typed rows (the new-row placeholder is not
        /// counted). Only row 1 is inspected; row 0 is never read. Every other row count gives
        /// Cartesian.
        /// </summary>
        private FunctionType TypeFunction
        {
            get
            {
                if (dgv.Rows.Cast<DataGridViewRow>().Count(dgvr => !dgvr.IsNewRow) != 2)
                    return FunctionType.Cartesian;

                FunctionType res = FunctionType.Cartesian;

                foreach (DataGridViewRow dgvr in dgv.Rows.Cast<DataGridViewRow>().Skip(1))
                {
                    if (dgvr.IsNewRow)
                        continue;

                    string exp = dgvr.Cells[COL_FUNCTION].FormattedValue.ToString();

                    if (_regTypeFunction.IsMatch(exp))
                    {
                        res = FunctionType.Parametric;
                        break;
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// A row counts only when it is not the placeholder, is visible, and has a non-null,
        /// non-blank value in every cell. A row missing any of Min, Max or function is dropped
        /// without notice.
        /// </summary>
        private bool IsRowValid(DataGridViewRow dgvr)
        {
            if (dgvr.IsNewRow)
                return false;

            DataGridViewElementStates state = dgvr.State & DataGridViewElementStates.Visible;
            if (state != DataGridViewElementStates.Visible)
                return false;

            if (dgvr.Cells.Cast<DataGridViewCell>().Any(c => c.Value == null || string.IsNullOrWhiteSpace(c.FormattedValue.ToString())))
                return false;

            return true;
        }

        /// <summary>
        /// Returns true when each typed row's Min text equals the previous row's Max text, compared
        /// as strings ignoring case, so "2" and "2.0" do not chain. Every row except the
        /// placeholder is compared, whether or not IsRowValid accepts it.
        /// </summary>
        private bool IsIntervalValid()
        {
            // With only the placeholder there is nothing to evaluate, so the editor counts as
            // invalid and Expressions returns an empty list.
            if (dgv.Rows.Count == 1 && dgv.Rows[0].IsNewRow)
                return false;

            bool res = true;

            string valMax = dgv.Rows[0].Cells[COL_MAX].FormattedValue.ToString();
            string valMin = dgv.Rows[0].Cells[COL_MIN].FormattedValue.ToString();


            //Check if the Min Value is different from the Max Value (Begin point from begin function exclude begin value)
            //Check if chain of Max Value and Min Value
            foreach (DataGridViewRow dgvr in dgv.Rows.Cast<DataGridViewRow>().Skip(1))
            {
                if (dgvr.IsNewRow)
                    continue;

                string newMin = dgvr.Cells[COL_MIN].FormattedValue.ToString();
                string newMax = dgvr.Cells[COL_MAX].FormattedValue.ToString();

                // Example: rows 0..T and T..2*T chain, while rows 0..T and 1..2*T break at row 1.
                if (!newMin.Equals(valMax, StringComparison.InvariantCultureIgnoreCase))
                {
                    res = false;
                    break;
                }

                valMax = newMax;
            }

            if (res)
                return res;

            if (dgv.Rows.Count > 3)
                return res;

            // Several items which cut out the total range
            string newMin1 = dgv.Rows[1].Cells[COL_MIN].FormattedValue.ToString();
            string newMax1 = dgv.Rows[1].Cells[COL_MAX].FormattedValue.ToString();

            // With two typed rows the chain can only break at row 1, so valMax still holds row 0's
            // Max. The pair is then accepted when both rows cover the same Min..Max range.
            if (newMin1.Equals(valMin, StringComparison.InvariantCultureIgnoreCase) && newMax1.Equals(valMax, StringComparison.InvariantCultureIgnoreCase))
            {
                res = true;
            }

            return res;
        }

        /// <summary>
        /// EditOnEnter starts an edit as soon as a cell gets focus. Sorting and column reordering
        /// are turned off, so row order stays meaningful for IsIntervalValid and TypeFunction, and
        /// column order stays meaningful for SetConfig.
        /// </summary>
        private void InitGridView()
        {
            dgv.ReadOnly = false;
            dgv.AllowUserToAddRows = true;
            dgv.AllowUserToDeleteRows = true;
            dgv.AllowUserToOrderColumns = false;
            dgv.AllowUserToResizeColumns = true;
            dgv.AllowUserToResizeRows = true;
            dgv.ShowRowErrors = true;
            dgv.ShowCellErrors = true;
            dgv.ShowEditingIcon = true;
            dgv.AutoGenerateColumns = false;
            dgv.RowHeadersVisible = true;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.Font = new System.Drawing.Font(dgv.Font.FontFamily, 9, System.Drawing.FontStyle.Regular);

            dgv.Columns.Add(new DataGridViewTextBoxColumn()
            {
                DataPropertyName = "Min",
                HeaderText = "Min",
                Name = COL_MIN,
                Visible = true,
                MinimumWidth = 40,
                Width = 60,
                SortMode = DataGridViewColumnSortMode.NotSortable
            });

            dgv.Columns.Add(new DataGridViewTextBoxColumn()
            {
                DataPropertyName = "Max",
                HeaderText = "Max",
                Name = COL_MAX,
                Visible = true,
                MinimumWidth = 40,
                Width = 60,
                SortMode = DataGridViewColumnSortMode.NotSortable
            });

            dgv.Columns.Add(new DataGridViewTextBoxColumn()
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                HeaderText = Resources.LblEqBuilderGridFunction,
                DataPropertyName = "Expression",
                Name = COL_FUNCTION,
                Visible = true,
                SortMode = DataGridViewColumnSortMode.NotSortable
            });
        }
        #endregion


        #region Component Designer generated code

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtPeriod;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.ContextMenuStrip dgvContextMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 is added to Controls after dgv, and docking lays out the last-added control
        /// first. So the panel takes the top 29 pixels and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtPeriod = new System.Windows.Forms.TextBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.dgvContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.dgvContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPeriod);
            this.panel1.Controls.Add(this.lblPeriod);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(290, 29);
            this.panel1.TabIndex = 4;
            // 
            // txtPeriod
            // 
            this.txtPeriod.Location = new System.Drawing.Point(68, 2);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtPeriod.TabIndex = 4;
            this.txtPeriod.Text = "0";
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(3, 5);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(59, 13);
            this.lblPeriod.TabIndex = 3;
            this.lblPeriod.Text = "Periode T=";
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.ContextMenuStrip = this.dgvContextMenu;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 29);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(290, 85);
            this.dgv.TabIndex = 5;
            // 
            // dgvContextMenu
            // 
            this.dgvContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteRowToolStripMenuItem});
            this.dgvContextMenu.Name = "dgvContextMenu";
            this.dgvContextMenu.Size = new System.Drawing.Size(153, 48);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteRowToolStripMenuItem.Text = "Delete row";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // EquationBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel1);
            this.Name = "EquationBuilder";
            this.Size = new System.Drawing.Size(290, 114);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.dgvContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
