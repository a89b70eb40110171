/*
 * Builds a fixed search response in memory on each call: a Search with set timing and shard
 * numbers and a Hits container holding seven hard-coded hits. No state is kept between calls, so
 * every call yields new objects and fresh timestamps. SearchController calls GetSearch once per
 * request and filters these hits by customer id.
 */
using System;
using System.Collections.Generic;
using FakeElasticSearch.WebApi.Models;

namespace FakeElasticSearch.WebApi.Presenter
{
    /// <summary>
    /// Holds no fields, so the new instance the controller creates per request is all it needs.
    /// </summary>
    public class ElasticSearchPresenter
    {
        /// <summary>
        /// Takes no input, so the only values that differ between calls are the event dates read
        /// from the local clock.
        /// </summary>
        public Search GetSearch()
        {
            // The object initializer assigns properties after construction; Hits.total is a fixed
            // number and is not derived from the seven entries in Hit.
            return new Search() { 
                took = 123,
                timed_out = false,
                _shards = new Shards(){
                    total = 3,
                    successful = 5,
                    failed = 0,
                },
                Hits = new Hits(){
                    total = 123,
                    max_score = null,
                    Hit = new List<Hit>()
                    {
                        new Hit()
                        { 
                            // Every hit shares this index and a null score, while all seven
                            // customer ids differ, so filtering by one id yields at most one hit.
                            // Event dates use the round-trip "o" format of the local time, and the
                            // last hit is set two hours ahead.
                            _index = "20150202",
                            _score = null,
                            _customerId = "87657yhtrtyuhwe876345hgbhjnj334j",
                            _eventDate = DateTime.Now.ToString("o"),
                        },
                        new Hit()
                        { 
                            _index = "20150202",
                            _score = null,
                            _customerId = "87657yhtrtyuhwj873432dn834394344",
                            _eventDate = DateTime.Now.ToString("o"),
                        },
                        new Hit()
                        { 
                            _index = "20150202",
                            _score = null,
                            _customerId = "87657yhtrtyuhwj873432dn834394789",
                            _eventDate = DateTime.Now.ToString("o"),
                        },
                        new Hit()
                        { 
                            _index = "20150202",
                            _score = null,
                            _customerId = "876lkjkljyhtrtyuhwj873432dn83439",
                            _eventDate = DateTime.Now.ToString("o"),
                        },
                        new Hit()
                        { 
                            _index = "20150202",
                            _score = null,
                            _customerId = "0000876lkjkljyhtrtyuhwj3432dn830",
                            _eventDate = DateTime.Now.ToString("o"),
                        },
                        new Hit()
                        { 
                            _index = "20150202",
                            _score = null,
                            _customerId = "0000876lkjkljyhtrtyuhwj873432dn8",
                            _eventDate = DateTime.Now.ToString("o"),
                        }, 
                        new Hit()
                        { 
                            _index = "20150202",
                            _score = null,
                            _customerId = "23000876lkjkljyhtrtyuhwj873432dn",
                            _eventDate = DateTime.Now.AddHours(2).ToString("o"),
                        },
                    }
                }
            };
        }
    }
}
