/*
 * Collects a railway booking, stores it in railwaytable with a random ticket number and transfers
 * to the payment page. Page_Load fills four drop-down lists from database tables on the first
 * request and hides the calendar. Stations come from addrailway, classes from railwayclass and
 * quotas from JourneyQuota, each read from its add column. The image button toggles the calendar,
 * whose selection fills date_in. After a successful insert, PaymentGetway reads Name_S and Adno
 * from this page instance.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;
namespace online_Book_System
{
    public partial class Railway : System.Web.UI.Page
    {
        public OleDbCommand cmd;
        protected void Page_Load(object sender, EventArgs e)
        {
            
            // Each list is filled only on the first request, because view state keeps the items on
            // postbacks. Its first item is a prompt that Button1_Click compares by exact text.
            if (!DropDownList1.Page.IsPostBack)
            {
                DropDownList1.Items.Add("Select From");
                OleDbConnection conn4 = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\db2.accdb;Persist Security Info=True");
                conn4.Open();
                OleDbCommand cmdSel4 = new OleDbCommand("SELECT * FROM addrailway " , conn4);
                OleDbDataReader dr4 = cmdSel4.ExecuteReader();
                while (dr4.Read())
                {
                    DropDownList1.Items.Add(dr4["add"].ToString());
                }
                conn4.Close();
            }
            if (!DropDownList2.Page.IsPostBack)
            {
                DropDownList2.Items.Add("Select To");
                OleDbConnection conn2 = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\db2.accdb;Persist Security Info=True");
                conn2.Open();
                OleDbCommand cmdSel2 = new OleDbCommand("SELECT * FROM addrailway " , conn2);
                OleDbDataReader dr = cmdSel2.ExecuteReader();
                while (dr.Read())
                {
                    DropDownList2.Items.Add(dr["add"].ToString());
                }
                conn2.Close();
            }
            if (!DropDownList3.Page.IsPostBack)
            {
                // This prompt uses a lowercase c, and Button1_Click's check uses the same
                // spelling; the two must change together.
                DropDownList3.Items.Add("Select class");
                OleDbConnection conn3 = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\db2.accdb;Persist Security Info=True");
                conn3.Open();
                OleDbCommand cmdSel3 = new OleDbCommand("SELECT * FROM railwayclass ", conn3);
                OleDbDataReader dr = cmdSel3.ExecuteReader();
                while (dr.Read())
                {
                    DropDownList3.Items.Add(dr["add"].ToString());
                }
                conn3.Close();
            }
            if (!DropDownList4.Page.IsPostBack)
            {
                DropDownList4.Items.Add("Select Quota");
                OleDbConnection conn4 = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\db2.accdb;Persist Security Info=True");
                conn4.Open();
                OleDbCommand cmdSel4 = new OleDbCommand("SELECT * FROM JourneyQuota ", conn4);
                OleDbDataReader dr = cmdSel4.ExecuteReader();
                while (dr.Read())
                {
                    DropDownList4.Items.Add(dr["add"].ToString());
                }
                conn4.Close();
            }
            // The calendar starts hidden and appears when ImageButton1 is clicked.
            if (!IsPostBack)
            {
                DateSelect.Visible = false;
            }
        }
        protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
        {
            if (DateSelect.Visible == true)
            {
                DateSelect.Visible = false;
            }
            else
            {
                DateSelect.Visible = true;
            }
            // Absolute positioning lets the calendar overlay the form without shifting the other
            // fields.
            DateSelect.Attributes.Add("style", "position:absolute");
        }

        protected void DateSelect_SelectionChanged(object sender, EventArgs e)
        {
            // The "/" in the format is the current culture's date separator, and day and month are
            // padded to two digits.
            date_in.Text = DateSelect.SelectedDate.ToString("dd/MM/yyyy");
            DateSelect.Visible = false;
        }


        protected void Button1_Click(object sender, EventArgs e)
        {
            // Validation order is from station, to station, class, quota, members, date and then
            // aadhaar. Each failure registers an alert, focuses the control and returns before the
            // database is opened.
            if (DropDownList1.Text == "Select From")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please select from station');", true);
                DropDownList1.Focus();
                return;
            }
            else if (DropDownList2.Text == "Select To")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please select to station');", true);
                DropDownList2.Focus();
                return;
            }
            else if (DropDownList3.Text == "Select class")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please select class');", true);
                DropDownList3.Focus();
                return;
            }
            else if (DropDownList4.Text == "Select Quota")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please select quota');", true);
                DropDownList4.Focus();
                return;
            }
            else if (member.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please enter members');", true);
                member.Focus();
                return;
            }
            else if (date_in.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please enter date');", true);
                date_in.Focus();
                return;
            }
            else if (uid.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please enter Aadhaar No');", true);
                uid.Focus();
                return;
            }

            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\db2.accdb;Persist Security Info=True");

            conn.Open();
            // Random.Next's upper bound is exclusive, so the ticket number ranges from 1 to
            // 2147483646 and is stored as text.
            string ticket = new Random().Next(1, int.MaxValue).ToString();
            // The eight ? placeholders are bound in the order the parameters are added below,
            // which must follow railwaytable's column order.
            cmd = new OleDbCommand("insert into railwaytable values(?,?,?,?,?,?,?,?)", conn);
            cmd.Parameters.AddWithValue("?", DropDownList1.Text);
            cmd.Parameters.AddWithValue("?", DropDownList2.Text);
            cmd.Parameters.AddWithValue("?", DropDownList3.Text);
            cmd.Parameters.AddWithValue("?", DropDownList4.Text);
            cmd.Parameters.AddWithValue("?", member.Text);
            cmd.Parameters.AddWithValue("?", date_in.Text);
            cmd.Parameters.AddWithValue("?", uid.Text);
            cmd.Parameters.AddWithValue("?", ticket);

            int n;
            // Closing in finally releases the connection even if the insert throws.
            try { n = cmd.ExecuteNonQuery(); }
            finally { conn.Close(); }
            if (n > 0)
            {
                // After the transfer, PaymentGetway finds this page in Context.Handler and reads
                // Name_S and Adno from it.
                Server.Transfer("PaymentGetway.aspx");
                DropDownList1.SelectedIndex = 0;
                DropDownList2.SelectedIndex = 0;
                DropDownList3.SelectedIndex = 0;
                DropDownList4.SelectedIndex = 0;
                member.Text = "";
                member.Text = "";
                date_in.Text = "";
                uid.Text = "";


            }
        }
        /// <summary>
        /// Returns the selected class, not a name. PaymentGetway places it in txtname and relabels
        /// that field as Class.
        /// </summary>
        public String Name_S
        {
            get { return DropDownList3.Text; }
        }
        /// <summary>
        /// The aadhaar number from uid, which PaymentGetway shows in its aadhaar field.
        /// </summary>
        public String Adno
        {
            get { return uid.Text; }
        }
    }
}
