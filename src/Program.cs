/*
 * Entry point that runs the DistributionHall form on an STA thread, as Windows Forms requires.
 */
using System;
using System.Windows.Forms;

namespace Demo_Project
{
    internal static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DistributionHall());
        }
    }
}
