using System.Web.Http;
using System.Web.Mvc;

namespace FakeElasticSearch.WebApi
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // Runs once per application domain; applies the Web API configuration and MVC's global filters.
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
        }
    }
}
