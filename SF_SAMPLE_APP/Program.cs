/*
 * Runs frmCust as the application's main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace SF_SAMPLE_APP
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmCust());
        }
    }
}
