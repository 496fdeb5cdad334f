/*
 * Starts the Windows Forms application with the main window running the message loop.
 */
using System;
using System.Windows.Forms;
using NorveLor.View;

namespace NorveLor
{
    internal static class Program
    {
        // Ponto de entrada do programa
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
