/*
 * Bundles one search-result entry with the chosen disk type, title, TMDB id, rating and image
 * indexes, as written in lists by JsonReadWrite.
 */
using System.Windows.Forms;

namespace DML
{
    public class MultiResult
    {
        public string diskType { get; set; }
        public string title { get; set; }
        public string tmdbID { get; set; }
        public int myRating { get; set; }
        public int coverIndex { get; set; }
        public int backIndex { get; set; }

        /// <summary>
        /// This is a public field, not a property, but Newtonsoft serializes public fields too.
        /// </summary>
        public SearchResults _resultList;
        

        public MultiResult() { }
        public MultiResult(SearchResults _res, string dType, string ttle, string id, int mRate, int covInd, int backIn)
        {
            _resultList = _res;
            diskType = dType;
            title = ttle;
            tmdbID = id;
            myRating = mRate;
            coverIndex = covInd;
            backIndex = backIn;
        }
    }
}
