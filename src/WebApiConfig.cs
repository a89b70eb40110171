/*
 * Sets up Web API routing at startup and drops application/xml from the XML formatter's supported
 * types.
 */
using System.Linq;
using System.Web.Http;

namespace FakeElasticSearch.WebApi
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Web API routes
            config.MapHttpAttributeRoutes();

            // With id optional, both api/search and api/search/abc reach SearchController.Get, the
            // first with id null.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );

            var xmlFormatter = config.Formatters.XmlFormatter;
            var applicationXml = xmlFormatter.SupportedMediaTypes.FirstOrDefault(t => t.MediaType == "application/xml");
            xmlFormatter.SupportedMediaTypes.Remove(applicationXml);
        }
    }
}
