using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DML
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Saves can come from worker threads (FormAddMultiTitles) and the UI thread at once.
        /// </summary>
        private readonly object _saveLock = new object();

        /// <summary>
        /// The sort key of each movie, by its position before the sort, and the direction, for
        /// CompareSortPositions while SortLibrary sorts.
        /// </summary>
        private List<string> _sortKeys = new List<string>();
        private bool _sortDescending = false;

        /// <summary>
        /// Lets LoadMovieListAfterAdding be called back on the UI thread.
        /// </summary>
        private delegate void LoadMovieListCallback(bool reloadFromFile, string sortDesc);
        //--------------------------------------------------------------------------------
        //CATALOGUE AND PARAMETER STORAGE
        //--------------------------------------------------------------------------------
        /// <summary>
        /// A missing catalogue file gives an empty list, without the reader's "Master DML" message.
        /// </summary>
        private List<DML_Movie> ReadMovieFile()
        {
            if (File.Exists(_jsonDML_MovieFile))
            {
                return new JsonReadWrite().RetrieveJsonMovieFiles(_jsonDML_MovieFile);
            }
            else
            {
                return new List<DML_Movie>();
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Replaces _movieList with the full catalogue from the file and realigns the per-movie arrays.
        /// </summary>
        private void GetMoviesFromJsonDatabaseFile()
        {
            _movieList = ReadMovieFile();
            _movieTitles = new List<string>();
            SetupMovieListForLoad();
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Touches no controls. While a filter is on, _movieList is only part of the catalogue, so
        /// the full list kept in _filterMovieList is written, plus any movie added to the shown list.
        /// </summary>
        public void SaveMovieListToFileDontReload()
        {
            lock (_saveLock)
            {
                if (_isFiltered)
                {
                    List<DML_Movie> _allMovies = new List<DML_Movie>(_filterMovieList);
                    foreach (DML_Movie _mov in _movieList)
                    {
                        if (!_allMovies.Contains(_mov))
                        {
                            _allMovies.Add(_mov);
                        }
                    }
                    new JsonReadWrite().WriteMovieObjectsToJSON(_allMovies);
                }
                else
                {
                    new JsonReadWrite().WriteMovieObjectsToJSON(_movieList);
                }
            }
        }
        //--------------------------------------------------------------------------------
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
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Removes every entry of the same film (same TMDB id, or same title when an id is missing)
        /// from _movieList and _movieTitles, and returns the first one's DateAddedToLibrary, or "".
        /// </summary>
        public string RemoveMovieIfItExists(DML_Movie mov)
        {
            string _dateAdded = "";
            for (int _i = _movieList.Count - 1; _i >= 0; _i--)
            {
                string _id = _movieList[_i].TMDB_ID;
                bool _sameFilm;
                if (!string.IsNullOrEmpty(_id) && !string.IsNullOrEmpty(mov.TMDB_ID))
                {
                    _sameFilm = _id == mov.TMDB_ID;
                }
                else
                {
                    _sameFilm = _movieList[_i].Title == mov.Title;
                }

                if (_sameFilm)
                {
                    _dateAdded = _movieList[_i].DateAddedToLibrary;
                    if (_dateAdded == null)
                    {
                        _dateAdded = "";
                    }
                    _movieList.RemoveAt(_i);
                    _movieTitles.RemoveAt(_i);
                }
            }
            return _dateAdded;
        }
        //--------------------------------------------------------------------------------
        private void GetAllParametersFromFile()
        {
            _allParamList = new JsonReadWrite().RetrieveJsonParameterFiles(_jsonDML_ParameterFile);
            SetAndSaveAllParameters(false, null);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Used when the parameter file is missing: the backup copy, else the default parameters
        /// resource ("" makes the reader use it). Exceptions go to the caller, which reports them.
        /// </summary>
        private void GetAllBackupParametersFromFile()
        {
            string _fileToRead;
            if (File.Exists(_jsonDML_BackupParameterFile))
            {
                _fileToRead = _jsonDML_BackupParameterFile;
            }
            else
            {
                _fileToRead = "";
            }
            _allParamList = new JsonReadWrite().RetrieveJsonParameterFiles(_fileToRead);
            SetAndSaveAllParameters(false, null);
            SaveParametersToFile();
        }
        //--------------------------------------------------------------------------------
        private void GetAllPlaylistsFromFile()
        {
            _allPlayLists = new JsonReadWrite().RetrieveJsonParameterFiles(_jsonDML_PlaylistFile);
            SetAndSavePlaylists(false, null);
            SetPlaylistLoadMenuNames();
        }
        //--------------------------------------------------------------------------------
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
        //--------------------------------------------------------------------------------
        private void SavePlaylistToFile()
        {
            new JsonReadWrite().WriteParameterObjectsToJSON(_allPlayLists, _jsonDML_PlaylistFile);
        }
        //--------------------------------------------------------------------------------
        //SORT AND RELOAD
        //--------------------------------------------------------------------------------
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
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Re-reads the catalogue (ending any filter) when asked, sorts it (null = the current sort)
        /// and rebuilds the grid.
        /// </summary>
        public void LoadMovieListAfterAdding(bool reloadFromFile, string sortDesc)
        {
            if (InvokeRequired)
            {
                LoadMovieListCallback _callback = new LoadMovieListCallback(LoadMovieListAfterAdding);
                BeginInvoke(_callback, new object[] { reloadFromFile, sortDesc });
                return;
            }
            DrawingControl.SuspendDrawing(this);
            if (reloadFromFile)
            {
                GetMoviesFromJsonDatabaseFile();
                _isFiltered = false;
                _filteredText = "  (All Movies)";
            }
            if (sortDesc == null)
            {
                SortLibraryAfterChange(_sorted, true);
            }
            else
            {
                SortLibraryAfterChange(sortDesc, true);
            }
            DrawingControl.ResumeDrawing(this);
        }
        //--------------------------------------------------------------------------------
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

            _sortKeys = new List<string>();
            if (sortDesc.Contains("JSON"))
            {
                // The position in the file, fixed width so the text order is the number order;
                // a title missing from the file (-1) comes first.
                List<string> _fileOrder = new List<string>();
                foreach (DML_Movie _mov in ReadMovieFile())
                {
                    _fileOrder.Add(_mov.Title);
                }
                foreach (DML_Movie _mov in _movieList)
                {
                    int _position = _fileOrder.IndexOf(_mov.Title);
                    _sortKeys.Add((_position + 1).ToString("D9"));
                }
                _sortDescending = false;
            }
            else
            {
                foreach (DML_Movie _mov in _movieList)
                {
                    string _key;
                    if (sortDesc.Contains("Release"))
                    {
                        _key = _mov.ReleaseDate;
                    }
                    else if (sortDesc.Contains("Date"))
                    {
                        _key = _mov.DateAddedToLibrary;
                    }
                    else if (sortDesc.Contains("THE"))
                    {
                        if (_sortListsByTitle)
                        {
                            _key = RemoveLeadingTHE(_mov.Title);
                        }
                        else
                        {
                            _key = RemoveLeadingTHE(_mov.OriginalTitle);
                        }
                    }
                    else
                    {
                        if (_sortListsByTitle)
                        {
                            _key = _mov.Title;
                        }
                        else
                        {
                            _key = _mov.OriginalTitle;
                        }
                    }

                    if (_key == null)
                    {
                        _key = "";
                    }
                    _sortKeys.Add(_key);
                }
                _sortDescending = sortDesc.Contains("Descending");
            }

            List<int> _sortPositions = new List<int>();
            for (int _i = 0; _i < _movieList.Count; _i++)
            {
                _sortPositions.Add(_i);
            }
            _sortPositions.Sort(CompareSortPositions);

            List<DML_Movie> _sortedMovies = new List<DML_Movie>();
            foreach (int _position in _sortPositions)
            {
                _sortedMovies.Add(_movieList[_position]);
            }
            _movieList = _sortedMovies;

            _sorted = sortDesc;
            SetSortTypeForSave(sortDesc);
            SetupMovieListForLoad();
            if (reload && _movieList.Count > 0)
            {
                CreateGridArray(_movieList, _numRowsToDisplay);
                SetLabelText(true, false);
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Compares two positions of the list SortLibrary sorts by their keys in _sortKeys (case
        /// ignored, reversed when _sortDescending); equal keys keep the order they had.
        /// </summary>
        private int CompareSortPositions(int first, int second)
        {
            int _result = string.Compare(_sortKeys[first], _sortKeys[second], StringComparison.CurrentCultureIgnoreCase);
            if (_result != 0)
            {
                if (_sortDescending)
                {
                    return -_result;
                }
                else
                {
                    return _result;
                }
            }
            return first.CompareTo(second);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Reloads after FormAddMultiTitles has added titles and selects the movie that was selected.
        /// </summary>
        public void ReloadMovieDataAfterNewSearch(int index)
        {
            string _title = "";
            if (index >= 0 && index < _movieList.Count)
            {
                _title = _movieList[index].Title;
            }
            LoadMovieListAfterAdding(true, null);
            if (_movieList.Count > 0)
            {
                GotoTitle(Math.Max(0, _movieTitles.IndexOf(_title)));
                SetLabelText(false, true);
            }
        }
        //--------------------------------------------------------------------------------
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
            if (title.StartsWith("The ", StringComparison.OrdinalIgnoreCase))
            {
                return title.Substring(4).Trim();
            }
            else
            {
                return title;
            }
        }
        //--------------------------------------------------------------------------------
        //FILTER
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Shows the movies of the full catalogue (read from the file) that pass
        /// MovieMatchesFilter(filterKind, filterValue, movie, index), in the current sort. The full
        /// list stays in _filterMovieList for the saves. With no match it says so and leaves the
        /// shown list and grid as they were.
        /// </summary>
        private void FilterMovieList(string filterText, string filterKind, string filterValue)
        {
            List<DML_Movie> _shown = _movieList;
            GetMoviesFromJsonDatabaseFile();
            // While the test runs, _movieList is the full list, so an index test such as
            // MovieIsAvailable(i) refers to the right movie.
            List<DML_Movie> _found = new List<DML_Movie>();
            for (int _i = 0; _i < _movieList.Count; _i++)
            {
                if (MovieMatchesFilter(filterKind, filterValue, _movieList[_i], _i))
                {
                    _found.Add(_movieList[_i]);
                }
            }
            if (_found.Count == 0)
            {
                _movieList = _shown;
                SetupMovieListForLoad();
                MessageBox.Show("No movies were found for " + filterText, "Filter Movies");
                return;
            }

            DrawingControl.SuspendDrawing(this);
            _filterMovieList = _movieList;
            _movieList = _found;
            _isFiltered = true;
            _filteredText = "  (" + filterText + ")";
            SortLibraryAfterChange(_sorted, true);
            DrawingControl.ResumeDrawing(this);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// The test of one filter kind ("Genre", "Certification", "MyRating", "Available", "Actor",
        /// "Director") for the movie at this index of the full list.
        /// </summary>
        private bool MovieMatchesFilter(string filterKind, string filterValue, DML_Movie movie, int index)
        {
            if (filterKind == "Genre")
            {
                return movie.Genre != null && movie.Genre.Contains(filterValue);
            }
            else if (filterKind == "Certification")
            {
                string _certification = movie.Certification;
                if (_certification == null)
                {
                    _certification = "";
                }
                _certification = _certification.Trim();
                return _certification == filterValue || (filterValue == "" && _certification == "NR");
            }
            else if (filterKind == "MyRating")
            {
                return movie.MRow == Convert.ToInt32(filterValue);
            }
            else if (filterKind == "Available")
            {
                return MovieIsAvailable(index);
            }
            else if (filterKind == "Actor")
            {
                return HasPerson(movie.Cast, filterValue, null);
            }
            else if (filterKind == "Director")
            {
                return HasPerson(movie.Crew, filterValue, "Director");
            }
            else
            {
                return false;
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Cast and crew entries are "Name.....Character" / "Name.....Job". True when a name part
        /// contains the text, and for crew when the job part is the given job. Old records may
        /// have no cast or crew list.
        /// </summary>
        private static bool HasPerson(ArrayList entries, string name, string job)
        {
            if (entries == null)
            {
                return false;
            }
            foreach (object _entry in entries)
            {
                string[] _parts = Convert.ToString(_entry).Split(new string[] { "....." }, StringSplitOptions.None);
                if (_parts[0].IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0 && (job == null || _parts[_parts.Length - 1] == job))
                {
                    return true;
                }
            }
            return false;
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// A small prompt for a name; "" when cancelled.
        /// </summary>
        private string AskForName(string caption)
        {
            using (Form _prompt = new Form())
            {
                TextBox _text = new TextBox();
                _text.Left = 10;
                _text.Top = 10;
                _text.Width = 280;
                Button _ok = new Button();
                _ok.Text = "OK";
                _ok.Left = 215;
                _ok.Top = 40;
                _ok.DialogResult = DialogResult.OK;
                _prompt.Text = caption;
                _prompt.ClientSize = new Size(300, 75);
                _prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
                _prompt.StartPosition = FormStartPosition.CenterParent;
                _prompt.MinimizeBox = false;
                _prompt.MaximizeBox = false;
                _prompt.Controls.Add(_text);
                _prompt.Controls.Add(_ok);
                _prompt.AcceptButton = _ok;
                if (_prompt.ShowDialog(this) == DialogResult.OK)
                {
                    return _text.Text.Trim();
                }
                else
                {
                    return "";
                }
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// The saved genre names, or the defaults, on mnuGenre1..20; unused items are hidden.
        /// </summary>
        private void LoadGenreParameters()
        {
            if (_params_Genre.Params != null && _params_Genre.Params.Length > 0)
            {
                _savedGenreNames = _params_Genre.Params;
            }
            else
            {
                _savedGenreNames = _defaultGenreNames;
            }
            for (int _i = 0; _i < _genreItems.Length; _i++)
            {
                if (_i < _savedGenreNames.Length)
                {
                    _genreItems[_i].Text = _savedGenreNames[_i];
                    _genreItems[_i].Visible = true;
                }
                else
                {
                    _genreItems[_i].Text = "";
                    _genreItems[_i].Visible = false;
                }
            }
        }
        //--------------------------------------------------------------------------------
        //PARAMETER READERS
        //--------------------------------------------------------------------------------
        // The parameters always hold every key: a first run takes them from the dmlParameters
        // resource.
        private void SetOpacityLevel()
        {
            _opacityVal = _params_ImageOpacity.OneFloatParam;
        }
        //--------------------------------------------------------------------------------
        private void SetUseColorDepthColors()
        {
            _useColorDepthColors = _paramsUseDepthColor.IsChecked;
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// 32 indexes into _depthColorArray, one per band of AvgColorDepth.
        /// </summary>
        private void GetTextColorsToUse()
        {
            Array.Copy(_params_DepthColorsToUse.IntParams, _textColorsToUse, _textColorsToUse.Length);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// 1 or 2 rows.
        /// </summary>
        private int GetNumLinesToLoad()
        {
            return _params_NumRowsToLoad.OneIntParam;
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// "DrivesToSelect" Params: selected drives, network drives, then "TRUE"/"FALSE" for auto
        /// select, DVD only and video only.
        /// </summary>
        private void SetDVDFolders()
        {
            string[] _drives = _params_Drives.Params;
            _selectedDrives = _drives[0];
            _networkDrives = _drives[1];
            _autoSelectDrives = _drives[2].ToUpper() == "TRUE";
            _showDVDOnly = _drives[3].ToUpper() == "TRUE";
            _showVideoOnly = _drives[4].ToUpper() == "TRUE";
            SetVideoDVDFolders();
            SetImageDirectories();
        }
        //--------------------------------------------------------------------------------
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
        //--------------------------------------------------------------------------------
        public void SetUserChoice(bool val)
        {
            _userChooses = val;
        }
        //--------------------------------------------------------------------------------
        //SORT AND FILTER MENUS
        //--------------------------------------------------------------------------------
        private void MenuSortItem_Click(object sender, EventArgs e)
        {
            string _sortDesc = "Sorted By Title - Ascending";
            if (sender == MenuSortTitleIgnoreTHE)
            {
                _sortDesc = "Sorted By Title Ignoring THE - Ascending";
            }
            else if (sender == MenuSortTitleDescend)
            {
                _sortDesc = "Sorted By Title - Descending";
            }
            else if (sender == MenuSortDateCreated)
            {
                _sortDesc = "Sorted By Date Created - Descending";
            }
            else if (sender == MenuSortDateCreatedAscend)
            {
                _sortDesc = "Sorted By Date Created - Ascending";
            }
            else if (sender == MenuDateMovieAddedToDatabase)
            {
                _sortDesc = "Sorted By Date Added To Database - Descending";
            }
            else if (sender == MenuAscendingFromJSON)
            {
                _sortDesc = "Sorted By JSON File Order - Ascending";
            }
            else if (sender == MenuByReleaseDateDescending)
            {
                _sortDesc = "Sorted By Release Date - Descending";
            }

            DrawingControl.SuspendDrawing(this);
            SortLibrary(_sortDesc, true);
            DrawingControl.ResumeDrawing(this);
        }
        //--------------------------------------------------------------------------------
        private void MenuSortAllReload_Click(object sender, EventArgs e)
        {
            LoadMovieListAfterAdding(true, null);
        }
        //--------------------------------------------------------------------------------
        private void mnuGenre_Click(object sender, EventArgs e)
        {
            string _genre = ((ToolStripMenuItem)sender).Text;
            FilterMovieList("Genre: " + _genre, "Genre", _genre);
        }
        //--------------------------------------------------------------------------------
        private void MenuFilterCertification_Click(object sender, EventArgs e)
        {
            string _cert = "";
            if (sender == MenuRateG)
            {
                _cert = "G";
            }
            else if (sender == mnuRatePG)
            {
                _cert = "PG";
            }
            else if (sender == mnuRatePG13)
            {
                _cert = "PG-13";
            }
            else if (sender == mnuRateR)
            {
                _cert = "R";
            }

            // "No rating" is an empty certification or the database's "NR".
            string _certText;
            if (_cert == "")
            {
                _certText = "No Rating";
            }
            else
            {
                _certText = _cert;
            }
            FilterMovieList("Certification: " + _certText, "Certification", _cert);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// MRow 0 is not rated, 1 not viewed, 2 to 6 one to five ticks.
        /// </summary>
        private void mnuFilterMyRating_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem[] _items = { mnuFilterMyRating_NR, mnuFilterMyRating_NV, mnuFilterMyRating_1, mnuFilterMyRating_2,
                                           mnuFilterMyRating_3, mnuFilterMyRating_4, mnuFilterMyRating_5 };
            string[] _names = { "Not Rated", "Not Viewed", "1", "2", "3", "4", "5" };
            int _mRow = Array.IndexOf(_items, sender);
            if (_mRow >= 0)
            {
                FilterMovieList("My Rating: " + _names[_mRow], "MyRating", _mRow.ToString());
            }
        }
        //--------------------------------------------------------------------------------
        private void mnuAvailableMovies_Click(object sender, EventArgs e)
        {
            FilterMovieList("Available Movies", "Available", "");
        }
        //--------------------------------------------------------------------------------
        private void byActorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string _name = AskForName("Filter By Actor - Enter A Name");
            if (_name != "")
            {
                FilterMovieList("Actor: " + _name, "Actor", _name);
            }
        }
        //--------------------------------------------------------------------------------
        private void MenuByDirector_Click(object sender, EventArgs e)
        {
            string _name = AskForName("Filter By Director - Enter A Name");
            if (_name != "")
            {
                FilterMovieList("Director: " + _name, "Director", _name);
            }
        }
        //--------------------------------------------------------------------------------
        private void mnuShowAllMovies_Click(object sender, EventArgs e)
        {
            LoadMovieListAfterAdding(true, null);
        }
    }
}
