/*
 * Tests the main window end to end: a new window is created and shown before each test, and ribbon
 * buttons are pressed through PerformClick. The checks cover the title, which module's screen
 * fills Panel2, which button is checked, the About and Report Issue dialogs, the help link and
 * closing. Only the Drivers, Scheduling and Dispatch modules are loaded, so the other module
 * buttons have no screen to show.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IntelliDispatch.Tests
{
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Names of the ribbon buttons that select a module. About, SubmitError and HelpOnline are
        /// pressed by their own names.
        /// </summary>
        static readonly string[] ModuleButtons = { "Reporting", "Customers", "Vehicles", "Drivers", "Trips", "Scheduling", "Dispatch", "Verification", "FundingSources", "Addresses", "Settings" };
        readonly frmMain main;

        public MainWindowTests()
        {
            Db.Reset();
            main = new frmMain();
            main.Show();
            Ui.Settle();
        }

        public void Dispose()
        {
            // ClosingClosesThePlugins closes the window itself, and this guard keeps Dispose from
            // closing it a second time.
            if (!main.IsDisposed)
                main.Close();
        }

        void Click(string button)
        {
            Ui.Get<RibbonButton>(main, button).PerformClick();
        }

        string[] Checked()
        {
            return ModuleButtons.Where(b => Ui.Get<RibbonButton>(main, b).Checked).ToArray();
        }

        Control Shown()
        {
            // Returns null when Panel2 is empty. SingleOrDefault throws if Panel2 holds more than
            // one control, so each check also proves that only one module is shown.
            return Ui.Get<Panel>(main, "Panel2").Controls.Cast<Control>().SingleOrDefault();
        }

        [Fact]
        public void StartsWithTheModulesTheLoaderFound()
        {
            Assert.Equal("IntelliDispatch", main.Text);
            Assert.Equal(new[] { "Dispatch", "Drivers", "Scheduling" }, Global.Plugins.AvailablePlugins.Select(p => p.Instance.Name).OrderBy(n => n));
        }

        [Fact]
        public void ModuleButtonShowsItsModuleAndIsTheOnlyOneChecked()
        {
            foreach (string module in new[] { "Drivers", "Scheduling", "Dispatch" })
            {
                Click(module);
                Assert.Equal("IntelliDispatch - " + module, main.Text);
                Assert.Same(Global.Plugins.AvailablePlugins.Find(module).Instance.MainInterface, Shown());
                Assert.Equal(DockStyle.Fill, Shown().Dock);
                Assert.Equal(new[] { module }, Checked());
            }
        }

        [Fact]
        public void ButtonWithoutAModuleChangesOnlyTheTitle()
        {
            Click("Dispatch");
            Control dispatch = Shown();
            foreach (string button in ModuleButtons.Except(new[] { "Drivers", "Scheduling", "Dispatch" }))
            {
                Click(button);
                // The FundingSources button titles the window "Funding Sources". Panel2 and the
                // checked button both keep the last module, Dispatch.
                Assert.Equal("IntelliDispatch - " + (button == "FundingSources" ? "Funding Sources" : button), main.Text);
                Assert.Same(dispatch, Shown());
                Assert.Equal(new[] { "Dispatch" }, Checked());
            }
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            var texts = Ui.Dialogs(() => Click("About"));

            Assert.Contains("Version " + typeof(frmMain).Assembly.GetName().Version, Assert.Single(texts));
        }

        /// <summary>
        /// Fills the only editable box and presses the only button of a SendError dialog; any other
        /// form is left alone.
        /// </summary>
        static void Send(Form form)
        {
            if (form is SendError)
            {
                form.Controls.OfType<TextBox>().Single(t => !t.ReadOnly).Text = "The map froze";
                form.Controls.OfType<Button>().Single().PerformClick();
            }
        }

        [Fact]
        public void ReportIssueMailsTheSupportAddress()
        {
            // The sink on port 2526 receives what SendError sends. Its log must show the support
            // recipient and the typed description, and the last dialog must be the success
            // message.
            SmtpSink smtp = new SmtpSink(2526);

            var texts = Ui.Dialogs(() => Click("SubmitError"), Send);

            Assert.Contains("RCPT TO:<support@localhost>", smtp.Received);
            Assert.Contains("The map froze", smtp.Received);
            Assert.Equal("The report was sent.", texts.Last());
        }

        [Fact]
        public void ReportIssueSaysWhenTheMailCannotGo()
        {
            // Nothing in this test starts a sink, so sending fails and the last dialog is
            // SendError's failure message.
            var texts = Ui.Dialogs(() => Click("SubmitError"), Send);

            Assert.StartsWith("The report could not be sent", texts.Last());
        }

        [Fact]
        public void HelpOpensTheConfiguredAddress()
        {
            string dir = Path.Combine(Path.GetTempPath(), "help" + Guid.NewGuid().ToString("N"));
            string opened = Path.Combine(dir, "opened");
            Directory.CreateDirectory(dir);
            // Writes a script named xdg-open that records its first argument in the file opened.
            // Putting its folder first on PATH makes it the one found, and the finally restores
            // PATH for the other tests.
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                Click("HelpOnline");
                // The script runs in another process, so the test polls until the file holds text.
                Ui.WaitFor(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }

            Assert.Equal(new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "README.md")).AbsoluteUri, File.ReadAllText(opened).Trim());
        }

        [Fact]
        public void ClosingClosesThePlugins()
        {
            // The list is copied first because closing the window empties AvailablePlugins.
            var plugins = Global.Plugins.AvailablePlugins.ToList();

            main.Close();

            Assert.Empty(Global.Plugins.AvailablePlugins);
            Assert.All(plugins, p => Assert.True(p.Instance.MainInterface.IsDisposed));
        }
    }
}
