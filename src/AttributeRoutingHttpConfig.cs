/*
 * Maps the Web API routes declared by AttributeRouting attributes. WebActivator runs Start after
 * application start, and Start adds these routes to the route collection of the global
 * HttpConfiguration.
 */
using System.Web;
using System.Web.Http;
using System.Web.Http.Routing;
using AttributeRouting.Web.Http;
using AttributeRouting.Web.Http.WebHost;
using MvcApplication1;

[assembly: WebActivator.PostApplicationStartMethod(typeof(AttributeRoutingHttpConfig), "Start")]

namespace MvcApplication1
{
    public static class AttributeRoutingHttpConfig
    {
        public static void RegisterRoutes(HttpRouteCollection routes)
        {
            routes.MapHttpAttributeRoutes();
        }

        public static void Start()
        {
            RegisterRoutes(GlobalConfiguration.Configuration.Routes);
        }
    }
}
