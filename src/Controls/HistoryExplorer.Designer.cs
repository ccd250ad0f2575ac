using System.Windows.Forms;

namespace Mosfit.Controls
{
    partial class HistoryExplorer
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ListView listHistory;
        private ColumnHeader columnNumber;
        private ColumnHeader columnDate;
        private ColumnHeader columnChi2;
        private ContextMenuStrip contextMenuStrip1;
        public ToolStripMenuItem restoreToolStripMenuItem;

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
            this.components = new System.ComponentModel.Container();
            this.listHistory = new System.Windows.Forms.ListView();
            this.columnNumber = new System.Windows.Forms.ColumnHeader();
            this.columnDate = new System.Windows.Forms.ColumnHeader();
            this.columnChi2 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listHistory
            // 
            this.listHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnNumber,
            this.columnDate,
            this.columnChi2});
            this.listHistory.ContextMenuStrip = this.contextMenuStrip1;
            this.listHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listHistory.FullRowSelect = true;
            this.listHistory.HideSelection = false;
            this.listHistory.Location = new System.Drawing.Point(0, 0);
            this.listHistory.MultiSelect = false;
            this.listHistory.Name = "listHistory";
            this.listHistory.Size = new System.Drawing.Size(260, 200);
            this.listHistory.TabIndex = 0;
            this.listHistory.UseCompatibleStateImageBehavior = false;
            this.listHistory.View = System.Windows.Forms.View.Details;
            this.listHistory.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.ListHistory_ItemMouseHover);
            this.listHistory.MouseLeave += new System.EventHandler(this.ListHistory_MouseLeave);
            // 
            // columnNumber
            // 
            this.columnNumber.Text = "#";
            this.columnNumber.Width = 40;
            // 
            // columnDate
            // 
            this.columnDate.Text = "Time";
            this.columnDate.Width = 100;
            // 
            // columnChi2
            // 
            this.columnChi2.Text = "χ²";
            this.columnChi2.Width = 100;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Text = "Restore";
            // 
            // HistoryExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listHistory);
            this.Name = "HistoryExplorer";
            this.Size = new System.Drawing.Size(260, 200);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
