/*
 * Runs Form_Down as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace ZenraNia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form_Down());
        }
    }
}
