/*
 * A dialog with a label and a text box. LabelText, Title and Result pass straight to the label,
 * the window caption and the text box's text.
 */
using System.Windows.Forms;

namespace Mosfit.Controls
{
    public partial class TextBoxForm : Form
    {
        public TextBoxForm()
        {
            InitializeComponent();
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
            get { return tb_Result.Text; }
            set { tb_Result.Text = value; }
        }
    }
}
