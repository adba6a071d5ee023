using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DML
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Saves can come from worker threads (FormAddMultiTitles) and the UI thread at once.
        /// </summary>
        private readonly object _saveLock = new object();

        #region Catalogue and parameter storage

        /// <summary>
        /// A missing catalogue file gives an empty list, without the reader's "Master DML" message.
        /// </summary>
        private List<DML_Movie> ReadMovieFile()
        {
            return File.Exists(_jsonDML_MovieFile) ? new JsonReadWrite().RetrieveJsonMovieFiles(_jsonDML_MovieFile) : new List<DML_Movie>();
        }

        /// <summary>
        /// Replaces _movieList with the full catalogue from the file and realigns the per-movie arrays.
        /// </summary>
        private void GetMoviesFromJsonDatabaseFile()
        {
            _movieList = ReadMovieFile();
            _movieTitles = new List<string>();
            SetupMovieListForLoad();
        }

        /// <summary>
        /// Touches no controls. While a filter is on, _movieList is only part of the catalogue, so
        /// the full list kept in _filterMovieList is written, plus any movie added to the shown list.
        /// </summary>
        public void SaveMovieListToFileDontReload()
        {
            lock (_saveLock)
            {
                new JsonReadWrite().WriteMovieObjectsToJSON(_isFiltered ? _filterMovieList.Union(_movieList).ToList() : _movieList);
            }
        }

        /// <summary>
        /// With false the instances in _movieList are kept, as FormMediaTypes goes on editing them.
        /// </summary>
        public void SaveMovieListToFile(bool reload)
        {
            SaveMovieListToFileDontReload();
            if (reload)
            {
                LoadMovieListAfterAdding(true, null);
            }
        }

        /// <summary>
        /// Removes every entry of the same film (same TMDB id, or same title when an id is missing)
        /// from _movieList and _movieTitles, and returns the first one's DateAddedToLibrary, or "".
        /// </summary>
        public string RemoveMovieIfItExists(DML_Movie mov)
        {
            string dateAdded = "";
            for (int i = _movieList.Count - 1; i >= 0; i--)
            {
                string id = _movieList[i].TMDB_ID;
                if (!string.IsNullOrEmpty(id) && !string.IsNullOrEmpty(mov.TMDB_ID) ? id == mov.TMDB_ID : _movieList[i].Title == mov.Title)
                {
                    dateAdded = _movieList[i].DateAddedToLibrary ?? "";
                    _movieList.RemoveAt(i);
                    _movieTitles.RemoveAt(i);
                }
            }
            return dateAdded;
        }

        private void GetAllParametersFromFile()
        {
            _allParamList = new JsonReadWrite().RetrieveJsonParameterFiles(_jsonDML_ParameterFile);
            SetAndSaveAllParameters(false, null);
        }

        /// <summary>
        /// Used when the parameter file is missing: the backup copy, else the default parameters
        /// resource ("" makes the reader use it). Exceptions go to the caller, which reports them.
        /// </summary>
        private void GetAllBackupParametersFromFile()
        {
            _allParamList = new JsonReadWrite().RetrieveJsonParameterFiles(File.Exists(_jsonDML_BackupParameterFile) ? _jsonDML_BackupParameterFile : "");
            SetAndSaveAllParameters(false, null);
            SaveParametersToFile();
        }

        private void GetAllPlaylistsFromFile()
        {
            _allPlayLists = new JsonReadWrite().RetrieveJsonParameterFiles(_jsonDML_PlaylistFile);
            SetAndSavePlaylists(false, null);
            SetPlaylistLoadMenuNames();
        }

        /// <summary>
        /// The file being replaced becomes the backup that GetAllBackupParametersFromFile reads.
        /// </summary>
        private void SaveParametersToFile()
        {
            if (File.Exists(_jsonDML_ParameterFile))
            {
                File.Copy(_jsonDML_ParameterFile, _jsonDML_BackupParameterFile, true);
            }
            new JsonReadWrite().WriteParameterObjectsToJSON(_allParamList, _jsonDML_ParameterFile);
        }

        private void SavePlaylistToFile()
        {
            new JsonReadWrite().WriteParameterObjectsToJSON(_allPlayLists, _jsonDML_PlaylistFile);
        }

        #endregion

        #region Sort and reload

        /// <summary>
        /// Loads the full catalogue, ends any filter and sorts it. The callers build the grid.
        /// </summary>
        private void LoadInitialMovieItems(string sortDesc)
        {
            GetMoviesFromJsonDatabaseFile();
            _isFiltered = false;
            _filteredText = "  (All Movies)";
            SortLibraryAfterChange(sortDesc, false);
        }

        /// <summary>
        /// Re-reads the catalogue (ending any filter) when asked, sorts it (null = the current sort)
        /// and rebuilds the grid.
        /// </summary>
        public void LoadMovieListAfterAdding(bool reloadFromFile, string sortDesc)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => LoadMovieListAfterAdding(reloadFromFile, sortDesc)));
                return;
            }
            DrawingControl.SuspendDrawing(this);
            if (reloadFromFile)
            {
                GetMoviesFromJsonDatabaseFile();
                _isFiltered = false;
                _filteredText = "  (All Movies)";
            }
            SortLibraryAfterChange(sortDesc ?? _sorted, true);
            DrawingControl.ResumeDrawing(this);
        }

        /// <summary>
        /// The description chooses the order: "JSON" the order of the file, "Release" ReleaseDate,
        /// "Date" DateAddedToLibrary, "THE" the title without a leading "The", otherwise the title
        /// (OriginalTitle when _sortListsByTitle is off); "Descending" reverses it. Any filter text
        /// from "(" on is dropped. The choice is saved for the next start.
        /// </summary>
        private void SortLibrary(string sortDesc, bool reload)
        {
            if (sortDesc.IndexOf('(') > 0)
            {
                sortDesc = sortDesc.Substring(0, sortDesc.IndexOf('(')).Trim();
            }

            if (sortDesc.Contains("JSON"))
            {
                List<string> fileOrder = ReadMovieFile().ConvertAll(m => m.Title);
                _movieList = _movieList.OrderBy(m => fileOrder.IndexOf(m.Title)).ToList();
            }
            else
            {
                Func<DML_Movie, string> key;
                if (sortDesc.Contains("Release"))
                    key = m => m.ReleaseDate ?? "";
                else if (sortDesc.Contains("Date"))
                    key = m => m.DateAddedToLibrary ?? "";
                else if (sortDesc.Contains("THE"))
                    key = m => RemoveLeadingTHE(_sortListsByTitle ? m.Title : m.OriginalTitle);
                else
                    key = m => (_sortListsByTitle ? m.Title : m.OriginalTitle) ?? "";

                _movieList = sortDesc.Contains("Descending")
                    ? _movieList.OrderByDescending(key, StringComparer.CurrentCultureIgnoreCase).ToList()
                    : _movieList.OrderBy(key, StringComparer.CurrentCultureIgnoreCase).ToList();
            }

            _sorted = sortDesc;
            SetSortTypeForSave(sortDesc);
            SetupMovieListForLoad();
            if (reload && _movieList.Count > 0)
            {
                CreateGridArray(_movieList, _numRowsToDisplay);
                SetLabelText(true, false);
            }
        }

        /// <summary>
        /// Reloads after FormAddMultiTitles has added titles and selects the movie that was selected.
        /// </summary>
        public void ReloadMovieDataAfterNewSearch(int index)
        {
            string title = index >= 0 && index < _movieList.Count ? _movieList[index].Title : "";
            LoadMovieListAfterAdding(true, null);
            if (_movieList.Count > 0)
            {
                GotoRandomTitle(Math.Max(0, _movieTitles.IndexOf(title)));
                SetLabelText(false, true);
            }
        }

        /// <summary>
        /// "The Thing" gives "Thing"; "Theodora" stays as it is.
        /// </summary>
        public string RemoveLeadingTHE(string title)
        {
            if (title == null)
            {
                return "";
            }
            title = title.Trim();
            return title.StartsWith("The ", StringComparison.OrdinalIgnoreCase) ? title.Substring(4).Trim() : title;
        }

        #endregion

        #region Filter

        /// <summary>
        /// Shows the movies of the full catalogue (read from the file) that pass keep(movie, index),
        /// in the current sort. The full list stays in _filterMovieList for the saves. With no
        /// match it says so and leaves the shown list and grid as they were.
        /// </summary>
        private void FilterMovieList(string filterText, Func<DML_Movie, int, bool> keep)
        {
            List<DML_Movie> shown = _movieList;
            GetMoviesFromJsonDatabaseFile();
            // While the predicate runs, _movieList is the full list, so an index test such as
            // MovieIsAvailable(i) refers to the right movie.
            List<DML_Movie> found = _movieList.Where(keep).ToList();
            if (found.Count == 0)
            {
                _movieList = shown;
                SetupMovieListForLoad();
                MessageBox.Show("No movies were found for " + filterText, "Filter Movies");
                return;
            }

            DrawingControl.SuspendDrawing(this);
            _filterMovieList = _movieList;
            _movieList = found;
            _isFiltered = true;
            _filteredText = "  (" + filterText + ")";
            SortLibraryAfterChange(_sorted, true);
            DrawingControl.ResumeDrawing(this);
        }

        /// <summary>
        /// Cast and crew entries are "Name.....Character" / "Name.....Job". True when a name part
        /// contains the text, and for crew when the job part is the given job. Old records may
        /// have no cast or crew list.
        /// </summary>
        private static bool HasPerson(ArrayList entries, string name, string job)
        {
            foreach (object entry in entries ?? new ArrayList())
            {
                string[] parts = Convert.ToString(entry).Split(new string[] { "....." }, StringSplitOptions.None);
                if (parts[0].IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0 && (job == null || parts[parts.Length - 1] == job))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A small prompt for a name; "" when cancelled.
        /// </summary>
        private string AskForName(string caption)
        {
            using (Form prompt = new Form())
            {
                TextBox text = new TextBox { Left = 10, Top = 10, Width = 280 };
                Button ok = new Button { Text = "OK", Left = 215, Top = 40, DialogResult = DialogResult.OK };
                prompt.Text = caption;
                prompt.ClientSize = new Size(300, 75);
                prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
                prompt.StartPosition = FormStartPosition.CenterParent;
                prompt.MinimizeBox = false;
                prompt.MaximizeBox = false;
                prompt.Controls.Add(text);
                prompt.Controls.Add(ok);
                prompt.AcceptButton = ok;
                return prompt.ShowDialog(this) == DialogResult.OK ? text.Text.Trim() : "";
            }
        }

        /// <summary>
        /// The saved genre names, or the defaults, on mnuGenre1..20; unused items are hidden.
        /// </summary>
        private void LoadGenreParameters()
        {
            _savedGenreNames = _params_Genre.Params != null && _params_Genre.Params.Length > 0 ? _params_Genre.Params : _defaultGenreNames;
            for (int i = 0; i < _genreItems.Length; i++)
            {
                _genreItems[i].Text = i < _savedGenreNames.Length ? _savedGenreNames[i] : "";
                _genreItems[i].Visible = i < _savedGenreNames.Length;
            }
        }

        #endregion

        #region Parameter readers

        // The parameters always hold every key: a first run takes them from the dmlParameters
        // resource.
        private void SetOpacityLevel()
        {
            _opacityVal = _params_ImageOpacity.OneFloatParam;
        }

        private void SetUseColorDepthColors()
        {
            _useColorDepthColors = _paramsUseDepthColor.IsChecked;
        }

        /// <summary>
        /// 32 indexes into _depthColorArray, one per band of AvgColorDepth.
        /// </summary>
        private void GetTextColorsToUse()
        {
            Array.Copy(_params_DepthColorsToUse.IntParams, _textColorsToUse, _textColorsToUse.Length);
        }

        /// <summary>
        /// 1 or 2 rows.
        /// </summary>
        private int GetNumLinesToLoad()
        {
            return _params_NumRowsToLoad.OneIntParam;
        }

        /// <summary>
        /// "DrivesToSelect" Params: selected drives, network drives, then "TRUE"/"FALSE" for auto
        /// select, DVD only and video only.
        /// </summary>
        private void SetDVDFolders()
        {
            string[] drives = _params_Drives.Params;
            _selectedDrives = drives[0];
            _networkDrives = drives[1];
            _autoSelectDrives = drives[2].ToUpper() == "TRUE";
            _showDVDOnly = drives[3].ToUpper() == "TRUE";
            _showVideoOnly = drives[4].ToUpper() == "TRUE";
            SetVideoDVDFolders();
            SetImageDirectories();
        }

        /// <summary>
        /// _fileExts is {"", ""} followed by the saved extensions (FileChecker skips entries 0 and 1).
        /// The saved list always exists, so there are no defaults to save.
        /// </summary>
        private void AddFileExtensions(bool saveDefaults)
        {
            _fileExts.Clear();
            _fileExts.Add("");
            _fileExts.Add("");
            _fileExts.AddRange(_params_FileExts.Params);
        }

        public void SetUserChoice(bool val)
        {
            _userChooses = val;
        }

        #endregion

        #region Sort and filter menus

        private void MenuSortItem_Click(object sender, EventArgs e)
        {
            string sortDesc = "Sorted By Title - Ascending";
            if (sender == MenuSortTitleIgnoreTHE)
                sortDesc = "Sorted By Title Ignoring THE - Ascending";
            else if (sender == MenuSortTitleDescend)
                sortDesc = "Sorted By Title - Descending";
            else if (sender == MenuSortDateCreated)
                sortDesc = "Sorted By Date Created - Descending";
            else if (sender == MenuSortDateCreatedAscend)
                sortDesc = "Sorted By Date Created - Ascending";
            else if (sender == MenuDateMovieAddedToDatabase)
                sortDesc = "Sorted By Date Added To Database - Descending";
            else if (sender == MenuAscendingFromJSON)
                sortDesc = "Sorted By JSON File Order - Ascending";
            else if (sender == MenuByReleaseDateDescending)
                sortDesc = "Sorted By Release Date - Descending";

            DrawingControl.SuspendDrawing(this);
            SortLibrary(sortDesc, true);
            DrawingControl.ResumeDrawing(this);
        }

        private void MenuSortAllReload_Click(object sender, EventArgs e)
        {
            LoadMovieListAfterAdding(true, null);
        }

        private void mnuGenre_Click(object sender, EventArgs e)
        {
            string genre = ((ToolStripMenuItem)sender).Text;
            FilterMovieList("Genre: " + genre, (m, i) => m.Genre != null && m.Genre.Contains(genre));
        }

        private void MenuFilterCertification_Click(object sender, EventArgs e)
        {
            string cert = "";
            if (sender == MenuRateG)
                cert = "G";
            else if (sender == mnuRatePG)
                cert = "PG";
            else if (sender == mnuRatePG13)
                cert = "PG-13";
            else if (sender == mnuRateR)
                cert = "R";

            // "No rating" is an empty certification or the database's "NR".
            FilterMovieList("Certification: " + (cert == "" ? "No Rating" : cert), (m, i) =>
            {
                string c = (m.Certification ?? "").Trim();
                return c == cert || (cert == "" && c == "NR");
            });
        }

        /// <summary>
        /// MRow 0 is not rated, 1 not viewed, 2 to 6 one to five ticks.
        /// </summary>
        private void mnuFilterMyRating_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem[] items = { mnuFilterMyRating_NR, mnuFilterMyRating_NV, mnuFilterMyRating_1, mnuFilterMyRating_2,
                                          mnuFilterMyRating_3, mnuFilterMyRating_4, mnuFilterMyRating_5 };
            string[] names = { "Not Rated", "Not Viewed", "1", "2", "3", "4", "5" };
            int mRow = Array.IndexOf(items, sender);
            if (mRow >= 0)
            {
                FilterMovieList("My Rating: " + names[mRow], (m, i) => m.MRow == mRow);
            }
        }

        private void mnuAvailableMovies_Click(object sender, EventArgs e)
        {
            FilterMovieList("Available Movies", (m, i) => MovieIsAvailable(i));
        }

        private void byActorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string name = AskForName("Filter By Actor - Enter A Name");
            if (name != "")
            {
                FilterMovieList("Actor: " + name, (m, i) => HasPerson(m.Cast, name, null));
            }
        }

        private void MenuByDirector_Click(object sender, EventArgs e)
        {
            string name = AskForName("Filter By Director - Enter A Name");
            if (name != "")
            {
                FilterMovieList("Director: " + name, (m, i) => HasPerson(m.Crew, name, "Director"));
            }
        }

        private void mnuShowAllMovies_Click(object sender, EventArgs e)
        {
            LoadMovieListAfterAdding(true, null);
        }

        #endregion
    }
}
