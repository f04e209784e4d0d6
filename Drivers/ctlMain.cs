/*
 * Edits the drivers table through a tree of driver names and a tabbed form. DriverRecords_Refresh
 * fills the tree with one root node per row, keyed by id, and builds the address suggestion lists.
 * Selecting any node, by click or by code, runs DriverList_AfterSelect, which blanks the form and
 * reloads it from that row. New selects the id 1 node and blanks the form. Save inserts when the
 * hidden id box reads "1" and otherwise updates that id, then rebuilds the tree and reselects the
 * saved row. Search steps through nodes whose text contains the search text, and every query opens
 * and closes its own connection on the UI thread.
 */
using IntelliDispatch;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using MySql.Data;

namespace Drivers
{
    /// <summary>
    /// Driver screen: a tree of drivers on the left and one editable record across tabs on the
    /// right. The drivers row with id 1 doubles as the new-record slot, so that row must exist and
    /// is never a real driver to update.
    /// </summary>
    public class ctlMain : UserControl
    {
        private OpenFileDialog cdbOpen;
        private SaveFileDialog cdbSave;
        /// <summary>
        /// The DHFS row's expiration picker and state box. Like the other certification rows, they
        /// sit directly in groupBox2, so clearrecord reaches them.
        /// </summary>
        private DateTimePicker dhfscheckexpiration;
        private Label label33;
        private ComboBox dhfscheckstate;
        private Label label34;
        private SplitContainer splitContainer1;
        private Button Search;
        private TextBox SearchBox;
        /// <summary>
        /// Hidden, disabled box holding the id of the row last loaded by DriverList_AfterSelect. It
        /// is the only link between the form and a database row: SaveRecord_Click treats "1" as a
        /// new record and any other value as the id to update.
        /// </summary>
        private TextBox recordidText;
        private Button SaveRecord;
        private Button newrecordbutton;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private Panel panel3;
        private Label label9;
        /// <summary>
        /// Holds one root node per drivers row. Name is the row id, and Text is the first and last
        /// name, with " - INACTIVE" appended for terminated drivers. No child nodes are added, so
        /// plus/minus signs and lines are turned off.
        /// </summary>
        private TreeView DriverList;
        private ImageList imageList1;
        /// <summary>
        /// Status text for the last save. DriverList_AfterSelect blanks it, so SaveRecord_Click
        /// must set it after its reselection or the message would be wiped.
        /// </summary>
        private Label updatelabel;
        /// <summary>
        /// clearrecord walks this control's pages to blank the form, so a field placed outside the
        /// tabs, such as recordidText, keeps its value.
        /// </summary>
        private TabControl tabControl1;
        private TabPage General;
        private GroupBox groupBox1;
        private TextBox personalemailText;
        private Label label11;
        /// <summary>
        /// Receives the common-name address suggestions, but none of the drivers queries read or
        /// write it, so only clearrecord resets it.
        /// </summary>
        private TextBox commonnameText;
        private Label label10;
        private Label label14;
        private TextBox commentsText;
        private Label label13;
        /// <summary>
        /// Its checkbox is saved as terminationdatecheck. When that flag reads "true",
        /// DriverRecords_Refresh lists the driver as inactive with a struck-out name.
        /// </summary>
        private DateTimePicker terminationdateText;
        private Label label12;
        private DateTimePicker hiredateText;
        private TextBox faxphoneText;
        private Label label8;
        private TextBox cellphoneText;
        private Label label7;
        private TextBox homephoneText;
        private Label label6;
        /// <summary>
        /// A DropDownList of full state names, so a stored state appears in the box only when it
        /// matches one of those names.
        /// </summary>
        private ComboBox stateText;
        private Label label5;
        private TextBox zipcodeText;
        private Label label4;
        private TextBox cityText;
        private Label label3;
        private TextBox streetText;
        private Label label2;
        private TextBox lastnameText;
        private TextBox middlenameText;
        private TextBox firstnameText;
        private Label label1;
        private TabPage EmergencyContact;
        private GroupBox groupBox3;
        private Panel panel2;
        private Label label36;
        private Label label37;
        private Label label38;
        private TextBox secondaryfirstname;
        private TextBox secondarymiddlename;
        private TextBox secondarycomments;
        private TextBox secondarylastname;
        private TextBox secondaryext;
        private TextBox secondaryphone;
        private ComboBox secondaryrelationship;
        private Panel panel1;
        private Label label39;
        private Label label40;
        private Label label41;
        private TextBox primaryfirstname;
        private TextBox primarymiddlename;
        private TextBox primarycomments;
        private TextBox primarylastname;
        private TextBox primaryext;
        private TextBox primaryphone;
        /// <summary>
        /// DropDownList of five relationship kinds. The primary and secondary boxes save whichever
        /// entry is selected, or empty text when none is.
        /// </summary>
        private ComboBox primaryrelationship;
        private TabPage CertificationsLicense;
        private GroupBox groupBox2;
        private TextBox dhfscheck;
        private Label label35;
        private DateTimePicker backgroundcheckexpiration;
        private Label label30;
        private ComboBox backgroundcheckstate;
        private Label label31;
        private TextBox backgroundcheck;
        private Label label32;
        private DateTimePicker defensivedrivingexpiration;
        private Label label27;
        private ComboBox defensivedrivingstate;
        private Label label28;
        private TextBox defensivedriving;
        private Label label29;
        private DateTimePicker firstaidcprexpiration;
        private Label label24;
        private ComboBox firstaidcprstate;
        private Label label25;
        private TextBox firstaidcpr;
        private Label label26;
        private DateTimePicker wcsecurementexpiration;
        private Label label21;
        private ComboBox wcsecurementstate;
        private Label label22;
        private TextBox wcsecurement;
        private Label label23;
        private DateTimePicker passengersensitivityexpiration;
        private Label label18;
        private ComboBox passengersensitivitystate;
        private Label label19;
        private TextBox passengersensitivity;
        private Label label20;
        /// <summary>
        /// Each expiration picker shows a checkbox. Checked, not the shown date, decides what Save
        /// writes and what AfterSelect restores.
        /// </summary>
        private DateTimePicker driverslicenseexpiration;
        private Label label15;
        private ComboBox driverslicensestate;
        private Label label16;
        private TextBox driverslicense;
        private Label label17;
        /// <summary>
        /// Scheduling and Misc hold no controls, so clearrecord finds nothing to blank on them and
        /// Save reads nothing from them.
        /// </summary>
        private TabPage Scheduling;
        private TabPage Misc;

        /// <summary>
        /// Owns imageList1, which is created with this container, so disposing the container in
        /// Dispose releases the image list.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each database step opens its own connection from this string and closes it when done; no
        /// connection is held between calls.
        /// </summary>
        string MyConString = Global.MyConString;
        /// <summary>
        /// Search state. LastSearchText decides whether a click continues the current search or
        /// starts a new one, CurrentNodeMatches holds the hits in tree order, and LastNodeIndex is
        /// the next hit to select.
        /// </summary>
        int LastNodeIndex;
        string LastSearchText;
        List<TreeNode> CurrentNodeMatches = new List<TreeNode>();
        /// <summary>
        /// Node painted Aqua by the last selection, kept so its colours can be put back when
        /// another driver is picked.
        /// </summary>
        public TreeNode previousselecteddrivernode = null;
        /// <summary>
        /// Its handler reruns DriverRecords_Refresh, which blanks the form and reloads row 1, so
        /// any edits that were not saved are lost.
        /// </summary>
        private Button reloaddrivers;
        /// <summary>
        /// Address suggestion lists, built once per refresh from the address table and cleared
        /// before each rebuild so entries do not pile up.
        /// </summary>
        private AutoCompleteStringCollection commonnameCollection = new AutoCompleteStringCollection();
        AutoCompleteStringCollection streetCollection = new AutoCompleteStringCollection();
        AutoCompleteStringCollection cityCollection = new AutoCompleteStringCollection();
        AutoCompleteStringCollection zipcodeCollection = new AutoCompleteStringCollection();

        /// <summary>
        /// After this call the form shows row 1 and recordidText reads "1", so a Save made before
        /// choosing a driver inserts a new row.
        /// </summary>
        public ctlMain()
        {
            InitializeComponent();
            // The refresh runs on this thread, which owns the tree and the form.
            DriverRecords_Refresh();
        }



        /// <summary>
        /// Runs whenever SelectedNode changes, including when code sets it (refresh, New, Save,
        /// Search), not only on a user click. Every one of those paths therefore reloads the form
        /// from the database.
        /// </summary>
        private void DriverList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Blanking first means that a field the row does not set, or every field when no row
            // matches, shows empty instead of the previous driver's value.
            clearrecord();

            // Null before the first selection. After a refresh, this node is no longer in the
            // tree, so restoring its colours changes nothing on screen.
            if (previousselecteddrivernode != null)
            {
                previousselecteddrivernode.BackColor = this.DriverList.BackColor;
                previousselecteddrivernode.ForeColor = this.DriverList.ForeColor;
            }

            // clearrecord blanks picker text but never touches Checked, so every picker is
            // unchecked here. It is only checked again below when its flag column reads "true".
            hiredateText.Checked = false;
            terminationdateText.Checked = false;
            driverslicenseexpiration.Checked = false;
            passengersensitivityexpiration.Checked = false;
            wcsecurementexpiration.Checked = false;
            firstaidcprexpiration.Checked = false;
            defensivedrivingexpiration.Checked = false;
            backgroundcheckexpiration.Checked = false;
            dhfscheckexpiration.Checked = false;
            // Because the status is cleared here, SaveRecord_Click writes its message only after
            // it has reselected the saved node.
            updatelabel.Text = "";

            // A fresh connection for each selection. The reader ends when this connection closes
            // after the loop.
            MySqlConnection myConnection = new MySqlConnection(MyConString);
            MySqlCommand myCommand = myConnection.CreateCommand();

            myConnection.Open();
            myCommand.CommandText = "SELECT * FROM drivers where id=@DriverId";
            // Node Name is the id as a string, set as the node key in DriverRecords_Refresh.
            myCommand.Parameters.AddWithValue("@DriverId", e.Node.Name);
            MySqlDataReader myReader = myCommand.ExecuteReader();

            // The id should match one row at most. If no row matches, the form stays blank and
            // recordidText stays empty.
            while (myReader.Read())
            {
                // For the slot row this sets "1", which later sends Save down the insert path.
                recordidText.Text = myReader["id"].ToString();
                // Each (string) cast throws InvalidCastException if the column is NULL, so every
                // text column read here must hold a value, even if only an empty string.
                firstnameText.Text = (string)myReader["firstname"];
                middlenameText.Text = (string)myReader["middlename"];
                lastnameText.Text = (string)myReader["lastname"];
                streetText.Text = (string)myReader["address"];
                cityText.Text = (string)myReader["city"];
                stateText.Text = (string)myReader["state"];
                zipcodeText.Text = (string)myReader["zipcode"];
                homephoneText.Text = (string)myReader["homephone"];
                cellphoneText.Text = (string)myReader["cellphone"];
                faxphoneText.Text = (string)myReader["faxphone"];
                personalemailText.Text = (string)myReader["homeemail"];
                // The flag is compared exactly with "true", so any other spelling or case loads as
                // unchecked. The flag also decides whether GetDateTime runs at all, so the zero
                // date written for an unchecked picker is never read back here.
                if ((string)myReader["hiredatecheck"] == "true")
                {
                    hiredateText.Checked = true;
                    // Value must lie between the picker's MinDate and MaxDate, or the assignment
                    // throws ArgumentOutOfRangeException and the rest of the row is not loaded.
                    hiredateText.Value = myReader.GetDateTime(myReader.GetOrdinal("hiredate"));
                }
                if ((string)myReader["terminationdatecheck"] == "true")
                {
                    terminationdateText.Checked = true;
                    terminationdateText.Value = myReader.GetDateTime(myReader.GetOrdinal("terminationdate"));
                }
                commentsText.Text = (string)myReader["drivercomments"];
                primaryfirstname.Text = (string)myReader["primaryfirstname"];
                primarymiddlename.Text = (string)myReader["primarymiddlename"];
                primarylastname.Text = (string)myReader["primarylastname"];
                primaryrelationship.Text = (string)myReader["primaryrelationship"];
                primaryphone.Text = (string)myReader["primaryphone"];
                primaryext.Text = (string)myReader["primaryext"];
                primarycomments.Text = (string)myReader["primarycomments"];
                secondaryfirstname.Text = (string)myReader["secondaryfirstname"];
                secondarymiddlename.Text = (string)myReader["secondarymiddlename"];
                secondarylastname.Text = (string)myReader["secondarylastname"];
                secondaryrelationship.Text = (string)myReader["secondaryrelationship"];
                secondaryphone.Text = (string)myReader["secondaryphone"];
                secondaryext.Text = (string)myReader["secondaryext"];
                secondarycomments.Text = (string)myReader["secondarycomments"];
                // The six certification rows below share one shape: number text, issuing state,
                // then a flag-guarded expiration date.
                driverslicense.Text = (string)myReader["driverslicense"];
                driverslicensestate.Text = (string)myReader["driverslicensestate"];
                if ((string)myReader["driverslicenseexpirationcheck"] == "true")
                {
                    driverslicenseexpiration.Checked = true;
                    driverslicenseexpiration.Value = myReader.GetDateTime(myReader.GetOrdinal("driverslicenseexpiration"));
                }
                passengersensitivity.Text = (string)myReader["passengersensitivity"];
                passengersensitivitystate.Text = (string)myReader["passengersensitivitystate"];
                if ((string)myReader["passengersensitivityexpirationcheck"] == "true")
                {
                    passengersensitivityexpiration.Checked = true;
                    passengersensitivityexpiration.Value = myReader.GetDateTime(myReader.GetOrdinal("passengersensitivityexpiration"));
                }
                wcsecurement.Text = (string)myReader["wcsecurement"];
                wcsecurementstate.Text = (string)myReader["wcsecurementstate"];
                if ((string)myReader["wcsecurementexpirationcheck"] == "true")
                {
                    wcsecurementexpiration.Checked = true;
                    wcsecurementexpiration.Value = myReader.GetDateTime(myReader.GetOrdinal("wcsecurementexpiration"));
                }
                firstaidcpr.Text = (string)myReader["firstaidcpr"];
                firstaidcprstate.Text = (string)myReader["firstaidcprstate"];
                if ((string)myReader["firstaidcprexpirationcheck"] == "true")
                {
                    firstaidcprexpiration.Checked = true;
                    firstaidcprexpiration.Value = myReader.GetDateTime(myReader.GetOrdinal("firstaidcprexpiration"));
                }
                defensivedriving.Text = (string)myReader["defensivedriving"];
                defensivedrivingstate.Text = (string)myReader["defensivedrivingstate"];
                if ((string)myReader["defensivedrivingexpirationcheck"] == "true")
                {
                    defensivedrivingexpiration.Checked = true;
                    defensivedrivingexpiration.Value = myReader.GetDateTime(myReader.GetOrdinal("defensivedrivingexpiration"));
                }
                backgroundcheck.Text = (string)myReader["backgroundcheck"];
                backgroundcheckstate.Text = (string)myReader["backgroundcheckstate"];
                if ((string)myReader["backgroundcheckexpirationcheck"] == "true")
                {
                    backgroundcheckexpiration.Checked = true;
                    backgroundcheckexpiration.Value = myReader.GetDateTime(myReader.GetOrdinal("backgroundcheckexpiration"));
                }
                dhfscheck.Text = (string)myReader["dhfscheck"];
                dhfscheckstate.Text = (string)myReader["dhfscheckstate"];
                if ((string)myReader["dhfscheckexpirationcheck"] == "true")
                {
                    dhfscheckexpiration.Checked = true;
                    dhfscheckexpiration.Value = myReader.GetDateTime(myReader.GetOrdinal("dhfscheckexpiration"));
                }
            }

            // Closing the connection also ends myReader.
            myConnection.Close();
            // Saved after loading so the next selection can restore this node's default colours.
            previousselecteddrivernode = DriverList.SelectedNode;
            // Marks the loaded driver. The colour stays until the next selection restores it
            // through previousselecteddrivernode.
            DriverList.SelectedNode.BackColor = Color.Aqua;
        }

        /// <summary>
        /// Writes the whole form to the drivers table: an INSERT when recordidText reads "1",
        /// otherwise an UPDATE of that id. Both paths then rebuild the tree and reselect the saved
        /// row, so the form ends up showing what AfterSelect reads back from the database rather
        /// than what was typed.
        /// </summary>
        private void SaveRecord_Click(object sender, EventArgs e)
        {
			foreach (TabPage tb in tabControl1.TabPages)
            {
                tb.Show();
            }

            // recordidText sits outside the tab pages, so clearrecord leaves it alone. After New
            // it still reads "1", and that is what sends this save down the insert path.
            if (recordidText.Text == "1") //new record is id = 1
            {
                // Insert path: one connection runs the INSERT, and a second one finds the new row
                // afterwards.
                MySqlConnection myConnection = new MySqlConnection(MyConString);
                MySqlCommand myCommand = myConnection.CreateCommand();

                myConnection.Open();
                // No id column is listed, so the server assigns the new row's id. The code learns
                // that id only through the name lookup further down.
                myCommand.CommandText = "INSERT into drivers (firstname, middlename, lastname, address, city, state, zipcode, homephone, cellphone, faxphone, homeemail, drivercomments, hiredatecheck, hiredate, terminationdatecheck, terminationdate, primaryfirstname, primarymiddlename, primarylastname, primaryrelationship, primaryphone, primaryext, primarycomments, secondaryfirstname, secondarymiddlename, secondarylastname, secondaryrelationship, secondaryphone, secondaryext, secondarycomments, driverslicense, driverslicensestate, driverslicenseexpirationcheck, driverslicenseexpiration, passengersensitivity, passengersensitivitystate, passengersensitivityexpirationcheck, passengersensitivityexpiration, wcsecurement, wcsecurementstate, wcsecurementexpirationcheck, wcsecurementexpiration, firstaidcpr, firstaidcprstate, firstaidcprexpirationcheck, firstaidcprexpiration, defensivedriving, defensivedrivingstate, defensivedrivingexpirationcheck, defensivedrivingexpiration, backgroundcheck, backgroundcheckstate, backgroundcheckexpirationcheck, backgroundcheckexpiration, dhfscheck, dhfscheckstate, dhfscheckexpirationcheck, dhfscheckexpiration) VALUES (@firstname, @middlename, @lastname, @address, @city, @state, @zipcode, @homephone, @cellphone, @faxphone, @homeemail, @drivercomments, @hiredatecheck, @hiredate, @terminationdatecheck, @terminationdate, @primaryfirstname, @primarymiddlename, @primarylastname, @primaryrelationship, @primaryphone, @primaryext, @primarycomments, @secondaryfirstname, @secondarymiddlename, @secondarylastname, @secondaryrelationship, @secondaryphone, @secondaryext, @secondarycomments, @driverslicense, @driverslicensestate, @driverslicenseexpirationcheck, @driverslicenseexpiration, @passengersensitivity, @passengersensitivitystate, @passengersensitivityexpirationcheck, @passengersensitivityexpiration, @wcsecurement, @wcsecurementstate, @wcsecurementexpirationcheck, @wcsecurementexpiration, @firstaidcpr, @firstaidcprstate, @firstaidcprexpirationcheck, @firstaidcprexpiration, @defensivedriving, @defensivedrivingstate, @defensivedrivingexpirationcheck, @defensivedrivingexpiration, @backgroundcheck, @backgroundcheckstate, @backgroundcheckexpirationcheck, @backgroundcheckexpiration, @dhfscheck, @dhfscheckstate, @dhfscheckexpirationcheck, @dhfscheckexpiration)";

                
				
				// Parameters are bound by name, so their order does not matter. Every @name in the
				// SQL still needs exactly one binding. Adding a column means changing the INSERT
				// text, this block, the UPDATE text and its block, and the reads in
				// DriverList_AfterSelect.
				myCommand.Parameters.AddWithValue("@firstname", firstnameText.Text);
                // Text boxes are saved as typed, with no trimming or checks. An empty box stores
                // empty text, which the (string) casts accept on reload.
                myCommand.Parameters.AddWithValue("@middlename", middlenameText.Text);
                myCommand.Parameters.AddWithValue("@lastname", lastnameText.Text);
                myCommand.Parameters.AddWithValue("@address", streetText.Text);
                myCommand.Parameters.AddWithValue("@city", cityText.Text);
                // The state is the combo box text, which is empty when no state is selected.
                myCommand.Parameters.AddWithValue("@state", stateText.Text);
                myCommand.Parameters.AddWithValue("@zipcode", zipcodeText.Text);
                myCommand.Parameters.AddWithValue("@homephone", homephoneText.Text);
                myCommand.Parameters.AddWithValue("@cellphone", cellphoneText.Text);
                myCommand.Parameters.AddWithValue("@faxphone", faxphoneText.Text);
                myCommand.Parameters.AddWithValue("@homeemail", personalemailText.Text);
                // Each flag and its date are bound together in one if/else, so every save writes
                // them as a pair.
                if (hiredateText.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@hiredatecheck", "true");
                    // The picker's Short-format text is parsed with the current culture and
                    // rewritten as yyyy-MM-dd. A month/day/year display becomes year-month-day
                    // with a zero-padded month and day.
                    myCommand.Parameters.AddWithValue("@hiredate", Convert.ToDateTime(hiredateText.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@hiredatecheck", "false");
                    // An unchecked picker stores the flag "false" with the zero date. Readers go
                    // by the flag, not the date, to tell whether a date was entered.
                    myCommand.Parameters.AddWithValue("@hiredate", "0000-00-00");
                }
                // A checked termination date writes terminationdatecheck "true", and the refresh
                // that follows then lists this driver as INACTIVE.
                if (terminationdateText.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@terminationdatecheck", "true");
                    myCommand.Parameters.AddWithValue("@terminationdate", Convert.ToDateTime(terminationdateText.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@terminationdatecheck", "false");
                    myCommand.Parameters.AddWithValue("@terminationdate", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@drivercomments", commentsText.Text);
                myCommand.Parameters.AddWithValue("@primaryfirstname", primaryfirstname.Text);
                myCommand.Parameters.AddWithValue("@primarymiddlename", primarymiddlename.Text);
                myCommand.Parameters.AddWithValue("@primarylastname", primarylastname.Text);
                myCommand.Parameters.AddWithValue("@primaryrelationship", primaryrelationship.Text);
                myCommand.Parameters.AddWithValue("@primaryphone", primaryphone.Text);
                myCommand.Parameters.AddWithValue("@primaryext", primaryext.Text);
                myCommand.Parameters.AddWithValue("@primarycomments", primarycomments.Text);
                myCommand.Parameters.AddWithValue("@secondaryfirstname", secondaryfirstname.Text);
                myCommand.Parameters.AddWithValue("@secondarymiddlename", secondarymiddlename.Text);
                myCommand.Parameters.AddWithValue("@secondarylastname", secondarylastname.Text);
                myCommand.Parameters.AddWithValue("@secondaryrelationship", secondaryrelationship.Text);
                myCommand.Parameters.AddWithValue("@secondaryphone", secondaryphone.Text);
                myCommand.Parameters.AddWithValue("@secondaryext", secondaryext.Text);
                myCommand.Parameters.AddWithValue("@secondarycomments", secondarycomments.Text);
                myCommand.Parameters.AddWithValue("@driverslicense", driverslicense.Text);
                myCommand.Parameters.AddWithValue("@driverslicensestate", driverslicensestate.Text);
                // Convert.ToDateTime throws FormatException if the picker text cannot be parsed in
                // the current culture, and the save stops before the statement runs.
                if (driverslicenseexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@driverslicenseexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@driverslicenseexpiration", Convert.ToDateTime(driverslicenseexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@driverslicenseexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@driverslicenseexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@passengersensitivity", passengersensitivity.Text);
                myCommand.Parameters.AddWithValue("@passengersensitivitystate", passengersensitivitystate.Text);
                if (passengersensitivityexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@passengersensitivityexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@passengersensitivityexpiration", Convert.ToDateTime(passengersensitivityexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@passengersensitivityexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@passengersensitivityexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@wcsecurement", wcsecurement.Text);
                myCommand.Parameters.AddWithValue("@wcsecurementstate", wcsecurementstate.Text);
                if (wcsecurementexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@wcsecurementexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@wcsecurementexpiration", Convert.ToDateTime(wcsecurementexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@wcsecurementexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@wcsecurementexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@firstaidcpr", firstaidcpr.Text);
                myCommand.Parameters.AddWithValue("@firstaidcprstate", firstaidcprstate.Text);
                if (firstaidcprexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@firstaidcprexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@firstaidcprexpiration", Convert.ToDateTime(firstaidcprexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@firstaidcprexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@firstaidcprexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@defensivedriving", defensivedriving.Text);
                myCommand.Parameters.AddWithValue("@defensivedrivingstate", defensivedrivingstate.Text);
                if (defensivedrivingexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@defensivedrivingexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@defensivedrivingexpiration", Convert.ToDateTime(defensivedrivingexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@defensivedrivingexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@defensivedrivingexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@backgroundcheck", backgroundcheck.Text);
                myCommand.Parameters.AddWithValue("@backgroundcheckstate", backgroundcheckstate.Text);
                if (backgroundcheckexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@backgroundcheckexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@backgroundcheckexpiration", Convert.ToDateTime(backgroundcheckexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@backgroundcheckexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@backgroundcheckexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@dhfscheck", dhfscheck.Text);
                myCommand.Parameters.AddWithValue("@dhfscheckstate", dhfscheckstate.Text);
                if (dhfscheckexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@dhfscheckexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@dhfscheckexpiration", Convert.ToDateTime(dhfscheckexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@dhfscheckexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@dhfscheckexpiration", "0000-00-00");
                }
                // The INSERT runs here. The returned reader is not read, and closing the
                // connection on the next line ends it.
                myCommand.ExecuteReader();
                myConnection.Close();
                // A second connection, opened after the first one is closed following the INSERT.
                MySqlConnection myConnection1 = new MySqlConnection(MyConString);
                MySqlCommand myCommand1 = myConnection1.CreateCommand();

                myConnection1.Open();
                // The insert returns no id, so the new row is found by its three name columns. Any
                // older driver with the same three names matches too.
                myCommand1.CommandText = "SELECT * FROM drivers where firstname=@firstname AND middlename=@middlename AND lastname=@lastname";

                myCommand1.Parameters.AddWithValue("@firstname", firstnameText.Text);
                myCommand1.Parameters.AddWithValue("@middlename", middlenameText.Text);
                myCommand1.Parameters.AddWithValue("@lastname", lastnameText.Text);
                // This reader stays open on its own connection while the refresh below opens
                // separate connections.
                MySqlDataReader myReader1 = myCommand1.ExecuteReader();
                // The tree is rebuilt here so the new row has a node, once the names above are
                // read: the refresh blanks the form. Node references from before this call no
                // longer belong to the tree.
                DriverRecords_Refresh();

                // One pass per row with the same first, middle and last name. With duplicates, the
                // last row read ends up selected. If a row has no node, Find returns an empty
                // array and [0] throws.
                while (myReader1.Read())
                {
                    // Looks up the node whose key is this row's id. The second argument also
                    // searches children, though the tree holds only root nodes.
                    TreeNode[] tnArray = DriverList.Nodes.Find(myReader1["id"].ToString(), true);
                    // Setting SelectedNode fires AfterSelect, which reloads the form from that
                    // row.
                    DriverList.SelectedNode = tnArray[0];
                    // Scrolls the tree so the selected node is in view, and Focus then moves
                    // keyboard input to the tree.
                    DriverList.SelectedNode.EnsureVisible();
                    DriverList.Focus();
                }

                // Closed only after the refresh and reselection, which ran on connections of their
                // own.
                myConnection1.Close();
                // Written after the selection because AfterSelect blanks updatelabel; written
                // earlier, the message would be wiped.
                updatelabel.Text = "Record Added!";
            }
            else
            {
                // Update path: one connection for the UPDATE. The refresh and reselection that
                // follow open their own.
                MySqlConnection myConnection = new MySqlConnection(MyConString);
                MySqlCommand myCommand = myConnection.CreateCommand();

                myConnection.Open();
                // Every column is rewritten from the current form values, including columns the
                // user did not change.
                myCommand.CommandText = "UPDATE drivers SET firstname=@firstname, middlename=@middlename, lastname=@lastname, address=@address, city=@city, state=@state, zipcode=@zipcode, homephone=@homephone, cellphone=@cellphone, faxphone=@faxphone, homeemail=@homeemail, drivercomments=@drivercomments, hiredatecheck=@hiredatecheck, hiredate=@hiredate, terminationdatecheck=@terminationdatecheck, terminationdate=@terminationdate, primaryfirstname=@primaryfirstname, primarymiddlename=@primarymiddlename, primarylastname=@primarylastname, primaryrelationship=@primaryrelationship, primaryphone=@primaryphone, primaryext=@primaryext, primarycomments=@primarycomments, secondaryfirstname=@secondaryfirstname, secondarymiddlename=@secondarymiddlename, secondarylastname=@secondarylastname, secondaryrelationship=@secondaryrelationship, secondaryphone=@secondaryphone, secondaryext=@secondaryext, secondarycomments=@secondarycomments, driverslicense=@driverslicense, driverslicensestate=@driverslicensestate, driverslicenseexpirationcheck=@driverslicenseexpirationcheck, driverslicenseexpiration=@driverslicenseexpiration, passengersensitivity=@passengersensitivity, passengersensitivitystate=@passengersensitivitystate, passengersensitivityexpirationcheck=@passengersensitivityexpirationcheck, passengersensitivityexpiration=@passengersensitivityexpiration, wcsecurement=@wcsecurement, wcsecurementstate=@wcsecurementstate, wcsecurementexpirationcheck=@wcsecurementexpirationcheck, wcsecurementexpiration=@wcsecurementexpiration, firstaidcpr=@firstaidcpr, firstaidcprstate=@firstaidcprstate, firstaidcprexpirationcheck=@firstaidcprexpirationcheck, firstaidcprexpiration=@firstaidcprexpiration, defensivedriving=@defensivedriving, defensivedrivingstate=@defensivedrivingstate, defensivedrivingexpirationcheck=@defensivedrivingexpirationcheck, defensivedrivingexpiration=@defensivedrivingexpiration, backgroundcheck=@backgroundcheck, backgroundcheckstate=@backgroundcheckstate, backgroundcheckexpirationcheck=@backgroundcheckexpirationcheck, backgroundcheckexpiration=@backgroundcheckexpiration, dhfscheck=@dhfscheck, dhfscheckstate=@dhfscheckstate, dhfscheckexpirationcheck=@dhfscheckexpirationcheck, dhfscheckexpiration=@dhfscheckexpiration where id=@id";

                // The WHERE clause updates only the row whose id is in the hidden recordidText. In
                // this branch that id is anything but "1".
                myCommand.Parameters.AddWithValue("@id", recordidText.Text);
                // The parameter blocks from here on mirror the insert path one for one. Both lists
                // must stay in step with each other and with their SQL text.
                myCommand.Parameters.AddWithValue("@firstname", firstnameText.Text);
                myCommand.Parameters.AddWithValue("@middlename", middlenameText.Text);
                myCommand.Parameters.AddWithValue("@lastname", lastnameText.Text);
                myCommand.Parameters.AddWithValue("@address", streetText.Text);
                myCommand.Parameters.AddWithValue("@city", cityText.Text);
                myCommand.Parameters.AddWithValue("@state", stateText.Text);
                myCommand.Parameters.AddWithValue("@zipcode", zipcodeText.Text);
                myCommand.Parameters.AddWithValue("@homephone", homephoneText.Text);
                myCommand.Parameters.AddWithValue("@cellphone", cellphoneText.Text);
                myCommand.Parameters.AddWithValue("@faxphone", faxphoneText.Text);
                myCommand.Parameters.AddWithValue("@homeemail", personalemailText.Text);
                if (hiredateText.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@hiredatecheck", "true");
                    myCommand.Parameters.AddWithValue("@hiredate", Convert.ToDateTime(hiredateText.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@hiredatecheck", "false");
                    myCommand.Parameters.AddWithValue("@hiredate", "0000-00-00");
                }
                if (terminationdateText.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@terminationdatecheck", "true");
                    myCommand.Parameters.AddWithValue("@terminationdate", Convert.ToDateTime(terminationdateText.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@terminationdatecheck", "false");
                    myCommand.Parameters.AddWithValue("@terminationdate", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@drivercomments", commentsText.Text);
                myCommand.Parameters.AddWithValue("@primaryfirstname", primaryfirstname.Text);
                myCommand.Parameters.AddWithValue("@primarymiddlename", primarymiddlename.Text);
                myCommand.Parameters.AddWithValue("@primarylastname", primarylastname.Text);
                myCommand.Parameters.AddWithValue("@primaryrelationship", primaryrelationship.Text);
                myCommand.Parameters.AddWithValue("@primaryphone", primaryphone.Text);
                myCommand.Parameters.AddWithValue("@primaryext", primaryext.Text);
                myCommand.Parameters.AddWithValue("@primarycomments", primarycomments.Text);
                myCommand.Parameters.AddWithValue("@secondaryfirstname", secondaryfirstname.Text);
                myCommand.Parameters.AddWithValue("@secondarymiddlename", secondarymiddlename.Text);
                myCommand.Parameters.AddWithValue("@secondarylastname", secondarylastname.Text);
                myCommand.Parameters.AddWithValue("@secondaryrelationship", secondaryrelationship.Text);
                myCommand.Parameters.AddWithValue("@secondaryphone", secondaryphone.Text);
                myCommand.Parameters.AddWithValue("@secondaryext", secondaryext.Text);
                myCommand.Parameters.AddWithValue("@secondarycomments", secondarycomments.Text);
                myCommand.Parameters.AddWithValue("@driverslicense", driverslicense.Text);
                myCommand.Parameters.AddWithValue("@driverslicensestate", driverslicensestate.Text);
                if (driverslicenseexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@driverslicenseexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@driverslicenseexpiration", Convert.ToDateTime(driverslicenseexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@driverslicenseexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@driverslicenseexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@passengersensitivity", passengersensitivity.Text);
                myCommand.Parameters.AddWithValue("@passengersensitivitystate", passengersensitivitystate.Text);
                if (passengersensitivityexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@passengersensitivityexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@passengersensitivityexpiration", Convert.ToDateTime(passengersensitivityexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@passengersensitivityexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@passengersensitivityexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@wcsecurement", wcsecurement.Text);
                myCommand.Parameters.AddWithValue("@wcsecurementstate", wcsecurementstate.Text);
                if (wcsecurementexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@wcsecurementexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@wcsecurementexpiration", Convert.ToDateTime(wcsecurementexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@wcsecurementexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@wcsecurementexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@firstaidcpr", firstaidcpr.Text);
                myCommand.Parameters.AddWithValue("@firstaidcprstate", firstaidcprstate.Text);
                if (firstaidcprexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@firstaidcprexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@firstaidcprexpiration", Convert.ToDateTime(firstaidcprexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@firstaidcprexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@firstaidcprexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@defensivedriving", defensivedriving.Text);
                myCommand.Parameters.AddWithValue("@defensivedrivingstate", defensivedrivingstate.Text);
                if (defensivedrivingexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@defensivedrivingexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@defensivedrivingexpiration", Convert.ToDateTime(defensivedrivingexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@defensivedrivingexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@defensivedrivingexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@backgroundcheck", backgroundcheck.Text);
                myCommand.Parameters.AddWithValue("@backgroundcheckstate", backgroundcheckstate.Text);
                if (backgroundcheckexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@backgroundcheckexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@backgroundcheckexpiration", Convert.ToDateTime(backgroundcheckexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@backgroundcheckexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@backgroundcheckexpiration", "0000-00-00");
                }
                myCommand.Parameters.AddWithValue("@dhfscheck", dhfscheck.Text);
                myCommand.Parameters.AddWithValue("@dhfscheckstate", dhfscheckstate.Text);
                if (dhfscheckexpiration.Checked == true)
                {
                    myCommand.Parameters.AddWithValue("@dhfscheckexpirationcheck", "true");
                    myCommand.Parameters.AddWithValue("@dhfscheckexpiration", Convert.ToDateTime(dhfscheckexpiration.Text).ToString("yyyy-MM-dd"));
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@dhfscheckexpirationcheck", "false");
                    myCommand.Parameters.AddWithValue("@dhfscheckexpiration", "0000-00-00");
                }
                // Runs the UPDATE. An id that matches no row changes nothing and raises no error
                // here.
                myCommand.ExecuteReader();
                // Closing the connection ends the unread reader from the UPDATE.
                myConnection.Close();
                // The refresh removes every node, so the node is found again by its id key below
                // instead of reusing the old reference. The id is kept first: the refresh loads
                // row 1 into the form.
                string id = recordidText.Text;
                // Rebuilds the tree so that a changed name or termination flag shows. It ends with
                // node 1 selected, and the Find below replaces that selection.
                DriverRecords_Refresh();

                // Uses the id saved before the refresh, because the refresh has since loaded row 1
                // into recordidText.
                TreeNode[] tnArray = DriverList.Nodes.Find(id, true);
                // Find returns an empty array when no node has this key, and [0] then throws.
                DriverList.SelectedNode = tnArray[0];
                DriverList.SelectedNode.EnsureVisible();
                DriverList.Focus();
                // Set last, after AfterSelect has run for the reselected node.
                updatelabel.Text = "Record Updated!";
            }
        }

        /// <summary>
        /// Rebuilds the driver tree and the address suggestion lists from scratch. It clears the
        /// form and ends with the id 1 node selected.
        /// </summary>
        private void DriverRecords_Refresh()
        {
            // Blanks the form before the tree is rebuilt; selecting node 1 further down refills it
            // with row 1.
            clearrecord();
            // Wait cursor for the two synchronous queries, set back to Default at the end.
            Cursor.Current = Cursors.WaitCursor;
            // Removes every node. previousselecteddrivernode then refers to a node that is no
            // longer in the tree; the next search builds its match list anew.
            DriverList.Nodes.Clear();
            LastSearchText = null;
            commonnameCollection.Clear();
            streetCollection.Clear();
            cityCollection.Clear();
            zipcodeCollection.Clear();
            // Suspends tree redraw until EndUpdate below, so the node adds and font changes
            // repaint once.
            DriverList.BeginUpdate();

            // Connection for the drivers list. The address query opens a second one after this one
            // closes.
            MySqlConnection myConnection = new MySqlConnection(MyConString);
            MySqlCommand myCommand = myConnection.CreateCommand();

            myConnection.Open();
            // Ordering by firstname sets the tree order, and that is also the order Search steps
            // through matches.
            myCommand.CommandText = "SELECT * FROM drivers order by firstname";
            MySqlDataReader myReader = myCommand.ExecuteReader();

            // One root node per row, added in firstname order. The casts below require
            // terminationdatecheck, firstname and lastname to be non-NULL.
            while (myReader.Read())
            {
                // An empty flag also counts as active. Any other value, including "true", marks
                // the driver inactive.
                if ((string)myReader["terminationdatecheck"] == "false" || (string)myReader["terminationdatecheck"] == "") // driver termination date is false, default naming
                {
                    // The node key is the row id, which Find and the AfterSelect query rely on.
                    DriverList.Nodes.Add(myReader["id"].ToString(), (string)myReader["firstname"] + " " + (string)myReader["lastname"]);
                }
                else // terminiation date is set to true, strikethorogh driver name
                {
                    // The " - INACTIVE" suffix is part of the node text, so both the strikeout
                    // loop below and Search see it.
                    DriverList.Nodes.Add(myReader["id"].ToString(), (string)myReader["firstname"] + " " + (string)myReader["lastname"] + " - INACTIVE");
                }
            }

            // Closed before the selection below, because AfterSelect opens its own connection to
            // load row 1.
            myConnection.Close();

            // Requires a drivers row with id 1. Without one, Find returns an empty array and [0]
            // throws. Selecting it fires AfterSelect and loads that row.
            TreeNode[] tnArray = DriverList.Nodes.Find("1", true);
            DriverList.SelectedNode = tnArray[0];
            DriverList.SelectedNode.EnsureVisible();
            DriverList.Focus();

            // Runs after the selection above. Only root nodes are visited, which covers the whole
            // tree because no children are added.
            foreach (TreeNode node in DriverList.Nodes)
            {
                // The strikeout is keyed off the node text, so it has to match the " - INACTIVE"
                // suffix added above. The match is case-sensitive.
                if (node.Text.Contains("INACTIVE"))
                {
                    // An 11-point strikeout font, slightly smaller than the tree's 11.25-point
                    // font. Nodes without a NodeFont use the tree's font.
                    node.NodeFont = new Font("Microsoft Sans Serif", 11, FontStyle.Strikeout);
                }
            }
            // Second connection, for the address table, opened after the drivers connection has
            // closed.
            MySqlConnection myConnection1 = new MySqlConnection(MyConString);
            MySqlCommand myCommand1 = myConnection1.CreateCommand();

            myConnection1.Open();
            // Street order sets the order in which entries are added to each suggestion list.
            myCommand1.CommandText = "SELECT * FROM address order by street";
            MySqlDataReader myReader1 = myCommand1.ExecuteReader();

            while (myReader1.Read())
            {
                // Entry layout is "commonname - street - city - state - zipcode,id", with the
                // address id after the last comma. A row with commonname C, street S, city T,
                // state A, zipcode Z and id 7 gives "C - S - T - A - Z,7".
                this.commonnameCollection.Add(myReader1["commonname"].ToString() + " - " + myReader1["street"].ToString() + " - " + myReader1["city"].ToString() + " - " + myReader1["state"].ToString() + " - " + myReader1["zipcode"].ToString() + "," + myReader1["id"].ToString());

                // Street entry: the common name is left off, so the same example row gives "S - T
                // - A - Z,7".
                this.streetCollection.Add(myReader1["street"].ToString() + " - " + myReader1["city"].ToString() + " - " + myReader1["state"].ToString() + " - " + myReader1["zipcode"].ToString() + "," + myReader1["id"].ToString());
                // One entry per address row, so a city or zip shared by several addresses appears
                // once for each of them.
                this.cityCollection.Add(myReader1["city"].ToString());

                // ToString turns a NULL column into empty text instead of throwing, unlike the
                // (string) casts used on driver rows.
                this.zipcodeCollection.Add(myReader1["zipcode"].ToString());
            }

            myConnection1.Close();

            // The custom sources are reassigned on every refresh, pointing at the collections that
            // were just refilled.
            commonnameText.AutoCompleteMode = AutoCompleteMode.Suggest;
            commonnameText.AutoCompleteSource = AutoCompleteSource.CustomSource;
            commonnameText.AutoCompleteCustomSource = this.commonnameCollection;


            streetText.AutoCompleteMode = AutoCompleteMode.Suggest;
            streetText.AutoCompleteSource = AutoCompleteSource.CustomSource;
            streetText.AutoCompleteCustomSource = this.streetCollection;

            cityText.AutoCompleteMode = AutoCompleteMode.Suggest;
            cityText.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cityText.AutoCompleteCustomSource = this.cityCollection;

            zipcodeText.AutoCompleteMode = AutoCompleteMode.Suggest;
            zipcodeText.AutoCompleteSource = AutoCompleteSource.CustomSource;
            zipcodeText.AutoCompleteCustomSource = this.zipcodeCollection;


            // Pairs with BeginUpdate above. The tree now redraws with all nodes, fonts and the
            // selection in place.
            DriverList.EndUpdate();
            Cursor.Current = Cursors.Default;
            
        }

        /// <summary>
        /// Starts a blank record. The order matters: selecting node 1 fires AfterSelect and sets
        /// recordidText to "1", and clearrecord afterwards blanks the tab fields. Run the other way
        /// round, AfterSelect would refill the form with row 1.
        /// </summary>
        private void newrecordbutton_Click(object sender, EventArgs e)
        {
            // Requires a node with key "1". Otherwise tnArray is empty and [0] throws.
            TreeNode[] tnArray = DriverList.Nodes.Find("1", true);
            DriverList.SelectedNode = tnArray[0];
            DriverList.SelectedNode.EnsureVisible();
            DriverList.Focus();
            clearrecord();
        }

        /// <summary>
        /// Each click selects the next node whose text contains the search text. Changing the text
        /// starts over from the first match.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            // The text is taken as typed; lower-casing happens only when nodes are compared in
            // SearchNodes.
            string SearchText = SearchBox.Text;
            
            // An empty box does nothing and keeps the current match position.
            if (string.IsNullOrEmpty(SearchText))
                return;

            // The match list is built only when the text changes. Repeated clicks with the same
            // text reuse it and step forward.
            if (LastSearchText != SearchText)
            {
                // The text check above is case-sensitive, so changing "ann" to "Ann" lands here
                // and restarts at the first match, even though SearchNodes finds the same nodes.
                CurrentNodeMatches.Clear();
                LastSearchText = SearchText;
                // Zero, so the selection below takes the first match.
                LastNodeIndex = 0;
                // The search starts from the first root node, so the tree needs at least one node.
                // Nodes[0] throws ArgumentOutOfRangeException on an empty tree.
                SearchNodes(SearchText, DriverList.Nodes[0]);

            }

            // There is no wrap-around. With 3 matches, clicks select matches 0, 1 and 2, and a
            // fourth click does nothing until the search text changes.
            if (LastNodeIndex >= 0 && CurrentNodeMatches.Count > 0 && LastNodeIndex < CurrentNodeMatches.Count)
            {
                // With nodes "Ann Lee", "Bob Ray - INACTIVE" and "Dana Bell" and the text "an",
                // the matches are Ann Lee and Dana Bell. The first click selects Ann Lee, the
                // second Dana Bell, and a third does nothing.
                TreeNode match = CurrentNodeMatches[LastNodeIndex];
                // The index advances before the selection, so the next click moves on even though
                // AfterSelect reloads the form in between.
                LastNodeIndex++;
                // Selecting the match fires AfterSelect, which loads that driver into the form.
                DriverList.SelectedNode = match;
                // Gives the tree keyboard focus after the selection.
                DriverList.Select();
            }
        }

        /// <summary>
        /// Depth-first walk over StartNode, its following siblings and all their children. Matches
        /// are appended in display order.
        /// </summary>
        private void SearchNodes(String SearchText, TreeNode StartNode)
        {
            // The loop covers the start node and each following sibling, and recursion handles
            // children. On the flat driver tree this is one pass over the roots.
            while (StartNode != null)
            {
                // Case-insensitive substring match using current-culture ToLower. Node text
                // includes the " - INACTIVE" suffix, so searching "inactive" steps through
                // terminated drivers.
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                    CurrentNodeMatches.Add(StartNode);
                // Descends into the first child, whose own loop then covers that child's siblings.
                if (StartNode.Nodes.Count > 0)
                    SearchNodes(SearchText, StartNode.Nodes[0]);
                // NextNode is null after the last sibling, which ends the loop.
                StartNode = StartNode.NextNode;
            }
        }

        /// <summary>
        /// Blanks the editable fields, but only controls placed directly on a tab page or directly
        /// inside a GroupBox on one. Deeper nesting is not reached. recordidText is outside the tab
        /// pages and keeps its value. DateTimePicker Checked is not reset here.
        /// </summary>
        private void clearrecord()
        {
            // Only the shown values change; nothing is written to the database.
            foreach (TabPage tp in tabControl1.TabPages)
            {
                // Direct children of the page. Labels are controls too, but they match none of the
                // type tests and are left alone.
                foreach (Control control in tp.Controls)
                {
                    if (control is TextBox)
                        control.Text = "";
                    // SelectedIndex -1 leaves a DropDownList with no item selected and empty text.
                    if (control is ComboBox)
                        ((ComboBox)control).SelectedIndex = -1;
                    if (control is CheckBox)
                        ((CheckBox)control).Checked = false;
                    if (control is RadioButton)
                        ((RadioButton)control).Checked = false;
                    if (control is DateTimePicker)
                        ((DateTimePicker)control).Text = string.Empty;
                    if (control is GroupBox)
                    {
                        // One level into each GroupBox, which is where the General and
                        // Certifications fields sit.
                        foreach (Control gp in control.Controls)
                        {
                            if (gp is TextBox)
                                gp.Text = "";
                            if (gp is ComboBox)
                                ((ComboBox)gp).SelectedIndex = -1;
                            if (gp is CheckBox)
                                ((CheckBox)gp).Checked = false;
                            if (gp is RadioButton)
                                ((RadioButton)gp).Checked = false;
                            if (gp is DateTimePicker)
                                ((DateTimePicker)gp).Text = string.Empty;
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components, and with it imageList1, is disposed only on an explicit Dispose.
            // base.Dispose then disposes the child controls.
            if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It also wires DriverList.AfterSelect, the Save, New, Search and
        /// Refresh Click handlers, and Load, so renaming a handler means renaming it here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMain));
            this.cdbOpen = new System.Windows.Forms.OpenFileDialog();
            this.cdbSave = new System.Windows.Forms.SaveFileDialog();
            this.dhfscheckexpiration = new System.Windows.Forms.DateTimePicker();
            this.label33 = new System.Windows.Forms.Label();
            this.dhfscheckstate = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.reloaddrivers = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.SearchBox = new System.Windows.Forms.TextBox();
            this.recordidText = new System.Windows.Forms.TextBox();
            this.SaveRecord = new System.Windows.Forms.Button();
            this.newrecordbutton = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.DriverList = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.updatelabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.General = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.personalemailText = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.commonnameText = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.commentsText = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.terminationdateText = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.hiredateText = new System.Windows.Forms.DateTimePicker();
            this.faxphoneText = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cellphoneText = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.homephoneText = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.stateText = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.zipcodeText = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cityText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.streetText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lastnameText = new System.Windows.Forms.TextBox();
            this.middlenameText = new System.Windows.Forms.TextBox();
            this.firstnameText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EmergencyContact = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.secondaryfirstname = new System.Windows.Forms.TextBox();
            this.secondarymiddlename = new System.Windows.Forms.TextBox();
            this.secondarycomments = new System.Windows.Forms.TextBox();
            this.secondarylastname = new System.Windows.Forms.TextBox();
            this.secondaryext = new System.Windows.Forms.TextBox();
            this.secondaryphone = new System.Windows.Forms.TextBox();
            this.secondaryrelationship = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.primaryfirstname = new System.Windows.Forms.TextBox();
            this.primarymiddlename = new System.Windows.Forms.TextBox();
            this.primarycomments = new System.Windows.Forms.TextBox();
            this.primarylastname = new System.Windows.Forms.TextBox();
            this.primaryext = new System.Windows.Forms.TextBox();
            this.primaryphone = new System.Windows.Forms.TextBox();
            this.primaryrelationship = new System.Windows.Forms.ComboBox();
            this.CertificationsLicense = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dhfscheck = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.backgroundcheckexpiration = new System.Windows.Forms.DateTimePicker();
            this.label30 = new System.Windows.Forms.Label();
            this.backgroundcheckstate = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.backgroundcheck = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.defensivedrivingexpiration = new System.Windows.Forms.DateTimePicker();
            this.label27 = new System.Windows.Forms.Label();
            this.defensivedrivingstate = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.defensivedriving = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.firstaidcprexpiration = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.firstaidcprstate = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.firstaidcpr = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.wcsecurementexpiration = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.wcsecurementstate = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.wcsecurement = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.passengersensitivityexpiration = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.passengersensitivitystate = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.passengersensitivity = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.driverslicenseexpiration = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.driverslicensestate = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.driverslicense = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Scheduling = new System.Windows.Forms.TabPage();
            this.Misc = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.General.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.EmergencyContact.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.CertificationsLicense.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            // dhfscheckexpiration
            // 
            this.dhfscheckexpiration.Checked = false;
            this.dhfscheckexpiration.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dhfscheckexpiration.Location = new System.Drawing.Point(429, 328);
            this.dhfscheckexpiration.Name = "dhfscheckexpiration";
            this.dhfscheckexpiration.ShowCheckBox = true;
            this.dhfscheckexpiration.Size = new System.Drawing.Size(100, 20);
            this.dhfscheckexpiration.TabIndex = 21;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(370, 331);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 13);
            this.label33.TabIndex = 65;
            this.label33.Text = "Expiration";
            // 
            // dhfscheckstate
            // 
            this.dhfscheckstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dhfscheckstate.FormattingEnabled = true;
            this.dhfscheckstate.Items.AddRange(new object[] {
            "Alabama",
            "Alaska",
            "Arizona",
            "Arkansas",
            "California",
            "Colorado",
            "Connecticut",
            "Delaware",
            "Florida",
            "Georgia",
            "Hawaii",
            "Idaho",
            "Illinois",
            "Indiana",
            "Iowa",
            "Kansas",
            "Kentucky",
            "Louisiana",
            "Maine",
            "Maryland",
            "Massachusetts",
            "Michigan",
            "Minnesota",
            "Mississippi",
            "Missouri",
            "Montana",
            "Nebraska",
            "Nevada",
            "New Hampshire",
            "New Jersey",
            "New Mexico",
            "New York",
            "North Carolina",
            "North Dakota",
            "Ohio",
            "Oklahoma",
            "Oregon",
            "Pennsylvania",
            "Rhode Island",
            "South Carolina",
            "South Dakota",
            "Tennessee",
            "Texas",
            "Utah",
            "Vermont",
            "Virginia",
            "Washington",
            "West Virginia",
            "Wisconsin",
            "Wyoming"});
            this.dhfscheckstate.Location = new System.Drawing.Point(249, 328);
            this.dhfscheckstate.Name = "dhfscheckstate";
            this.dhfscheckstate.Size = new System.Drawing.Size(104, 21);
            this.dhfscheckstate.TabIndex = 20;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(211, 331);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(32, 13);
            this.label34.TabIndex = 63;
            this.label34.Text = "State";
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
            this.splitContainer1.Panel1.Controls.Add(this.reloaddrivers);
            this.splitContainer1.Panel1.Controls.Add(this.Search);
            this.splitContainer1.Panel1.Controls.Add(this.SearchBox);
            this.splitContainer1.Panel1.Controls.Add(this.recordidText);
            this.splitContainer1.Panel1.Controls.Add(this.SaveRecord);
            this.splitContainer1.Panel1.Controls.Add(this.newrecordbutton);
            this.splitContainer1.Panel1MinSize = 30;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1004, 454);
            this.splitContainer1.SplitterDistance = 30;
            this.splitContainer1.TabIndex = 1;
            // 
            // reloaddrivers
            // 
            this.reloaddrivers.Location = new System.Drawing.Point(111, 3);
            this.reloaddrivers.Name = "reloaddrivers";
            this.reloaddrivers.Size = new System.Drawing.Size(57, 23);
            this.reloaddrivers.TabIndex = 42;
            this.reloaddrivers.Text = "Refresh";
            this.reloaddrivers.UseVisualStyleBackColor = true;
            this.reloaddrivers.Click += new System.EventHandler(this.reloaddrivers_Click);
            // 
            // Search
            // 
            this.Search.Location = new System.Drawing.Point(310, 3);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(101, 23);
            this.Search.TabIndex = 41;
            this.Search.Text = "Search Drivers";
            this.Search.UseVisualStyleBackColor = true;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // SearchBox
            // 
            this.SearchBox.Location = new System.Drawing.Point(204, 4);
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new System.Drawing.Size(100, 20);
            this.SearchBox.TabIndex = 40;
            // 
            // recordidText
            // 
            this.recordidText.Enabled = false;
            this.recordidText.Location = new System.Drawing.Point(738, 4);
            this.recordidText.Name = "recordidText";
            this.recordidText.Size = new System.Drawing.Size(100, 20);
            this.recordidText.TabIndex = 39;
            this.recordidText.Visible = false;
            // 
            // SaveRecord
            // 
            this.SaveRecord.Location = new System.Drawing.Point(12, 4);
            this.SaveRecord.Name = "SaveRecord";
            this.SaveRecord.Size = new System.Drawing.Size(47, 23);
            this.SaveRecord.TabIndex = 35;
            this.SaveRecord.Text = "Save";
            this.SaveRecord.UseVisualStyleBackColor = true;
            this.SaveRecord.Click += new System.EventHandler(this.SaveRecord_Click);
            // 
            // newrecordbutton
            // 
            this.newrecordbutton.Location = new System.Drawing.Point(65, 4);
            this.newrecordbutton.Name = "newrecordbutton";
            this.newrecordbutton.Size = new System.Drawing.Size(39, 23);
            this.newrecordbutton.TabIndex = 37;
            this.newrecordbutton.Text = "New";
            this.newrecordbutton.UseVisualStyleBackColor = true;
            this.newrecordbutton.Click += new System.EventHandler(this.newrecordbutton_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.AutoScrollMinSize = new System.Drawing.Size(0, 600);
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.AutoScrollMinSize = new System.Drawing.Size(0, 600);
            this.splitContainer2.Panel2.Controls.Add(this.updatelabel);
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Size = new System.Drawing.Size(1004, 420);
            this.splitContainer2.SplitterDistance = 199;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.panel3);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.DriverList);
            this.splitContainer3.Size = new System.Drawing.Size(182, 600);
            this.splitContainer3.SplitterDistance = 25;
            this.splitContainer3.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel3.Controls.Add(this.label9);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(182, 25);
            this.panel3.TabIndex = 40;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label9.Location = new System.Drawing.Point(62, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 24);
            this.label9.TabIndex = 7;
            this.label9.Text = "Drivers";
            // 
            // DriverList
            // 
            this.DriverList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DriverList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DriverList.ImageIndex = 0;
            this.DriverList.ImageList = this.imageList1;
            this.DriverList.Location = new System.Drawing.Point(0, 0);
            this.DriverList.Name = "DriverList";
            this.DriverList.SelectedImageIndex = 0;
            this.DriverList.ShowLines = false;
            this.DriverList.ShowPlusMinus = false;
            this.DriverList.ShowRootLines = false;
            this.DriverList.Size = new System.Drawing.Size(182, 571);
            this.DriverList.TabIndex = 0;
            this.DriverList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.DriverList_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "drivers.png");
            // 
            // updatelabel
            // 
            this.updatelabel.AutoSize = true;
            this.updatelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updatelabel.ForeColor = System.Drawing.Color.Red;
            this.updatelabel.Location = new System.Drawing.Point(299, -4);
            this.updatelabel.Name = "updatelabel";
            this.updatelabel.Size = new System.Drawing.Size(0, 18);
            this.updatelabel.TabIndex = 36;
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.General);
            this.tabControl1.Controls.Add(this.EmergencyContact);
            this.tabControl1.Controls.Add(this.CertificationsLicense);
            this.tabControl1.Controls.Add(this.Scheduling);
            this.tabControl1.Controls.Add(this.Misc);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 600);
            this.tabControl1.TabIndex = 34;
            // 
            // General
            // 
            this.General.Controls.Add(this.groupBox1);
            this.General.Location = new System.Drawing.Point(4, 4);
            this.General.Name = "General";
            this.General.Padding = new System.Windows.Forms.Padding(3);
            this.General.Size = new System.Drawing.Size(776, 574);
            this.General.TabIndex = 0;
            this.General.Text = "General";
            this.General.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.personalemailText);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.commonnameText);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.commentsText);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.terminationdateText);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.hiredateText);
            this.groupBox1.Controls.Add(this.faxphoneText);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cellphoneText);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.homephoneText);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.stateText);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.zipcodeText);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cityText);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.streetText);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lastnameText);
            this.groupBox1.Controls.Add(this.middlenameText);
            this.groupBox1.Controls.Add(this.firstnameText);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 568);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "General";
            // 
            // personalemailText
            // 
            this.personalemailText.Location = new System.Drawing.Point(289, 191);
            this.personalemailText.Name = "personalemailText";
            this.personalemailText.Size = new System.Drawing.Size(105, 20);
            this.personalemailText.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(207, 196);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 33;
            this.label11.Text = "Personal Email";
            // 
            // commonnameText
            // 
            this.commonnameText.Location = new System.Drawing.Point(15, 78);
            this.commonnameText.Name = "commonnameText";
            this.commonnameText.Size = new System.Drawing.Size(291, 20);
            this.commonnameText.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "Common Address Name";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 277);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "Comments";
            // 
            // commentsText
            // 
            this.commentsText.Location = new System.Drawing.Point(12, 293);
            this.commentsText.Multiline = true;
            this.commentsText.Name = "commentsText";
            this.commentsText.Size = new System.Drawing.Size(504, 96);
            this.commentsText.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 257);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Termination Date";
            // 
            // terminationdateText
            // 
            this.terminationdateText.Checked = false;
            this.terminationdateText.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.terminationdateText.Location = new System.Drawing.Point(106, 254);
            this.terminationdateText.Name = "terminationdateText";
            this.terminationdateText.ShowCheckBox = true;
            this.terminationdateText.Size = new System.Drawing.Size(103, 20);
            this.terminationdateText.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 231);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Hire Date";
            // 
            // hiredateText
            // 
            this.hiredateText.Checked = false;
            this.hiredateText.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.hiredateText.Location = new System.Drawing.Point(71, 228);
            this.hiredateText.Name = "hiredateText";
            this.hiredateText.ShowCheckBox = true;
            this.hiredateText.Size = new System.Drawing.Size(103, 20);
            this.hiredateText.TabIndex = 13;
            // 
            // faxphoneText
            // 
            this.faxphoneText.Location = new System.Drawing.Point(83, 189);
            this.faxphoneText.Name = "faxphoneText";
            this.faxphoneText.Size = new System.Drawing.Size(105, 20);
            this.faxphoneText.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 192);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Fax Line";
            // 
            // cellphoneText
            // 
            this.cellphoneText.Location = new System.Drawing.Point(267, 166);
            this.cellphoneText.Name = "cellphoneText";
            this.cellphoneText.Size = new System.Drawing.Size(105, 20);
            this.cellphoneText.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(207, 169);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Cell Phone";
            // 
            // homephoneText
            // 
            this.homephoneText.Location = new System.Drawing.Point(83, 166);
            this.homephoneText.Name = "homephoneText";
            this.homephoneText.Size = new System.Drawing.Size(105, 20);
            this.homephoneText.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Home Phone";
            // 
            // stateText
            // 
            this.stateText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stateText.FormattingEnabled = true;
            this.stateText.Items.AddRange(new object[] {
            "Alabama",
            "Alaska",
            "Arizona",
            "Arkansas",
            "California",
            "Colorado",
            "Connecticut",
            "Delaware",
            "Florida",
            "Georgia",
            "Hawaii",
            "Idaho",
            "Illinois",
            "Indiana",
            "Iowa",
            "Kansas",
            "Kentucky",
            "Louisiana",
            "Maine",
            "Maryland",
            "Massachusetts",
            "Michigan",
            "Minnesota",
            "Mississippi",
            "Missouri",
            "Montana",
            "Nebraska",
            "Nevada",
            "New Hampshire",
            "New Jersey",
            "New Mexico",
            "New York",
            "North Carolina",
            "North Dakota",
            "Ohio",
            "Oklahoma",
            "Oregon",
            "Pennsylvania",
            "Rhode Island",
            "South Carolina",
            "South Dakota",
            "Tennessee",
            "Texas",
            "Utah",
            "Vermont",
            "Virginia",
            "Washington",
            "West Virginia",
            "Wisconsin",
            "Wyoming"});
            this.stateText.Location = new System.Drawing.Point(177, 136);
            this.stateText.Name = "stateText";
            this.stateText.Size = new System.Drawing.Size(104, 21);
            this.stateText.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(287, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Zip";
            // 
            // zipcodeText
            // 
            this.zipcodeText.Location = new System.Drawing.Point(308, 138);
            this.zipcodeText.Name = "zipcodeText";
            this.zipcodeText.Size = new System.Drawing.Size(65, 20);
            this.zipcodeText.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(144, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "State";
            // 
            // cityText
            // 
            this.cityText.Location = new System.Drawing.Point(36, 137);
            this.cityText.Name = "cityText";
            this.cityText.Size = new System.Drawing.Size(105, 20);
            this.cityText.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "City";
            // 
            // streetText
            // 
            this.streetText.Location = new System.Drawing.Point(15, 114);
            this.streetText.Name = "streetText";
            this.streetText.Size = new System.Drawing.Size(291, 20);
            this.streetText.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Address";
            // 
            // lastnameText
            // 
            this.lastnameText.Location = new System.Drawing.Point(231, 30);
            this.lastnameText.Name = "lastnameText";
            this.lastnameText.Size = new System.Drawing.Size(142, 20);
            this.lastnameText.TabIndex = 3;
            // 
            // middlenameText
            // 
            this.middlenameText.Location = new System.Drawing.Point(189, 30);
            this.middlenameText.Name = "middlenameText";
            this.middlenameText.Size = new System.Drawing.Size(36, 20);
            this.middlenameText.TabIndex = 2;
            // 
            // firstnameText
            // 
            this.firstnameText.Location = new System.Drawing.Point(83, 30);
            this.firstnameText.Name = "firstnameText";
            this.firstnameText.Size = new System.Drawing.Size(100, 20);
            this.firstnameText.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Driver Name:";
            // 
            // EmergencyContact
            // 
            this.EmergencyContact.Controls.Add(this.groupBox3);
            this.EmergencyContact.Location = new System.Drawing.Point(4, 4);
            this.EmergencyContact.Name = "EmergencyContact";
            this.EmergencyContact.Padding = new System.Windows.Forms.Padding(3);
            this.EmergencyContact.Size = new System.Drawing.Size(793, 394);
            this.EmergencyContact.TabIndex = 1;
            this.EmergencyContact.Text = "Emergency Contact";
            this.EmergencyContact.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(787, 388);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Emergency Contact";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.label37);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.secondaryfirstname);
            this.panel2.Controls.Add(this.secondarymiddlename);
            this.panel2.Controls.Add(this.secondarycomments);
            this.panel2.Controls.Add(this.secondarylastname);
            this.panel2.Controls.Add(this.secondaryext);
            this.panel2.Controls.Add(this.secondaryphone);
            this.panel2.Controls.Add(this.secondaryrelationship);
            this.panel2.Location = new System.Drawing.Point(15, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(525, 112);
            this.panel2.TabIndex = 12;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(14, 4);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(139, 16);
            this.label36.TabIndex = 0;
            this.label36.Text = "Secondary Contact";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(15, 26);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(439, 13);
            this.label37.TabIndex = 0;
            this.label37.Text = "First Name              M.I.    Last Name                    Relationship           " +
                "Telephone              Ext";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 72);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(56, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "Comments";
            // 
            // secondaryfirstname
            // 
            this.secondaryfirstname.Location = new System.Drawing.Point(14, 47);
            this.secondaryfirstname.Name = "secondaryfirstname";
            this.secondaryfirstname.Size = new System.Drawing.Size(84, 20);
            this.secondaryfirstname.TabIndex = 8;
            // 
            // secondarymiddlename
            // 
            this.secondarymiddlename.Location = new System.Drawing.Point(104, 47);
            this.secondarymiddlename.Name = "secondarymiddlename";
            this.secondarymiddlename.Size = new System.Drawing.Size(27, 20);
            this.secondarymiddlename.TabIndex = 9;
            // 
            // secondarycomments
            // 
            this.secondarycomments.Location = new System.Drawing.Point(16, 88);
            this.secondarycomments.Name = "secondarycomments";
            this.secondarycomments.Size = new System.Drawing.Size(446, 20);
            this.secondarycomments.TabIndex = 14;
            // 
            // secondarylastname
            // 
            this.secondarylastname.Location = new System.Drawing.Point(137, 47);
            this.secondarylastname.Name = "secondarylastname";
            this.secondarylastname.Size = new System.Drawing.Size(86, 20);
            this.secondarylastname.TabIndex = 10;
            // 
            // secondaryext
            // 
            this.secondaryext.Location = new System.Drawing.Point(422, 47);
            this.secondaryext.Name = "secondaryext";
            this.secondaryext.Size = new System.Drawing.Size(38, 20);
            this.secondaryext.TabIndex = 13;
            // 
            // secondaryphone
            // 
            this.secondaryphone.Location = new System.Drawing.Point(328, 47);
            this.secondaryphone.Name = "secondaryphone";
            this.secondaryphone.Size = new System.Drawing.Size(88, 20);
            this.secondaryphone.TabIndex = 12;
            // 
            // secondaryrelationship
            // 
            this.secondaryrelationship.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondaryrelationship.FormattingEnabled = true;
            this.secondaryrelationship.Items.AddRange(new object[] {
            "Case Worker",
            "Doctor",
            "Family Member",
            "Resident Contact",
            "Social Worker"});
            this.secondaryrelationship.Location = new System.Drawing.Point(230, 45);
            this.secondaryrelationship.Name = "secondaryrelationship";
            this.secondaryrelationship.Size = new System.Drawing.Size(92, 21);
            this.secondaryrelationship.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.primaryfirstname);
            this.panel1.Controls.Add(this.primarymiddlename);
            this.panel1.Controls.Add(this.primarycomments);
            this.panel1.Controls.Add(this.primarylastname);
            this.panel1.Controls.Add(this.primaryext);
            this.panel1.Controls.Add(this.primaryphone);
            this.panel1.Controls.Add(this.primaryrelationship);
            this.panel1.Location = new System.Drawing.Point(15, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(525, 112);
            this.panel1.TabIndex = 11;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(14, 4);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(117, 16);
            this.label39.TabIndex = 0;
            this.label39.Text = "Primary Contact";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 26);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(439, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "First Name              M.I.    Last Name                    Relationship           " +
                "Telephone              Ext";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(12, 72);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(56, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "Comments";
            // 
            // primaryfirstname
            // 
            this.primaryfirstname.Location = new System.Drawing.Point(14, 47);
            this.primaryfirstname.Name = "primaryfirstname";
            this.primaryfirstname.Size = new System.Drawing.Size(84, 20);
            this.primaryfirstname.TabIndex = 1;
            // 
            // primarymiddlename
            // 
            this.primarymiddlename.Location = new System.Drawing.Point(104, 47);
            this.primarymiddlename.Name = "primarymiddlename";
            this.primarymiddlename.Size = new System.Drawing.Size(27, 20);
            this.primarymiddlename.TabIndex = 2;
            // 
            // primarycomments
            // 
            this.primarycomments.Location = new System.Drawing.Point(16, 88);
            this.primarycomments.Name = "primarycomments";
            this.primarycomments.Size = new System.Drawing.Size(446, 20);
            this.primarycomments.TabIndex = 7;
            // 
            // primarylastname
            // 
            this.primarylastname.Location = new System.Drawing.Point(137, 47);
            this.primarylastname.Name = "primarylastname";
            this.primarylastname.Size = new System.Drawing.Size(86, 20);
            this.primarylastname.TabIndex = 3;
            // 
            // primaryext
            // 
            this.primaryext.Location = new System.Drawing.Point(422, 47);
            this.primaryext.Name = "primaryext";
            this.primaryext.Size = new System.Drawing.Size(38, 20);
            this.primaryext.TabIndex = 6;
            // 
            // primaryphone
            // 
            this.primaryphone.Location = new System.Drawing.Point(328, 47);
            this.primaryphone.Name = "primaryphone";
            this.primaryphone.Size = new System.Drawing.Size(88, 20);
            this.primaryphone.TabIndex = 5;
            // 
            // primaryrelationship
            // 
            this.primaryrelationship.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.primaryrelationship.FormattingEnabled = true;
            this.primaryrelationship.Items.AddRange(new object[] {
            "Case Worker",
            "Doctor",
            "Family Member",
            "Resident Contact",
            "Social Worker"});
            this.primaryrelationship.Location = new System.Drawing.Point(230, 45);
            this.primaryrelationship.Name = "primaryrelationship";
            this.primaryrelationship.Size = new System.Drawing.Size(92, 21);
            this.primaryrelationship.TabIndex = 4;
            // 
            // CertificationsLicense
            // 
            this.CertificationsLicense.Controls.Add(this.groupBox2);
            this.CertificationsLicense.Location = new System.Drawing.Point(4, 4);
            this.CertificationsLicense.Name = "CertificationsLicense";
            this.CertificationsLicense.Size = new System.Drawing.Size(793, 394);
            this.CertificationsLicense.TabIndex = 3;
            this.CertificationsLicense.Text = "Certifications/License";
            this.CertificationsLicense.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dhfscheckexpiration);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.dhfscheckstate);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.dhfscheck);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.backgroundcheckexpiration);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.backgroundcheckstate);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.backgroundcheck);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.defensivedrivingexpiration);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.defensivedrivingstate);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.defensivedriving);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.firstaidcprexpiration);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.firstaidcprstate);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.firstaidcpr);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.wcsecurementexpiration);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.wcsecurementstate);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.wcsecurement);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.passengersensitivityexpiration);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.passengersensitivitystate);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.passengersensitivity);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.driverslicenseexpiration);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.driverslicensestate);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.driverslicense);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(793, 394);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Certifications / License";
            // 
            // dhfscheck
            // 
            this.dhfscheck.Location = new System.Drawing.Point(32, 328);
            this.dhfscheck.Name = "dhfscheck";
            this.dhfscheck.Size = new System.Drawing.Size(173, 20);
            this.dhfscheck.TabIndex = 19;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 312);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(70, 13);
            this.label35.TabIndex = 61;
            this.label35.Text = "DHFS Check";
            // 
            // backgroundcheckexpiration
            // 
            this.backgroundcheckexpiration.Checked = false;
            this.backgroundcheckexpiration.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.backgroundcheckexpiration.Location = new System.Drawing.Point(428, 288);
            this.backgroundcheckexpiration.Name = "backgroundcheckexpiration";
            this.backgroundcheckexpiration.ShowCheckBox = true;
            this.backgroundcheckexpiration.Size = new System.Drawing.Size(101, 20);
            this.backgroundcheckexpiration.TabIndex = 18;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(369, 291);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 13);
            this.label30.TabIndex = 59;
            this.label30.Text = "Expiration";
            // 
            // backgroundcheckstate
            // 
            this.backgroundcheckstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.backgroundcheckstate.FormattingEnabled = true;
            this.backgroundcheckstate.Items.AddRange(new object[] {
            "Alabama",
            "Alaska",
            "Arizona",
            "Arkansas",
            "California",
            "Colorado",
            "Connecticut",
            "Delaware",
            "Florida",
            "Georgia",
            "Hawaii",
            "Idaho",
            "Illinois",
            "Indiana",
            "Iowa",
            "Kansas",
            "Kentucky",
            "Louisiana",
            "Maine",
            "Maryland",
            "Massachusetts",
            "Michigan",
            "Minnesota",
            "Mississippi",
            "Missouri",
            "Montana",
            "Nebraska",
            "Nevada",
            "New Hampshire",
            "New Jersey",
            "New Mexico",
            "New York",
            "North Carolina",
            "North Dakota",
            "Ohio",
            "Oklahoma",
            "Oregon",
            "Pennsylvania",
            "Rhode Island",
            "South Carolina",
            "South Dakota",
            "Tennessee",
            "Texas",
            "Utah",
            "Vermont",
            "Virginia",
            "Washington",
            "West Virginia",
            "Wisconsin",
            "Wyoming"});
            this.backgroundcheckstate.Location = new System.Drawing.Point(248, 288);
            this.backgroundcheckstate.Name = "backgroundcheckstate";
            this.backgroundcheckstate.Size = new System.Drawing.Size(104, 21);
            this.backgroundcheckstate.TabIndex = 17;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(210, 291);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(32, 13);
            this.label31.TabIndex = 57;
            this.label31.Text = "State";
            // 
            // backgroundcheck
            // 
            this.backgroundcheck.Location = new System.Drawing.Point(31, 288);
            this.backgroundcheck.Name = "backgroundcheck";
            this.backgroundcheck.Size = new System.Drawing.Size(173, 20);
            this.backgroundcheck.TabIndex = 16;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(7, 272);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(102, 13);
            this.label32.TabIndex = 55;
            this.label32.Text = "Background Check:";
            // 
            // defensivedrivingexpiration
            // 
            this.defensivedrivingexpiration.Checked = false;
            this.defensivedrivingexpiration.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.defensivedrivingexpiration.Location = new System.Drawing.Point(427, 244);
            this.defensivedrivingexpiration.Name = "defensivedrivingexpiration";
            this.defensivedrivingexpiration.ShowCheckBox = true;
            this.defensivedrivingexpiration.Size = new System.Drawing.Size(102, 20);
            this.defensivedrivingexpiration.TabIndex = 15;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(368, 247);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 13);
            this.label27.TabIndex = 53;
            this.label27.Text = "Expiration";
            // 
            // defensivedrivingstate
            // 
            this.defensivedrivingstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defensivedrivingstate.FormattingEnabled = true;
            this.defensivedrivingstate.Items.AddRange(new object[] {
            "Alabama",
            "Alaska",
            "Arizona",
            "Arkansas",
            "California",
            "Colorado",
            "Connecticut",
            "Delaware",
            "Florida",
            "Georgia",
            "Hawaii",
            "Idaho",
            "Illinois",
            "Indiana",
            "Iowa",
            "Kansas",
            "Kentucky",
            "Louisiana",
            "Maine",
            "Maryland",
            "Massachusetts",
            "Michigan",
            "Minnesota",
            "Mississippi",
            "Missouri",
            "Montana",
            "Nebraska",
            "Nevada",
            "New Hampshire",
            "New Jersey",
            "New Mexico",
            "New York",
            "North Carolina",
            "North Dakota",
            "Ohio",
            "Oklahoma",
            "Oregon",
            "Pennsylvania",
            "Rhode Island",
            "South Carolina",
            "South Dakota",
            "Tennessee",
            "Texas",
            "Utah",
            "Vermont",
            "Virginia",
            "Washington",
            "West Virginia",
            "Wisconsin",
            "Wyoming"});
            this.defensivedrivingstate.Location = new System.Drawing.Point(247, 244);
            this.defensivedrivingstate.Name = "defensivedrivingstate";
            this.defensivedrivingstate.Size = new System.Drawing.Size(104, 21);
            this.defensivedrivingstate.TabIndex = 14;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(209, 247);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 13);
            this.label28.TabIndex = 51;
            this.label28.Text = "State";
            // 
            // defensivedriving
            // 
            this.defensivedriving.Location = new System.Drawing.Point(30, 244);
            this.defensivedriving.Name = "defensivedriving";
            this.defensivedriving.Size = new System.Drawing.Size(173, 20);
            this.defensivedriving.TabIndex = 13;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 228);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(94, 13);
            this.label29.TabIndex = 49;
            this.label29.Text = "Defensive Driving:";
            // 
            // firstaidcprexpiration
            // 
            this.firstaidcprexpiration.Checked = false;
            this.firstaidcprexpiration.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.firstaidcprexpiration.Location = new System.Drawing.Point(427, 200);
            this.firstaidcprexpiration.Name = "firstaidcprexpiration";
            this.firstaidcprexpiration.ShowCheckBox = true;
            this.firstaidcprexpiration.Size = new System.Drawing.Size(102, 20);
            this.firstaidcprexpiration.TabIndex = 12;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(368, 203);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 13);
            this.label24.TabIndex = 47;
            this.label24.Text = "Expiration";
            // 
            // firstaidcprstate
            // 
            this.firstaidcprstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.firstaidcprstate.FormattingEnabled = true;
            this.firstaidcprstate.Items.AddRange(new object[] {
            "Alabama",
            "Alaska",
            "Arizona",
            "Arkansas",
            "California",
            "Colorado",
            "Connecticut",
            "Delaware",
            "Florida",
            "Georgia",
            "Hawaii",
            "Idaho",
            "Illinois",
            "Indiana",
            "Iowa",
            "Kansas",
            "Kentucky",
            "Louisiana",
            "Maine",
            "Maryland",
            "Massachusetts",
            "Michigan",
            "Minnesota",
            "Mississippi",
            "Missouri",
            "Montana",
            "Nebraska",
            "Nevada",
            "New Hampshire",
            "New Jersey",
            "New Mexico",
            "New York",
            "North Carolina",
            "North Dakota",
            "Ohio",
            "Oklahoma",
            "Oregon",
            "Pennsylvania",
            "Rhode Island",
            "South Carolina",
            "South Dakota",
            "Tennessee",
            "Texas",
            "Utah",
            "Vermont",
            "Virginia",
            "Washington",
            "West Virginia",
            "Wisconsin",
            "Wyoming"});
            this.firstaidcprstate.Location = new System.Drawing.Point(247, 200);
            this.firstaidcprstate.Name = "firstaidcprstate";
            this.firstaidcprstate.Size = new System.Drawing.Size(104, 21);
            this.firstaidcprstate.TabIndex = 11;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(209, 203);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(32, 13);
            this.label25.TabIndex = 45;
            this.label25.Text = "State";
            // 
            // firstaidcpr
            // 
            this.firstaidcpr.Location = new System.Drawing.Point(30, 200);
            this.firstaidcpr.Name = "firstaidcpr";
            this.firstaidcpr.Size = new System.Drawing.Size(173, 20);
            this.firstaidcpr.TabIndex = 10;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 184);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(80, 13);
            this.label26.TabIndex = 43;
            this.label26.Text = "First Aid / CPR:";
            // 
            // wcsecurementexpiration
            // 
            this.wcsecurementexpiration.Checked = false;
            this.wcsecurementexpiration.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.wcsecurementexpiration.Location = new System.Drawing.Point(427, 155);
            this.wcsecurementexpiration.Name = "wcsecurementexpiration";
            this.wcsecurementexpiration.ShowCheckBox = true;
            this.wcsecurementexpiration.Size = new System.Drawing.Size(102, 20);
            this.wcsecurementexpiration.TabIndex = 9;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(368, 158);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 13);
            this.label21.TabIndex = 41;
            this.label21.Text = "Expiration";
            // 
            // wcsecurementstate
            // 
            this.wcsecurementstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wcsecurementstate.FormattingEnabled = true;
            this.wcsecurementstate.Items.AddRange(new object[] {
            "Alabama",
            "Alaska",
            "Arizona",
            "Arkansas",
            "California",
            "Colorado",
            "Connecticut",
            "Delaware",
            "Florida",
            "Georgia",
            "Hawaii",
            "Idaho",
            "Illinois",
            "Indiana",
            "Iowa",
            "Kansas",
            "Kentucky",
            "Louisiana",
            "Maine",
            "Maryland",
            "Massachusetts",
            "Michigan",
            "Minnesota",
            "Mississippi",
            "Missouri",
            "Montana",
            "Nebraska",
            "Nevada",
            "New Hampshire",
            "New Jersey",
            "New Mexico",
            "New York",
            "North Carolina",
            "North Dakota",
            "Ohio",
            "Oklahoma",
            "Oregon",
            "Pennsylvania",
            "Rhode Island",
            "South Carolina",
            "South Dakota",
            "Tennessee",
            "Texas",
            "Utah",
            "Vermont",
            "Virginia",
            "Washington",
            "West Virginia",
            "Wisconsin",
            "Wyoming"});
            this.wcsecurementstate.Location = new System.Drawing.Point(247, 155);
            this.wcsecurementstate.Name = "wcsecurementstate";
            this.wcsecurementstate.Size = new System.Drawing.Size(104, 21);
            this.wcsecurementstate.TabIndex = 8;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(209, 158);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 13);
            this.label22.TabIndex = 39;
            this.label22.Text = "State";
            // 
            // wcsecurement
            // 
            this.wcsecurement.Location = new System.Drawing.Point(30, 155);
            this.wcsecurement.Name = "wcsecurement";
            this.wcsecurement.Size = new System.Drawing.Size(173, 20);
            this.wcsecurement.TabIndex = 7;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 139);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(176, 13);
            this.label23.TabIndex = 37;
            this.label23.Text = "Hands-On Wheel Chair Securement";
            // 
            // passengersensitivityexpiration
            // 
            this.passengersensitivityexpiration.Checked = false;
            this.passengersensitivityexpiration.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.passengersensitivityexpiration.Location = new System.Drawing.Point(427, 106);
            this.passengersensitivityexpiration.Name = "passengersensitivityexpiration";
            this.passengersensitivityexpiration.ShowCheckBox = true;
            this.passengersensitivityexpiration.Size = new System.Drawing.Size(102, 20);
            this.passengersensitivityexpiration.TabIndex = 6;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(368, 109);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 35;
            this.label18.Text = "Expiration";
            // 
            // passengersensitivitystate
            // 
            this.passengersensitivitystate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.passengersensitivitystate.FormattingEnabled = true;
            this.passengersensitivitystate.Items.AddRange(new object[] {
            "Alabama",
            "Alaska",
            "Arizona",
            "Arkansas",
            "California",
            "Colorado",
            "Connecticut",
            "Delaware",
            "Florida",
            "Georgia",
            "Hawaii",
            "Idaho",
            "Illinois",
            "Indiana",
            "Iowa",
            "Kansas",
            "Kentucky",
            "Louisiana",
            "Maine",
            "Maryland",
            "Massachusetts",
            "Michigan",
            "Minnesota",
            "Mississippi",
            "Missouri",
            "Montana",
            "Nebraska",
            "Nevada",
            "New Hampshire",
            "New Jersey",
            "New Mexico",
            "New York",
            "North Carolina",
            "North Dakota",
            "Ohio",
            "Oklahoma",
            "Oregon",
            "Pennsylvania",
            "Rhode Island",
            "South Carolina",
            "South Dakota",
            "Tennessee",
            "Texas",
            "Utah",
            "Vermont",
            "Virginia",
            "Washington",
            "West Virginia",
            "Wisconsin",
            "Wyoming"});
            this.passengersensitivitystate.Location = new System.Drawing.Point(247, 106);
            this.passengersensitivitystate.Name = "passengersensitivitystate";
            this.passengersensitivitystate.Size = new System.Drawing.Size(104, 21);
            this.passengersensitivitystate.TabIndex = 5;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(209, 109);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 13);
            this.label19.TabIndex = 33;
            this.label19.Text = "State";
            // 
            // passengersensitivity
            // 
            this.passengersensitivity.Location = new System.Drawing.Point(30, 106);
            this.passengersensitivity.Name = "passengersensitivity";
            this.passengersensitivity.Size = new System.Drawing.Size(173, 20);
            this.passengersensitivity.TabIndex = 4;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 90);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(104, 13);
            this.label20.TabIndex = 31;
            this.label20.Text = "Passenger Sesitivity:";
            // 
            // driverslicenseexpiration
            // 
            this.driverslicenseexpiration.Checked = false;
            this.driverslicenseexpiration.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.driverslicenseexpiration.Location = new System.Drawing.Point(427, 58);
            this.driverslicenseexpiration.Name = "driverslicenseexpiration";
            this.driverslicenseexpiration.ShowCheckBox = true;
            this.driverslicenseexpiration.Size = new System.Drawing.Size(102, 20);
            this.driverslicenseexpiration.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(368, 61);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "Expiration";
            // 
            // driverslicensestate
            // 
            this.driverslicensestate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.driverslicensestate.FormattingEnabled = true;
            this.driverslicensestate.Items.AddRange(new object[] {
            "Alabama",
            "Alaska",
            "Arizona",
            "Arkansas",
            "California",
            "Colorado",
            "Connecticut",
            "Delaware",
            "Florida",
            "Georgia",
            "Hawaii",
            "Idaho",
            "Illinois",
            "Indiana",
            "Iowa",
            "Kansas",
            "Kentucky",
            "Louisiana",
            "Maine",
            "Maryland",
            "Massachusetts",
            "Michigan",
            "Minnesota",
            "Mississippi",
            "Missouri",
            "Montana",
            "Nebraska",
            "Nevada",
            "New Hampshire",
            "New Jersey",
            "New Mexico",
            "New York",
            "North Carolina",
            "North Dakota",
            "Ohio",
            "Oklahoma",
            "Oregon",
            "Pennsylvania",
            "Rhode Island",
            "South Carolina",
            "South Dakota",
            "Tennessee",
            "Texas",
            "Utah",
            "Vermont",
            "Virginia",
            "Washington",
            "West Virginia",
            "Wisconsin",
            "Wyoming"});
            this.driverslicensestate.Location = new System.Drawing.Point(247, 58);
            this.driverslicensestate.Name = "driverslicensestate";
            this.driverslicensestate.Size = new System.Drawing.Size(104, 21);
            this.driverslicensestate.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(209, 61);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 13);
            this.label16.TabIndex = 27;
            this.label16.Text = "State";
            // 
            // driverslicense
            // 
            this.driverslicense.Location = new System.Drawing.Point(30, 58);
            this.driverslicense.Name = "driverslicense";
            this.driverslicense.Size = new System.Drawing.Size(173, 20);
            this.driverslicense.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 42);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 13);
            this.label17.TabIndex = 25;
            this.label17.Text = "Drivers License:";
            // 
            // Scheduling
            // 
            this.Scheduling.Location = new System.Drawing.Point(4, 4);
            this.Scheduling.Name = "Scheduling";
            this.Scheduling.Size = new System.Drawing.Size(793, 394);
            this.Scheduling.TabIndex = 4;
            this.Scheduling.Text = "Scheduling";
            this.Scheduling.UseVisualStyleBackColor = true;
            // 
            // Misc
            // 
            this.Misc.Location = new System.Drawing.Point(4, 4);
            this.Misc.Name = "Misc";
            this.Misc.Size = new System.Drawing.Size(793, 394);
            this.Misc.TabIndex = 2;
            this.Misc.Text = "Misc";
            this.Misc.UseVisualStyleBackColor = true;
            // 
            // ctlMain
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ctlMain";
            this.Size = new System.Drawing.Size(1004, 454);
            this.Load += new System.EventHandler(this.ctlMain_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.General.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.EmergencyContact.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.CertificationsLicense.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Wired to Load in InitializeComponent, but the constructor has already done all loading,
        /// so nothing depends on this event.
        /// </summary>
        private void ctlMain_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Full reload of drivers and address suggestions. As a side effect the form is cleared and
        /// the id 1 node is selected.
        /// </summary>
        private void reloaddrivers_Click(object sender, EventArgs e)
        {
            DriverRecords_Refresh();
        }
    }
}
