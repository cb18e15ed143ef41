using System;
using System.Net;
using System.Net.Http;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MvcApplication1.Tests
{
    /// <summary>The running site (./run.sh), as a browser reaches it: with a cookie jar, following no redirect by itself.</summary>
    static class Site
    {
        public static HttpClient Browser()
        {
            var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false };
            return new HttpClient(handler) { BaseAddress = new Uri("http://127.0.0.1:8080/") };
        }
    }
}
