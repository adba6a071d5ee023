/*
 * Drives two areas of the main form: the music now-playing list and the movie library's import,
 * export and edit menus. On the music side, a row click or a call to StartPlayingThisSongNow
 * copies the row's text and its path (sub-item 1) into _songToPlay, keeps the row in
 * _currentPlayerIndex and finds the Song in _currentPlayerList by that path. The flags
 * _newSongSelected, _newSongFirstSong and _updateNewSongDetails carry the choice between calls.
 * When a song finishes, SetPlayerStopped moves the index on and starts TimerPause, whose second
 * tick selects and plays the next row. On the movie side, import menus read a text file into
 * _titlesAndIDs, set the image folders and the TMDB key, then open an add form, while
 * DownloadThread and MenuChooseFromResult fetch TMDB data per title and save each movie through
 * SaveThisMovieData and AddNewMovieAndSaveToFile, which rewrite the JSON database.
 */
#define EventLog
#define TraceLevelInfo
#define TraceLevelVerbose

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace DML
{
    public partial class FormMain : Form
    {
        //NowPLaying player Functions
        //================================================================================
        //================================================================================
        private void ListNowPlaying_Click(object sender, EventArgs e)
        {
            // A click only counts as picking a new song while a song is playing and not paused.
            // Picking row 0, or clicking where no row ends up selected, also sets
            // _newSongFirstSong so that a later pick of row 1 is handled by its own branch in
            // SetSongNowPlayingIndex.
            if (_isStopped == false && _isPaused == false)
            {
                _newSongSelected = true;
                if (ListNowPlaying.SelectedItems.Count > 0)
                {
                    if (ListNowPlaying.SelectedItems[0].Index == 0)
                    {
                        _newSongFirstSong = true;
                    }
                }
                else
                {
                    _newSongFirstSong = true;
                }
            }

            // Runs whether or not the player is active, so the song fields always follow the
            // current selection.
            SetSongNowPlayingIndex();
        }
        //--------------------------------------------------------------------------------
        public void SetSongNowPlayingIndex()
        {
            // With no selected row, none of the song fields are changed.
            if (ListNowPlaying.SelectedItems.Count > 0)
            {
                // While playing, a newly clicked row from 1 down is read one row up. Clicking row
                // 3, for example, sets _currentPlayerIndex to 2 and takes the text and path of row
                // 2.
                if (ListNowPlaying.SelectedItems[0].Index >= 1 && _newSongSelected == true)
                {
                    _currentPlayerIndex = ListNowPlaying.SelectedItems[0].Index - 1;
                    _updateNewSongDetails = true;
                    _songToPlay[0] = ListNowPlaying.Items[_currentPlayerIndex].Text;
                    _songToPlay[1] = ListNowPlaying.Items[_currentPlayerIndex].SubItems[1].Text;
                    ListNowPlaying.FocusedItem = ListNowPlaying.Items[_currentPlayerIndex];
                    // The Song is looked up in _currentPlayerList by its path text, not by its row
                    // number.
                    int _theIndex = _currentPlayerList.IndexOfKey(_songToPlay[1]);
                    _listSelectedSong = (Song)_currentPlayerList.GetByIndex(_theIndex);
                    // For the last entry there is no following song, so the lookup falls back to
                    // the last entry itself instead of going past the end, and the form is
                    // repainted first.
                    if (_theIndex + 1 < _currentPlayerList.Count)
                    {
                        Song _listNextSong = (Song)_currentPlayerList.GetByIndex(_theIndex + 1);
                    }
                    else
                    {
                        this.Refresh();
                        Song _listNextSong = (Song)_currentPlayerList.GetByIndex(_currentPlayerList.Count - 1);
                    }

                    // Both flags are true at this point, so the selection flag is cleared and the
                    // details flag stays set for the code that reads it next.
                    if (_newSongSelected == true && _updateNewSongDetails == true)
                    {
                        _newSongSelected = false;
                        _updateNewSongDetails = true;
                    }
                    else if (_updateNewSongDetails == true)
                    {
                        _updateNewSongDetails = false;
                    }
                    else
                    { }
                }
                else if (ListNowPlaying.SelectedItems[0].Index == 0 && _newSongSelected == true)
                {
                    //first song selected, but has not been started yet
                    _currentPlayerIndex = ListNowPlaying.SelectedItems[0].Index;
                    // Row 0 picked while playing keeps index 0 with no offset. _newSongFirstSong
                    // stays set so that a following pick of row 1 takes the next branch.
                    _newSongSelected = false;
                    _newSongFirstSong = true;
                    _updateNewSongDetails = true;
                    _songToPlay[0] = ListNowPlaying.Items[_currentPlayerIndex].Text;
                    _songToPlay[1] = ListNowPlaying.Items[_currentPlayerIndex].SubItems[1].Text;
                    ListNowPlaying.FocusedItem = ListNowPlaying.Items[_currentPlayerIndex];
                    _listSelectedSong = (Song)_currentPlayerList.GetByIndex(_currentPlayerList.IndexOfKey(_songToPlay[1]));

                }
                else if (ListNowPlaying.SelectedItems[0].Index == 1 && _newSongFirstSong == true)
                {
                    // Reached when row 1 is picked while _newSongFirstSong is still set. The index
                    // becomes 0, the flag is cleared, and row 0 is focused and selected again so
                    // the highlighted row matches the song that was read.
                    _currentPlayerIndex = ListNowPlaying.SelectedItems[0].Index - 1; //-1 is for "Palyer Music Selected"
                    _newSongFirstSong = false;
                    _songToPlay[0] = ListNowPlaying.Items[_currentPlayerIndex].Text;
                    _songToPlay[1] = ListNowPlaying.Items[_currentPlayerIndex].SubItems[1].Text;
                    ListNowPlaying.FocusedItem = ListNowPlaying.Items[0];
                    ListNowPlaying.Items[0].Selected = true;
                    _listSelectedSong = (Song)_currentPlayerList.GetByIndex(_currentPlayerList.IndexOfKey(_songToPlay[1]));
                }
                else
                {
                    // Every other case, such as a click while stopped or paused, uses the selected
                    // row itself with no offset.
                    _currentPlayerIndex = ListNowPlaying.SelectedItems[0].Index;
                    _songToPlay[0] = ListNowPlaying.SelectedItems[0].Text;
                    _songToPlay[1] = ListNowPlaying.SelectedItems[0].SubItems[1].Text;
                    ListNowPlaying.FocusedItem = ListNowPlaying.Items[_currentPlayerIndex];
                    int _theIndex = _currentPlayerList.IndexOfKey(_songToPlay[1]);
                    _listSelectedSong = (Song)_currentPlayerList.GetByIndex(_theIndex);
                }
            }

        }
        //--------------------------------------------------------------------------------
        public void StartPlayingThisSongNow()
        {
            // Needs a selected row. Without one, nothing is played.
            if (ListNowPlaying.SelectedItems.Count > 0)
            {
                // Unlike a click while playing, this path reads the selected row directly, with no
                // one-row offset.
                _songToPlay[0] = ListNowPlaying.SelectedItems[0].Text;
                _songToPlay[1] = ListNowPlaying.SelectedItems[0].SubItems[1].Text;
                _currentPlayerIndex = ListNowPlaying.SelectedItems[0].Index;
                ListNowPlaying.FocusedItem = ListNowPlaying.Items[_currentPlayerIndex];
                int _theIndex = _currentPlayerList.IndexOfKey(_songToPlay[1]);
                _listSelectedSong = (Song)_currentPlayerList.GetByIndex(_theIndex);
                // The song starts at once, so no row stays picked to follow the playing one.
                _newSongFirstSong = false;
                // The song's path, name and Song object fill the header labels before playback
                // begins.
                SetSongInfo(_songToPlay[1], _songToPlay[0], _listSelectedSong);
                // Drawing of the three control panels is held back while PlaySong changes them, so
                // they repaint once. Each suspend is matched by a resume below.
                DrawingControl.SuspendDrawing(PanelGrpBoxControls);
                DrawingControl.SuspendDrawing(pnlPlayerControl);
                DrawingControl.SuspendDrawing(PanelAudioControls);
                // Only a song that was playing is cut off, and the player ignores the notice of
                // that once. A song started in the pause between two songs ends that pause.
                PlaySong(!_isStopped && !TimerPause.Enabled);
                // Stopping the pause timer keeps a queued auto-advance from starting another song
                // on top of this one.
                TimerPause.Stop();
                _isStopped = false;
                DrawingControl.ResumeDrawing(PanelGrpBoxControls);
                DrawingControl.ResumeDrawing(pnlPlayerControl);
                DrawingControl.ResumeDrawing(PanelAudioControls);

                // Raised after drawing resumes so the small cover stays on top of the repainted
                // panels.
                pctSmallCover.BringToFront();
            }

        }
        //--------------------------------------------------------------------------------
        private void SetSongInfo(string addr, string name, Song _song)
        {

            // Splits the path on backslashes and colons and drops empty parts. A path such as
            // "D:\Music\Album\song.mp3" gives D, Music, Album and song.mp3. Only the branch for a
            // null song uses these parts, and it reads the first three.
            string[] origdir = addr.Split(@"\:".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (_song != null)
            {

                // The file size in bytes is divided by 1,000,000 to give megabytes.
                double _songSize = Convert.ToDouble(_song.FileSize) / 1000000;
                string _fSize = _songSize.ToString();
                // The megabyte text is cut to four characters. For example, 4.56789 shows as
                // "4.56" and 12.3456 as "12.3", while shorter text such as "3" stays as it is.
                if (_fSize.Length >= 4)
                {
                    _fSize = _fSize.Substring(0, 4);
                }
                string _minutes = _song.SLength;
                // Minutes keep the text up to and including the colon, and seconds keep what
                // follows it. With no colon, minutes is empty and seconds is the whole length
                // text.
                _minutes = _minutes.Substring(0, _minutes.IndexOf(":") + 1);
                string _seconds = _song.SLength;
                _seconds = _seconds.Substring(_seconds.IndexOf(":") + 1);
                // Pads to two digits on each side. "3:7" becomes minutes "03:" and seconds "07",
                // giving "03:07".
                if (_seconds.Length == 1)
                {
                    _seconds = "0" + _seconds;
                }
                if (_minutes.Length == 2)
                {
                    _minutes = "0" + _minutes;
                }
                String _plength = _minutes + _seconds;

                LabelThisSongInfo.Text = _song.Artist.Trim() + "   ...  '" + _song.GetTitleMinusExtension() + "'    From the album  '" + _song.AlbumName + "'";
                LabelThisSongInfo2.Text = "File Size: " + _fSize + " MB      Song Length: " + _plength;
                PanelMusicHeader.Visible = true;
            }
            else
            {
                // Without a Song object, the header shows the playing item's path parts, name and
                // full address, and the music header panel is hidden. The path must split into at
                // least three parts here.
                string _path = _nowPlaying.FileLocation;
                this.Text = _nowPlaying.ToString();
                LabelThisSongInfo.Text = "\r\n" + origdir[0] + @":\" + origdir[1] + "\r\n\r\n" + origdir[2] + "\r\n\r\n" + name + "\r\n" + addr;
                PanelMusicHeader.Visible = false;

            }

        }
        //--------------------------------------------------------------------------------
        public void SetPositionBar(long val)
        {
            // The cast to int comes before the division, so 245000 gives a maximum of 245.
            TrkPosition.Maximum = (int)val / 1000;

        }
        //--------------------------------------------------------------------------------
        public void StartTheTimer()
        {
            // Starts the position timer and shows the music header together, which pairs with
            // StopTheTimer.
            TimerPlayPosition.Start();
            PanelMusicHeader.Visible = true;

        }
        //--------------------------------------------------------------------------------
        private void PanelMovieDetails_Click(object sender, EventArgs e)
        {
            // Leaves the detail view and returns to the movie grid panel.
            _detailView = false;
            PanelMovies.BringToFront();
        }

        private void PctCurrentImage_Click(object sender, EventArgs e)
        {

        }
        //--------------------------------------------------------------------------------
        //DETAIL PANEL MENU
        private void MenuViewBackground_Click(object sender, EventArgs e)
        {
            // Shows the grid's current background image full-panel and marks the detail view as
            // open.
            _detailView = true;
            PanelMovieBackground.BackgroundImage = PanelMovies.BackgroundImage;
            PanelMovieBackground.BringToFront();
        }
        //--------------------------------------------------------------------------------
        private void PanelMovieDetail_Click(object sender, EventArgs e)
        {
            // This handler and the mouse-up handlers that follow all close the detail view the
            // same way: the flag is cleared and the movie grid is brought back to the front.
            _detailView = false;
            PanelMovies.BringToFront();
        }

        private void PanelMovieDetails_MouseUp(object sender, MouseEventArgs e)
        {

            _detailView = false;
            PanelMovies.BringToFront();
        }

        private void PCTMovieCover_MouseUp(object sender, MouseEventArgs e)
        {

            _detailView = false;
            PanelMovies.BringToFront();
        }

        private void LabelCrewText_MouseUp(object sender, MouseEventArgs e)
        {

            _detailView = false;
            PanelMovies.BringToFront();
        }

        private void LabelActorsText_MouseUp(object sender, MouseEventArgs e)
        {

            _detailView = false;
            PanelMovies.BringToFront();
        }
        //--------------------------------------------------------------------------------
        //NOWPLAYING PLAYER----------------------------------------------     
        public void StopTheTimer()
        {
            // Resets the position bar and time label to zero as well as stopping the timer, so the
            // next song starts from a clean display.
            TimerPlayPosition.Stop();
            TrkPosition.Value = 0;
            LabelPosTime.Text = "0:00";
            PanelMusicHeader.Visible = false;

        }
        //--------------------------------------------------------------------------------
        private void PanelCrew_MouseUp(object sender, MouseEventArgs e)
        {

            _detailView = false;
            PanelMovies.BringToFront();
        }

        private void PanelActors_MouseUp(object sender, MouseEventArgs e)
        {

            _detailView = false;
            PanelMovies.BringToFront();
        }

        private void PanelTaglineOview_MouseUp(object sender, MouseEventArgs e)
        {

            _detailView = false;
            PanelMovies.BringToFront();
        }

        private void LabelOverviewText_MouseUp(object sender, MouseEventArgs e)
        {

            _detailView = false;
            PanelMovies.BringToFront();
        }
        //--------------------------------------------------------------------------------
        //MENU
        private void MenuImportDMLMobile_Click(object sender, EventArgs e)
        {
            // The '~' splitter and the six-slot array are declared here, but the lines are split
            // later by whoever reads _titlesAndIDs.
            char[] _splitter ={ '~' };
            string[] _split = new string[6];
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Select The Text File containing the DMLMobile output. (DMLMobileForWinCreation ... txt)";
            // The dialog's result is not checked. The FileName test below filters out a cancel,
            // because FileName stays empty when no file is chosen.
            ofd.ShowDialog();

            if (ofd.FileName != null && ofd.FileName.Length > 3)
            {
                // Every line is read as UTF-8 into _titlesAndIDs, the field that DownloadThread
                // later walks line by line.
                _titlesAndIDs = File.ReadAllLines(ofd.FileName, Encoding.UTF8);
                // Image folders are set up before the add form opens, so downloaded images have
                // somewhere to go.
                SetImageDirectories();
                _thumbDir = GetThumbDirectory();
                _covDir = GetCoverDirectory();
                _backDir = GetBackdropDirectory();
                _tmdb = new TMDB();
                // The API key is set only when GetApiString returns something other than
                // "Connection Issue". Otherwise the TMDB object is used without a key.
                if (GetApiString() != "Connection Issue")
                {
                    _tmdb.SetAPIKey(GetApiString());
                }


                _sc = new StringCheck();

                FormAddMobileMovies _formMobile = new FormAddMobileMovies();
                // Passes this form, the current titles, the lines read and the TMDB object. The
                // last argument is false here and true from the shelves import.
                _formMobile.SetFormVariables(this, _movieTitles, _titlesAndIDs, _tmdb, false);
                _formMobile.Show();
            }

        }
        //--------------------------------------------------------------------------------
        public void DownloadThread()
        {
            string _tmdbMovieTitle = "";
            string _tmdbID = "";
            char[] _splitter ={ '~' };
            string[] _split = new string[2];
            // Each run builds a fresh TMDB object and StringCheck, replacing any left by an
            // earlier import.
            _tmdb = new TMDB();
            if (GetApiString() != "Connection Issue")
            {
                _tmdb.SetAPIKey(GetApiString());
            }

            _sc = new StringCheck();

            // Each line is split on '~', so "Some Title~123" gives title "Some Title" and id
            // "123". Empty parts are dropped, so a line like "~123" yields only one part and is
            // skipped.
            foreach (string _entry in _titlesAndIDs)
            {
                _split = _entry.Split(_splitter, StringSplitOptions.RemoveEmptyEntries);
                // A blank line, or one without a title and an id, is skipped.
                if (_split.Length < 2)
                {
                    continue;
                }
                _tmdbMovieTitle = _split[0];
                _tmdbID = _split[1];
                // An id made only of whitespace still passes this check. Only a part of length
                // zero would fail it.
                if (_tmdbID.Length > 0)
                {
                    //CHECK IF MOVIE EXISTS IN DML.
                    if (_mainForm._movieTitles != null)
                    {
                        if (!_mainForm._movieTitles.Contains(_tmdbMovieTitle.Trim()))
                        {
                            SetThreadUpdateText("Loading " + _tmdbMovieTitle.Trim());
                            _tmdb.SetTMDB_ID(_tmdbID);
                            _tmdb.GetAllMovieData(_tmdbID, true);
                            GetTMDBData(_tmdbMovieTitle.Trim(), 0);

                            // Invoke waits for the save to finish on the UI thread, so one movie's
                            // data is saved before the next line overwrites the TMDB fields.
                            if (this.InvokeRequired)
                            {
                                this.Invoke(new MethodInvoker(() => { SaveMovieData(false); }));
                            }
                            else
                            {
                                SaveMovieData(false);
                            }
                        }
                    }
                    else
                    {
                        //PROCESS A SINGLE MOVIE
                        SetThreadUpdateText("Loading " + _tmdbMovieTitle.Trim());
                        _tmdb.SetTMDB_ID(_tmdbID);
                        _tmdb.GetAllMovieData(_tmdbID, true);
                        GetTMDBData(_tmdbMovieTitle.Trim(), 0);

                        if (this.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(() => { SaveThisMovieData(false); }));
                        }
                        else
                        {
                            SaveThisMovieData(false);
                        }
                    }
                }
            }

            // The count is the number of lines read, including lines that were skipped or already
            // in the library.
            SetThreadUpdateText("Finished adding " + _titlesAndIDs.Length + " Movie Titles");
            if (this.InvokeRequired)
            {
                // The reload, Timer1 and the file path scan touch form state, so they are queued
                // onto the UI thread when this code is called from the worker.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    FinishReloading(false);
                    Timer1.Interval = 3000;
                    SetMovieFilePaths();
                }));
            }
            else
            {
                FinishReloading(false);
                Timer1.Interval = 3000;
                SetMovieFilePaths();
            }
            SetThreadUpdateText("Finished checking file paths." + _movieFilePaths.Count + " movies are available to play");
        }
        //--------------------------------------------------------------------------------
        private void SetThreadUpdateText(string text)
        {
            // Skips the update once the form is being torn down, so no label is touched during
            // disposal.
            if (this.Disposing)
                return;

            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.LabelSorted.InvokeRequired)
            {
                // Calls itself again through Invoke. The second call runs on the UI thread and
                // takes the else branch.
                SetTextCallback d = new SetTextCallback(SetThreadUpdateText);
                this.Invoke(d, new object[] { text });

            }
            else
            {
                this.LabelSorted.Text = text;
            }
        }
        //--------------------------------------------------------------------------------
        public void SaveThisMovieData(bool reloadNow)
        {
            SaveCurrentImages();           //IMPORTANT FIRST MOVIE CANNOT BE SAVED IN SEPARATE THREAD LIKE THIS.
            // The genre list is prepared before the movie object is built, because _genres is
            // passed into it.
            SetGenreForSave();
            // Built from the _ms fields, crew, actors and image lists that the callers in this
            // file fill just before, through GetTMDBData or GetTMDBIDData. The empty string fills
            // one constructor slot.
            DML_Movie _mov = new DML_Movie(_msTitle, _colorAverageDepth, GetMyRate(), _msTMDBID, _msIMDBID, _msProdCountry, 
                _msCertification, _msReleaseDate, _msRuntime, _msOverview, _msTagline, _msBudget, _msRevenue, _msMovieURL,
                _msStudioName, _msOriginalTitle, _msDiskType, "",_genres, _crew, _actors, _ImgThumb, _ImgCover, _ImgBackdrop);
            AddNewMovieAndSaveToFile(_mov, reloadNow);
        }
        //--------------------------------------------------------------------------------
        public int GetMyRate()
        {
            // Only a single character is parsed. "7" gives 7, "10" or an empty string gives 1
            // because of the length check, and a non-digit such as "x" gives 1 through the catch.
            if (_msMyRating.Length == 1)
            {
                try
                {
                    return Convert.ToInt32(_msMyRating);
                }
                catch
                {
                    return 1;
                }
            }
            else
            {
                return 1;
            }
        }
        //--------------------------------------------------------------------------------
        public void AddNewMovieAndSaveToFile(DML_Movie mov, bool reloadNow)
        {

            string _previousDate;
            // In the unfiltered case the movie goes into both _movieList and _movieTitles. The
            // filtered case below adds it only to _movieList.
            if (_isFiltered == false)
            {
                // RemoveMovieIfItExists returns an empty string when no earlier copy existed.
                // Otherwise it returns the old date added, which the replacement keeps, so
                // re-adding a movie does not reset when it first entered the library.
                _previousDate = RemoveMovieIfItExists(mov);
                if (_previousDate == "")
                {
                    _movieList.Add(mov);
                    _movieTitles.Add(mov.Title);
                }
                else
                {
                    mov.DateAddedToLibrary = _previousDate;
                    _movieList.Add(mov);
                    _movieTitles.Add(mov.Title);
                }

                // The whole list is written to the JSON file and then read back, so the in-memory
                // list matches the file after each add.
                JsonReadWrite _jrw = new JsonReadWrite();
                _jrw.WriteMovieObjectsToJSON(_movieList);
                GetMoviesFromJsonDatabaseFile();

            }
            else
            {
                // In the filtered case the database file is read first, so the remove-and-add
                // starts from the file's contents. If the file does not exist, nothing is added
                // and _isFiltered stays set.
                if (File.Exists(_jsonDML_MovieFile))
                {
                    GetMoviesFromJsonDatabaseFile();
                    _previousDate = RemoveMovieIfItExists(mov);
                    if (_previousDate == "")
                    {
                        _movieList.Add(mov);
                    }
                    else
                    {
                        mov.DateAddedToLibrary = _previousDate;
                        _movieList.Add(mov);
                    }


                    JsonReadWrite _jrw = new JsonReadWrite();
                    _jrw.WriteMovieObjectsToJSON(_movieList);
                    GetMoviesFromJsonDatabaseFile();
                    _isFiltered = false;
                }
            }
        }
        //--------------------------------------------------------------------------------
        public void FinishReloading(bool _fullReload)
        {
            // File paths are refreshed before either reload, so the grid sees which movies can be
            // played.
            SetMovieFilePaths();
            if (_fullReload)
            {
                // A full reload rebuilds the grid from _movieList. Otherwise only the list shown
                // after adding is reloaded.
                CreateGridArray(_movieList, _numRowsToDisplay);
            }
            else
            {
                LoadMovieListAfterAdding(true, null);
            }

        }
        //--------------------------------------------------------------------------------
        private void PanelDMLReturn_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void PanelDMLReturn_MouseUp(object sender, MouseEventArgs e)
        {
            // Switches back to the movie view. The music button image is reset, the movie panel is
            // brought forward and focused, and drawing of the whole form is held until the swap is
            // done.
            PanelDMLReturn.BorderStyle = BorderStyle.None;
            DrawingControl.SuspendDrawing(this);
            PctMusic.Image = DML.Properties.Resources.BtnBlackMusicRaisedSmall;
            Select();
            PanelMovies.BringToFront();
            PanelMovies.Focus();
            DrawingControl.ResumeDrawing(this);
            _moviesSelected = true;
        }

        private void Label1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void Label1_MouseUp(object sender, MouseEventArgs e)
        {
            // Does the same return to the movie view as the panel's mouse-up, with focus given to
            // the form at the end.
            PanelDMLReturn.BorderStyle = BorderStyle.None;
            DrawingControl.SuspendDrawing(this);
            PctMusic.Image = DML.Properties.Resources.BtnBlackMusicRaisedSmall;
            PanelMovies.BringToFront();
            DrawingControl.ResumeDrawing(this);
            _moviesSelected = true;
            Select();
            Focus();
        }

        private void PictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void PictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // Does the same return to the movie view as the label's mouse-up.
            PanelDMLReturn.BorderStyle = BorderStyle.None;
            DrawingControl.SuspendDrawing(this);
            PctMusic.Image = DML.Properties.Resources.BtnBlackMusicRaisedSmall;
            PanelMovies.BringToFront();
            DrawingControl.ResumeDrawing(this);
            _moviesSelected = true;
            Select();
            Focus();
        }
        //--------------------------------------------------------------------------------
        //MENU CLICKS
        //--------------------------------------------------------------------------------
        private void MenuShelvesOutput_Click(object sender, EventArgs e)
        {
            // Lines are tab-separated in this import, unlike the '~' lines of the mobile import.
            char[] _splitter ={ '\t' };
            string[] _split;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Select The Text File containing the 'Shelves' movie titles. (Shelves_to_Shelves_Movies.txt)";
            ofd.ShowDialog();

            if (ofd.FileName != null && ofd.FileName.Length > 3)
            {
                _titlesAndIDs = File.ReadAllLines(ofd.FileName, Encoding.UTF8);

                if (_titlesAndIDs.Length > 0)
                {
                    _AllShelvesTitles = new string[_titlesAndIDs.Length - 1]; //first title is zero !!! remember for procesing, same as others
                    for (int _s = 1; _s < _titlesAndIDs.Length; _s++)
                    {
                        _split = _titlesAndIDs[_s].Split(_splitter, StringSplitOptions.RemoveEmptyEntries);
                        _AllShelvesTitles[_s - 1] = GetTitleRemoveBracketInfo(_split[4]) + "~" + CheckValidYear(_split[11]) + "~" + _split[17];
                    }
                }
                // The same setup as the mobile import follows: image folders, TMDB key and
                // StringCheck, then the shared add form opened with the flag set to true.
                SetImageDirectories();
                _thumbDir = GetThumbDirectory();
                _covDir = GetCoverDirectory();
                _backDir = GetBackdropDirectory();
                _tmdb = new TMDB();
                if (GetApiString() != "Connection Issue")
                {
                    _tmdb.SetAPIKey(GetApiString());
                }


                _sc = new StringCheck();

                FormAddMobileMovies _formShelves = new FormAddMobileMovies();
                _formShelves.SetFormVariables(this, _movieTitles, _AllShelvesTitles, _tmdb, true);
                _formShelves.Show();
            }

        }
        //--------------------------------------------------------------------------------
        public string GetTitleRemoveBracketInfo(string val)
        {
            string _temp = "";
            int _bracket = -1;
            // Cuts at the first "(" and then at any "[" before it. "Title [X] (Y)" gives "Title".
            // When "(" is the first character, the cut is empty and the whole trimmed value is
            // returned below.
            if (val.Length > 0 && val.Contains("("))
            {
                _temp = val.Substring(0, val.IndexOf("("));
                _bracket = _temp.IndexOf("[");
                if (_bracket >= 0)
                {
                    _temp = _temp.Substring(0, _temp.IndexOf("["));
                }
                if (_temp.Length > 0)
                {
                    return _temp.Trim();
                }
            }
            else if (val.Length > 0 && val.Contains("["))
            {
                // With only a square bracket, the text before it is returned. "Title [X]" gives
                // "Title", and a leading "[" gives an empty string.
                _temp = val.Substring(0, val.IndexOf("["));

                return _temp.Trim();
            }

            if (val.Length > 0)
            {
                return val.Trim();
            }

            // Reached only for an empty value.
            return "Invalid Title: " + val;
        }
        //--------------------------------------------------------------------------------
        public string CheckValidYear(string val)
        {
            // The value needs more than five characters, and its last four are parsed. "ABCD1234"
            // gives "1234", while "ABCD0042" gives "42" because the round trip through int drops
            // leading zeros. Shorter or non-numeric endings give "Invalid Date".
            if (val.Length > 5)
            {
                string _temp = val.Substring(val.Length - 4);
                try
                {
                    return Convert.ToInt32(_temp).ToString();
                }
                catch
                {
                    return "Invalid Date";
                }
            }
            return "Invalid Date";
        }
        //--------------------------------------------------------------------------------
        private void MenuSortOutBarcodeDB_Click(object sender, EventArgs e)
        {

            // The counters count changes of cleaned title from one line to the next, not lines.
            // Lines titled A, A, B raise the counter once.
            int _counter = 0;
            int _collectionCounter = 0;
            char[] _splitter ={ '~' };
            string[] _split = new string[10];
            string _dmlTitle = "";
            string _prevTitle = "";
            List<string[]> _MovieBarcodeList = new List<string[]>();
            List<string[]> _BarcodeCollectionList = new List<string[]>();
            string[] _origTitleFromBarcodeDB;

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Select The CSV File containing the movie titles";
            ofd.ShowDialog();
            //IMPORPOPER CSV READ. CONTENTS MIGHT CONTAIN COMMAS...
            if (ofd.FileName != null && ofd.FileName.Length > 3)
            {
                _origTitleFromBarcodeDB = File.ReadAllLines(ofd.FileName, Encoding.UTF8);
                for (int _p = 0; _p < _origTitleFromBarcodeDB.Length; _p++)
                {
                    // A line with fewer than ten fields leaves the remaining slots of the fresh
                    // array null, and GetRowAsCSV later writes those as empty text.
                    string[] _fields = _origTitleFromBarcodeDB[_p].Split(',');
                    // A new array for each line keeps the in-place changes made by
                    // GetDecentFilename from carrying into the next row.
                    _split = new string[10];
                    // A line with more fields keeps its first ten, and slot 9 is then cleared for
                    // the bracket text.
                    for (int _z = 0; _z < _fields.Length && _z < _split.Length; _z++)
                    {
                        _split[_z] = _fields[_z];
                    }
                    _split[9] = "";
                    _dmlTitle = _split[0];
                    // Collection titles and single-movie titles go to separate lists. _prevTitle
                    // is shared by both lists, so a change between a collection line and a movie
                    // line also counts.
                    if (IsCollection(_dmlTitle))
                    {
                        _split = GetDecentFilename(_split);
                        if (_p > 0 && _split[0] != _prevTitle)
                        {
                            _collectionCounter++;
                        }
                        _BarcodeCollectionList.Add(_split);
                        _prevTitle = _split[0];
                    }
                    else
                    {
                        _split = GetDecentFilename(_split);
                        if (_p > 0 && _split[0] != _prevTitle)
                        {
                            _counter++;
                        }
                        _MovieBarcodeList.Add(_split);
                        _prevTitle = _split[0];
                    }
                }


            }
            // The save location is asked for even when no CSV was chosen, in which case the lists
            // are empty.
            try
            {
                _fileLocation = _fm.GetSaveFileLocation("txt files (*.txt)|*.txt| csv files(*.csv)|*.csv");

                if (_fileLocation != "")
                {
                    // Only the single-movie list and its counter are handed to the writer thread,
                    // so the collection list is not written.
                    Thread fileThread = new Thread(() => WriteToFile(_MovieBarcodeList, _counter, _fileLocation));
                    fileThread.Start();
                }
            }
            catch (Exception ex1)
            {
                string strError1 = "An exception occurred while trying to create file " + _fileLocation + ":\nError: " + ex1.Message;
            }
        }
        //--------------------------------------------------------------------------------
        public void WriteToFile(List<string[]> _list, int _counter, string _location)
        {
            // Rows are built in memory first and written in one go. The counter argument is not
            // used in building them.
            string _row = "";
            StringBuilder _sb = new StringBuilder();
            foreach (string[] _item in _list)
            {
                _row = GetRowAsCSV(_item);
                _sb.AppendLine(_row);
            }
            // StreamWriter with only a path replaces any existing file at that location.
            using (StreamWriter _sw = new StreamWriter(_location))
            {
                _sw.Write(_sb.ToString());
            }
        }
        //--------------------------------------------------------------------------------
        public string GetRowAsCSV(string[] val)
        {
            string _item = "";
            // Joins the fields with commas and no trailing comma. {"A","B",""} gives "A,B,", and a
            // null field adds nothing between its commas.
            for (int i = 0; i < val.Length; i++)
            {
                if (i == val.Length - 1)
                {
                    _item += val[i];
                }
                else
                {
                    _item += val[i] + ",";
                }
            }
            return _item;
        }
        //--------------------------------------------------------------------------------
        public bool IsCollection(string fname)
        {
            // Matches are case-insensitive and can fall anywhere in the title, so any title
            // containing the letters VOL, such as "REVOLVER" once upper-cased, counts as a
            // collection. The "//" test has no letters, so case does not matter for it.
            if (fname.ToUpper().Contains("COMPLETE COLLECTION")
                || fname.ToUpper().Contains("VOL")
                || fname.Contains("//"))
            {
                return true;
            }
            else if (fname.ToUpper().Contains("MOVIE SET")
                 || fname.ToUpper().Contains("DOUBLE FEATURE")
                || fname.ToUpper().Contains("TRIPLE FEATURE"))
            {
                return true;
            }
            else if (fname.ToUpper().Contains("MOVIE COLLECTION")
                || fname.ToUpper().Contains("MOVIE GIFT BOX")
                || fname.ToUpper().Contains("WESTERN COLLECTION"))
            {
                return true;
            }
            return false;

        }
        //--------------------------------------------------------------------------------
        public string[] GetDecentFilename(string[] fname)
        {
            // With two or more colons, keeps the text before the first colon plus the text between
            // the first and second, joined without the colon. "A: B: C" becomes "A B". With one
            // colon, the title is left as it is.
            if (fname[0].Contains(":"))
            {
                string _result = fname[0].Substring(0, fname[0].IndexOf(":"));
                string _temp = fname[0].Substring(fname[0].IndexOf(":") + 1);
                if (_temp.Contains(":"))
                {
                    _result += _temp.Substring(0, _temp.IndexOf(":"));
                    fname[0] = _result;
                }

            }

            // Everything from the first "(" onward is dropped, spaces before it included.
            if (fname[0].Contains("("))
            {
                fname[0] = fname[0].Substring(0, fname[0].IndexOf("("));
            }

            // A bracket pair starting after position 3 has its inner text moved to slot 9 and is
            // cut from the title. "Title [Extra]" gives slot 9 "Extra" and title "Title". The
            // array is changed in place and must have at least ten slots.
            if (fname[0].Contains("[") && fname[0].Contains("]") && fname[0].IndexOf("[") > 3)
            {
                string _res = fname[0].Substring(fname[0].IndexOf("[") + 1);
                _res = _res.Substring(0, _res.IndexOf("]"));
                fname[9] = _res.Trim();
                fname[0] = fname[0].Substring(0, fname[0].IndexOf("[")).Trim();
            }

            return fname;
        }
        //--------------------------------------------------------------------------------
        private void MenuCreateBarcodeResults_Click(object sender, EventArgs e)
        {
            // One result is made per movie in _movieList, taking the first cover and first
            // backdrop entries as strings. The three remaining fields are filled with "No Field".
            List<BCResults> _bcResults = new List<BCResults>();
            foreach (DML_Movie _movie in _movieList)
            {
                BCResults _bcEntry = new BCResults(_movie.Title, _movie.TMDB_ID, _movie.OriginalTitle, "", _movie.ReleaseDate,
                    (string)_movie.ImgCover[0], (string)_movie.ImgBackdrop[0], "No Field", "No Field", "No Field");
                _bcResults.Add(_bcEntry);
            }
            JsonReadWrite _jrw = new JsonReadWrite();
            _jrw.WriteBCResultObjectsToJSON(_bcResults, _databaseFolder + "AllMoviesFromTMDBForBarcode.json");
        }
        //--------------------------------------------------------------------------------
        private void MenuViewAllDetails_Click(object sender, System.EventArgs e)
        {
            // The detail fields are filled before the panel is shown, and the cover comes from the
            // image already displayed.
            _detailView = true;
            SetMovieDisplay();
            PCTMovieCover.Image = PctCurrentImage.BackgroundImage;
            PanelMovieDetail.BringToFront();

        }
        //--------------------------------------------------------------------------------
        private void MenuSearchMainScreen_Click(object sender, EventArgs e)
        {
            OpenSearchForm();
        }
        //--------------------------------------------------------------------------------
        public void SetPlayerStopped(bool isFinished)
        {
            // A stop that is not a finish only stops the timer and hides the header. A finish
            // moves to the next row and, while not stopped, starts the pause timer. With 5 loaded
            // songs, finishing index 4 makes the index 5, which is not below 5, so playback stops.
            _songFinished = isFinished;
            TimerPlayPosition.Stop();
            PanelMusicHeader.Visible = false;
            if (_songFinished == true)
            {
                _currentPlayerIndex = _currentPlayerIndex + 1;
                if (_isStopped == false && _currentPlayerIndex < _loadedSongs.Count)
                {
                    // Clearing firstPass makes TimerPause wait one extra tick before the next song
                    // starts.
                    firstPass = false;
                    TimerPause.Start();
                }
                else
                {
                    StopPlaying(true);
                }
            }
        }
        //--------------------------------------------------------------------------------
        private void MenuListOldImages_Click(object sender, EventArgs e)
        {
            PrintMoviesWithOldImages();
        }

        private void PctCurrentImage_MouseHover(object sender, EventArgs e)
        {

        }

        private void PctCurrentImage_MouseLeave(object sender, EventArgs e)
        {
            // Clears the notes label when the pointer leaves the cover, matching the mouse-enter
            // handler.
            LabelNotes.Text = "";
            SetWrappedLabelSize(LabelNotes);
        }

        private void PctCurrentImage_MouseEnter(object sender, EventArgs e)
        {
            // The index is checked against the list size so that a selection past the end shows no
            // notes.
            if (_currentSelectedMovieNum < _movieList.Count)
            {
                LabelNotes.Text = _movieList[_currentSelectedMovieNum].GetNotes();
                SetWrappedLabelSize(LabelNotes);
                LabelNotes.BringToFront();
            }
        }
        //--------------------------------------------------------------------------------
        private void MenuFindVOB_Click(object sender, EventArgs e)
        {
            List<string> _tsFoldersAvail = new List<string>();
            // The chosen folder is searched through all its subdirectories, at any depth.
            _fileLocation = _fm.GetOpenFolderLocation();//CALLS FUNCTION TO GET A DIRECTORY
            //IF FolderBrowserDialog FORM WILL FREEZE IF THE LOCATION CONTAINS A SHORTCUT THAT HAS BEEN MOVED OR DELETED
            string[] _subdirectoryEntries = Directory.GetDirectories(_fileLocation, "*", SearchOption.AllDirectories);
            // Loop through them to see if they have any other subdirectories
            foreach (string _subdirectory in _subdirectoryEntries)
            {
                string _location = _subdirectory + @"\";
                string[] _tsFolders = Directory.GetDirectories(_subdirectory);
                // Only the first child folder of each subdirectory is tested, and the test is
                // whether its full path contains "VIDEO_TS".
                if (_tsFolders.Length >= 1 && _tsFolders[0].Contains("VIDEO_TS"))
                {
                    _tsFoldersAvail.Add(_tsFolders[0]);
                }
            }
            string _tsToConsole = "TS Folders = " + _tsFoldersAvail.Count.ToString() + "\r\n\r\n";
            foreach (string _val in _tsFoldersAvail)
            {
                _tsToConsole += _val + "\r\n";
            }
            // The download folder is created first, which does nothing if it already exists, so
            // the text file can be written into it.
            Directory.CreateDirectory(_databaseDownloadFolder);
            _fm.CreateTextFile(_databaseDownloadFolder + "TestVideoTS.txt", _tsToConsole);

        }
        //--------------------------------------------------------------------------------

        //NOTES
        //--------------------------------------------------------------------------------

        private void editNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormEditNotes _fen = new FormEditNotes();
            _fen.SetNotes(this, _movieList[_currentSelectedMovieNum].AddedItems.Notes);
            // The edited movie's index is saved separately, so SaveEditedNotes writes to the movie
            // that was selected when the editor opened, even if the selection changes in the
            // meantime.
            _currentSelectedEditMovieNum = _currentSelectedMovieNum;
            _fen.Show();
        }
        //--------------------------------------------------------------------------------
        public void SaveEditedNotes(string val)
        {
            _movieList[_currentSelectedEditMovieNum].AddedItems.Notes = val;
            // Saves the list to file without reloading the grid.
            SaveMovieListToFileDontReload();
        }
        //--------------------------------------------------------------------------------
        //IMAGE SELECTORS MENU
        //--------------------------------------------------------------------------------

        private void MenuTestLoadWebFile_Click(object sender, EventArgs e)
        {
            // The chosen path and the count 10 are passed to CreateHTMLPage together with the page
            // title.
            _fileLocation = _fm.GetSaveHTMLLocation("all files (*.*)|*.html| *.txt|*.jpg");
            CreateHTMLPage(_fileLocation, "Movies Available For Hire", 10);
        }
        //--------------------------------------------------------------------------------
        private void MenuChooseFromResult_Click(object sender, EventArgs e)
        {
            // Adds the choices FormAddChooseMulti saved as MultiResult lists, each by its id.
            if (!Directory.Exists(_databaseMultiCurrentFolder))
            {
                MessageBox.Show("There are no saved choices to add yet.", "No Choices Found");
                return;
            }
            // The same image folder and TMDB setup as the other imports is done before any pick is
            // fetched.
            _thumbDir = GetThumbDirectory();
            _covDir = GetCoverDirectory();
            _backDir = GetBackdropDirectory();
            _tmdb = new TMDB();
            if (GetApiString() != "Connection Issue")
            {
                _tmdb.SetAPIKey(GetApiString());
            }
            _sc = new StringCheck();

            // Each JSON file holds a list of picks. Each pick's data is fetched by its TMDB id,
            // filled in with its title, disk type, rating and chosen image indexes, and saved in
            // order.
            foreach (string _file in Directory.GetFiles(_databaseMultiCurrentFolder, "*.json"))
            {
                foreach (MultiResult _pick in JsonConvert.DeserializeObject<List<MultiResult>>(File.ReadAllText(_file)))
                {
                    _tmdb.SetTMDB_ID(_pick.tmdbID);
                    _tmdb.GetAllMovieData(_pick.tmdbID, true);
                    GetTMDBIDData(_pick.title, _pick.diskType, _pick.myRating.ToString(), _pick.coverIndex, _pick.backIndex);
                    SaveThisMovieData(false);
                }
            }
            // The grid is reloaded once, after every pick has been saved.
            FinishReloading(false);
        }
        //--------------------------------------------------------------------------------
        private void MenuAddIndividualTitle_Click(object sender, EventArgs e)
        {
            // Only one setup form is kept open. A closed one is replaced, and an open one is
            // brought to the front.
            if (_setup == null || _setup.IsDisposed)
            {
                _setup = new FormSetupDownloads();
                _setup.SetFormVariables(this);
                _setup.Show();
            }
            else
            {
                _setup.BringToFront();
            }
        }
        //--------------------------------------------------------------------------------
        private void MenuTestTool1_Click(object sender, EventArgs e)
        {
            // Movies with no MovieOrTV value get the movie view type, and then the whole list is
            // saved.
            foreach (DML_Movie _mov in _movieList)
            {
                if (_mov.AddedItems.MovieOrTV == null)
                {
                    _mov.AddedItems.MovieOrTV = _viewTypeMovie;
                }
            }
            SaveMovieListToFile(false);
        }
        //--------------------------------------------------------------------------------
        private void MenuOutMobTypeLoader_Click(object sender, EventArgs e)
        {
            if (_movieList != null && _movieList.Count > 0)
            {
                _fileLocation = _fm.GetSaveFileLocation("txt files (*.txt)|*.txt");
                // A path of more than four characters is required before anything is written.
                if (_fileLocation != null && _fileLocation.Length > 4)
                {
                    DML_Movie _mov;
                    string _strToWrite = "";
                    for (int _o = 0; _o < _movieList.Count; _o++)
                    {
                        _mov = _movieList[_o];
                        // Each line is "title,id". Commas inside the title become spaces, so
                        // "Title, Part" is written as "Title  Part" and the line still has exactly
                        // two fields.
                        _strToWrite += RemoveCommaFromTitle(_mov.Title) + "," + _mov.TMDB_ID + "\r\n";
                    }
                    _fm.CreateTextFile(_fileLocation, _strToWrite);
                }
            }
        }
        //--------------------------------------------------------------------------------
        public string RemoveCommaFromTitle(string val)
        {
            return val.Replace(',', ' ');
        }
        //--------------------------------------------------------------------------------
        private void PctArrowUp_Click(object sender, EventArgs e)
        {
            // Scrolls the movie grid by one step in the negative direction.
            ScrollGridRows(-1);
        }
        //--------------------------------------------------------------------------------
        private void MenuAddMediaType_Click(object sender, EventArgs e)
        {
            // The media type editor gets the selected movie and this form, with the movie title in
            // its caption.
            FormMediaTypes _frmMT = new FormMediaTypes();
            _frmMT.Text = _movieList[_currentSelectedMovieNum].Title + " --- Media Types";
            _frmMT.SetThisEdit(_movieList[_currentSelectedMovieNum], this);
            _frmMT.Show();
        }
        //--------------------------------------------------------------------------------
        private void TimerPause_Tick(object sender, EventArgs e)
        {

            // SetPlayerStopped starts the timer with firstPass false, so the first tick only sets
            // it true and the second tick plays the next song. The gap between songs is therefore
            // two timer intervals.
            if (firstPass == true)
            {
                firstPass = false;
                SetListfornextSong();
                StartPlayingSong();
                TimerPause.Stop();
            }
            else
            {
                firstPass = true;
            }

        }
        //--------------------------------------------------------------------------------
        private void SetListfornextSong()
        {
            // The list is focused first so that the selection made below shows. The index has
            // already been moved on by SetPlayerStopped.
            ListNowPlaying.Select();
            SetNextSongToPlay(_currentPlayerIndex);
            ListNowPlaying.Items[_currentPlayerIndex].Selected = true;
            ListNowPlaying.Items[_currentPlayerIndex].EnsureVisible();
        }
        //--------------------------------------------------------------------------------
        private void SetNextSongToPlay(int _index)
        {
            // With an empty list, neither the song fields nor the index change.
            if (ListNowPlaying.Items.Count > 0)
            {
                _songToPlay[0] = ListNowPlaying.Items[_index].Text;
                _songToPlay[1] = ListNowPlaying.Items[_index].SubItems[1].Text;
                _currentPlayerIndex = _index;

            }
        }
        //--------------------------------------------------------------------------------
    }
}
