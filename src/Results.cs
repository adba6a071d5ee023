/*
 * Holds one search hit as text. Every property, including those named for counts, scores and
 * dates, is a string, so turning any of them into numbers is left to the reader.
 */
namespace DML
{
    public class Results
    {
        public string adult { get; set; }
        public string backdrop_path { get; set; }
        public string id { get; set; }
        public string original_title { get; set; }
        public string release_date { get; set; }
        public string poster_path { get; set; }
        public string popularity { get; set; }
        public string title { get; set; }
        public string vote_average { get; set; }
        public string vote_count { get; set; }

        public Results()
        {

        }
    }
}
