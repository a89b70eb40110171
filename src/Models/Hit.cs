/*
 * Data holder for one hit whose underscore-prefixed property names become the JSON keys on
 * serialization; each property simply reads or writes its backing field.
 */
namespace FakeElasticSearch.WebApi.Models
{
    public class Hit
    {
        private string index;
        public string _index
        { 
            get { return index;}
            set { index = value; }
        }

        private string score;
        public string _score 
        { 
            get { return score;}
            set { score = value; }
        }

        /// <summary>
        /// Customer id is matched by exact, case-sensitive string comparison in SearchController.
        /// </summary>
        private string customerId;
        public string _customerId
        { 
            get { return customerId;}
            set { customerId = value; }
        }

        private string eventDate;
        public string _eventDate
        { 
            get { return eventDate;}
            set { eventDate = value; }
        }
    }
}
