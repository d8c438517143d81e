/*
 * Collects a bus booking, stores it in bustable with a random ticket number and transfers to the
 * payment page. Page_Load fills the gender and bus type lists once, hides the calendar on the
 * first request and hides the confirmation label on every request. Two selection handlers copy the
 * chosen gender and bus type into text boxes, and the insert reads those boxes rather than the
 * lists. The calendar handlers fill date_in. After a successful insert, PaymentGetway reads Name_S
 * and Adno from this page through Server.Transfer.
 */
using System;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace online_Book_System
{
    public partial class Bus : System.Web.UI.Page
    {
        public OleDbCommand cmd;
        protected void Page_Load(object sender, EventArgs e)
        {
            
            // The prompt text "Salect Gender" is compared in gen_SelectedIndexChanged and
            // Button1_Click, so all three literals must stay identical.
            if (!gen.Page.IsPostBack)
            {
                gen.Items.Add("Salect Gender");
                gen.Items.Add("Male");
                gen.Items.Add("Female");
            }
            if (!DropDownList1.Page.IsPostBack)
            {
                DropDownList1.Items.Add("Select Type");
                DropDownList1.Items.Add("Himalaya Travels A/C Sleeper");
                DropDownList1.Items.Add("MCRTC BUSES A/C Sleeper");
                DropDownList1.Items.Add("Humsafar Travels A/C Sleeper");
                DropDownList1.Items.Add("Musafir Travels A/C Sleeper");
                DropDownList1.Items.Add("Sheryas Travels A/C Sleeper");
                DropDownList1.Items.Add("Jugnu Travels A/C Sleeper");
                DropDownList1.Items.Add("Dolphin Travels A/C Sleeper");
                DropDownList1.Items.Add("Mahalaxmi Travels A/C Sleeper");
                DropDownList1.Items.Add("Syndicate Travels A/C Sleeper");
                DropDownList1.Items.Add("GuruMauli Travels A/C Sleeper");
            }
            if (!IsPostBack)
            {
                DateSelect.Visible = false;
               
            }
            // Hiding the label on every load means it can appear only in the request where
            // Button1_Click sets it visible.
            mainmess.Visible = false;
        }
        /// <summary>
        /// ASP.NET raises change events before the button's click event on the same postback. As a
        /// result gen1 is already updated when Button1_Click reads it, and picking the prompt again
        /// clears it.
        /// </summary>
        protected void gen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (gen.SelectedItem.ToString() == "Salect Gender")
            {
                gen1.Text = "";
                return;
            }
            gen1.Text = gen.SelectedItem.ToString();
        }
        /// <summary>
        /// Mirrors gen_SelectedIndexChanged for the bus type: bustype1 gets the chosen text, or is
        /// cleared when the prompt is selected.
        /// </summary>
        protected void bustype_select(object sender, EventArgs e)
        {
            if (DropDownList1.SelectedItem.ToString() == "Select Type")
            {
                bustype1.Text = "";
                return;
            }
            bustype1.Text = DropDownList1.SelectedItem.ToString();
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
            // Absolute positioning makes the calendar float over the form instead of shifting the
            // layout.
            DateSelect.Attributes.Add("style", "position:absolute");
        }

        protected void DateSelect_SelectionChanged(object sender, EventArgs e)
        {
            // "/" in this format stands for the current culture's date separator, and day and
            // month are padded to two digits.
            date_in.Text = DateSelect.SelectedDate.ToString("dd/MM/yyyy");
            DateSelect.Visible = false;
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Validation runs first name, last name, e-mail, mobile, gender, bus type, date and
            // then aadhaar. The first empty field or prompt selection stops the booking with an
            // alert and moves focus to that control.
            if (fname.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please enter first name');", true);
                fname.Focus();
                return;
            }
            else if (lname.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please enter last name');", true);
                lname.Focus();
                return;
            }
            else if (mail.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please enter E-mail id');", true);
                mail.Focus();
                return;
            }
            else if (mob.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please enter mobile no.');", true);
                mob.Focus();
                return;
            }
            else if (gen.Text == "Salect Gender")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please select gender');", true);
                gen.Focus();
                return;
            }
            else if (DropDownList1.Text == "Select Type")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please select bus type');", true);
                DropDownList1.Focus();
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
            // Random.Next excludes its upper bound, which gives ticket numbers from 1 to
            // 2147483646, stored as text.
            string ticket = new Random().Next(1, int.MaxValue).ToString();
            // The placeholders are filled by position in the order below, which must match
            // bustable's columns. The gender and bus type values come from the gen1 and bustype1
            // boxes.
            cmd = new OleDbCommand("insert into bustable values(?,?,?,?,?,?,?,?,?)", conn);
            cmd.Parameters.AddWithValue("?", fname.Text);
            cmd.Parameters.AddWithValue("?", lname.Text);
            cmd.Parameters.AddWithValue("?", mail.Text);
            cmd.Parameters.AddWithValue("?", mob.Text);
            cmd.Parameters.AddWithValue("?", gen1.Text);
            cmd.Parameters.AddWithValue("?", bustype1.Text);
            cmd.Parameters.AddWithValue("?", date_in.Text);
            cmd.Parameters.AddWithValue("?", uid.Text);
            cmd.Parameters.AddWithValue("?", ticket);
                
            int n;
            try { n = cmd.ExecuteNonQuery(); }
            finally { conn.Close(); }
            if (n > 0)
            {
                mainmess.Visible = true;
                // The transfer hands this page instance to PaymentGetway as Context.Handler.
                Server.Transfer("PaymentGetway.aspx");

                fname.Text = "";
                lname.Text = "";
                mail.Text = "";
                mob.Text = "";
                gen1.Text = "";
                bustype1.Text = "";
                date_in.Text = "";
                uid.Text = "";
                gen.SelectedIndex = 0;
                DropDownList1.SelectedIndex = 0;

            }
        }
        /// <summary>
        /// Returns the first name, which PaymentGetway shows in txtname under its default label.
        /// </summary>
        public String Name_S
        {
            get { return fname.Text; }
        }
        /// <summary>
        /// The aadhaar number from uid, which PaymentGetway copies into its aadhaar field.
        /// </summary>
        public String Adno
        {
            get { return uid.Text; }
        }
    }
}
