using System;
using System.Windows.Forms;
using CalvaNo;
using PetPlanner.Properties;

namespace PetPlanner
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The licence is checked first; an expired
        /// licence ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            if (CheckLicense())
            {
                System.Windows.Forms.Application.Run(new MainForm());
            }
        }

        /// <summary>
        /// Starts the trial licence; false, after a message, when it has expired or cannot be read.
        /// </summary>
        internal static bool CheckLicense()
        {
            try
            {
                Licenser.InitLicense(Globals.Application.AssemblyProduct, "1.0", 30, 300, "PetPlanner-XIS");
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
            }

            if (Licenser.Status == LicenseStatus.Expired || Licenser.Status == LicenseStatus.Unknown)
            {
                MessageBox.Show(Resources.LicenseExpiredMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }
    }
}
