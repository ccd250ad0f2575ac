/*
 * Shows a spectrum's header and contribution lines as editable text, and saves the edited text to
 * its .tr file, followed by DATA and the counts. ParentSpectrum must be set first.
 */
using MossbauerDataFile;
using System;
using System.Windows.Forms;

namespace Mosfit.Controls
{
    public partial class TREditor : UserControl
    {
        public Spectrum ParentSpectrum { get; set; }

        public TREditor()
        {
            InitializeComponent();
        }

        public void FillEditBox()
        {
            editParameters.Text = ParentSpectrum.Headers + Environment.NewLine + ParentSpectrum.Contributions;
        }

        public void SaveToTr()
        {
            ParentSpectrum.WriteTRFile(editParameters.Text);
        }
    }
}
