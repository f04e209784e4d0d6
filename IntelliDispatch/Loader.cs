using System;
using System.Drawing;
using System.Windows.Forms;

namespace IntelliDispatch
{
    /// <summary>
    /// Shown modally while the main window loads: it fills Global.Plugins with the modules found
    /// in the program's folder and closes itself.
    /// </summary>
    public class Loader : Form
    {
        public Loader()
        {
            Label label = new Label();
            label.Text = "Loading modules...";
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Dock = DockStyle.Fill;
            this.Controls.Add(label);
            this.ClientSize = new Size(300, 80);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IntelliDispatch";
            this.Shown += new EventHandler(this.Loader_Shown);
        }

        private void Loader_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            Global.Plugins.FindPlugins(AppDomain.CurrentDomain.BaseDirectory);
            this.Close();
        }
    }
}
