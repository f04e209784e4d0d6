/*
 * Main window that hosts plugin views. While it loads, it shows a Loader dialog and waits for it
 * to close. Each main-menu ribbon button looks up a plugin by a fixed name in
 * Global.Plugins.AvailablePlugins, puts that plugin's MainInterface control into Panel2 so it
 * fills the panel, and then makes its own button the only checked one through cleartabs. The Help
 * tab buttons open modal dialogs or the configured help address, and closing the form calls
 * ClosePlugins.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IntelliDispatch
{
    public partial class frmMain : RibbonForm
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool HideCaret(IntPtr hWnd);

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShowDialog blocks, so the Load handler does not finish until the Loader dialog is
        /// closed. A form shown with ShowDialog is not disposed when it closes, so the handler
        /// disposes it explicitly.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Loader loader = new Loader();
            loader.ShowDialog();
            loader.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The handler never sets e.Cancel, so the form always goes on to close after the plugins
        /// have been told to close.
        /// </summary>
        private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Global.Plugins.ClosePlugins();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
           Cursor.Current = Cursors.WaitCursor;
           
           Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Every main-menu handler follows the same steps. Find returns null when no plugin has
        /// that name, and the title is set before that check. So for a missing plugin the title
        /// changes while Panel2 keeps its previous contents and the checked button stays the same.
        /// </summary>
        private void Reporting_Click(object sender, EventArgs e)
        {
            IntelliDispatch.Types.AvailablePlugin p = Global.Plugins.AvailablePlugins.Find("Reporting");
            this.Text = "IntelliDispatch - Reporting";
            if (p != null)
            {
                // Controls.Clear only removes the previous plugin view and does not dispose it, so
                // that view can be added back when its button is clicked again. The panel's
                // background image stays set but is covered by the docked view.
                Panel2.Controls.Clear();
                p.Instance.MainInterface.Dock = DockStyle.Fill;
                Panel2.Controls.Add(p.Instance.MainInterface);
                // cleartabs must run before this button is checked; in the other order it would
                // uncheck the button just checked.
                cleartabs();
                this.Reporting.Checked = true;
            }
        }

        /// <summary>
        /// Same steps as Reporting_Click, with the name "Customers".
        /// </summary>
        private void Customers_Click(object sender, EventArgs e)
        {
            IntelliDispatch.Types.AvailablePlugin p = Global.Plugins.AvailablePlugins.Find("Customers");

            this.Text = "IntelliDispatch - Customers";
            if (p != null)
            {

                Panel2.Controls.Clear();
                p.Instance.MainInterface.Dock = DockStyle.Fill;
                Panel2.Controls.Add(p.Instance.MainInterface);
                cleartabs();
                this.Customers.Checked = true;
            }

        }

        /// <summary>
        /// Same steps as Reporting_Click, with the name "Vehicles".
        /// </summary>
        private void Vehicles_Click(object sender, EventArgs e)
        {
            IntelliDispatch.Types.AvailablePlugin p = Global.Plugins.AvailablePlugins.Find("Vehicles");

            this.Text = "IntelliDispatch - Vehicles";
            if (p != null)
            {
                Panel2.Controls.Clear();
                p.Instance.MainInterface.Dock = DockStyle.Fill;
                Panel2.Controls.Add(p.Instance.MainInterface);
                cleartabs();
                this.Vehicles.Checked = true;
            }
        }

        /// <summary>
        /// Same steps as Reporting_Click, with the name "Drivers".
        /// </summary>
        private void Drivers_Click(object sender, EventArgs e)
        {
            IntelliDispatch.Types.AvailablePlugin p = Global.Plugins.AvailablePlugins.Find("Drivers");
            this.Text = "IntelliDispatch - Drivers";

            if (p != null)
            {
                Panel2.Controls.Clear();
                p.Instance.MainInterface.Dock = DockStyle.Fill;
                Panel2.Controls.Add(p.Instance.MainInterface);
                cleartabs();
                this.Drivers.Checked = true;
            }
        }

        /// <summary>
        /// Same steps as Reporting_Click, with the name "Trips".
        /// </summary>
        private void Trips_Click(object sender, EventArgs e)
        {
            IntelliDispatch.Types.AvailablePlugin p = Global.Plugins.AvailablePlugins.Find("Trips");
            this.Text = "IntelliDispatch - Trips";

            if (p != null)
            {
                Panel2.Controls.Clear();
                p.Instance.MainInterface.Dock = DockStyle.Fill;
                Panel2.Controls.Add(p.Instance.MainInterface);
                cleartabs();
                this.Trips.Checked = true;
            }
        }

        /// <summary>
        /// Same steps as Reporting_Click, with the name "Scheduling".
        /// </summary>
        private void Scheduling_Click(object sender, EventArgs e)
        {
            IntelliDispatch.Types.AvailablePlugin p = Global.Plugins.AvailablePlugins.Find("Scheduling");
            this.Text = "IntelliDispatch - Scheduling";

            if (p != null)
            {
                Panel2.Controls.Clear();
                p.Instance.MainInterface.Dock = DockStyle.Fill;
                Panel2.Controls.Add(p.Instance.MainInterface);
                cleartabs();
                this.Scheduling.Checked = true;
            }
        }

        /// <summary>
        /// Same steps as Reporting_Click, with the name "Dispatch".
        /// </summary>
        private void Dispatch_Click(object sender, EventArgs e)
        {
            IntelliDispatch.Types.AvailablePlugin p = Global.Plugins.AvailablePlugins.Find("Dispatch");
            this.Text = "IntelliDispatch - Dispatch";

            if (p != null)
            {
                Panel2.Controls.Clear();
                p.Instance.MainInterface.Dock = DockStyle.Fill;
                Panel2.Controls.Add(p.Instance.MainInterface);
                cleartabs();
                this.Dispatch.Checked = true;
            }
        }

        /// <summary>
        /// Same steps as Reporting_Click, with the name "Verification".
        /// </summary>
        private void Verification_Click(object sender, EventArgs e)
        {
            IntelliDispatch.Types.AvailablePlugin p = Global.Plugins.AvailablePlugins.Find("Verification");
            this.Text = "IntelliDispatch - Verification";

            if (p != null)
            {
                Panel2.Controls.Clear();
                p.Instance.MainInterface.Dock = DockStyle.Fill;
                Panel2.Controls.Add(p.Instance.MainInterface);
                cleartabs();
                this.Verification.Checked = true;
            }
        }

        private void FundingSources_Click(object sender, EventArgs e)
        {
            // The lookup name "Funding Sources" differs from the button text "Funding", and it
            // must match the name the plugin is registered under.
            IntelliDispatch.Types.AvailablePlugin p = Global.Plugins.AvailablePlugins.Find("Funding Sources");
            this.Text = "IntelliDispatch - Funding Sources";

            if (p != null)
            {
                Panel2.Controls.Clear();
                p.Instance.MainInterface.Dock = DockStyle.Fill;
                Panel2.Controls.Add(p.Instance.MainInterface);
                cleartabs();
                this.FundingSources.Checked = true;
            }
        }

        /// <summary>
        /// Same steps as Reporting_Click, with the name "Addresses".
        /// </summary>
        private void Addresses_Click(object sender, EventArgs e)
        {
            IntelliDispatch.Types.AvailablePlugin p = Global.Plugins.AvailablePlugins.Find("Addresses");
            this.Text = "IntelliDispatch - Addresses";

            if (p != null)
            {
                Panel2.Controls.Clear();
                p.Instance.MainInterface.Dock = DockStyle.Fill;
                Panel2.Controls.Add(p.Instance.MainInterface);
                cleartabs();
                this.Addresses.Checked = true;
            }
        }

        /// <summary>
        /// Same steps as Reporting_Click, with the name "Settings".
        /// </summary>
        private void Settings_Click(object sender, EventArgs e)
        {
            IntelliDispatch.Types.AvailablePlugin p = Global.Plugins.AvailablePlugins.Find("Settings");
            this.Text = "IntelliDispatch - Settings";

            if (p != null)
            {
                Panel2.Controls.Clear();
                p.Instance.MainInterface.Dock = DockStyle.Fill;
                Panel2.Controls.Add(p.Instance.MainInterface);
                cleartabs();
                this.Settings.Checked = true;
            }
        }

        /// <summary>
        /// Unchecks all eleven main-menu buttons so that at most one shows as selected. The Help
        /// tab buttons are not touched because they never become checked.
        /// </summary>
        private void cleartabs()
        {
            this.Reporting.Checked = false;
            this.Customers.Checked = false;
            this.Vehicles.Checked = false;
            this.Drivers.Checked = false;
            this.Trips.Checked = false;
            this.Scheduling.Checked = false;
            this.Dispatch.Checked = false;
            this.Verification.Checked = false;
            this.FundingSources.Checked = false;
            this.Addresses.Checked = false;
            this.Settings.Checked = false;
        }

        private void Exit_ActiveChanged(object sender, EventArgs e)
        {

        }

        private void About_Click(object sender, EventArgs e)
        {
            // Shown modally and disposed by hand, for the same reason as the Loader in
            // frmMain_Load.
            About A = new About();
            A.ShowDialog();
            A.Dispose();

        }

        private void HelpOnline_Click(object sender, EventArgs e)
        {
            // The help setting is a web address or a file beside the program. The system's
            // default handler opens it: the shell on Windows, xdg-open elsewhere.
            string help = System.Configuration.ConfigurationManager.AppSettings["HelpAddress"];
            Uri address;
            // An absolute value such as a web address is used unchanged. A relative value like
            // "help/index.html" fails this test and is joined to the program folder; for example,
            // a base of C:\App\ gives C:\App\help\index.html, which becomes a file URI.
            if (!Uri.TryCreate(help, UriKind.Absolute, out address))
                address = new Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, help));
            // AbsoluteUri hands the launcher the escaped form of the address, for example with a
            // space written as %20.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", address.AbsoluteUri);
            else
                System.Diagnostics.Process.Start(address.AbsoluteUri);
        }

        private void SubmitError_Click(object sender, EventArgs e)
        {
            // Opens the issue report dialog with an empty string argument, waits modally until it
            // closes, then disposes it.
            SendError SE = new SendError("");
            SE.ShowDialog();
            SE.Dispose();
        }

        
    }
}
