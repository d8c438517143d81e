using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;

// One test at a time, so that no other test's request holds the database open while one counts.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace online_Book_System.Tests
{
    // A browser's part over HTTP: opens a page of the site that tests/run.sh serves, keeps its
    // form's fields and posts them back as a click or a change would.
    public class Site
    {
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
        { BaseAddress = new Uri(Environment.GetEnvironmentVariable("SITE_URL")) };
        private readonly Dictionary<string, string> fields = new Dictionary<string, string>();
        public string Html;
        public Uri Url;

        public static string Field(string id) => "ctl00$ContentPlaceHolder1$" + id;

        public Site Open(string page) => Load(client.GetAsync(page).Result);

        public string this[string id]
        {
            get => fields[Field(id)];
            set => fields[Field(id)] = value;
        }

        // Posts the form as when the control fires its event (a button click, an image click, a list
        // that posts back when changed, a calendar day).
        public Site Click(string id, string argument = null)
        {
            var form = new Dictionary<string, string>(fields);
            if (Html.Contains("name=\"" + Field(id) + "\" value=") && argument == null)
                form[Field(id)] = "x";
            else if (Html.Contains("type=\"image\" name=\"" + Field(id) + "\""))
                form[Field(id) + ".x"] = form[Field(id) + ".y"] = "1";
            else
                (form["__EVENTTARGET"], form["__EVENTARGUMENT"]) = (Field(id), argument ?? "");
            string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return Load(client.PostAsync(new Uri(Url, action), new FormUrlEncodedContent(form)).Result);
        }

        // Picks the first day that the calendar shows and returns it as the page writes it.
        public string PickDay(string calendar)
        {
            string day = Regex.Match(Html, Regex.Escape(Field(calendar)) + "','(\\d+)'").Groups[1].Value;
            Click(calendar, day);
            return new DateTime(2000, 1, 1).AddDays(int.Parse(day)).ToString("dd/MM/yyyy");
        }

        public bool Alerts(string message) => Html.Contains("alert('" + message + "')");

        private Site Load(HttpResponseMessage response)
        {
            Url = response.RequestMessage.RequestUri;
            Html = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, Html);
            fields.Clear();
            foreach (Match input in Regex.Matches(Html, "<input ([^>]*)>"))
            {
                string tag = input.Groups[1].Value;
                if (Regex.IsMatch(tag, "type=\"(hidden|text)\""))
                    fields[Attribute(tag, "name")] = Attribute(tag, "value");
            }
            foreach (Match select in Regex.Matches(Html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                var chosen = Regex.Match(select.Groups[2].Value, "selected=\"selected\" value=\"([^\"]*)\"");
                fields[select.Groups[1].Value] = WebUtility.HtmlDecode(chosen.Success ? chosen.Groups[1].Value
                    : Regex.Match(select.Groups[2].Value, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            return this;
        }

        private static string Attribute(string tag, string name) =>
            WebUtility.HtmlDecode(Regex.Match(tag, name + "=\"([^\"]*)\"").Groups[1].Value);

        // Asks the site's database, as made by the start, through the sqlite3 command, with the
        // Aadhaar number as the parameter @a.
        public static string Query(string sql, string aadhaar)
        {
            var sqlite = Process.Start(new ProcessStartInfo("sqlite3",
                new[] { "-cmd", ".parameter set @a " + aadhaar, Environment.GetEnvironmentVariable("SITE_DB"), sql })
            { RedirectStandardOutput = true });
            string result = sqlite.StandardOutput.ReadToEnd().Trim();
            sqlite.WaitForExit();
            return result;
        }

        // How many files stand open on the site's database, in all processes.
        public static int OpenOnDatabase() => Directory.GetDirectories("/proc").Sum(process =>
        {
            try { return Directory.GetFiles(process + "/fd").Count(fd => new FileInfo(fd).LinkTarget == Environment.GetEnvironmentVariable("SITE_DB")); }
            catch (IOException) { return 0; }
            catch (UnauthorizedAccessException) { return 0; }
        });

        public static string NewAadhaar() => Random.Shared.NextInt64(100000000000, 999999999999).ToString();
    }
}
