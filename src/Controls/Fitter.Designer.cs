using System.Windows.Forms;

namespace Mosfit.Controls
{
    partial class Fitter
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private TREditor trEditor1;
        private Plotter plotter1;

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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trEditor1 = new Mosfit.Controls.TREditor();
            this.plotter1 = new Mosfit.Controls.Plotter();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trEditor1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.plotter1);
            this.splitContainer1.Size = new System.Drawing.Size(1265, 759);
            this.splitContainer1.SplitterDistance = 496;
            this.splitContainer1.TabIndex = 0;
            // 
            // trEditor1
            // 
            this.trEditor1.BackColor = System.Drawing.Color.White;
            this.trEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trEditor1.Location = new System.Drawing.Point(0, 0);
            this.trEditor1.Name = "trEditor1";
            this.trEditor1.ParentSpectrum = null;
            this.trEditor1.Size = new System.Drawing.Size(496, 759);
            this.trEditor1.TabIndex = 0;
            // 
            // plotter1
            // 
            this.plotter1.BackColor = System.Drawing.Color.White;
            this.plotter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotter1.Location = new System.Drawing.Point(0, 0);
            this.plotter1.Name = "plotter1";
            this.plotter1.ParentSpectrum = null;
            this.plotter1.SeriesFittedData = null;
            this.plotter1.SeriesRawData = null;
            this.plotter1.Size = new System.Drawing.Size(765, 759);
            this.plotter1.SpectrumPlotModel = null;
            this.plotter1.TabIndex = 0;
            // 
            // Fitter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Fitter";
            this.Size = new System.Drawing.Size(1265, 759);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
