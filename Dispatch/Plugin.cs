using System.Windows.Forms;

namespace Dispatch
{
    /// <summary>
    /// The Dispatch module as the program's Loader finds it: one ctlMain, made with the plug-in.
    /// </summary>
    public class Plugin : IntelliDispatch.IPlugin
    {
        private ctlMain main = new ctlMain();

        public string Name
        {
            get { return "Dispatch"; }
        }

        public UserControl MainInterface
        {
            get { return main; }
        }

        public void Dispose()
        {
            main.Dispose();
        }
    }
}
