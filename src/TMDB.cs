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
            _apiBaseUrl = Environment.GetEnvironmentVariable("DML_TMDB_API_URL") ?? _apiBaseUrl;
            _imageBaseUrl = Environment.GetEnvironmentVariable("DML_TMDB_IMAGE_URL") ?? _imageBaseUrl;
            // The image loaders read through new WebClient().OpenRead(url) and never close the
            // stream. Under Mono each such stream keeps its connection, so the default limit of two
            // connections per host would stall the third image download.
            ServicePointManager.DefaultConnectionLimit = int.MaxValue;
        }

        public void SetAPIKey(string key)
        {
            _apiKey = key;
        }

        public void SetTMDB_ID(string id)
        {
            _tmdbID = id;
        }

        /// <summary>
        /// True when the details of one film are loaded, so the getters return that film.
        /// </summary>
        public bool SearchOK()
        {
            return _searchOK;
        }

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

        /// <summary>
        /// Searches for title and loads one film's details. With userChooses false the first hit is
        /// loaded and true means found. With userChooses true a single hit is loaded and false is
        /// returned; several hits pause the batch, return true and let the user pick later on the UI
        /// thread. No hit adds the title to FormMain._moviesNotFound and returns false.
        /// </summary>
        public bool SearchMultipleMovieFromTMDb(string title, string apiKey, FormMain form, bool withDetails, int index, bool userChooses)
        {
            SearchResults found = Search(title, apiKey);
            if (found == null)
            {
                return false;
            }
            if (userChooses && found.results.Length > 1)
            {
                form.SetMultiBreak(true);
                form.SetRestartIndex(index + 1);
                form.BeginInvoke(new MethodInvoker(() => ChooseMovie(title, found, form)));
                return true;
            }
            LoadMovie(found.results[0].id);
            return !userChooses;
        }

        /// <summary>
        /// Returns every hit for title, or null when there is none.
        /// </summary>
        public SearchResults SearchMultipleMoviesFromTMDbForList(string title, string apiKey)
        {
            return Search(title, apiKey);
        }

        public string GetTitle() { return Text(_movie["title"]); }
        public string GetOriginalTitle() { return Text(_movie["original_title"]); }
        public string GetOverview() { return Text(_movie["overview"]); }
        public string GetID() { return Text(_movie["id"]); }
        public string GetIMDB_ID() { return Text(_movie["imdb_id"]); }
        public string GetReleaseDate() { return Text(_movie["release_date"]); }
        public string GetRuntime() { return Text(_movie["runtime"]); }
        public string GetMovieUrl() { return Text(_movie["homepage"]); }
        public string GetTagline() { return Text(_movie["tagline"]); }
        public string GetBudget() { return Text(_movie["budget"]); }
        public string GetRevenue() { return Text(_movie["revenue"]); }
        public string GetMovieStudio() { return string.Join(", ", List(_movie["production_companies"], "name", "", "").ToArray()); }
        public string GetProductionCountries() { return string.Join(", ", List(_movie["production_countries"], "name", "", "").ToArray()); }
        public ArrayList GetGenre() { return List(_movie["genres"], "name", "", ""); }
        public ArrayList GetCast() { return new ArrayList(_cast); }
        public ArrayList GetCrew() { return new ArrayList(_crew); }
        public ArrayList GetImageThumb() { return List(_movie.SelectToken("images.posters"), "file_path", _imageBaseUrl + "w185", ""); }
        public ArrayList GetImageCovers() { return List(_movie.SelectToken("images.posters"), "file_path", _imageBaseUrl + "w500", ""); }
        public ArrayList GetImageBackdrop() { return List(_movie.SelectToken("images.backdrops"), "file_path", _imageBaseUrl + "w1280", ""); }

        /// <summary>
        /// The first US certification that is not empty, or "".
        /// </summary>
        public string GetCertification()
        {
            foreach (string cert in List(_movie.SelectToken("release_dates.results[?(@.iso_3166_1 == 'US')].release_dates"), "certification", "", ""))
            {
                if (cert.Length > 0)
                {
                    return cert;
                }
            }
            return "";
        }

        private SearchResults Search(string title, string apiKey)
        {
            _apiKey = apiKey;
            Clear();
            SearchResults found = JsonConvert.DeserializeObject<SearchResults>(Download("search/movie?query=" + Uri.EscapeDataString(title)));
            if (found.results == null || found.results.Length == 0)
            {
                FormMain._moviesNotFound.Add(title);
                return null;
            }
            return found;
        }

        private void LoadMovie(string id)
        {
            Clear();
            _movie = JObject.Parse(Download("movie/" + id + "?append_to_response=credits,images,release_dates"));
            _cast = List(_movie.SelectToken("credits.cast"), "name", "", "character");
            _crew = List(_movie.SelectToken("credits.crew"), "name", "", "job");
            _searchOK = true;
        }

        private void Clear()
        {
            _searchOK = false;
            _movie = new JObject();
            _cast = new ArrayList();
            _crew = new ArrayList();
        }

        /// <summary>
        /// Reads a reply of the API as UTF-8. A failed request throws WebException.
        /// </summary>
        private string Download(string path)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(_apiBaseUrl + path + "&api_key=" + _apiKey);
            }
        }

        /// <summary>
        /// One string per element of array: prefix + element[key], followed by "....." and
        /// element[extra] when extra is given and that value is not empty.
        /// </summary>
        private static ArrayList List(JToken array, string key, string prefix, string extra)
        {
            ArrayList list = new ArrayList();
            if (array != null)
            {
                foreach (JToken item in array)
                {
                    string more = extra.Length > 0 ? Text(item[extra]) : "";
                    list.Add(prefix + Text(item[key]) + (more.Length > 0 ? "....." + more : ""));
                }
            }
            return list;
        }

        private static string Text(JToken value)
        {
            return (string)value ?? "";
        }

        /// <summary>
        /// Shows the hits of a search as "title (year)". OK loads the chosen film and saves it
        /// through GetTMDBMultiData; Cancel resumes the batch after this title.
        /// </summary>
        private void ChooseMovie(string title, SearchResults found, FormMain form)
        {
            using (Form picker = new Form())
            {
                ListBox list = new ListBox();
                Button ok = new Button();
                Button cancel = new Button();
                picker.Text = "Choose the movie for " + title;
                picker.ClientSize = new Size(420, 270);
                picker.FormBorderStyle = FormBorderStyle.FixedDialog;
                picker.StartPosition = FormStartPosition.CenterParent;
                list.SetBounds(10, 10, 400, 210);
                foreach (Results r in found.results)
                {
                    list.Items.Add(r.title + " (" + (r.release_date ?? "").Split('-')[0] + ")");
                }
                list.SelectedIndex = 0;
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(250, 230, 75, 28);
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(335, 230, 75, 28);
                picker.Controls.AddRange(new Control[] { list, ok, cancel });
                picker.AcceptButton = ok;
                picker.CancelButton = cancel;
                if (picker.ShowDialog(form) == DialogResult.OK)
                {
                    string id = found.results[list.SelectedIndex].id;
                    SetTMDB_ID(id);
                    GetAllMovieData(id, true);
                    form.GetTMDBMultiData();
                }
                else
                {
                    form.ResumeGetMovieDataFromCancel();
                }
            }
        }
    }
}
