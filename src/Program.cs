/*
 * Entry point that runs MainForm on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace NortaZo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
