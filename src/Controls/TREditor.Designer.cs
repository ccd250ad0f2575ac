using System.Windows.Forms;

namespace Mosfit.Controls
{
    partial class TREditor
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public TextBox editParameters;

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
            this.editParameters = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // editParameters
            // 
            this.editParameters.AcceptsReturn = true;
            this.editParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editParameters.Font = new System.Drawing.Font("Courier New", 9F);
            this.editParameters.Location = new System.Drawing.Point(0, 0);
            this.editParameters.Multiline = true;
            this.editParameters.Name = "editParameters";
            this.editParameters.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editParameters.Size = new System.Drawing.Size(496, 759);
            this.editParameters.TabIndex = 0;
            this.editParameters.WordWrap = false;
            // 
            // TREditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.editParameters);
            this.Name = "TREditor";
            this.Size = new System.Drawing.Size(496, 759);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
