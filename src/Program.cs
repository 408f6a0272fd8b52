/*
 * Starts the app by running Form1 as its main window.
 */
using System;
using System.Windows.Forms;

namespace zalnerix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
