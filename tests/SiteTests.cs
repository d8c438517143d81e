/*
 * Opens Home.aspx and then contact.aspx in one Site, and requires each to carry the logo alt text
 * and links to all eight pages; Contact Us is checked on contact.aspx only.
 */
namespace online_Book_System.Tests
{
    public class SiteTests
    {
        [Fact]
        public void HomeAndContactOpenThroughTheMasterWithLinksToEveryPage()
        {
            var site = new Site();
            foreach (string page in new[] { "Home.aspx", "contact.aspx" })
            {
                site.Open(page);
                Assert.Contains("alt=\"online Book System\"", site.Html);
                foreach (string link in new[] { "Home", "bus", "railway", "airline", "check_bus", "checkRailway", "check_airline", "contact" })
                    Assert.Contains("href=\"" + link + ".aspx\"", site.Html);
            }
            Assert.Contains("Contact Us", site.Html);
        }
    }
}
