/*
 * Tests the Scheduling module's vehicle tree, unassigned-trip tree and map against fixed data. The
 * data has active Van A and Bus B, inactive Old Van, services Medical (2) and Shopping (3), and
 * trips today and tomorrow. Handlers are reached by name with constructed mouse and drag arguments
 * rather than real input. Several tests compare a connection count read before and after an
 * action, so that action must leave as many connections open as it found.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using Xunit;

namespace IntelliDispatch.Tests
{
    public class SchedulingTests : IDisposable
    {
        readonly Scheduling.Plugin plugin;
        readonly Control screen;
        readonly TreeView vehicles;
        readonly TreeView trips;
        readonly Form window;

        public SchedulingTests()
        {
            Db.Reset();
            Db.Exec("INSERT INTO vehicles (id, vehiclename, vehiclepool, vehiclecapacity, active) VALUES " +
                    "(10, 'Van A', 'P', '4 amb / 2 wc', 'true'), (11, 'Old Van', 'P', '2 wc', 'false'), (12, 'Bus B', 'P', '10 amb', 'true');" +
                    "INSERT INTO services (id, servicename) VALUES (2, 'Medical'), (3, 'Shopping');" +
                    "INSERT INTO customers (id, firstname, lastname) VALUES (20, 'Ann', 'Lamb'), (21, 'Bob', 'Jones');" +
                    "INSERT INTO trips (id, vanid, customerid, service, tripdate, pickuptime, originstreet, origincity, originstate) VALUES " +
                    "(30, '10', '20', '2', CURDATE(), '08:15', '12 State St', 'Madison', 'WI'), (31, '', '21', '3', CURDATE(), '09:10', '5 Main St', 'Wausau', 'WI'), (34, '12', '21', '2', CURDATE(), '12:00', '1 Elm St', 'Nowhere', 'WI')," +
                    "(32, '', '20', '2', CURDATE() + INTERVAL 1 DAY, '10:00', '', '', ''), (33, '10', '21', '3', CURDATE() + INTERVAL 1 DAY, '11:00', '', '', '')," +
                    // Listed nowhere: a trip on the inactive vehicle, with another vehicle's id, and one of service 1.
                    "(12, '11', '20', '2', CURDATE(), '07:00', '1 Oak St', 'Madison', 'WI'), (35, '', '21', '1', CURDATE(), '10:30', '', '', '');");
            plugin = new Scheduling.Plugin();
            screen = plugin.MainInterface;
            vehicles = Ui.Get<TreeView>(screen, "VehiclesTree");
            trips = Ui.Get<TreeView>(screen, "tripView");
            // Filled as the module is made, on the thread that owns the trees.
            Assert.True(vehicles.Nodes.Count == 2 && vehicles.Nodes[0].Nodes.Count == 2 && vehicles.Nodes[1].Nodes.Count == 2 && trips.Nodes.Count == 2 && trips.Nodes[1].IsExpanded);
            window = Ui.Host(screen);
        }

        public void Dispose()
        {
            window.Close();
            plugin.Dispose();
        }

        static string[] Tree(TreeView tree)
        {
            // One line per top node, in the form "text: child, child". A vehicle's blank first
            // child shows as a leading ", ", e.g. "Bus B - 10 amb: , 12:00 - Jones, Bob".
            return tree.Nodes.Cast<TreeNode>().Select(n => n.Text + ": " + string.Join(", ", n.Nodes.Cast<TreeNode>().Select(c => c.Text))).ToArray();
        }

        static TreeNode Node(TreeView tree, string id)
        {
            // Searches node names at every depth, and Single throws when none or several match.
            // Trip 12 is listed nowhere, so "12" finds only vehicle Bus B.
            return tree.Nodes.Find(id, true).Single();
        }

        static Point Centre(TreeNode node)
        {
            return new Point(node.Bounds.X + node.Bounds.Width / 2, node.Bounds.Y + node.Bounds.Height / 2);
        }

        void Press(TreeNode node)
        {
            Point at = Centre(node);
            Ui.Call(screen, "tree_MouseDown", vehicles, new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
        }

        void Drop(TreeNode trip, TreeView onto, TreeNode target)
        {
            trips.SelectedNode = trip;
            // DragEventArgs carries screen coordinates, so the node's centre is converted from the
            // target tree's client area.
            Point at = onto.PointToScreen(Centre(target));
            Ui.Call(screen, "tree_DragDrop", onto, new DragEventArgs(new DataObject(trip), 0, at.X, at.Y, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        [Fact]
        public void ShowsTheDaysVehiclesAndTripsAndReloadsForAnotherDate()
        {
            // Vehicles show their name and capacity, sorted by name, and trips show pickup time
            // then "last, first". Trips 30 and 34 are assigned, and 31 is the unassigned Shopping
            // trip.
            Assert.Equal(new[] { "Bus B - 10 amb: , 12:00 - Jones, Bob", "Van A - 4 amb / 2 wc: , 08:15 - Lamb, Ann" }, Tree(vehicles));
            Assert.Equal(new[] { "Medical: ", "Shopping: 09:10 - Jones, Bob" }, Tree(trips));

            int open = Db.Connections();
            // Tomorrow only trips 32 and 33 count: 33 goes under Van A, 32 under Medical, and Bus
            // B keeps only its blank child.
            Ui.Get<DateTimePicker>(screen, "ScheduleDate").Value = DateTime.Today.AddDays(1);
            Ui.Click(screen, "RefreshScheduling");
            Assert.Equal(open, Db.Connections());

            Assert.Equal(new[] { "Bus B - 10 amb: ", "Van A - 4 amb / 2 wc: , 11:00 - Jones, Bob" }, Tree(vehicles));
            Assert.Equal(new[] { "Medical: 10:00 - Lamb, Ann", "Shopping: " }, Tree(trips));
            Ui.Click(screen, "ExpandAll");
            Assert.True(vehicles.Nodes.Cast<TreeNode>().All(n => n.IsExpanded));
            Ui.Click(screen, "CollapseAll");
            Assert.DoesNotContain(vehicles.Nodes.Cast<TreeNode>(), n => n.IsExpanded);
        }

        [Fact]
        public void DroppingATripOnAVehicleAssignsIt()
        {
            int open = Db.Connections();
            // Trip 31 dropped on Bus B sets the row's vanid to 12. Its node is appended last under
            // Bus B and removed from the trip tree.
            Drop(Node(trips, "31"), vehicles, Node(vehicles, "12"));

            Assert.Equal(open, Db.Connections());
            Assert.Equal("12", Db.Value("SELECT vanid FROM trips WHERE id=31"));
            Assert.Equal("31", Node(vehicles, "12").Nodes.Cast<TreeNode>().Last().Name);
            Assert.Empty(trips.Nodes.Find("31", true));
        }

        [Fact]
        public void DroppingATripElsewhereGivesTheCapacityMessage()
        {
            // Expanding the vehicles lays out trip node 30 so that its centre falls on a shown
            // row.
            Ui.Click(screen, "ExpandAll");
            var texts = Ui.Dialogs(() =>
            {
                // A drop on the Medical service node in the trip tree gets the same message as the
                // drop on trip 30, and trip 31 stays unassigned.
                Drop(Node(trips, "31"), trips, Node(trips, "2"));
                // A trip's text holds "amb" here, in its customer's name.
                Drop(Node(trips, "31"), vehicles, Node(vehicles, "30"));
            });

            Assert.Equal(new[] { "Vehicle capacity has not been set.", "Vehicle capacity has not been set." }, texts);
            Assert.Equal("", Db.Value("SELECT vanid FROM trips WHERE id=31"));
        }

        [Fact]
        public void UnscheduleReturnsTheTripToTheAvailableTrips()
        {
            Ui.Click(screen, "ExpandAll");
            Point at = Centre(Node(vehicles, "30"));
            // A right-button release over trip 30 makes it the selected node, which
            // unscheduletrip_Click then acts on.
            Ui.Call(screen, "VehiclesTree_MouseUp", vehicles, new MouseEventArgs(MouseButtons.Right, 1, at.X, at.Y, 0));
            Assert.Equal("30", vehicles.SelectedNode.Name);

            int open = Db.Connections();
            Ui.Call(screen, "unscheduletrip_Click", null, EventArgs.Empty);

            Assert.Equal(open, Db.Connections());
            Assert.Equal("", Db.Value("SELECT vanid FROM trips WHERE id=30"));
            Assert.Empty(vehicles.Nodes.Find("30", true));
            // Trip 30 returns under Medical, showing its pickup time and customer.
            Assert.Equal("Medical: 08:15 - Lamb, Ann", Tree(trips)[0]);
        }

        [Fact]
        public void ClickingATripCentresTheMapOnItsPickupAddress()
        {
            GMapControl map = Ui.Get<GMapControl>(screen, "gmap");
            // The map starts at 44.5, -89.5 with one overlay holding a single marker at start.
            Assert.Equal(new PointLatLng(44.5, -89.5), map.Position);
            PointLatLng start = new PointLatLng(44.5611, -90.5958);
            Assert.Equal(start, map.Overlays.Single().Markers.Single().Position);
            int open = Db.Connections();

            // A vehicle is no trip, though trip 12 has its id.
            Press(Node(vehicles, "12"));
            Assert.Equal(new PointLatLng(44.5, -89.5), map.Position);

            Ui.Click(screen, "ExpandAll");
            // Pressing trip 30 centres the map on its pickup point at zoom 16 and adds a marker
            // there in another overlay.
            Press(Node(vehicles, "30"));

            Assert.Equal(new PointLatLng(43.0731, -89.4012), map.Position);
            Assert.Equal(16, map.Zoom);
            Assert.Equal(new[] { start, new PointLatLng(43.0731, -89.4012) }, map.Overlays.SelectMany(o => o.Markers).Select(m => m.Position));

            // Trip 34's pickup gives no new position: the map stays where trip 30 put it, and trip
            // 30's marker is removed.
            Press(Node(vehicles, "34"));

            Assert.Equal(new PointLatLng(43.0731, -89.4012), map.Position);
            Assert.Equal(new[] { start }, map.Overlays.SelectMany(o => o.Markers).Select(m => m.Position));
            Assert.Equal(open, Db.Connections());
        }
    }
}
