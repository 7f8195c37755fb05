using System;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Tests")]

namespace GALNELIO
{
    static class Program
    {
        /// <summary>
        /// Root of the setup, log and driver files, C:\MCTL unless App.config's MctlRoot or the
        /// MCTL_ROOT environment variable names another folder.
        /// </summary>
        public static string MctlRoot = Environment.GetEnvironmentVariable("MCTL_ROOT") ?? ConfigurationManager.AppSettings["MctlRoot"] ?? @"C:\MCTL";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
