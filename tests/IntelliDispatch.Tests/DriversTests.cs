/*
 * Tests the Drivers module's list and edit form against three drivers and one address inserted in
 * the constructor. Carl Olson has most fields set, Alice Berg is terminated, and Bert Carlson has
 * an empty termination check and a zero date. Each test gets a fresh instance, so edits made by
 * one test never reach another. The helpers read controls by name from the module's screen, and
 * Names reads the list's top-level node texts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IntelliDispatch.Tests
{
    public class DriversTests : IDisposable
    {
        readonly Drivers.Plugin plugin;
        readonly Control screen;
        readonly TreeView list;
        readonly Form window;

        public DriversTests()
        {
            Db.Reset();
            Db.Exec("INSERT INTO drivers (id, firstname, lastname, faxphone, hiredatecheck, hiredate, terminationdatecheck, primaryfirstname, driverslicense, driverslicenseexpirationcheck, driverslicenseexpiration) VALUES " +
                    "(10, 'Carl', 'Olson', '555-0100', 'true', '2020-05-01', 'false', 'Pat', 'D123', 'true', '2027-03-04');" +
                    "INSERT INTO drivers (id, firstname, lastname, terminationdatecheck, terminationdate) VALUES (11, 'Alice', 'Berg', 'true', '2024-01-02'), (12, 'Bert', 'Carlson', '', '0000-00-00');" +
                    "INSERT INTO address (id, commonname, street, city, state, zipcode) VALUES (40, 'Clinic', '1 Park St', 'Madison', 'WI', '53703');");
            plugin = new Drivers.Plugin();
            screen = plugin.MainInterface;
            list = Ui.Get<TreeView>(screen, "DriverList");
            // Filled as the module is made, on the thread that owns the tree and the form.
            Assert.Equal(AutoCompleteMode.Suggest, Field<TextBox>("zipcodeText").AutoCompleteMode);
            window = Ui.Host(screen);
        }

        public void Dispose()
        {
            window.Close();
            plugin.Dispose();
        }

        T Field<T>(string name)
        {
            return Ui.Get<T>(screen, name);
        }

        string Text(string field)
        {
            return Field<Control>(field).Text;
        }

        string[] Names()
        {
            return list.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void ListsDriversByFirstNameWithTheTerminatedStruckOut()
        {
            // Nodes follow first names after a leading " " node. The terminated driver gets a " -
            // INACTIVE" suffix and a struck-out font, while Bert's empty check with a zero date
            // counts as not terminated.
            Assert.Equal(new[] { " ", "Alice Berg - INACTIVE", "Bert Carlson", "Carl Olson" }, Names());
            Assert.True(list.Nodes["11"].NodeFont.Strikeout);
            // NodeFont is null for a node that uses the tree's own font, hence the null test
            // before Strikeout.
            Assert.False(list.Nodes["12"].NodeFont != null && list.Nodes["12"].NodeFont.Strikeout);
            // Address suggestions carry the address id after a comma, as in ",40". The street list
            // drops the common name, and the city list holds the city alone.
            Assert.Equal("Clinic - 1 Park St - Madison - WI - 53703,40", Field<TextBox>("commonnameText").AutoCompleteCustomSource[0]);
            Assert.Equal("1 Park St - Madison - WI - 53703,40", Field<TextBox>("streetText").AutoCompleteCustomSource[0]);
            Assert.Equal("Madison", Field<TextBox>("cityText").AutoCompleteCustomSource[0]);
        }

        [Fact]
        public void SelectingADriverFillsEveryTab()
        {
            list.SelectedNode = list.Nodes["10"];

            Assert.Equal(new[] { "Carl", "Olson", "555-0100", "Pat", "D123" }, new[] { "firstnameText", "lastnameText", "faxphoneText", "primaryfirstname", "driverslicense" }.Select(Text));
            // A hiredatecheck of 'true' turns the picker's check on, and hiredate '2020-05-01'
            // sets its value; only the date part is compared.
            Assert.True(Field<DateTimePicker>("hiredateText").Checked);
            Assert.Equal(new DateTime(2020, 5, 1), Field<DateTimePicker>("hiredateText").Value.Date);
            Assert.Equal(new DateTime(2027, 3, 4), Field<DateTimePicker>("driverslicenseexpiration").Value.Date);
            Assert.False(Field<DateTimePicker>("terminationdateText").Checked);
            Assert.Equal(Color.Aqua, list.SelectedNode.BackColor);
        }

        [Fact]
        public void NewThenSaveAddsTheDriverAndSelectsIt()
        {
            Ui.Click(screen, "newrecordbutton");
            Assert.Equal("", Text("firstnameText"));
            Field<TextBox>("firstnameText").Text = "Dora";
            Field<TextBox>("lastnameText").Text = "Lind";
            DateTimePicker hired = Field<DateTimePicker>("hiredateText");
            hired.Value = new DateTime(2021, 6, 7);
            hired.Checked = true;

            Ui.Click(screen, "SaveRecord");

            string id = Db.Value("SELECT id FROM drivers WHERE firstname='Dora' AND lastname='Lind'");
            // The untouched termination picker is saved as 'false', and the hire date is stored as
            // 2021-06-07.
            Assert.Equal("true|2021-06-07|false", Db.Value("SELECT CONCAT_WS('|', hiredatecheck, hiredate, terminationdatecheck) FROM drivers WHERE id=" + id));
            // The new row's database id becomes the selected node's Name, and the node's text is
            // the first name and last name.
            Assert.Equal(id, list.SelectedNode.Name);
            Assert.Equal("Dora Lind", list.SelectedNode.Text);
            Assert.Equal("Record Added!", Text("updatelabel"));
        }

        [Fact]
        public void SaveOnADriverUpdatesThatRow()
        {
            list.SelectedNode = list.Nodes["10"];
            Field<TextBox>("cellphoneText").Text = "555-0199";

            Ui.Click(screen, "SaveRecord");

            Assert.Equal("555-0199|Carl|2020-05-01", Db.Value("SELECT CONCAT_WS('|', cellphone, firstname, hiredate) FROM drivers WHERE id=10"));
            // No other row has the new number, so Save changed row 10 in place rather than
            // inserting a copy. Fields left alone, such as hiredate, come back unchanged.
            Assert.Equal("0", Db.Value("SELECT COUNT(*) FROM drivers WHERE cellphone='555-0199' AND id != 10"));
            Assert.Equal("10", list.SelectedNode.Name);
            Assert.Equal("Record Updated!", Text("updatelabel"));
        }

        [Fact]
        public void SearchSelectsTheNextMatchOnEachClick()
        {
            TextBox search = Field<TextBox>("SearchBox");
            Ui.Click(screen, "Search");
            Assert.Equal("1", list.SelectedNode.Name);

            search.Text = "CARL";
            // Select is lazy, so the three clicks run in order only when ToArray is called. "CARL"
            // matches Bert Carlson (12) first and Carl Olson (10) next, so matching ignores case
            // and follows list order. A third click stays on 10 instead of going back to 12.
            var selected = Enumerable.Range(0, 3).Select(i => { Ui.Click(screen, "Search"); return list.SelectedNode.Name; });

            Assert.Equal(new[] { "12", "10", "10" }, selected.ToArray());
            Assert.Equal("Carl", Text("firstnameText"));
        }

        [Fact]
        public void RefreshRebuildsTheList()
        {
            // Adds Abe Nye and deletes Bert Carlson directly in the database, so only a reload can
            // show the change.
            Db.Exec("INSERT INTO drivers (id, firstname, lastname, terminationdatecheck) VALUES (13, 'Abe', 'Nye', 'false'); DELETE FROM drivers WHERE id=12");

            Ui.Click(screen, "reloaddrivers");

            Assert.Equal(new[] { " ", "Abe Nye", "Alice Berg - INACTIVE", "Carl Olson" }, Names());
            // After the rebuild the selection is back on node "1", the same node an empty search
            // selects.
            Assert.Equal("1", list.SelectedNode.Name);
        }
    }
}
