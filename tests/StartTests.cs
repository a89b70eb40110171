/*
 * A nested subclass exposes the protected Application_Start so the test can run startup directly
 * and then inspect the global MVC filters and Web API routes.
 */
using System.Web.Http;
using System.Web.Mvc;
using Xunit;

namespace FakeElasticSearch.WebApi.Tests
{
    public class StartTests
    {
        private class Application : WebApiApplication
        {
            public void Start() { Application_Start(); }
        }

        [Fact]
        public void ApplicationStartRegistersTheRouteAndTheErrorFilter()
        {
            new Application().Start();
            Assert.Contains(GlobalFilters.Filters, f => f.Instance is HandleErrorAttribute);
            Assert.True(GlobalConfiguration.Configuration.Routes.ContainsKey("DefaultApi"));
        }
    }
}
