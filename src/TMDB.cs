using System;
using System.Collections;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DML
{
    /// <summary>
    /// Client of the film database's v3 web API: title search, the details of one film (with
    /// credits, images and release dates) and the image addresses. Every call is synchronous.
    /// </summary>
    public class TMDB
    {
        // The real service's addresses. The environment variables DML_TMDB_API_URL and
        // DML_TMDB_IMAGE_URL replace them, for example with a local stand-in server.
        public static string _apiBaseUrl = "https://api.themoviedb.org/3/";
        public static string _imageBaseUrl = "http://image.tmdb.org/t/p/";

        // Cast entries are "Name.....Character" and crew entries "Name.....Job". Each load
        // replaces both lists, so lists handed out earlier are never changed.
        public ArrayList _cast = new ArrayList();
        public ArrayList _crew = new ArrayList();

        private string _apiKey = "";
        private string _tmdbID = "";
        private bool _searchOK = false;
        private JObject _movie = new JObject();

        static TMDB()
        {
            string _apiUrl = Environment.GetEnvironmentVariable("DML_TMDB_API_URL");
            if (_apiUrl != null)
            {
                _apiBaseUrl = _apiUrl;
            }
            string _imageUrl = Environment.GetEnvironmentVariable("DML_TMDB_IMAGE_URL");
            if (_imageUrl != null)
            {
                _imageBaseUrl = _imageUrl;
            }
            // The image loaders read through new WebClient().OpenRead(url) and never close the
            // stream. Under Mono each such stream keeps its connection, so the default limit of two
            // connections per host would stall the third image download.
            ServicePointManager.DefaultConnectionLimit = int.MaxValue;
        }
        //--------------------------------------------------------------------------------
        public void SetAPIKey(string key)
        {
            _apiKey = key;
        }
        //--------------------------------------------------------------------------------
        public void SetTMDB_ID(string id)
        {
            _tmdbID = id;
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// True when the details of one film are loaded, so the getters return that film.
        /// </summary>
        public bool SearchOK()
        {
            return _searchOK;
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Loads the details of film id. Its callers have no try/catch, so a network failure is
        /// caught here and leaves empty values with SearchOK false.
        /// </summary>
        public void GetAllMovieData(string id, bool withDetails)
        {
            try
            {
                LoadMovie(id);
            }
            catch (WebException)
            {
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Searches for title and loads one film's details. With userChooses false the first hit is
        /// loaded and true means found. With userChooses true a single hit is loaded and false is
        /// returned; several hits pause the batch, return true and let the user pick later on the UI
        /// thread. No hit adds the title to FormMain._moviesNotFound and returns false.
        /// </summary>
        public bool SearchMultipleMovieFromTMDb(string title, string apiKey, FormMain form, bool withDetails, int index, bool userChooses)
        {
            SearchResults _found = Search(title, apiKey);
            if (_found == null)
            {
                return false;
            }
            if (userChooses && _found.results.Length > 1)
            {
                form.SetMultiBreak(true);
                form.SetRestartIndex(index + 1);
                ChooseMovieCallback _callback = new ChooseMovieCallback(ChooseMovie);
                form.BeginInvoke(_callback, new object[] { title, _found, form });
                return true;
            }
            LoadMovie(_found.results[0].id);
            return !userChooses;
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Returns every hit for title, or null when there is none.
        /// </summary>
        public SearchResults SearchMultipleMoviesFromTMDbForList(string title, string apiKey)
        {
            return Search(title, apiKey);
        }
        //--------------------------------------------------------------------------------
        public string GetTitle()
        {
            return Text(_movie["title"]);
        }
        //--------------------------------------------------------------------------------
        public string GetOriginalTitle()
        {
            return Text(_movie["original_title"]);
        }
        //--------------------------------------------------------------------------------
        public string GetOverview()
        {
            return Text(_movie["overview"]);
        }
        //--------------------------------------------------------------------------------
        public string GetID()
        {
            return Text(_movie["id"]);
        }
        //--------------------------------------------------------------------------------
        public string GetIMDB_ID()
        {
            return Text(_movie["imdb_id"]);
        }
        //--------------------------------------------------------------------------------
        public string GetReleaseDate()
        {
            return Text(_movie["release_date"]);
        }
        //--------------------------------------------------------------------------------
        public string GetRuntime()
        {
            return Text(_movie["runtime"]);
        }
        //--------------------------------------------------------------------------------
        public string GetMovieUrl()
        {
            return Text(_movie["homepage"]);
        }
        //--------------------------------------------------------------------------------
        public string GetTagline()
        {
            return Text(_movie["tagline"]);
        }
        //--------------------------------------------------------------------------------
        public string GetBudget()
        {
            return Text(_movie["budget"]);
        }
        //--------------------------------------------------------------------------------
        public string GetRevenue()
        {
            return Text(_movie["revenue"]);
        }
        //--------------------------------------------------------------------------------
        public string GetMovieStudio()
        {
            return string.Join(", ", List(_movie["production_companies"], "name", "", "").ToArray());
        }
        //--------------------------------------------------------------------------------
        public string GetProductionCountries()
        {
            return string.Join(", ", List(_movie["production_countries"], "name", "", "").ToArray());
        }
        //--------------------------------------------------------------------------------
        public ArrayList GetGenre()
        {
            return List(_movie["genres"], "name", "", "");
        }
        //--------------------------------------------------------------------------------
        public ArrayList GetCast()
        {
            return new ArrayList(_cast);
        }
        //--------------------------------------------------------------------------------
        public ArrayList GetCrew()
        {
            return new ArrayList(_crew);
        }
        //--------------------------------------------------------------------------------
        public ArrayList GetImageThumb()
        {
            return List(_movie.SelectToken("images.posters"), "file_path", _imageBaseUrl + "w185", "");
        }
        //--------------------------------------------------------------------------------
        public ArrayList GetImageCovers()
        {
            return List(_movie.SelectToken("images.posters"), "file_path", _imageBaseUrl + "w500", "");
        }
        //--------------------------------------------------------------------------------
        public ArrayList GetImageBackdrop()
        {
            return List(_movie.SelectToken("images.backdrops"), "file_path", _imageBaseUrl + "w1280", "");
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// The first US certification that is not empty, or "".
        /// </summary>
        public string GetCertification()
        {
            foreach (string _cert in List(_movie.SelectToken("release_dates.results[?(@.iso_3166_1 == 'US')].release_dates"), "certification", "", ""))
            {
                if (_cert.Length > 0)
                {
                    return _cert;
                }
            }
            return "";
        }
        //--------------------------------------------------------------------------------
        private SearchResults Search(string title, string apiKey)
        {
            _apiKey = apiKey;
            Clear();
            SearchResults _found = JsonConvert.DeserializeObject<SearchResults>(Download("search/movie?query=" + Uri.EscapeDataString(title)));
            if (_found.results == null || _found.results.Length == 0)
            {
                FormMain._moviesNotFound.Add(title);
                return null;
            }
            return _found;
        }
        //--------------------------------------------------------------------------------
        private void LoadMovie(string id)
        {
            Clear();
            _movie = JObject.Parse(Download("movie/" + id + "?append_to_response=credits,images,release_dates"));
            _cast = List(_movie.SelectToken("credits.cast"), "name", "", "character");
            _crew = List(_movie.SelectToken("credits.crew"), "name", "", "job");
            _searchOK = true;
        }
        //--------------------------------------------------------------------------------
        private void Clear()
        {
            _searchOK = false;
            _movie = new JObject();
            _cast = new ArrayList();
            _crew = new ArrayList();
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Reads a reply of the API as UTF-8. A failed request throws WebException.
        /// </summary>
        private string Download(string path)
        {
            using (WebClient _client = new WebClient())
            {
                _client.Encoding = Encoding.UTF8;
                return _client.DownloadString(_apiBaseUrl + path + "&api_key=" + _apiKey);
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// One string per element of array: prefix + element[key], followed by "....." and
        /// element[extra] when extra is given and that value is not empty.
        /// </summary>
        private static ArrayList List(JToken array, string key, string prefix, string extra)
        {
            ArrayList _list = new ArrayList();
            if (array != null)
            {
                foreach (JToken _item in array)
                {
                    string _more = "";
                    if (extra.Length > 0)
                    {
                        _more = Text(_item[extra]);
                    }
                    if (_more.Length > 0)
                    {
                        _list.Add(prefix + Text(_item[key]) + "....." + _more);
                    }
                    else
                    {
                        _list.Add(prefix + Text(_item[key]));
                    }
                }
            }
            return _list;
        }
        //--------------------------------------------------------------------------------
        private static string Text(JToken value)
        {
            string _text = (string)value;
            if (_text == null)
            {
                return "";
            }
            else
            {
                return _text;
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Shows the hits of a search as "title (year)". OK loads the chosen film and saves it
        /// through GetTMDBMultiData; Cancel resumes the batch after this title.
        /// </summary>
        private void ChooseMovie(string title, SearchResults found, FormMain form)
        {
            using (Form _picker = new Form())
            {
                ListBox _list = new ListBox();
                Button _ok = new Button();
                Button _cancel = new Button();
                _picker.Text = "Choose the movie for " + title;
                _picker.ClientSize = new Size(420, 270);
                _picker.FormBorderStyle = FormBorderStyle.FixedDialog;
                _picker.StartPosition = FormStartPosition.CenterParent;
                _list.SetBounds(10, 10, 400, 210);
                foreach (Results _r in found.results)
                {
                    string _releaseDate = _r.release_date;
                    if (_releaseDate == null)
                    {
                        _releaseDate = "";
                    }
                    _list.Items.Add(_r.title + " (" + _releaseDate.Split('-')[0] + ")");
                }
                _list.SelectedIndex = 0;
                _ok.Text = "OK";
                _ok.DialogResult = DialogResult.OK;
                _ok.SetBounds(250, 230, 75, 28);
                _cancel.Text = "Cancel";
                _cancel.DialogResult = DialogResult.Cancel;
                _cancel.SetBounds(335, 230, 75, 28);
                _picker.Controls.AddRange(new Control[] { _list, _ok, _cancel });
                _picker.AcceptButton = _ok;
                _picker.CancelButton = _cancel;
                if (_picker.ShowDialog(form) == DialogResult.OK)
                {
                    string _id = found.results[_list.SelectedIndex].id;
                    SetTMDB_ID(_id);
                    GetAllMovieData(_id, true);
                    form.GetTMDBMultiData();
                }
                else
                {
                    form.ResumeGetMovieDataFromCancel();
                }
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Lets a search running on a worker thread queue ChooseMovie onto the UI thread.
        /// </summary>
        private delegate void ChooseMovieCallback(string title, SearchResults found, FormMain form);
    }
}
