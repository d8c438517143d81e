namespace online_Book_System
{
    public partial class Bus
    {
        protected global::System.Web.UI.WebControls.TextBox fname;
        protected global::System.Web.UI.WebControls.TextBox lname;
        protected global::System.Web.UI.WebControls.TextBox mail;
        protected global::System.Web.UI.WebControls.TextBox mob;
        protected global::System.Web.UI.WebControls.DropDownList gen;
        protected global::System.Web.UI.WebControls.TextBox gen1;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::System.Web.UI.WebControls.TextBox bustype1;
        protected global::System.Web.UI.WebControls.TextBox date_in;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
        protected global::System.Web.UI.WebControls.Calendar DateSelect;
        protected global::System.Web.UI.WebControls.TextBox uid;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button3;
        protected global::System.Web.UI.WebControls.Label mainmess;
    }
}
