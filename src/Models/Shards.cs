/*
 * Shard summary of three independent integer counts; nothing relates successful and failed to
 * total, so the presenter sets each one directly.
 */
namespace FakeElasticSearch.WebApi.Models
{
    public class Shards
    {
        private int _total;
        public int total 
        { 
            get { return _total;}
            set { _total = value; }
        }

        private int _successful;
        public int successful 
        { 
            get { return _successful;}
            set { _successful = value; }
        }

        private int _failed;
        public int failed
        { 
            get { return _failed;}
            set { _failed = value; }
        }
    }
}
