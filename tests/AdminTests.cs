/*
 * Drives the running site over HTTP as a browser would. It checks that admin sign-in guards every
 * page and that doctors can be added, renamed and deleted. Each test gets its own client, so
 * sessions don't leak between tests, and redirects are asserted rather than followed. Post turns
 * name/value pairs into a form body, SignedIn returns a client holding the admin session cookie,
 * and AssertRedirect checks for a 302 to a given path.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace MvcApplication1.Tests
{
    public class AdminTests
    {
        static Task<HttpResponseMessage> Post(HttpClient browser, string url, params string[] pairs)
        {
            var form = new List<KeyValuePair<string, string>>();
            // pairs alternates names and values, so ("Name", "Dr X") makes one field; an odd count
            // throws IndexOutOfRangeException.
            for (int i = 0; i < pairs.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(pairs[i], pairs[i + 1]));
            return browser.PostAsync(url, new FormUrlEncodedContent(form));
        }

        static async Task<HttpClient> SignedIn()
        {
            var browser = Site.Browser();
            // The reply is discarded: only the cookie kept in the client's container matters here.
            await Post(browser, "Account/loginverify", "username", "admin@mars.local", "password", "mars-admin");
            return browser;
        }

        static void AssertRedirect(HttpResponseMessage response, string path)
        {
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            // Location may be relative, so it is resolved against a fixed base and only its path
            // is compared, e.g. "/Account/login".
            Assert.Equal(path, new Uri(new Uri("http://127.0.0.1/"), response.Headers.Location).AbsolutePath);
        }

        [Fact]
        public async Task LoginFormIsServedThroughTheKernelBuiltController()
        {
            var response = await Site.Browser().GetAsync("Account/login");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("action=\"/Account/loginverify\"", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task SignInShowsHomeUntilSignOut()
        {
            var browser = Site.Browser();
            AssertRedirect(await Post(browser, "Account/loginverify", "username", "admin@mars.local", "password", "mars-admin"), "/");

            var home = await browser.GetStringAsync("Home/Index");
            Assert.Contains("href=\"/Doctor/Doctors\"", home);
            Assert.Contains("href=\"/Account/logout\"", home);

            AssertRedirect(await browser.GetAsync("Account/logout"), "/Account/login");
            // The same client is now turned away, which shows that logout ended the session.
            AssertRedirect(await browser.GetAsync("Home/Index"), "/Account/login");
        }

        [Fact]
        public async Task WrongPasswordGoesBackToSignIn()
        {
            var browser = Site.Browser();
            AssertRedirect(await Post(browser, "Account/loginverify", "username", "admin@mars.local", "password", "wrong"), "/Account/login");
            AssertRedirect(await browser.GetAsync("Home/Index"), "/Account/login");
        }

        [Fact]
        public async Task PagesRedirectToSignInWhenNotSignedIn()
        {
            var browser = Site.Browser();
            AssertRedirect(await browser.GetAsync("/"), "/Account/login");
            AssertRedirect(await browser.GetAsync("Doctor/Doctors"), "/Account/login");
            AssertRedirect(await Post(browser, "Doctor/AddDr", "Name", "Dr Nobody"), "/Account/login");
            AssertRedirect(await Post(browser, "Doctor/EditDr", "Id", "1", "Name", "Dr Nobody"), "/Account/login");
            // Requests that would change data are redirected too, before any change is made.
            AssertRedirect(await browser.GetAsync("Doctor/DelDr/1"), "/Account/login");
        }

        [Fact]
        public async Task DoctorIsAddedEditedAndDeletedOnTheList()
        {
            var browser = await SignedIn();
            // A GUID name is unique across runs and, being hex after "Dr ", needs no escaping in
            // the regex below.
            string name = "Dr " + Guid.NewGuid().ToString("N"), renamed = name + " Jr";

            AssertRedirect(await Post(browser, "Doctor/AddDr", "Name", name), "/Doctor/Doctors");
            var list = await browser.GetStringAsync("Doctor/Doctors");
            // Groups[1] is the id from the edit link in the cell after the name cell; it is empty
            // when no row matches, which NotEmpty catches.
            var id = Regex.Match(list, "<td>" + name + "</td>\\s*<td><a href=\"/Doctor/EditDoctor/(\\d+)\"").Groups[1].Value;
            Assert.NotEmpty(id);

            Assert.Contains("value=\"" + name + "\"", await browser.GetStringAsync("Doctor/EditDoctor/" + id));
            AssertRedirect(await Post(browser, "Doctor/EditDr", "Id", id, "Name", renamed), "/Doctor/Doctors");
            list = await browser.GetStringAsync("Doctor/Doctors");
            Assert.Contains("<td>" + renamed + "</td>", list);
            // Whole cells are compared because renamed begins with name, so a bare substring check
            // would still find it.
            Assert.DoesNotContain("<td>" + name + "</td>", list);

            AssertRedirect(await browser.GetAsync("Doctor/DelDr/" + id), "/Doctor/Doctors");
            Assert.DoesNotContain(renamed, await browser.GetStringAsync("Doctor/Doctors"));
        }
    }
}
