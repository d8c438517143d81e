/*
 * Shows the payment form that the Bus, Railway and Airline pages reach through Server.Transfer,
 * and records the payment. On a non-postback load it checks which page type is in Context.Handler
 * and reads a fare from that mode's amount table. It then copies that page's Name_S and Adno into
 * the form. Railway and Airline also relabel the name field to Class, because their Name_S returns
 * the chosen class. The fare is kept in ViewState so that Button1_Click can restore it on
 * postback, check the three inputs and insert one row into paymenttable.
 */
using System;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace online_Book_System
{
    public partial class PaymentGetway : System.Web.UI.Page
    {
        public OleDbCommand cmd;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // During a Server.Transfer, Context.Handler still holds the page that started the
                // request, so the type tests below get the booking page instance and its property
                // values. When this page is requested directly, the handler is this page, none of
                // the three branches match, and the fields keep their markup values.
                Page prev = (Page)this.Context.Handler;
                if (prev is Bus)
                {
                    OleDbConnection conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\db2.accdb;Persist Security Info=True");
                    conn.Open();
                    amt.Text = "";
                    OleDbCommand cmdSel = new OleDbCommand("SELECT * FROM busamt ", conn);
                    OleDbDataReader dr3 = cmdSel.ExecuteReader();
                    // Only the first row's amt column is used. If the table has no rows, amt stays
                    // empty and Button1_Click later stops at the amount alert.
                    if (dr3.Read()) { amt.Text = dr3["amt"].ToString(); }
                    txtname.Text = ((Bus)prev).Name_S;
                    aadhaar_ac.Text = ((Bus)prev).Adno;
                    conn.Close();
                }
                else
                {
                    if (prev is Railway)
                    {
                        OleDbConnection conn2 = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\db2.accdb;Persist Security Info=True");
                        conn2.Open();
                        amt.Text = "";
                        OleDbCommand cmdSel2 = new OleDbCommand("SELECT * FROM railwayamt ", conn2);
                        OleDbDataReader dr3 = cmdSel2.ExecuteReader();
                        if (dr3.Read()) { amt.Text = dr3["amt"].ToString(); }
                        // Railway's Name_S returns the selected class rather than a person's name,
                        // so the label beside txtname is changed to match.
                        sht_d.Text = "Class";
                        txtname.Text = ((Railway)prev).Name_S;
                        aadhaar_ac.Text = ((Railway)prev).Adno;
                        conn2.Close();
                    }
                    else
                    {
                        if (prev is Airline)
                        {
                            OleDbConnection conn3 = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\db2.accdb;Persist Security Info=True");
                            conn3.Open();
                            amt.Text = "";
                            OleDbCommand cmdSel3 = new OleDbCommand("SELECT * FROM airamt ", conn3);
                            OleDbDataReader dr3 = cmdSel3.ExecuteReader();
                            if (dr3.Read()) { amt.Text = dr3["amt"].ToString(); }
                            txtname.Text = ((Airline)prev).Name_S;
                            // Airline's Name_S also returns the chosen class, so the label is set
                            // the same way as in the Railway branch.
                            sht_d.Text = "Class";
                            aadhaar_ac.Text = ((Airline)prev).Adno;
                            conn3.Close();
                        }
                    }
                }
                // The looked-up fare is saved here because Button1_Click copies it back into amt,
                // replacing whatever the box holds on postback.
                ViewState["amt"] = amt.Text;
                if (!DropDownList1.Page.IsPostBack)
                {
                    // The payment types are added only on the first load, and view state carries
                    // them across postbacks. The first entry is a prompt whose exact text
                    // Button1_Click compares against.
                    DropDownList1.Items.Add("select payment type");
                    DropDownList1.Items.Add("Cash");
                    DropDownList1.Items.Add("Debit Card");
                    DropDownList1.Items.Add("Credit card");
                    DropDownList1.Items.Add("Net Banking");

                }
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Restoring the fare first means the amount check and the insert both use the value
            // read in Page_Load.
            amt.Text = (string)ViewState["amt"];
            // The checks run in a fixed order, aadhaar, then amount, then payment type. The first
            // failing one registers an alert, moves focus to that control and returns before any
            // database work.
            if (aadhaar_ac.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please enter aadhaar No');", true);
                aadhaar_ac.Focus();
                return;
            }
            else if (amt.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('please enter Amount');", true);
                amt.Focus();
                return;
            }
            else if (DropDownList1.Text == "select payment type")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('Select Paymet Type');", true);
                DropDownList1.Focus();
                return;
            }


            OleDbConnection scon = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\db2.accdb;Persist Security Info=True");
            scon.Open();
            // OleDb binds the ? placeholders in the order the parameters are added, so the three
            // values must follow paymenttable's column order.
            cmd = new OleDbCommand("insert into paymenttable values(?,?,?)", scon);
            cmd.Parameters.AddWithValue("?", aadhaar_ac.Text);
            cmd.Parameters.AddWithValue("?", amt.Text);
            cmd.Parameters.AddWithValue("?", DropDownList1.Text);
            int n;
            // The finally block closes the connection even when the insert throws, and the
            // exception still propagates to the caller.
            try { n = cmd.ExecuteNonQuery(); }
            finally { scon.Close(); }
            if (n > 0)
            {
                // The script shows the message and then navigates the browser to Home.aspx, so the
                // resets below only affect the response that carries this script.
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsValid", "alert('Payment Successful');window.location='Home.aspx';", true);
                aadhaar_ac.Text = "";
                amt.Text = "";
                DropDownList1.SelectedIndex = 0 ;
            }

        }
    }
    }
