using System;
using System.Windows.Forms;

namespace Mosfit
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Attached before Run so exceptions escaping UI-thread event handlers show only their
            // message in an error box instead of ending the application.
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "MosFit", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Passes the command-line arguments to the main form; Run blocks until that form
            // closes.
            Application.Run(new MainForm(args));
        }
    }
}
