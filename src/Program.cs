using System.Runtime.InteropServices;
using BrariVan.Views;

namespace BrariVan
{
    internal static class Program
    {
        /// <summary>
        /// Only called on Windows with an OS major version of 6 or higher, where this user32 function exists.
        /// </summary>
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetProcessDPIAware();

        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            // DPI support
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6)
            {
                // The process must be marked DPI aware before any window is created, so this call
                // comes before the login form is built.
                SetProcessDPIAware();
            }

            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            Application.Run(new FrmLoginNew());
        }
    }
}
