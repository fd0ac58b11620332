using System;
using System.Windows.Forms;

namespace belnodex
{
    static class Program
    {
        /// <summary>
        /// The main window opens only when the USB licence key is present; otherwise the window
        /// with the site, purchase and help links is shown.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (Dongle.IsKeyPresent())
                Application.Run(new MainForm());
            else
                Application.Run(new ErrorForNoDog());
        }
    }
}
