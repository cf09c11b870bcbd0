/*
 * Starts the Windows Forms program: enables visual styles, sets GDI+-free text rendering as
 * default, then runs Form1 until closed.
 */
using System;
using System.Windows.Forms;
namespace PrivoVik
{
    static class Program
    {

        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
