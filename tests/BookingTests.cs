/*
 * Drives the bus, railway and airline booking pages through Site, which posts their forms over
 * HTTP, and checks each step in the returned HTML and in rows read back with Site.Query. A booking
 * test fills the form, picks calendar days and submits, then passes the same Site on to Pay and
 * Check. Pay works the payment page that the booking landed on. Check opens a check page and
 * compares its boxes with the stored row. A new number from Site.NewAadhaar keys every query, so
 * rows left by other tests or runs don't match.
 */
namespace online_Book_System.Tests
{
    // Each booking is made on its page, paid on the payment page and looked up on its check page.
    public class BookingTests
    {
        /// <summary>
        /// Expects the page reached by the booking submit to show the caption and to have filled
        /// the name, aadhaar and fare boxes. The first post, with no payment type chosen, must
        /// alert, and the second, with Debit Card, must confirm and redirect home.
        /// </summary>
        private static void Pay(Site site, string name, string caption, string aadhaar, string fare)
        {
            Assert.Contains(">" + caption + "</span>", site.Html);
            Assert.Equal(name, site["txtname"]);
            Assert.Equal(aadhaar, site["aadhaar_ac"]);
            Assert.Equal(fare, site["amt"]);
            site.Click("Button1");
            Assert.True(site.Alerts("Select Paymet Type"));
            (site["DropDownList1"], site["amt"]) = ("Debit Card", "1");
            site.Click("Button1");
            Assert.Contains("alert('Payment Successful');window.location='Home.aspx';", site.Html);
            // Although amt was set to 1 before the second post, the stored amount must still equal
            // the fare, e.g. 800 for the bus; sqlite3 prints the two columns joined by |.
            Assert.Equal(fare + "|Debit Card", Site.Query("select amt, payment_type from paymenttable where aadhaar = @a", aadhaar));
        }

        /// <summary>
        /// Reads the ticket number from the table directly, then requires the check page to show
        /// each expected box value plus that number in TextBox5.
        /// </summary>
        private static void Check(Site site, string page, string aadhaar, string table, string aadhaarColumn, params (string box, string value)[] expected)
        {
            site.Open(page);
            site["aadhar_n"] = aadhaar;
            site.Click("Button1");
            string ticket = Site.Query("select ticket_no from " + table + " where " + aadhaarColumn + " = @a", aadhaar);
            Assert.True(int.Parse(ticket) > 0);
            foreach (var (box, value) in expected.Append(("TextBox5", ticket)))
                Assert.Equal(value, site[box]);
        }

        [Fact]
        public void BusBooking()
        {
            var site = new Site().Open("bus.aspx");
            string aadhaar = Site.NewAadhaar();
            (site["fname"], site["lname"], site["mail"], site["mob"]) = ("Asha", "Rao", "asha@example.com", "9800000001");
            site["gen"] = "Female";
            // Posting gen as a change makes the page copy the choice into gen1; DropDownList1 is
            // echoed into bustype1 the same way.
            site.Click("gen");
            Assert.Equal("Female", site["gen1"]);
            site["DropDownList1"] = "Dolphin Travels A/C Sleeper";
            site.Click("DropDownList1");
            Assert.Equal("Dolphin Travels A/C Sleeper", site["bustype1"]);
            // The image button shows the calendar, whose day links PickDay searches for.
            site.Click("ImageButton1");
            string date = site.PickDay("DateSelect");
            Assert.Equal(date, site["date_in"]);
            site["uid"] = aadhaar;
            site.Click("Button1");
            Assert.Equal("Asha|Rao|asha@example.com|9800000001|Female|Dolphin Travels A/C Sleeper|" + date,
                Site.Query("select first_name, last_name, email, mobile_no, gender, select_bus_type, select_book_date from bustable where aadhaar_no = @a", aadhaar));
            Pay(site, "Asha", "Name", aadhaar, "800");
            Check(site, "check_bus.aspx", aadhaar, "bustable", "aadhaar_no",
                ("TextBox1", "Asha"), ("TextBox2", "Rao"), ("TextBox3", "Dolphin Travels A/C Sleeper"), ("TextBox4", date));
        }

        /// <summary>
        /// Thirty bookings share one aadhaar, each from a new Site so that no cookie or form state
        /// carries over. The count of distinct ticket numbers reaches 30 only if no two rows got
        /// the same one.
        /// </summary>
        [Fact]
        public void BusTicketNumbersDiffer()
        {
            string aadhaar = Site.NewAadhaar();
            for (int i = 0; i < 30; i++)
            {
                var site = new Site().Open("bus.aspx");
                (site["fname"], site["lname"], site["mail"], site["mob"]) = ("Ravi", "Shah", "ravi@example.com", "9800000003");
                (site["gen"], site["DropDownList1"], site["uid"]) = ("Male", "Jugnu Travels A/C Sleeper", aadhaar);
                site.Click("ImageButton1").PickDay("DateSelect");
                site.Click("Button1");
            }
            Assert.Equal("30", Site.Query("select count(distinct ticket_no) from bustable where aadhaar_no = @a", aadhaar));
        }

        [Fact]
        public void RailwayBooking()
        {
            var site = new Site().Open("railway.aspx");
            string aadhaar = Site.NewAadhaar();
            (site["DropDownList1"], site["DropDownList2"], site["DropDownList3"], site["DropDownList4"]) = ("Pune Jn", "New Delhi", "AC 2 Tier", "Tatkal");
            site["member"] = "2";
            site.Click("ImageButton1");
            string date = site.PickDay("DateSelect");
            site["uid"] = aadhaar;
            site.Click("Button1");
            // Railway and airline payments show the class, not a first name, in the name box under
            // the Class caption.
            Pay(site, "AC 2 Tier", "Class", aadhaar, "1200");
            Check(site, "checkRailway.aspx", aadhaar, "railwaytable", "aadhaar",
                ("TextBox1", "New Delhi"), ("TextBox2", "Tatkal"), ("TextBox3", "AC 2 Tier"), ("TextBox4", date));
        }

        [Fact]
        public void AirlineBooking()
        {
            var site = new Site().Open("airline.aspx");
            string aadhaar = Site.NewAadhaar();
            (site["DropDownList5"], site["DropDownList1"], site["DropDownList2"]) = ("Round Trip", "Mumbai", "Chennai");
            (site["DropDownList3"], site["adult_no"], site["chil_no"], site["DropDownList4"]) = ("Business", "2", "1", "Spicejet");
            site.Click("ImageButton1");
            string date = site.PickDay("DateSelect");
            site.Click("ImageButton2");
            // The return date comes from the second calendar, shown after ImageButton2, and is
            // echoed into date_out.
            string back = site.PickDay("selectOut");
            Assert.Equal(back, site["date_out"]);
            site["uid"] = aadhaar;
            site.Click("Button1");
            Assert.Equal("Round Trip|Mumbai|Chennai|Business|2|1|Spicejet|" + date + "|" + back,
                Site.Query("select trip_type, flying_from, flying_to, classess, adult, child, airline, select_book_date, return_date from airlinetable where aadhaar = @a", aadhaar));
            Pay(site, "Business", "Class", aadhaar, "4500");
            Check(site, "check_airline.aspx", aadhaar, "airlinetable", "aadhaar",
                ("TextBox1", "Chennai"), ("TextBox3", "Business"), ("TextBox4", date));
        }
    }
}
