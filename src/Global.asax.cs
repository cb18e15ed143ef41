/*
 * Starts the web application: registers Web API, the global MVC filters and
 * AttributeRoutingConfig, maps the default controller/action/id route to Home/Index, then makes
 * sure the database exists.
 */
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using MvcApplication1.Models;

namespace MvcApplication1
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            WebApiConfig.Register(GlobalConfiguration.Configuration);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            AttributeRoutingConfig.Start();
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );

            // EnsureCreated builds the schema only when the database has no tables; an existing
            // schema is never altered.
            using (var db = new MARSEntities3())
                db.Database.EnsureCreated();
        }
    }
}
