using System.Configuration;

namespace IntelliDispatch
{
    /// <summary>
    /// State shared by the main window and its modules. Each module copies MyConString when it is
    /// created.
    /// </summary>
    public static class Global
    {
        public static string MyConString = ConfigurationManager.AppSettings["MyConString"];
        public static PluginServices Plugins = new PluginServices();
    }
}
