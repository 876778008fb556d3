/*
 * Starts the program: turns on visual styles and runs the message loop with a new Login form as
 * its main form; that form is also stored in Global.Form_Login.
 */
using System;
using System.Windows.Forms;

namespace BRITEVEX
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Global.Form_Login = new Login();
            Application.Run(Global.Form_Login);
        }
    }
}
