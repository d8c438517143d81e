namespace online_Book_System.Tests
{
    public class RuleTests
    {
        [Fact]
        public void BusWithAnEmptyFieldAlertsAndStoresNothing()
        {
            var site = new Site().Open("bus.aspx");
            string aadhaar = Site.NewAadhaar();
            (site["lname"], site["mail"], site["mob"], site["uid"]) = ("Rao", "rao@example.com", "9800000002", aadhaar);
            site.Click("Button1");
            Assert.True(site.Alerts("please enter first name"));
            Assert.Equal("0", Site.Query("select count(*) from bustable where aadhaar_no = @a", aadhaar));
        }

        [Fact]
        public void PaymentAlertsAndStoresNothing()
        {
            var site = new Site().Open("PaymentGetway.aspx");
            string aadhaar = Site.NewAadhaar();
            site["amt"] = "800";
            site.Click("Button1");
            Assert.True(site.Alerts("please enter aadhaar No"));
            site["aadhaar_ac"] = aadhaar;
            site.Click("Button1");
            Assert.True(site.Alerts("Select Paymet Type"));
            Assert.Equal("0", Site.Query("select count(*) from paymenttable where aadhaar = @a", aadhaar));
        }

        [Fact]
        public void CheckPagesSayRecordNotFound()
        {
            foreach (string page in new[] { "check_bus.aspx", "checkRailway.aspx", "check_airline.aspx" })
            {
                var site = new Site().Open(page);
                site["aadhar_n"] = Site.NewAadhaar();
                site.Click("Button1");
                Assert.True(site.Alerts("Record Not found"));
                Assert.Equal("", site["TextBox1"] + site["TextBox3"] + site["TextBox4"] + site["TextBox5"]);
            }
        }
    }
}
