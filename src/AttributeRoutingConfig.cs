/*
 * Maps the MVC routes declared by AttributeRouting attributes on controllers into the global route
 * table when Start applies RegisterRoutes to RouteTable.Routes.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using AttributeRouting.Web.Http;
using AttributeRouting.Web.Mvc;
using MvcApplication1;
using System.Web.Http;

namespace MvcApplication1
{
public static class AttributeRoutingConfig
{
    public static void RegisterRoutes(RouteCollection routes)
    {
        routes.MapAttributeRoutes();
    }

    public static void Start()
    {
        RegisterRoutes(RouteTable.Routes);
    }
}
}
