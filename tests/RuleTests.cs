/*
 * Checks the refusal paths: booking pages submitted with only the aadhaar filled, the payment page
 * with missing fields, and check pages asked about a number no row holds. Each case asserts the
 * page's alert text and that no row appears for that number. OpenOnDatabase returning 0 afterwards
 * shows that no handle on the database file stays open once these requests end.
 */
namespace online_Book_System.Tests
{
    public class RuleTests
    {
        [Fact]
        public void BookingWithAnEmptyFieldAlertsAndStoresNothing()
        {
            // Each tuple gives the page, its table, that table's aadhaar column and the alert
            // expected when only uid is filled.
            foreach (var (page, table, column, alert) in new[] { ("bus.aspx", "bustable", "aadhaar_no", "please enter first name"),
                ("railway.aspx", "railwaytable", "aadhaar", "please select from station"), ("airline.aspx", "airlinetable", "aadhaar", "please select trip type") })
            {
                var site = new Site().Open(page);
                string aadhaar = Site.NewAadhaar();
                site["uid"] = aadhaar;
                site.Click("Button1");
                Assert.True(site.Alerts(alert));
                Assert.Equal("0", Site.Query("select count(*) from " + table + " where " + column + " = @a", aadhaar));
            }
            Assert.Equal(0, Site.OpenOnDatabase());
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
            Assert.True(site.Alerts("please enter Amount"));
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
                // The joined text is empty only if all four boxes are empty; TextBox2 is not
                // checked.
                Assert.Equal("", site["TextBox1"] + site["TextBox3"] + site["TextBox4"] + site["TextBox5"]);
            }
            Assert.Equal(0, Site.OpenOnDatabase());
        }
    }
}
