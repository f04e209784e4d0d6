/*
 * A WinForms scheduling screen for one date. It reads vehicles, trips and customers from MySQL
 * into two trees, lets the user drag an unassigned trip from tripView onto a vehicle in
 * VehiclesTree, and shows a clicked trip's pickup address on a GMap.NET map. loadvehicles and
 * loadtrips rebuild the trees for the date in ScheduleDate, and both run in the constructor and on
 * Refresh. Assignment is held in the trips table's vanid column: a drop writes the vehicle id,
 * Unschedule writes an empty string, and the two loaders split trips by that value. Node Name
 * holds a database id (vehicle, service or trip) and Text holds the label, and the handlers find
 * nodes and build queries from Name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IntelliDispatch;
using MySql.Data.MySqlClient;

using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace Scheduling
{
	/// <summary>
	/// Main scheduling screen. Both trees share the drag and mouse-down handlers, so each handler
	/// checks which tree raised it.
	/// </summary>
	public class ctlMain : System.Windows.Forms.UserControl
	{

		#region Private Declarations
      
        /// <summary>
        /// Copied once when the control is built, so a later change to Global.MyConString does not
        /// reach it. Every query below opens a new connection from this string.
        /// </summary>
        private string MyConString = Global.MyConString;

        #endregion

	
		private System.Windows.Forms.OpenFileDialog cdbOpen;
	    private System.Windows.Forms.SaveFileDialog cdbSave;
	    private System.Windows.Forms.SplitContainer splitContainer1;
	    private System.Windows.Forms.TreeView tripView;
        private System.Windows.Forms.ImageList TripsImages;
        private System.Windows.Forms.SplitContainer SecondaryContainer;
        private System.Windows.Forms.SplitContainer VehiclesContainer;
        private System.Windows.Forms.Panel groupbox1;
        private System.Windows.Forms.Button CollapseAll;
        private System.Windows.Forms.Button ExpandAll;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TreeView VehiclesTree;
        private System.Windows.Forms.SplitContainer TripsContainer;
        private Panel panel1;
        private Label label1;
        private Button RefreshScheduling;
        private DateTimePicker ScheduleDate;
        private System.Windows.Forms.SplitContainer MainContainer;
        private ImageList VehicleImages;
		private IContainer components;
        private OpenFileDialog ofdShapefile;
        private System.Windows.Forms.Timer packetTimer;

        /// <summary>
        /// Sits in the lower pane of splitContainer1, under tripView. InitializeComponent limits
        /// its zoom to the range 5 to 18.
        /// </summary>
        private GMapControl gmap;

        /// <summary>
        /// markers holds the fixed start marker. tripmarkers holds the pickup marker of the trip
        /// last clicked, and is cleared on every click on a trip.
        /// </summary>
        readonly GMapOverlay top = new GMapOverlay();
        internal readonly GMapOverlay markers = new GMapOverlay("markers");
        internal readonly GMapOverlay tripmarkers = new GMapOverlay("tripmarkers");

		public ctlMain()
		{
			// Must run first, because the loaders below fill VehiclesTree and tripView and read
			// ScheduleDate, and those controls exist only after this call.
			InitializeComponent();

            // Vehicles and trips load before the map is set up, on this thread, which owns the
            // trees and the date picker.
            loadvehicles();
            loadtrips();

            // Only the map setup is guarded. A database error in the loaders above is not caught
            // here and leaves the constructor as an exception.
            try
            {
                gmap.MapProvider = GMapProviders.OpenStreetMap;
                // ServerAndCache fetches tiles from the provider and keeps them in the local cache
                // for reuse.
                GMaps.Instance.Mode = AccessMode.ServerAndCache;

                // Centres the map by geocoding the keyword. The fixed green marker below is placed
                // independently of that result.
                gmap.SetPositionByKeywords("Wisconsin");

                // Hides the centre cross, and lets the left mouse button pan the map.
                gmap.ShowCenter = false;
                gmap.DragButton = MouseButtons.Left;

                // Fixed coordinates. This overlay is added to gmap once, here, and is never
                // cleared by the trip handlers.
                var marker = new GMarkerGoogle(new PointLatLng(44.5611, -90.5958), GMarkerGoogleType.green);
                markers.Markers.Add(marker);

                gmap.Overlays.Add(markers);
            }
            catch (Exception exc)
            {
                // The full exception text, including the stack trace, is shown, and construction
                // goes on without the map setup that had not yet run.
                MessageBox.Show(exc.ToString());
            }
		}

		// dispose members
        protected override void Dispose(bool disposing)
		{
            // The designer container owns TripsImages, VehicleImages and packetTimer. Child
            // controls, gmap among them, are disposed by base.Dispose through the Controls
            // collection.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
		}

		#region Component Designer generated code
		
        /// <summary>
        /// MainContainer's top strip holds the date picker and Refresh. Below it,
        /// SecondaryContainer splits a fixed 200-pixel vehicle column (header with +/- buttons over
        /// VehiclesTree) from TripsContainer, which puts the trips header above splitContainer1,
        /// with tripView over gmap.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMain));
            this.cdbOpen = new System.Windows.Forms.OpenFileDialog();
            this.cdbSave = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tripView = new System.Windows.Forms.TreeView();
            this.TripsImages = new System.Windows.Forms.ImageList(this.components);
            this.gmap = new GMap.NET.WindowsForms.GMapControl();
            this.SecondaryContainer = new System.Windows.Forms.SplitContainer();
            this.VehiclesContainer = new System.Windows.Forms.SplitContainer();
            this.groupbox1 = new System.Windows.Forms.Panel();
            this.CollapseAll = new System.Windows.Forms.Button();
            this.ExpandAll = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.VehiclesTree = new System.Windows.Forms.TreeView();
            this.TripsContainer = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.RefreshScheduling = new System.Windows.Forms.Button();
            this.ScheduleDate = new System.Windows.Forms.DateTimePicker();
            this.MainContainer = new System.Windows.Forms.SplitContainer();
            this.VehicleImages = new System.Windows.Forms.ImageList(this.components);
            this.ofdShapefile = new System.Windows.Forms.OpenFileDialog();
            this.packetTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryContainer)).BeginInit();
            this.SecondaryContainer.Panel1.SuspendLayout();
            this.SecondaryContainer.Panel2.SuspendLayout();
            this.SecondaryContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VehiclesContainer)).BeginInit();
            this.VehiclesContainer.Panel1.SuspendLayout();
            this.VehiclesContainer.Panel2.SuspendLayout();
            this.VehiclesContainer.SuspendLayout();
            this.groupbox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TripsContainer)).BeginInit();
            this.TripsContainer.Panel1.SuspendLayout();
            this.TripsContainer.Panel2.SuspendLayout();
            this.TripsContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainContainer)).BeginInit();
            this.MainContainer.Panel1.SuspendLayout();
            this.MainContainer.Panel2.SuspendLayout();
            this.MainContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // cdbOpen
            // 
            this.cdbOpen.Filter = "Text Files|*.txt";
            this.cdbOpen.Title = "Open...";
            // 
            // cdbSave
            // 
            this.cdbSave.Filter = "Text Files|*.txt";
            this.cdbSave.Title = "Save...";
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
            this.splitContainer1.Panel1.Controls.Add(this.tripView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gmap);
            this.splitContainer1.Size = new System.Drawing.Size(813, 532);
            this.splitContainer1.SplitterDistance = 212;
            this.splitContainer1.TabIndex = 0;
            // 
            // tripView
            // 
            this.tripView.AllowDrop = true;
            this.tripView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tripView.ImageIndex = 0;
            this.tripView.ImageList = this.TripsImages;
            this.tripView.Location = new System.Drawing.Point(0, 0);
            this.tripView.Name = "tripView";
            this.tripView.SelectedImageIndex = 0;
            this.tripView.Size = new System.Drawing.Size(813, 212);
            this.tripView.TabIndex = 44;
            this.tripView.DragDrop += new System.Windows.Forms.DragEventHandler(this.tree_DragDrop);
            this.tripView.DragOver += new System.Windows.Forms.DragEventHandler(this.tree_DragOver);
            this.tripView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_MouseDown);
            // 
            // TripsImages
            // 
            this.TripsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TripsImages.ImageStream")));
            this.TripsImages.TransparentColor = System.Drawing.Color.Transparent;
            this.TripsImages.Images.SetKeyName(0, "trips.png");
            // 
            // gmap
            // 
            this.gmap.Bearing = 0F;
            this.gmap.CanDragMap = true;
            this.gmap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gmap.EmptyTileColor = System.Drawing.Color.Navy;
            this.gmap.GrayScaleMode = false;
            this.gmap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gmap.LevelsKeepInMemmory = 5;
            this.gmap.Location = new System.Drawing.Point(0, 0);
            this.gmap.MarkersEnabled = true;
            this.gmap.MaxZoom = 18;
            this.gmap.MinZoom = 5;
            this.gmap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gmap.Name = "gmap";
            this.gmap.NegativeMode = false;
            this.gmap.PolygonsEnabled = true;
            this.gmap.RetryLoadTile = 0;
            this.gmap.RoutesEnabled = true;
            this.gmap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.gmap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.gmap.ShowTileGridLines = false;
            this.gmap.Size = new System.Drawing.Size(813, 316);
            this.gmap.TabIndex = 2;
            this.gmap.Zoom = 5D;
            // 
            // SecondaryContainer
            // 
            this.SecondaryContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SecondaryContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SecondaryContainer.IsSplitterFixed = true;
            this.SecondaryContainer.Location = new System.Drawing.Point(0, 0);
            this.SecondaryContainer.Name = "SecondaryContainer";
            // 
            // SecondaryContainer.Panel1
            // 
            this.SecondaryContainer.Panel1.AutoScroll = true;
            this.SecondaryContainer.Panel1.AutoScrollMinSize = new System.Drawing.Size(0, 600);
            this.SecondaryContainer.Panel1.Controls.Add(this.VehiclesContainer);
            this.SecondaryContainer.Panel1MinSize = 200;
            // 
            // SecondaryContainer.Panel2
            // 
            this.SecondaryContainer.Panel2.Controls.Add(this.TripsContainer);
            this.SecondaryContainer.Size = new System.Drawing.Size(1017, 575);
            this.SecondaryContainer.SplitterDistance = 200;
            this.SecondaryContainer.TabIndex = 0;
            // 
            // VehiclesContainer
            // 
            this.VehiclesContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VehiclesContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.VehiclesContainer.IsSplitterFixed = true;
            this.VehiclesContainer.Location = new System.Drawing.Point(0, 0);
            this.VehiclesContainer.Name = "VehiclesContainer";
            this.VehiclesContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // VehiclesContainer.Panel1
            // 
            this.VehiclesContainer.Panel1.Controls.Add(this.groupbox1);
            this.VehiclesContainer.Panel1MinSize = 39;
            // 
            // VehiclesContainer.Panel2
            // 
            this.VehiclesContainer.Panel2.Controls.Add(this.VehiclesTree);
            this.VehiclesContainer.Panel2MinSize = 120;
            this.VehiclesContainer.Size = new System.Drawing.Size(183, 600);
            this.VehiclesContainer.SplitterDistance = 39;
            this.VehiclesContainer.TabIndex = 0;
            // 
            // groupbox1
            // 
            this.groupbox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.groupbox1.Controls.Add(this.CollapseAll);
            this.groupbox1.Controls.Add(this.ExpandAll);
            this.groupbox1.Controls.Add(this.label9);
            this.groupbox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupbox1.Location = new System.Drawing.Point(0, 0);
            this.groupbox1.Name = "groupbox1";
            this.groupbox1.Size = new System.Drawing.Size(183, 39);
            this.groupbox1.TabIndex = 46;
            // 
            // CollapseAll
            // 
            this.CollapseAll.Location = new System.Drawing.Point(22, 18);
            this.CollapseAll.Name = "CollapseAll";
            this.CollapseAll.Size = new System.Drawing.Size(18, 21);
            this.CollapseAll.TabIndex = 44;
            this.CollapseAll.Text = "-";
            this.CollapseAll.UseVisualStyleBackColor = true;
            this.CollapseAll.Click += new System.EventHandler(this.CollapseAll_Click);
            // 
            // ExpandAll
            // 
            this.ExpandAll.Location = new System.Drawing.Point(0, 18);
            this.ExpandAll.Name = "ExpandAll";
            this.ExpandAll.Size = new System.Drawing.Size(22, 21);
            this.ExpandAll.TabIndex = 43;
            this.ExpandAll.Text = "+";
            this.ExpandAll.UseVisualStyleBackColor = true;
            this.ExpandAll.Click += new System.EventHandler(this.ExpandAll_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label9.Location = new System.Drawing.Point(66, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 24);
            this.label9.TabIndex = 7;
            this.label9.Text = "Vehicles";
            // 
            // VehiclesTree
            // 
            this.VehiclesTree.AllowDrop = true;
            this.VehiclesTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VehiclesTree.Location = new System.Drawing.Point(0, 0);
            this.VehiclesTree.Name = "VehiclesTree";
            this.VehiclesTree.Size = new System.Drawing.Size(183, 557);
            this.VehiclesTree.TabIndex = 45;
            this.VehiclesTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.tree_DragDrop);
            this.VehiclesTree.DragOver += new System.Windows.Forms.DragEventHandler(this.tree_DragOver);
            this.VehiclesTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_MouseDown);
            this.VehiclesTree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VehiclesTree_MouseUp);
            // 
            // TripsContainer
            // 
            this.TripsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TripsContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.TripsContainer.IsSplitterFixed = true;
            this.TripsContainer.Location = new System.Drawing.Point(0, 0);
            this.TripsContainer.Name = "TripsContainer";
            this.TripsContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // TripsContainer.Panel1
            // 
            this.TripsContainer.Panel1.Controls.Add(this.panel1);
            this.TripsContainer.Panel1MinSize = 39;
            // 
            // TripsContainer.Panel2
            // 
            this.TripsContainer.Panel2.Controls.Add(this.splitContainer1);
            this.TripsContainer.Size = new System.Drawing.Size(813, 575);
            this.TripsContainer.SplitterDistance = 39;
            this.TripsContainer.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(813, 39);
            this.panel1.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(169, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 24);
            this.label1.TabIndex = 7;
            this.label1.Text = "Available Trips";
            // 
            // RefreshScheduling
            // 
            this.RefreshScheduling.Location = new System.Drawing.Point(115, 3);
            this.RefreshScheduling.Name = "RefreshScheduling";
            this.RefreshScheduling.Size = new System.Drawing.Size(52, 21);
            this.RefreshScheduling.TabIndex = 42;
            this.RefreshScheduling.Text = "Refresh";
            this.RefreshScheduling.UseVisualStyleBackColor = true;
            this.RefreshScheduling.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // ScheduleDate
            // 
            this.ScheduleDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ScheduleDate.Location = new System.Drawing.Point(12, 3);
            this.ScheduleDate.Name = "ScheduleDate";
            this.ScheduleDate.Size = new System.Drawing.Size(99, 20);
            this.ScheduleDate.TabIndex = 41;
            // 
            // MainContainer
            // 
            this.MainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.MainContainer.IsSplitterFixed = true;
            this.MainContainer.Location = new System.Drawing.Point(0, 0);
            this.MainContainer.Name = "MainContainer";
            this.MainContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // MainContainer.Panel1
            // 
            this.MainContainer.Panel1.Controls.Add(this.RefreshScheduling);
            this.MainContainer.Panel1.Controls.Add(this.ScheduleDate);
            // 
            // MainContainer.Panel2
            // 
            this.MainContainer.Panel2.Controls.Add(this.SecondaryContainer);
            this.MainContainer.Size = new System.Drawing.Size(1017, 604);
            this.MainContainer.SplitterDistance = 25;
            this.MainContainer.TabIndex = 2;
            // 
            // VehicleImages
            // 
            this.VehicleImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("VehicleImages.ImageStream")));
            this.VehicleImages.TransparentColor = System.Drawing.Color.Transparent;
            this.VehicleImages.Images.SetKeyName(0, "vehicles.gif");
            this.VehicleImages.Images.SetKeyName(1, "customers.png");
            // 
            // ofdShapefile
            // 
            this.ofdShapefile.Filter = "ESRI ShapeFile|*.shp";
            this.ofdShapefile.InitialDirectory = ".";
            // 
            // ctlMain
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MainContainer);
            this.Name = "ctlMain";
            this.Size = new System.Drawing.Size(1017, 604);
            this.Load += new System.EventHandler(this.ctlMain_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.SecondaryContainer.Panel1.ResumeLayout(false);
            this.SecondaryContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryContainer)).EndInit();
            this.SecondaryContainer.ResumeLayout(false);
            this.VehiclesContainer.Panel1.ResumeLayout(false);
            this.VehiclesContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VehiclesContainer)).EndInit();
            this.VehiclesContainer.ResumeLayout(false);
            this.groupbox1.ResumeLayout(false);
            this.groupbox1.PerformLayout();
            this.TripsContainer.Panel1.ResumeLayout(false);
            this.TripsContainer.Panel1.PerformLayout();
            this.TripsContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TripsContainer)).EndInit();
            this.TripsContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.MainContainer.Panel1.ResumeLayout(false);
            this.MainContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainContainer)).EndInit();
            this.MainContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

        ////////*** vehicles ***////////
        private void VehiclesTree_MouseClick(object sender, MouseEventArgs e)
        {
            // HitTest finds the node under the click point, whether that point falls on the node's
            // label or its indent.
            TreeNode node = VehiclesTree.HitTest(e.Location).Node;
            if (node != null)
            {
                MySqlConnection mysqlcxn2 = new MySqlConnection(MyConString);
                // Filters by the node's position among its siblings. Each row then replaces the
                // children of the vehicle whose Name equals the row's vanid.
                MySqlCommand mycmd2 = mysqlcxn2.CreateCommand();

                mysqlcxn2.Open();
                mycmd2.CommandText = "SELECT * FROM trips WHERE vanid=@vanid";
                // Index is zero-based among siblings. For the third vehicle listed, Index is 2, so
                // the rows read are those with vanid 2, whatever id that vehicle has.
                mycmd2.Parameters.AddWithValue("@vanid", node.Index);
                MySqlDataReader reader2 = mycmd2.ExecuteReader();
                while (reader2.Read())
                {
                    // Find with true searches all levels for nodes whose Name equals the key, and
                    // vnodes[0] is the first match.
                    TreeNode[] vnodes = VehiclesTree.Nodes.Find(reader2["vanid"].ToString(), true);
                    TreeNode tnode = new TreeNode((string)reader2["customerid"]);
                    tnode.Name = (string)reader2["customerid"];

                    // Clear runs for every row. With two rows for the same vanid, the vehicle ends
                    // up holding only the second row's customer node.
                    vnodes[0].Nodes.Clear();
                    vnodes[0].Nodes.Add(tnode);
                }
                mysqlcxn2.Close();
            }
        }

        /// <summary>
        /// Both trees are rebuilt for the current ScheduleDate. Any expansion of VehiclesTree is
        /// lost, because loadvehicles clears it.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            loadvehicles();
            loadtrips();
        }

        private void ExpandAll_Click(object sender, EventArgs e)
        {
            // Expands every vehicle, so assigned trips and the blank placeholder rows both show.
            VehiclesTree.ExpandAll();
        }

        private void CollapseAll_Click(object sender, EventArgs e)
        {
            VehiclesTree.CollapseAll();
        }

        /// <summary>
        /// Selecting the node here also makes it tripView.SelectedNode, and tree_DragDrop later
        /// removes that node as the dragged trip.
        /// </summary>
        private void tree_MouseDown(object sender, MouseEventArgs e)
        {
            // Both trees route here, so the tree comes from sender rather than from a field.
            TreeView tree = (TreeView)sender;
            TreeNode node = tree.GetNodeAt(e.X, e.Y);

            // Also runs when the click misses every node, and then the selection is cleared.
            tree.SelectedNode = node;

            if (node != null)
            {
                // Empty-named nodes are the placeholder children added by loadvehicles. They, and
                // the vehicles and services at the top, start no drag and no map lookup.
                if (node.Name != "" && node.Level > 0)
                {
                    // Compares with the designer Name, so drags start only from tripView. A trip
                    // clicked in VehiclesTree goes straight to the map lookup.
                    if (tree.Name != "VehiclesTree")
                    {
                        // Only trips under a service header are dragged, never the headers.
                        // DoDragDrop blocks until the drop ends, so the map lookup below runs
                        // afterwards, using the Name (trip id) still held by the removed node.
                        tree.DoDragDrop(node, DragDropEffects.Copy);
                    }

                    // Show on map
                    tripmarkers.Markers.Clear();

                    // The lookup uses node.Name, the trip id, for clicks in either tree.
                    MySqlConnection mysqlcxn = new MySqlConnection(MyConString);
                    MySqlCommand mycmd = mysqlcxn.CreateCommand();

                    mysqlcxn.Open();
                    mycmd.CommandText = "SELECT * FROM trips WHERE id=@tripid";
                    mycmd.Parameters.AddWithValue("@tripid", node.Name);
                    // Each returned row is geocoded in turn. If more than one succeeds, the last
                    // one sets the view.
                    MySqlDataReader reader = mycmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // Street, city and state from the trip row form the text sent to the
                        // Google geocoder.
                        string address = (string)reader["originstreet"] + ", " + (string)reader["origincity"] + ", " + (string)reader["originstate"];
                        GeoCoderStatusCode status;
                        // A synchronous lookup, so the interface waits for the geocoder's reply.
                        PointLatLng? points = GoogleMapProvider.Instance.GetPoint(address, out status);
                        // On any status other than success the map keeps its position and no
                        // marker is added.
                        if (points != null && status == GeoCoderStatusCode.G_GEO_SUCCESS)
                        {
                            // Zoom 16 lies inside the 5 to 18 range set in InitializeComponent.
                            gmap.Zoom = 16;
                            gmap.Position = points.Value;

                            var marker = new GMarkerGoogle(points.Value, GMarkerGoogleType.green);
                            tripmarkers.Markers.Add(marker);
                            gmap.Overlays.Add(tripmarkers);
                        }
                    }
                    mysqlcxn.Close();
                }
            }
        }

        private void tree_DragOver(object sender, DragEventArgs e)
        {
            // Both trees route here, so the target tree comes from sender.
            TreeView tree = (TreeView)sender;

            // Copy is allowed everywhere, including within the same tree. The check below only
            // moves the highlight when the drag comes from the other tree.
            e.Effect = DragDropEffects.Copy;

            // Retrieve the node at the drop location.
            TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

            if (draggedNode != null)
            {
                // TreeView is the tree that owns the dragged node, which is always tripView, since
                // drags start only there.
                if (draggedNode.TreeView != tree)
                {
                    // Retrieve the client coordinates of the drop location.
                    Point targetPoint = new Point(e.X, e.Y);

                    // Convert the client coordinates to 
                    // the TreeView's coordinate system.
                    targetPoint = tree.PointToClient(targetPoint);

                    // After you have a pointer to the target 
                    // TreeView, you can retrieve the node at 
                    // the current mouse pointer coordinates by 
                    // calling its GetNodeAt method.
                    TreeNode targetNode = tree.GetNodeAt(targetPoint);

                    // Validate target not null
                    if (targetNode != null)
                    {
                        e.Effect = DragDropEffects.Copy;

                        // Selecting the node under the pointer gives the user a highlight as the
                        // pointer moves across vehicles.
                        tree.SelectedNode = targetNode;
                    }
                }
            }
        }

        private void tree_DragDrop(object sender, DragEventArgs e)
        {
            // Retrieve the client coordinates of the drop location.
            TreeView tree = (TreeView)sender;

            // e.X and e.Y are screen coordinates. PointToClient below turns them into
            // tree-relative ones for GetNodeAt.
            Point targetPoint = new Point(e.X, e.Y);

            // Convert the client coordinates to 
            // the TreeView's coordinate system.
            targetPoint = tree.PointToClient(targetPoint);

            // After you have a pointer to the target 
            // TreeView, you can retrieve the node at 
            // the current mouse pointer coordinates by 
            // calling its GetNodeAt method.
            TreeNode targetNode = tree.GetNodeAt(targetPoint);

            // A drop on empty space ends quietly, with no message.
            if (targetNode == null)
                return;

            // Vehicle labels are "name - capacity", so a drop is accepted only on a top-level node
            // whose text contains "amb" or "wc". Trip nodes and blank placeholders get the message
            // instead.
            if (targetNode.Level == 0 && (targetNode.Text.Contains("amb") || targetNode.Text.Contains("wc")))
            {
                // The wait cursor covers the clone, the removal and the database update below.
                Cursor.Current = Cursors.WaitCursor;

                // Retrieve the node that was dragged.
                TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                // GetData gives null when the dragged data is not a TreeNode, for example a drag
                // that starts outside this control.
                if (draggedNode == null)
                    return;

                // Add the node to the new location.
                targetNode.Nodes.Add((TreeNode)draggedNode.Clone());

                // Expand the node at the location 
                // to show the dropped node.
                targetNode.Expand();

                // The clone keeps Text and Name, so the vehicle shows the trip's label and later
                // clicks still find it by trip id. The original is removed so that the trip leaves
                // the unassigned list without a reload.
                tripView.SelectedNode.Remove();

                MySqlConnection mysqlcxn = new MySqlConnection(MyConString);
                MySqlCommand mycmd = mysqlcxn.CreateCommand();

                mysqlcxn.Open();
                // Only vanid changes, and nothing is re-read. The new trip stays last under its
                // vehicle until loadvehicles sorts by pickuptime again.
                mycmd.CommandText = "UPDATE trips SET vanid=@vanid WHERE id=@tripid";
                mycmd.Parameters.AddWithValue("@tripid", draggedNode.Name);
                // targetNode.Name is the vehicle id set in loadvehicles. draggedNode.Name is the
                // trip id.
                mycmd.Parameters.AddWithValue("@vanid", targetNode.Name);
                mycmd.ExecuteNonQuery();
                mysqlcxn.Close();

                Cursor.Current = Cursors.Default;
            }
            else
            {
                // A drop onto tripView also lands here, unless a service header's text happens to
                // contain "amb" or "wc".
                MessageBox.Show("Vehicle capacity has not been set.");
            }
        }

        ////////*** VEHICLE SCHEDULING ***////////
        public void loadvehicles()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Each vehicle gets one child with empty text and Name so it shows an expand button
            // before any trip is assigned. The mouse handlers skip it by that empty value.
            VehiclesTree.Nodes.Clear();
            // Holds back repainting until EndUpdate at the end, so the many node additions draw
            // once.
            VehiclesTree.BeginUpdate();

            MySqlConnection mysqlcxn = new MySqlConnection(MyConString);
            MySqlCommand mycmd = mysqlcxn.CreateCommand();

            mysqlcxn.Open();
            // Vehicle id 1 and inactive vehicles get no node, so trips assigned to them have no
            // vehicle to attach to.
            mycmd.CommandText = "SELECT * FROM vehicles WHERE id != 1 AND active='true' order by vehiclename";
            // One reader is open on this connection, so it is closed before the next query opens a
            // separate connection.
            MySqlDataReader reader = mycmd.ExecuteReader();
            while (reader.Read())
            {
                // The key becomes Name. A row with id 7, vehiclename "V1" and vehiclecapacity "wc"
                // gives Name "7" and Text "V1 - wc". A NULL name or capacity arrives as DBNull,
                // and the string cast throws.
                VehiclesTree.Nodes.Add(reader["id"].ToString(), (string)reader["vehiclename"] + " - " + (string)reader["vehiclecapacity"]);
                TreeNode node = new TreeNode("");
                node.Name = "";
                // Finds the new node again by key instead of keeping Add's return value. With
                // duplicate ids, the indexer returns the first node with that key.
                VehiclesTree.Nodes[reader["id"].ToString()].Nodes.Add(node);
            }
            mysqlcxn.Close();

            // Only the date part of the picker is used, written as year-month-day with two-digit
            // month and day.
            string scheduledate = ScheduleDate.Value.Date.ToString("yyyy-MM-dd");

            MySqlConnection mysqlcxn2 = new MySqlConnection(MyConString);
            MySqlCommand mycmd2 = mysqlcxn2.CreateCommand();

            mysqlcxn2.Open();
            // An empty vanid marks an unassigned trip; unscheduletrip_Click writes it. Sorting by
            // pickuptime keeps each vehicle's trips in pickup order.
            mycmd2.CommandText = "SELECT * FROM trips WHERE vanid != '' AND tripdate=@scheduledate ORDER BY pickuptime";
            // The date travels as the yyyy-MM-dd string, for example "2024-03-05", to be compared
            // with tripdate.
            mycmd2.Parameters.AddWithValue("@scheduledate", scheduledate);
            MySqlDataReader reader2 = mycmd2.ExecuteReader();
            while (reader2.Read())
            {
                // A fresh connection is opened for each trip row, because reader2 still holds
                // mysqlcxn2 open, and a MySQL connection serves one open reader at a time.
                MySqlConnection mysqlcxn3 = new MySqlConnection(MyConString);
                MySqlCommand mycmd3 = mysqlcxn3.CreateCommand();

                mysqlcxn3.Open();
                mycmd3.CommandText = "SELECT * FROM customers WHERE id=@id";
                // A NULL customerid arrives as DBNull, and the string cast throws before the query
                // runs.
                mycmd3.Parameters.AddWithValue("@id", (string)reader2["customerid"]);
                MySqlDataReader reader3 = mycmd3.ExecuteReader();
                // A trip whose customerid matches no customer row gets no node.
                while (reader3.Read())
                {
                    // A trip whose vanid matches no listed vehicle (id 1 or an inactive one) gets
                    // no node either.
                    TreeNode[] vnodes = VehiclesTree.Nodes.Find(reader2["vanid"].ToString(), true);
                    TreeNode tnode = new TreeNode(reader2["id"].ToString());
                    tnode.Name = reader2["id"].ToString();
                    // Text replaces the id given to the constructor. Name keeps the trip id that
                    // the update and map queries use.
                    tnode.Text = reader2["pickuptime"].ToString() + " - " + (string)reader3["lastname"] + ", " + (string)reader3["firstname"];
                    // Guards vnodes[0], so a trip whose vanid names no listed vehicle is simply
                    // skipped.
                    if (vnodes.Length > 0)
                        vnodes[0].Nodes.Add(tnode);
                }
                mysqlcxn3.Close();
            }
            mysqlcxn2.Close();

            // Ends the update begun above, so the tree repaints once, with every vehicle and trip
            // in place.
            VehiclesTree.EndUpdate();
            Cursor.Current = Cursors.Default;
        }

        public void loadtrips()
        {
            Cursor.Current = Cursors.WaitCursor;
            tripView.Nodes.Clear();

            MySqlConnection mysqlcxn = new MySqlConnection(MyConString);
            MySqlCommand mycmd = mysqlcxn.CreateCommand();

            mysqlcxn.Open();
            // Compared as the string '1'. Every other service becomes a header node, keyed by its
            // id.
            mycmd.CommandText = "SELECT * FROM services WHERE id != '1'";
            MySqlDataReader reader = mycmd.ExecuteReader();
            while (reader.Read())
            {
                // Service headers are keyed by service id, and each trip is placed by its service
                // column. Service 1 gets no header, and its trips no node.
                tripView.Nodes.Add(reader["id"].ToString(), (string)reader["servicename"]);
            }
            mysqlcxn.Close();

            string scheduledate = ScheduleDate.Value.Date.ToString("yyyy-MM-dd");

            MySqlConnection mysqlcxn2 = new MySqlConnection(MyConString);
            MySqlCommand mycmd2 = mysqlcxn2.CreateCommand();

            mysqlcxn2.Open();
            // In SQL, a NULL vanid fails both this test and loadvehicles' != '' test, so such a
            // trip appears in neither tree.
            mycmd2.CommandText = "SELECT * FROM trips WHERE vanid='' AND tripdate=@scheduledate";
            mycmd2.Parameters.AddWithValue("@scheduledate", scheduledate);
            MySqlDataReader reader2 = mycmd2.ExecuteReader();
            while (reader2.Read())
            {
                MySqlConnection mysqlcxn3 = new MySqlConnection(MyConString);
                MySqlCommand mycmd3 = mysqlcxn3.CreateCommand();

                mysqlcxn3.Open();
                mycmd3.CommandText = "SELECT * FROM customers WHERE id=@id";
                mycmd3.Parameters.AddWithValue("@id", (string)reader2["customerid"]);
                MySqlDataReader reader3 = mycmd3.ExecuteReader();
                while (reader3.Read())
                {
                    // The trip's service column must equal a header's Name, which is the service
                    // id, for the trip to be placed.
                    TreeNode[] vnodes = tripView.Nodes.Find(reader2["service"].ToString(), true);
                    TreeNode tnode = new TreeNode(reader2["id"].ToString());
                    tnode.Name = reader2["id"].ToString();
                    // This query has no ORDER BY, so trips under each service appear in the order
                    // MySQL returns them, unlike the vehicle tree, which is sorted by pickuptime.
                    tnode.Text = reader2["pickuptime"].ToString() + " - " + (string)reader3["lastname"] + ", " + (string)reader3["firstname"];
                    if (vnodes.Length > 0)
                        vnodes[0].Nodes.Add(tnode);
                }
                mysqlcxn3.Close();
            }
            mysqlcxn2.Close();
            // Expanded so every unassigned trip can be dragged without opening its service first.
            tripView.ExpandAll();
            Cursor.Current = Cursors.Default;
        }

        private void VehiclesTree_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens a menu. Left-button work happens in tree_MouseDown.
            if (e.Button == MouseButtons.Right)
            {
                // Select the node at the mouse position.
                Point p = new Point(e.X, e.Y);
                TreeNode node = VehiclesTree.GetNodeAt(p);
                if (node != null)
                {
                    VehiclesTree.SelectedNode = node;

                    // Vehicle nodes (at the top) and blank placeholders get no menu. Only trip nodes
                    // can be unscheduled.
                    if (node.Level > 0)
                    {
                        // Placeholders are found here by empty Text, while tree_MouseDown uses the
                        // empty Name. For loaded nodes both are empty on placeholders and filled
                        // on trips.
                        if (node.Text == "")
                        {
                            return;
                        }
                        else
                        {
                            // A new menu is built for each right-click, with one item.
                            ContextMenuStrip m = new ContextMenuStrip();

                            ToolStripMenuItem mnuUnschedule = new ToolStripMenuItem("Unschedule");
                            mnuUnschedule.Click += new EventHandler(unscheduletrip_Click);
                            m.Items.Add(mnuUnschedule);
                            // Disposed once closed, after the click it closed for has run.
                            m.Closed += delegate { BeginInvoke((MethodInvoker)m.Dispose); };

                            // X and Y are already relative to VehiclesTree, so the menu opens at
                            // the pointer.
                            m.Show(VehiclesTree, e.X, e.Y);

                            // Set again after Show, so unscheduletrip_Click reads this node as
                            // SelectedNode.
                            VehiclesTree.SelectedNode = node;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts on the node that VehiclesTree_MouseUp selected before showing the menu.
        /// </summary>
        private void unscheduletrip_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Read before the query. The update and the removal below both depend on the selection
            // still being the right-clicked trip.
            TreeNode selectedNode = VehiclesTree.SelectedNode;

            MySqlConnection mysqlcxn = new MySqlConnection(MyConString);
            MySqlCommand mycmd = mysqlcxn.CreateCommand();

            mysqlcxn.Open();
            // The empty vanid puts the trip back among the unassigned trips read by loadtrips.
            mycmd.CommandText = "UPDATE trips SET vanid='' WHERE id=@tripid";
            // Name is the trip id given in loadvehicles, or kept by the clone made in
            // tree_DragDrop.
            mycmd.Parameters.AddWithValue("@tripid", selectedNode.Name);
            mycmd.ExecuteNonQuery();
            mysqlcxn.Close();

            // Only this node leaves the vehicle, and loadvehicles is not run again.
            VehiclesTree.SelectedNode.Remove();
            // The trip list is rebuilt so the trip reappears under its service.
            loadtrips();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Tag carries the context object, so the click handler can read it from the sender.
        /// </summary>
        private MenuItem AddMenuItem(ContextMenu cm, string text, EventHandler handler, object context)
        {
            // Uses the older MenuItem and ContextMenu types, not the ContextMenuStrip that
            // VehiclesTree_MouseUp builds.
            MenuItem item = new MenuItem(text, handler);
            item.Tag = context;
            cm.MenuItems.Add(item);
            return item;
        }

        /// <summary>
        /// Attached to Load in InitializeComponent. The trees and the map are already set up in the
        /// constructor, so this does nothing.
        /// </summary>
        private void ctlMain_Load(object sender, System.EventArgs e)
        {

        }
	}
}
