using System;
using System.Windows.Forms;
using MossbauerDataFile;

namespace Mosfit.Controls
{
    public partial class cnForm : Form
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        Panel panel1;
        GroupBox groupBox2;
        Label label3;
        Button bt_ImportFromFile;
        TextBox tb_CN;
        Label label2;
        GroupBox group_unknow;
        Label label1;
        NumericUpDown nud_maxvelocity;
        Button bt_Cancel;
        Button bt_OK;
        RadioButton rd_unknown;
        RadioButton rd_known;

        public cnForm()
        {
            InitializeComponent();
        }
        public cnForm(double cn)
        {
            InitializeComponent();
            tb_CN.Text = cn.ToString();
        }

        public string LabelText
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }
        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
        public string Result
        {
            get { return tb_CN.Text; }
            set { tb_CN.Text = value; }
        }

        private void Rd_CheckedChanged(object sender, EventArgs e)
        {
            label1.Enabled = rd_unknown.Checked;
            nud_maxvelocity.Enabled = rd_unknown.Checked;
            label2.Enabled = rd_known.Checked;
            label3.Enabled = rd_known.Checked;
            bt_ImportFromFile.Enabled = rd_known.Checked;
            tb_CN.Enabled = rd_known.Checked;
        }

        private void CnForm_Shown(object sender, EventArgs e)
        {

        }

        private void Tb_CN_KeyPress(object sender, KeyPressEventArgs e)
        {
            //verify only numbers and "."
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            //verify not 2 "."
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        public double cn { get; set; }
        private void Bt_OK_Click(object sender, EventArgs e)
        {
            if (rd_known.Checked)
            {
                if (!double.TryParse(tb_CN.Text, out double value))
                    DialogResult = DialogResult.None;
                cn = value;
            }
            else
            {
                cn = (Convert.ToDouble(nud_maxvelocity.Value) / 256) * 2;
            }
        }

        private void Bt_ImportFromFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog() { Filter = "nFit file (*.tr)|*.tr" };
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Spectrum sp = new Spectrum(ofd.FileName);
                tb_CN.Text = sp.Headers.DataParameters.Cn.ToString();
            }
        }
        #region Code généré par le Concepteur de composants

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

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.rd_unknown = new System.Windows.Forms.RadioButton();
            this.rd_known = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_CN = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.group_unknow = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nud_maxvelocity = new System.Windows.Forms.NumericUpDown();
            this.bt_Cancel = new System.Windows.Forms.Button();
            this.bt_OK = new System.Windows.Forms.Button();
            this.bt_ImportFromFile = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.group_unknow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_maxvelocity)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rd_unknown);
            this.panel1.Controls.Add(this.rd_known);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.group_unknow);
            this.panel1.Controls.Add(this.bt_Cancel);
            this.panel1.Controls.Add(this.bt_OK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 196);
            this.panel1.TabIndex = 8;
            // 
            // rd_unknown
            // 
            this.rd_unknown.AutoSize = true;
            this.rd_unknown.Location = new System.Drawing.Point(20, 10);
            this.rd_unknown.Name = "rd_unknown";
            this.rd_unknown.Size = new System.Drawing.Size(89, 17);
            this.rd_unknown.TabIndex = 13;
            this.rd_unknown.Text = "Unknown CN";
            this.rd_unknown.UseVisualStyleBackColor = true;
            this.rd_unknown.CheckedChanged += new System.EventHandler(this.Rd_CheckedChanged);
            // 
            // rd_known
            // 
            this.rd_known.AutoSize = true;
            this.rd_known.Checked = true;
            this.rd_known.Location = new System.Drawing.Point(20, 70);
            this.rd_known.Name = "rd_known";
            this.rd_known.Size = new System.Drawing.Size(76, 17);
            this.rd_known.TabIndex = 12;
            this.rd_known.TabStop = true;
            this.rd_known.Text = "Known CN";
            this.rd_known.UseVisualStyleBackColor = true;
            this.rd_known.CheckedChanged += new System.EventHandler(this.Rd_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.bt_ImportFromFile);
            this.groupBox2.Controls.Add(this.tb_CN);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(12, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 81);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Unknow CN";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "or";
            // 
            // tb_CN
            // 
            this.tb_CN.Location = new System.Drawing.Point(55, 18);
            this.tb_CN.Name = "tb_CN";
            this.tb_CN.Size = new System.Drawing.Size(139, 20);
            this.tb_CN.TabIndex = 10;
            this.tb_CN.Text = "0.08";
            this.tb_CN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_CN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tb_CN_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "CN :";
            // 
            // group_unknow
            // 
            this.group_unknow.Controls.Add(this.label1);
            this.group_unknow.Controls.Add(this.nud_maxvelocity);
            this.group_unknow.Location = new System.Drawing.Point(12, 12);
            this.group_unknow.Name = "group_unknow";
            this.group_unknow.Size = new System.Drawing.Size(200, 54);
            this.group_unknow.TabIndex = 10;
            this.group_unknow.TabStop = false;
            this.group_unknow.Text = "Unknow CN";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Max. velocity (±) :";
            // 
            // nud_maxvelocity
            // 
            this.nud_maxvelocity.DecimalPlaces = 1;
            this.nud_maxvelocity.Enabled = false;
            this.nud_maxvelocity.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nud_maxvelocity.Location = new System.Drawing.Point(111, 23);
            this.nud_maxvelocity.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nud_maxvelocity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_maxvelocity.Name = "nud_maxvelocity";
            this.nud_maxvelocity.Size = new System.Drawing.Size(72, 20);
            this.nud_maxvelocity.TabIndex = 6;
            this.nud_maxvelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_maxvelocity.Value = new decimal(new int[] {
            11,
            0,
            0,
            0});
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Cancel.Location = new System.Drawing.Point(127, 159);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(85, 27);
            this.bt_Cancel.TabIndex = 9;
            this.bt_Cancel.Text = "Cancel";
            this.bt_Cancel.UseVisualStyleBackColor = true;
            // 
            // bt_OK
            // 
            this.bt_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_OK.Location = new System.Drawing.Point(36, 159);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(85, 27);
            this.bt_OK.TabIndex = 8;
            this.bt_OK.Text = "Ok";
            this.bt_OK.UseVisualStyleBackColor = true;
            this.bt_OK.Click += new System.EventHandler(this.Bt_OK_Click);
            // 
            // bt_ImportFromFile
            // 
            this.bt_ImportFromFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_ImportFromFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ImportFromFile.Image = global::Mosfit.Properties.Resources.debug_execute_from_cursor;
            this.bt_ImportFromFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_ImportFromFile.Location = new System.Drawing.Point(45, 44);
            this.bt_ImportFromFile.Name = "bt_ImportFromFile";
            this.bt_ImportFromFile.Size = new System.Drawing.Size(149, 27);
            this.bt_ImportFromFile.TabIndex = 11;
            this.bt_ImportFromFile.Text = "Import from standard file";
            this.bt_ImportFromFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_ImportFromFile.UseVisualStyleBackColor = true;
            this.bt_ImportFromFile.Click += new System.EventHandler(this.Bt_ImportFromFile_Click);
            // 
            // cnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(223, 196);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "cnForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calibration parameter";
            this.Shown += new System.EventHandler(this.CnForm_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.group_unknow.ResumeLayout(false);
            this.group_unknow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_maxvelocity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
