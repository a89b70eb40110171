/*
 * Top-level response shape: elapsed time, timeout flag, shard counts and hits, each a property
 * over its own field.
 */
namespace FakeElasticSearch.WebApi.Models
{
    public class Search
    {
        private int _took;
        public int took 
        { 
            get { return _took;}
            set { _took = value; }
        }

        private bool _timedOut;
        public bool timed_out 
        { 
            get { return _timedOut;}
            set { _timedOut = value; }
        }

        private Shards shards;
        public Shards _shards 
        { 
            get { return shards;}
            set { shards = value; }
        }

        /// <summary>
        /// Only Hits is read by the controller; the other values never reach the client.
        /// </summary>
        private Hits _hits;
        public Hits Hits 
        { 
            get { return _hits;}
            set { _hits = value; }
        }
    }
}
