using System.Web.Http;

namespace FakeElasticSearch.WebApi
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // Runs once per application domain; only the Web API configuration is applied.
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
