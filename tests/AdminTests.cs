using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace MvcApplication1.Tests
{
    public class AdminTests
    {
        [Fact]
        public async Task LoginFormIsServedThroughTheKernelBuiltController()
        {
            var response = await Site.Browser().GetAsync("Account/login");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("action=\"/Account/loginverify\"", await response.Content.ReadAsStringAsync());
        }
    }
}
