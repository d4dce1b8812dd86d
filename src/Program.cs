using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace PrilaLio
{
    static class Program
    {
        /// <summary>
        /// Takes the serial ports present before a meter is plugged in, which ImportData compares
        /// against, then runs the start screen.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string[] ports = SerialPort.GetPortNames();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login login = new Login();
            login.setPorts(ports);
            Application.Run(login);
        }
    }
}
