/*
 * Turns a movie lookup result held in _tmdb into form fields, downloaded pictures, image files and
 * a saved movie record. It also runs a background check of which movie files are present on disk,
 * and keeps the parameter and playlist lists in step with one field per known key. For a movie,
 * GetMovieData or GetTMDBMultiData copies the result into the _ms* fields, FillImageLists swaps in
 * the URL lists, and SetAllImages downloads the chosen pictures into _thumbImage, _coverImage and
 * _backdropImage. SaveMultipleData or SaveMovieData then writes and disposes those pictures, so a
 * download step has to run before every save. The file check goes SetMovieFilePaths, then
 * StartFileCheck, then the worker's DoWork and RunWorkerCompleted handlers, and Timer1_Tick can
 * cancel it. SetAndSaveAllParameters and SetAndSavePlaylists copy values between the lists and the
 * fields in the direction their arguments select.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Net;
using System.Drawing.Imaging;
using System;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using Newtonsoft.Json;
using System.IO;

namespace DML
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Searches for val and, when a single usable result comes back, fills the form fields from
        /// it and saves the movie. It returns true only when SearchMultipleMovieFromTMDb reports
        /// true, which hands control to the multi-result path; every other outcome, a successful
        /// save included, ends in false.
        /// </summary>
        private bool GetMovieData(string val, int _index)
        {
            try
            {
                // The search runs only when GetApiString gives something other than the text
                // "Connection Issue". GetApiString is called a second time to supply the key for
                // the search itself.
                if (GetApiString() != "Connection Issue")
                {
                    // A true result returns at once, before any field is copied or anything saved.
                    // The call receives this form, _index and _userChooses along with the title.
                    if (_tmdb.SearchMultipleMovieFromTMDb(val, GetApiString(), this, true, _index, _userChooses))
                    {
                        return true;
                    }
                    // While _breakMultiMovie is set, the single-result copy-and-save below is
                    // skipped and the method drops through to return false.
                    if (!_breakMultiMovie)
                    {
                        if (_tmdb.SearchOK())
                        {
                            // An overview that is null or has 10 characters or fewer stops the
                            // copy and the save. For example, a 10-character overview is rejected
                            // and an 11-character one is accepted.
                            if (_tmdb.GetOverview() != null && _tmdb.GetOverview().Length > 10)
                            {
                                // GetTMDBData has to run before SaveMultipleData, because the save
                                // checks the _ms* fields and reads the image fields that this call
                                // fills.
                                GetTMDBData(val, _index);
                                SaveMultipleData();
                            }
                        }
                    }
                }
                
            }
            catch (WebException ex)
            {
                // Only WebException is caught and shown. Any other exception from the search or
                // the save goes to the caller.
                MessageBox.Show(@"An error occurred trying to connect to TheMovieDatabase website
See the error message below

" + ex.Message, "Check your internet connection");
            }
            // Also reached after a save made through GetTMDBData and SaveMultipleData, so false
            // does not mean nothing was stored.
            return false;
        }
        /// <summary>
        /// Copies the current _tmdb result into the _ms* fields, using the caller's search text as
        /// the title and the TMDb original title as given. It does not touch _msCoverIndex,
        /// _msBackIndex, _msDiskType or _msMyRating, so the values left by the previous movie stay,
        /// and FillImageLists picks pictures with those indexes. Nothing is saved here.
        /// </summary>
        private void GetTMDBData(string _searchTitle, int _index)
        {
            // Only the overview, tagline and studio name go through _sc.CheckForAfflictions. All
            // other values are stored as _tmdb returns them. The StringBuilder only ever holds the
            // one appended string.
            StringBuilder sbOverview = new StringBuilder();
            sbOverview.Append(_sc.CheckForAfflictions(_tmdb.GetOverview()));
            _msTitle = _searchTitle;
            // Cleared so that an actor edit kept for the previous movie is not carried into this
            // one.
            _msEditActor = "";
            _msOverview = sbOverview.ToString();
            _msTMDBID = _tmdb.GetID();
            _msIMDBID = _tmdb.GetIMDB_ID();
            _msCertification = _tmdb.GetCertification();
            _msReleaseDate = _tmdb.GetReleaseDate();
            _msRuntime = _tmdb.GetRuntime();
            _msOriginalTitle = _tmdb.GetOriginalTitle();
            _msMovieURL = _tmdb.GetMovieUrl();
            _msTagline = _sc.CheckForAfflictions(_tmdb.GetTagline());
            _msBudget = _tmdb.GetBudget();
            _msRevenue = _tmdb.GetRevenue();
            _msStudioName = _sc.CheckForAfflictions(_tmdb.GetMovieStudio());
            _msProdCountry = _tmdb.GetProductionCountries();
            // _genres keeps the list itself and _msGenre its four-space-separated text. At save
            // time SetGenreForSave rebuilds _genres from _msGenre, so the text is the form that is
            // actually stored.
            _genres = _tmdb.GetGenre();
            _msGenre = SetGenreText(_genres);
            _actors = _tmdb.GetCast();
            _crew = _tmdb.GetCrew();
            // Must come last, because it downloads pictures using the image indexes and URL lists
            // as they stand after the copy above.
            FillImageLists();
        }
        /// <summary>
        /// Fills the same fields as GetTMDBData, and also the disk type, the user's rating and the
        /// cover and backdrop indexes. The indexes are set before FillImageLists runs, so the
        /// chosen picture positions apply to this download. Nothing is saved to disk here.
        /// </summary>
        public void GetTMDBIDData(string _titleFromFile, string dType, string myRate, int _cover, int _back)
        {
            StringBuilder sbOverview = new StringBuilder();
            sbOverview.Append(_sc.CheckForAfflictions(_tmdb.GetOverview()));
            _msDiskType = dType;
            _msMyRating = myRate;
            // An empty _titleFromFile falls back to the TMDb title. Any non-empty value, even one
            // made only of spaces, is kept as the title.
            if (_titleFromFile.Length > 0)
            {
                _msTitle = _titleFromFile;
            }
            else
            {
                _msTitle = _tmdb.GetTitle();
            }
            _msCoverIndex = _cover;
            _msBackIndex = _back;
            _msEditActor = "";
            _msOverview = sbOverview.ToString();
            _msTMDBID = _tmdb.GetID();
            _msIMDBID = _tmdb.GetIMDB_ID();
            _msCertification = _tmdb.GetCertification();
            _msReleaseDate = _tmdb.GetReleaseDate();
            _msRuntime = _tmdb.GetRuntime();
            // Here the original-title field is taken from GetTitle after passing it through
            // RemoveLeadingTHE, not from GetOriginalTitle. SaveMovieData still hands
            // _tmdb.GetOriginalTitle() to the record, so this field does not reach it.
            _msOriginalTitle = RemoveLeadingTHE(_tmdb.GetTitle());
            _msMovieURL = _tmdb.GetMovieUrl();
            _msTagline = _sc.CheckForAfflictions(_tmdb.GetTagline());
            _msBudget = _tmdb.GetBudget();
            _msRevenue = _tmdb.GetRevenue();
            _msStudioName = _sc.CheckForAfflictions(_tmdb.GetMovieStudio());
            _msProdCountry = _tmdb.GetProductionCountries();
            _genres = _tmdb.GetGenre();
            _msGenre = SetGenreText(_genres);
            _actors = _tmdb.GetCast();
            _crew = _tmdb.GetCrew();
            FillImageLists();
        }
        /// <summary>
        /// Fills the fields from the current _tmdb result with the TMDb title, downloads the
        /// pictures and saves the movie, all in one call. _msCoverIndex and _msBackIndex are not
        /// set, so the pictures are chosen with whatever indexes are already in place.
        /// </summary>
        public void GetTMDBMultiData()
        {
            StringBuilder sbOverview = new StringBuilder();
            sbOverview.Append(_sc.CheckForAfflictions(_tmdb.GetOverview()));
            _msTitle = _tmdb.GetTitle();
            _msEditActor = "";
            _msOverview = sbOverview.ToString();
            _msTMDBID = _tmdb.GetID();
            _msIMDBID = _tmdb.GetIMDB_ID();
            _msCertification = _tmdb.GetCertification();
            _msReleaseDate = _tmdb.GetReleaseDate();
            _msRuntime = _tmdb.GetRuntime();
            _msOriginalTitle = RemoveLeadingTHE(_tmdb.GetTitle());
            _msMovieURL = _tmdb.GetMovieUrl();
            _msTagline = _sc.CheckForAfflictions(_tmdb.GetTagline());
            _msBudget = _tmdb.GetBudget();
            _msRevenue = _tmdb.GetRevenue();
            _msStudioName = _sc.CheckForAfflictions(_tmdb.GetMovieStudio());
            _msProdCountry = _tmdb.GetProductionCountries();
            _genres = _tmdb.GetGenre();
            _msGenre = SetGenreText(_genres);
            _actors = _tmdb.GetCast();
            _crew = _tmdb.GetCrew();

            // The status label names _searchTitle, a field this method does not set, so it shows
            // whatever title was stored there before the call.
            LabelSorted.Text = "  Adding Movie Details For " + _searchTitle + " - Please wait, downloading images";
            // Refresh repaints the form right away. FillImageLists downloads synchronously on this
            // thread, so without it the new label text would not appear until the downloads
            // finished.
            this.Refresh();
            FillImageLists();
            LabelSorted.Text = "  Adding Movie Details For " + _searchTitle;
            this.Refresh();
            // Saves the movie and, when a multi-add was interrupted, restarts it from
            // _restartIndex.
            SaveMultipleData();
        }

        /// <summary>
        /// A save needs a non-empty title, a non-empty overview and at least one actor. With an
        /// empty title an error box is shown. With a title but no overview or no actors, nothing is
        /// saved and no message appears. The multi-add restart below runs in every case.
        /// </summary>
        public void SaveMultipleData()
        {
            if (_msTitle != "" && _msOverview != "" && _actors.Count >= 1)
            {
                // reloadNow is false here, and the flag is passed on to AddNewMovieAndSaveToFile.
                SaveMovieData(false);
            }
            else if (_msTitle == "")
            {
                MessageBox.Show("Incomplete movie data.\r\nThe movie must have a title", "Cannot Save Movie Details Incomplete data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // When the multi-add was broken off, SetMultiBreak(false) is called first, and then
            // AddMultipleMovies resumes with _moviesToAdd from _restartIndex, passing null and
            // true.
            if (_breakMultiMovie)
            {
                SetMultiBreak(false);
                AddMultipleMovies(_moviesToAdd, _restartIndex, null, true);
            }
        }

        /// <summary>
        /// Writes the current pictures to disk, rebuilds _genres from the genre text, then builds
        /// one DML_Movie from the fields and hands it to AddNewMovieAndSaveToFile.
        /// SaveCurrentImages disposes the three pictures, so a download through FillImageLists is
        /// needed before the next save.
        /// </summary>
        public void SaveMovieData(bool reloadNow)
        {
            // The bool result is not checked here, so the record is added whether or not the image
            // files were written.
            SaveCurrentImages();
            // Has to run before the record is built, because DML_Movie receives the _genres list
            // that this call refills from _msGenre.
            SetGenreForSave();
            // The record takes _tmdb.GetOriginalTitle() rather than _msOriginalTitle, and
            // _colorAverageDepth as last set by a backdrop download. It also takes the URL lists,
            // not the picture objects.
            DML_Movie single_record = new DML_Movie(_msTitle, _colorAverageDepth, 1, _msTMDBID, _msIMDBID, _msProdCountry, _msCertification, _msReleaseDate, _msRuntime, _msOverview, _msTagline, _msBudget, _msRevenue, _msMovieURL, _msStudioName, _tmdb.GetOriginalTitle(), "", "", _genres, _crew, _actors, _ImgThumb, _ImgCover, _ImgBackdrop);
            AddNewMovieAndSaveToFile(single_record, reloadNow);
        }
        /// <summary>
        /// Static, so it reaches the pattern through _mainForm, which must already be set. Every
        /// match of illegalInFileName in the title is replaced by an underscore. Two titles that
        /// become the same after replacement share the same image files.
        /// </summary>
        public static string GetLegalMovieTitle(string title)
        {
            return _mainForm.illegalInFileName.Replace(title, "_");
        }

        /// <summary>
        /// Writes the thumb, cover and backdrop as &lt;legal title&gt;_thumb/_cover/_backdrop.jpg
        /// in their folders and disposes each image after saving. A failed write is shown, the
        /// images after it are not written, and it returns false.
        /// </summary>
        private bool SaveCurrentImages()
        {
            int _num = 0;
            // The one legal title names all three files, so the thumb, cover and backdrop of a
            // movie always share a base name.
            string _legalMovieTitle = GetLegalMovieTitle(_msTitle);
            try
            {
                // Directory and name are joined by plain concatenation, so _thumbDir, _covDir and
                // _backDir must end with a path separator for the files to land inside those
                // folders. A file another process holds open makes Delete throw an IOException,
                // which goes to the first catch.
                if (File.Exists(_thumbDir + _legalMovieTitle + "_thumb.jpg"))
                {
                    File.Delete(_thumbDir + _legalMovieTitle + "_thumb.jpg");
                }
                // The images are written through FileStreams, which take the same paths as every
                // other file access of the program.
                using (FileStream _fs = File.Create(_thumbDir + _legalMovieTitle + "_thumb.jpg"))
                {
                    // Saved as JPEG whatever format the downloaded picture came in.
                    _thumbImage.Save(_fs, ImageFormat.Jpeg);
                }
                // Disposed straight after its own save. If a later step throws, the thumb is
                // already gone and the pictures not yet written stay undisposed.
                _thumbImage.Dispose();

                // The same delete-then-create order as the thumb, in the cover folder.
                if (File.Exists(_covDir + _legalMovieTitle + "_cover.jpg"))
                {
                    File.Delete(_covDir + _legalMovieTitle + "_cover.jpg");
                }
                // Unlike the other two, the cover is encoded in the image's own format even though
                // the name ends in .jpg.
                using (FileStream _fs = File.Create(_covDir + _legalMovieTitle + "_cover.jpg"))
                {
                    _coverImage.Save(_fs, _coverImage.RawFormat);
                }
                _coverImage.Dispose();

                // The backdrop is written last. A failure on the thumb or cover means this file
                // keeps its old contents.
                if (File.Exists(_backDir + _legalMovieTitle + "_backdrop.jpg"))
                {
                    File.Delete(_backDir + _legalMovieTitle + "_backdrop.jpg");
                }
                using (FileStream _fs = File.Create(_backDir + _legalMovieTitle + "_backdrop.jpg"))
                {
                    _backdropImage.Save(_fs, ImageFormat.Jpeg);
                }
                _backdropImage.Dispose();

            }
            catch (IOException ioex)
            {
                // Shown for sharing and other IO failures, with no retry. The method returns false
                // with the files from before the failing one already replaced.
                MessageBox.Show(@"The movie images cannot be replaced as the application is using them.
See the error message below
" + ioex.Message);
                return false;
            }
            catch (Exception ex)
            {
                // Other failures are shown too, keep the message in _errorMessage and start
                // Timer1. _num is local and starts at 0 on every call, so this branch always starts
                // the timer.
                MessageBox.Show(@"The movie images could not be saved.
See the error message below
" + ex.Message);
                _errorMessage = ex.Message;
                if (_num < 2)
                {
                    Timer1.Start();
                    _num = _num + 1;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds _genres from the text in _msGenre, which the user may have edited since
        /// SetGenreText produced it. Runs of two or more spaces separate the entries, so single
        /// spaces inside a name survive. For example, "Action    Science Fiction    " gives
        /// "Action" and "Science Fiction".
        /// </summary>
        private void SetGenreForSave()
        {
            _genres.Clear();
            // A four-space gap from SetGenreText is matched by the two-space separator twice,
            // which leaves an empty piece between the matches. RemoveEmptyEntries drops that
            // piece, and the trailing gap as well.
            string[] _split = { "  ", "   ", "     ", "      " };
            string[] _listItem = _msGenre.Split(_split, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < _listItem.Length; i++)
            {
                // Compared in upper case, so any entry containing "game" in any case, for example
                // "Board Games", is stored as "Game".
                if (_listItem[i].ToUpper().Contains("GAME"))
                {
                    _listItem[i] = "Game";
                }
                _genres.Add(_listItem[i]);
            }
        }

        /// <summary>
        /// Joins the list into display text, putting four spaces after every item including the
        /// last. For example, ["Action","Drama"] gives "Action    Drama    ". A null list gives an
        /// empty string, and a null item adds only its four spaces.
        /// </summary>
        private string SetGenreText(ArrayList lst)
        {
            string val = "";
            if (lst != null)
            {
                for (int gen = 0; gen < lst.Count; gen++)
                {
                    val = val + lst[gen] + "    ";
                }
            }
            return val;
        }

        /// <summary>
        /// Empties the previous URL lists, takes the thumb, cover and backdrop URL lists for the
        /// current _tmdb result, and then downloads the selected pictures. The clearing acts on the
        /// old list objects before the fields are pointed at the new ones.
        /// </summary>
        private void FillImageLists()
        {
            _ImgThumb.Clear();
            _ImgCover.Clear();
            _ImgBackdrop.Clear();
            _ImgThumb = _tmdb.GetImageThumb();
            _ImgCover = _tmdb.GetImageCovers();
            _ImgBackdrop = _tmdb.GetImageBackdrop();
            SetAllImages();
        }
        /// <summary>
        /// Downloads the selected thumb, cover and backdrop synchronously on the calling thread. An
        /// empty or null URL list, or a failed download, gives the grey placeholder instead.
        /// </summary>
        private void SetAllImages()
        {
            // A download that fails leaves the grey placeholder, not the previous movie's image,
            // which SaveCurrentImages has already disposed. One web client serves the three
            // downloads and is closed at the end; each picture is read whole, so its response
            // is closed at once.
            _thumbImage = Properties.Resources.Blackground_Grey;
            _coverImage = Properties.Resources.Blackground_Grey;
            _backdropImage = Properties.Resources.Blackground_Grey;
            // Created outside the try so the finally block can always reach it.
            WebClient _webClient = new WebClient();
            try
            {

                // A null or empty list keeps the grey placeholder. The thumb is picked with
                // _msCoverIndex, the same index as the cover. An index at or past the end falls
                // back to the first URL: with index 3 and two URLs, entry 0 is used. Each entry is
                // cast to string, so the lists must hold URL strings.
                if (_ImgThumb != null && _ImgThumb.Count > 0)
                {
                    if (_msCoverIndex < _ImgThumb.Count)
                    {
                        // The MemoryStream is not disposed. An image built from a stream needs
                        // that stream for as long as the image is alive.
                        _thumbImage = Bitmap.FromStream(new MemoryStream(_webClient.DownloadData((string)_ImgThumb[_msCoverIndex])));
                    }
                    else
                    {
                        _thumbImage = Bitmap.FromStream(new MemoryStream(_webClient.DownloadData((string)_ImgThumb[0])));
                    }
                }
                else
                {
                    _thumbImage = Properties.Resources.Blackground_Grey;
                }
                // Same selection rule as the thumb, also using _msCoverIndex.
                if (_ImgCover != null && _ImgCover.Count > 0)
                {
                    if (_msCoverIndex < _ImgCover.Count)
                    {
                        // The blank bitmap is disposed and replaced by the downloaded one. The
                        // size fields only matter for this allocation.
                        Bitmap bmapCover = new Bitmap(_cvHeight, _cvWidth, PixelFormat.Format24bppRgb); ;
                        bmapCover.Dispose();
                        bmapCover = (Bitmap)Bitmap.FromStream(new MemoryStream(_webClient.DownloadData((string)_ImgCover[_msCoverIndex])));
                        _coverImage = bmapCover;
                    }
                    else
                    {
                        Bitmap bmapCover = new Bitmap(_cvHeight, _cvWidth, PixelFormat.Format24bppRgb); ;
                        bmapCover.Dispose();
                        bmapCover = (Bitmap)Bitmap.FromStream(new MemoryStream(_webClient.DownloadData((string)_ImgCover[0])));
                        _coverImage = bmapCover;
                    }
                }
                else
                {
                    _coverImage = null;
                    _coverImage = Properties.Resources.Blackground_Grey;
                }
                // The backdrop has its own index, _msBackIndex, with the same fall-back to the
                // first URL when the index is past the end.
                if (_ImgBackdrop != null && _ImgBackdrop.Count > 0)
                {
                    if (_msBackIndex < _ImgBackdrop.Count)
                    {
                        Bitmap bmapBackdrop = new Bitmap(_bdWidth, _bdHeight, PixelFormat.Format24bppRgb);
                        bmapBackdrop.Dispose();
                        bmapBackdrop = (Bitmap)Bitmap.FromStream(new MemoryStream(_webClient.DownloadData((string)_ImgBackdrop[_msBackIndex])));
                        _backdropImage = bmapBackdrop;
                        // The dark-image check runs only on a downloaded backdrop. When the
                        // placeholder is used, _colorAverageDepth keeps the value from an earlier
                        // movie, and that value goes into the next saved record.
                        _colorAverageDepth = FormAddMultiTitles.CheckIsDarkImage(bmapBackdrop);
                    }
                    else
                    {
                        Bitmap bmapBackdrop = new Bitmap(_bdWidth, _bdHeight, PixelFormat.Format24bppRgb);
                        bmapBackdrop.Dispose();
                        bmapBackdrop = (Bitmap)Bitmap.FromStream(new MemoryStream(_webClient.DownloadData((string)_ImgBackdrop[0])));
                        _backdropImage = bmapBackdrop;
                        // Same dark-image check as above, for the fall-back URL.
                        _colorAverageDepth = FormAddMultiTitles.CheckIsDarkImage(bmapBackdrop);
                    }
                }
                else
                {
                    _backdropImage = null;
                    _backdropImage = Properties.Resources.Blackground_Grey;
                }
            }
            catch (WebException webex)
            {
                // A failure part-way keeps the pictures already downloaded and the placeholders
                // for the rest. Nothing is rethrown, so callers carry on and save with those
                // pictures.
                MessageBox.Show("There was a problem connecting to the server.\r\rSee the error below\r\n\r\n" + webex.Message, "Internet Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred while connecting to the website.\r\rSee the error below\r\n\r\n" + ex.Message, "Internet Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _webClient.Dispose();
            }
        }

        /// <summary>
        /// Returns the _currentThumbDirectory field. It is separate from _thumbDir, which
        /// SaveCurrentImages writes into.
        /// </summary>
        public string GetThumbDirectory()
        {
            return _currentThumbDirectory;
        }

        public string GetCoverDirectory()
        {
            return _currentCoverDirectory;
        }
        public string GetBackdropDirectory()
        {
            return _currentBackdropDirectory;
        }

        /// <summary>
        /// Timer1 is started by the general-failure branch of SaveCurrentImages. Each tick leaves
        /// the timer running until _movieFilePaths exists and holds at least one entry, then
        /// cancels the file check and stops the timer.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (_movieFilePaths != null)
            {
                if (_movieFilePaths.Count > 0)
                {
                    // CancelAsync only sets CancellationPending. The worker acts on it when DoWork
                    // checks the flag, which happens after CheckMoviesAvailable returns or inside
                    // that call if it looks at the worker it is given.
                    _fileCheckWorker.CancelAsync();
                    Timer1.Stop();
                }
            }
        }

        /// <summary>
        /// The order matters: StartFileCheck has to configure _fc before StartThread hands _fc to
        /// the worker as its argument.
        /// </summary>
        public void SetMovieFilePaths()
        {
            StartFileCheck();
            StartThread();
        }

        /// <summary>
        /// Works out the DVD and video folders first, so _fc receives the folders for the current
        /// movies-or-TV choice together with the drive, extension and title settings.
        /// </summary>
        public void StartFileCheck()
        {
            SetVideoDVDFolders();
            _fc.SetDVDFolders(_thisDVDFolder, _thisVideoFolder, _selectedDrives, _networkDrives, _showVideoOnly, _showDVDOnly, _autoSelectDrives, _fileExts, _movieTitles);
        }

        /// <summary>
        /// Movies take precedence when both flags are set. When neither is set, both folder fields
        /// keep their previous values.
        /// </summary>
        public void SetVideoDVDFolders()
        {
            if (_moviesSelected)
            {
                _thisDVDFolder = _movieHDFolder;
            }
            else if (_tvSelected)
            {
                _thisDVDFolder = _tvFolder;
            }
            if (_moviesSelected)
            {
                _thisVideoFolder = _movieFolder;
            }
            else if (_tvSelected)
            {
                _thisVideoFolder = _tvFolder;
            }
        }

        /// <summary>
        /// BackgroundWorker raises this event on the thread that started the worker when that
        /// thread has a Windows Forms synchronization context, which is why LabelSorted can be set
        /// here. An error or a cancellation is shown in a message box. Otherwise the label reports
        /// how many movies have a file.
        /// </summary>
        private void _fileCheckWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string _strLabelSorted = "";
            int _missingVideos = 0;
            if (e.Error != null)
                MessageBox.Show("Error: " + e.Error.Message);
            else if (e.Cancelled)
                MessageBox.Show("Checking of available movie file locations was cancelled.");
            else
                LabelSorted.Text = "Finished checking file paths. " + _movieFilePaths.Count.ToString() + " movies are available to play";

            // Captures the label text from whichever branch ran above, so it can be put back after
            // GetAllMovies.
            _strLabelSorted = LabelSorted.Text;
            if (_movieTitles != null)
            {
                if (_movieFilePaths.Count > 0)
                {
                    // The missing-title count is built only when some paths were found but fewer
                    // than there are titles. With none found, or all found, the loop is skipped.
                    if (_movieFilePaths.Count < _movieTitles.Count)
                    {
                        StringBuilder sb= new StringBuilder();
                        int _val = 0;
                        for (int index = 0; index < _movieTitles.Count; index++)
                        {
                            // IndexOfKey returns -1 for a title that is not a key, which marks
                            // that title as having no file. For example, with titles A, B and C
                            // and paths only for A and C, B is appended and the count becomes 1.
                            _val = _movieFilePaths.IndexOfKey(_movieTitles[index]);
                            if (_val < 0)
                            {
                                sb.AppendLine(_movieTitles[index]);
                                _missingVideos = _missingVideos + 1;
                            }
                        }
                    }
                }
            }
            // Only when _currentSelectedMovieNum is 0 is the movie list reloaded. The captured
            // label text then replaces whatever GetAllMovies left, unless that text was empty.
            if (_currentSelectedMovieNum == 0)
            {
                GetAllMovies();
                if (_strLabelSorted.Length > 0)
                {
                    LabelSorted.Text = _strLabelSorted;
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. _movieFilePaths is cleared and then replaced by the
        /// checker's result from this thread, while Timer1_Tick reads the same field on the UI
        /// thread.
        /// </summary>
        private void _fileCheckWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;

            _movieFilePaths.Clear();
            FileChecker fc = (FileChecker)e.Argument;
            // The checker receives the worker and the event arguments, so it can look at
            // cancellation itself, along with this form.
            _movieFilePaths = fc.CheckMoviesAvailable(bw, e, this);
            // Cancellation is checked once, after the checker returns. Setting e.Cancel makes
            // Cancelled true in RunWorkerCompleted. ReportProgress needs WorkerReportsProgress to
            // be enabled on _fileCheckWorker, or it throws InvalidOperationException.
            if (_fileCheckWorker.CancellationPending)
            {
                e.Cancel = true;
                _fileCheckWorker.ReportProgress(0);
            }
            else
                _fileCheckWorker.ReportProgress(100);
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException if the worker is still busy, so a second
        /// check cannot start before the first one completes.
        /// </summary>
        private void StartThread()
        {
            _fileCheckWorker.RunWorkerAsync(_fc);
        }

        /// <summary>
        /// Merges an optional new parameter into _allParamList and then copies values between the
        /// list and the per-key fields. With _saveToFile true and a new parameter, the list entries
        /// are copied into the fields. With _saveToFile true and no new parameter, the fields are
        /// written back into the list. With _saveToFile false, the list entries are copied into the
        /// fields. The list is written to file only when _saveToFile is true.
        /// </summary>
        public void SetAndSaveAllParameters(bool _saveToFile, Parameters _newParam)
        {
            int _sameKeyCount = 0;
            bool _keyFound = false;
            // The first entry with the same key is replaced, and any later entries with that key
            // are removed. For example, [Drives A, Genre B, Drives C] merged with Drives D becomes
            // [Drives D, Genre B]: index 0 is replaced, and index 2 is removed and stepped back so
            // the loop ends.
            if (_newParam != null)
            {
                for (int index = 0; index < _allParamList.Count; index++)
                {
                    if (_allParamList[index].Key == _newParam.Key && _sameKeyCount == 0)
                    {
                        _allParamList[index] = _newParam;
                        _keyFound = true;
                        _sameKeyCount++;
                    }
                    else if (_allParamList[index].Key == _newParam.Key && _sameKeyCount > 0)
                    {
                        // The next entry moves into this place, so it is checked next.
                        _allParamList.RemoveAt(index);
                        index--;
                    }
                }

                // A key not yet in the list is added at the end, so it is dispatched in the loop
                // below like the others.
                if (_keyFound == false)
                {
                    _allParamList.Add(_newParam);
                }
            }

            // Entries that are null or have an empty key are skipped. Keys not named in the chain
            // below stay in the list and set no field.
            for (int param_index = 0; param_index < _allParamList.Count; param_index++)
            {
                Parameters param = _allParamList[param_index];

                if (param != null && param.Key != "")
                {
                    // The available-files key matches here and does nothing, so it is never copied
                    // into or out of a field.
                    if (param.Key == _PARAMETER_AVAILABLE)
                    {
                    }
                    else
                        if (param.Key == _PARAMETER_AVAILABLE_MOVIES)
                        {
                            // The same three-way rule is repeated for every key below. Only the
                            // setter and the field differ from one branch to the next.
                            if (_saveToFile)
                            {
                                if (_newParam != null)
                                {
                                    SetParameterMovieFilesExist(_allParamList[param_index]);
                                }
                                else
                                {
                                    // With no new parameter, this writes the current field back
                                    // into the list, so edits made through
                                    // SetParameterMovieFilesExist reach the saved file.
                                    _allParamList[param_index] = _params_MovieFilesExist;
                                }
                            }
                            else
                            {
                                SetParameterMovieFilesExist(_allParamList[param_index]);
                            }
                        }
                        else
                            if (param.Key == _PARAMETER_DRIVES)
                            {
                                if (_saveToFile)
                                {
                                    if (_newParam != null)
                                    {
                                        SetParameterDrives(_allParamList[param_index]);
                                    }
                                    else
                                    {
                                        _allParamList[param_index] = _params_Drives;
                                    }
                                }
                                else
                                {
                                    SetParameterDrives(_allParamList[param_index]);
                                }
                            }
                            else
                                if (param.Key == _PARAMETER_FILE_EXTS)
                                {
                                    if (_saveToFile)
                                    {
                                        if (_newParam != null)
                                        {
                                            // The file-extension setter also calls
                                            // SetFilesInFolderParam, so loading or saving
                                            // refreshes whatever that method derives from the
                                            // extensions.
                                            SetParameterFileExt(_allParamList[param_index]);
                                        }
                                        else
                                        {
                                            _allParamList[param_index] = _params_FileExts;
                                        }
                                    }
                                    else
                                    {
                                        SetParameterFileExt(_allParamList[param_index]);
                                    }
                                }
                                else
                                    if (param.Key == _PARAMETER_GENRE)
                                    {
                                        if (_saveToFile)
                                        {
                                            if (_newParam != null)
                                            {
                                                // SaveGenreParameters ends up here with its own new
                                                // parameter, setting _params_Genre a second time to
                                                // the same object.
                                                SetParameterGenre(_allParamList[param_index]);
                                            }
                                            else
                                            {
                                                _allParamList[param_index] = _params_Genre;
                                            }
                                        }
                                        else
                                        {
                                            SetParameterGenre(_allParamList[param_index]);
                                        }
                                    }
                                    else

                                        if (param.Key == _PARAMETER_HTML_COL)
                                        {
                                            if (_saveToFile)
                                            {
                                                if (_newParam != null)
                                                {
                                                    SetParameterHTML(_allParamList[param_index]);
                                                }
                                                else
                                                {
                                                    _allParamList[param_index] = _params_HTML;
                                                }
                                            }
                                            else
                                            {
                                                SetParameterHTML(_allParamList[param_index]);
                                            }
                                        }
                                        else

                                            if (param.Key == _PARAMETER_LABEL_FONTSIZE)
                                            {
                                                if (_saveToFile)
                                                {
                                                    if (_newParam != null)
                                                    {
                                                        SetParameterLabelFont(_allParamList[param_index]);
                                                    }
                                                    else
                                                    {
                                                        _allParamList[param_index] = _params_LabelFont;
                                                    }
                                                }
                                                else
                                                {
                                                    SetParameterLabelFont(_allParamList[param_index]);
                                                }
                                            }
                                            else

                                                if (param.Key == _PARAMETER_MASTER_DML_LOCATION)
                                                {
                                                    if (_saveToFile)
                                                    {
                                                        if (_newParam != null)
                                                        {
                                                            SetParameterDMLLocation(_allParamList[param_index]);
                                                        }
                                                        else
                                                        {
                                                            _allParamList[param_index] = _params_MasterDMLLocation;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        SetParameterDMLLocation(_allParamList[param_index]);
                                                    }
                                                }
                                                else

                                                    if (param.Key == _PARAMETER_DEPTH_COLORS_TO_USE)
                                                    {
                                                        if (_saveToFile)
                                                        {
                                                            if (_newParam != null)
                                                            {
                                                                SetParameterDepthColorToUse(_allParamList[param_index]);
                                                            }
                                                            else
                                                            {
                                                                _allParamList[param_index] = _params_DepthColorsToUse;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            SetParameterDepthColorToUse(_allParamList[param_index]);
                                                        }
                                                    }
                                                    else
                                                        if (param.Key == _PARAMETER_IMAGE_OPACITY)
                                                        {
                                                            if (_saveToFile)
                                                            {
                                                                if (_newParam != null)
                                                                {
                                                                    SetParameterImageOpacity(_allParamList[param_index]);
                                                                }
                                                                else
                                                                {
                                                                    _allParamList[param_index] = _params_ImageOpacity;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                SetParameterImageOpacity(_allParamList[param_index]);
                                                            }
                                                        }
                                                        else
                                                            if (param.Key == _PARAMETER_IMAGE_USE_DEPTH_COLOR)
                                                            {
                                                                if (_saveToFile)
                                                                {
                                                                    if (_newParam != null)
                                                                    {
                                                                        SetParameterUseDepthColor(_allParamList[param_index]);
                                                                    }
                                                                    else
                                                                    {
                                                                        _allParamList[param_index] = _paramsUseDepthColor;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    SetParameterUseDepthColor(_allParamList[param_index]);
                                                                }
                                                            }
                                                            else
                                                                if (param.Key == _PARAMETER_MUSIC_VOLUME)
                                                                {
                                                                    if (_saveToFile)
                                                                    {
                                                                        if (_newParam != null)
                                                                        {
                                                                            SetParameterMusicVolume(_allParamList[param_index]);
                                                                        }
                                                                        else
                                                                        {
                                                                            _allParamList[param_index] = _params_MusicVolume;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        SetParameterMusicVolume(_allParamList[param_index]);
                                                                    }
                                                                }

                                                                else
                                                                    if (param.Key == _PARAMETER_NUMBER_ROWS_TO_VIEW)
                                                                    {
                                                                        if (_saveToFile)
                                                                        {
                                                                            if (_newParam != null)
                                                                            {
                                                                                SetParameterNumRowsToLoad(_allParamList[param_index]);
                                                                            }
                                                                            else
                                                                            {
                                                                                _allParamList[param_index] = _params_NumRowsToLoad;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            SetParameterNumRowsToLoad(_allParamList[param_index]);
                                                                        }
                                                                    }
                                                                    else
                                                                        if (param.Key == _PARAMETER_CREATE_DVD_FOLDER)
                                                                        {
                                                                            if (_saveToFile)
                                                                            {
                                                                                if (_newParam != null)
                                                                                {
                                                                                    SetParameterCreateDVDFolder(_allParamList[param_index]);
                                                                                }
                                                                                else
                                                                                {
                                                                                    _allParamList[param_index] = _params_createDVDFolder;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                SetParameterCreateDVDFolder(_allParamList[param_index]);
                                                                            }
                                                                        }
                                                                        else
                                                                            if (param.Key == _PARAMETER_CREATE_MOVIE_FOLDER)
                                                                            {
                                                                                if (_saveToFile)
                                                                                {
                                                                                    if (_newParam != null)
                                                                                    {
                                                                                        SetParameterCreateMovieFolder(_allParamList[param_index]);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        _allParamList[param_index] = _params_createMovieFolder;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    SetParameterCreateMovieFolder(_allParamList[param_index]);
                                                                                }
                                                                            }
                                                                            else
                                                                                if (param.Key == _PARAMETER_CREATE_FOLDERS)
                                                                                {
                                                                                    if (_saveToFile)
                                                                                    {
                                                                                        if (_newParam != null)
                                                                                        {
                                                                                            SetParameterCreateFolderNames(_allParamList[param_index]);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            _allParamList[param_index] = _params_createFolders;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        SetParameterCreateFolderNames(_allParamList[param_index]);
                                                                                    }
                                                                                }
                                                                                else
                                                                                    if (param.Key == _PARAMETER_DISC_TYPE)
                                                                                    {
                                                                                        if (_saveToFile)
                                                                                        {
                                                                                            if (_newParam != null)
                                                                                            {
                                                                                                SetParameterDiscType(_allParamList[param_index]);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                _allParamList[param_index] = _paramsDiscType;
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            SetParameterDiscType(_allParamList[param_index]);
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                        if (param.Key == _PARAMETER_SORT_BY_TITLE)
                                                                                        {
                                                                                            if (_saveToFile)
                                                                                            {
                                                                                                if (_newParam != null)
                                                                                                {
                                                                                                    SetParameterSortBy(_allParamList[param_index]);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    _allParamList[param_index] = _paramsSortBy;
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                SetParameterSortBy(_allParamList[param_index]);
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                            if (param.Key == _PARAMETER_SORT_TYPE_START)
                                                                                            {
                                                                                                if (_saveToFile)
                                                                                                {
                                                                                                    if (_newParam != null)
                                                                                                    {
                                                                                                        SetParameterLastSort(_allParamList[param_index]);
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        _allParamList[param_index] = _paramsLastSort;
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    SetParameterLastSort(_allParamList[param_index]);
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                                if (param.Key == _PARAMETER_IMAGE_START_NUM)
                                                                                                {
                                                                                                    if (_saveToFile)
                                                                                                    {
                                                                                                        if (_newParam != null)
                                                                                                        {
                                                                                                            SetParameterImageStart(_allParamList[param_index]);
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            _allParamList[param_index] = _paramsImageStartCheck;
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        SetParameterImageStart(_allParamList[param_index]);
                                                                                                    }
                                                                                                }
                }
            }

            // Only a save call writes the file. A load call with _saveToFile false only fills the
            // fields.
            if (_saveToFile)
            {
                SaveParametersToFile();
            }
        }

        /// <summary>
        /// The playlist version of the merge-and-dispatch. A new parameter replaces only the first
        /// entry with its key, so later duplicates stay, or it is added at the end when no entry
        /// has that key. The five playlist keys then follow the same three-way copy rule as the
        /// parameters.
        /// </summary>
        public void SetAndSavePlaylists(bool _saveToFile, Parameters _newParam)
        {
            bool _keyFound = false;
            if (_newParam != null)
            {
                // The break right after the replacement is needed: setting a list item changes the
                // list's version, and continuing the enumeration would throw.
                foreach (Parameters p in _allPlayLists.Where(p => p.Key == _newParam.Key))
                {
                    int index = _allPlayLists.IndexOf(p);
                    _allPlayLists[index] = _newParam;
                    _keyFound = true;
                    break;
                }
                if (_keyFound == false)
                {
                    _allPlayLists.Add(_newParam);
                }
            }

            for (int param_index = 0; param_index < _allPlayLists.Count; param_index++)
            {
                // Unlike the parameter loop, entries are not checked for null here.
                Parameters param = _allPlayLists[param_index];
                if (param.Key == _PARAMETER_MUSIC_PLAYLIST_ONE)
                {
                    if (_saveToFile)
                    {
                        if (_newParam != null)
                        {
                            SetParameterPlayList1(_allPlayLists[param_index]);
                        }
                        else
                        {
                            _allPlayLists[param_index] = _params_MusicPL1;
                        }
                    }
                    else
                    {
                        SetParameterPlayList1(_allPlayLists[param_index]);
                    }
                }
                else
                    if (param.Key == _PARAMETER_MUSIC_PLAYLIST_TWO)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterPlayList2(_allPlayLists[param_index]);
                            }
                            else
                            {
                                _allPlayLists[param_index] = _params_MusicPL2;
                            }
                        }
                        else
                        {
                            SetParameterPlayList2(_allPlayLists[param_index]);
                        }
                    }
                    else
                        if (param.Key == _PARAMETER_MUSIC_PLAYLIST_THREE)
                        {
                            if (_saveToFile)
                            {
                                if (_newParam != null)
                                {
                                    SetParameterPlayList3(_allPlayLists[param_index]);
                                }
                                else
                                {
                                    _allPlayLists[param_index] = _params_MusicPL3;
                                }
                            }
                            else
                            {
                                SetParameterPlayList3(_allPlayLists[param_index]);
                            }
                        }
                        else
                            if (param.Key == _PARAMETER_MUSIC_PLAYLIST_FOUR)
                            {
                                if (_saveToFile)
                                {
                                    if (_newParam != null)
                                    {
                                        SetParameterPlayList4(_allPlayLists[param_index]);
                                    }
                                    else
                                    {
                                        _allPlayLists[param_index] = _params_MusicPL4;
                                    }
                                }
                                else
                                {
                                    SetParameterPlayList4(_allPlayLists[param_index]);
                                }
                            }
                            else
                                if (param.Key == _PARAMETER_MUSIC_PLAYLIST_FIVE)
                                {
                                    if (_saveToFile)
                                    {
                                        if (_newParam != null)
                                        {
                                            SetParameterPlayList5(_allPlayLists[param_index]);
                                        }
                                        else
                                        {
                                            _allPlayLists[param_index] = _params_MusicPL5;
                                        }
                                    }
                                    else
                                    {
                                        SetParameterPlayList5(_allPlayLists[param_index]);
                                    }
                                }
            }
            // Called whatever _saveToFile is, so even a load pass writes the playlist file.
            SavePlaylistToFile();
        }

        /// <summary>
        /// Wraps the genre names in a new genre parameter, stores it in _params_Genre, and runs the
        /// merge with saving on. The genre entry in _allParamList is replaced and the parameter
        /// file is written.
        /// </summary>
        public void SaveGenreParameters(string[] val)
        {
            _params_Genre = new Parameters(_PARAMETER_GENRE, val);
            SetAndSaveAllParameters(true, _params_Genre);
        }

        /// <summary>
        /// Returns the list itself, so changes a caller makes show up in _allParamList and in the
        /// next save.
        /// </summary>
        public List<Parameters> GetAllParametersAsList()
        {
            return _allParamList;
        }

        /// <summary>
        /// The setters and getters below only store or return the Parameters object in its field.
        /// The file-extension setter is the one that does more.
        /// </summary>
        public void SetParameterDrives(Parameters _p)
        {
            _params_Drives = _p;
        }
        public Parameters GetParameterDrives()
        {
            return _params_Drives;
        }

        public void SetParameterFileExt(Parameters _p)
        {
            _params_FileExts = _p;
            // Runs every time the extension parameter is set, including each dispatch pass of
            // SetAndSaveAllParameters.
            SetFilesInFolderParam();
        }
        public Parameters GetParameterFileExt()
        {
            return _params_FileExts;
        }

        public void SetParameterGenre(Parameters _p)
        {
            _params_Genre = _p;
        }
        public Parameters GetParameterGenre()
        {
            return _params_Genre;
        }

        public void SetParameterMovieFilesExist(Parameters _p)
        {
            _params_MovieFilesExist = _p;
        }
        public Parameters GetParameterMovieFilesExist()
        {
            return _params_MovieFilesExist;
        }

        /// <summary>
        /// No key in the dispatch chain leads here, so the input-combo field is set only by callers
        /// of this method.
        /// </summary>
        public void SetParameterInputCombo(Parameters _p)
        {
            _params_InputCombo = _p;
        }
        public Parameters GetParameterInputCombo()
        {
            return _params_InputCombo;
        }

        public void SetParameterHTML(Parameters _p)
        {
            _params_HTML = _p;
        }
        public Parameters GetParameterHTML()
        {
            return _params_HTML;
        }

        public void SetParameterLabelFont(Parameters _p)
        {
            _params_LabelFont = _p;
        }
        public Parameters GetParameterLabelFont()
        {
            return _params_LabelFont;
        }

        public void SetParameterDMLLocation(Parameters _p)
        {
            _params_MasterDMLLocation = _p;
        }
        public Parameters GetParameterDMLLocation()
        {
            return _params_MasterDMLLocation;
        }

        public void SetParameterDepthColorToUse(Parameters _p)
        {
            _params_DepthColorsToUse = _p;
        }
        public Parameters GetParameterDepthColorToUse()
        {
            return _params_DepthColorsToUse;
        }

        public void SetParameterImageOpacity(Parameters _p)
        {
            _params_ImageOpacity = _p;
        }
        public Parameters GetParameterImageOpacity()
        {
            return _params_ImageOpacity;
        }

        public void SetParameterUseDepthColor(Parameters _p)
        {
            _paramsUseDepthColor = _p;
        }
        public Parameters GetParameterUseDepthColor()
        {
            return _paramsUseDepthColor;
        }

        public void SetParameterPlayList1(Parameters _p)
        {
            _params_MusicPL1 = _p;
        }
        public Parameters GetParameterPlayList1()
        {
            return _params_MusicPL1;
        }

        public void SetParameterMusicVolume(Parameters _p)
        {
            _params_MusicVolume = _p;
        }
        public Parameters GetParameterMusicVolume()
        {
            return _params_MusicVolume;
        }

        public void SetParameterPlayList2(Parameters _p)
        {
            _params_MusicPL2 = _p;
        }
        public Parameters GetParameterPlayList2()
        {
            return _params_MusicPL2;
        }

        public void SetParameterPlayList3(Parameters _p)
        {
            _params_MusicPL3 = _p;
        }
        public Parameters GetParameterPlayList3()
        {
            return _params_MusicPL3;
        }

        public void SetParameterPlayList4(Parameters _p)
        {
            _params_MusicPL4 = _p;
        }
        public Parameters GetParameterPlayList4()
        {
            return _params_MusicPL4;
        }

        public void SetParameterPlayList5(Parameters _p)
        {
            _params_MusicPL5 = _p;
        }
        public Parameters GetParameterPlayList5()
        {
            return _params_MusicPL5;
        }

        public void SetParameterNumRowsToLoad(Parameters _p)
        {
            _params_NumRowsToLoad = _p;
        }
        public Parameters GetParameterNumRowsToLoad()
        {
            return _params_NumRowsToLoad;
        }

        public void SetParameterCreateDVDFolder(Parameters _p)
        {
            _params_createDVDFolder = _p;
        }
        public Parameters GetParameterCreateDVDFolder()
        {
            return _params_createDVDFolder;
        }

        public void SetParameterCreateMovieFolder(Parameters _p)
        {
            _params_createMovieFolder = _p;
        }
        public Parameters GetParameterCreateMovieFolder()
        {
            return _params_createMovieFolder;
        }

        public void SetParameterCreateFolderNames(Parameters _p)
        {
            _params_createFolders = _p;
        }
        public Parameters GetParameterCreateFolders()
        {
            return _params_createFolders;
        }

        public void SetParameterDiscType(Parameters _p)
        {
            _paramsDiscType = _p;
        }
        public Parameters GetParameterDiscType()
        {
            return _paramsDiscType;
        }

        public void SetParameterSortBy(Parameters _p)
        {
            _paramsSortBy = _p;
        }
        public Parameters GetParameterSortBy()
        {
            return _paramsSortBy;
        }

        public void SetParameterLastSort(Parameters _p)
        {
            _paramsLastSort = _p;
        }
        public Parameters GetParameterLastSort()
        {
            return _paramsLastSort;
        }

        public void SetParameterImageStart(Parameters _p)
        {
            _paramsImageStartCheck = _p;
        }
        public Parameters GetParameterImageStart()
        {
            return _paramsImageStartCheck;
        }

        /// <summary>
        /// Loads the parameter file when it exists and otherwise tries the backup file, showing a
        /// message box if the backup load throws. Errors from the main load are not caught here.
        /// The playlist file is loaded if it exists. Otherwise the playlist list starts empty, so
        /// later merges have a list to add to.
        /// </summary>
        public void CheckParametersExist()
        {
            if (File.Exists(_jsonDML_ParameterFile))
            {
                GetAllParametersFromFile();
            }
            else
            {
                try
                {
                    GetAllBackupParametersFromFile();                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show("The following error occurred while trying to load the default parameters file;\r\n\r\n" + ex.Message + "\r\nIf you have a backup parameters file, now would be the time to use it.\r\nOtherwise, try selecting continue on the error dialogs that appear, and try creating a new set of parameters", "Parameter load error");
                }
            }
            if (File.Exists(_jsonDML_PlaylistFile))
            {
                GetAllPlaylistsFromFile();
            }
            else
            {
                // An empty list rather than null, so SetAndSavePlaylists can search and add to it
                // before any playlist has been saved.
                _allPlayLists = new List<Parameters>();
            }
        }
    }
}
