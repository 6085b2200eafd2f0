/*
 * Starts the WinForms app on an STA thread and opens MainForm, passing the arguments only when
 * exactly two are given.
 */
using System;
using System.Windows.Forms;

namespace NugetPublishWizard
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length == 2)
                Application.Run(new MainForm(args[0], args[1]));
            else
                Application.Run(new MainForm());
        }
    }
}
