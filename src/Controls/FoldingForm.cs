/*
 * Shows a spectrum from a WissoftFile in three stacked OxyPlot views: the raw counts with a
 * vertical marker, the two halves produced by folding, and the folded result. When the form is
 * first shown, it fills the direction list, attaches each plot model to its view and draws all
 * three plots. Changing the channel spin box or the direction list runs the fold again on the
 * shared ws5 object and redraws every plot from its arrays. The Fold button exports the folded
 * data and returns OK to the caller.
 */
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System;
using System.Windows.Forms;

namespace Mosfit.Controls
{
    public class FoldingForm : Form
    {
        /// <summary>
        /// With this constructor ws5 stays null, and the plot methods then draw empty series
        /// instead of reading data.
        /// </summary>
        public FoldingForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the default constructor, so the controls exist before the file is read.
        /// </summary>
        public FoldingForm(string fileName) : this()
        {
            ws5 = new WissoftFile(fileName);
        }

        /// <summary>
        /// Holds the data that every plot and fold method reads; it is null unless the file-name
        /// constructor was used.
        /// </summary>
        public WissoftFile ws5 { get; private set; }

        public PlotModel RawModel = new PlotModel { Title = "Raw data" };
        public LineSeries RawSeries = new LineSeries { LineStyle = LineStyle.None, MarkerType = MarkerType.Circle, MarkerFill = OxyColors.Black };
        /// <summary>
        /// Vertical marker on the raw plot at channel 255.5, the same value the channel spin box
        /// starts with in InitializeComponent.
        /// </summary>
        public LineAnnotation FoldingLine = new LineAnnotation
        {
            LineStyle = LineStyle.DashDashDot,
            Color = OxyColors.Red,
            Type = LineAnnotationType.Vertical,
            X = 255.5,
            StrokeThickness = 4
        };
        public PlotModel FoldingModel = new PlotModel { Title = "Folded spectrum" };
        /// <summary>
        /// Clears the axes, series and annotations before adding them, so a second call does not
        /// duplicate anything. The series fields declared further down are already set by their
        /// field initializers before the constructor body runs, so they are never null here. The
        /// views show nothing until the last three lines attach the models.
        /// </summary>
        public void InitModel()
        {
            RawModel.Axes.Clear();
            RawModel.Axes.Add(new OxyPlot.Axes.LinearAxis
            {
                Position = OxyPlot.Axes.AxisPosition.Left,
                IsPanEnabled = false,
                IsZoomEnabled = false,
                MaximumPadding = 0.1,
                MinimumPadding = 0.1,
                Title = "Count"
            });
            RawModel.Axes.Add(new OxyPlot.Axes.LinearAxis
            {
                Position = OxyPlot.Axes.AxisPosition.Bottom,
                IsPanEnabled = false,
                IsZoomEnabled = false
            });
            RawModel.Series.Clear();
            RawModel.Series.Add(RawSeries);
            RawModel.Annotations.Clear();
            RawModel.Annotations.Add(FoldingLine);


            FoldingModel.Axes.Clear();
            FoldingModel.Axes.Add(new OxyPlot.Axes.LinearAxis
            {
                Position = OxyPlot.Axes.AxisPosition.Left,
                IsPanEnabled = false,
                IsZoomEnabled = false,
                MaximumPadding = 0.1,
                MinimumPadding = 0.1,
                Title = "Count"
            });
            FoldingModel.Axes.Add(new OxyPlot.Axes.LinearAxis
            {
                Position = OxyPlot.Axes.AxisPosition.Bottom,
                IsPanEnabled = false,
                IsZoomEnabled = false
            });
            FoldingModel.Series.Clear();
            FoldingModel.Series.Add(FoldingLeft);
            FoldingModel.Series.Add(FoldingRight);

            FoldedModel.Axes.Clear();
            FoldedModel.Axes.Add(new OxyPlot.Axes.LinearAxis
            {
                Position = OxyPlot.Axes.AxisPosition.Left,
                IsPanEnabled = false,
                IsZoomEnabled = false,
                MaximumPadding = 0.1,
                MinimumPadding = 0.1,
                Title = "Count"
            });
            FoldedModel.Axes.Add(new OxyPlot.Axes.LinearAxis
            {
                Position = OxyPlot.Axes.AxisPosition.Bottom,
                IsPanEnabled = false,
                IsZoomEnabled = false,
                Title = "Channel"
            });
            FoldedModel.Series.Clear();
            FoldedModel.Series.Add(FoldedSeries);
            pv_RawData.Model = RawModel;
            pv_Folding.Model = FoldingModel;
            pv_Folded.Model = FoldedModel;
        }
        /// <summary>
        /// Plots each raw count against its array index, so the x axis is the channel number
        /// counted from 0.
        /// </summary>
        public void PlotRaw()
        {
            RawSeries.Points.Clear();
            if (ws5 != null)
            {
                for (int i = 0; i < ws5.RawData.Length; i++)
                {
                    RawSeries.Points.Add(new DataPoint(i, ws5.RawData[i]));
                }
            }
            // InvalidatePlot(true) makes OxyPlot read the changed points again; without it the
            // view keeps drawing the old data.
            RawModel.InvalidatePlot(true);
        }
        public LineSeries FoldingLeft = new LineSeries { Color = OxyColors.Blue };
        public LineSeries FoldingRight = new LineSeries { Color = OxyColors.Green };
        /// <summary>
        /// Both halves use the same index i, so RightData must be at least as long as LeftData or
        /// the loop throws.
        /// </summary>
        public void PlotFolding()
        {
            FoldingLeft.Points.Clear();
            FoldingRight.Points.Clear();
            if (ws5 != null)
            {
                for (int i = 0; i < ws5.LeftData.Length; i++)
                {
                    FoldingLeft.Points.Add(new DataPoint(i, ws5.LeftData[i]));
                    FoldingRight.Points.Add(new DataPoint(i, ws5.RightData[i]));
                }
                FoldingModel.InvalidatePlot(true);
            }
        }

        public PlotModel FoldedModel = new PlotModel();
        public LineSeries FoldedSeries = new LineSeries { LineStyle = LineStyle.None, MarkerType = MarkerType.Circle, MarkerFill = OxyColors.Red };

        public void PlotFolded()
        {
            FoldedSeries.Points.Clear();
            if (ws5 != null)
            {
                for (int i = 0; i < ws5.FoldedData.Length; i++)
                {
                    FoldedSeries.Points.Add(new DataPoint(i, ws5.FoldedData[i]));
                }
            }
            FoldedModel.InvalidatePlot(true);
        }

        /// <summary>
        /// InitModel must run before the plot calls, because it attaches the models that those
        /// calls redraw.
        /// </summary>
        private void FoldingForm_Shown(object sender, EventArgs e)
        {
            cb_FoldingDirection.DataSource = Enum.GetValues(typeof(FoldingDirection));

            InitModel();
            PlotRaw();
            PlotFolding();
            PlotFolded();
        }

        /// <summary>
        /// Casts the list position straight to the enum, which matches only while the enum's values
        /// run 0, 1, 2 in declared order; with no selection, SelectedIndex is -1.
        /// </summary>
        private FoldingDirection foldingDirection => (FoldingDirection)cb_FoldingDirection.SelectedIndex;

        /// <summary>
        /// Converts the spin box's decimal value, which InitializeComponent limits to 1–511 in
        /// steps of 0.5, to a double.
        /// </summary>
        private double FoldingChannel => Convert.ToDouble(nud_FoldingChannel.Value);

        /// <summary>
        /// Folds at the current channel and direction, then redraws all three plots from the
        /// updated arrays.
        /// </summary>
        private void Fold()
        {
            ws5?.Fold(FoldingChannel, foldingDirection, 0);
            PlotRaw();
            PlotFolding();
            PlotFolded();
        }

        private void Nud_FoldingChannel_ValueChanged(object sender, EventArgs e)
        {
            Fold();
        }

        private void Cb_FoldingDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fold();
        }

        /// <summary>
        /// When the form is shown with ShowDialog, setting DialogResult closes it and passes OK
        /// back to the caller.
        /// </summary>
        private void Bt_GoToFit_Click(object sender, EventArgs e)
        {
            ws5.ExportFoldedToTr();
            this.DialogResult = DialogResult.OK;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer component container only when called from Dispose, not from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the three plot views dock to the top in raw, folding, folded order, and
        /// the parameter panel docks left. The channel spin box starts at 255.5 and moves in 0.5
        /// steps.
        /// </summary>
        private void InitializeComponent()
        {
            this.pv_RawData = new OxyPlot.WindowsForms.PlotView();
            this.pv_Folding = new OxyPlot.WindowsForms.PlotView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pv_Folded = new OxyPlot.WindowsForms.PlotView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_FoldingDirection = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nud_FoldingChannel = new System.Windows.Forms.NumericUpDown();
            this.bt_GoToFit = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_FoldingChannel)).BeginInit();
            this.SuspendLayout();
            // 
            // pv_RawData
            // 
            this.pv_RawData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pv_RawData.Location = new System.Drawing.Point(164, 0);
            this.pv_RawData.Name = "pv_RawData";
            this.pv_RawData.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.pv_RawData.Size = new System.Drawing.Size(636, 180);
            this.pv_RawData.TabIndex = 0;
            this.pv_RawData.Text = "plotView1";
            this.pv_RawData.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.pv_RawData.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.pv_RawData.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // pv_Folding
            // 
            this.pv_Folding.Dock = System.Windows.Forms.DockStyle.Top;
            this.pv_Folding.Location = new System.Drawing.Point(164, 180);
            this.pv_Folding.Name = "pv_Folding";
            this.pv_Folding.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.pv_Folding.Size = new System.Drawing.Size(636, 180);
            this.pv_Folding.TabIndex = 1;
            this.pv_Folding.Text = "plotView2";
            this.pv_Folding.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.pv_Folding.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.pv_Folding.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_GoToFit);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(164, 547);
            this.panel1.TabIndex = 2;
            // 
            // pv_Folded
            // 
            this.pv_Folded.Dock = System.Windows.Forms.DockStyle.Top;
            this.pv_Folded.Location = new System.Drawing.Point(164, 360);
            this.pv_Folded.Name = "pv_Folded";
            this.pv_Folded.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.pv_Folded.Size = new System.Drawing.Size(636, 180);
            this.pv_Folded.TabIndex = 3;
            this.pv_Folded.Text = "plotView2";
            this.pv_Folded.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.pv_Folded.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.pv_Folded.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb_FoldingDirection);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nud_FoldingChannel);
            this.groupBox1.Location = new System.Drawing.Point(8, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 85);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Folding parameters";
            // 
            // cb_FoldingDirection
            // 
            this.cb_FoldingDirection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_FoldingDirection.FormattingEnabled = true;
            this.cb_FoldingDirection.Location = new System.Drawing.Point(62, 54);
            this.cb_FoldingDirection.Name = "cb_FoldingDirection";
            this.cb_FoldingDirection.Size = new System.Drawing.Size(76, 21);
            this.cb_FoldingDirection.TabIndex = 12;
            this.cb_FoldingDirection.SelectedIndexChanged += new System.EventHandler(this.Cb_FoldingDirection_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Direction :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Channel :";
            // 
            // nud_FoldingChannel
            // 
            this.nud_FoldingChannel.DecimalPlaces = 1;
            this.nud_FoldingChannel.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nud_FoldingChannel.Location = new System.Drawing.Point(62, 26);
            this.nud_FoldingChannel.Maximum = new decimal(new int[] { 511, 0, 0, 0 });
            this.nud_FoldingChannel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_FoldingChannel.Name = "nud_FoldingChannel";
            this.nud_FoldingChannel.Size = new System.Drawing.Size(76, 20);
            this.nud_FoldingChannel.TabIndex = 9;
            this.nud_FoldingChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_FoldingChannel.Value = new decimal(new int[] { 2555, 0, 0, 65536 });
            this.nud_FoldingChannel.ValueChanged += new System.EventHandler(this.Nud_FoldingChannel_ValueChanged);
            // 
            // bt_GoToFit
            // 
            this.bt_GoToFit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_GoToFit.Image = global::Mosfit.Properties.Resources.distribute_horizontal_x;
            this.bt_GoToFit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_GoToFit.Location = new System.Drawing.Point(101, 103);
            this.bt_GoToFit.Name = "bt_GoToFit";
            this.bt_GoToFit.Size = new System.Drawing.Size(57, 23);
            this.bt_GoToFit.TabIndex = 10;
            this.bt_GoToFit.Text = "Fold";
            this.bt_GoToFit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_GoToFit.UseVisualStyleBackColor = true;
            this.bt_GoToFit.Click += new System.EventHandler(this.Bt_GoToFit_Click);
            // 
            // FoldingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.Controls.Add(this.pv_Folded);
            this.Controls.Add(this.pv_Folding);
            this.Controls.Add(this.pv_RawData);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FoldingForm";
            this.Text = "Folding tool";
            this.Shown += new System.EventHandler(this.FoldingForm_Shown);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_FoldingChannel)).EndInit();
            this.ResumeLayout(false);
        }

        private PlotView pv_RawData;
        private PlotView pv_Folding;
        private System.Windows.Forms.Panel panel1;
        private PlotView pv_Folded;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cb_FoldingDirection;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nud_FoldingChannel;
        private System.Windows.Forms.Button bt_GoToFit;
    }
}
