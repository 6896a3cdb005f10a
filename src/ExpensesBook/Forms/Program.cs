/*
 * Enables visual styles and runs the splash form, whose closing ends the application's message
 * loop.
 */
using System;
using System.Windows.Forms;

namespace ExpensesBook.Forms
{
    internal sealed class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SplashForm());
        }
    }
}
