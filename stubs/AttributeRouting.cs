// Stand-in for AttributeRouting, which NuGet does not serve: reaches each action that carries
// [AttributeRouting.Web.Mvc.Route] at its path, ahead of the convention routes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace AttributeRouting.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RouteAttribute : Attribute
    {
        public RouteAttribute(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }

        /// <summary>The url, controller and action of each attributed action of the assembly's controllers deriving from baseType.</summary>
        internal static IEnumerable<Tuple<string, string, string>> Find(Assembly assembly, Type baseType)
        {
            return from type in assembly.GetTypes()
                   where baseType.IsAssignableFrom(type) && type.Name.EndsWith("Controller")
                   from method in type.GetMethods()
                   from RouteAttribute route in method.GetCustomAttributes(typeof(RouteAttribute), false)
                   select Tuple.Create(route.Url, type.Name.Substring(0, type.Name.Length - "Controller".Length), method.Name);
        }
    }

    public static class RouteCollectionExtensions
    {
        /// <summary>Maps the routes of the calling assembly's controllers.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MapAttributeRoutes(this RouteCollection routes)
        {
            foreach (var route in RouteAttribute.Find(Assembly.GetCallingAssembly(), typeof(Controller)))
                routes.Insert(0, new Route(route.Item1, new RouteValueDictionary { { "controller", route.Item2 }, { "action", route.Item3 } }, new MvcRouteHandler()));
        }
    }
}

namespace AttributeRouting.Web.Http.WebHost
{
    public static class HttpRouteCollectionExtensions
    {
        /// <summary>Maps the routes of the calling assembly's ApiControllers.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MapHttpAttributeRoutes(this HttpRouteCollection routes)
        {
            foreach (var route in Mvc.RouteAttribute.Find(Assembly.GetCallingAssembly(), typeof(ApiController)))
            {
                // The hosted collection adds to the end of RouteTable.Routes and can't insert: move the new route to the front.
                routes.Add(route.Item1, routes.CreateRoute(route.Item1, new Dictionary<string, object> { { "controller", route.Item2 }, { "action", route.Item3 } }, null));
                var added = RouteTable.Routes[RouteTable.Routes.Count - 1];
                RouteTable.Routes.RemoveAt(RouteTable.Routes.Count - 1);
                RouteTable.Routes.Insert(0, added);
            }
        }
    }
}
