/*
 * Collects an airline booking, stores it in airlinetable with a random ticket number and hands
 * over to the payment page. Page_Load fills five drop-down lists on the first request, two of them
 * from the addairline table, and hides both calendars. The image buttons toggle the calendars, and
 * their selection handlers write the chosen dates into date_in and date_out. Button1_Click checks
 * the inputs in a fixed order and inserts the row. On success it transfers to PaymentGetway.aspx,
 * which reads Name_S and Adno from this same page instance.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;

namespace online_Book_System
{
    public partial class Airline : System.Web.UI.Page
    {
        public OleDbCommand cmd;
        protected void Page_Load(object sender, EventArgs e)
        {
           
                // Each list is filled only on the first request, and view state keeps the items
                // across postbacks. The first item of every list is a prompt, and Button1_Click
                // compares against its exact text, so the two literals must stay identical.
                if (!DropDownList3.Page.IsPostBack)
                {
                    DropDownList3.Items.Add("Select Class");
                    DropDownList3.Items.Add("Economy");
                    DropDownList3.Items.Add("PremiumEconomy");
                    DropDownList3.Items.Add("Business");
                    DropDownList3.Items.Add("First");
                }
                if (!DropDownList1.Page.IsPostBack)
                {
                    DropDownList1.Items.Add("Select From");
                    // From and To are both filled from the add column of addairline, so after
                    // their prompts the two lists hold the same entries in the same reader order.
                    OleDbConnection conn4 = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\db2.accdb;Persist Security Info=True");
                    conn4.Open();
                    OleDbCommand cmdSel4 = new OleDbCommand("SELECT * FROM addairline " , conn4);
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
                    OleDbCommand cmdSel2 = new OleDbCommand("SELECT * FROM addairline " , conn2);
                    OleDbDataReader dr = cmdSel2.ExecuteReader();
                    while (dr.Read())
                    {
                      DropDownList2.Items.Add(dr["add"].ToString());
                    }
                    conn2.Close();
                }
                if (!DropDownList4.Page.IsPostBack)
            {
                DropDownList4.Items.Add("Select Airline");
                DropDownList4.Items.Add("Indogo");
                DropDownList4.Items.Add("Spicejet");
                DropDownList4.Items.Add("Go Air");
                DropDownList4.Items.Add("Air India");
                DropDownList4.Items.Add("Air Asia");
                DropDownList4.Items.Add("Air Vistara");
            }
            if (!DropDownList5.Page.IsPostBack)
            {
                DropDownList5.Items.Add("Select Type");
                DropDownList5.Items.Add("One Way");
                DropDownList5.Items.Add("Round Trip");
                DropDownList5.Items.Add("Multi City");
            }
            // Both calendars start hidden, and they appear only when their image button is
            // clicked.
            if (!IsPostBack)
            {
                DateSelect.Visible = false;
                selectOut.Visible = false;
            }
        }

        protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private string genderin;
      

        protected void DateSelect_SelectionChanged(object sender, EventArgs e)
        {
            // In a custom format string, "/" is replaced by the current culture's date separator.
            // Day and month are padded to two digits, so day 5 of month 3 becomes 05, then 03,
            // followed by the four-digit year.
            date_in.Text = DateSelect.SelectedDate.ToString("dd/MM/yyyy");
            DateSelect.Visible = false;
        }

        protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
        {
            // Each click flips visibility, so a second click on the same button hides an open
            // calendar.
            if(DateSelect.Visible==true)
            {
                DateSelect.Visible = false;
            }
            else
            {
                DateSelect.Visible = true;
            }
            // Absolute positioning takes the calendar out of the page flow, so it overlays the
            // form instead of pushing the fields down.
            DateSelect.Attributes.Add("style", "position:absolute");
        }

      

        protected void selectOut_SelectionChanged(object sender, EventArgs e)
        {
            // Uses the same format as date_in, so both stored dates share one text layout.
            date_out.Text = selectOut.SelectedDate.ToString("dd/MM/yyyy");
            selectOut.Visible = false;
        }

        protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
        {
            if (selectOut.Visible == true)
            {
                selectOut.Visible = false;
            }
            else
            {
                selectOut.Visible = true;
            }
            selectOut.Attributes.Add("style", "position:absolute");
        }
        

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Validation order is trip type, from, to, class, adults, airline, departure date and
            // then aadhaar. The first failure shows an alert, focuses the control and returns.
            // chil_no and date_out are not checked, so they can reach the insert as empty strings.
            if (DropDownList5.Text == "Select Type")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please select trip type');", true);
                DropDownList5.Focus();
                return;
            }
            else if (DropDownList1.Text == "Select From")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please select from');", true);
                DropDownList1.Focus();
                return;
            }
            else if (DropDownList2.Text == "Select To")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please select to');", true);
                DropDownList2.Focus();
                return;
            }
            else if (DropDownList3.Text == "Select Class")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please select class');", true);
                DropDownList3.Focus();
                return;
            }
            else if (adult_no.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please enter adults');", true);
                adult_no.Focus();
                return;
            }
            else if (DropDownList4.Text == "Select Airline")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please select airline');", true);
                DropDownList4.Focus();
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
            // Random.Next excludes its upper bound, so the ticket number falls between 1 and
            // 2147483646 and is stored as text.
            string ticket = new Random().Next(1, int.MaxValue).ToString();
            // The eleven ? placeholders are bound in the order the parameters are added, so the
            // sequence below must follow airlinetable's column order.
            cmd = new OleDbCommand("insert into airlinetable values(?,?,?,?,?,?,?,?,?,?,?)", conn);
            cmd.Parameters.AddWithValue("?", DropDownList5.Text);
            cmd.Parameters.AddWithValue("?", DropDownList1.Text);
            cmd.Parameters.AddWithValue("?", DropDownList2.Text);
            cmd.Parameters.AddWithValue("?", DropDownList3.Text);
            cmd.Parameters.AddWithValue("?", adult_no.Text);
            cmd.Parameters.AddWithValue("?", chil_no.Text);
            cmd.Parameters.AddWithValue("?", DropDownList4.Text);
            cmd.Parameters.AddWithValue("?", date_in.Text);
            cmd.Parameters.AddWithValue("?", date_out.Text);
            cmd.Parameters.AddWithValue("?", uid.Text);
            cmd.Parameters.AddWithValue("?", ticket);

            int n;
            // The connection is closed in finally, so it is released even when the insert throws.
            try { n = cmd.ExecuteNonQuery(); }
            finally { conn.Close(); }
            if (n > 0)
            {
                // Server.Transfer keeps this page as Context.Handler, which is how PaymentGetway
                // reads Name_S and Adno from it.
                Server.Transfer("PaymentGetway.aspx");
                DropDownList1.SelectedIndex = 0;
                DropDownList2.SelectedIndex = 0;
                DropDownList3.SelectedIndex = 0;
                DropDownList4.SelectedIndex = 0;
                DropDownList5.SelectedIndex = 0;
                adult_no.Text = "";
                chil_no.Text = "";
                date_in.Text = "";
                date_out.Text = "";
                uid.Text = "";


            }
        }


        /// <summary>
        /// Returns the selected class, not a passenger name. PaymentGetway shows it in txtname and
        /// relabels that field as Class.
        /// </summary>
        public String Name_S
        {
            get { return DropDownList3.Text; }
        }
        /// <summary>
        /// The aadhaar number typed into uid, which PaymentGetway copies into its aadhaar field.
        /// </summary>
        public String Adno
        {
            get { return uid.Text; }
        }
    }
}
