namespace drainscanals.Tests
{
    using System;
    using System.Net;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Xunit;

    /// <summary>
    /// The jobs of default.aspx and frmLogin.aspx, over HTTP against the running site (start.sh);
    /// SITE_URL gives its address.
    /// </summary>
    public class SiteTests
    {
        static readonly Uri Site = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/");

        static HttpClient NewClient()
        {
            return new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() }) { BaseAddress = Site };
        }

        static void AssertRedirectToLogin(HttpResponseMessage response)
        {
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.EndsWith("frmLogin.aspx", response.Headers.Location.OriginalString);
        }

        [Fact]
        public async Task VisitorNotSignedInIsSentToLogin()
        {
            AssertRedirectToLogin(await NewClient().GetAsync("default.aspx"));
        }
    }
}
