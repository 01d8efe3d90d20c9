/*
 * Starts the app on an STA thread, which Windows Forms needs, and runs frmPrincipal until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Invetario_Retaguarda
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmPrincipal());
        }
    }
}
