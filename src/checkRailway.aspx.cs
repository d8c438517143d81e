/*
 * Looks up a railway booking by aadhaar number and shows it. Button1_Click queries railwaytable
 * with the number from aadhar_n and fills five text boxes from the first matching row. When no row
 * matches, it shows a Record Not found alert.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace online_Book_System
{
    public partial class checkRailway : System.Web.UI.Page
    {
        public OleDbConnection con;
        public OleDbDataAdapter dad;
        public OleDbCommand com;
        public DataSet ds;
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\db2.accdb;Persist Security Info=True");

            conn.Open();
            // OleDb binds parameters by position, so the name @parm only has to be the one
            // placeholder in this query.
            OleDbCommand cmdSel1 = new OleDbCommand("SELECT * FROM railwaytable where aadhaar=@parm", conn);
            cmdSel1.Parameters.AddWithValue("@parm", aadhar_n.Text);
            OleDbDataReader dr = cmdSel1.ExecuteReader();
            // Only the first row the reader returns is shown; the query has no ORDER BY, so if
            // several bookings share an aadhaar number the database decides which one that is.
            if (dr.Read())
            {

                TextBox1.Text = dr["to_railway"].ToString();
                TextBox2.Text = dr["journer_qota"].ToString();
                TextBox3.Text = dr["classess"].ToString();
                TextBox4.Text = dr["select_book_date"].ToString();
                TextBox5.Text = dr["ticket_no"].ToString();
                conn.Close();
                return;

            }
            conn.Close();
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "IsnotValid", "alert('Record Not found');", true);
        }
    }
}
