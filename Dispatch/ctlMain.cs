/*
 * Builds two read-only tree grids from the MySQL vehicles, trips and customers tables, once in the
 * constructor and again on each Refresh click. The Main tab groups vehicles under their pool. The
 * Vehicles tab lists each vehicle with its trips beneath it, each trip row showing the customer's
 * name and times. Both loaders clear their grid, then run one query per parent row inside the
 * outer reader's loop, each query on a newly opened connection. All of this runs on the UI thread
 * under a wait cursor, with the connection string taken once from the program's global settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace Dispatch
{
	/// <summary>
	/// The control that Plugin hands to the host through MainInterface and frees through
	/// Plugin.Dispose.
	/// </summary>
	public class ctlMain : System.Windows.Forms.UserControl
	{
		#region ..controls,declarations, & designer code
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage Main;
		private System.Windows.Forms.TabPage Vehicles;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button RefreshMain;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private AdvancedDataGridView.TreeGridView treeGridView1;
		private AdvancedDataGridView.TreeGridColumn VehicleName;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private AdvancedDataGridView.TreeGridView VehiclesGrid;
		private System.Windows.Forms.Button VehicleRefresh;
		private AdvancedDataGridView.TreeGridColumn Vehicle_VehicleName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_CustomerName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_RequestTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_PUTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_DOTime;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Vehicle_WillCall;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Vehicle_Completed;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Vehicle_Cancelled;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_PUName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_PUStreet;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_PUCity;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_DOName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_DOStreet;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_DOCity;
		private AdvancedDataGridView.TreeGridColumn VehiclePool;
		private System.Windows.Forms.DataGridViewTextBoxColumn vehicle;
		private System.Windows.Forms.DataGridViewTextBoxColumn driver;
		private System.Windows.Forms.DataGridViewTextBoxColumn tripdate;
		private System.Windows.Forms.DataGridViewTextBoxColumn AppointmentTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn RequestTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn PickupTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn DropoffTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn OriginName;
		private System.Windows.Forms.DataGridViewTextBoxColumn OriginStreet;
		private System.Windows.Forms.DataGridViewTextBoxColumn OriginCity;
		private System.Windows.Forms.DataGridViewTextBoxColumn DestinationName;
		/// <summary>
		/// Copied from the global when the field initializers run, before the constructor body, so
		/// a later change to the global does not reach this instance.
		/// </summary>
		private String MyConString = IntelliDispatch.Global.MyConString;


		public ctlMain()
		{
			// The layout must be built before the loads start, because both loaders clear and fill
			// the grids straight away. They run on this thread, which owns the grids.
			InitializeComponent();
			loadMainGrid();
			LoadVehiclesGrid();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call; on the finalizer path, managed
			// members must not be touched.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.button1 = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.Main = new System.Windows.Forms.TabPage();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.RefreshMain = new System.Windows.Forms.Button();
			this.treeGridView1 = new AdvancedDataGridView.TreeGridView();
			this.Vehicles = new System.Windows.Forms.TabPage();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.VehicleRefresh = new System.Windows.Forms.Button();
			this.VehiclesGrid = new AdvancedDataGridView.TreeGridView();
			this.Vehicle_VehicleName = new AdvancedDataGridView.TreeGridColumn();
			this.Vehicle_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vehicle_RequestTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vehicle_PUTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vehicle_DOTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vehicle_WillCall = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Vehicle_Completed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Vehicle_Cancelled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Vehicle_PUName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vehicle_PUStreet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vehicle_PUCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vehicle_DOName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vehicle_DOStreet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vehicle_DOCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VehicleName = new AdvancedDataGridView.TreeGridColumn();
			this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VehiclePool = new AdvancedDataGridView.TreeGridColumn();
			this.vehicle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tripdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AppointmentTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RequestTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PickupTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DropoffTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OriginName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OriginStreet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OriginCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DestinationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeGridView1)).BeginInit();
			this.Vehicles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VehiclesGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.button1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
			this.splitContainer1.Size = new System.Drawing.Size(982, 463);
			this.splitContainer1.SplitterDistance = 25;
			this.splitContainer1.TabIndex = 0;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(7, 1);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabControl1.Controls.Add(this.Main);
			this.tabControl1.Controls.Add(this.Vehicles);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(982, 434);
			this.tabControl1.TabIndex = 0;
			// 
			// Main
			// 
			this.Main.Controls.Add(this.splitContainer2);
			this.Main.Location = new System.Drawing.Point(4, 4);
			this.Main.Name = "Main";
			this.Main.Padding = new System.Windows.Forms.Padding(3);
			this.Main.Size = new System.Drawing.Size(974, 408);
			this.Main.TabIndex = 0;
			this.Main.Text = "Main";
			this.Main.UseVisualStyleBackColor = true;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(3, 3);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.RefreshMain);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.treeGridView1);
			this.splitContainer2.Size = new System.Drawing.Size(968, 402);
			this.splitContainer2.SplitterDistance = 25;
			this.splitContainer2.TabIndex = 0;
			// 
			// RefreshMain
			// 
			this.RefreshMain.Location = new System.Drawing.Point(3, 1);
			this.RefreshMain.Name = "RefreshMain";
			this.RefreshMain.Size = new System.Drawing.Size(75, 23);
			this.RefreshMain.TabIndex = 1;
			this.RefreshMain.Text = "Refresh";
			this.RefreshMain.UseVisualStyleBackColor = true;
			this.RefreshMain.Click += new System.EventHandler(this.RefreshMain_Click);
			// 
			// treeGridView1
			// 
			this.treeGridView1.AllowUserToAddRows = false;
			this.treeGridView1.AllowUserToDeleteRows = false;
			this.treeGridView1.AllowUserToOrderColumns = true;
			this.treeGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.treeGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.treeGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VehiclePool,
            this.vehicle,
            this.driver,
            this.tripdate,
            this.AppointmentTime,
            this.RequestTime,
            this.PickupTime,
            this.DropoffTime,
            this.OriginName,
            this.OriginStreet,
            this.OriginCity,
            this.DestinationName});
			this.treeGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.treeGridView1.ImageList = null;
			this.treeGridView1.Location = new System.Drawing.Point(0, 0);
			this.treeGridView1.Name = "treeGridView1";
			this.treeGridView1.RowHeadersVisible = false;
			this.treeGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.treeGridView1.Size = new System.Drawing.Size(968, 373);
			this.treeGridView1.TabIndex = 0;
			// 
			// Vehicles
			// 
			this.Vehicles.Controls.Add(this.splitContainer3);
			this.Vehicles.Location = new System.Drawing.Point(4, 4);
			this.Vehicles.Name = "Vehicles";
			this.Vehicles.Padding = new System.Windows.Forms.Padding(3);
			this.Vehicles.Size = new System.Drawing.Size(974, 408);
			this.Vehicles.TabIndex = 1;
			this.Vehicles.Text = "Vehicles";
			this.Vehicles.UseVisualStyleBackColor = true;
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer3.IsSplitterFixed = true;
			this.splitContainer3.Location = new System.Drawing.Point(3, 3);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.VehicleRefresh);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.VehiclesGrid);
			this.splitContainer3.Size = new System.Drawing.Size(968, 402);
			this.splitContainer3.SplitterDistance = 25;
			this.splitContainer3.TabIndex = 2;
			// 
			// VehicleRefresh
			// 
			this.VehicleRefresh.Location = new System.Drawing.Point(3, 2);
			this.VehicleRefresh.Name = "VehicleRefresh";
			this.VehicleRefresh.Size = new System.Drawing.Size(75, 23);
			this.VehicleRefresh.TabIndex = 2;
			this.VehicleRefresh.Text = "Refresh";
			this.VehicleRefresh.UseVisualStyleBackColor = true;
			this.VehicleRefresh.Click += new System.EventHandler(this.VehicleRefresh_Click);
			// 
			// VehiclesGrid
			// 
			this.VehiclesGrid.AllowUserToAddRows = false;
			this.VehiclesGrid.AllowUserToDeleteRows = false;
			this.VehiclesGrid.AllowUserToOrderColumns = true;
			this.VehiclesGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.VehiclesGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.VehiclesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Vehicle_VehicleName,
            this.Vehicle_CustomerName,
            this.Vehicle_RequestTime,
            this.Vehicle_PUTime,
            this.Vehicle_DOTime,
            this.Vehicle_WillCall,
            this.Vehicle_Completed,
            this.Vehicle_Cancelled,
            this.Vehicle_PUName,
            this.Vehicle_PUStreet,
            this.Vehicle_PUCity,
            this.Vehicle_DOName,
            this.Vehicle_DOStreet,
            this.Vehicle_DOCity});
			this.VehiclesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VehiclesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.VehiclesGrid.ImageList = null;
			this.VehiclesGrid.Location = new System.Drawing.Point(0, 0);
			this.VehiclesGrid.Name = "VehiclesGrid";
			this.VehiclesGrid.RowHeadersVisible = false;
			this.VehiclesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.VehiclesGrid.ShowEditingIcon = false;
			this.VehiclesGrid.ShowLines = false;
			this.VehiclesGrid.Size = new System.Drawing.Size(968, 373);
			this.VehiclesGrid.TabIndex = 2;
			// 
			// Vehicle_VehicleName
			// 
			this.Vehicle_VehicleName.DefaultNodeImage = null;
			this.Vehicle_VehicleName.FillWeight = 198.1346F;
			this.Vehicle_VehicleName.HeaderText = "VehicleName";
			this.Vehicle_VehicleName.Name = "Vehicle_VehicleName";
			this.Vehicle_VehicleName.ReadOnly = true;
			this.Vehicle_VehicleName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Vehicle_VehicleName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Vehicle_CustomerName
			// 
			this.Vehicle_CustomerName.FillWeight = 355.33F;
			this.Vehicle_CustomerName.HeaderText = "Customer Name";
			this.Vehicle_CustomerName.Name = "Vehicle_CustomerName";
			this.Vehicle_CustomerName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Vehicle_RequestTime
			// 
			this.Vehicle_RequestTime.FillWeight = 70.54462F;
			this.Vehicle_RequestTime.HeaderText = "Request Time";
			this.Vehicle_RequestTime.Name = "Vehicle_RequestTime";
			this.Vehicle_RequestTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Vehicle_PUTime
			// 
			this.Vehicle_PUTime.FillWeight = 70.54462F;
			this.Vehicle_PUTime.HeaderText = "PU Time";
			this.Vehicle_PUTime.Name = "Vehicle_PUTime";
			this.Vehicle_PUTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Vehicle_DOTime
			// 
			this.Vehicle_DOTime.FillWeight = 70.54462F;
			this.Vehicle_DOTime.HeaderText = "DO Time";
			this.Vehicle_DOTime.Name = "Vehicle_DOTime";
			this.Vehicle_DOTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Vehicle_WillCall
			// 
			this.Vehicle_WillCall.FillWeight = 70.54462F;
			this.Vehicle_WillCall.HeaderText = "Will Call";
			this.Vehicle_WillCall.Name = "Vehicle_WillCall";
			// 
			// Vehicle_Completed
			// 
			this.Vehicle_Completed.FillWeight = 70.54462F;
			this.Vehicle_Completed.HeaderText = "Completed";
			this.Vehicle_Completed.Name = "Vehicle_Completed";
			// 
			// Vehicle_Cancelled
			// 
			this.Vehicle_Cancelled.FillWeight = 70.54462F;
			this.Vehicle_Cancelled.HeaderText = "Cancelled";
			this.Vehicle_Cancelled.Name = "Vehicle_Cancelled";
			// 
			// Vehicle_PUName
			// 
			this.Vehicle_PUName.FillWeight = 70.54462F;
			this.Vehicle_PUName.HeaderText = "PU Name";
			this.Vehicle_PUName.Name = "Vehicle_PUName";
			this.Vehicle_PUName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Vehicle_PUName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Vehicle_PUStreet
			// 
			this.Vehicle_PUStreet.FillWeight = 70.54462F;
			this.Vehicle_PUStreet.HeaderText = "PU Street";
			this.Vehicle_PUStreet.Name = "Vehicle_PUStreet";
			this.Vehicle_PUStreet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Vehicle_PUCity
			// 
			this.Vehicle_PUCity.FillWeight = 70.54462F;
			this.Vehicle_PUCity.HeaderText = "PU City";
			this.Vehicle_PUCity.Name = "Vehicle_PUCity";
			this.Vehicle_PUCity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Vehicle_DOName
			// 
			this.Vehicle_DOName.FillWeight = 70.54462F;
			this.Vehicle_DOName.HeaderText = "DO Name";
			this.Vehicle_DOName.Name = "Vehicle_DOName";
			this.Vehicle_DOName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Vehicle_DOStreet
			// 
			this.Vehicle_DOStreet.FillWeight = 70.54462F;
			this.Vehicle_DOStreet.HeaderText = "DO Street";
			this.Vehicle_DOStreet.Name = "Vehicle_DOStreet";
			this.Vehicle_DOStreet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Vehicle_DOCity
			// 
			this.Vehicle_DOCity.FillWeight = 70.54462F;
			this.Vehicle_DOCity.HeaderText = "DO City";
			this.Vehicle_DOCity.Name = "Vehicle_DOCity";
			this.Vehicle_DOCity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// VehicleName
			// 
			this.VehicleName.DefaultNodeImage = null;
			this.VehicleName.FillWeight = 166.2867F;
			this.VehicleName.HeaderText = "VehicleName";
			this.VehicleName.Name = "VehicleName";
			this.VehicleName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.VehicleName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// CustomerName
			// 
			this.CustomerName.FillWeight = 177.6649F;
			this.CustomerName.HeaderText = "CustomerName";
			this.CustomerName.Name = "CustomerName";
			this.CustomerName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// VehiclePool
			// 
			this.VehiclePool.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.VehiclePool.DefaultNodeImage = null;
			this.VehiclePool.HeaderText = "VehiclePool";
			this.VehiclePool.Name = "VehiclePool";
			this.VehiclePool.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.VehiclePool.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.VehiclePool.Width = 78;
			// 
			// vehicle
			// 
			this.vehicle.FillWeight = 89.42665F;
			this.vehicle.HeaderText = "Vehicle";
			this.vehicle.MinimumWidth = 46;
			this.vehicle.Name = "vehicle";
			this.vehicle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.vehicle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// driver
			// 
			this.driver.FillWeight = 207.08F;
			this.driver.HeaderText = "Driver";
			this.driver.Name = "driver";
			this.driver.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.driver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// tripdate
			// 
			this.tripdate.FillWeight = 94.91528F;
			this.tripdate.HeaderText = "Trip Date";
			this.tripdate.Name = "tripdate";
			this.tripdate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// AppointmentTime
			// 
			this.AppointmentTime.FillWeight = 94.91528F;
			this.AppointmentTime.HeaderText = "App Time";
			this.AppointmentTime.Name = "AppointmentTime";
			this.AppointmentTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// RequestTime
			// 
			this.RequestTime.FillWeight = 87.01886F;
			this.RequestTime.HeaderText = "Request Time";
			this.RequestTime.Name = "RequestTime";
			this.RequestTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// PickupTime
			// 
			this.PickupTime.FillWeight = 94.91528F;
			this.PickupTime.HeaderText = "Pickup Time";
			this.PickupTime.Name = "PickupTime";
			this.PickupTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// DropoffTime
			// 
			this.DropoffTime.FillWeight = 94.91528F;
			this.DropoffTime.HeaderText = "DropOffTime";
			this.DropoffTime.Name = "DropoffTime";
			this.DropoffTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// OriginName
			// 
			this.OriginName.FillWeight = 94.91528F;
			this.OriginName.HeaderText = "OriginName";
			this.OriginName.Name = "OriginName";
			this.OriginName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// OriginStreet
			// 
			this.OriginStreet.FillWeight = 94.91528F;
			this.OriginStreet.HeaderText = "OriginStreet";
			this.OriginStreet.Name = "OriginStreet";
			this.OriginStreet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// OriginCity
			// 
			this.OriginCity.FillWeight = 94.91528F;
			this.OriginCity.HeaderText = "OriginCity";
			this.OriginCity.Name = "OriginCity";
			this.OriginCity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// DestinationName
			// 
			this.DestinationName.FillWeight = 94.91528F;
			this.DestinationName.HeaderText = "DestinationName";
			this.DestinationName.Name = "DestinationName";
			this.DestinationName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ctlMain
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.splitContainer1);
			this.Name = "ctlMain";
			this.Size = new System.Drawing.Size(982, 463);
			this.Load += new System.EventHandler(this.ctlMain_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.Main.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeGridView1)).EndInit();
			this.Vehicles.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
			this.splitContainer3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VehiclesGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region ..initial and global events
		/// <summary>
		/// Wired to Load in InitializeComponent, but both grids are already filled by the
		/// constructor, so nothing here depends on this event.
		/// </summary>
		private void ctlMain_Load(object sender, System.EventArgs e)
		{

		}

		#endregion

		#region load data

		/// <summary>
		/// Main tab: one top-level node per vehicle pool, with that pool's vehicles as children. P
		/// pools cost 1 + P queries.
		/// </summary>
		private void loadMainGrid()
		{
			Cursor.Current = Cursors.WaitCursor;
			// Clearing both the nodes and the rows means a refresh starts from an empty grid
			// instead of adding to the old rows.
			treeGridView1.Nodes.Clear();
			treeGridView1.Rows.Clear();

			// The outer reader keeps this connection busy until its loop ends, and a MySQL
			// connection serves one open reader at a time, so each inner query opens its own
			// connection.
			MySqlConnection conn = new MySqlConnection(MyConString);
			MySqlCommand cmd = conn.CreateCommand();
			conn.Open();
			// GROUP BY returns one row per pool, so each pool becomes a single top-level node. The
			// id placed beside it comes from one of that pool's vehicles.
			cmd.CommandText = "SELECT * FROM vehicles GROUP BY vehiclepool ORDER BY vehiclepool";
			MySqlDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				// The cast requires vehiclepool to be non-NULL text; the same string is then the
				// filter for the inner query.
				string vehiclepool = (string)rdr["vehiclepool"];
				// Cells fill the grid's columns in order: the id goes in the VehiclePool tree
				// column, the pool name in the Vehicle column, and the two nulls leave Driver and
				// Trip Date empty.
				AdvancedDataGridView.TreeGridNode node = treeGridView1.Nodes.Add(rdr["id"].ToString(), vehiclepool, null, null);



				MySqlConnection conn2 = new MySqlConnection(MyConString);
				MySqlCommand cmd2 = conn2.CreateCommand();
				conn2.Open();
				// There is no ORDER BY, so the vehicles under a pool come in whatever order the
				// server returns them.
				cmd2.CommandText = "SELECT * FROM vehicles WHERE vehiclepool=@vehiclepool";
				cmd2.Parameters.AddWithValue("@vehiclepool", vehiclepool);
				MySqlDataReader rdr2 = cmd2.ExecuteReader();
				while (rdr2.Read())
				{
					string vehiclename = (string)rdr2["vehiclename"];
					string vehicleID = rdr2["id"].ToString();
					// A child row puts the vehicle id in the tree column and the vehicle name in
					// the Vehicle column.
					node.Nodes.Add(vehicleID, vehiclename);
				}
				// Closing the connection also ends rdr2 before the next pool opens a fresh one.
				conn2.Close();
			}
			conn.Close();
			Cursor.Current = Cursors.Arrow;
		}


		/// <summary>
		/// Vehicles tab: each vehicle, then its trips, then each trip's customer, three readers
		/// deep. With 5 vehicles of 4 trips each, that is 1 + 5 + 20 = 26 queries, each on a newly
		/// opened connection.
		/// </summary>
		private void LoadVehiclesGrid()
		{
			Cursor.Current = Cursors.WaitCursor;
			// Clearing both the nodes and the rows means a refresh starts from an empty grid
			// instead of adding to the old rows.
			VehiclesGrid.Nodes.Clear();
			VehiclesGrid.Rows.Clear();

			MySqlConnection conn = new MySqlConnection(MyConString);
			MySqlCommand cmd = conn.CreateCommand();
			conn.Open();
			cmd.CommandText = "SELECT * FROM vehicles ORDER by vehiclename";
			MySqlDataReader rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				string vehiclename = (string)rdr["vehiclename"];
				string vehicleID = rdr["id"].ToString();
				// Each vehicle becomes a top-level node, in name order, and its trips are added
				// beneath it.
				AdvancedDataGridView.TreeGridNode node = VehiclesGrid.Nodes.Add(vehiclename, null);



				MySqlConnection conn2 = new MySqlConnection(MyConString);
				MySqlCommand cmd2 = conn2.CreateCommand();
				conn2.Open();
				// Trips belong to a vehicle through vanid and appear under its node in pickup
				// order.
				cmd2.CommandText = "SELECT * FROM trips WHERE vanid=@vehicleid ORDER BY pickuptime";
				cmd2.Parameters.AddWithValue("@vehicleid", vehicleID);
				MySqlDataReader rdr2 = cmd2.ExecuteReader();
				while (rdr2.Read())
				{
					// add trip node
					
					string cid = rdr2["customerid"].ToString();

					// Both outer readers are still open on their own connections, so the customer
					// lookup needs a third.
					MySqlConnection conn3 = new MySqlConnection(MyConString);
					MySqlCommand cmd3 = conn3.CreateCommand();
					conn3.Open();
					cmd3.CommandText = "SELECT * FROM customers WHERE id=@customerid";
					cmd3.Parameters.AddWithValue("@customerid", cid);
					MySqlDataReader rdr3 = cmd3.ExecuteReader();
					// A trip whose customer id has no match adds no row, and a customer id with
					// several matches adds one row per match.
					while (rdr3.Read())
					{
						// The child cells follow the VehiclesGrid column order: vehicle name,
						// "Last, First", then request, pickup and drop-off time. The check box and
						// address columns stay empty. The casts require the names to come back as
						// strings; the times are shown as text, a NULL as an empty cell.
						node.Nodes.Add(vehiclename, (string)rdr3["lastname"] + ", " + (string)rdr3["firstname"], rdr2["requesttime"].ToString(), rdr2["pickuptime"].ToString(), rdr2["dropofftime"].ToString());
					}
					// Closed once per trip, so at most three connections are open at a time.
					conn3.Close();
				}
				conn2.Close();
			}
			conn.Close();
			Cursor.Current = Cursors.Arrow;
		}

		#endregion

		private void RefreshMain_Click(object sender, System.EventArgs e)
		{
			// The reload runs on the calling thread, so the screen waits until every query has
			// finished.
			loadMainGrid();
		}

		private void VehicleRefresh_Click(object sender, System.EventArgs e)
		{
			// The reload runs on the calling thread and issues one trip query per vehicle and one
			// customer query per trip.
			LoadVehiclesGrid();
		}

	}
}
