/*
 * Runs frmFather as the main window of the message loop.
 */
using System;
using System.Windows.Forms;

namespace Light_sales
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmFather());
        }
    }
}
