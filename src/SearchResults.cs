/*
 * One page of search hits: the page number as text, the two totals as integers, and the hits as a
 * Results array.
 */
namespace DML
{
    public class SearchResults
    {
        public string page { get; set; }
        public int total_results { get; set; }
        public int total_pages { get; set; }
        public Results[] results { get; set; }

        public SearchResults()
        {

        }
    }
}
