/*
 * Sets up the convention-based Web API route api/{controller}/{id}, in which id may be left out.
 */
using System.Net.Http.Headers;
using System.Web.Http;

namespace MvcApplication1
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Web API configuration and services
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );

            // Browsers list text/html in their Accept header, so adding it to the JSON formatter
            // makes them receive JSON instead of XML.
            config.Formatters.JsonFormatter.SupportedMediaTypes.Add(new MediaTypeHeaderValue("text/html"));
        }
    }
}
