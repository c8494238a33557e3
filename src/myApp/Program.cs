using System;
using System.Windows.Forms;

namespace myApp.P
{
    /// <summary>
    /// The program's start: shows the main form.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fMain());
        }
    }
}
