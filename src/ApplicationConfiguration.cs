namespace BrariVan
{
    /// <summary>
    /// net48 has no generated ApplicationConfiguration, so this one does its two steps.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
