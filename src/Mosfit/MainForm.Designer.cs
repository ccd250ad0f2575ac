namespace Mosfit
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbFileName = new System.Windows.Forms.ToolStripStatusLabel();
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.btOpen = new System.Windows.Forms.RibbonButton();
            this.btDuplicate = new System.Windows.Forms.RibbonButton();
            this.btClose = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.btFit = new System.Windows.Forms.RibbonButton();
            this.btClearFit = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.btImportFromFile = new System.Windows.Forms.RibbonButton();
            this.btImportFromTab = new System.Windows.Forms.RibbonButton();
            this.Export = new System.Windows.Forms.RibbonPanel();
            this.bt_Mossplot = new System.Windows.Forms.RibbonButton();
            this.btExportToExcel = new System.Windows.Forms.RibbonButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.btCn = new System.Windows.Forms.RibbonButton();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbFileName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 939);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1624, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbFileName
            // 
            this.lbFileName.Name = "lbFileName";
            this.lbFileName.Size = new System.Drawing.Size(0, 17);
            // 
            // ribbon1
            // 
            this.ribbon1.BorderMode = System.Windows.Forms.RibbonWindowMode.NonClientAreaCustomDrawn;
            this.ribbon1.CaptionBarVisible = false;
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Enabled = false;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 72);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2013;
            this.ribbon1.OrbVisible = false;
            // 
            // 
            // 
            this.ribbon1.QuickAccessToolbar.DropDownButtonVisible = false;
            this.ribbon1.QuickAccessToolbar.Visible = false;
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon1.Size = new System.Drawing.Size(1624, 107);
            this.ribbon1.TabIndex = 6;
            this.ribbon1.Tabs.Add(this.ribbonTab1);
            this.ribbon1.TabSpacing = 4;
            this.ribbon1.Text = "ribbon1";
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonTab1.Panels.Add(this.ribbonPanel2);
            this.ribbonTab1.Panels.Add(this.ribbonPanel3);
            this.ribbonTab1.Panels.Add(this.Export);
            this.ribbonTab1.Text = "Home";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ButtonMoreEnabled = false;
            this.ribbonPanel1.ButtonMoreVisible = false;
            this.ribbonPanel1.Items.Add(this.btOpen);
            this.ribbonPanel1.Items.Add(this.btDuplicate);
            this.ribbonPanel1.Items.Add(this.btClose);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Text = "File";
            // 
            // btOpen
            // 
            this.btOpen.Image = global::Mosfit.Properties.Resources.folder_open;
            this.btOpen.LargeImage = global::Mosfit.Properties.Resources.folder_open;
            this.btOpen.Name = "btOpen";
            this.btOpen.SmallImage = ((System.Drawing.Image)(resources.GetObject("btOpen.SmallImage")));
            this.btOpen.Text = "Open";
            this.btOpen.Click += new System.EventHandler(this.BtOpen_Click);
            // 
            // btDuplicate
            // 
            this.btDuplicate.Image = global::Mosfit.Properties.Resources.tab_duplicate;
            this.btDuplicate.LargeImage = global::Mosfit.Properties.Resources.tab_duplicate;
            this.btDuplicate.Name = "btDuplicate";
            this.btDuplicate.SmallImage = ((System.Drawing.Image)(resources.GetObject("btDuplicate.SmallImage")));
            this.btDuplicate.Text = "Duplicate";
            this.btDuplicate.Click += new System.EventHandler(this.BtDuplicate_Click);
            // 
            // btClose
            // 
            this.btClose.Image = global::Mosfit.Properties.Resources.tab_close;
            this.btClose.LargeImage = global::Mosfit.Properties.Resources.tab_close;
            this.btClose.Name = "btClose";
            this.btClose.SmallImage = ((System.Drawing.Image)(resources.GetObject("btClose.SmallImage")));
            this.btClose.Text = "Close";
            this.btClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ButtonMoreEnabled = false;
            this.ribbonPanel2.ButtonMoreVisible = false;
            this.ribbonPanel2.Items.Add(this.btFit);
            this.ribbonPanel2.Items.Add(this.btClearFit);
            this.ribbonPanel2.Items.Add(this.btCn);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Text = "Fit";
            // 
            // btFit
            // 
            this.btFit.AltKey = "F1";
            this.btFit.Image = global::Mosfit.Properties.Resources.office_chart_area_focus_peak_node;
            this.btFit.LargeImage = global::Mosfit.Properties.Resources.office_chart_area_focus_peak_node;
            this.btFit.MaximumSize = new System.Drawing.Size(60, 0);
            this.btFit.MinimumSize = new System.Drawing.Size(50, 0);
            this.btFit.Name = "btFit";
            this.btFit.SmallImage = ((System.Drawing.Image)(resources.GetObject("btFit.SmallImage")));
            this.btFit.Text = "Fit (F1)";
            this.btFit.Click += new System.EventHandler(this.BtFit_Click);
            // 
            // btClearFit
            // 
            this.btClearFit.Image = global::Mosfit.Properties.Resources.edit_clear;
            this.btClearFit.LargeImage = global::Mosfit.Properties.Resources.edit_clear;
            this.btClearFit.MaximumSize = new System.Drawing.Size(60, 0);
            this.btClearFit.MinimumSize = new System.Drawing.Size(50, 0);
            this.btClearFit.Name = "btClearFit";
            this.btClearFit.SmallImage = ((System.Drawing.Image)(resources.GetObject("btClearFit.SmallImage")));
            this.btClearFit.Text = "Clear χ²";
            this.btClearFit.Click += new System.EventHandler(this.BtClearFit_Click);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ButtonMoreEnabled = false;
            this.ribbonPanel3.ButtonMoreVisible = false;
            this.ribbonPanel3.Items.Add(this.btImportFromFile);
            this.ribbonPanel3.Items.Add(this.btImportFromTab);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Text = "Import from";
            // 
            // btImportFromFile
            // 
            this.btImportFromFile.Image = global::Mosfit.Properties.Resources.document_import;
            this.btImportFromFile.LargeImage = global::Mosfit.Properties.Resources.document_import;
            this.btImportFromFile.MaximumSize = new System.Drawing.Size(60, 0);
            this.btImportFromFile.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.btImportFromFile.MinimumSize = new System.Drawing.Size(60, 0);
            this.btImportFromFile.Name = "btImportFromFile";
            this.btImportFromFile.SmallImage = global::Mosfit.Properties.Resources.document_import1;
            this.btImportFromFile.Text = "File";
            this.btImportFromFile.Click += new System.EventHandler(this.BtImportFromFile_Click);
            // 
            // btImportFromTab
            // 
            this.btImportFromTab.Image = global::Mosfit.Properties.Resources.tab_new;
            this.btImportFromTab.LargeImage = global::Mosfit.Properties.Resources.tab_new;
            this.btImportFromTab.MaximumSize = new System.Drawing.Size(60, 0);
            this.btImportFromTab.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.btImportFromTab.MinimumSize = new System.Drawing.Size(60, 0);
            this.btImportFromTab.Name = "btImportFromTab";
            this.btImportFromTab.SmallImage = global::Mosfit.Properties.Resources.tab_new_background;
            this.btImportFromTab.Text = "Tab";
            this.btImportFromTab.Click += new System.EventHandler(this.BtImportFromTab_Click);
            // 
            // Export
            // 
            this.Export.ButtonMoreEnabled = false;
            this.Export.ButtonMoreVisible = false;
            this.Export.Items.Add(this.bt_Mossplot);
            this.Export.Items.Add(this.btExportToExcel);
            this.Export.Name = "Export";
            this.Export.Text = "Export";
            // 
            // bt_Mossplot
            // 
            this.bt_Mossplot.Enabled = false;
            this.bt_Mossplot.Image = global::Mosfit.Properties.Resources.mossplot;
            this.bt_Mossplot.LargeImage = global::Mosfit.Properties.Resources.mossplot;
            this.bt_Mossplot.Name = "bt_Mossplot";
            this.bt_Mossplot.SmallImage = ((System.Drawing.Image)(resources.GetObject("bt_Mossplot.SmallImage")));
            this.bt_Mossplot.Text = "MossPlot";
            // 
            // btExportToExcel
            // 
            this.btExportToExcel.Image = global::Mosfit.Properties.Resources.application_vnd_ms_excel;
            this.btExportToExcel.LargeImage = global::Mosfit.Properties.Resources.application_vnd_ms_excel;
            this.btExportToExcel.Name = "btExportToExcel";
            this.btExportToExcel.SmallImage = ((System.Drawing.Image)(resources.GetObject("btExportToExcel.SmallImage")));
            this.btExportToExcel.Text = "Excel";
            this.btExportToExcel.ToolTip = "Export an Excel format report";
            this.btExportToExcel.ToolTipTitle = "Excel";
            this.btExportToExcel.Click += new System.EventHandler(this.BtExportToExcel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.tabControl1.Location = new System.Drawing.Point(0, 107);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1624, 832);
            this.tabControl1.TabIndex = 7;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // btCn
            // 
            this.btCn.Image = global::Mosfit.Properties.Resources.accessories_calculator;
            this.btCn.LargeImage = global::Mosfit.Properties.Resources.accessories_calculator;
            this.btCn.Name = "btCn";
            this.btCn.SmallImage = ((System.Drawing.Image)(resources.GetObject("btCn.SmallImage")));
            this.btCn.Text = "Calib.";
            this.btCn.Click += new System.EventHandler(this.BtCn_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1624, 961);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ribbon1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MosFit";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
