/*
 * Container for a hit list with its total and maximum score; total is stored as given, not counted
 * from the list.
 */
using System.Collections.Generic;

namespace FakeElasticSearch.WebApi.Models
{
    public class Hits
    {
        private int _total;
        public int total 
        { 
            get { return _total;}
            set { _total = value; }
        }

        private string _maxScore;
        public string max_score 
        { 
            get { return _maxScore;}
            set { _maxScore = value; }
        }

        /// <summary>
        /// Stays null until a caller assigns a list.
        /// </summary>
        private IList<Hit> _hit;
        public IList<Hit> Hit 
        { 
            get { return _hit;}
            set { _hit = value; }
        }
    }
}
