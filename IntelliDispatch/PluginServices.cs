using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace IntelliDispatch
{
    /// <summary>
    /// What a module implements so that the Loader finds it. Name is the key frmMain looks it up
    /// by, and MainInterface is the control shown in the main window.
    /// </summary>
    public interface IPlugin
    {
        string Name { get; }
        UserControl MainInterface { get; }
        void Dispose();
    }

    public class PluginServices
    {
        public Types.AvailablePlugins AvailablePlugins = new Types.AvailablePlugins();

        /// <summary>
        /// Creates one instance of each public class implementing IPlugin in the assemblies of
        /// the folder. An assembly that cannot be loaded or read holds no plug-in.
        /// </summary>
        public void FindPlugins(string path)
        {
            foreach (string file in Directory.GetFiles(path, "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(file).GetExportedTypes();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Type type in types)
                {
                    if (!type.IsAbstract && typeof(IPlugin).IsAssignableFrom(type))
                    {
                        Types.AvailablePlugin plugin = new Types.AvailablePlugin();
                        plugin.Instance = (IPlugin)Activator.CreateInstance(type);
                        AvailablePlugins.Add(plugin);
                    }
                }
            }
        }

        public void ClosePlugins()
        {
            foreach (Types.AvailablePlugin plugin in AvailablePlugins)
            {
                plugin.Instance.Dispose();
            }
            AvailablePlugins.Clear();
        }
    }
}

namespace IntelliDispatch.Types
{
    public class AvailablePlugins : System.Collections.Generic.List<AvailablePlugin>
    {
        /// <summary>
        /// The plug-in whose Name is exactly name, or null when there is none.
        /// </summary>
        public AvailablePlugin Find(string name)
        {
            return Find(p => p.Instance.Name == name);
        }
    }

    public class AvailablePlugin
    {
        public IPlugin Instance;
    }
}
