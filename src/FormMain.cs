/*
 * Declares the state of the main window class FormMain as fields: named Parameters objects,
 * zero-length arrays for movie text, disc types, grid panels and picture boxes, holders for
 * images, drawing surfaces and file streams, two background workers, Win32 imports for moving the
 * window, and the controls for the movie grid, the movie details view, the music player and the
 * context menus. Every field initializer here runs in textual order each time a FormMain is
 * constructed, before any constructor body runs. Arrays start at length zero rather than null, so
 * code that reads Length before anything is loaded gets 0 instead of throwing. The control fields
 * start null until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Media;

namespace DML{
	public partial class FormMain : Form
    {
		/// <summary>
		/// Each Parameters object is built from a name string alone, and no two fields in this
		/// class use the same name; what the name selects is decided inside Parameters.
		/// </summary>
		private Parameters _params_Drives = new Parameters("DriveLocs");
		private Parameters _params_FileExts = new Parameters("File Extentions");
		/// <summary>
		/// Genre, MovieFilesExist and InputComboEntry pass true as a second constructor argument,
		/// while the other entries pass only a name; any difference this makes comes from the
		/// Parameters constructor.
		/// </summary>
		private Parameters _params_Genre = new Parameters("Genre", true);
		private Parameters _params_MovieFilesExist = new Parameters("MovieFilesExist", true);
		private Parameters _params_InputCombo = new Parameters("InputComboEntry", true);
		private Parameters _params_HTML = new Parameters("HTML");
		private Parameters _params_NumRowsToLoad = new Parameters("NumRowsToLoad");
		private Parameters _params_LabelFont = new Parameters("LabelFont");
		private Parameters _params_MasterDMLLocation = new Parameters("MasterDMLLocation");
		private Parameters _params_DepthColorsToUse = new Parameters("DepthColorsToUse");
		private Parameters _params_ImageOpacity = new Parameters("ImageOpacity");
		private Parameters _paramsUseDepthColor = new Parameters("UseDepthColor");
		private Parameters _params_createFolders = new Parameters("createFolders");
		/// <summary>
		/// The five play-list entries are numbered 1 to 5, the same numbering used by the load,
		/// save and delete menu items MenuLoadPL_, MenuSavePL_ and MenuDelPlay_ declared further
		/// down.
		/// </summary>
		private Parameters _params_MusicPL1 = new Parameters("MusicPL_1");
		private Parameters _params_MusicPL2 = new Parameters("MusicPL_2");
		private Parameters _params_MusicPL3 = new Parameters("MusicPL_3");
		private Parameters _params_MusicPL4 = new Parameters("MusicPL_4");
		private Parameters _params_MusicPL5 = new Parameters("MusicPL_5");
		private Parameters _params_createDVDFolder = new Parameters("createDVDFolder");
		private Parameters _params_createMovieFolder = new Parameters("createMovieFolder");

		/// <summary>
		/// Unlike the private entries above, these five are public, so any class holding a FormMain
		/// reference, for example through the static _mainForm, can read or replace them directly.
		/// </summary>
		public Parameters _params_MusicVolume = new Parameters("MusicVolume");
		public Parameters _paramsDiscType = new Parameters("MovieDiscType");
		public Parameters _paramsSortBy = new Parameters("SortBy");
        public Parameters _paramsLastSort = new Parameters("LastSort");
		public Parameters _paramsImageStartCheck = new Parameters("ImageStartCheck");

        /// <summary>
        /// Both lists start empty; declaring the Parameters fields above does not add them here, so
        /// code that walks _allParamList or _allPlayLists sees only the entries added at run time.
        /// </summary>
        private List<Parameters> _allParamList = new List<Parameters>();
		private List<Parameters> _allPlayLists = new List<Parameters>();

        /// <summary>
        /// Starts as a zero-length array, so a loop over it does nothing until a filled array is
        /// assigned.
        /// </summary>
        public string[] _titlesAndIDs = new string[0];
        /// <summary>
        /// Null after construction until a FormSetupDownloads is assigned.
        /// </summary>
        private FormSetupDownloads _setup;
        /// <summary>
        /// Static, so a single reference is shared by the whole process rather than held per
        /// instance, and other classes can reach the form as FormMain._mainForm without being
        /// handed one; it stays null until some code assigns it.
        /// </summary>
        public static FormMain _mainForm;
        /// <summary>
        /// Created with the form, but a BackgroundWorker does nothing until a DoWork handler is
        /// attached and RunWorkerAsync is called; calling RunWorkerAsync while IsBusy is true
        /// throws InvalidOperationException, so either worker must finish before it is started
        /// again.
        /// </summary>
        private BackgroundWorker _fileCheckWorker = new BackgroundWorker();
        /// <summary>
        /// Public, unlike _fileCheckWorker, so other classes can attach handlers, start it or
        /// request cancellation through a FormMain reference.
        /// </summary>
        public BackgroundWorker _downloadWorker = new BackgroundWorker();

        /// <summary>
        /// A C# array's length is fixed once created, so growing the grid means assigning a new,
        /// longer array to these fields rather than adding to the existing one.
        /// </summary>
        public Panel[] pnlGridView = new Panel[0];
        public PictureBox[] pctGridView = new PictureBox[0];

        /// <summary>
        /// These text arrays and _movieDiskType all start at length zero; code that reads them at
        /// the same position must first make sure each has been filled to at least that length, or
        /// the read throws IndexOutOfRangeException.
        /// </summary>
        public string[] _movieTaglines = new string[0];
        public string[] _movieOverviews = new string[0];
        public string[] _movieCredits = new string[0];
        public string[] _movieGenre = new string[0];
        public string[] _movieCasts = new string[0];
        public string[] _movieCrew = new string[0];
        /// <summary>
        /// Being an int array, every slot of a newly allocated array reads 0 until a value is
        /// written into it.
        /// </summary>
        public int[] _movieDiskType = new int[0];

		/// <summary>
		/// Starts empty, like the movie arrays above.
		/// </summary>
		public string[] _savedGenreNames = new string[0];

		/// <summary>
		/// SendMessage delivers a message to the window hWnd synchronously and returns the value
		/// produced by that window's procedure.
		/// </summary>
		[DllImportAttribute("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
		/// <summary>
		/// ReleaseCapture takes mouse capture away from whichever window of this thread holds it;
		/// when paired with SendMessage and the two constants below, it must come first, because a
		/// control that keeps capture still receives the mouse and Windows does not begin moving
		/// the form.
		/// </summary>
		[DllImportAttribute("user32.dll")]
		public static extern bool ReleaseCapture();
		/// <summary>
		/// Win32 message for a left-button press in a window's non-client area; sent with
		/// HT_CAPTION as wParam, Windows treats the press as one on the title bar and starts a move
		/// of the window, which lets a form without a visible caption still be dragged.
		/// </summary>
		public const int WM_NCLBUTTONDOWN = 0xA1;
		/// <summary>
		/// Hit-test code for the caption area, passed as wParam together with WM_NCLBUTTONDOWN.
		/// </summary>
		public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Declared with no access modifier, so it is private; the instance is created together
        /// with the form.
        /// </summary>
        TMDB _tmdb = new TMDB();
        /// <summary>
        /// These three Image fields start null; an Image holds GDI+ resources, so when one is
        /// replaced without disposing the old value, those resources stay held until the garbage
        /// collector finalizes it.
        /// </summary>
        private Image _thumbImage;
        private Image _coverImage;
        private Image _backdropImage;
        /// <summary>
        /// Starts as a zero-length array, like the other string arrays.
        /// </summary>
        public string[] _AllShelvesTitles = new string[0];

        /// <summary>
        /// A single instance is created with the form and used by any method here that refers to
        /// _sc.
        /// </summary>
        private StringCheck _sc = new StringCheck();

		/// <summary>
		/// Static, so each of these three strings has one value shared by every FormMain instance;
		/// each starts as an empty string rather than null.
		/// </summary>
		public static string _dvdThumbnails = "";
		public static string _dvdCovers = "";
		public static string _dvdBackdrops = "";
		/// <summary>
		/// No access modifier, so private, unlike the public stream fields below; a FileStream
		/// keeps its file handle open until Dispose or Close is called.
		/// </summary>
		FileStream imgBackdrop;

        // these arrays hold the core information about the pictures needed by this app
        public PictureBox[] _imagePictureDisplay = new PictureBox[0];
        /// <summary>
        /// Starts at length zero, like _imagePictureDisplay above it.
        /// </summary>
        public PictureBox[] _imageDiskTypeDisplay = new PictureBox[0];
        /// <summary>
        /// These two offset arrays and _arrayTags start at length zero; once a new array is
        /// allocated, its elements read 0 until set.
        /// </summary>
        public int[] _adjustPanelLeft = new int[0];
        public int[] _adjustPanelTop = new int[0];
        public int[] _arrayTags = new int[0];
        /// <summary>
        /// Starts at 0, which is also the first valid array index, so this value alone does not
        /// show whether any mouse event has set it yet.
        /// </summary>
        public int _old_mouseEventPictureIndex = 0;

        /// <summary>
        /// Constructing a Form does not display it, so this FormDiscLocation exists but stays
        /// hidden from the moment FormMain is built until code shows it.
        /// </summary>
        private FormDiscLocation _frmDisc = new FormDiscLocation();

        /// <summary>
        /// Graphics and Bitmap are both IDisposable and start null; a Graphics obtained from
        /// Graphics.FromImage draws into that bitmap and is disposed no later than the bitmap
        /// itself.
        /// </summary>
        public Graphics gGraphics;
        public Graphics _testGraphics;
        public Bitmap _drawingArea;
        public Bitmap _testDrawingArea;

        /// <summary>
        /// Static, so one size is shared by all instances; it starts at 0 by 0.
        /// </summary>
        public static Size _testFontSize = new Size(0, 0);

        /// <summary>
        /// Allocated with 32 slots, all 0 until written; indexes 0 to 31 are valid and index 32
        /// throws IndexOutOfRangeException.
        /// </summary>
        public int[] _textColorsToUse = new int[32];

        /// <summary>
        /// These public stream fields start null; while a stream is open it holds its file handle,
        /// and depending on the FileShare mode it was opened with, other attempts to write, move or
        /// delete that file can fail until the stream is disposed.
        /// </summary>
        public FileStream _fsCover;
        public FileStream _fsBackdrop;
        public FileStream _fsThumb;

		/// <summary>
		/// Private controls are reachable only inside FormMain; LabelSorted and LabelNotes are
		/// public so other classes can change them through a FormMain reference. Every control
		/// field is null until an instance is assigned.
		/// </summary>
		private Panel PanelMovieHeader;
		private Panel PanelTopButtons;
		private PictureBox PctMusic;
		private Panel PanelMain;
		public Label LabelSorted;
		/// <summary>
		/// Written as System.Windows.Forms.Timer because System.Threading is also imported and has
		/// its own Timer, so an unqualified Timer would be ambiguous and would not compile; this
		/// timer raises Tick on the UI thread, so its handlers can touch controls directly.
		/// </summary>
		private System.Windows.Forms.Timer Timer1;
		private Panel PanelMovies;
		private PictureBox PctTMDBLogo;
		private Label LabelTitle;
		private Label LabelTagline;
		private Label LabelMovieNumOfNum;
		private Panel PanelHighlighter;
		private ContextMenuStrip MenuTopLabel;
		private ToolStripMenuItem MenuFiles;
		private ToolStripMenuItem MenuCopyImages;
		private ToolStripMenuItem MenuCopyToHDMovieFolders;
		private ToolStripMenuItem MenucopyToMovieFolders;
		private ToolStripMenuItem MenuFiles_CreatTxtFile;
		private ToolStripMenuItem MenuHTML;
		private ToolStripMenuItem MenuCreateNewHTML;
		private ToolStripMenuItem MenuCreateViewHTML;
		private ToolStripMenuItem MenuViewHTML;
		private ToolStripMenuItem MenuSetupHTML;
		private ToolStripMenuItem MenuMobileHTML;
		private ToolStripMenuItem MenushowDiscrepancies;
		private ToolStripMenuItem MenuMovieNotAvailable;
		private ToolStripMenuItem MenuMultipleMovies;
		private ToolStripMenuItem MenuListAvailable;
		private ToolStripMenuItem MenuListAvailableOther;
		private ToolStripMenuItem MenuRemoveThe;
		private ToolStripMenuItem MenucheckAndStoreColorDepthForAntiAlias;
		private ToolStripMenuItem MenuCheckThisImageDepth;
		private ToolStripMenuItem MenuCheckAllImageDepths;
		private ToolStripMenuItem MenuCheckImageDepthsFromHere;
		private ToolStripMenuItem MenuSort;
		private ToolStripMenuItem MenuSortTitleIgnoreTHE;
		private ToolStripMenuItem MenuSortTitle;
		private ToolStripMenuItem MenuSortTitleDescend;
		private ToolStripMenuItem MenuSortDateCreated;
		private ToolStripMenuItem MenuSortDateCreatedAscend;
		private ToolStripMenuItem MenuDateMovieAddedToDatabase;
		private ToolStripMenuItem MenuAscendingFromJSON;
		private ToolStripMenuItem MenuByReleaseDateDescending;
		private ToolStripMenuItem filterToolStripMenuItem;
		private ToolStripMenuItem mnuAvailableMovies;
		private ToolStripMenuItem byActorToolStripMenuItem;
		private ToolStripMenuItem certificationToolStripMenuItem;
		private ToolStripMenuItem mnuRatePG;
		private ToolStripMenuItem mnuRatePG13;
		private ToolStripMenuItem mnuRateR;
		private ToolStripMenuItem mnuFilterGenre;
		/// <summary>
		/// Exactly twenty genre items are declared, numbered mnuGenre1 to mnuGenre20.
		/// </summary>
		private ToolStripMenuItem mnuGenre1;
		private ToolStripMenuItem mnuGenre2;
		private ToolStripMenuItem mnuGenre3;
		private ToolStripMenuItem mnuGenre4;
		private ToolStripMenuItem mnuGenre5;
		private ToolStripMenuItem mnuGenre6;
		private ToolStripMenuItem mnuGenre7;
		private ToolStripMenuItem mnuGenre8;
		private ToolStripMenuItem mnuGenre9;
		private ToolStripMenuItem mnuGenre10;
		private ToolStripMenuItem mnuGenre11;
		private ToolStripMenuItem mnuGenre12;
		private ToolStripMenuItem mnuGenre13;
		private ToolStripMenuItem mnuGenre14;
		private ToolStripMenuItem mnuGenre15;
		private ToolStripMenuItem mnuGenre16;
		private ToolStripMenuItem mnuGenre17;
		private ToolStripMenuItem mnuGenre18;
		private ToolStripMenuItem mnuGenre19;
		private ToolStripMenuItem mnuGenre20;
		private ToolStripMenuItem editToolStripMenuItem1;
		private ToolStripMenuItem mnuDriveLocations;
		private ToolStripMenuItem mnuEditGenre;
		private ToolStripMenuItem mnuSetupMovieDownloads;
		private ToolStripMenuItem mnuReconnectNetworkDrives;
		private ToolStripMenuItem MenuGetNewMovieInfo;
		private PictureBox PctArrowUp;
		private PictureBox PctArrowDown;
		private ContextMenuStrip MenuMovieGrid;
		private ToolStripMenuItem MenuPlayMovie;
		private ToolStripMenuItem MenuEdit;
		private ToolStripMenuItem mnuEditMovieDetails;
		private ToolStripMenuItem MenuDeleteMovie;
		/// <summary>
		/// Uses the same qualified Windows Forms Timer as Timer1, as do TimerPlayPosition and
		/// TimerPause below.
		/// </summary>
		private System.Windows.Forms.Timer Timer2;
		private ToolStripMenuItem mnuShowAllMovies;
		private Panel PanelMusic;
		private Panel PanelPlayer;
		private Label LabelSongDetails;
		private ListView ListNowPlaying;
		private ColumnHeader columnHeader4;
		private Label LabelPosTime;
		private PictureBox PctPlay;
		private PictureBox PctStop;
		private PictureBox PctPause;
		private GroupBox GrpVol;
		/// <summary>
		/// A TrackBar's Value must stay between its Minimum and Maximum; assigning a value outside
		/// that range throws ArgumentOutOfRangeException, which applies to TrkBalance and
		/// TrkPosition too.
		/// </summary>
		private TrackBar TrkVolAll;
		/// <summary>
		/// The volume labels run from LabelVol0 to LabelVol100 in steps of 5, declared out of
		/// numeric order, giving 21 labels.
		/// </summary>
		private Label LabelVol95;
		private Label LabelVol90;
		private Label LabelVol85;
		private Label LabelVol80;
		private Label LabelVol75;
		private Label LabelVol70;
		private Label LabelVol65;
		private Label LabelVol60;
		private Label LabelVol55;
		private Label LabelVol50;
		private Label LabelVol45;
		private Label LabelVol40;
		private Label LabelVol35;
		private Label LabelVol30;
		private Label LabelVol25;
		private Label LabelVol20;
		private Label LabelVol15;
		private Label LabelVol10;
		private Label LabelVol5;
		private Label LabelVol100;
		private Label LabelVol0;
		private Panel panel1;
		private Label LabelVol;
		private GroupBox GrpVolRL;
		/// <summary>
		/// Balance labels run from lblBalMinus100 to lblBalPlus100 in steps of 10, with
		/// lblBalCentre for zero: ten minus, ten plus and one centre, 21 in all, declared out of
		/// numeric order.
		/// </summary>
		private Label lblBalPlus100;
		private Label lblBalMinus100;
		private Label lblBalPlus50;
		private Label lblBalPlus40;
		private Label lblBalPlus30;
		private Label lblBalPlus20;
		private Label lblBalPlus10;
		private Label lblBalMinus10;
		private Label lblBalMinus20;
		private Label lblBalMinus30;
		private Label lblBalMinus40;
		private Label lblBalMinus50;
		private Label lblBalPlus60;
		private Label lblBalMinus60;
		private Label lblBalMinus70;
		private Label lblBalPlus70;
		private Label lblBalPlus80;
		private Label lblBalMinus80;
		private Label lblBalMinus90;
		private Label lblBalPlus90;
		private Label lblBalCentre;
		private Panel panel3;
		private Label Label5;
		private Label LabelLeft;
		private Label LabelBalRight;
		private Label LabelBalLeft;
		private TrackBar TrkBalance;
		private Panel PanelThisAlbum;
		private ListView ListSongs;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private PictureBox pctSmallCover;
		private Panel PanelAlbumParent;
		private Panel PctCoverArt;
		private ListBox ListAlbums;
		private Label lblPanelMusic;
		private Panel PanelMusicHeader;
		private Label LabelThisSongInfo2;
		private Label LabelThisSongInfo;
		private System.Windows.Forms.Timer TimerPlayPosition;
		private ToolTip TtipAddMovie;
		private System.Windows.Forms.Timer TimerPause;
		private ContextMenuStrip MenuMusicFont;
		private ToolStripMenuItem MenuChangeFont;
		private ContextMenuStrip MenuClearNowPlay;
		private ToolStripMenuItem MenuRemThisSong;
		private ToolStripMenuItem MenuClearList;
		private ToolStripMenuItem MenuPlayLists;
		private ToolStripMenuItem MenuLoadPlayList;
		/// <summary>
		/// Load, save and delete items each come in five, numbered 1 to 5, the same numbering as
		/// the MusicPL_1 to MusicPL_5 parameters.
		/// </summary>
		private ToolStripMenuItem MenuLoadPL_1;
		private ToolStripMenuItem MenuLoadPL_2;
		private ToolStripMenuItem MenuLoadPL_3;
		private ToolStripMenuItem MenuLoadPL_4;
		private ToolStripMenuItem MenuLoadPL_5;
		private ToolStripMenuItem MenuSavePlayList;
		private ToolStripMenuItem MenuSavePL_1;
		private ToolStripMenuItem MenuSavePL_2;
		private ToolStripMenuItem MenuSavePL_3;
		private ToolStripMenuItem MenuSavePL_4;
		private ToolStripMenuItem MenuSavePL_5;
		private ToolStripMenuItem MenuDeletePL;
		private ToolStripMenuItem MenuDelPlay_1;
		private ToolStripMenuItem MenuDelPlay_2;
		private ToolStripMenuItem MenuDelPlay_3;
		private ToolStripMenuItem MenuDelPlay_4;
		private ToolStripMenuItem MenuDelPlay_5;
		private Panel PanelAudioControls;
		private Panel pnlPlayerControl;
		private Panel PanelGrpBoxControls;
		private TrackBar TrkPosition;
		private Panel panel8;
		private Label LabelStartupInstructions;
		private ContextMenuStrip MenuTextSize;
		private ToolStripMenuItem MenuIncreaseDecrease;
		private ToolStripMenuItem MenuShowText;
		private ToolStripMenuItem MenuViewViaTMDB;
		private ToolStripMenuItem mnuCreateVideoFolders;
		private ToolStripMenuItem MenuSearchMovie;
		private Label lblAlbumPlayingBottom;
		private Label lblAlbumPlayingTop;
		private PictureBox PctCurrentImage;
		private ToolStripMenuItem MenuRowsToDisplay;
		private ToolStripMenuItem MenuAddIndividualTitle;
		private ToolStripMenuItem MenuAddMultiple;
		private ToolStripMenuItem MenuTools;
		private ToolStripMenuItem MenuStartFileCheck;
		private ToolStripMenuItem MenuCreateFolders;
		private PictureBox PctMyRatingHead;
		private PictureBox PctMyRatingTick;
		private ToolStripMenuItem MenuRate;
		/// <summary>
		/// The single-movie rate items are MenuRateNV and MenuRate1 to MenuRate5, six in all.
		/// </summary>
		private ToolStripMenuItem MenuRateNV;
		private ToolStripMenuItem MenuRate1;
		private ToolStripMenuItem MenuRate2;
		private ToolStripMenuItem MenuRate3;
		private ToolStripMenuItem MenuRate4;
		private ToolStripMenuItem MenuRate5;
		private ToolStripMenuItem MenuSetRateAll;
		/// <summary>
		/// The set-all items cover NotRated, NotViewed and 1 to 5, seven in all, the same seven
		/// cases as the mnuFilterMyRating_ items below.
		/// </summary>
		private ToolStripMenuItem MenuSetRateAllNotRated;
		private ToolStripMenuItem MenuSetRateAllNotViewed;
		private ToolStripMenuItem MenuSetRateAll1;
		private ToolStripMenuItem MenuSetRateAll2;
		private ToolStripMenuItem MenuSetRateAll3;
		private ToolStripMenuItem MenuSetRateAll4;
		private ToolStripMenuItem MenuSetRateAll5;
		private ToolStripMenuItem mnuFilterMyRating;
		private ToolStripMenuItem mnuFilterMyRating_NR;
		private ToolStripMenuItem mnuFilterMyRating_NV;
		private ToolStripMenuItem mnuFilterMyRating_1;
		private ToolStripMenuItem mnuFilterMyRating_2;
		private ToolStripMenuItem mnuFilterMyRating_3;
		private ToolStripMenuItem mnuFilterMyRating_4;
		private ToolStripMenuItem mnuFilterMyRating_5;
		private ToolStripMenuItem MenuSetMovieDiskType;
		/// <summary>
		/// Disc-type items are declared in four pairs: DVD and BRay here, 4K and HomeMov, then
		/// Stream and VHS, then Download and Other further down, eight in all.
		/// </summary>
		private ToolStripMenuItem MenuSetDiskTypeDVD;
		private ToolStripMenuItem MenuSetDiskTypeBRay;
		private ToolStripMenuItem mnuSetAllDVD;
		private ToolStripMenuItem MnuSetAllBluray;
		private ToolStripMenuItem mnuPrintTitlesOnly;
		private ToolStripMenuItem mnuPrintTitleAndDate;
		private ToolStripMenuItem mnuPrintTitleDateAndType;
		private ToolStripMenuItem mnuCreateFileSeparateFileType;
		private ToolStripMenuItem MenuBackupMovieFile;
		private ToolStripMenuItem MenuSortOutBarcodeDB;
		private ToolStripMenuItem MenuSortAllReload;
		private ToolStripMenuItem MenuVersion;
		private PictureBox PctDML_Logo;
		private ToolStripMenuItem MenuDiscLocation;
		private ToolStripMenuItem MenuMovieLoans;
		private ToolStripMenuItem MenuDMLMobile;
		private ToolStripMenuItem MenuSetDiskType4K;
		private ToolStripMenuItem MenuSetDiskTypeHomeMov;
		private ToolStripMenuItem MenuAddMovieManually;
		/// <summary>
		/// PctCurrentDtype is one of four picture boxes sharing this name stem; PctCurrentDtype2, 3
		/// and 4 are declared further down.
		/// </summary>
		private PictureBox PctCurrentDtype;
		private ToolStripMenuItem MenuCreateFolder;
		private ToolStripMenuItem MenuCreateMFolder;
		private Label LabelHeadLine;
		private Panel PanelMovieBackground;
		private ToolStripMenuItem MenuViewBackground;
		private Panel PanelMovieDetail;
		private Panel PanelMovieDetails;
		private Label LabelGenreHead;
		private Label LabelGenreText;
		private Label LabelDiscLoanText;
		private Label LabelDiscLoanHead;
		private Label LabelDiscLocText;
		private Label LabelStudioHead;
		private Label LabelDiscLocHead;
		private PictureBox PCTMovieRating;
		private Label LabelMyRateHead;
		private Label LabelStudioText;
		private Label LabelLine1;
		private Label LabelLastUpdateText;
		private Label LabelDateAddedText;
		private Label LabelLastUpdateHead;
		private Label LabelDateAddedHead;
		private PictureBox PCTDTypeInfo;
		private Label LabelDiscTypeHead;
		private Label LabelRevenueText;
		private Label LabelRuntimeText;
		private Label LabelRuntimeHead;
		private Label LabelReleaseDateText;
		private Label LabelBudgetHead;
		private Label LabelReleaseDateHead;
		private Label LabelBudgetText;
		private Label LabelCertText;
		private Label LabelRevenueHead;
		private Label LabelCertHead;
		private PictureBox PCTMovieCover;
		private Label LabelActorsHead;
		private Panel PanelActors;
		private Label LabelActorsText;
		private Label LabelCrewHead;
		private Panel PanelCrew;
		private Label LabelCrewText;
		private Label LabelOverviewHead;
		private Label LabelOverviewText;
		private Panel PanelTaglineOview;
		private ToolStripMenuItem MenuViewAllDetails;
		private Panel PanelDMLReturn;
		private Label label1;
		private PictureBox pictureBox1;
		private Label LabelMovieTitle;
		private Label LabelTaglineHead;
		private Label LabelTaglineText;
		private ToolStripMenuItem MenuShelvesOutput;
		private ToolStripMenuItem MenuSetDiskTypeStream;
		private ToolStripMenuItem MenuSetDiskTypeVHS;
		private ToolStripMenuItem MenuListOldImages;
		private ToolStripMenuItem MenuRateG;
		private ToolStripMenuItem mnuNoRating;
		private ToolStripMenuItem MenuTestLoadWebFile;
		private Label LabelHomepageHead;
		private Label LabelHomepageText;
		private Label LabelProdCountryHead;
		private Label LabelProdCountryText;
		private ToolStripMenuItem MenuCreateBarcodeResults;
		private ToolStripMenuItem includeYearReleasedDiscTypeAndToolStripMenuItem;
		private ToolStripMenuItem MenuAddDiscLoc;
		private ToolStripMenuItem MenuAddDiscLocOview;
		private ToolStripMenuItem mnuPrintTitleDateAndID;
		/// <summary>
		/// A ToolTip shows text that is assigned to each control separately through SetToolTip.
		/// </summary>
		private ToolTip ToolTipNotes;
		public Label LabelNotes;
		private ToolStripMenuItem editNotesToolStripMenuItem;
		private ToolStripMenuItem MenuTestCreate;
		private ToolStripMenuItem MenuChooseFromResult;
		private ToolStripMenuItem MenuTestTool1;
		private ToolStripMenuItem MenuOutMobTypeLoader;
		private ToolStripMenuItem MenuImportDMLMobile;
		private ToolStripMenuItem MenuSetDiskTypeDownload;
		private ToolStripMenuItem MenuSetDiskTypeOther;
		private ToolStripMenuItem MenuByDirector;
		private ToolStripMenuItem MenuAddMediaType;
		private PictureBox PctCurrentDtype4;
		private PictureBox PctCurrentDtype3;
		private PictureBox PctCurrentDtype2;
		private Label labelGroupT;
		private ToolStripMenuItem MenuSearchMainScreen;
		private PictureBox PctRandom;
		private ToolStripMenuItem MenuCheckImages;
		private ToolStripMenuItem MenuFindVOB;
		private Panel panel2;
	}
}
