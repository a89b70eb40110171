/*
 * These tests send requests through an in-memory HttpServer built from WebApiConfig.Register, with
 * no network involved. They check that a search by customer id matches exactly, that a search with
 * no id or a POST returns an empty success, and that responses are JSON even when XML is
 * requested.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web.Http;
using FakeElasticSearch.WebApi.Models;
using Xunit;

namespace FakeElasticSearch.WebApi.Tests
{
    public class SearchControllerTests
    {
        private static HttpClient Client()
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            // The base address only lets relative paths resolve, because the HttpServer handler
            // answers in-process.
            return new HttpClient(new HttpServer(config)) { BaseAddress = new System.Uri("http://localhost/") };
        }

        [Fact]
        public async Task GetMatchesTheCustomerIdExactly()
        {
            var client = Client();
            var hits = await (await client.GetAsync("api/search/87657yhtrtyuhwj873432dn834394789")).Content.ReadAsAsync<Hit[]>();
            Assert.Equal("87657yhtrtyuhwj873432dn834394789", Assert.Single(hits)._customerId);
            // The same id in upper case finds nothing, so the match is case-sensitive.
            Assert.Equal("[]", await client.GetStringAsync("api/search/87657YHTRTYUHWJ873432DN834394789"));
        }

        [Fact]
        public async Task GetWithNoIdAnswersAnEmptyArray()
        {
            var response = await Client().GetAsync("api/search");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("[]", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task PostAnswersAnEmpty200()
        {
            var response = await Client().PostAsync("api/search", new StringContent(""));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // A POST gets no body at all, not even an empty JSON array.
            Assert.Null(response.Content);
        }

        [Fact]
        public async Task AcceptApplicationXmlIsAnsweredInJson()
        {
            var request = new HttpRequestMessage(HttpMethod.Get, "api/search/87657yhtrtyuhwj873432dn834394789");
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/xml"));
            var response = await Client().SendAsync(request);
            Assert.Equal("application/json", response.Content.Headers.ContentType.MediaType);
        }
    }
}
