namespace IntelliDispatch
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Ribbon ribbon1;
        private System.Windows.Forms.RibbonTab ribbonTab1;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonButton Reporting;
        private System.Windows.Forms.RibbonButton Customers;
        private System.Windows.Forms.RibbonButton Vehicles;
        private System.Windows.Forms.RibbonButton Drivers;
        private System.Windows.Forms.RibbonButton Trips;
        private System.Windows.Forms.RibbonButton Scheduling;
        private System.Windows.Forms.RibbonButton Dispatch;
        private System.Windows.Forms.RibbonButton Verification;
        private System.Windows.Forms.RibbonButton FundingSources;
        private System.Windows.Forms.RibbonButton Addresses;
        private System.Windows.Forms.RibbonButton Settings;
        private System.Windows.Forms.RibbonButton ribbonButton4;
        private System.Windows.Forms.RibbonTab ribbonTab2;
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.RibbonButton About;
        private System.Windows.Forms.RibbonButton HelpOnline;
        private System.Windows.Forms.RibbonButton SubmitError;
        private System.Windows.Forms.Panel Panel2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.ribbonTab2 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Reporting = new System.Windows.Forms.RibbonButton();
            this.Customers = new System.Windows.Forms.RibbonButton();
            this.Vehicles = new System.Windows.Forms.RibbonButton();
            this.Drivers = new System.Windows.Forms.RibbonButton();
            this.Trips = new System.Windows.Forms.RibbonButton();
            this.Scheduling = new System.Windows.Forms.RibbonButton();
            this.Dispatch = new System.Windows.Forms.RibbonButton();
            this.Verification = new System.Windows.Forms.RibbonButton();
            this.FundingSources = new System.Windows.Forms.RibbonButton();
            this.Addresses = new System.Windows.Forms.RibbonButton();
            this.Settings = new System.Windows.Forms.RibbonButton();
            this.About = new System.Windows.Forms.RibbonButton();
            this.HelpOnline = new System.Windows.Forms.RibbonButton();
            this.SubmitError = new System.Windows.Forms.RibbonButton();
            this.ribbonButton4 = new System.Windows.Forms.RibbonButton();
            this.SuspendLayout();
            // 
            // ribbon1
            // 
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.ribbon1.Location = new System.Drawing.Point(0, 10);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 72);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbImage = null;
            this.ribbon1.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            this.ribbon1.OrbVisible = false;
            // 
            // 
            // 
            this.ribbon1.QuickAcessToolbar.DropDownButtonVisible = false;
            this.ribbon1.QuickAcessToolbar.Enabled = false;
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon1.Size = new System.Drawing.Size(776, 127);
            this.ribbon1.TabIndex = 1;
            this.ribbon1.Tabs.Add(this.ribbonTab1);
            this.ribbon1.Tabs.Add(this.ribbonTab2);
            this.ribbon1.TabsMargin = new System.Windows.Forms.Padding(12, 26, 20, 0);
            this.ribbon1.Text = "ribbon1";
            this.ribbon1.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonTab1.Text = "Main Menu";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Items.Add(this.Reporting);
            this.ribbonPanel1.Items.Add(this.Customers);
            this.ribbonPanel1.Items.Add(this.Vehicles);
            this.ribbonPanel1.Items.Add(this.Drivers);
            this.ribbonPanel1.Items.Add(this.Trips);
            this.ribbonPanel1.Items.Add(this.Scheduling);
            this.ribbonPanel1.Items.Add(this.Dispatch);
            this.ribbonPanel1.Items.Add(this.Verification);
            this.ribbonPanel1.Items.Add(this.FundingSources);
            this.ribbonPanel1.Items.Add(this.Addresses);
            this.ribbonPanel1.Items.Add(this.Settings);
            this.ribbonPanel1.Text = "";
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.Panels.Add(this.ribbonPanel2);
            this.ribbonTab2.Text = "Help";
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Items.Add(this.About);
            this.ribbonPanel2.Items.Add(this.HelpOnline);
            this.ribbonPanel2.Items.Add(this.SubmitError);
            this.ribbonPanel2.Text = "";
            // 
            // Panel2
            // 
            this.Panel2.BackgroundImage = global::IntelliDispatch.Properties.Resources.mainimage;
            this.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 137);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(776, 469);
            this.Panel2.TabIndex = 2;
            // 
            // Reporting
            // 
            this.Reporting.Image = global::IntelliDispatch.Properties.Resources.lg_reporting;
            this.Reporting.SmallImage = global::IntelliDispatch.Properties.Resources.sm_reporting;
            this.Reporting.Text = "Reporting";
            this.Reporting.Value = "";
            this.Reporting.Click += new System.EventHandler(this.Reporting_Click);
            // 
            // Customers
            // 
            this.Customers.Image = global::IntelliDispatch.Properties.Resources.lg_customers;
            this.Customers.SmallImage = global::IntelliDispatch.Properties.Resources.sm_customers;
            this.Customers.Text = "Customers";
            this.Customers.Click += new System.EventHandler(this.Customers_Click);
            // 
            // Vehicles
            // 
            this.Vehicles.Image = global::IntelliDispatch.Properties.Resources.lg_vehicles;
            this.Vehicles.SmallImage = global::IntelliDispatch.Properties.Resources.sm_vehicles;
            this.Vehicles.Text = "Vehicles";
            this.Vehicles.Click += new System.EventHandler(this.Vehicles_Click);
            // 
            // Drivers
            // 
            this.Drivers.Image = global::IntelliDispatch.Properties.Resources.lg_drivers;
            this.Drivers.SmallImage = global::IntelliDispatch.Properties.Resources.sm_drivers;
            this.Drivers.Text = "Drivers";
            this.Drivers.Click += new System.EventHandler(this.Drivers_Click);
            // 
            // Trips
            // 
            this.Trips.Image = global::IntelliDispatch.Properties.Resources.lg_trips;
            this.Trips.SmallImage = global::IntelliDispatch.Properties.Resources.sm_trips;
            this.Trips.Text = "Trips";
            this.Trips.Click += new System.EventHandler(this.Trips_Click);
            // 
            // Scheduling
            // 
            this.Scheduling.Image = global::IntelliDispatch.Properties.Resources.lg_scheduling;
            this.Scheduling.SmallImage = global::IntelliDispatch.Properties.Resources.sm_scheduling;
            this.Scheduling.Text = "Scheduling";
            this.Scheduling.Click += new System.EventHandler(this.Scheduling_Click);
            // 
            // Dispatch
            // 
            this.Dispatch.Image = global::IntelliDispatch.Properties.Resources.lg_dispatch;
            this.Dispatch.SmallImage = global::IntelliDispatch.Properties.Resources.sm_dispatch;
            this.Dispatch.Text = "Dispatch";
            this.Dispatch.Click += new System.EventHandler(this.Dispatch_Click);
            // 
            // Verification
            // 
            this.Verification.Image = global::IntelliDispatch.Properties.Resources.lg_verification;
            this.Verification.SmallImage = global::IntelliDispatch.Properties.Resources.sm_verification;
            this.Verification.Text = "Verification";
            this.Verification.Click += new System.EventHandler(this.Verification_Click);
            // 
            // FundingSources
            // 
            this.FundingSources.Image = global::IntelliDispatch.Properties.Resources.lg_funding_sources;
            this.FundingSources.SmallImage = global::IntelliDispatch.Properties.Resources.sm_funding_sources;
            this.FundingSources.Text = "Funding";
            this.FundingSources.Click += new System.EventHandler(this.FundingSources_Click);
            // 
            // Addresses
            // 
            this.Addresses.Image = global::IntelliDispatch.Properties.Resources.lg_addresses;
            this.Addresses.SmallImage = global::IntelliDispatch.Properties.Resources.sm_addresses;
            this.Addresses.Text = "Addresses";
            this.Addresses.Click += new System.EventHandler(this.Addresses_Click);
            // 
            // Settings
            // 
            this.Settings.Image = global::IntelliDispatch.Properties.Resources.lg_settings;
            this.Settings.SmallImage = global::IntelliDispatch.Properties.Resources.sm_settings;
            this.Settings.Text = "Settings";
            this.Settings.Click += new System.EventHandler(this.Settings_Click);
            // 
            // About
            // 
            this.About.Image = global::IntelliDispatch.Properties.Resources.lg_info;
            this.About.SmallImage = global::IntelliDispatch.Properties.Resources.sm_info;
            this.About.Text = "About";
            this.About.Value = "";
            this.About.Click += new System.EventHandler(this.About_Click);
            // 
            // HelpOnline
            // 
            this.HelpOnline.Image = global::IntelliDispatch.Properties.Resources.lg_help;
            this.HelpOnline.SmallImage = global::IntelliDispatch.Properties.Resources.sm_help;
            this.HelpOnline.Text = "Help";
            this.HelpOnline.Value = "";
            this.HelpOnline.Click += new System.EventHandler(this.HelpOnline_Click);
            // 
            // SubmitError
            // 
            this.SubmitError.Image = global::IntelliDispatch.Properties.Resources.lg_submiterror;
            this.SubmitError.MinimumSize = new System.Drawing.Size(120, 0);
            this.SubmitError.SmallImage = global::IntelliDispatch.Properties.Resources.sm_submiterror;
            this.SubmitError.Text = "Report Issue";
            this.SubmitError.Click += new System.EventHandler(this.SubmitError_Click);
            // 
            // ribbonButton4
            // 
            this.ribbonButton4.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton4.Image")));
            this.ribbonButton4.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton4.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton4.SmallImage")));
            this.ribbonButton4.Text = "ribbonButton4";
            // 
            // frmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(776, 606);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.ribbon1);
            this.MinimumSize = new System.Drawing.Size(575, 400);
            this.Name = "frmMain";
            this.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.Text = "IntelliDispatch";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);

        }
    }
}
