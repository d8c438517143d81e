namespace online_Book_System
{
    public partial class PaymentGetway
    {
        protected global::System.Web.UI.WebControls.Label sht_d;
        protected global::System.Web.UI.WebControls.TextBox txtname;
        protected global::System.Web.UI.WebControls.TextBox aadhaar_ac;
        protected global::System.Web.UI.WebControls.TextBox amt;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button2;
    }
}
