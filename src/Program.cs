/*
 * Starts the Windows Forms message loop with frmMain as the main window.
 */
using System;
using System.Windows.Forms;

namespace Obvabex.Main
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
