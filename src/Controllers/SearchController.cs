/*
 * Get returns the presenter's canned hits whose customer id equals the route id; Post returns an
 * empty 200.
 */
using FakeElasticSearch.WebApi.Models;
using FakeElasticSearch.WebApi.Presenter;
using System.Linq;
using System.Web.Http;

namespace FakeElasticSearch.WebApi.Controllers
{
    public class SearchController : ApiController
    {
        
        [HttpGet]
        public IHttpActionResult Get(string id = null)
        {
            var presenter = new ElasticSearchPresenter();
            var results = presenter.GetSearch();
            // Without an id no hit matches, so the body is an empty list.
            return Ok(results.Hits.Hit.Where((x)=>x._customerId == id));
        }

        [HttpPost]
        public IHttpActionResult Post()
        {
            return Ok();
        }
    }
}
