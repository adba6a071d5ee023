/*
 * Downloads movie details from TMDb for many titles at once and appends them to the main form's
 * library. A click reads a text file of titles, drops those already in the library and starts a
 * worker thread. For each title the worker searches TMDb, copies the result into the _ms scratch
 * fields and image lists, downloads three images, writes them to disk and adds a DML_Movie to the
 * main form's list, which is then saved. The cancel button sets _cancelOp, which the worker checks
 * before each title, and progress text and button state reach the UI through Invoke. Titles not
 * found go to a text file whose path is shown when the form closes, and closing reloads the main
 * form if anything was found. The static _mainForm must be set through SetFormVariables before any
 * download starts.
 */
namespace DML
{
    using DML;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the per-title scratch state for one download run; the worker thread and the UI thread
    /// share it, with _cancelOp as the only signal the UI sends to a running download.
    /// </summary>
    public class FormAddMultiTitles : Form
    {
        /// <summary>
        /// Average intensity of the last downloaded backdrop, 0 to 255 from CheckIsDarkImage; it is
        /// stored with each saved movie and only changes when a backdrop is downloaded.
        /// </summary>
        public int _colorAverageDepth = 0;
        public int _restartIndex = 0;
        /// <summary>
        /// Counts found titles on this form instance; it is only ever incremented, so it
        /// accumulates over successive runs and decides both the closing reload and the final
        /// header.
        /// </summary>
        public int _numMoviesFound = 0;
        private IContainer components = null;
        private Thread dlThread;
        public System.Collections.Generic.List<DML_Movie> _downloadMovieList;
        private ArrayList _actors = new ArrayList();
        private Image _backdropImage;
        public static int _bdWidth = 1280;
        /// <summary>
        /// 1280 × 0.5625 = 720, a 16:9 backdrop size.
        /// </summary>
        public static int _bdHeight = Convert.ToInt16(_bdWidth * 0.5625);
        private StringCheck _sc;
        private ArrayList _crew = new ArrayList();
        public static int _cvWidth = 500;
        /// <summary>
        /// 500 × 1.5 = 750, a 2:3 portrait cover size.
        /// </summary>
        public static int _cvHeight = Convert.ToInt16(_cvWidth * 1.5);
        private ArrayList _fileExts = new ArrayList();
        private ArrayList _genres = new ArrayList();
        private ArrayList _ImgBackdrop = new ArrayList();
        private ArrayList _ImgCover = new ArrayList();
        private ArrayList _ImgThumb = new ArrayList();
        private Image _thumbImage;
        public string _thumbDir = "";
        public string _covDir = "";
        public string _backDir = "";
        private Button ButtonAddFromTxtFileAcceptFirst;
        private Button ButtonCancelMultiTextFile;
        private Button ButtonCreateTextFileDirs;
        private Button ButtonCreateTextFileFiles;
        public bool _reloadNow = true;
        /// <summary>
        /// Set by the cancel button on the UI thread and read by the worker before each title;
        /// DownloadThread clears it at the end of a run.
        /// </summary>
        public bool _cancelOp;
        public bool _userChooses = false;
        public bool _movieFound = false;
        private Button ButtonGetList;
        public string _errorMessage = "";
        public string _loadHeaderText;
        public string _loadHeader;
        public string _searchTitle = "";
        public string _notFoundMsg = "";
        public string _notFoundTitle = "";
        /// <summary>
        /// The _ms fields hold the current title's TMDB values between GetTMDBData and
        /// SaveMovieData; ClearAllFieldsForNewLoad resets them before each search.
        /// </summary>
        public string _msTitle = "";
        public string _msOriginalTitle = "";
        public string _msBudget = "";
        public string _msCertification = "";
        public string _msEditActor = "";
        public string _msGenre = "";
        public string _msIMDBID = "";
        public string _msMovieURL = "";
        public string _msOverview = "";
        public string _msReleaseDate = "";
        public string _msRevenue = "";
        public string _msRuntime = "";
        public string _msStudioName = "";
        public string _msTagline = "";
        public string _msTMDBID = "";
        public string _msProdCountry = "";
        /// <summary>
        /// Titles read from the text file that are not yet in the library; the worker walks this
        /// list in order.
        /// </summary>
        public ArrayList _newMovies = new ArrayList();
        public System.Collections.Generic.List<string> _newMoviesForSelection = new System.Collections.Generic.List<string>();
        public TMDB _tmdb = new TMDB();
        /// <summary>
        /// Search results gathered by AddMoviesToSaveList; this class only adds to it, so results
        /// from several calls are written out together.
        /// </summary>
        public System.Collections.Generic.List<SearchResults> SRListForSave = new System.Collections.Generic.List<SearchResults>();
        /// <summary>
        /// Static, so a key fetched once is reused by every instance and every later search.
        /// </summary>
        public static string _apiKey = "";
        public static string _thisFileName = "";
        private JsonReadWrite _jsonRW;
        private Label label1;
        private Label Label2;
        private Label label3;
        private Label label4;
        private Label Label5;
        private Label Label6;
        private Label label7;
        private Label label8;
        private Image _coverImage;
        private Label LabelDisclaimer;
        private Label LabelDownLoadInfo;
        /// <summary>
        /// Static main-form reference used throughout; SetFormVariables assigns it and all
        /// instances share it.
        /// </summary>
        public static FormMain _mainForm;
        /// <summary>
        /// The most recently constructed instance; SetText writes progress to its label.
        /// </summary>
        public static FormAddMultiTitles _pageRef;
        private PictureBox PctNotepad;
        private PictureBox PictureBox1;
        private PictureBox PictureBox2;
        private PictureBox pictureBox3;
        private Panel panel1;

        /// <summary>
        /// Library titles that SaveMovieData checks to skip duplicates; when null, the first save
        /// creates it.
        /// </summary>
        public System.Collections.Generic.List<string> _mainFormMovieTitles;

        /// <summary>
        /// _pageRef is assigned last, after InitializeComponent has created the label SetText
        /// writes to.
        /// </summary>
        public FormAddMultiTitles()
        {
            _jsonRW = new JsonReadWrite();
            _downloadMovieList = new System.Collections.Generic.List<DML_Movie>();
            _sc = new StringCheck();
            _cancelOp = false;
            _loadHeaderText = "Add Multiple Movie Titles      ";
            _loadHeader = "";
            this.InitializeComponent();
            _pageRef = this;
        }

        private void ButtonAddFromTxtFileAcceptFirst_Click(object sender, EventArgs e)
        {
            // "Connection Issue" is the value GetApiString returns when it cannot supply a key;
            // nothing is read or downloaded in that case.
            // A run already in progress is left to finish; a second click starts nothing.
            if (_mainForm.GetApiString() != "Connection Issue" && (this.dlThread == null || !this.dlThread.IsAlive))
            {
                // Counts every line read, blank ones included; it feeds the "already exist"
                // message when nothing new is queued.
                int _lineCount = 0;
                string filenameToLoad = this.GetFilenameToLoad();
                if (filenameToLoad == "")
                {
                    MessageBox.Show(ButtonAddFromTxtFileAcceptFirst, "Please Select a valid file to load", "No file selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Each run starts from an empty not-found list and queue, and with the
                    // user-choice flag off for the searches.
                    this.SetUserChoice(false);
                    FormMain._moviesNotFound.Clear();
                    this._newMovies.Clear();
                    this.ButtonCancelMultiTextFile.Visible = true;
                    foreach (string _line in File.ReadAllLines(filenameToLoad, Encoding.UTF8))
                    {
                        // Titles already in the main library are skipped by exact, case-sensitive
                        // match on the trimmed line. When the library list is null or empty, every
                        // line is queued. A blank or whitespace-only line is no title and is
                        // skipped.
                        if (_line.Trim() == "")
                        {
                        }
                        else if ((_mainForm._movieTitles != null) && (_mainForm._movieTitles.Count > 0))
                        {
                            if (!_mainForm._movieTitles.Contains(_line.Trim()))
                            {
                                this._newMovies.Add(_line.Trim());
                            }
                        }
                        else
                        {
                            this._newMovies.Add(_line.Trim());
                        }
                        _lineCount++;
                    }
                    if (this._newMovies.Count > 0)
                    {
                        // The download runs off the UI thread so the form stays responsive and the
                        // cancel button can be clicked.
                        this.dlThread = new Thread(new ThreadStart(this.DownloadThread));
                        this.dlThread.Start();
                    }
                    else
                    {
                        if (_lineCount > 0)
                        {
                            // Reached when every non-blank line matched the library, or when the
                            // file held only blank lines.
                            this.SetText(_lineCount.ToString() + " movie titles were specified in the text file but they already exist in this library and were not downloaded.\r\nIf you want to replace these entries, either download them individually, or delete them and run this operation again.");
                        }
                        // Nothing is running, so there is nothing to cancel.
                        this.ButtonCancelMultiTextFile.Visible = false;
                    }
                }
            }
        }

        private void ButtonCancelMultiTextFile_Click(object sender, EventArgs e)
        {
            // Only requests cancellation; the worker finishes the title it is on and stops before
            // the next one.
            this._cancelOp = true;
            this.ButtonCancelMultiTextFile.Visible = false;
        }

        private void ButtonCreateTextFileDirs_Click(object sender, EventArgs e)
        {
            // Written to the backup folder under a fixed name; File.WriteAllLines replaces an
            // earlier file of that name.
            string fileName = "MyMovieTitlesFromFolderNames.txt";
            FolderBrowserDialog dialog = new FolderBrowserDialog {
                Description = "Select the folder that contains your movie folders"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only the immediate subfolders are listed, not nested ones; each gives its last
                // path segment as one title line.
                string[] directories = Directory.GetDirectories(dialog.SelectedPath);
                string[] contents = new string[directories.Length];
                for (int i = 0; i < directories.Length; i++)
                {
                    contents[i] = System.IO.Path.GetFileName(directories[i]);
                }
                File.WriteAllLines(FormMain._jsonDML_BackupFolder + fileName, contents);
                MessageBox.Show("File " + FormMain._jsonDML_BackupFolder + fileName + " created");
            }
        }

        private void ButtonCreateTextFileFiles_Click(object sender, EventArgs e)
        {
            string[] _titles;
            string[] fileNames;
            // Written to the backup folder under a fixed name, replacing an earlier file of that
            // name.
            string _fileName = "MyMovieTitlesFromFilenames.txt";
            FolderBrowserDialog dialog = new FolderBrowserDialog {
                Description = "Select the folder that contains your movie files"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only files directly in the folder are listed; GetFileNameWithoutExtension drops
                // just the last extension, so "Heat.1995.mkv" gives "Heat.1995".
                fileNames = Directory.GetFiles(dialog.SelectedPath);
                _titles = new string[fileNames.Length];
                for (int i = 0; i < fileNames.Length; i++)
                {
                    _titles[i] = System.IO.Path.GetFileNameWithoutExtension(fileNames[i]);
                }
                File.WriteAllLines(FormMain._jsonDML_BackupFolder + _fileName, _titles);
                MessageBox.Show("File " + FormMain._jsonDML_BackupFolder + _fileName + " created");
            }
        }

        private void ButtonGetList_Click(object sender, EventArgs e)
        {
            // Opens the chooser non-modally, passing the main form, the current library count and
            // this form.
            FormAddChooseMulti multi = new FormAddChooseMulti();
            multi.SetFormKey(FormAddMultiTitles._mainForm, FormAddMultiTitles._mainForm._movieList.Count, this);
            multi.Show();
        }

        /// <summary>
        /// Collects TMDB search results for _newMoviesForSelection without adding movies to the
        /// library, then writes every gathered result as JSON to a dated file in the backup folder
        /// named in the form yyyy_MMM_dd_SearchList.txt.
        /// </summary>
        public void AddMoviesToSaveList()
        {
            string _cancelMessage = "";
            this._sc = new StringCheck();
            this._cancelOp = false;
            this._thumbDir = _mainForm.GetThumbDirectory();
            this._covDir = _mainForm.GetCoverDirectory();
            this._backDir = _mainForm.GetBackdropDirectory();
            if (this._newMoviesForSelection.Count > 0)
            {
                for (int i = 0; i < this._newMoviesForSelection.Count; i++)
                {
                    this._searchTitle = this._newMoviesForSelection[i];
                    if (this._cancelOp)
                    {
                        // Titles handled so far minus those not found: cancel seen at index 5 with
                        // 2 titles not found gives 3.
                        int _savedCount = i - FormMain._moviesNotFound.Count;
                        this._loadHeader = "Download Cancelled";
                        if (_savedCount == 0)
                        {
                            _cancelMessage = "Download Cancelled.  " + _savedCount.ToString() + " movie titles were successfully downloaded.";
                        }
                        else if (_savedCount == 1)
                        {
                            _cancelMessage = "Download Cancelled.  " + _savedCount.ToString() + " movie title was successfully downloaded.";
                        }
                        else if (_savedCount > 0)
                        {
                            _cancelMessage = "Download Cancelled.  " + _savedCount.ToString() + " movie titles were successfully downloaded.";
                        }
                        else
                        {
                            // Only a negative count reaches here, and the message is then the
                            // header text "Download Cancelled".
                            _cancelMessage = this._loadHeader;
                        }
                        this.SetText(_cancelMessage);
                        break;
                    }
                    if ((this._searchTitle != "") && !this._cancelOp)
                    {
                        this.GetMovieDataForList(this._searchTitle, i);
                        // The counter shown is the zero-based index of the title just searched.
                        this.SetText("Retrieving Movies: " + i.ToString());
                    }
                    else
                    {
                        this._loadHeader = "Movie Title Missing! There Are No movie Titles To Search For";
                        break;
                    }
                }
                if (this.SRListForSave.Count > 0)
                {
                    // Runs on the same day produce the same file name.
                    string _date = DateTime.Now.ToString("yyyy_MMM_dd");
                    string filename = FormMain._jsonDML_BackupFolder + _date + "_SearchList.txt";
                    this._jsonRW.WriteSearchResultObjectsToJSON(this.SRListForSave, filename);
                    this.SetText("Operation Complete: " + this.SRListForSave.Count.ToString() + " titles saved to " + filename);
                }
                // A missing-title stop keeps its header, a normal end gets the completion text,
                // and a cancel gets the count message appended.
                if (this._loadHeader == "Movie Title Missing! There Are No movie Titles To Search For")
                {
                }
                else if (this._loadHeader != "Download Cancelled")
                {
                    this._loadHeader = "Download Completed. Close this window to load and view all movie titles.";
                }
                else if (this._loadHeader == "Download Cancelled")
                {
                    this._loadHeader = "Download Cancelled. " + _cancelMessage;
                }
            }
        }

        /// <summary>
        /// Searches and saves each title of lst from _startIndex on, one title at a time; an empty
        /// title ends the loop, and nothing is done when _startIndex is at or past the end.
        /// </summary>
        public void AddMultipleMovies(ArrayList lst, int _startIndex, bool displayNotAvailable)
        {
            string _cancelMessage = "";
            this._sc = new StringCheck();
            this._cancelOp = false;
            this._thumbDir = _mainForm.GetThumbDirectory();
            this._covDir = _mainForm.GetCoverDirectory();
            this._backDir = _mainForm.GetBackdropDirectory();
            if ((_startIndex < lst.Count) && (lst.Count > 0))
            {
                for (int i = _startIndex; i < lst.Count; i++)
                {
                    this._searchTitle = (string) lst[i];
                    // Checked before each title, so the title in progress always completes and is
                    // saved before the loop stops.
                    if (this._cancelOp)
                    {
                        int _savedCount = i - FormMain._moviesNotFound.Count;
                        this._loadHeader = "Download Cancelled";
                        if (_savedCount == 0)
                        {
                            _cancelMessage = "Download Cancelled.  " + _savedCount.ToString() + " movie titles were successfully downloaded.";
                        }
                        else if (_savedCount == 1)
                        {
                            _cancelMessage = "Download Cancelled.  " + _savedCount.ToString() + " movie title was successfully downloaded.";
                        }
                        else if (_savedCount > 0)
                        {
                            _cancelMessage = "Download Cancelled.  " + _savedCount.ToString() + " movie titles were successfully downloaded.";
                        }
                        else
                        {
                            _cancelMessage = this._loadHeader;
                        }
                        this.SetText(_cancelMessage);
                        break;
                    }
                    if ((this._searchTitle != "") && !this._cancelOp)
                    {
                        // GetSearchTitleData fills the scratch fields; SaveMultipleData saves only
                        // when that search set _movieFound.
                        this.GetSearchTitleData(this._searchTitle, i);
                        this.SaveMultipleData();
                    }
                    else
                    {
                        this._loadHeader = "Movie Title Missing! There Are No movie Titles To Search For";
                        break;
                    }
                }
                if (this._loadHeader == "Movie Title Missing! There Are No movie Titles To Search For")
                {
                }
                else if (this._loadHeader != "Download Cancelled")
                {
                    this._loadHeader = "Download Completed. Close this window to load and view all movie titles.";
                }
                else if (this._loadHeader == "Download Cancelled")
                {
                    this._loadHeader = "Download Cancelled. " + _cancelMessage;
                }
            }
        }

        private void CloseForm()
        {
            // Close must run on the UI thread, so it is marshalled through Invoke.
            base.Invoke(new EventHandler(delegate (object a, EventArgs b) {
                base.Close();
            }));
        }

        /// <summary>
        /// Averages Intensity over every pixel from Pixels and truncates to an int between 0 and
        /// 255; its cost grows with the image area.
        /// </summary>
        public static int CheckIsDarkImage(Bitmap _bmp)
        {
            return (int) Pixels(_bmp).Average(new Func<Color, decimal>(Intensity));
        }

        public static decimal ComponentAverage(decimal a, decimal b)
        {
            // Equals the plain mean of a and b: for 100 and 200, 100 + 100/2 = 150.
            return (Math.Min(a, b) + (Math.Abs(a - b) / 2M));
        }

        private void FillImageLists()
        {
            // The cleared lists are replaced at once by those TMDB returns, which SetAllImages
            // then reads.
            this._ImgThumb.Clear();
            this._ImgCover.Clear();
            this._ImgBackdrop.Clear();
            this._ImgThumb = this._tmdb.GetImageThumb();
            this._ImgCover = this._tmdb.GetImageCovers();
            this._ImgBackdrop = this._tmdb.GetImageBackdrop();
            this.SetAllImages();
        }

        public void FinishAfterLoading()
        {
            if (FormMain._moviesNotFound.Count > 0)
            {
                string _messageText = "";
                string _caption = "";
                if (FormMain._moviesNotFound.Count == 1)
                {
                    _messageText = " movie title was not found.\r\nA file containing this title has been saved at\r\n ";
                    _caption = " Movie Title Not Found";
                }
                else
                {
                    _messageText = " movie titles were not found.\r\nA file containing these titles has been saved at\r\n ";
                    _caption = " Movie Titles Not Found";
                }
                FileManipulator manipulator = new FileManipulator();
                // A name such as TitlesNotFoundMar03_1405.txt for 14:05 on the 3rd of March, so
                // runs in different minutes keep separate files.
                string path = FormMain._jsonDML_BackupFolder + this.GetDateAndTimeFileName("TitlesNotFound") + ".txt";
                string content = "";
                for (int i = 0; i < FormMain._moviesNotFound.Count; i++)
                {
                    content = content + FormMain._moviesNotFound[i] + "\r\n";
                }
                manipulator.CreateTextFile(path, content);
                // The message is shown later, when the form closes, not here on the worker thread.
                this._notFoundMsg = FormMain._moviesNotFound.Count.ToString() + _messageText + path;
                this._notFoundTitle = _caption;
            }
        }

        /// <summary>
        /// Worker thread body: runs the whole queue, writes the not-found file, hides the cancel
        /// button and sets the final header, which replaces the one AddMultipleMovies left.
        /// </summary>
        public void DownloadThread()
        {
            this.AddMultipleMovies(this._newMovies, 0, false);
            this.FinishAfterLoading();
            this.SetButtonVisible(false);
            if (this._cancelOp)
            {
                this._loadHeader = "Download Cancelled. Close this window to load and view the movie titles that were downloaded.";
            }
            else if (this._numMoviesFound > 0)
            {
                this._loadHeader = "Download Completed. Close this window to load and view all movie titles.";
            }
            else
            {
                this._loadHeader = "The movie titles from this file either already exist, or were not found. No titles were downloaded.";
            }
            // Cleared so a later run on this form does not stop at its first title.
            this._cancelOp = false;
            this.SetText(this._loadHeader);
        }

        private void FormAddMultiTitles_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reloads only when a queue existed and at least one title was found; the not-found
            // notice is shown only in this case too.
            if ((this._newMovies.Count >= 1) && (this._numMoviesFound > 0))
            {
                if (_mainForm._imagePictureDisplay != null)
                {
                    // Keeps the current selection when the main form is showing a picture;
                    // otherwise the main form is rebuilt.
                    _mainForm.ReloadMovieDataAfterNewSearch(_mainForm._currentSelectedMovieNum);
                }
                else
                {
                    _mainForm.LoadFormFromScratch();
                }
                if (this._notFoundMsg != "")
                {
                    MessageBox.Show(this._notFoundMsg, this._notFoundTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Cleared so the notice appears only once.
                    this._notFoundMsg = "";
                }
            }
        }

        private void FormAddMultiTitles_Resize(object sender, EventArgs e)
        {
            // Pixel margins between the form's outer size and the panel. They keep the panel
            // filling the form below the header while resizing.
            this.panel1.Width = base.Width - 22;
            this.panel1.Height = base.Height - 103;
        }

        public string GetDateAndTimeFileName(string val)
        {
            DateTime now = DateTime.Now;
            // Index 0 is padding so that now.Month, 1 to 12, indexes directly; the first "Jan" is
            // never read.
            string[] _monthNames = new string[] { "Jan", "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
            // Produces val, month name, two-digit day, "_", then two-digit hour and minute on the
            // 24-hour clock.
            return (val + _monthNames[now.Month] + this.GetTwoDigitNumberAsString(now.Day) + "_" + this.GetTwoDigitNumberAsString(now.Hour) + this.GetTwoDigitNumberAsString(now.Minute));
        }

        public string GetTwoDigitNumberAsString(int val)
        {
            // Pads 0 to 9 with a leading zero: 7 gives "07", while 12 stays "12".
            if (val < 10)
            {
                return "0" + val.ToString();
            }
            else
            {
                return val.ToString();
            }
        }

        public string GetFilenameToLoad()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.ShowDialog();
            // A cancelled dialog leaves FileName empty, so "" is returned; names of three
            // characters or fewer also count as no file.
            if (dialog.FileName != null && dialog.FileName.Length > 3)
            {
                return dialog.FileName;
            }
            else
            {
                return "";
            }
        }

        private string SetGenreText(ArrayList lst)
        {
            string text = "";
            if (lst != null)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    // Each genre is followed by four spaces, the gap SetGenreForSave splits on:
                    // "Action" and "Drama" give "Action    Drama    ".
                    text = text + ((string) lst[i]) + "    ";
                }
            }
            return text;
        }

        /// <summary>
        /// Yields column by column, x outer and y inner, reading each pixel only as the caller
        /// consumes it.
        /// </summary>
        public static IEnumerable<Color> Pixels(Bitmap bitmap)
        {
            for (int i = 0; i < bitmap.Width; i++)
            {
                for (int j = 0; j < bitmap.Height; j++)
                {
                    yield return bitmap.GetPixel(i, j);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: everything but the logo and disclaimer sits on panel1, which scrolls
        /// and is resized by the Resize handler; the cancel button starts hidden, and several label
        /// texts come from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(FormAddMultiTitles));
          this.ButtonAddFromTxtFileAcceptFirst = new System.Windows.Forms.Button();
          this.PctNotepad = new System.Windows.Forms.PictureBox();
          this.Label2 = new System.Windows.Forms.Label();
          this.Label5 = new System.Windows.Forms.Label();
          this.PictureBox1 = new System.Windows.Forms.PictureBox();
          this.panel1 = new System.Windows.Forms.Panel();
          this.ButtonGetList = new System.Windows.Forms.Button();
          this.label1 = new System.Windows.Forms.Label();
          this.label8 = new System.Windows.Forms.Label();
          this.LabelDownLoadInfo = new System.Windows.Forms.Label();
          this.ButtonCancelMultiTextFile = new System.Windows.Forms.Button();
          this.ButtonCreateTextFileDirs = new System.Windows.Forms.Button();
          this.ButtonCreateTextFileFiles = new System.Windows.Forms.Button();
          this.label4 = new System.Windows.Forms.Label();
          this.label3 = new System.Windows.Forms.Label();
          this.Label6 = new System.Windows.Forms.Label();
          this.label7 = new System.Windows.Forms.Label();
          this.PictureBox2 = new System.Windows.Forms.PictureBox();
          this.pictureBox3 = new System.Windows.Forms.PictureBox();
          this.LabelDisclaimer = new System.Windows.Forms.Label();
          ((System.ComponentModel.ISupportInitialize)(this.PctNotepad)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
          this.panel1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
          this.SuspendLayout();
          // 
          // ButtonAddFromTxtFileAcceptFirst
          // 
          this.ButtonAddFromTxtFileAcceptFirst.BackColor = System.Drawing.Color.AntiqueWhite;
          this.ButtonAddFromTxtFileAcceptFirst.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
          this.ButtonAddFromTxtFileAcceptFirst.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
          this.ButtonAddFromTxtFileAcceptFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.ButtonAddFromTxtFileAcceptFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ButtonAddFromTxtFileAcceptFirst.ForeColor = System.Drawing.Color.RoyalBlue;
          this.ButtonAddFromTxtFileAcceptFirst.Location = new System.Drawing.Point(374, 110);
          this.ButtonAddFromTxtFileAcceptFirst.Name = "ButtonAddFromTxtFileAcceptFirst";
          this.ButtonAddFromTxtFileAcceptFirst.Size = new System.Drawing.Size(206, 25);
          this.ButtonAddFromTxtFileAcceptFirst.TabIndex = 1;
          this.ButtonAddFromTxtFileAcceptFirst.Text = "Start Downloading Movie Titles";
          this.ButtonAddFromTxtFileAcceptFirst.UseVisualStyleBackColor = false;
          this.ButtonAddFromTxtFileAcceptFirst.Click += new System.EventHandler(this.ButtonAddFromTxtFileAcceptFirst_Click);
          // 
          // PctNotepad
          // 
          this.PctNotepad.BackColor = System.Drawing.Color.Transparent;
          this.PctNotepad.Image = ((System.Drawing.Image)(DML.Properties.Resources.txtFileToAddFoldersMoveFiles));
          this.PctNotepad.Location = new System.Drawing.Point(582, 8);
          this.PctNotepad.Name = "PctNotepad";
          this.PctNotepad.Size = new System.Drawing.Size(225, 209);
          this.PctNotepad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
          this.PctNotepad.TabIndex = 4;
          this.PctNotepad.TabStop = false;
          // 
          // Label2
          // 
          this.Label2.AutoSize = true;
          this.Label2.BackColor = System.Drawing.Color.Transparent;
          this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Label2.ForeColor = System.Drawing.Color.CornflowerBlue;
          this.Label2.Location = new System.Drawing.Point(7, 6);
          this.Label2.Name = "Label2";
          this.Label2.Size = new System.Drawing.Size(346, 15);
          this.Label2.TabIndex = 5;
          this.Label2.Text = "Add movie titles using the title names from a text file.";
          // 
          // Label5
          // 
          this.Label5.BackColor = System.Drawing.Color.Transparent;
          this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Label5.ForeColor = System.Drawing.Color.CornflowerBlue;
          this.Label5.Location = new System.Drawing.Point(426, 426);
          this.Label5.Name = "Label5";
          this.Label5.Size = new System.Drawing.Size(150, 219);
          this.Label5.TabIndex = 9;
          this.Label5.Text = "This option uses the names of movie folders contained within a single directory. \r" +
    "\nAs pictured in the image to the right.";
          // 
          // PictureBox1
          // 
          this.PictureBox1.BackColor = System.Drawing.Color.Transparent;
          this.PictureBox1.Image = ((System.Drawing.Image)(DML.Properties.Resources.MovieFoldersToAddFoldersMoveFiles));
          this.PictureBox1.Location = new System.Drawing.Point(582, 420);
          this.PictureBox1.Name = "PictureBox1";
          this.PictureBox1.Size = new System.Drawing.Size(225, 251);
          this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
          this.PictureBox1.TabIndex = 11;
          this.PictureBox1.TabStop = false;
          // 
          // panel1
          // 
          this.panel1.AutoScroll = true;
          this.panel1.BackColor = System.Drawing.Color.BlanchedAlmond;
          this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.panel1.Controls.Add(this.ButtonGetList);
          this.panel1.Controls.Add(this.label1);
          this.panel1.Controls.Add(this.ButtonAddFromTxtFileAcceptFirst);
          this.panel1.Controls.Add(this.label8);
          this.panel1.Controls.Add(this.LabelDownLoadInfo);
          this.panel1.Controls.Add(this.ButtonCancelMultiTextFile);
          this.panel1.Controls.Add(this.ButtonCreateTextFileDirs);
          this.panel1.Controls.Add(this.ButtonCreateTextFileFiles);
          this.panel1.Controls.Add(this.label4);
          this.panel1.Controls.Add(this.label3);
          this.panel1.Controls.Add(this.Label2);
          this.panel1.Controls.Add(this.PctNotepad);
          this.panel1.Controls.Add(this.Label6);
          this.panel1.Controls.Add(this.label7);
          this.panel1.Controls.Add(this.PictureBox2);
          this.panel1.Controls.Add(this.Label5);
          this.panel1.Controls.Add(this.PictureBox1);
          this.panel1.Location = new System.Drawing.Point(3, 62);
          this.panel1.Name = "panel1";
          this.panel1.Size = new System.Drawing.Size(830, 680);
          this.panel1.TabIndex = 12;
          // 
          // ButtonGetList
          // 
          this.ButtonGetList.BackColor = System.Drawing.Color.AntiqueWhite;
          this.ButtonGetList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
          this.ButtonGetList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
          this.ButtonGetList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.ButtonGetList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ButtonGetList.ForeColor = System.Drawing.Color.RoyalBlue;
          this.ButtonGetList.Location = new System.Drawing.Point(374, 241);
          this.ButtonGetList.Name = "ButtonGetList";
          this.ButtonGetList.Size = new System.Drawing.Size(206, 25);
          this.ButtonGetList.TabIndex = 26;
          this.ButtonGetList.Text = "Download Movie List - Choose Titles";
          this.ButtonGetList.UseVisualStyleBackColor = false;
          this.ButtonGetList.Click += new System.EventHandler(this.ButtonGetList_Click);
          // 
          // label1
          // 
          this.label1.BackColor = System.Drawing.Color.Transparent;
          this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
          this.label1.Location = new System.Drawing.Point(3, 145);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(577, 115);
          this.label1.TabIndex = 25;
          this.label1.Text = manager.GetString("label1.Text");
          // 
          // label8
          // 
          this.label8.BackColor = System.Drawing.Color.Transparent;
          this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.label8.ForeColor = System.Drawing.Color.DarkBlue;
          this.label8.Location = new System.Drawing.Point(6, 307);
          this.label8.Name = "label8";
          this.label8.Size = new System.Drawing.Size(801, 36);
          this.label8.TabIndex = 24;
          this.label8.Text = manager.GetString("label8.Text");
          // 
          // LabelDownLoadInfo
          // 
          this.LabelDownLoadInfo.BackColor = System.Drawing.Color.Transparent;
          this.LabelDownLoadInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LabelDownLoadInfo.ForeColor = System.Drawing.Color.Red;
          this.LabelDownLoadInfo.Location = new System.Drawing.Point(7, 270);
          this.LabelDownLoadInfo.Name = "LabelDownLoadInfo";
          this.LabelDownLoadInfo.Size = new System.Drawing.Size(800, 35);
          this.LabelDownLoadInfo.TabIndex = 23;
          // 
          // ButtonCancelMultiTextFile
          // 
          this.ButtonCancelMultiTextFile.BackColor = System.Drawing.Color.AntiqueWhite;
          this.ButtonCancelMultiTextFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
          this.ButtonCancelMultiTextFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
          this.ButtonCancelMultiTextFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.ButtonCancelMultiTextFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ButtonCancelMultiTextFile.ForeColor = System.Drawing.Color.Salmon;
          this.ButtonCancelMultiTextFile.Location = new System.Drawing.Point(601, 241);
          this.ButtonCancelMultiTextFile.Name = "ButtonCancelMultiTextFile";
          this.ButtonCancelMultiTextFile.Size = new System.Drawing.Size(206, 25);
          this.ButtonCancelMultiTextFile.TabIndex = 22;
          this.ButtonCancelMultiTextFile.Text = "Cancel Download Operation";
          this.ButtonCancelMultiTextFile.UseVisualStyleBackColor = false;
          this.ButtonCancelMultiTextFile.Visible = false;
          this.ButtonCancelMultiTextFile.Click += new System.EventHandler(this.ButtonCancelMultiTextFile_Click);
          // 
          // ButtonCreateTextFileDirs
          // 
          this.ButtonCreateTextFileDirs.BackColor = System.Drawing.Color.AntiqueWhite;
          this.ButtonCreateTextFileDirs.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
          this.ButtonCreateTextFileDirs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
          this.ButtonCreateTextFileDirs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.ButtonCreateTextFileDirs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ButtonCreateTextFileDirs.ForeColor = System.Drawing.Color.RoyalBlue;
          this.ButtonCreateTextFileDirs.Location = new System.Drawing.Point(462, 643);
          this.ButtonCreateTextFileDirs.Name = "ButtonCreateTextFileDirs";
          this.ButtonCreateTextFileDirs.Size = new System.Drawing.Size(114, 25);
          this.ButtonCreateTextFileDirs.TabIndex = 21;
          this.ButtonCreateTextFileDirs.Text = "Create Text File";
          this.ButtonCreateTextFileDirs.UseVisualStyleBackColor = false;
          this.ButtonCreateTextFileDirs.Click += new System.EventHandler(this.ButtonCreateTextFileDirs_Click);
          // 
          // ButtonCreateTextFileFiles
          // 
          this.ButtonCreateTextFileFiles.BackColor = System.Drawing.Color.AntiqueWhite;
          this.ButtonCreateTextFileFiles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
          this.ButtonCreateTextFileFiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
          this.ButtonCreateTextFileFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.ButtonCreateTextFileFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ButtonCreateTextFileFiles.ForeColor = System.Drawing.Color.RoyalBlue;
          this.ButtonCreateTextFileFiles.Location = new System.Drawing.Point(43, 643);
          this.ButtonCreateTextFileFiles.Name = "ButtonCreateTextFileFiles";
          this.ButtonCreateTextFileFiles.Size = new System.Drawing.Size(114, 25);
          this.ButtonCreateTextFileFiles.TabIndex = 20;
          this.ButtonCreateTextFileFiles.Text = "Create Text File";
          this.ButtonCreateTextFileFiles.UseVisualStyleBackColor = false;
          this.ButtonCreateTextFileFiles.Click += new System.EventHandler(this.ButtonCreateTextFileFiles_Click);
          // 
          // label4
          // 
          this.label4.BackColor = System.Drawing.Color.Transparent;
          this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.label4.ForeColor = System.Drawing.Color.CornflowerBlue;
          this.label4.Location = new System.Drawing.Point(3, 31);
          this.label4.Name = "label4";
          this.label4.Size = new System.Drawing.Size(577, 93);
          this.label4.TabIndex = 19;
          this.label4.Text = manager.GetString("label4.Text");
          // 
          // label3
          // 
          this.label3.BackColor = System.Drawing.Color.Transparent;
          this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.label3.ForeColor = System.Drawing.Color.CornflowerBlue;
          this.label3.Location = new System.Drawing.Point(3, 352);
          this.label3.Name = "label3";
          this.label3.Size = new System.Drawing.Size(809, 36);
          this.label3.TabIndex = 18;
          this.label3.Text = "You can create text files to use here from your movie files or folders. The files" +
    " are saved in your DML folder at DML\\DataFiles\\Backup\r\n";
          // 
          // Label6
          // 
          this.Label6.BackColor = System.Drawing.Color.Transparent;
          this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Label6.ForeColor = System.Drawing.Color.CornflowerBlue;
          this.Label6.Location = new System.Drawing.Point(5, 423);
          this.Label6.Name = "Label6";
          this.Label6.Size = new System.Drawing.Size(152, 222);
          this.Label6.TabIndex = 14;
          this.Label6.Text = manager.GetString("Label6.Text");
          // 
          // label7
          // 
          this.label7.BackColor = System.Drawing.Color.Transparent;
          this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.label7.Location = new System.Drawing.Point(7, 346);
          this.label7.Name = "label7";
          this.label7.Size = new System.Drawing.Size(805, 2);
          this.label7.TabIndex = 15;
          this.label7.Text = "label2";
          // 
          // PictureBox2
          // 
          this.PictureBox2.BackColor = System.Drawing.Color.Transparent;
          this.PictureBox2.Image = ((System.Drawing.Image)(DML.Properties.Resources.FolderFiles));
          this.PictureBox2.Location = new System.Drawing.Point(163, 420);
          this.PictureBox2.Name = "PictureBox2";
          this.PictureBox2.Size = new System.Drawing.Size(225, 251);
          this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
          this.PictureBox2.TabIndex = 16;
          this.PictureBox2.TabStop = false;
          // 
          // pictureBox3
          // 
          this.pictureBox3.Image = ((System.Drawing.Image)(DML.Properties.Resources.tmdb_blue_square11248));
          this.pictureBox3.Location = new System.Drawing.Point(7, 4);
          this.pictureBox3.Name = "pictureBox3";
          this.pictureBox3.Size = new System.Drawing.Size(125, 54);
          this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
          this.pictureBox3.TabIndex = 13;
          this.pictureBox3.TabStop = false;
          // 
          // LabelDisclaimer
          // 
          this.LabelDisclaimer.BackColor = System.Drawing.Color.Transparent;
          this.LabelDisclaimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LabelDisclaimer.ForeColor = System.Drawing.Color.LightSeaGreen;
          this.LabelDisclaimer.Location = new System.Drawing.Point(138, 22);
          this.LabelDisclaimer.Name = "LabelDisclaimer";
          this.LabelDisclaimer.Size = new System.Drawing.Size(489, 28);
          this.LabelDisclaimer.TabIndex = 48;
          this.LabelDisclaimer.Text = "DML uses the TMDb API but is not endorsed or certified by TMDb.";
          this.LabelDisclaimer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
          // 
          // FormAddMultiTitles
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.BackColor = System.Drawing.Color.WhiteSmoke;
          this.ClientSize = new System.Drawing.Size(836, 744);
          this.Controls.Add(this.LabelDisclaimer);
          this.Controls.Add(this.pictureBox3);
          this.Controls.Add(this.panel1);
          this.MaximumSize = new System.Drawing.Size(856, 787);
          this.MinimumSize = new System.Drawing.Size(750, 650);
          this.Name = "FormAddMultiTitles";
          this.ShowIcon = false;
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Text = "Add Multiple Movie Titles";
          this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAddMultiTitles_FormClosing);
          this.Resize += new System.EventHandler(this.FormAddMultiTitles_Resize);
          ((System.ComponentModel.ISupportInitialize)(this.PctNotepad)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
          this.panel1.ResumeLayout(false);
          this.panel1.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
          this.ResumeLayout(false);
        }

        /// <summary>
        /// Replaces what the main form's illegalInFileName pattern matches with "_", so the title
        /// can be used in image file names.
        /// </summary>
        public static string GetLegalMovieTitle(string title)
        {
            return _mainForm.illegalInFileName.Replace(title, "_");
        }

        /// <summary>
        /// Saves the current scratch title as a library entry: writes its images, rebuilds the
        /// genre list, builds a DML_Movie, appends it to the main form's list and titles, then
        /// saves the list to file without reloading. The duplicate check uses _msTitle, the TMDB
        /// title, not the line from the text file.
        /// </summary>
        public void SaveMovieData(bool reloadNow)
        {
            if (this._mainFormMovieTitles != null)
            {
                // A title already saved is skipped entirely, images included.
                if (!this._mainFormMovieTitles.Contains(this._msTitle))
                {
                    this.SaveCurrentImages();
                    this.SetGenreForSave();
                    string originalTitle = this._tmdb.GetOriginalTitle();
                    string edition = "";
                    string barcode = "";
                    DML_Movie item = new DML_Movie();
                    // The genre, crew, actor and image lists are passed as the current ArrayList
                    // objects; ClearAllArrays gives each title new ones instead of clearing them.
                    item = new DML_Movie(this._msTitle, this._colorAverageDepth, 1, this._msTMDBID, this._msIMDBID, this._msProdCountry, this._msCertification, this._msReleaseDate, this._msRuntime, this._msOverview, this._msTagline, this._msBudget, this._msRevenue, this._msMovieURL, this._msStudioName, originalTitle, edition, barcode, this._genres, this._crew, this._actors, this._ImgThumb, this._ImgCover, this._ImgBackdrop);
                    FormAddMultiTitles._mainForm._movieList.Add(item);
                    FormAddMultiTitles._mainForm._movieTitles.Add(this._msTitle);
                    this._mainFormMovieTitles.Add(this._msTitle);
                    FormAddMultiTitles._mainForm.SaveMovieListToFileDontReload();
                }
            }
            else
            {
                this.SaveCurrentImages();
                this.SetGenreForSave();
                string barcode = "";
                string edition = "";
                string originalTitle = this._tmdb.GetOriginalTitle();
                DML_Movie item = new DML_Movie(this._msTitle, this._colorAverageDepth, 1, this._msTMDBID, this._msIMDBID, this._msProdCountry, this._msCertification, this._msReleaseDate, this._msRuntime, this._msOverview, this._msTagline, this._msBudget, this._msRevenue, this._msMovieURL, this._msStudioName, originalTitle, edition, barcode, this._genres, this._crew, this._actors, this._ImgThumb, this._ImgCover, this._ImgBackdrop);
                FormAddMultiTitles._mainForm._movieList.Add(item);
                FormAddMultiTitles._mainForm._movieTitles.Add(this._msTitle);
                // With no title list yet, a new one is started that holds just this title, so
                // later saves in the run check for duplicates.
                this._mainFormMovieTitles = new System.Collections.Generic.List<string>();
                this._mainFormMovieTitles.Add(this._msTitle);
                FormAddMultiTitles._mainForm.SaveMovieListToFileDontReload();
            }
        }

        public void SaveMultipleData()
        {
            // Skips titles the last search did not find, so no leftover data is saved.
            if (this._movieFound)
            {
                this.SaveMovieData(false);
            }
        }

        public void SetFormVariables(FormMain _frm, System.Collections.Generic.List<string> _movTitles)
        {
            // Must be called before downloading; the static _mainForm then serves every instance.
            _mainForm = _frm;
            this._mainFormMovieTitles = _movTitles;
          }

        private void SetGenreForSave()
        {
            // Separators of 2, 3, 5 and 6 spaces: a four-space gap from SetGenreText splits as two
            // 2-space runs, and the empty piece between them is dropped, while single spaces
            // inside a name such as "Science Fiction" are kept.
            string[] separator = new string[] { "  ", "   ", "     ", "      " };
            this._genres.Clear();
            string[] _genreNames = this._msGenre.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < _genreNames.Length; i++)
            {
                // Any genre containing GAME in any letter case is stored as just "Game".
                if (_genreNames[i].ToUpper().Contains("GAME"))
                {
                    _genreNames[i] = "Game";
                }
                this._genres.Add(_genreNames[i]);
            }
        }

        /// <summary>
        /// Copies the items into a new list, so the saved movie does not hold TMDB's own list
        /// object; each item must be a string or the cast throws.
        /// </summary>
        public System.Collections.ArrayList SetListValuesFromTMDB(System.Collections.ArrayList lst)
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            for (int i = 0; i < lst.Count; i++)
            {
                list.Add((string) lst[i]);
            }
            return list;
        }

        private void SetText(string text)
        {
            // Does nothing while the form is being disposed.
            if (this.Disposing)
            {
            }
            else
            {
                if ((_pageRef != null) && !this.Disposing)
                {
                    // A failed label update is swallowed so the download loop carries on.
                    try
                    {
                        // From the worker thread the update is re-posted to the UI thread through
                        // Invoke, which runs this method again there.
                        if (_pageRef.LabelDownLoadInfo.InvokeRequired)
                        {
                            SetTextCallback callback = new SetTextCallback(this.SetText);
                            this.Invoke(callback, new object[] { text });
                        }
                        else
                        {
                            _pageRef.LabelDownLoadInfo.Text = text;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (_mainForm.LabelSorted.InvokeRequired)
                {
                    // Without a page reference the text goes to the main form's LabelSorted
                    // instead.
                    SetTextCallback callback2 = new SetTextCallback(this.SetText);
                    this.Invoke(callback2, new object[] { text });
                }
                else
                {
                    _mainForm.LabelSorted.Text = text;
                }
            }
        }

        public void SetUserChoice(bool val)
        {
            this._userChooses = val;
        }

        /// <summary>
        /// Writes the thumbnail, cover and backdrop as the legal title plus _thumb.jpg, _cover.jpg
        /// and _backdrop.jpg, replacing existing files, and disposes each image after writing it,
        /// so SetAllImages must load fresh images before the next call. It returns true in every
        /// case; an IOException is shown to the user, other errors are kept in _errorMessage, and a
        /// failure stops the files after it from being written.
        /// </summary>
        private bool SaveCurrentImages()
        {
            string fileName = GetLegalMovieTitle(this._msTitle);
            try
            {
                if (File.Exists(this._thumbDir + fileName + "_thumb.jpg"))
                {
                    File.Delete(this._thumbDir + fileName + "_thumb.jpg");
                }
                // The images are written through FileStreams, which take the same paths as every
                // other file access of the program.
                using (FileStream _fs = File.Create(this._thumbDir + fileName + "_thumb.jpg"))
                {
                    this._thumbImage.Save(_fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                this._thumbImage.Dispose();
                if (File.Exists(this._covDir + fileName + "_cover.jpg"))
                {
                    File.Delete(this._covDir + fileName + "_cover.jpg");
                }
                using (FileStream _fs = File.Create(this._covDir + fileName + "_cover.jpg"))
                {
                    // The cover keeps the format it was downloaded in even though the name ends in
                    // .jpg; the thumbnail and backdrop are re-encoded as JPEG.
                    this._coverImage.Save(_fs, this._coverImage.RawFormat);
                }
                this._coverImage.Dispose();
                if (File.Exists(this._backDir + fileName + "_backdrop.jpg"))
                {
                    File.Delete(this._backDir + fileName + "_backdrop.jpg");
                }
                using (FileStream _fs = File.Create(this._backDir + fileName + "_backdrop.jpg"))
                {
                    this._backdropImage.Save(_fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                this._backdropImage.Dispose();
            }
            catch (IOException exception)
            {
                MessageBox.Show("The movie images cannot be replaced as the application is using them.\r\nSee the error message below\r\n" + exception.Message);
            }
            catch (Exception exception2)
            {
                this._errorMessage = exception2.Message;
            }
            return true;
        }

        private void SetAllImages()
        {
            // A download that fails leaves the grey placeholder, not the previous movie's image,
            // which SaveCurrentImages has already disposed. One web client serves the three
            // downloads and is closed at the end; each picture is read whole, so its response is
            // closed at once.
            this._thumbImage = DML.Properties.Resources.Blackground_Grey;
            this._coverImage = DML.Properties.Resources.Blackground_Grey;
            this._backdropImage = DML.Properties.Resources.Blackground_Grey;
            WebClient _webClient = new WebClient();
            try
            {
                if ((this._ImgThumb != null) && (this._ImgThumb.Count > 0))
                {
                    // Only the first URL in each list is used.
                    this._thumbImage = Image.FromStream(new MemoryStream(_webClient.DownloadData((string)this._ImgThumb[0])));
                }
                else
                {
                    this._thumbImage = DML.Properties.Resources.Blackground_Grey;
                }
                if ((this._ImgCover != null) && (this._ImgCover.Count > 0))
                {
                    Bitmap _blankCover = new Bitmap(_cvHeight, _cvWidth, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    _blankCover.Dispose();
                    this._coverImage = (Bitmap)Image.FromStream(new MemoryStream(_webClient.DownloadData((string)this._ImgCover[0])));
                }
                else
                {
                    this._coverImage = null;
                    this._coverImage = DML.Properties.Resources.Blackground_Grey;
                }
                if ((this._ImgBackdrop != null) && (this._ImgBackdrop.Count > 0))
                {
                    Bitmap _blankBackdrop = new Bitmap(_bdWidth, _bdHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    _blankBackdrop.Dispose();
                    Bitmap _backdropBitmap = (Bitmap)Image.FromStream(new MemoryStream(_webClient.DownloadData((string)this._ImgBackdrop[0])));
                    this._backdropImage = _backdropBitmap;
                    // Only a downloaded backdrop updates the colour depth; without one, the value
                    // from an earlier title stays.
                    this._colorAverageDepth = CheckIsDarkImage(_backdropBitmap);
                }
                else
                {
                    this._backdropImage = null;
                    this._backdropImage = DML.Properties.Resources.Blackground_Grey;
                }
            }
            catch (WebException exception)
            {
                // Images already downloaded are kept, and the ones after the failure stay as the
                // grey placeholder set above.
                MessageBox.Show("There was a problem connecting to the server.\r\rSee the error below\r\n\r\n" + exception.Message, "Internet Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception2)
            {
                MessageBox.Show("An error occurred while connecting to the website.\r\rSee the error below\r\n\r\n" + exception2.Message, "Internet Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                _webClient.Dispose();
            }
        }

        /// <summary>
        /// Searches TMDb for val and leaves the outcome in _movieFound; the return value is false
        /// in every case. The key is fetched from the main form while it is shorter than 30
        /// characters, and the search runs only with a key longer than 30.
        /// </summary>
        private bool GetMovieData(string val, int _index)
        {
            // A title that fails here is not taken for the previous title's result.
            this._movieFound = false;
            try
            {
                if (_apiKey.Length < 30)
                {
                    _apiKey = FormAddMultiTitles._mainForm.GetApiString();
                }
                if (_apiKey.Length > 30)
                {
                    this._movieFound = this._tmdb.SearchMultipleMovieFromTMDb(val, _apiKey, _mainForm, true, _index, this._userChooses);
                    if (this._movieFound)
                    {
                        this._numMoviesFound++;
                    }
                }
            }
            catch (WebException exception)
            {
                MessageBox.Show("An error occurred trying to connect to TheMovieDatabase website\r\nSee the error message below\r\n\r\n" + exception.Message, "Check your internet connection");
                // A connection error counts the title as not found.
                FormMain._moviesNotFound.Add(val);
            }
            return false;
        }

        /// <summary>
        /// List variant: a non-null SearchResults is added to SRListForSave and counted; a null
        /// result is neither saved nor listed as not found.
        /// </summary>
        private bool GetMovieDataForList(string val, int _index)
        {
            try
            {
                if (_apiKey.Length < 30)
                {
                    _apiKey = FormAddMultiTitles._mainForm.GetApiString();
                }
                if (_apiKey.Length > 30)
                {
                    SearchResults result = this._tmdb.SearchMultipleMoviesFromTMDbForList(val, _apiKey);
                    if (result != null)
                    {
                        this.SRListForSave.Add(result);
                        this._numMoviesFound++;
                    }
                    else
                    {
                    }
                }
            }
            catch (WebException exception)
            {
                MessageBox.Show("An error occurred trying to connect to TheMovieDatabase website\r\nSee the error message below\r\n\r\n" + exception.Message, "Check your internet connection");
            }
            return false;
        }

        /// <summary>
        /// Copies the found movie's values from _tmdb into the scratch fields, running overview,
        /// tagline and studio through CheckForAfflictions, then loads the image URLs and images.
        /// The header reports progress only when overview and release date are longer than one
        /// character and there is at least one actor; otherwise it reports the search title as not
        /// found, but the data is kept either way.
        /// </summary>
        private void GetTMDBData(string _searchTitle, int _index)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(this._sc.CheckForAfflictions(this._tmdb.GetOverview()));
            this._msTitle = this._tmdb.GetTitle();
            this._msEditActor = "";
            this._msOverview = builder.ToString();
            this._msTMDBID = this._tmdb.GetID();
            this._msIMDBID = this._tmdb.GetIMDB_ID();
            this._msCertification = this._tmdb.GetCertification();
            this._msReleaseDate = this._tmdb.GetReleaseDate();
            this._msRuntime = this._tmdb.GetRuntime();
            this._msOriginalTitle = this._tmdb.GetOriginalTitle();
            this._msMovieURL = this._tmdb.GetMovieUrl();
            this._msTagline = this._sc.CheckForAfflictions(this._tmdb.GetTagline());
            this._msBudget = this._tmdb.GetBudget();
            this._msRevenue = this._tmdb.GetRevenue();
            this._msStudioName = this._sc.CheckForAfflictions(this._tmdb.GetMovieStudio());
            this._msProdCountry = this._tmdb.GetProductionCountries();
            this._genres = this._tmdb.GetGenre();
            this._msGenre = this.SetGenreText(this._genres);
            this._actors = this.SetListValuesFromTMDB(this._tmdb._cast);
            this._crew = this.SetListValuesFromTMDB(this._tmdb._crew);
            if (((this._msOverview.Length > 1) && (this._msReleaseDate.Length > 1)) && (this._actors.Count > 0))
            {
                // Position is 1-based against the _newMovies count: the third of ten titles shows
                // "Processing 3 of 10".
                this._loadHeader = "  Processing " + (_index + 1).ToString() + " of " + this._newMovies.Count.ToString() + " movie titles";
            }
            else
            {
                this._loadHeader = _searchTitle + " Not Found";
            }
            this.SetText(this._loadHeader);
            this.FillImageLists();
        }

        public bool GetSearchTitleData(string val, int _index)
        {
            // Scratch fields and lists are reset first, so a failed search leaves no values from
            // the previous title.
            this.ClearAllFieldsForNewLoad();
            this.ClearAllArrays();
            this.GetMovieData(val, _index);
            if (this._movieFound)
            {
                this.GetTMDBData(val, _index);
            }
            return false;
        }

        private void ClearAllFieldsForNewLoad()
        {
            this._msTitle = "";
            this._msOriginalTitle = "";
            this._msBudget = "";
            this._msCertification = "";
            this._msEditActor = "";
            this._msGenre = "";
            this._msIMDBID = "";
            this._msMovieURL = "";
            this._msOverview = "";
            this._msReleaseDate = "";
            this._msRevenue = "";
            this._msRuntime = "";
            this._msStudioName = "";
            this._msTagline = "";
            this._msTMDBID = "";
            this._msProdCountry = "";
        }

        private void ClearAllArrays()
        {
            this._actors = new ArrayList();
            this._crew = new ArrayList();
            this._ImgThumb = new ArrayList();
            this._ImgCover = new ArrayList();
            this._ImgBackdrop = new ArrayList();
            this._genres = new ArrayList();
        }

        /// <summary>
        /// Folds A, R, G and B by repeated pairwise means, weighting them 1/8, 1/8, 1/4 and 1/2;
        /// opaque white gives 255 and opaque black 31.875, because alpha counts too.
        /// </summary>
        public static decimal Intensity(Color color)
        {
            decimal a = color.A;
            a = ComponentAverage(a, color.R);
            a = ComponentAverage(a, color.G);
            return ComponentAverage(a, color.B);
        }

        /// <summary>
        /// Marshals to the UI thread the same way SetText does; the worker calls it to hide the
        /// cancel button.
        /// </summary>
        private void SetButtonVisible(bool status)
        {
            if (this.ButtonCancelMultiTextFile.InvokeRequired)
            {
                this.ButtonCancelMultiTextFile.Invoke(new SetButtonVisibleDelegate(this.SetButtonVisible), new object[] { status });
            }
            else
            {
                this.ButtonCancelMultiTextFile.Visible = status;
            }
        }

        /// <summary>
        /// Delegates matching the two marshalled setters, passed to Invoke.
        /// </summary>
        private delegate void SetButtonVisibleDelegate(bool status);

        private delegate void SetTextCallback(string text);
    }
}
