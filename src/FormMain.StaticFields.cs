/*
 * Holds the main form's process-wide static settings. These are folder and file paths built from
 * the application's startup folder and the user's documents folder, image sizes, string names for
 * parameters, disc and view type labels paired with resource bitmaps, shared fonts and brushes,
 * and a few shared flags. Every member is static, so it is set once when the type initializes and
 * is shared by every form instance. Many paths are built by joining fields declared above them, so
 * the order of declaration matters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Media;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;

namespace DML
{
    public partial class FormMain : Form
    {
        #region Fields
        /// <summary>
        /// Ends in a slash, so a file name can be appended with plain concatenation.
        /// </summary>
        public static string _thumbHeader = "http://image.tmdb.org/t/p/w185/";
        private static string _apiKey = "0gYOUR_TMDB_API_KEY_PLACEHOLDER_0000000000g0";
        public static int _bdWidth = 1280;
        /// <summary>
        /// 1280 * 0.5625 gives 720, a 16:9 height. Convert.ToInt16 rounds the double and throws
        /// OverflowException if the result is above 32767, so widths above about 58250 would fail
        /// when the type initializes.
        /// </summary>
        public static int _bdHeight = Convert.ToInt16(_bdWidth * 0.5625);
        public static int _cvWidth = 500;
        /// <summary>
        /// 500 * 1.5 gives 750, a 2:3 height, computed the same way as the height above.
        /// </summary>
        public static int _cvHeight = Convert.ToInt16(_cvWidth * 1.5);
        public static string _alphabet = "A B C D E F G H I J K L M N O P Q R S T U V W X Y Z";
        public static char[] _checkChar = new char[] { 'g', 'h' };
        static string _apikey = "";
        static bool _hasRegistered = false;
        public static string _databaseFolderName = "\\DataFiles\\";
        /// <summary>
        /// Static initializers in one file run in textual order. Each joined path below must come
        /// after the fields it reads. Otherwise it sees null, which concatenates as an empty
        /// string: _jsonDML_MovieFile would become just "dmlMovies.json".
        /// </summary>
        public static string _databaseLocation = Application.StartupPath;
        /// <summary>
        /// StartupPath has no trailing separator, so the folder name supplies both backslashes, for
        /// example "&lt;startup&gt;\DataFiles\".
        /// </summary>
        public static string _databaseFolder = Application.StartupPath + _databaseFolderName;
        /// <summary>
        /// Unlike the other paths this is rooted in the user's documents folder, and Path.Combine
        /// adds the separator.
        /// </summary>
        public static string _databaseStartFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DMLFiles\\");
        public static string _databaseDownloadFolder = _databaseLocation + "\\Download\\";
        public static string _databaseMultiFolder = _databaseFolder + "MultiLoadFiles\\";
        public static string _databaseMultiCurrentFolder = _databaseMultiFolder + "Current\\";
        public static string _databaseMultiBackupFolder = _databaseMultiFolder + "Current\\";

        public static string _jsonDML_MovieFileName = "dmlMovies.json";
        public static string _jsonDML_ParamFileName = "dmlParameters.json";
        public static string _jsonDML_PlayListFileName = "dmlPlaylists.json";

        /// <summary>
        /// These join directly onto _databaseFolder, which already ends in a backslash, so no
        /// separator is added.
        /// </summary>
        public static string _jsonDML_MovieFile = _databaseFolder + _jsonDML_MovieFileName;
        public static string _jsonDML_ParameterFile = _databaseFolder + _jsonDML_ParamFileName;
        public static string _jsonDML_PlaylistFile = _databaseFolder + _jsonDML_PlayListFileName;
        public static string _jsonDML_BackupFolder = _databaseFolder + "Backup\\";
        public static string _jsonDML_BackupParameterFile = _jsonDML_BackupFolder + _jsonDML_ParamFileName;

        /// <summary>
        /// Has no drive or startup folder in front, so the result is "\DataFiles\dmlMovies.json"
        /// and must be joined to a root by the caller.
        /// </summary>
        public static string _jsonDML_MovieRetrieval = _databaseFolderName + _jsonDML_MovieFileName;

        public static string _dvdThumbnailName = "MovieImages\\Thumbs\\";
        public static string _dvdCoverName = "MovieImages\\Covers\\";
        public static string _dvdTestCoverName = "MovieImages\\TestCovers\\";
        public static string _dvdBackdropName = "MovieImages\\Backdrops\\";

        /// <summary>
        /// _databaseLocation has no trailing separator, hence the explicit "\\" before the relative
        /// image folder names.
        /// </summary>
        public static string _ThumbnailLocation = _databaseLocation + "\\" + _dvdThumbnailName;
        public static string _CoverlLocation = _databaseLocation + "\\" + _dvdCoverName;
        public static string _TestCoverlLocation = _databaseLocation + "\\" + _dvdTestCoverName;

        /// <summary>
        /// Built from StartupPath directly rather than from _databaseLocation, so it stays at the
        /// startup folder even if _databaseLocation is reassigned.
        /// </summary>
        public static string _tvSeries = Application.StartupPath + "\\TVSeriesImages\\";

        public static string _htmlMobileListLocation = _databaseFolder + "DML_Mobile\\allMovies.html";
        public static string _htmlLargeListLocation = _databaseFolder + "allMovies.html";

        public static string _mobileFolder = _databaseFolder + "DML_Mobile\\";

        public static string _AudioFileLocation = "MyMusic\\";

        /// <summary>
        /// Starts with a backslash so it can be appended to a folder path that has no trailing
        /// separator.
        /// </summary>
        public static string _dvdFileName = "\\VIDEO_TS\\VTS_01_0.IFO";
        /// <summary>
        /// These are relative folder names with a trailing backslash, and on their own they point
        /// at no drive.
        /// </summary>
        public static string _movieHDFolder = "MyHDMovies\\";
        public static string _movieFolder = "MyMovies\\";
        public static string _tvFolder = "TV Series\\";

        /// <summary>
        /// Plain string names; none of these fields is const or readonly, so any code can reassign
        /// them at run time.
        /// </summary>
        public static string _PARAMETER_GENRE = "GenreValues";
        public static string _PARAMETER_AVAILABLE_MOVIES = "AvailableMovies";
        public static string _PARAMETER_LABEL_FONTSIZE = "LabelFontSize";
        public static string _MUSIC_LIST_FONTSIZE = "MusicFontSize";
        public static string _PARAMETER_HTML_COL = "htmlColumns";
        public static string _PARAMETER_AVAILABLE = "AVAIL_Movies";
        public static string _PARAMETER_MP3_PARAMS = "mp3_Settings";

        public static string _PARAMETER_DRIVES = "DrivesToSelect";
        public static string _PARAMETER_FILE_EXTS = "FileTypeToPlay";

        public static string _PARAMETER_MASTER_DML_LOCATION = "DML_Location";

        public static string _PARAMETER_MUSIC_PLAYLIST_ONE = "Playlist_1";
        public static string _PARAMETER_MUSIC_PLAYLIST_TWO = "Playlist_2";
        public static string _PARAMETER_MUSIC_PLAYLIST_THREE = "Playlist_3";
        public static string _PARAMETER_MUSIC_PLAYLIST_FOUR = "Playlist_4";
        public static string _PARAMETER_MUSIC_PLAYLIST_FIVE = "Playlist_5";

        public static string _PARAMETER_MUSIC_VOLUME = "MusicVolume";
        public static string _PARAMETER_NUMBER_ROWS_TO_VIEW = "Num_Rows_To_View";
        public static string _PARAMETER_IMAGE_OPACITY = "Image_Opacity";
        public static string _PARAMETER_IMAGE_USE_DEPTH_COLOR = "Image_Use_Depth_Colors";
        public static string _PARAMETER_DEPTH_COLORS_TO_USE = "Image_Depth_Colors_To_Use";
        public static string _PARAMETER_CREATE_MOVIE_FOLDER = "Create_Movie_Folder";
        public static string _PARAMETER_CREATE_DVD_FOLDER = "Create_DVD_Folder";
        public static string _PARAMETER_CREATE_FOLDERS = "Create_Folder_Name";
        public static string _PARAMETER_SORT_BY_TITLE = "Sort_By_Title";
        public static string _PARAMETER_SORT_TYPE_START = "Sort_Type_For_Start";
        public static string _PARAMETER_DISC_TYPE = "Is_BluRay";

        public static string _PARAMETER_IMAGE_START_NUM = "Img_Start";

        public static string _WRONG_MP3_ID_VERSION = "WrongVersion";

        public static int _numStudiosToLoad = 3;
        /// <summary>
        /// A separate instance from _defaultBrush even though the color is the same. Brushes and
        /// fonts here are GDI objects kept for the whole process and never disposed in this code.
        /// </summary>
        static SolidBrush _burlywoodBrush = new SolidBrush(Color.BurlyWood);

        public static FontFamily _defaultFontFamily = new FontFamily("Tahoma");
        /// <summary>
        /// GraphicsUnit.Pixel makes the size 12 pixels regardless of screen DPI.
        /// </summary>
        public static Font _defaultFont = new Font(_defaultFontFamily, 12, FontStyle.Regular, GraphicsUnit.Pixel);
        public static SolidBrush _defaultBrush = new SolidBrush(Color.BurlyWood);

        public static FontFamily _titleFontFamily = new FontFamily("Arial");
        public static Font _titleFontLarge = new Font(_titleFontFamily, 22, FontStyle.Bold, GraphicsUnit.Pixel);
        public static Font _titleFontSmall = new Font(_titleFontFamily, 20, FontStyle.Bold, GraphicsUnit.Pixel);
        public static string _movieSearchText = "Enter the movie title and then click the TMDB logo";

        /// <summary>
        /// Short labels that correspond one to one with the bitmaps declared below, in the same
        /// order.
        /// </summary>
        public static string _discTypeVHS = "VHS";
        public static string _discTypeDVD = "DVD";
        public static string _discTypeBluRay = "BR";
        public static string _discType4KUltra = "4K";
        public static string _discTypeHome = "Home";
        public static string _discTypeStream = "Stream";
        public static string _discTypeDownload = "Download";
        public static string _discTypeOther = "Other";

        public static string _viewTypeMovie = "MOVIE";
        public static string _viewTypeTV = "TV";

        /// <summary>
        /// Each resource property is read once at type initialization, and the resulting Bitmap is
        /// shared by everything that reads these fields.
        /// </summary>
        public static Bitmap _discTypeVHSImage = Properties.Resources.winVHSWhiteDark;
        public static Bitmap _discTypeDVDImage = Properties.Resources.DVD_44x44;
        public static Bitmap _discTypeBluRayImage = Properties.Resources.BluRay;
        public static Bitmap _discType4KUltraImage = Properties.Resources.FourKUltra_44x441;
        public static Bitmap _discTypeHomeImage = Properties.Resources.HomeMov40x30;
        public static Bitmap _discTypeStreamImage = Properties.Resources.winStreamWhiteDark;
        public static Bitmap _discTypeDownloadImage = Properties.Resources.dlLightBlue;
        public static Bitmap _discTypeOtherImage = Properties.Resources.otherLight;

        /// <summary>
        /// A single list shared by all code; List&lt;T&gt; is not thread-safe, so additions from
        /// more than one thread need outside locking.
        /// </summary>
        public static List<string> _moviesNotFound = new List<string>();

        /// <summary>
        /// Mutable shared flags: _reloadNow starts true and _cancelOp starts false, and any code
        /// may change them.
        /// </summary>
        public static bool _reloadNow = true;
        public static bool _cancelOp = false;

        #endregion

        /// <summary>
        /// Matches a method taking one string and returning nothing, the shape Control.Invoke needs
        /// to run such a method on the thread that owns the form.
        /// </summary>
        private delegate void SetTextCallback(string text);
    }
}
