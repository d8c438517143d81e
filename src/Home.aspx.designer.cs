namespace online_Book_System
{
    public partial class Home
    {
        protected global::System.Web.UI.WebControls.Image Image2;
    }
}
