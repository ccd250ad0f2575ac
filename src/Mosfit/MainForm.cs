/*
 * Main window that gives each opened spectrum file its own tab holding a Fitter control, and
 * routes the ribbon buttons to the Fitter on the selected tab. Every handler reads that Fitter as
 * the first control of the selected page, so each page must hold a Fitter at index 0. Files are
 * opened through OpenFile, which reuses a tab already showing the same file name. A .ws5 file
 * first goes through a folding dialog, and the .tr file of the same name is opened afterwards.
 * Imports build a HistoryFitElement from another spectrum and pass it to the active Fitter's
 * RestoreFit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MossbauerDataFile;
using Mosfit.Controls;



using System.Globalization;
using System.Threading;
using System.IO;

namespace Mosfit
{
    public partial class MainForm : Form
    {
        private StatusStrip statusStrip1;
        private Ribbon ribbon1;
        private RibbonTab ribbonTab1;
        private RibbonPanel ribbonPanel1;
        private RibbonButton btOpen;
        private RibbonButton btClose;
        private RibbonPanel ribbonPanel2;
        private RibbonButton btFit;
        private RibbonButton btClearFit;
        private RibbonPanel ribbonPanel3;
        private RibbonButton btImportFromFile;
        private RibbonButton btImportFromTab;
        private TabControl tabControl1;

        private RibbonPanel Export;
        private RibbonButton bt_Mossplot;
        private RibbonButton btDuplicate;
        private ToolStripStatusLabel lbFileName;
        private RibbonButton btExportToExcel;
        private RibbonButton btCn;

        public MainForm(string[] args)
        {
            // The thread cultures are cloned into writable copies so their number format can force
            // '.' as the decimal separator while the rest of the locale stays. This runs before
            // the form is built and before any file is opened below.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentCulture.Name).Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentUICulture = (CultureInfo)CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentUICulture.Name).Clone();
            Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator = ".";

            InitializeComponent();
         

         
            // Only the first argument is used, and it goes straight to OpenFile without the
            // extension check that BtOpen_Click makes.
            if (args.Length > 0)
            {
             
                    this.OpenFile(args[0]);
          
            }
        }


        /// <summary>
        /// Assumes that a tab is selected and holds a Fitter; BtCn_Click checks for a selected tab
        /// before using it.
        /// </summary>
        public Spectrum ActiveSpectrum
        {
           get { return (tabControl1.SelectedTab.Controls[0]as Fitter ).Spectrum; }
        }


          private void TrEditor1_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The finally block restores the cursor even when Fit throws; the exception message is
        /// shown instead of propagating.
        /// </summary>
        private void BtFit_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedTab != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    (tabControl1.SelectedTab.Controls[0] as Fitter).Fit(true, false);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "MosFit", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally 
            {
                this.Cursor = Cursors.Default;
            }
        }


        private void BtOpen_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "nFit file (*.tr,*.ws5)|*.tr;*.ws5";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Path.GetExtension keeps the dot and the comparison is case-sensitive, so only a
                // lower-case ".ws5" takes the folding route; ".WS5" is opened directly.
                if (Path.GetExtension(dlg.FileName) == ".ws5")
                {
                    this.OpenWS5(dlg.FileName);
                    // Runs even if the folding dialog was cancelled, in which case it acts on
                    // whichever tab is selected, or does nothing when no tab is open.
                    btCn.PerformClick();
                }
                else
                    this.OpenFile(dlg.FileName);
            }
        }

        private void OpenFile(string fileName)
        {
        
              // The match is an exact string comparison on the stored file name; a hit selects
              // that tab and loads nothing.
              foreach (TabPage p in tabControl1.TabPages)
                {
                    if ((p.Controls[0]as Fitter).Spectrum .FileName == fileName) 
                    {
                    tabControl1.SelectedTab = p;
                    return;
                    }
                }
              

                try
                {

                // The page is added before the Fitter is built, so if loading throws, the catch
                // block can drop it as the last page.
                TabPage page = new TabPage();
                tabControl1.TabPages.Add(page);


                Fitter fit = new Fitter(fileName);
                page.Controls.Add(fit);
                fit.Dock = DockStyle.Fill;
                fit.ClearUndo();
                tabControl1.SelectedTab = page;

                page.Text = Path.GetFileName(fit.Spectrum.FileName);
                 // Set here too, because the selection-change handler skips a page that has no
                 // control yet, which can happen when the page is selected as soon as it is added.
                 lbFileName.Text = (tabControl1.SelectedTab.Controls[0] as Fitter).Spectrum.FileName;

            }
            catch (Exception)
            {
                MessageBox.Show("Unable to open " + fileName, "Mosfit", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.TabPages.Remove(tabControl1.TabPages[ tabControl1.TabPages.Count - 1]);
            }

        }


        /// <summary>
        /// Only on OK is the sibling .tr file opened; for example, data\a.ws5 leads to data\a.tr,
        /// which must exist by then.
        /// </summary>
        public void OpenWS5(string fileName)
        {
            FoldingForm frm = new FoldingForm(fileName);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                OpenFile(Path.ChangeExtension(fileName, ".tr"));
            }
        }


  

        /// <summary>
        /// F1 is handled before child controls see it and is consumed only when a tab is open;
        /// otherwise it falls through to the default handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                if (tabControl1.SelectedTab != null)
                {
                    btFit.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtClearFit_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != null)
            {
                (tabControl1.SelectedTab.Controls[0] as Fitter).ClearHistory();
            }
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != null)
            {
                // Removes the tab only; this handler writes nothing to disk.
                if (MessageBox.Show("Close the current file ?", "MosFit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
            }
        }

        private void BtDuplicate_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != null)
            {
                string fileName = (tabControl1.SelectedTab.Controls[0] as Fitter).Spectrum.FileName;
                // For run.tr the suggested name is run_2.tr.
                TextBoxForm frm = new TextBoxForm() { Title = "MosFit", LabelText = "New filename :", Result = Path.GetFileNameWithoutExtension(fileName) + "_2.tr" };
                if (frm.ShowDialog() == DialogResult.OK)
                {
                 // The entered name is placed in the source file's folder with its extension
                 // forced to .tr, so "copy" and "copy.txt" both give copy.tr. File.Copy throws if
                 // that file already exists.
                 string result=Path.ChangeExtension(Path.Combine(Path.GetDirectoryName(fileName), frm.Result), "tr");
                    File.Copy(fileName, result);
                    OpenFile(result);
                  
                }
            }


        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The control count is checked because the selection can change while a page is still
            // empty, as in OpenFile between adding the page and adding its Fitter.
            if (tabControl1.SelectedTab != null && tabControl1.SelectedTab.Controls.Count > 0)
                lbFileName.Text = (tabControl1.SelectedTab.Controls[0] as Fitter).Spectrum.FileName;
        }

        private void BtExportToExcel_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab!=null)
                (tabControl1.SelectedTab.Controls[0] as Fitter).ExportToExcel();
        }

        private void BtImportFromTab_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != null)
            {
                // The target Fitter is captured when the menu is built, so a later tab switch does
                // not change where the import goes.
                Fitter fitter = tabControl1.SelectedTab.Controls[0] as Fitter;
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (TabPage p in tabControl1.TabPages)
                {
                    // The spectrum is declared inside the loop, so each item's lambda keeps its
                    // own spectrum and snapshots it only when the item is clicked.
                    Spectrum spectrum = (p.Controls[0] as Fitter).Spectrum;
                    if (p != tabControl1.SelectedTab)
                        menu.Items.Add(spectrum.FileName, null, (s, a) => fitter.RestoreFit(new HistoryFitElement(spectrum)));
                }
                // With a single tab open the menu has no items and is not shown.
                if (menu.Items.Count > 0)
                    menu.Show(Cursor.Position);
            }
        }

        private void BtImportFromFile_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != null)
            {
                // The chosen file is loaded into a standalone Spectrum that serves only to build
                // the snapshot; no tab is opened for it.
                OpenFileDialog ofd = new OpenFileDialog() { Filter = "nFit file (*.tr)|*.tr" };
                if (ofd.ShowDialog() == DialogResult.OK)
                    (tabControl1.SelectedTab.Controls[0] as Fitter).RestoreFit(new HistoryFitElement(new Spectrum(ofd.FileName)));
            }
        }

        private void BtCn_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != null)
            {
                // The dialog starts from the active spectrum's Cn value, and the edited value
                // reaches the Fitter only on OK.
                cnForm cnFrm = new cnForm(ActiveSpectrum.Headers.DataParameters.Cn);
                if (cnFrm.ShowDialog() == DialogResult.OK)
                {
                    (tabControl1.SelectedTab.Controls[0] as Fitter).ApplyCN(cnFrm.cn);
                }

            }


        }
    }
}
