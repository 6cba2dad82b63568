namespace WheelProfile
{
    partial class FrmTest
    {
        private ZedGraph.ZedGraphControl zgc;
        private System.Windows.Forms.TextBox txtInfos;

        private global::System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.Button btnGraph;
        private System.Windows.Forms.PropertyGrid propgPane;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.PropertyGrid propgXAxis;
        private System.Windows.Forms.PropertyGrid propgYAxis;
        private System.Windows.Forms.Button btnGraph2;
        private System.Windows.Forms.Button btnPan;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmnuInitScale;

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
            this.zgc = new ZedGraph.ZedGraphControl();
            this.txtInfos = new System.Windows.Forms.TextBox();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.btnGraph = new System.Windows.Forms.Button();
            this.propgPane = new System.Windows.Forms.PropertyGrid();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.propgXAxis = new System.Windows.Forms.PropertyGrid();
            this.propgYAxis = new System.Windows.Forms.PropertyGrid();
            this.btnGraph2 = new System.Windows.Forms.Button();
            this.btnPan = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmnuInitScale = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // zgc
            // 
            this.zgc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.zgc.ContextMenuStrip = this.contextMenuStrip1;
            this.zgc.Location = new System.Drawing.Point(2, 168);
            this.zgc.Name = "zgc";
            this.zgc.ScrollGrace = 0D;
            this.zgc.ScrollMaxX = 0D;
            this.zgc.ScrollMaxY = 0D;
            this.zgc.ScrollMaxY2 = 0D;
            this.zgc.ScrollMinX = 0D;
            this.zgc.ScrollMinY = 0D;
            this.zgc.ScrollMinY2 = 0D;
            this.zgc.Size = new System.Drawing.Size(342, 284);
            this.zgc.TabIndex = 0;
            // 
            // txtInfos
            // 
            this.txtInfos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfos.Location = new System.Drawing.Point(82, 13);
            this.txtInfos.Multiline = true;
            this.txtInfos.Name = "txtInfos";
            this.txtInfos.Size = new System.Drawing.Size(262, 149);
            this.txtInfos.TabIndex = 1;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ControlDark;
            this.propertyGrid1.Location = new System.Drawing.Point(350, 168);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.SelectedObject = this.zgc;
            this.propertyGrid1.Size = new System.Drawing.Size(301, 284);
            this.propertyGrid1.TabIndex = 2;

            // 
            // btnGraph
            // 
            this.btnGraph.Location = new System.Drawing.Point(2, 13);
            this.btnGraph.Name = "btnGraph";
            this.btnGraph.Size = new System.Drawing.Size(75, 23);
            this.btnGraph.TabIndex = 3;
            this.btnGraph.Text = "Courbe 1";
            this.btnGraph.UseVisualStyleBackColor = true;
            this.btnGraph.Click += new System.EventHandler(this.btnGraph_Click);
            // 
            // propgPane
            // 
            this.propgPane.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propgPane.LineColor = System.Drawing.SystemColors.ControlDark;
            this.propgPane.Location = new System.Drawing.Point(657, 168);
            this.propgPane.Name = "propgPane";
            this.propgPane.Size = new System.Drawing.Size(248, 283);
            this.propgPane.TabIndex = 4;

            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(2, 139);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // propgXAxis
            // 
            this.propgXAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.propgXAxis.LineColor = System.Drawing.SystemColors.ControlDark;
            this.propgXAxis.Location = new System.Drawing.Point(350, 12);
            this.propgXAxis.Name = "propgXAxis";
            this.propgXAxis.Size = new System.Drawing.Size(301, 150);
            this.propgXAxis.TabIndex = 6;
            // 
            // propgYAxis
            // 
            this.propgYAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.propgYAxis.LineColor = System.Drawing.SystemColors.ControlDark;
            this.propgYAxis.Location = new System.Drawing.Point(657, 13);
            this.propgYAxis.Name = "propgYAxis";
            this.propgYAxis.Size = new System.Drawing.Size(248, 150);
            this.propgYAxis.TabIndex = 7;
            // 
            // btnGraph2
            // 
            this.btnGraph2.Location = new System.Drawing.Point(2, 42);
            this.btnGraph2.Name = "btnGraph2";
            this.btnGraph2.Size = new System.Drawing.Size(75, 23);
            this.btnGraph2.TabIndex = 8;
            this.btnGraph2.Text = "Courbe 2";
            this.btnGraph2.UseVisualStyleBackColor = true;
            this.btnGraph2.Click += new System.EventHandler(this.btnGraph2_Click);
            // 
            // btnPan
            // 
            this.btnPan.Location = new System.Drawing.Point(2, 71);
            this.btnPan.Name = "btnPan";
            this.btnPan.Size = new System.Drawing.Size(75, 23);
            this.btnPan.TabIndex = 9;
            this.btnPan.Text = "Pan";
            this.btnPan.UseVisualStyleBackColor = true;
            this.btnPan.Click += new System.EventHandler(this.btnPan_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmnuInitScale});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(175, 48);
            // 
            // tsmnuInitScale
            // 
            this.tsmnuInitScale.Name = "tsmnuInitScale";
            this.tsmnuInitScale.Size = new System.Drawing.Size(174, 22);
            this.tsmnuInitScale.Text = "Réinitialiser échelle";
            this.tsmnuInitScale.Click += new System.EventHandler(this.tsmnuInitScale_Click);
            // 
            // FrmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 454);
            this.Controls.Add(this.btnPan);
            this.Controls.Add(this.btnGraph2);
            this.Controls.Add(this.propgYAxis);
            this.Controls.Add(this.propgXAxis);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.propgPane);
            this.Controls.Add(this.btnGraph);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.txtInfos);
            this.Controls.Add(this.zgc);
            this.Name = "FrmTest";
            this.Text = "FrmTest";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
