using System;
using System.Windows.Forms;

namespace Obrefen.EIP.Registration
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new RegistrationUI());
        }
    }
}
