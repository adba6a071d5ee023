/*
 * Sets up the main window and holds much of its shared state. The constructor resolves the image
 * folders, builds the designer controls, loads stored parameters and wires two background workers.
 * The Load event then sizes the panels and runs LoadFormFromScratch, which reads the saved sort,
 * loads the movie list and draws the tile grid with painting suspended. Settings such as the last
 * sort, the sort-by-title flag and the label fonts live in Parameters objects; each setter here
 * updates the object and saves it through SetAndSaveAllParameters. Adding many titles runs through
 * AddMultipleMovies, which clears the per-movie fields before each lookup and can stop on a break
 * flag and later resume from a stored index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Resources;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Linq;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace DML
{
    public partial class FormMain : Form
    {
        FileChecker _fc = new FileChecker();
        FileManipulator _fm = new FileManipulator();
        /// <summary>
        /// Media selection flags for the movie, TV and music views; movies are selected at start.
        /// </summary>
        public bool _moviesSelected = true;
        public bool _tvSelected = false;
        public bool _musicSelected = false;
        public bool _isFiltered = false;
        public bool _filterRemoveThe = false;
        public bool _enterKey = false;
        public bool _dskLocEntered = false;
        public bool _detailView = false;
        public bool _sortByTitle = true;
        /// <summary>
        /// Set from _params_FileExts in SetFilesInFolderParam: true when that parameter's
        /// OneIntParam is 0.
        /// </summary>
        public bool _filesAreInSeparateFolders = true;
        /// <summary>
        /// Loaded from, and saved back to, _paramsSortBy.IsChecked; stays true when no stored value
        /// exists yet.
        /// </summary>
        public bool _sortListsByTitle = true;

        public List<string> _movieTitles = new List<string>();
        /// <summary>
        /// Its Count is shown in the startup status label as the number of movies available to
        /// play.
        /// </summary>
        public SortedList _movieFilePaths = new SortedList();

        public string[] _defaultGenreNames = new string[] { "Action", "Adventure", "Animation", "Comedy", "Crime",
                                                            "Disaster", "Documentary", "Drama", "Family", "Fantasy",
                                                            "Foreign", "Horror", "Musical", "Mystery", "Romance",
                                                            "Science Fiction", "Suspense", "Thriller", "War", "Western" };
        /// <summary>
        /// Twenty slots, filled in index order by SetGenreMenuArray with mnuGenre1 to mnuGenre20;
        /// the same count as _defaultGenreNames.
        /// </summary>
        public ToolStripMenuItem[] _genreItems = new ToolStripMenuItem[20];

        /// <summary>
        /// Set through SetMultiBreak. While true, AddMultipleMovies stops after its current title,
        /// and ResumeGetMovieDataFromCancel only resumes when it is true.
        /// </summary>
        public bool _breakMultiMovie = false;
        public bool _userChooses = true;
        /// <summary>
        /// Index into _moviesToAdd where ResumeGetMovieDataFromCancel restarts AddMultipleMovies.
        /// </summary>
        public int _restartIndex = 0;
        /// <summary>
        /// Filled by SetMoviesToAddArray with a new list, so clearing or reordering the caller's
        /// list later does not change it.
        /// </summary>
        ArrayList _moviesToAdd = new ArrayList();

        public string _errorMessage = "";

        public string _thumbDir = "";
        public string _covDir = "";
        public string _backDir = "";

        public string _searchTitle = "";
        /// <summary>
        /// The _ms fields hold the details of the title currently being looked up.
        /// ClearAllFieldsForNewLoad resets most of them before each lookup.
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
        public string _msDiskType = "";
        public string _msMyRating = "";

        /// <summary>
        /// Not reset by ClearAllFieldsForNewLoad, so these keep their last values between lookups.
        /// </summary>
        public int _msCoverIndex = 0;
        public int _msBackIndex = 0;

        /// <summary>
        /// Per-movie lists that ClearAllArrays empties before each lookup. _fileExts is not among
        /// the lists it clears.
        /// </summary>
        ArrayList _actors = new ArrayList();
        ArrayList _crew = new ArrayList();
        ArrayList _actorSave = new ArrayList();
        ArrayList _crewSave = new ArrayList();
        ArrayList _ImgThumb = new ArrayList();
        ArrayList _ImgCover = new ArrayList();
        ArrayList _ImgBackdrop = new ArrayList();
        ArrayList _genres = new ArrayList();
        ArrayList _fileExts = new ArrayList();
        
        string _currentThumbDirectory = "";
        string _currentCoverDirectory = "";
        string _currentBackdropDirectory = "";

        /// <summary>
        /// Starts with two spaces.
        /// </summary>
        string _filteredText = "  (All Movies)";

        public string[] _latinAcuteChars = new string[] { "á", "é", "í", "ó", "ú", "ç", "ń", "è", "ä", "ë", "ï", "ö", "ü", "Á", "É", "Í", "Ó", "Ú" };
        /// <summary>
        /// Index i holds the key for digit i in both arrays, so one index matches a top-row digit
        /// and its numpad digit. For example, index 7 is Keys.D7 and Keys.NumPad7.
        /// </summary>
        Keys[] _keyData = new Keys[] { Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9 };
        Keys[] _keyNumPadData = new Keys[] { Keys.NumPad0, Keys.NumPad1, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4, Keys.NumPad5, Keys.NumPad6, Keys.NumPad7, Keys.NumPad8, Keys.NumPad9 };

        bool _deployAnywhere = true;
        /// <summary>
        /// Comma and space, for splitting lists that use either separator.
        /// </summary>
        char[] splitChars = new char[] { ',', ' ' };

        public string _fileLocation = "";
        public string _sorted = "";
        public string _searchKeys = "";
        public string _spareCastString = "";
        public string _dirLocation = "";
        public string _thisVideoFolder = "";
        public string _thisDVDFolder = "";
        public string _currentFileTypes = "";

        public bool _showDVDOnly = false;
        public bool _showVideoOnly = false;

        public bool _changeDisplay = false;
        public bool _allowChangeDisplay = false;
        public bool _changeDisplayMax = false;
        public bool _allowDrag = false;

        public bool _isCompleteList = true;
        public bool _newSongSelected = false;
        public bool _newSongFirstSong = false;
        public bool _updateNewSongDetails = false;

        public ArrayList _filteredMovieList = new ArrayList();

        int _selectedMovieImage = 0;
        int _editListLocation = 0;

        public string _movieOutput = "";
        public string _VHSMov = "";
        public string _BRMov = "";
        public string _DVDMov = "";
        public string _4KMov = "";
        public string _HMMov = "";
        public string _StreamMov = "";
        public string _dlMov = "";
        public string _otherMov = "";
        public string _thisMediaType = "";

        public int _VHSCount = 0;
        public int _BRCount = 0;
        public int _DVDCount = 0;
        public int _4KCount = 0;
        public int _homeMovCount = 0;
        public int _dlCount = 0;
        public int _otherCount = 0;
        public int _streamCount = 0;

        public bool _autoSelectDrives = true;
        public bool _availableLoaded = false;

        string _selectedDrives = "";
        string _networkDrives = "";
        /// <summary>
        /// The song objects are created here, so they start as empty Song instances rather than
        /// null.
        /// </summary>
        Song _nowPlaying = new Song();
        Song _selectedSong = new Song();
        Song _listSelectedSong = new Song();
        MyMP3Player mpegplayer = new MyMP3Player();
        bool _isPaused = false;
        bool _songFinished = true;
        bool _isStopped = true;
        bool _isDraggingCover = false;
        bool _isDraggingAlbum = false;
        bool _isDraggingWithin = false;
        bool _musicDirectoriesLoaded = false;
        bool _isPlayList = false;
        bool firstPass = false;
        bool _firstMouse = false;

        List<Song> _loadedSongs = new List<Song>();
        ArrayList _transferArtistList = new ArrayList();
        
        SortedList _songList = new SortedList();
        SortedList _Albumlist = new SortedList();
        SortedList _PlayLists = new SortedList();
        SortedList _currentPlayerList = new SortedList();

        string[] _mp3Params = new string[] { "D:\\", "MyMusic", "50", "50", "50", "20", "30" };
        string[] _musicFileTypes = new string[] { ".mp3", ".wma" };

        string _mp3Drive = "";
        string _stripCurrTrackNum = "";
        string _mouseOverTextReplacement = "";

        /// <summary>
        /// The single "~" entry is the separator, in the string-array form that string.Split takes.
        /// </summary>
        string[] _seperatList = new string[] { "~" };
        /// <summary>
        /// Two slots.
        /// </summary>
        string[] _songToPlay = new string[2];

        int _currentPlayerIndex = 0;
        int _playingIndex = 0;

        string _currentSavePlaylistName = "";

        /// <summary>
        /// Help text for the player list. The "\r\n" pairs give a blank line between the steps.
        /// </summary>
        public string _mpegPlayerInstructions = "To populate the player list on the right;" + "\r\n" + "\r\n" +
                    "Drag the artist name from the artist list (loads all albums under the artists name)." + "\r\n" + "\r\n" +
                    "Select the desired album in the song list and then drag the image of the album cover (loads the selected album)." + "\r\n" + "\r\n" +
                    "Double click, or drag individual songs from the song list.";
       
        int _loadImageSizeH = 0;
        int _loadImageSizeW = 0;
        int _loadDatagridWidth = 0;
        int _loadNumImagesRequired = 0;
        int _highlighterWidth = 0;
        int _highlighterHeight = 0;
        int _highlighterPanelWidth = 0;
        int _highlighterPanelHeight = 0;
        int _loadNumRows = 0;
        int _loadCalWidth = 0;
        int _loadNumColumnsForWidth = 0;
        int _spareSlotsInLastRow = 0;
        int _colorAverageDepth = 0;
        int _movieTileSpacer = 0;
        /// <summary>
        /// Default opacity of 0.4, which SetOpacityLevel can replace during LoadFormFromScratch.
        /// </summary>
        float _opacityVal = 0.4f;
       
        public List<DML_Movie> _movieList = new List<DML_Movie>();
        public List<DML_Movie> _filterMovieList = new List<DML_Movie>();
        
        public int _selectedPictureBoxTop = 0;
        public int _selectedPictureBoxBottom = 0;
        public int _selectedPictureBoxLeft = 0;
        public int _selectedPictureBoxRight = 0;
        public int _movieGridHeight = 0;
        public int _currentMovieGridStart = 0;

        public int _selectedGridNum = 0;
        public int _selectedMovieNum = 0;
        public int _totNumPics = 0;
        public int _numHTMLColumns = 0;

        public int _mouseEventPictureIndex = 0;
        public int _mouseEventMovieIndex = 0;

        public bool _scrolled = false;
        public int pnlMoviesLeftAdjust = 0;
        public int pnlMoviesTopAdjust = 0;
        public int pnlMoviesWidthAdjust = 0;
        public int pnlMoviesHeightAdjust = 0;
        public int _dividerWidth = 0;
        public int _PanelTextHeight = 0;
        public int _highlighterBorderSpaceH = 0;
        public int _highlighterBorderSpaceW = 0;
        public int _mouseLeaveTag = 0;

        public int _numRowsToDisplay = 2;
        public int _currentDisplayRow = 0;
        public int _currentDisplayCol = 0;

        public int _currentSelectedMovieNum = 0;

        public int _movieIndex = 0;
        public int _gridArrayIndex = 0;

        public int _thisMovieNum = 0;
        public int _currentSelectedEditMovieNum = 0;

        public int _charSizeCheck = 21; //dependent on label font size

        int _paramCreditLeft = 0;
        int _paramCreditTop = 0;
        int _paramCreditHeight = 0;
        int _paramCreditWidth = 0;
        int _paramOverviewLeft = 0;
        int _paramOverviewTop = 0;
        int _paramOverviewHeight = 0;
        int _paramOverviewWidth = 0;
        int _paramCastLeft = 0;
        int _paramCastTop = 0;
        int _paramCastHeight = 0;
        int _paramCastWidth = 0;
        int _paramCast2Left = 0;
        int _paramCast2Top = 0;
        int _paramCast2Height = 0;
        int _paramCast2Width = 0;
        /// <summary>
        /// Seven rating images and eight disk-type images. LoadFormFromScratch fills both disk-type
        /// arrays with the same slot order.
        /// </summary>
        public Image[] _MyRatings = new Image[7];
        public Image[] _imageDiskType = new Image[8];
        Image[] _imageDiskTypeLight = new Image[8];
        
        public int _movieX = 0;
        public int _movieHeight = 0;
       
        int _highlightPanelHeightDiff = 0;
        int _highlightPanelWidthDiff = 0;
        public int _dataViewLabelSpacer = 0;

        /// <summary>
        /// A 3-pixel BurlyWood pen.
        /// </summary>
        Pen myburlywoodPen = new Pen(Color.BurlyWood, 3);

        public int _avgColorDepth = 1;
        public bool _cancelThisMethodExecution = false;
        public bool _useColorDepthColors = false;
        /// <summary>
        /// Sixteen colours: eight brown and cream shades, then eight running from Black through the
        /// greys to WhiteSmoke.
        /// </summary>
        Color[] _depthColorArray = new Color[] { Color.Sienna, Color.Peru, Color.BurlyWood, Color.Tan,
                                                         Color.Wheat, Color.PapayaWhip, Color.AntiqueWhite,
                                                         Color.OldLace, Color.Black, Color.DimGray, Color.Gray,
                                                         Color.DarkGray, Color.Silver, Color.LightGray,
                                                         Color.Gainsboro, Color.WhiteSmoke };

        public int _totMoviesOnFirstLoad = 0;
        public bool _isSmallLabel = false;
        public bool _isMediumLabel = false;
        public bool _isLargeLabel = false;
        public bool _showText = true;

        /// <summary>
        /// Tahoma 12 defaults. SetupLabelFonts replaces these with the stored sizes and bold flags.
        /// </summary>
        public Font _lblOViewFontSize = new Font("Tahoma", 12, FontStyle.Regular);
        public Font _lblCastFontSize = new Font("Tahoma", 12, FontStyle.Regular);
        public Font _lblCreditFontSize = new Font("Tahoma", 12, FontStyle.Regular);
        public Font _musicListFontSize = new Font("Tahoma", 12, FontStyle.Regular);

        /// <summary>
        /// Layout used by SetupLabelFonts: 0 overview size, 1 cast size, 2 credit size, 3 label
        /// bold flag, 4 music-list bold flag, 5 music-list size. The bold flags are "TRUE" or
        /// "FALSE" and are compared without regard to case.
        /// </summary>
        string[] _fontsize = new string[6];

        string _sortColumn = "_title";

        public string _tmdbLogoStartSearch = "Enter the movie title in the 'Title' textbox and then click the 'TMDB' logo to start the search";

        /// <summary>
        /// Matches a backslash, slash, colon, asterisk, question mark, double quote, angle bracket
        /// or pipe, the characters Windows does not allow in file names.
        /// </summary>
        public Regex illegalInFileName = new Regex(@"[\\/:*?""<>|]");

        /// <summary>
        /// Index n gives n tabs for n from 2 to 10, but index 0 also gives one tab, the same as
        /// index 1. For example, _numTabs[3] is three tabs and _numTabs[0] is one.
        /// </summary>
        public List<string> _numTabs = new List<string>{"\t", "\t", "\t\t", "\t\t\t", "\t\t\t\t",
                                                       "\t\t\t\t\t", "\t\t\t\t\t\t", "\t\t\t\t\t\t\t",
                                                       "\t\t\t\t\t\t\t\t", "\t\t\t\t\t\t\t\t\t", "\t\t\t\t\t\t\t\t\t\t" };

        public string _sortType = "";

        public FormMain()
        {
            // The thumbnail, cover and backdrop paths are set before InitializeComponent, under
            // the folder the application started from.
            _deployAnywhere = true;
            if (_deployAnywhere == true)
            {
                _dvdThumbnails = Application.StartupPath + "\\" + _dvdThumbnailName;
                _dvdCovers = Application.StartupPath + "\\" + _dvdCoverName;
                _dvdBackdrops = Application.StartupPath + "\\" + _dvdBackdropName;
            }
            else
            {
                _dvdThumbnails = _databaseStartFolder + _dvdThumbnailName;
                _dvdCovers = _databaseStartFolder + _dvdCoverName;
                _dvdBackdrops = _databaseStartFolder + _dvdBackdropName;
            }

            // Designer controls must exist before the steps below touch labels, panels and menus.
            InitializeComponent();
            this.DoubleBuffered = true;

            // MouseWheel is attached in code rather than in the designer.
            PanelMovies.MouseWheel += new MouseEventHandler(PanelMainMouseWheelEvent);

            // Parameter setup order matters: SetFilesInFolderParam dereferences _params_FileExts
            // without a null check, so that field must already be set when it runs.
            // SetSortListByTitleParam creates and saves defaults for a missing sort-by-title
            // parameter or a missing last-sort parameter.
            ClearHeaderLabels();
            FillMyRatingImageArray();
            CheckAndCreateFolders();
            CheckParametersExist();
            AddFileExtensions(false);
            SetFilesInFolderParam();
            SetSortListByTitleParam();

            // Both workers enable progress and cancellation. BackgroundWorker throws
            // InvalidOperationException from ReportProgress or CancelAsync when the matching
            // property is false.
            _fileCheckWorker = new BackgroundWorker();
            _fileCheckWorker.DoWork +=
                new DoWorkEventHandler(_fileCheckWorker_DoWork);
            _fileCheckWorker.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(_fileCheckWorker_RunWorkerCompleted);
            _fileCheckWorker.WorkerReportsProgress = true;
            _fileCheckWorker.WorkerSupportsCancellation = true;

            _downloadWorker = new BackgroundWorker();
            _downloadWorker.DoWork +=
                new DoWorkEventHandler(_downloadWorker_DoWork);
            _downloadWorker.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(_downloadWorker_RunWorkerCompleted);
            _downloadWorker.WorkerReportsProgress = true;
            _downloadWorker.WorkerSupportsCancellation = true;

            // Stored last, after every setup step above has run.
            _mainForm = this;
        }

        /// <summary>
        /// Returns the cached key when it is at least 30 characters long. Otherwise it first
        /// replaces _apikey with the result of GetChars.
        /// </summary>
        public string GetApiString()
        {
            if (_apikey.Length < 30)
            {
                _apikey = GetChars();
            }

            return _apikey;
        }

        /// <summary>
        /// Returns true at once when already registered. Otherwise it downloads a text file and
        /// sets _hasRegistered only when the content equals the expected marker exactly: the
        /// comparison is case-sensitive and nothing is trimmed, so extra whitespace or a trailing
        /// newline fails. Any exception shows a message box and returns false without changing
        /// _hasRegistered.
        /// </summary>
        public bool NotifyWebsite()
        {
            if (_hasRegistered == false)
            {
                //check if there is an internet connection
                WebClient internetConnection = null;
                string downloadedString = "";
                try
                {
                    internetConnection = new WebClient();
                    downloadedString = internetConnection.DownloadString("http://registration.example/Download/DMLWindows.txt");
                    internetConnection.Dispose();
                    if (downloadedString == "DML Win Version")
                    {
                        _hasRegistered = true;
                    }
                    return _hasRegistered;
                }
                catch
                {
                    MessageBox.Show(this, "Could not connect to the internet, try again later", "Internet Connection Issue");
                    return false;
                }
            }
            return _hasRegistered;
        }

        /// <summary>
        /// Sizes the panels before the data load so the grid is built against the final panel
        /// sizes. Any startup exception is shown in a message box and the form stays open.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                ResizeForm();
                LoadFormFromScratch();
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred during startup, see the message below" + "\r\n " + ex.Message, "Error");
            }
        }
       
        public void LoadFormFromScratch()
        {
            // Arms FormMain_Resize for one call: the next Resize event runs ResizeForm and clears
            // this flag, and later resizes do nothing until it is set again.
            _changeDisplay = true;

            // The dark and light arrays match slot for slot, so code that picks an image by
            // disk-type index gets the matching pair. Slots 6 and 7 use the same image in both
            // arrays.
            _imageDiskType[0] = global::DML.Properties.Resources.winVHSWhiteDark;
            _imageDiskType[1] = global::DML.Properties.Resources.DVD_44x44;
            _imageDiskType[2] = global::DML.Properties.Resources.BluRay;
            _imageDiskType[3] = global::DML.Properties.Resources.FourKUltra_44x441;
            _imageDiskType[4] = global::DML.Properties.Resources.HomeMov40x30;
            _imageDiskType[5] = global::DML.Properties.Resources.winStreamWhiteDark;
            _imageDiskType[6] = global::DML.Properties.Resources.dlLightBlue;
            _imageDiskType[7] = global::DML.Properties.Resources.otherLight;
            
            _imageDiskTypeLight[0] = global::DML.Properties.Resources.winVHSWhiteLight;
            _imageDiskTypeLight[1] = global::DML.Properties.Resources.DiscTypedvdLight;
            _imageDiskTypeLight[2] = global::DML.Properties.Resources.DiscTypebrLight;
            _imageDiskTypeLight[3] = global::DML.Properties.Resources.DiscTypeFourKUltraLight;
            _imageDiskTypeLight[4] = global::DML.Properties.Resources.DiscTypeHomeMovLight;
            _imageDiskTypeLight[5] = global::DML.Properties.Resources.winStreamWhiteLight;
            _imageDiskTypeLight[6] = global::DML.Properties.Resources.dlLightBlue;
            _imageDiskTypeLight[7] = global::DML.Properties.Resources.otherLight;

            // Selects the form and gives the movie panel focus so keyboard and wheel input go to
            // the grid.
            Select();
            PanelMovies.BringToFront();
            PanelMovies.Focus();

            SetOpacityLevel();
            SetUseColorDepthColors();
            GetTextColorsToUse();
            // The row count is read before SetMenuDisplayRows so the menu reflects the loaded
            // value.
            _numRowsToDisplay = GetNumLinesToLoad();
            SetMenuDisplayRows();

            LabelThisSongInfo.Text = "";
            LabelThisSongInfo2.Text = "";
            LabelMovieNumOfNum.Text = "";
            LabelTitle.Text = "";
            LabelTagline.Text = "";
            LabelSorted.Text = "";
            LabelNotes.Text = "";

            SetDVDFolders();
            SetupLabelFonts();

            // The stored sort string is used only when it is longer than 15 characters. "Sorted By
            // Title" is exactly 15, so it falls to the last branch and loads by ascending title. A
            // null DiskType also falls to the last branch.
            if (_paramsLastSort != null && _paramsLastSort.DiskType != null && _paramsLastSort.DiskType.Length > 15)
            {
                LoadInitialMovieItems(_paramsLastSort.DiskType);
            }
            else if (_paramsLastSort == null)
            {
                // This branch only creates a default last-sort parameter; no movies are loaded
                // here. _movieList keeps its earlier contents, and the grid steps below skip it
                // when it is empty.
                _paramsLastSort = new Parameters(_PARAMETER_SORT_TYPE_START, "Sorted By Title - Descending");
                SetAndSaveAllParameters(true, _paramsSortBy);
            }
            else
            {
                LoadInitialMovieItems("Sorted By Movie Title - Ascending");
            }

            // Records the list size as loaded at startup, before any adding or filtering.
            _totMoviesOnFirstLoad = _movieList.Count;
            SetGenreMenuArray();
            LoadGenreParameters();
            string[] fileExtensions = _params_FileExts.Params;

            SetMovieFilePaths();
            LabelSorted.Text = "Finished checking file paths." + _movieFilePaths.Count.ToString() + " movies are available to play";
            
            PanelMovieHeader.Visible = true;

            // Building the grid and setting the labels while drawing is suspended gives a single
            // repaint. ResumeDrawing must always follow SuspendDrawing, or the form stops
            // repainting.
            DrawingControl.SuspendDrawing(this);
            if (_movieList != null && _movieList.Count > 0)
            {
                CreateGridArray(_movieList, _numRowsToDisplay);
            }
            if (_movieList != null && _movieList.Count > 0)
            {
                SetLabelText(true, false);
            }
            DrawingControl.ResumeDrawing(this);
        }

        private void FormMain_Resize(object sender, EventArgs e)
        {
            if (_changeDisplay == true)
            {
                _changeDisplay = false;
                ResizeForm();
            }
        }

        /// <summary>
        /// Resizes the main panels, then the music panel, then applies the normal-display layout,
        /// in that order.
        /// </summary>
        public void ResizeForm()
        {
            ResizeMainPanels();
            ResizeMusicAudioPanel();
            ResizeTheFormForNormalDisplay();
        }

        public void SetFilesInFolderParam()
        {
            _filesAreInSeparateFolders = (_params_FileExts.OneIntParam == 0);
        }

        /// <summary>
        /// Stores the given sort description as the last sort and saves it. The parameter is
        /// created first when none exists, so the value is always persisted.
        /// </summary>
        public void SetSortTypeForSave(string _type)
        {
            if (_paramsLastSort != null)
            {
                _paramsLastSort.DiskType = _type;
                SetAndSaveAllParameters(true, _paramsLastSort);
            }
            else
            {
                _paramsLastSort = new Parameters(_PARAMETER_SORT_TYPE_START, _type);
                SetAndSaveAllParameters(true, _paramsLastSort);
            }
        }

        /// <summary>
        /// Reads the sort-by-title flag. When no parameter exists, it creates one set to true and
        /// saves it, which matches the field's default of true. It also creates a default last-sort
        /// parameter when that one is missing.
        /// </summary>
        public void SetSortListByTitleParam()
        {
            if (_paramsSortBy != null)
            {
                _sortListsByTitle = _paramsSortBy.IsChecked;
            }
            else
            {
                _paramsSortBy = new Parameters(_PARAMETER_SORT_BY_TITLE, true);
                SetAndSaveAllParameters(true, _paramsSortBy);
            }

            if (_paramsLastSort == null)
            {
                _paramsLastSort = new Parameters(_PARAMETER_SORT_TYPE_START, "Sorted By Title - Descending");
                SetAndSaveAllParameters(true, _paramsSortBy);
            }
        }

        /// <summary>
        /// Runs only while _sortListsByTitle is true. It turns that flag off, saves it, then copies
        /// Title into every movie whose OriginalTitle is null or empty and rewrites the whole list
        /// to JSON. For example, a movie titled "Alpha" with an empty OriginalTitle ends up with
        /// OriginalTitle "Alpha". A second call does nothing, because the flag is now false.
        /// </summary>
        public void CheckAllOrigTitlesAreFilled()
        {
            if (_sortListsByTitle == true)
            {
                _sortListsByTitle = false;
                if (_paramsSortBy != null)
                {
                    _paramsSortBy.IsChecked = false;
                    SetAndSaveAllParameters(true, _paramsSortBy);
                }
                else
                {
                    _paramsSortBy = new Parameters(_PARAMETER_SORT_BY_TITLE, false);
                    SetAndSaveAllParameters(true, _paramsSortBy);
                }
                if (_movieList != null && _movieList.Count > 0)
                {
                    JsonReadWrite jrw;
                    foreach (DML_Movie m in _movieList)
                    {
                        if (m.OriginalTitle == null || m.OriginalTitle.Length <= 0)
                        {
                            m.OriginalTitle = m.Title;
                        }
                    }
                    jrw = new JsonReadWrite();
                    jrw.WriteMovieObjectsToJSON(_movieList);
                }
            }
        }

        /// <summary>
        /// Builds the overview, cast, credit and music-list fonts from the stored six-entry size
        /// array, first filling short arrays with defaults. When no label-font parameter exists, it
        /// creates the defaults, stores them through SetParameterLabelFont and saves them. The
        /// music lists always get _musicListFontSize at the end, even when parsing fails.
        /// </summary>
        public void SetupLabelFonts()
        {
            FontStyle _labelFontStyle = FontStyle.Regular;
            FontStyle _musicListFontStyle = FontStyle.Regular;
            string[] _fsize = new string[6];

            if (_params_LabelFont != null)
            {
                if (_params_LabelFont.Params != null)
                {
                    // Keeps a reference to the stored array, so an array of six or more entries is
                    // used as it stands. Extra entries beyond index 5 are ignored.
                    _fontsize = _params_LabelFont.Params;
                    if (_fontsize.Length < 4)
                    {
                        int _copiedCount = 0;
                        // Any label font array with fewer than four entries ends with all six
                        // entries set to the defaults. With exactly three entries, _copiedCount
                        // becomes 3 but Length is not greater than 3, so the else branch runs and
                        // overwrites the copied values.
                        for (int _i = 0; _i < _fontsize.Length; _i++)
                        {
                            _fsize[_i] = _fontsize[_i];
                            _copiedCount++;
                        }
                        if (_copiedCount == 3 && _fontsize.Length > _copiedCount)
                        {
                            _fsize[_copiedCount] = _fontsize[_copiedCount];
                        }
                        else
                        {
                            _fsize[0] = "12";
                            _fsize[1] = "12";
                            _fsize[2] = "12";
                            _fsize[3] = "FALSE";
                            _fsize[4] = "FALSE";
                            _fsize[5] = "12";
                        }
                        _fontsize = _fsize;
                    }
                    else if (_fontsize.Length < 6)
                    {
                        // For four or five stored entries, slots 4 and 5 are set to "FALSE" and
                        // "12" after copying, whatever was stored at index 4.
                        int _copiedCount = 0;
                        for (int _i = 0; _i < _fontsize.Length; _i++)
                        {
                            _fsize[_i] = _fontsize[_i];
                            _copiedCount++;
                        }
                        _fsize[4] = "FALSE";
                        _fsize[5] = "12";
                        _fontsize = _fsize;
                    }

                    // Each size is parsed with the current culture's number format. If one parse
                    // throws, the fonts assigned before it keep their new values, the later ones
                    // keep their previous values, and the error text is shown. For example, a bad
                    // value at index 1 leaves the cast, credit and music fonts unchanged.
                    try
                    {
                        if (_fontsize[3].ToUpper() == "TRUE")
                        {
                            _labelFontStyle = FontStyle.Bold;
                        }
                        else
                        {
                            _labelFontStyle = FontStyle.Regular;
                        }

                        if (_fontsize[4].ToUpper() == "TRUE")
                        {
                            _musicListFontStyle = FontStyle.Bold;
                        }
                        else
                        {
                            _musicListFontStyle = FontStyle.Regular;
                        }

                        _lblOViewFontSize = new Font("Tahoma", float.Parse(_fontsize[0], System.Globalization.NumberStyles.Float), _labelFontStyle);

                        _lblCastFontSize = new Font("Tahoma", float.Parse(_fontsize[1], System.Globalization.NumberStyles.Float), _labelFontStyle);

                        _lblCreditFontSize = new Font("Tahoma", float.Parse(_fontsize[2], System.Globalization.NumberStyles.Float), _labelFontStyle);

                        _musicListFontSize = new Font("Tahoma", float.Parse(_fontsize[5], System.Globalization.NumberStyles.Float), _musicListFontStyle);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                // Defaults: size 12 for every font, and regular style for both the labels and the
                // music lists.
                _fsize[0] = "12";
                _fsize[1] = "12";
                _fsize[2] = "12";
                _fsize[3] = "FALSE";
                _fsize[4] = "FALSE";
                _fsize[5] = "12";
                _fontsize = _fsize;
                Parameters pt = new Parameters(_PARAMETER_LABEL_FONTSIZE, _fontsize);
                SetParameterLabelFont(pt);
                SetAndSaveAllParameters(true, pt);

                try
                {
                    if (_fontsize[3].ToUpper() == "TRUE")
                    {
                        _labelFontStyle = FontStyle.Bold;
                    }
                    else
                    {
                        _labelFontStyle = FontStyle.Regular;
                    }

                    if (_fontsize[4].ToUpper() == "TRUE")
                    {
                        _musicListFontStyle = FontStyle.Bold;
                    }
                    else
                    {
                        _musicListFontStyle = FontStyle.Regular;
                    }

                    _lblOViewFontSize = new Font("Tahoma", float.Parse(_fontsize[0], System.Globalization.NumberStyles.Float), _labelFontStyle);

                    _lblCastFontSize = new Font("Tahoma", float.Parse(_fontsize[1], System.Globalization.NumberStyles.Float), _labelFontStyle);

                    _lblCreditFontSize = new Font("Tahoma", float.Parse(_fontsize[2], System.Globalization.NumberStyles.Float), _labelFontStyle);

                    _musicListFontSize = new Font("Tahoma", float.Parse(_fontsize[5], System.Globalization.NumberStyles.Float), _musicListFontStyle);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            ListSongs.Font = _musicListFontSize;
            ListAlbums.Font = _musicListFontSize;
            ListNowPlaying.Font = _musicListFontSize;
        }

        /// <summary>
        /// Maps each genre menu item to index number minus one, so mnuGenre1 is slot 0 and
        /// mnuGenre20 is slot 19.
        /// </summary>
        public void SetGenreMenuArray()
        {
            _genreItems.SetValue(mnuGenre1, 0);
            _genreItems.SetValue(mnuGenre2, 1);
            _genreItems.SetValue(mnuGenre3, 2);
            _genreItems.SetValue(mnuGenre4, 3);
            _genreItems.SetValue(mnuGenre5, 4);
            _genreItems.SetValue(mnuGenre6, 5);
            _genreItems.SetValue(mnuGenre7, 6);
            _genreItems.SetValue(mnuGenre8, 7);
            _genreItems.SetValue(mnuGenre9, 8);
            _genreItems.SetValue(mnuGenre10, 9);
            _genreItems.SetValue(mnuGenre11, 10);
            _genreItems.SetValue(mnuGenre12, 11);
            _genreItems.SetValue(mnuGenre13, 12);
            _genreItems.SetValue(mnuGenre14, 13);
            _genreItems.SetValue(mnuGenre15, 14);
            _genreItems.SetValue(mnuGenre16, 15);
            _genreItems.SetValue(mnuGenre17, 16);
            _genreItems.SetValue(mnuGenre18, 17);
            _genreItems.SetValue(mnuGenre19, 18);
            _genreItems.SetValue(mnuGenre20, 19);
        }

        public void SetRestartIndex(int val)
        {
            _restartIndex = val;
        }

        public void SetMultiBreak(bool _break)
        {
            _breakMultiMovie = _break;
        }

        /// <summary>
        /// The break flag is cleared before resuming so the restarted loop is not stopped by the
        /// same flag on its first title. It continues over _moviesToAdd from _restartIndex.
        /// </summary>
        public void ResumeGetMovieDataFromCancel()
        {
            if (_breakMultiMovie == true)
            {
                SetMultiBreak(false);
                AddMultipleMovies(_moviesToAdd, _restartIndex, null, false);
            }
        }

        private void MenuAddMultiple_Click(object sender, EventArgs e)
        {
            // The add-multiple form is opened modeless, with the current title list passed in.
            SetUserChoice(true);
            FormAddMultiTitles fAddM = new FormAddMultiTitles();
            fAddM.SetFormVariables(this, _movieTitles);
            fAddM.Show();
        }

        public void SetMoviesToAddArray(ArrayList lst)
        {
            _moviesToAdd = new ArrayList();
            for (int i = 0; i < lst.Count; i++)
            {
                _moviesToAdd.Add(lst[i]);
            }
        }

        /// <summary>
        /// Static and only sets _cancelOp. AddMultipleMovies replaces _cancelOp with each lookup's
        /// return value, so a cancel set while a lookup is running only counts if that lookup also
        /// returns true.
        /// </summary>
        public static void CancelMovieLoad()
        {
            _cancelOp = true;
        }

        /// <summary>
        /// Looks up each title from _startIndex to the end of lst, which must hold strings; any
        /// other element type throws InvalidCastException on the cast. It stops early on the break
        /// flag or when a lookup returns true, then saves and reloads the list. The title label
        /// temporarily uses LabelSorted's font and is restored at the end.
        /// </summary>
        public void AddMultipleMovies(ArrayList lst, int _startIndex, FormAddMultiTitles frmAddM, bool displayNotAvailable)
        {
            Font temp = LabelTitle.Font;
            Font font = LabelSorted.Font;
            _tmdb = new TMDB();
            _sc = new StringCheck();
            _cancelOp = false;

            _thumbDir = GetThumbDirectory();
            _covDir = GetCoverDirectory();
            _backDir = GetBackdropDirectory();
                
            // Nothing is looked up when _startIndex is at or past the end of lst. The save and
            // reload below still run.
            if (_startIndex < lst.Count && lst.Count > 0)
            {
                LabelTitle.Font = font;
                Cursor.Current = Cursors.WaitCursor;
                for (int index = _startIndex; index < lst.Count; index++)
                {
                    _searchTitle = (string)lst[index];
                    // The lookup runs before the empty-title check, so an empty string is also
                    // passed to GetMovieData.
                    _cancelOp = GetSearchTitleData(_searchTitle, index);

                    // _reloadNow is true only at indexes 100, 200 and so on; for example, 200
                    // gives true and 201 gives false. Indexes 0 and 1 leave it unchanged.
                    if (index > 1)
                    {
                        if (index % 100 == 0)
                        {
                            _reloadNow = true;
                        }
                        else
                        {
                            _reloadNow = false;
                        }
                    }
                    // An empty title shows a message and the loop carries on, because the break
                    // checks are skipped for it.
                    if (_searchTitle != "")
                    {
                        if (_breakMultiMovie == true)
                        {
                            break;
                        }
                        if (_cancelOp == true)
                        {
                            break;
                        }
                    }
                    else
                    {
                        MessageBox.Show("There Are No movie Titles To Search For", "Movie Title Missing");
                    }
                }
            }

            // With more than one movie, the list is written to JSON before reloading. With exactly
            // one, it is reloaded and the grid rebuilt, without a JSON write here. An empty list
            // triggers neither.
            if (_movieList.Count > 1)
            {
                JsonReadWrite jrw = new JsonReadWrite();
                jrw.WriteMovieObjectsToJSON(_movieList);
                LoadMovieListAfterAdding(true, null);
            }
            else if (_movieList.Count == 1)
            {
                LoadMovieListAfterAdding(true, null);
                CreateGridArray(_movieList, _numRowsToDisplay);
            }

            Cursor.Current = Cursors.Default;
            LabelTitle.Font = temp;
        }

        /// <summary>
        /// Clears the previous title's fields and lists so stale values cannot carry into this
        /// lookup. It returns GetMovieData's result, which AddMultipleMovies treats as a cancel
        /// signal.
        /// </summary>
        public bool GetSearchTitleData(string val, int _index)
        {
            ClearAllFieldsForNewLoad();
            ClearAllArrays();
            return GetMovieData(val, _index);
        }

        /// <summary>
        /// _msDiskType, _msMyRating and the cover and backdrop indexes are not reset here.
        /// </summary>
        private void ClearAllFieldsForNewLoad()
        {
            _msTitle = "";
            _msOriginalTitle = "";
            _msBudget = "";
            _msCertification = "";
            _msEditActor = "";
            _msGenre = "";
            _msIMDBID = "";
            _msMovieURL = "";
            _msOverview = "";
            _msReleaseDate = "";
            _msRevenue = "";
            _msRuntime = "";
            _msStudioName = "";
            _msTagline = "";
            _msTMDBID = "";
            _msProdCountry = "";
        }

        private void ClearAllArrays()
        {
            _actors.Clear();
            _crew.Clear();
            _actorSave.Clear();
            _crewSave.Clear();
            _ImgThumb.Clear();
            _ImgCover.Clear();
            _ImgBackdrop.Clear();
            _genres.Clear();
        }
    }
}
