// Stand-in for the film database's v3 web API (api.themoviedb.org/3/...) and its image server
// (image.tmdb.org/t/p/{size}/...), for DML's TMDB client. It listens on 127.0.0.1 and computes
// every reply from the made-up films in films.json (next to the exe); images are blank PNGs.
// Build: dotnet build stubs/TmdbStandIn/TmdbStandIn.csproj
// Run:   mono stubs/TmdbStandIn/bin/Debug/net48/TmdbStandIn.exe [port]   (default 8765)
// DML:   DML_TMDB_API_URL=http://127.0.0.1:8765/3/ DML_TMDB_IMAGE_URL=http://127.0.0.1:8765/t/p/
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TmdbStandIn
{
    class Program
    {
        static JArray _films;

        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8765";
            _films = JArray.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "films.json"), Encoding.UTF8));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Film database stand-in listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                context.Response.KeepAlive = false;
                int status;
                try
                {
                    status = Handle(context.Request.RawUrl, context.Response);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    status = Reply(context.Response, 500, Error(500, ex.Message));
                }
                Console.WriteLine(status + " " + context.Request.RawUrl);
                context.Response.Close();
            }
        }

        // /3/search/movie?query=, /3/movie/{id} (with credits, images and release dates) and
        // /t/p/{size}/{key}.jpg; the /3/ calls need an api_key.
        static int Handle(string rawUrl, HttpListenerResponse response)
        {
            int q = rawUrl.IndexOf('?');
            string[] parts = (q < 0 ? rawUrl : rawUrl.Substring(0, q)).Trim('/').Split('/');
            Dictionary<string, string> query = Query(q < 0 ? "" : rawUrl.Substring(q + 1));
            if (parts.Length == 4 && parts[0] == "t" && parts[1] == "p")
            {
                return Image(response, parts[2], parts[3]);
            }
            if (parts[0] == "3")
            {
                // Any api_key that is present and not empty is accepted here, while the real
                // service answers this same 401 with code 7 to a key it did not issue.
                if (Get(query, "api_key") == "")
                {
                    return Reply(response, 401, Error(7, "Invalid API key: You must be granted a valid key."));
                }
                if (parts.Length == 3 && parts[1] == "search" && parts[2] == "movie")
                {
                    return Reply(response, 200, Search(Get(query, "query")));
                }
                // Films are looked up only by their id string in films.json; any other path under
                // /3/ falls through to 404.
                JToken film = parts.Length == 3 && parts[1] == "movie" ? _films.FirstOrDefault(f => (string)f["id"] == parts[2]) : null;
                if (film != null)
                {
                    // Credits, images and release dates are always included here, while the real
                    // /movie/{id} adds them only when asked for through append_to_response.
                    return Reply(response, 200, Details(film));
                }
            }
            return Reply(response, 404, Error(34, "The resource you requested could not be found."));
        }

        // Every query word must be a word of the title or of the original title; a leading "The",
        // case, accents and punctuation do not count. Exact matches come first, then popularity.
        static JObject Search(string text)
        {
            List<string> words = Words(text);
            List<JToken> hits = _films
                .Where(f => words.Count > 0 && (words.All(Words((string)f["title"]).Contains) || words.All(Words((string)f["original_title"]).Contains)))
                .OrderByDescending(f => Words((string)f["title"]).SequenceEqual(words))
                .ThenByDescending(f => (double)f["popularity"])
                .ToList();
            // All hits come back on one page with no limit, while the real search gives at most
            // twenty results a page and takes a page parameter.
            return new JObject(
                new JProperty("page", 1),
                new JProperty("results", new JArray(hits.Select(f => new JObject(
                    new JProperty("id", f["id"]),
                    new JProperty("original_title", f["original_title"]),
                    new JProperty("popularity", f["popularity"]),
                    new JProperty("release_date", f["release_date"]),
                    new JProperty("title", f["title"]))))),
                new JProperty("total_pages", hits.Count > 0 ? 1 : 0),
                new JProperty("total_results", hits.Count));
        }

        static JObject Details(JToken f)
        {
            JObject movie = new JObject();
            foreach (string key in new[] { "budget", "homepage", "id", "imdb_id", "original_title", "overview", "release_date", "revenue", "runtime", "tagline", "title" })
            {
                movie[key] = f[key];
            }
            // Genres, companies and countries carry only a name here; the real objects also carry
            // an id.
            movie["genres"] = Named(f["genres"]);
            movie["production_companies"] = Named(f["companies"]);
            movie["production_countries"] = Named(f["countries"]);
            movie["credits"] = new JObject(
                new JProperty("cast", new JArray(f["cast"].Select(c => new JObject(new JProperty("name", c["name"]), new JProperty("character", c["character"]))))),
                new JProperty("crew", new JArray(f["crew"].Select(c => new JObject(new JProperty("name", c["name"]), new JProperty("job", c["job"]))))));
            movie["images"] = new JObject(
                new JProperty("backdrops", ImageList(f["backdrops"])),
                new JProperty("posters", ImageList(f["posters"])));
            // Only one country, US, with one entry holding just the certification, while the real
            // reply lists release dates for each country with type and date.
            movie["release_dates"] = new JObject(new JProperty("results", new JArray(new JObject(
                new JProperty("iso_3166_1", "US"),
                new JProperty("release_dates", new JArray(new JObject(new JProperty("certification", f["certification"]))))))));
            return movie;
        }

        static JArray Named(JToken names)
        {
            return new JArray(names.Select(n => new JObject(new JProperty("name", n))));
        }

        static JArray ImageList(JToken keys)
        {
            return new JArray(keys.Select(k => new JObject(new JProperty("file_path", "/" + (string)k + ".jpg"))));
        }

        // A blank PNG (behind the .jpg name, as the client decodes by content) of the requested
        // width w<n>: posters 2:3, backdrops 16:9, one colour per key.
        static int Image(HttpListenerResponse response, string sizeName, string file)
        {
            string key = Path.GetFileNameWithoutExtension(file);
            bool poster = _films.Any(f => f["posters"].Any(k => (string)k == key));
            bool backdrop = _films.Any(f => f["backdrops"].Any(k => (string)k == key));
            int width;
            // Any "w" followed by a number is served at that width, while the real server accepts
            // only its fixed size names and also "original", which gives 404 here.
            if (!sizeName.StartsWith("w") || !int.TryParse(sizeName.Substring(1), out width) || !file.EndsWith(".jpg") || !(poster || backdrop))
            {
                return Reply(response, 404, Error(34, "The resource you requested could not be found."));
            }
            int hash = key.Aggregate(7, (h, c) => (h * 31 + c) & 0xFFFFFF);
            using (Bitmap bitmap = new Bitmap(width, poster ? width * 3 / 2 : width * 9 / 16, PixelFormat.Format24bppRgb))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (MemoryStream stream = new MemoryStream())
            {
                g.Clear(Color.FromArgb(40 + hash % 160, 40 + (hash >> 8) % 160, 40 + (hash >> 16) % 160));
                bitmap.Save(stream, ImageFormat.Png);
                response.StatusCode = 200;
                response.ContentType = "image/png";
                response.ContentLength64 = stream.Length;
                stream.WriteTo(response.OutputStream);
            }
            return 200;
        }

        // Lower case without accents; apostrophes dropped, other punctuation splits words; a
        // leading "the" is dropped.
        static List<string> Words(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in (text ?? "").Normalize(NormalizationForm.FormD).ToLowerInvariant())
            {
                if (char.IsLetterOrDigit(c))
                {
                    sb.Append(c);
                }
                else if (c != '\'' && c != '\u2019' && CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(' ');
                }
            }
            List<string> words = sb.ToString().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (words.Count > 1 && words[0] == "the")
            {
                words.RemoveAt(0);
            }
            return words;
        }

        static Dictionary<string, string> Query(string text)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string pair in text.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                values[Uri.UnescapeDataString(kv[0])] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1]) : "";
            }
            return values;
        }

        static string Get(Dictionary<string, string> query, string key)
        {
            string value;
            return query.TryGetValue(key, out value) ? value : "";
        }

        static JObject Error(int code, string message)
        {
            return new JObject(new JProperty("status_code", code), new JProperty("status_message", message), new JProperty("success", false));
        }

        static int Reply(HttpListenerResponse response, int status, JToken body)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(body.ToString(Formatting.None));
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            return status;
        }
    }
}
