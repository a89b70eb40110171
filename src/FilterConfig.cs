using System.Web;
using System.Web.Mvc;

namespace FakeElasticSearch.WebApi
{
    public class FilterConfig
    {
        /// <summary>
        /// Only MVC's global filter collection is touched here; Application_Start calls this method
        /// so the filter is registered at startup.
        /// </summary>
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
