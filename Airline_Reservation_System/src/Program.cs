using System;
using System.Windows.Forms;

namespace Airline_Reservation_System
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. It runs from its output folder, where
        /// ARSConfig.xml is.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
