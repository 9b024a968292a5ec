/*
 * Maps Web API URLs as api/{controller}/{id} with id optional, so api/items and api/items/5 both
 * match.
 */
using System.Web.Http;

namespace XsocketsMVCBridge
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Web API routes
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
