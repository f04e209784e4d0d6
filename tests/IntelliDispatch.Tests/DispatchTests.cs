/*
 * Tests the Dispatch module's two tree grids against fixed data: three active vehicles in pools
 * North and South, two customers and three trips dated today. xUnit makes a new instance for each
 * test, so the constructor's inserts and the module built from them are fresh every time. Dispose
 * closes the window and disposes the plugin.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AdvancedDataGridView;
using Xunit;

namespace IntelliDispatch.Tests
{
    public class DispatchTests : IDisposable
    {
        readonly Dispatch.Plugin plugin;
        readonly TreeGridView pools;
        readonly TreeGridView vehicles;
        readonly Form window;

        public DispatchTests()
        {
            Db.Reset();
            Db.Exec("INSERT INTO vehicles (id, vehiclename, vehiclepool, vehiclecapacity, active) VALUES " +
                    "(10, 'Van B', 'North', '4 amb', 'true'), (11, 'Van A', 'North', '2 wc', 'true'), (12, 'Bus C', 'South', '8 amb', 'true');" +
                    "INSERT INTO customers (id, firstname, lastname) VALUES (20, 'Ann', 'Smith'), (21, 'Bob', 'Jones');" +
                    "INSERT INTO trips (id, vanid, customerid, tripdate, requesttime, pickuptime, dropofftime) VALUES " +
                    "(30, '11', '20', CURDATE(), '08:00', '08:30', '09:00'), (31, '11', '21', CURDATE(), '07:00', '07:15', '07:45'), (32, '12', '21', CURDATE(), '10:00', '10:05', '10:30');");
            plugin = new Dispatch.Plugin();
            pools = Ui.Get<TreeGridView>(plugin.MainInterface, "treeGridView1");
            vehicles = Ui.Get<TreeGridView>(plugin.MainInterface, "VehiclesGrid");
            // Filled as the module is made, on the thread that owns the grids.
            Assert.Equal(new[] { 7, 7 }, new[] { pools.Rows.Count, vehicles.Rows.Count });
            window = Ui.Host(plugin.MainInterface);
        }

        public void Dispose()
        {
            window.Close();
            plugin.Dispose();
        }

        static string[] Rows(TreeGridView grid, int cells)
        {
            // Renders each row as its level, a colon, and its first cells joined by |, e.g.
            // "1:10|Van B". A null cell joins as empty text, which gives "0:||||" for a header
            // row.
            return grid.Rows.Cast<TreeGridNode>().Select(r => r.Level + ":" + string.Join("|", r.Cells.Cast<DataGridViewCell>().Take(cells).Select(c => c.Value))).ToArray();
        }

        /// <summary>
        /// A pool row's id is that of one of its vehicles: the pool rows are compared by name.
        /// </summary>
        string[] Pools()
        {
            // Strips the level and the first cell from level-0 rows, so "0:10|North" becomes
            // "North" and the blank "0:|" row becomes "".
            return Rows(pools, 2).Select(r => r.StartsWith("0:") ? r.Substring(r.IndexOf('|') + 1) : r).ToArray();
        }

        [Fact]
        public void MainTabListsEachPoolWithItsVehicles()
        {
            // Van B (10) comes before Van A (11) within North, so the pool grid does not sort vans
            // by name.
            Assert.Equal(new[] { "", "1:1|", "North", "1:10|Van B", "1:11|Van A", "South", "1:12|Bus C" }, Pools());
        }

        [Fact]
        public void VehiclesTabListsEachVehicleWithItsTripsInPickupOrder()
        {
            // Here vehicles are sorted by name and Van A's trips by pickup time: 07:15 comes
            // before 08:30 even though trip 31 has the higher id.
            Assert.Equal(new[]
            {
                "0:||||", "0:Bus C||||", "1:Bus C|Jones, Bob|10:00|10:05|10:30",
                "0:Van A||||", "1:Van A|Jones, Bob|07:00|07:15|07:45", "1:Van A|Smith, Ann|08:00|08:30|09:00", "0:Van B||||"
            }, Rows(vehicles, 5));
        }

        [Fact]
        public void RefreshReloadsEachTabWithoutDoublingIt()
        {
            Db.Exec("INSERT INTO vehicles (id, vehiclename, vehiclepool, vehiclecapacity, active) VALUES (13, 'Car D', 'South', '3 amb', 'true');" +
                    "INSERT INTO trips (id, vanid, customerid, tripdate, requesttime, pickuptime, dropofftime) VALUES (33, '13', '20', CURDATE(), '11:00', '11:10', '11:40');");

            Ui.Click(plugin.MainInterface, "RefreshMain");
            Ui.Get<TabControl>(plugin.MainInterface, "tabControl1").SelectedIndex = 1;
            Ui.Click(plugin.MainInterface, "VehicleRefresh");

            Assert.Equal(new[] { "", "1:1|", "North", "1:10|Van B", "1:11|Van A", "South", "1:12|Bus C", "1:13|Car D" }, Pools());
            // Car D sorts between Bus C and Van A, so it and its trip land at rows 3 and 4. The
            // count of 9 is the earlier 7 plus those two rows, which shows the refresh replaced
            // the rows instead of appending to them.
            Assert.Equal(new[] { "0:Car D||||", "1:Car D|Smith, Ann|11:00|11:10|11:40" }, Rows(vehicles, 5).Skip(3).Take(2));
            Assert.Equal(9, vehicles.Rows.Count);
        }
    }
}
