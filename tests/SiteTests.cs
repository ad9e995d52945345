/*
 * Tests that drive the running site over HTTP, each with its own client that keeps cookies and
 * does not follow redirects. SignIn fetches the login page and posts its form back through
 * PostBack, and Home also checks the 302 to default.aspx before fetching that page with the same
 * cookies, so the session set at login carries over. Tests then check status codes, Location
 * headers or which element ids appear in the HTML. The menu test expects an exact set of ids per
 * account, in any order, from the ids listed in Sections and Links.
 */
namespace drainscanals.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using Xunit;

    /// <summary>
    /// The jobs of default.aspx and frmLogin.aspx, over HTTP against the running site (start.sh);
    /// SITE_URL gives its address.
    /// </summary>
    public class SiteTests
    {
        static readonly Uri Site = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/");

        /// <summary>
        /// Ids of the menu sections the menu test checks; any of these missing or extra in a page
        /// fails it.
        /// </summary>
        static readonly string[] Sections = { "dd1", "Li1", "Li2", "Li3", "Li4", "Li5", "Li6", "Li7" };

        /// <summary>
        /// A1 through A22 plus A167, 23 ids in all.
        /// </summary>
        static readonly string[] Links = Enumerable.Range(1, 22).Select(n => "A" + n).Append("A167").ToArray();

        static HttpClient NewClient()
        {
            // Redirects stay off so tests can read the 302 and its Location. A fresh
            // CookieContainer per client keeps each test's session apart.
            return new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() }) { BaseAddress = Site };
        }

        /// <summary>
        /// Posts the page's form back with its own hidden fields (__VIEWSTATE, __EVENTVALIDATION,
        /// __EVENTTARGET ...) and the given ones.
        /// </summary>
        static Task<HttpResponseMessage> PostBack(HttpClient client, string page, string html, Dictionary<string, string> fields)
        {
            // The pattern needs type, name and value in that order and double-quoted, so a hidden
            // input written otherwise is not posted. Values are HTML-decoded because
            // FormUrlEncodedContent encodes them again. ToDictionary throws if two hidden inputs
            // share a name.
            Dictionary<string, string> form = Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]*)\"[^>]* value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            foreach (KeyValuePair<string, string> field in fields)
            {
                // Given fields replace hidden ones of the same name, as __EVENTTARGET does in the
                // logout test.
                form[field.Key] = field.Value;
            }
            return client.PostAsync(page, new FormUrlEncodedContent(form));
        }

        static async Task<HttpResponseMessage> SignIn(HttpClient client, string userid, string password)
        {
            string html = await client.GetStringAsync("frmLogin.aspx");
            // Posting the button's name with a value tells ASP.NET which button was pressed, so
            // the server raises its click handler.
            return await PostBack(client, "frmLogin.aspx", html, new Dictionary<string, string> { ["txtUserId"] = userid, ["txtPassword"] = password, ["btnLogin"] = "Login" });
        }

        static async Task<string> Home(HttpClient client, string userid, string password)
        {
            HttpResponseMessage response = await SignIn(client, userid, password);
            // Found is HTTP 302.
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.EndsWith("default.aspx", response.Headers.Location.OriginalString);
            return await client.GetStringAsync("default.aspx");
        }

        static void AssertRedirectToLogin(HttpResponseMessage response)
        {
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.EndsWith("frmLogin.aspx", response.Headers.Location.OriginalString);
        }

        static bool Rendered(string html, string id)
        {
            // The closing quote is part of the match, so searching for A1 does not also hit A16 or
            // A167.
            return html.Contains("id=\"" + id + "\"");
        }

        [Fact]
        public async Task VisitorNotSignedInIsSentToLogin()
        {
            AssertRedirectToLogin(await NewClient().GetAsync("default.aspx"));
        }

        [Theory]
        [InlineData("admin", "wrong")]
        [InlineData("", "")]
        public async Task SignInWithoutMatchingUserStaysOnLogin(string userid, string password)
        {
            HttpClient client = NewClient();
            HttpResponseMessage response = await SignIn(client, userid, password);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // A failed sign-in answers 200 with the message, not a redirect.
            Assert.Matches("<span id=\"lblMsg\"[^>]*>Invalid User ID or Password</span>", await response.Content.ReadAsStringAsync());
            // No session was set, so the home page still sends the client to login.
            AssertRedirectToLogin(await client.GetAsync("default.aspx"));
        }

        [Fact]
        public async Task SignInOpensHomeWithUserName()
        {
            string html = await Home(NewClient(), "admin", "admin@123");
            Assert.Contains("Logged in User: &nbsp; <span id=\"lblUser\">Works Board Administrator</span>", html);
        }

        [Theory]
        [InlineData("wlmaster", "wl@123", "dd1 Li6", "A1 A167 A14 A16 A17 A18 A19")]
        [InlineData("dbmaster", "db@123", "dd1 Li7", "A1 A167 A14 A16 A20 A21 A22")]
        [InlineData("drainmaster", "dm@123", "dd1 Li1 Li2 Li4 Li5 Li7", "A1 A167 A14 A16 A2 A3 A4 A5 A7 A9 A10 A11 A12 A13 A15 A20 A21 A22")]
        [InlineData("admin", "admin@123", "dd1 Li1 Li2 Li3 Li4 Li5 Li7", "A1 A167 A14 A16 A2 A3 A4 A5 A6 A7 A8 A9 A10 A11 A12 A13 A15 A20 A21 A22")]
        [InlineData("draincleaning", "dc@123", "dd1 Li1 Li2 Li3 Li4 Li5 Li7", "A5 A7 A9 A10 A11 A12 A13 A15 A20 A21 A22")]
        [InlineData("canalcleaning", "cc@123", "dd1 Li1 Li2 Li3 Li4 Li5 Li7", "A6 A8 A9 A10 A11 A12 A13 A15 A20 A21 A22")]
        public async Task MenuFollowsRole(string userid, string password, string sections, string links)
        {
            string html = await Home(NewClient(), userid, password);
            // Both sides are sorted so only membership counts, not page order.
            Assert.Equal(sections.Split(' ').OrderBy(id => id), Sections.Where(id => Rendered(html, id)).OrderBy(id => id));
            Assert.Equal(links.Split(' ').OrderBy(id => id), Links.Where(id => Rendered(html, id)).OrderBy(id => id));
        }

        [Theory]
        [InlineData("wlmaster", "wl@123", true)]
        [InlineData("admin", "admin@123", false)]
        public async Task ChangePasswordOnlyWhenAsked(string userid, string password, bool shown)
        {
            string html = await Home(NewClient(), userid, password);
            // dd91 must appear only when shown is true.
            Assert.Equal(shown, Rendered(html, "dd91"));
        }

        [Fact]
        public async Task LogoutEndsSession()
        {
            HttpClient client = NewClient();
            string html = await Home(client, "drainmaster", "dm@123");
            // Setting __EVENTTARGET to LinkButton2 posts back as if that link was clicked, and the
            // reply must redirect to login.
            AssertRedirectToLogin(await PostBack(client, "default.aspx", html, new Dictionary<string, string> { ["__EVENTTARGET"] = "LinkButton2" }));
            // A later request with the same cookies is sent to login too, so the session no longer
            // counts as signed in.
            AssertRedirectToLogin(await client.GetAsync("default.aspx"));
        }
    }
}
