using System.Windows.Forms;

namespace Mosfit.Controls
{
    partial class Plotter
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private OxyPlot.WindowsForms.PlotView plotView1;
        private Panel panelResults;
        private Panel panelOptions;
        private CheckBox cb_Contributions;
        private CheckBox cb_StdDev;
        private DataGridView dataGridView1;
        public HistoryExplorer historyExplorer1;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.plotView1 = new OxyPlot.WindowsForms.PlotView();
            this.panelResults = new System.Windows.Forms.Panel();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.cb_Contributions = new System.Windows.Forms.CheckBox();
            this.cb_StdDev = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.historyExplorer1 = new Mosfit.Controls.HistoryExplorer();
            this.panelResults.SuspendLayout();
            this.panelOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // plotView1
            // 
            this.plotView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotView1.Location = new System.Drawing.Point(0, 0);
            this.plotView1.Name = "plotView1";
            this.plotView1.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.plotView1.Size = new System.Drawing.Size(765, 519);
            this.plotView1.TabIndex = 0;
            this.plotView1.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.plotView1.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.plotView1.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // panelResults
            // 
            this.panelResults.Controls.Add(this.dataGridView1);
            this.panelResults.Controls.Add(this.historyExplorer1);
            this.panelResults.Controls.Add(this.panelOptions);
            this.panelResults.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelResults.Location = new System.Drawing.Point(0, 519);
            this.panelResults.Name = "panelResults";
            this.panelResults.Size = new System.Drawing.Size(765, 240);
            this.panelResults.TabIndex = 1;
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.cb_Contributions);
            this.panelOptions.Controls.Add(this.cb_StdDev);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOptions.Location = new System.Drawing.Point(0, 0);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(765, 24);
            this.panelOptions.TabIndex = 0;
            // 
            // cb_Contributions
            // 
            this.cb_Contributions.AutoSize = true;
            this.cb_Contributions.Checked = true;
            this.cb_Contributions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Contributions.Location = new System.Drawing.Point(3, 3);
            this.cb_Contributions.Name = "cb_Contributions";
            this.cb_Contributions.TabIndex = 0;
            this.cb_Contributions.Text = "Contributions";
            this.cb_Contributions.UseVisualStyleBackColor = true;
            this.cb_Contributions.CheckedChanged += new System.EventHandler(this.Cb_Contributions_CheckedChanged);
            // 
            // cb_StdDev
            // 
            this.cb_StdDev.AutoSize = true;
            this.cb_StdDev.Location = new System.Drawing.Point(120, 3);
            this.cb_StdDev.Name = "cb_StdDev";
            this.cb_StdDev.TabIndex = 1;
            this.cb_StdDev.Text = "±σ";
            this.cb_StdDev.UseVisualStyleBackColor = true;
            this.cb_StdDev.CheckedChanged += new System.EventHandler(this.Cb_StdDev_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 24);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(505, 216);
            this.dataGridView1.TabIndex = 1;
            // 
            // historyExplorer1
            // 
            this.historyExplorer1.Dock = System.Windows.Forms.DockStyle.Right;
            this.historyExplorer1.History = null;
            this.historyExplorer1.Location = new System.Drawing.Point(505, 24);
            this.historyExplorer1.Name = "historyExplorer1";
            this.historyExplorer1.Size = new System.Drawing.Size(260, 216);
            this.historyExplorer1.TabIndex = 2;
            // 
            // Plotter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plotView1);
            this.Controls.Add(this.panelResults);
            this.Name = "Plotter";
            this.Size = new System.Drawing.Size(765, 759);
            this.panelResults.ResumeLayout(false);
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
