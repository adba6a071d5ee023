namespace DML
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PanelMain = new System.Windows.Forms.Panel();
            this.PanelMovies = new System.Windows.Forms.Panel();
            this.PanelMovieHeader = new System.Windows.Forms.Panel();
            this.LabelNotes = new System.Windows.Forms.Label();
            this.PanelTopButtons = new System.Windows.Forms.Panel();
            this.PctRandom = new System.Windows.Forms.PictureBox();
            this.PctMusic = new System.Windows.Forms.PictureBox();
            this.PctTMDBLogo = new System.Windows.Forms.PictureBox();
            this.PctMyRatingHead = new System.Windows.Forms.PictureBox();
            this.PctMyRatingTick = new System.Windows.Forms.PictureBox();
            this.PctCurrentDtype = new System.Windows.Forms.PictureBox();
            this.PctCurrentDtype2 = new System.Windows.Forms.PictureBox();
            this.PctCurrentDtype3 = new System.Windows.Forms.PictureBox();
            this.PctCurrentDtype4 = new System.Windows.Forms.PictureBox();
            this.PctDML_Logo = new System.Windows.Forms.PictureBox();
            this.LabelMovieNumOfNum = new System.Windows.Forms.Label();
            this.LabelSorted = new System.Windows.Forms.Label();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.LabelTagline = new System.Windows.Forms.Label();
            this.LabelHeadLine = new System.Windows.Forms.Label();
            this.PctArrowUp = new System.Windows.Forms.PictureBox();
            this.PctArrowDown = new System.Windows.Forms.PictureBox();
            this.PanelHighlighter = new System.Windows.Forms.Panel();
            this.PctCurrentImage = new System.Windows.Forms.PictureBox();
            this.PanelMovieBackground = new System.Windows.Forms.Panel();
            this.PanelMovieDetail = new System.Windows.Forms.Panel();
            this.LabelMovieTitle = new System.Windows.Forms.Label();
            this.labelGroupT = new System.Windows.Forms.Label();
            this.LabelMyRateHead = new System.Windows.Forms.Label();
            this.PCTMovieRating = new System.Windows.Forms.PictureBox();
            this.PanelMovieDetails = new System.Windows.Forms.Panel();
            this.LabelReleaseDateHead = new System.Windows.Forms.Label();
            this.LabelReleaseDateText = new System.Windows.Forms.Label();
            this.LabelRuntimeHead = new System.Windows.Forms.Label();
            this.LabelRuntimeText = new System.Windows.Forms.Label();
            this.LabelCertHead = new System.Windows.Forms.Label();
            this.LabelCertText = new System.Windows.Forms.Label();
            this.LabelBudgetHead = new System.Windows.Forms.Label();
            this.LabelBudgetText = new System.Windows.Forms.Label();
            this.LabelRevenueHead = new System.Windows.Forms.Label();
            this.LabelRevenueText = new System.Windows.Forms.Label();
            this.LabelDiscTypeHead = new System.Windows.Forms.Label();
            this.PCTDTypeInfo = new System.Windows.Forms.PictureBox();
            this.LabelGenreHead = new System.Windows.Forms.Label();
            this.LabelGenreText = new System.Windows.Forms.Label();
            this.LabelStudioHead = new System.Windows.Forms.Label();
            this.LabelStudioText = new System.Windows.Forms.Label();
            this.LabelProdCountryHead = new System.Windows.Forms.Label();
            this.LabelProdCountryText = new System.Windows.Forms.Label();
            this.LabelHomepageHead = new System.Windows.Forms.Label();
            this.LabelHomepageText = new System.Windows.Forms.Label();
            this.LabelDateAddedHead = new System.Windows.Forms.Label();
            this.LabelDateAddedText = new System.Windows.Forms.Label();
            this.LabelLastUpdateHead = new System.Windows.Forms.Label();
            this.LabelLastUpdateText = new System.Windows.Forms.Label();
            this.LabelDiscLocHead = new System.Windows.Forms.Label();
            this.LabelDiscLocText = new System.Windows.Forms.Label();
            this.LabelDiscLoanHead = new System.Windows.Forms.Label();
            this.LabelDiscLoanText = new System.Windows.Forms.Label();
            this.LabelTaglineHead = new System.Windows.Forms.Label();
            this.LabelTaglineText = new System.Windows.Forms.Label();
            this.LabelLine1 = new System.Windows.Forms.Label();
            this.PCTMovieCover = new System.Windows.Forms.PictureBox();
            this.PanelTaglineOview = new System.Windows.Forms.Panel();
            this.LabelOverviewHead = new System.Windows.Forms.Label();
            this.LabelOverviewText = new System.Windows.Forms.Label();
            this.LabelActorsHead = new System.Windows.Forms.Label();
            this.PanelActors = new System.Windows.Forms.Panel();
            this.LabelActorsText = new System.Windows.Forms.Label();
            this.LabelCrewHead = new System.Windows.Forms.Label();
            this.PanelCrew = new System.Windows.Forms.Panel();
            this.LabelCrewText = new System.Windows.Forms.Label();
            this.PanelMusic = new System.Windows.Forms.Panel();
            this.LabelStartupInstructions = new System.Windows.Forms.Label();
            this.PanelMusicHeader = new System.Windows.Forms.Panel();
            this.LabelThisSongInfo = new System.Windows.Forms.Label();
            this.LabelThisSongInfo2 = new System.Windows.Forms.Label();
            this.PanelDMLReturn = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PanelAudioControls = new System.Windows.Forms.Panel();
            this.lblAlbumPlayingTop = new System.Windows.Forms.Label();
            this.pctSmallCover = new System.Windows.Forms.PictureBox();
            this.lblAlbumPlayingBottom = new System.Windows.Forms.Label();
            this.PanelPlayer = new System.Windows.Forms.Panel();
            this.LabelSongDetails = new System.Windows.Forms.Label();
            this.PanelGrpBoxControls = new System.Windows.Forms.Panel();
            this.GrpVol = new System.Windows.Forms.GroupBox();
            this.LabelVol = new System.Windows.Forms.Label();
            this.LabelVol0 = new System.Windows.Forms.Label();
            this.LabelVol5 = new System.Windows.Forms.Label();
            this.LabelVol10 = new System.Windows.Forms.Label();
            this.LabelVol15 = new System.Windows.Forms.Label();
            this.LabelVol20 = new System.Windows.Forms.Label();
            this.LabelVol25 = new System.Windows.Forms.Label();
            this.LabelVol30 = new System.Windows.Forms.Label();
            this.LabelVol35 = new System.Windows.Forms.Label();
            this.LabelVol40 = new System.Windows.Forms.Label();
            this.LabelVol45 = new System.Windows.Forms.Label();
            this.LabelVol50 = new System.Windows.Forms.Label();
            this.LabelVol55 = new System.Windows.Forms.Label();
            this.LabelVol60 = new System.Windows.Forms.Label();
            this.LabelVol65 = new System.Windows.Forms.Label();
            this.LabelVol70 = new System.Windows.Forms.Label();
            this.LabelVol75 = new System.Windows.Forms.Label();
            this.LabelVol80 = new System.Windows.Forms.Label();
            this.LabelVol85 = new System.Windows.Forms.Label();
            this.LabelVol90 = new System.Windows.Forms.Label();
            this.LabelVol95 = new System.Windows.Forms.Label();
            this.LabelVol100 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TrkVolAll = new System.Windows.Forms.TrackBar();
            this.GrpVolRL = new System.Windows.Forms.GroupBox();
            this.LabelLeft = new System.Windows.Forms.Label();
            this.LabelBalLeft = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.LabelBalRight = new System.Windows.Forms.Label();
            this.lblBalMinus100 = new System.Windows.Forms.Label();
            this.lblBalMinus90 = new System.Windows.Forms.Label();
            this.lblBalMinus80 = new System.Windows.Forms.Label();
            this.lblBalMinus70 = new System.Windows.Forms.Label();
            this.lblBalMinus60 = new System.Windows.Forms.Label();
            this.lblBalMinus50 = new System.Windows.Forms.Label();
            this.lblBalMinus40 = new System.Windows.Forms.Label();
            this.lblBalMinus30 = new System.Windows.Forms.Label();
            this.lblBalMinus20 = new System.Windows.Forms.Label();
            this.lblBalMinus10 = new System.Windows.Forms.Label();
            this.lblBalCentre = new System.Windows.Forms.Label();
            this.lblBalPlus10 = new System.Windows.Forms.Label();
            this.lblBalPlus20 = new System.Windows.Forms.Label();
            this.lblBalPlus30 = new System.Windows.Forms.Label();
            this.lblBalPlus40 = new System.Windows.Forms.Label();
            this.lblBalPlus50 = new System.Windows.Forms.Label();
            this.lblBalPlus60 = new System.Windows.Forms.Label();
            this.lblBalPlus70 = new System.Windows.Forms.Label();
            this.lblBalPlus80 = new System.Windows.Forms.Label();
            this.lblBalPlus90 = new System.Windows.Forms.Label();
            this.lblBalPlus100 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.TrkBalance = new System.Windows.Forms.TrackBar();
            this.pnlPlayerControl = new System.Windows.Forms.Panel();
            this.PctPlay = new System.Windows.Forms.PictureBox();
            this.PctPause = new System.Windows.Forms.PictureBox();
            this.PctStop = new System.Windows.Forms.PictureBox();
            this.TrkPosition = new System.Windows.Forms.TrackBar();
            this.LabelPosTime = new System.Windows.Forms.Label();
            this.ListNowPlaying = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.PanelThisAlbum = new System.Windows.Forms.Panel();
            this.ListSongs = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.PanelAlbumParent = new System.Windows.Forms.Panel();
            this.PctCoverArt = new System.Windows.Forms.Panel();
            this.lblPanelMusic = new System.Windows.Forms.Label();
            this.ListAlbums = new System.Windows.Forms.ListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.MenuTopLabel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuGetNewMovieInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddIndividualTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddMovieManually = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuShelvesOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDMLMobile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuImportDMLMobile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOutMobTypeLoader = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSearchMainScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSearchMovie = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSort = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortTitleIgnoreTHE = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortTitleDescend = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortDateCreated = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortDateCreatedAscend = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateMovieAddedToDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAscendingFromJSON = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuByReleaseDateDescending = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortAllReload = new System.Windows.Forms.ToolStripMenuItem();
            this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterGenre = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre9 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre11 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre12 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre13 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre14 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre15 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre16 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre17 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre18 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre19 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre20 = new System.Windows.Forms.ToolStripMenuItem();
            this.certificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRateG = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRatePG = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRatePG13 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRateR = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNoRating = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_NR = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_NV = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAvailableMovies = new System.Windows.Forms.ToolStripMenuItem();
            this.byActorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuByDirector = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowAllMovies = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCopyImages = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCopyToHDMovieFolders = new System.Windows.Forms.ToolStripMenuItem();
            this.MenucopyToMovieFolders = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFiles_CreatTxtFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintTitlesOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintTitleAndDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintTitleDateAndType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintTitleDateAndID = new System.Windows.Forms.ToolStripMenuItem();
            this.includeYearReleasedDiscTypeAndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreateFileSeparateFileType = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddDiscLoc = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddDiscLocOview = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBackupMovieFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMovieLoans = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCreateNewHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCreateViewHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViewHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetupHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMobileHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenushowDiscrepancies = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMovieNotAvailable = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMultipleMovies = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuListAvailable = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuListAvailableOther = new System.Windows.Forms.ToolStripMenuItem();
            this.MenucheckAndStoreColorDepthForAntiAlias = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheckThisImageDepth = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheckAllImageDepths = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheckImageDepthsFromHere = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRemoveThe = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditMovieDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDriveLocations = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditGenre = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupMovieDownloads = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReconnectNetworkDrives = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCreateFolders = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreateVideoFolders = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheckImages = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuListOldImages = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFindVOB = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortOutBarcodeDB = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCreateBarcodeResults = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTestLoadWebFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuChooseFromResult = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTestTool1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTestCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMovieGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuPlayMovie = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViewAllDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViewBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViewViaTMDB = new System.Windows.Forms.ToolStripMenuItem();
            this.editNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDiscLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRateNV = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAllNotRated = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAllNotViewed = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetMovieDiskType = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeVHS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeDVD = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeBRay = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskType4K = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeHomeMov = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeStream = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeOther = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetAllDVD = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSetAllBluray = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddMediaType = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStartFileCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCreateFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCreateMFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRowsToDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeleteMovie = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTextSize = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuIncreaseDecrease = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuShowText = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMusicFont = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuChangeFont = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuClearNowPlay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuRemThisSong = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuClearList = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPlayLists = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPlayList = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPL_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPL_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPL_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPL_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPL_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePlayList = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePL_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePL_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePL_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePL_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePL_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeletePL = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelPlay_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelPlay_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelPlay_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelPlay_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelPlay_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.TimerPlayPosition = new System.Windows.Forms.Timer(this.components);
            this.TimerPause = new System.Windows.Forms.Timer(this.components);
            this.TtipAddMovie = new System.Windows.Forms.ToolTip(this.components);
            this.ToolTipNotes = new System.Windows.Forms.ToolTip(this.components);
            this.PanelMain.SuspendLayout();
            this.PanelMovies.SuspendLayout();
            this.PanelMovieHeader.SuspendLayout();
            this.PanelTopButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctRandom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMusic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctTMDBLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMyRatingHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMyRatingTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentDtype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentDtype2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentDtype3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentDtype4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctDML_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctArrowUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctArrowDown)).BeginInit();
            this.PanelHighlighter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentImage)).BeginInit();
            this.PanelMovieDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PCTMovieRating)).BeginInit();
            this.PanelMovieDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PCTDTypeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCTMovieCover)).BeginInit();
            this.PanelTaglineOview.SuspendLayout();
            this.PanelActors.SuspendLayout();
            this.PanelCrew.SuspendLayout();
            this.PanelMusic.SuspendLayout();
            this.PanelMusicHeader.SuspendLayout();
            this.PanelDMLReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PanelAudioControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSmallCover)).BeginInit();
            this.PanelPlayer.SuspendLayout();
            this.PanelGrpBoxControls.SuspendLayout();
            this.GrpVol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrkVolAll)).BeginInit();
            this.GrpVolRL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrkBalance)).BeginInit();
            this.pnlPlayerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrkPosition)).BeginInit();
            this.PanelThisAlbum.SuspendLayout();
            this.PanelAlbumParent.SuspendLayout();
            this.MenuTopLabel.SuspendLayout();
            this.MenuMovieGrid.SuspendLayout();
            this.MenuTextSize.SuspendLayout();
            this.MenuMusicFont.SuspendLayout();
            this.MenuClearNowPlay.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.PanelMovies);
            this.PanelMain.Controls.Add(this.PanelMovieBackground);
            this.PanelMain.Controls.Add(this.PanelMovieDetail);
            this.PanelMain.Controls.Add(this.PanelMusic);
            this.PanelMain.BackColor = System.Drawing.Color.Black;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(1280, 720);
            this.PanelMain.TabIndex = 0;
            // 
            // PanelMovies
            // 
            this.PanelMovies.Controls.Add(this.PanelMovieHeader);
            this.PanelMovies.Controls.Add(this.LabelHeadLine);
            this.PanelMovies.Controls.Add(this.PctArrowUp);
            this.PanelMovies.Controls.Add(this.PctArrowDown);
            this.PanelMovies.Controls.Add(this.PanelHighlighter);
            this.PanelMovies.BackColor = System.Drawing.Color.Black;
            this.PanelMovies.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelMovies.ContextMenuStrip = this.MenuTopLabel;
            this.PanelMovies.Location = new System.Drawing.Point(0, 0);
            this.PanelMovies.Name = "PanelMovies";
            this.PanelMovies.Size = new System.Drawing.Size(1280, 720);
            this.PanelMovies.TabIndex = 0;
            this.PanelMovies.Click += new System.EventHandler(this.PanelMovies_Click);
            // 
            // PanelMovieHeader
            // 
            this.PanelMovieHeader.Controls.Add(this.PanelTopButtons);
            this.PanelMovieHeader.Controls.Add(this.PctTMDBLogo);
            this.PanelMovieHeader.Controls.Add(this.PctMyRatingHead);
            this.PanelMovieHeader.Controls.Add(this.PctMyRatingTick);
            this.PanelMovieHeader.Controls.Add(this.PctCurrentDtype);
            this.PanelMovieHeader.Controls.Add(this.PctCurrentDtype2);
            this.PanelMovieHeader.Controls.Add(this.PctCurrentDtype3);
            this.PanelMovieHeader.Controls.Add(this.PctCurrentDtype4);
            this.PanelMovieHeader.Controls.Add(this.PctDML_Logo);
            this.PanelMovieHeader.Controls.Add(this.LabelMovieNumOfNum);
            this.PanelMovieHeader.Controls.Add(this.LabelSorted);
            this.PanelMovieHeader.Controls.Add(this.LabelTitle);
            this.PanelMovieHeader.Controls.Add(this.LabelTagline);
            this.PanelMovieHeader.Controls.Add(this.LabelNotes);
            this.PanelMovieHeader.BackColor = System.Drawing.Color.Black;
            this.PanelMovieHeader.ContextMenuStrip = this.MenuTopLabel;
            this.PanelMovieHeader.Location = new System.Drawing.Point(0, 0);
            this.PanelMovieHeader.Name = "PanelMovieHeader";
            this.PanelMovieHeader.Size = new System.Drawing.Size(1280, 90);
            this.PanelMovieHeader.TabIndex = 0;
            this.PanelMovieHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelMovieHeader_MouseDown);
            // 
            // LabelNotes
            // 
            this.LabelNotes.AutoSize = true;
            this.LabelNotes.BackColor = System.Drawing.Color.Black;
            this.LabelNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNotes.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelNotes.Location = new System.Drawing.Point(640, 5);
            this.LabelNotes.MaximumSize = new System.Drawing.Size(600, 0);
            this.LabelNotes.Name = "LabelNotes";
            this.LabelNotes.TabIndex = 0;
            // 
            // PanelTopButtons
            // 
            this.PanelTopButtons.Controls.Add(this.PctRandom);
            this.PanelTopButtons.Controls.Add(this.PctMusic);
            this.PanelTopButtons.BackColor = System.Drawing.Color.Transparent;
            this.PanelTopButtons.Location = new System.Drawing.Point(1180, 20);
            this.PanelTopButtons.Name = "PanelTopButtons";
            this.PanelTopButtons.Size = new System.Drawing.Size(93, 48);
            this.PanelTopButtons.TabIndex = 1;
            // 
            // PctRandom
            // 
            this.PctRandom.Image = global::DML.Properties.Resources.randomWhite42;
            this.PctRandom.Location = new System.Drawing.Point(2, 3);
            this.PctRandom.Name = "PctRandom";
            this.PctRandom.Size = new System.Drawing.Size(42, 42);
            this.PctRandom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctRandom.TabIndex = 0;
            this.PctRandom.TabStop = false;
            this.PctRandom.Click += new System.EventHandler(this.PctRandom_Click);
            this.PctRandom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctRandom_MouseDown);
            this.PctRandom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PctRandom_MouseUp);
            // 
            // PctMusic
            // 
            this.PctMusic.Image = global::DML.Properties.Resources.BtnBlackMusicRaisedSmall;
            this.PctMusic.Location = new System.Drawing.Point(47, 3);
            this.PctMusic.Name = "PctMusic";
            this.PctMusic.Size = new System.Drawing.Size(42, 42);
            this.PctMusic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctMusic.TabIndex = 1;
            this.PctMusic.TabStop = false;
            this.PctMusic.Click += new System.EventHandler(this.PctMusic_Click);
            // 
            // PctTMDBLogo
            // 
            this.PctTMDBLogo.BackColor = System.Drawing.Color.Transparent;
            this.PctTMDBLogo.Image = global::DML.Properties.Resources.tmdb_logo_Small;
            this.PctTMDBLogo.Location = new System.Drawing.Point(600, 5);
            this.PctTMDBLogo.Name = "PctTMDBLogo";
            this.PctTMDBLogo.Size = new System.Drawing.Size(80, 78);
            this.PctTMDBLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctTMDBLogo.TabIndex = 2;
            this.PctTMDBLogo.TabStop = false;
            // 
            // PctMyRatingHead
            // 
            this.PctMyRatingHead.BackColor = System.Drawing.Color.Transparent;
            this.PctMyRatingHead.Image = global::DML.Properties.Resources.MyDMLRating;
            this.PctMyRatingHead.Location = new System.Drawing.Point(700, 62);
            this.PctMyRatingHead.Name = "PctMyRatingHead";
            this.PctMyRatingHead.Size = new System.Drawing.Size(100, 26);
            this.PctMyRatingHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PctMyRatingHead.TabIndex = 3;
            this.PctMyRatingHead.TabStop = false;
            // 
            // PctMyRatingTick
            // 
            this.PctMyRatingTick.BackColor = System.Drawing.Color.Transparent;
            this.PctMyRatingTick.Location = new System.Drawing.Point(801, 64);
            this.PctMyRatingTick.Name = "PctMyRatingTick";
            this.PctMyRatingTick.Size = new System.Drawing.Size(90, 22);
            this.PctMyRatingTick.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctMyRatingTick.TabIndex = 4;
            this.PctMyRatingTick.TabStop = false;
            // 
            // PctCurrentDtype
            // 
            this.PctCurrentDtype.Location = new System.Drawing.Point(892, 62);
            this.PctCurrentDtype.Name = "PctCurrentDtype";
            this.PctCurrentDtype.Size = new System.Drawing.Size(36, 24);
            this.PctCurrentDtype.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctCurrentDtype.TabIndex = 5;
            this.PctCurrentDtype.TabStop = false;
            // 
            // PctCurrentDtype2
            // 
            this.PctCurrentDtype2.Location = new System.Drawing.Point(931, 62);
            this.PctCurrentDtype2.Name = "PctCurrentDtype2";
            this.PctCurrentDtype2.Size = new System.Drawing.Size(36, 24);
            this.PctCurrentDtype2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctCurrentDtype2.TabIndex = 6;
            this.PctCurrentDtype2.TabStop = false;
            // 
            // PctCurrentDtype3
            // 
            this.PctCurrentDtype3.Location = new System.Drawing.Point(970, 62);
            this.PctCurrentDtype3.Name = "PctCurrentDtype3";
            this.PctCurrentDtype3.Size = new System.Drawing.Size(36, 24);
            this.PctCurrentDtype3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctCurrentDtype3.TabIndex = 7;
            this.PctCurrentDtype3.TabStop = false;
            // 
            // PctCurrentDtype4
            // 
            this.PctCurrentDtype4.Location = new System.Drawing.Point(1009, 62);
            this.PctCurrentDtype4.Name = "PctCurrentDtype4";
            this.PctCurrentDtype4.Size = new System.Drawing.Size(36, 24);
            this.PctCurrentDtype4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctCurrentDtype4.TabIndex = 8;
            this.PctCurrentDtype4.TabStop = false;
            // 
            // PctDML_Logo
            // 
            this.PctDML_Logo.BackColor = System.Drawing.Color.Transparent;
            this.PctDML_Logo.Image = global::DML.Properties.Resources.DML;
            this.PctDML_Logo.Location = new System.Drawing.Point(6, 5);
            this.PctDML_Logo.Name = "PctDML_Logo";
            this.PctDML_Logo.Size = new System.Drawing.Size(80, 80);
            this.PctDML_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctDML_Logo.TabIndex = 9;
            this.PctDML_Logo.TabStop = false;
            // 
            // LabelMovieNumOfNum
            // 
            this.LabelMovieNumOfNum.BackColor = System.Drawing.Color.Transparent;
            this.LabelMovieNumOfNum.ContextMenuStrip = this.MenuTopLabel;
            this.LabelMovieNumOfNum.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMovieNumOfNum.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelMovieNumOfNum.Location = new System.Drawing.Point(88, 5);
            this.LabelMovieNumOfNum.Name = "LabelMovieNumOfNum";
            this.LabelMovieNumOfNum.Size = new System.Drawing.Size(110, 20);
            this.LabelMovieNumOfNum.TabIndex = 10;
            // 
            // LabelSorted
            // 
            this.LabelSorted.BackColor = System.Drawing.Color.Transparent;
            this.LabelSorted.ContextMenuStrip = this.MenuTopLabel;
            this.LabelSorted.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSorted.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelSorted.Location = new System.Drawing.Point(200, 5);
            this.LabelSorted.Name = "LabelSorted";
            this.LabelSorted.Size = new System.Drawing.Size(390, 20);
            this.LabelSorted.TabIndex = 11;
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.BackColor = System.Drawing.Color.Transparent;
            this.LabelTitle.ContextMenuStrip = this.MenuTopLabel;
            this.LabelTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelTitle.Location = new System.Drawing.Point(88, 27);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.TabIndex = 12;
            // 
            // LabelTagline
            // 
            this.LabelTagline.BackColor = System.Drawing.Color.Transparent;
            this.LabelTagline.ContextMenuStrip = this.MenuTopLabel;
            this.LabelTagline.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTagline.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelTagline.Location = new System.Drawing.Point(690, 5);
            this.LabelTagline.Name = "LabelTagline";
            this.LabelTagline.Size = new System.Drawing.Size(380, 56);
            this.LabelTagline.TabIndex = 13;
            // 
            // LabelHeadLine
            // 
            this.LabelHeadLine.BackColor = System.Drawing.Color.BurlyWood;
            this.LabelHeadLine.ContextMenuStrip = this.MenuTopLabel;
            this.LabelHeadLine.Location = new System.Drawing.Point(0, 90);
            this.LabelHeadLine.Name = "LabelHeadLine";
            this.LabelHeadLine.Size = new System.Drawing.Size(1280, 3);
            this.LabelHeadLine.TabIndex = 1;
            this.LabelHeadLine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelMovieHeader_MouseDown);
            // 
            // PctArrowUp
            // 
            this.PctArrowUp.Image = global::DML.Properties.Resources.DataGridUpArrow;
            this.PctArrowUp.Location = new System.Drawing.Point(1234, 97);
            this.PctArrowUp.Name = "PctArrowUp";
            this.PctArrowUp.Size = new System.Drawing.Size(42, 42);
            this.PctArrowUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctArrowUp.TabIndex = 2;
            this.PctArrowUp.TabStop = false;
            this.PctArrowUp.Click += new System.EventHandler(this.PctArrowUp_Click);
            // 
            // PctArrowDown
            // 
            this.PctArrowDown.Image = global::DML.Properties.Resources.DataGridDownArrow;
            this.PctArrowDown.Location = new System.Drawing.Point(1234, 674);
            this.PctArrowDown.Name = "PctArrowDown";
            this.PctArrowDown.Size = new System.Drawing.Size(42, 42);
            this.PctArrowDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctArrowDown.TabIndex = 3;
            this.PctArrowDown.TabStop = false;
            this.PctArrowDown.Click += new System.EventHandler(this.PctArrowDown_Click);
            // 
            // PanelHighlighter
            // 
            this.PanelHighlighter.Controls.Add(this.PctCurrentImage);
            this.PanelHighlighter.BackColor = System.Drawing.Color.BurlyWood;
            this.PanelHighlighter.Location = new System.Drawing.Point(10, 100);
            this.PanelHighlighter.Name = "PanelHighlighter";
            this.PanelHighlighter.Size = new System.Drawing.Size(212, 312);
            this.PanelHighlighter.TabIndex = 4;
            this.PanelHighlighter.Visible = false;
            // 
            // PctCurrentImage
            // 
            this.PctCurrentImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PctCurrentImage.ContextMenuStrip = this.MenuMovieGrid;
            this.PctCurrentImage.Location = new System.Drawing.Point(6, 6);
            this.PctCurrentImage.Name = "PctCurrentImage";
            this.PctCurrentImage.Size = new System.Drawing.Size(200, 300);
            this.PctCurrentImage.TabIndex = 0;
            this.PctCurrentImage.TabStop = false;
            this.PctCurrentImage.Click += new System.EventHandler(this.PctCurrentImage_Click);
            this.PctCurrentImage.MouseHover += new System.EventHandler(this.PctCurrentImage_MouseHover);
            this.PctCurrentImage.MouseLeave += new System.EventHandler(this.PctCurrentImage_MouseLeave);
            this.PctCurrentImage.MouseEnter += new System.EventHandler(this.PctCurrentImage_MouseEnter);
            this.PctCurrentImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctCurrentImage_MouseDown);
            // 
            // PanelMovieBackground
            // 
            this.PanelMovieBackground.BackColor = System.Drawing.Color.Black;
            this.PanelMovieBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelMovieBackground.Location = new System.Drawing.Point(0, 0);
            this.PanelMovieBackground.Name = "PanelMovieBackground";
            this.PanelMovieBackground.Size = new System.Drawing.Size(1280, 720);
            this.PanelMovieBackground.TabIndex = 1;
            this.PanelMovieBackground.Click += new System.EventHandler(this.PanelMovieDetail_Click);
            // 
            // PanelMovieDetail
            // 
            this.PanelMovieDetail.Controls.Add(this.LabelMovieTitle);
            this.PanelMovieDetail.Controls.Add(this.labelGroupT);
            this.PanelMovieDetail.Controls.Add(this.LabelMyRateHead);
            this.PanelMovieDetail.Controls.Add(this.PCTMovieRating);
            this.PanelMovieDetail.Controls.Add(this.PanelMovieDetails);
            this.PanelMovieDetail.Controls.Add(this.PCTMovieCover);
            this.PanelMovieDetail.Controls.Add(this.PanelTaglineOview);
            this.PanelMovieDetail.Controls.Add(this.LabelActorsHead);
            this.PanelMovieDetail.Controls.Add(this.PanelActors);
            this.PanelMovieDetail.Controls.Add(this.LabelCrewHead);
            this.PanelMovieDetail.Controls.Add(this.PanelCrew);
            this.PanelMovieDetail.BackColor = System.Drawing.Color.Black;
            this.PanelMovieDetail.ContextMenuStrip = this.MenuTextSize;
            this.PanelMovieDetail.Location = new System.Drawing.Point(0, 0);
            this.PanelMovieDetail.Name = "PanelMovieDetail";
            this.PanelMovieDetail.Size = new System.Drawing.Size(1280, 720);
            this.PanelMovieDetail.TabIndex = 2;
            this.PanelMovieDetail.Click += new System.EventHandler(this.PanelMovieDetail_Click);
            // 
            // LabelMovieTitle
            // 
            this.LabelMovieTitle.AutoSize = true;
            this.LabelMovieTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMovieTitle.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelMovieTitle.Location = new System.Drawing.Point(2, 4);
            this.LabelMovieTitle.Name = "LabelMovieTitle";
            this.LabelMovieTitle.TabIndex = 0;
            // 
            // labelGroupT
            // 
            this.labelGroupT.AutoSize = true;
            this.labelGroupT.ForeColor = System.Drawing.Color.BurlyWood;
            this.labelGroupT.Location = new System.Drawing.Point(300, 10);
            this.labelGroupT.Name = "labelGroupT";
            this.labelGroupT.TabIndex = 1;
            // 
            // LabelMyRateHead
            // 
            this.LabelMyRateHead.AutoSize = true;
            this.LabelMyRateHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelMyRateHead.Location = new System.Drawing.Point(2, 36);
            this.LabelMyRateHead.Name = "LabelMyRateHead";
            this.LabelMyRateHead.TabIndex = 2;
            this.LabelMyRateHead.Text = "My Rating:";
            // 
            // PCTMovieRating
            // 
            this.PCTMovieRating.Location = new System.Drawing.Point(110, 34);
            this.PCTMovieRating.Name = "PCTMovieRating";
            this.PCTMovieRating.Size = new System.Drawing.Size(90, 24);
            this.PCTMovieRating.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PCTMovieRating.TabIndex = 3;
            this.PCTMovieRating.TabStop = false;
            // 
            // PanelMovieDetails
            // 
            this.PanelMovieDetails.Controls.Add(this.LabelReleaseDateHead);
            this.PanelMovieDetails.Controls.Add(this.LabelReleaseDateText);
            this.PanelMovieDetails.Controls.Add(this.LabelRuntimeHead);
            this.PanelMovieDetails.Controls.Add(this.LabelRuntimeText);
            this.PanelMovieDetails.Controls.Add(this.LabelCertHead);
            this.PanelMovieDetails.Controls.Add(this.LabelCertText);
            this.PanelMovieDetails.Controls.Add(this.LabelBudgetHead);
            this.PanelMovieDetails.Controls.Add(this.LabelBudgetText);
            this.PanelMovieDetails.Controls.Add(this.LabelRevenueHead);
            this.PanelMovieDetails.Controls.Add(this.LabelRevenueText);
            this.PanelMovieDetails.Controls.Add(this.LabelDiscTypeHead);
            this.PanelMovieDetails.Controls.Add(this.PCTDTypeInfo);
            this.PanelMovieDetails.Controls.Add(this.LabelGenreHead);
            this.PanelMovieDetails.Controls.Add(this.LabelGenreText);
            this.PanelMovieDetails.Controls.Add(this.LabelStudioHead);
            this.PanelMovieDetails.Controls.Add(this.LabelStudioText);
            this.PanelMovieDetails.Controls.Add(this.LabelProdCountryHead);
            this.PanelMovieDetails.Controls.Add(this.LabelProdCountryText);
            this.PanelMovieDetails.Controls.Add(this.LabelHomepageHead);
            this.PanelMovieDetails.Controls.Add(this.LabelHomepageText);
            this.PanelMovieDetails.Controls.Add(this.LabelDateAddedHead);
            this.PanelMovieDetails.Controls.Add(this.LabelDateAddedText);
            this.PanelMovieDetails.Controls.Add(this.LabelLastUpdateHead);
            this.PanelMovieDetails.Controls.Add(this.LabelLastUpdateText);
            this.PanelMovieDetails.Controls.Add(this.LabelDiscLocHead);
            this.PanelMovieDetails.Controls.Add(this.LabelDiscLocText);
            this.PanelMovieDetails.Controls.Add(this.LabelDiscLoanHead);
            this.PanelMovieDetails.Controls.Add(this.LabelDiscLoanText);
            this.PanelMovieDetails.Controls.Add(this.LabelTaglineHead);
            this.PanelMovieDetails.Controls.Add(this.LabelTaglineText);
            this.PanelMovieDetails.Controls.Add(this.LabelLine1);
            this.PanelMovieDetails.AutoScroll = true;
            this.PanelMovieDetails.ContextMenuStrip = this.MenuTextSize;
            this.PanelMovieDetails.Location = new System.Drawing.Point(3, 61);
            this.PanelMovieDetails.Name = "PanelMovieDetails";
            this.PanelMovieDetails.Size = new System.Drawing.Size(300, 640);
            this.PanelMovieDetails.TabIndex = 4;
            this.PanelMovieDetails.Click += new System.EventHandler(this.PanelMovieDetails_Click);
            this.PanelMovieDetails.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelMovieDetails_MouseUp);
            // 
            // LabelReleaseDateHead
            // 
            this.LabelReleaseDateHead.AutoSize = true;
            this.LabelReleaseDateHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelReleaseDateHead.Location = new System.Drawing.Point(2, 6);
            this.LabelReleaseDateHead.Name = "LabelReleaseDateHead";
            this.LabelReleaseDateHead.TabIndex = 0;
            this.LabelReleaseDateHead.Text = "Released:";
            // 
            // LabelReleaseDateText
            // 
            this.LabelReleaseDateText.AutoSize = true;
            this.LabelReleaseDateText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelReleaseDateText.Location = new System.Drawing.Point(110, 6);
            this.LabelReleaseDateText.Name = "LabelReleaseDateText";
            this.LabelReleaseDateText.TabIndex = 1;
            // 
            // LabelRuntimeHead
            // 
            this.LabelRuntimeHead.AutoSize = true;
            this.LabelRuntimeHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelRuntimeHead.Location = new System.Drawing.Point(2, 38);
            this.LabelRuntimeHead.Name = "LabelRuntimeHead";
            this.LabelRuntimeHead.TabIndex = 2;
            this.LabelRuntimeHead.Text = "Runtime:";
            // 
            // LabelRuntimeText
            // 
            this.LabelRuntimeText.AutoSize = true;
            this.LabelRuntimeText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelRuntimeText.Location = new System.Drawing.Point(110, 38);
            this.LabelRuntimeText.Name = "LabelRuntimeText";
            this.LabelRuntimeText.TabIndex = 3;
            // 
            // LabelCertHead
            // 
            this.LabelCertHead.AutoSize = true;
            this.LabelCertHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelCertHead.Location = new System.Drawing.Point(2, 70);
            this.LabelCertHead.Name = "LabelCertHead";
            this.LabelCertHead.TabIndex = 4;
            this.LabelCertHead.Text = "Rated:";
            // 
            // LabelCertText
            // 
            this.LabelCertText.AutoSize = true;
            this.LabelCertText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelCertText.Location = new System.Drawing.Point(110, 70);
            this.LabelCertText.Name = "LabelCertText";
            this.LabelCertText.TabIndex = 5;
            // 
            // LabelBudgetHead
            // 
            this.LabelBudgetHead.AutoSize = true;
            this.LabelBudgetHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelBudgetHead.Location = new System.Drawing.Point(2, 102);
            this.LabelBudgetHead.Name = "LabelBudgetHead";
            this.LabelBudgetHead.TabIndex = 6;
            this.LabelBudgetHead.Text = "Budget:";
            // 
            // LabelBudgetText
            // 
            this.LabelBudgetText.AutoSize = true;
            this.LabelBudgetText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelBudgetText.Location = new System.Drawing.Point(110, 102);
            this.LabelBudgetText.Name = "LabelBudgetText";
            this.LabelBudgetText.TabIndex = 7;
            // 
            // LabelRevenueHead
            // 
            this.LabelRevenueHead.AutoSize = true;
            this.LabelRevenueHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelRevenueHead.Location = new System.Drawing.Point(2, 134);
            this.LabelRevenueHead.Name = "LabelRevenueHead";
            this.LabelRevenueHead.TabIndex = 8;
            this.LabelRevenueHead.Text = "Revenue:";
            // 
            // LabelRevenueText
            // 
            this.LabelRevenueText.AutoSize = true;
            this.LabelRevenueText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelRevenueText.Location = new System.Drawing.Point(110, 134);
            this.LabelRevenueText.Name = "LabelRevenueText";
            this.LabelRevenueText.TabIndex = 9;
            // 
            // LabelDiscTypeHead
            // 
            this.LabelDiscTypeHead.AutoSize = true;
            this.LabelDiscTypeHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelDiscTypeHead.Location = new System.Drawing.Point(2, 166);
            this.LabelDiscTypeHead.Name = "LabelDiscTypeHead";
            this.LabelDiscTypeHead.TabIndex = 10;
            this.LabelDiscTypeHead.Text = "Disc Type:";
            // 
            // PCTDTypeInfo
            // 
            this.PCTDTypeInfo.Location = new System.Drawing.Point(113, 156);
            this.PCTDTypeInfo.Name = "PCTDTypeInfo";
            this.PCTDTypeInfo.Size = new System.Drawing.Size(30, 30);
            this.PCTDTypeInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PCTDTypeInfo.TabIndex = 11;
            this.PCTDTypeInfo.TabStop = false;
            // 
            // LabelGenreHead
            // 
            this.LabelGenreHead.AutoSize = true;
            this.LabelGenreHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelGenreHead.Location = new System.Drawing.Point(2, 198);
            this.LabelGenreHead.Name = "LabelGenreHead";
            this.LabelGenreHead.TabIndex = 12;
            this.LabelGenreHead.Text = "Genre:";
            // 
            // LabelGenreText
            // 
            this.LabelGenreText.AutoSize = true;
            this.LabelGenreText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelGenreText.Location = new System.Drawing.Point(110, 198);
            this.LabelGenreText.Name = "LabelGenreText";
            this.LabelGenreText.TabIndex = 13;
            // 
            // LabelStudioHead
            // 
            this.LabelStudioHead.AutoSize = true;
            this.LabelStudioHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelStudioHead.Location = new System.Drawing.Point(2, 230);
            this.LabelStudioHead.Name = "LabelStudioHead";
            this.LabelStudioHead.TabIndex = 14;
            this.LabelStudioHead.Text = "Studios:";
            // 
            // LabelStudioText
            // 
            this.LabelStudioText.AutoSize = true;
            this.LabelStudioText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelStudioText.Location = new System.Drawing.Point(2, 252);
            this.LabelStudioText.Name = "LabelStudioText";
            this.LabelStudioText.TabIndex = 15;
            // 
            // LabelProdCountryHead
            // 
            this.LabelProdCountryHead.AutoSize = true;
            this.LabelProdCountryHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelProdCountryHead.Location = new System.Drawing.Point(2, 284);
            this.LabelProdCountryHead.Name = "LabelProdCountryHead";
            this.LabelProdCountryHead.TabIndex = 16;
            this.LabelProdCountryHead.Text = "Production Countries:";
            // 
            // LabelProdCountryText
            // 
            this.LabelProdCountryText.AutoSize = true;
            this.LabelProdCountryText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelProdCountryText.Location = new System.Drawing.Point(2, 306);
            this.LabelProdCountryText.Name = "LabelProdCountryText";
            this.LabelProdCountryText.TabIndex = 17;
            // 
            // LabelHomepageHead
            // 
            this.LabelHomepageHead.AutoSize = true;
            this.LabelHomepageHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelHomepageHead.Location = new System.Drawing.Point(2, 338);
            this.LabelHomepageHead.Name = "LabelHomepageHead";
            this.LabelHomepageHead.TabIndex = 18;
            this.LabelHomepageHead.Text = "Homepage:";
            // 
            // LabelHomepageText
            // 
            this.LabelHomepageText.AutoSize = true;
            this.LabelHomepageText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelHomepageText.Location = new System.Drawing.Point(2, 360);
            this.LabelHomepageText.Name = "LabelHomepageText";
            this.LabelHomepageText.TabIndex = 19;
            // 
            // LabelDateAddedHead
            // 
            this.LabelDateAddedHead.AutoSize = true;
            this.LabelDateAddedHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelDateAddedHead.Location = new System.Drawing.Point(2, 392);
            this.LabelDateAddedHead.Name = "LabelDateAddedHead";
            this.LabelDateAddedHead.TabIndex = 20;
            this.LabelDateAddedHead.Text = "Added:";
            // 
            // LabelDateAddedText
            // 
            this.LabelDateAddedText.AutoSize = true;
            this.LabelDateAddedText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelDateAddedText.Location = new System.Drawing.Point(110, 392);
            this.LabelDateAddedText.Name = "LabelDateAddedText";
            this.LabelDateAddedText.TabIndex = 21;
            // 
            // LabelLastUpdateHead
            // 
            this.LabelLastUpdateHead.AutoSize = true;
            this.LabelLastUpdateHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelLastUpdateHead.Location = new System.Drawing.Point(2, 424);
            this.LabelLastUpdateHead.Name = "LabelLastUpdateHead";
            this.LabelLastUpdateHead.TabIndex = 22;
            this.LabelLastUpdateHead.Text = "Updated:";
            // 
            // LabelLastUpdateText
            // 
            this.LabelLastUpdateText.AutoSize = true;
            this.LabelLastUpdateText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelLastUpdateText.Location = new System.Drawing.Point(110, 424);
            this.LabelLastUpdateText.Name = "LabelLastUpdateText";
            this.LabelLastUpdateText.TabIndex = 23;
            // 
            // LabelDiscLocHead
            // 
            this.LabelDiscLocHead.AutoSize = true;
            this.LabelDiscLocHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelDiscLocHead.Location = new System.Drawing.Point(2, 456);
            this.LabelDiscLocHead.Name = "LabelDiscLocHead";
            this.LabelDiscLocHead.TabIndex = 24;
            this.LabelDiscLocHead.Text = "Location:";
            // 
            // LabelDiscLocText
            // 
            this.LabelDiscLocText.AutoSize = true;
            this.LabelDiscLocText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelDiscLocText.Location = new System.Drawing.Point(110, 456);
            this.LabelDiscLocText.Name = "LabelDiscLocText";
            this.LabelDiscLocText.TabIndex = 25;
            // 
            // LabelDiscLoanHead
            // 
            this.LabelDiscLoanHead.AutoSize = true;
            this.LabelDiscLoanHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelDiscLoanHead.Location = new System.Drawing.Point(2, 488);
            this.LabelDiscLoanHead.Name = "LabelDiscLoanHead";
            this.LabelDiscLoanHead.TabIndex = 26;
            this.LabelDiscLoanHead.Text = "On Loan:";
            // 
            // LabelDiscLoanText
            // 
            this.LabelDiscLoanText.AutoSize = true;
            this.LabelDiscLoanText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelDiscLoanText.Location = new System.Drawing.Point(110, 488);
            this.LabelDiscLoanText.Name = "LabelDiscLoanText";
            this.LabelDiscLoanText.TabIndex = 27;
            // 
            // LabelTaglineHead
            // 
            this.LabelTaglineHead.AutoSize = true;
            this.LabelTaglineHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelTaglineHead.Location = new System.Drawing.Point(2, 520);
            this.LabelTaglineHead.Name = "LabelTaglineHead";
            this.LabelTaglineHead.TabIndex = 28;
            this.LabelTaglineHead.Text = "Tagline:";
            // 
            // LabelTaglineText
            // 
            this.LabelTaglineText.AutoSize = true;
            this.LabelTaglineText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelTaglineText.Location = new System.Drawing.Point(2, 542);
            this.LabelTaglineText.Name = "LabelTaglineText";
            this.LabelTaglineText.TabIndex = 29;
            // 
            // LabelLine1
            // 
            this.LabelLine1.BackColor = System.Drawing.Color.BurlyWood;
            this.LabelLine1.Location = new System.Drawing.Point(2, 446);
            this.LabelLine1.Name = "LabelLine1";
            this.LabelLine1.Size = new System.Drawing.Size(270, 1);
            this.LabelLine1.TabIndex = 30;
            // 
            // PCTMovieCover
            // 
            this.PCTMovieCover.Location = new System.Drawing.Point(320, 67);
            this.PCTMovieCover.Name = "PCTMovieCover";
            this.PCTMovieCover.Size = new System.Drawing.Size(240, 360);
            this.PCTMovieCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PCTMovieCover.TabIndex = 5;
            this.PCTMovieCover.TabStop = false;
            this.PCTMovieCover.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PCTMovieCover_MouseUp);
            // 
            // PanelTaglineOview
            // 
            this.PanelTaglineOview.Controls.Add(this.LabelOverviewHead);
            this.PanelTaglineOview.Controls.Add(this.LabelOverviewText);
            this.PanelTaglineOview.AutoScroll = true;
            this.PanelTaglineOview.Location = new System.Drawing.Point(320, 437);
            this.PanelTaglineOview.Name = "PanelTaglineOview";
            this.PanelTaglineOview.Size = new System.Drawing.Size(310, 250);
            this.PanelTaglineOview.TabIndex = 6;
            this.PanelTaglineOview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelTaglineOview_MouseUp);
            // 
            // LabelOverviewHead
            // 
            this.LabelOverviewHead.AutoSize = true;
            this.LabelOverviewHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelOverviewHead.Location = new System.Drawing.Point(5, 5);
            this.LabelOverviewHead.Name = "LabelOverviewHead";
            this.LabelOverviewHead.TabIndex = 0;
            this.LabelOverviewHead.Text = "Overview";
            // 
            // LabelOverviewText
            // 
            this.LabelOverviewText.AutoSize = true;
            this.LabelOverviewText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelOverviewText.Location = new System.Drawing.Point(5, 30);
            this.LabelOverviewText.Name = "LabelOverviewText";
            this.LabelOverviewText.TabIndex = 1;
            this.LabelOverviewText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LabelOverviewText_MouseUp);
            // 
            // LabelActorsHead
            // 
            this.LabelActorsHead.AutoSize = true;
            this.LabelActorsHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelActorsHead.Location = new System.Drawing.Point(650, 38);
            this.LabelActorsHead.Name = "LabelActorsHead";
            this.LabelActorsHead.TabIndex = 7;
            this.LabelActorsHead.Text = "Cast";
            // 
            // PanelActors
            // 
            this.PanelActors.Controls.Add(this.LabelActorsText);
            this.PanelActors.AutoScroll = true;
            this.PanelActors.Location = new System.Drawing.Point(650, 61);
            this.PanelActors.Name = "PanelActors";
            this.PanelActors.Size = new System.Drawing.Size(300, 610);
            this.PanelActors.TabIndex = 8;
            this.PanelActors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelActors_MouseUp);
            // 
            // LabelActorsText
            // 
            this.LabelActorsText.AutoSize = true;
            this.LabelActorsText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelActorsText.Location = new System.Drawing.Point(5, 5);
            this.LabelActorsText.Name = "LabelActorsText";
            this.LabelActorsText.TabIndex = 0;
            this.LabelActorsText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LabelActorsText_MouseUp);
            // 
            // LabelCrewHead
            // 
            this.LabelCrewHead.AutoSize = true;
            this.LabelCrewHead.ForeColor = System.Drawing.Color.Peru;
            this.LabelCrewHead.Location = new System.Drawing.Point(980, 38);
            this.LabelCrewHead.Name = "LabelCrewHead";
            this.LabelCrewHead.TabIndex = 9;
            this.LabelCrewHead.Text = "Crew";
            // 
            // PanelCrew
            // 
            this.PanelCrew.Controls.Add(this.LabelCrewText);
            this.PanelCrew.AutoScroll = true;
            this.PanelCrew.Location = new System.Drawing.Point(970, 61);
            this.PanelCrew.Name = "PanelCrew";
            this.PanelCrew.Size = new System.Drawing.Size(300, 610);
            this.PanelCrew.TabIndex = 10;
            this.PanelCrew.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelCrew_MouseUp);
            // 
            // LabelCrewText
            // 
            this.LabelCrewText.AutoSize = true;
            this.LabelCrewText.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelCrewText.Location = new System.Drawing.Point(5, 5);
            this.LabelCrewText.Name = "LabelCrewText";
            this.LabelCrewText.TabIndex = 0;
            this.LabelCrewText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LabelCrewText_MouseUp);
            // 
            // PanelMusic
            // 
            this.PanelMusic.Controls.Add(this.LabelStartupInstructions);
            this.PanelMusic.Controls.Add(this.PanelMusicHeader);
            this.PanelMusic.Controls.Add(this.PanelDMLReturn);
            this.PanelMusic.Controls.Add(this.PanelAudioControls);
            this.PanelMusic.Controls.Add(this.PanelPlayer);
            this.PanelMusic.Controls.Add(this.PanelThisAlbum);
            this.PanelMusic.Controls.Add(this.PanelAlbumParent);
            this.PanelMusic.BackColor = System.Drawing.Color.Black;
            this.PanelMusic.Location = new System.Drawing.Point(0, 0);
            this.PanelMusic.Name = "PanelMusic";
            this.PanelMusic.Size = new System.Drawing.Size(1280, 720);
            this.PanelMusic.TabIndex = 3;
            // 
            // LabelStartupInstructions
            // 
            this.LabelStartupInstructions.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStartupInstructions.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelStartupInstructions.Location = new System.Drawing.Point(330, 20);
            this.LabelStartupInstructions.Name = "LabelStartupInstructions";
            this.LabelStartupInstructions.Size = new System.Drawing.Size(380, 230);
            this.LabelStartupInstructions.TabIndex = 0;
            this.LabelStartupInstructions.Text = "To populate the player list on the right;\r\n\r\nDrag the artist name from the artist list (loads all albums under the artists name).\r\n\r\nSelect the desired album in the song list and then drag the image of the album cover (loads the selected album).\r\n\r\nDouble click, or drag individual songs from the song list.";
            // 
            // PanelMusicHeader
            // 
            this.PanelMusicHeader.Controls.Add(this.LabelThisSongInfo);
            this.PanelMusicHeader.Controls.Add(this.LabelThisSongInfo2);
            this.PanelMusicHeader.Location = new System.Drawing.Point(330, 20);
            this.PanelMusicHeader.Name = "PanelMusicHeader";
            this.PanelMusicHeader.Size = new System.Drawing.Size(380, 140);
            this.PanelMusicHeader.TabIndex = 1;
            this.PanelMusicHeader.Visible = false;
            // 
            // LabelThisSongInfo
            // 
            this.LabelThisSongInfo.AutoSize = true;
            this.LabelThisSongInfo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelThisSongInfo.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelThisSongInfo.Location = new System.Drawing.Point(10, 10);
            this.LabelThisSongInfo.Name = "LabelThisSongInfo";
            this.LabelThisSongInfo.TabIndex = 0;
            // 
            // LabelThisSongInfo2
            // 
            this.LabelThisSongInfo2.AutoSize = true;
            this.LabelThisSongInfo2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelThisSongInfo2.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelThisSongInfo2.Location = new System.Drawing.Point(10, 100);
            this.LabelThisSongInfo2.Name = "LabelThisSongInfo2";
            this.LabelThisSongInfo2.TabIndex = 1;
            // 
            // PanelDMLReturn
            // 
            this.PanelDMLReturn.Controls.Add(this.pictureBox1);
            this.PanelDMLReturn.Controls.Add(this.label1);
            this.PanelDMLReturn.Location = new System.Drawing.Point(320, 255);
            this.PanelDMLReturn.Name = "PanelDMLReturn";
            this.PanelDMLReturn.Size = new System.Drawing.Size(190, 40);
            this.PanelDMLReturn.TabIndex = 2;
            this.PanelDMLReturn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelDMLReturn_MouseDown);
            this.PanelDMLReturn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelDMLReturn_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DML.Properties.Resources.DML;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 34);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox1_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.BurlyWood;
            this.label1.Location = new System.Drawing.Point(42, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Return To Movies";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseDown);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseUp);
            // 
            // PanelAudioControls
            // 
            this.PanelAudioControls.Controls.Add(this.lblAlbumPlayingTop);
            this.PanelAudioControls.Controls.Add(this.pctSmallCover);
            this.PanelAudioControls.Controls.Add(this.lblAlbumPlayingBottom);
            this.PanelAudioControls.Location = new System.Drawing.Point(720, 20);
            this.PanelAudioControls.Name = "PanelAudioControls";
            this.PanelAudioControls.Size = new System.Drawing.Size(200, 250);
            this.PanelAudioControls.TabIndex = 3;
            // 
            // lblAlbumPlayingTop
            // 
            this.lblAlbumPlayingTop.AutoSize = true;
            this.lblAlbumPlayingTop.ForeColor = System.Drawing.Color.BurlyWood;
            this.lblAlbumPlayingTop.Location = new System.Drawing.Point(60, 5);
            this.lblAlbumPlayingTop.Name = "lblAlbumPlayingTop";
            this.lblAlbumPlayingTop.TabIndex = 0;
            this.lblAlbumPlayingTop.Text = "Now Playing";
            this.lblAlbumPlayingTop.Visible = false;
            // 
            // pctSmallCover
            // 
            this.pctSmallCover.Location = new System.Drawing.Point(20, 25);
            this.pctSmallCover.Name = "pctSmallCover";
            this.pctSmallCover.Size = new System.Drawing.Size(160, 160);
            this.pctSmallCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctSmallCover.TabIndex = 1;
            this.pctSmallCover.TabStop = false;
            this.pctSmallCover.MouseEnter += new System.EventHandler(this.PctSmallCover_MouseEnter);
            // 
            // lblAlbumPlayingBottom
            // 
            this.lblAlbumPlayingBottom.AutoSize = true;
            this.lblAlbumPlayingBottom.ForeColor = System.Drawing.Color.BurlyWood;
            this.lblAlbumPlayingBottom.Location = new System.Drawing.Point(60, 188);
            this.lblAlbumPlayingBottom.Name = "lblAlbumPlayingBottom";
            this.lblAlbumPlayingBottom.TabIndex = 2;
            this.lblAlbumPlayingBottom.Visible = false;
            // 
            // PanelPlayer
            // 
            this.PanelPlayer.Controls.Add(this.LabelSongDetails);
            this.PanelPlayer.Controls.Add(this.PanelGrpBoxControls);
            this.PanelPlayer.Controls.Add(this.pnlPlayerControl);
            this.PanelPlayer.Controls.Add(this.ListNowPlaying);
            this.PanelPlayer.Location = new System.Drawing.Point(880, 20);
            this.PanelPlayer.Name = "PanelPlayer";
            this.PanelPlayer.Size = new System.Drawing.Size(380, 680);
            this.PanelPlayer.TabIndex = 4;
            // 
            // LabelSongDetails
            // 
            this.LabelSongDetails.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelSongDetails.Location = new System.Drawing.Point(8, 4);
            this.LabelSongDetails.Name = "LabelSongDetails";
            this.LabelSongDetails.Size = new System.Drawing.Size(360, 40);
            this.LabelSongDetails.TabIndex = 0;
            // 
            // PanelGrpBoxControls
            // 
            this.PanelGrpBoxControls.Controls.Add(this.GrpVol);
            this.PanelGrpBoxControls.Controls.Add(this.GrpVolRL);
            this.PanelGrpBoxControls.Location = new System.Drawing.Point(3, 49);
            this.PanelGrpBoxControls.Name = "PanelGrpBoxControls";
            this.PanelGrpBoxControls.Size = new System.Drawing.Size(374, 180);
            this.PanelGrpBoxControls.TabIndex = 1;
            // 
            // GrpVol
            // 
            this.GrpVol.Controls.Add(this.LabelVol);
            this.GrpVol.Controls.Add(this.LabelVol0);
            this.GrpVol.Controls.Add(this.LabelVol5);
            this.GrpVol.Controls.Add(this.LabelVol10);
            this.GrpVol.Controls.Add(this.LabelVol15);
            this.GrpVol.Controls.Add(this.LabelVol20);
            this.GrpVol.Controls.Add(this.LabelVol25);
            this.GrpVol.Controls.Add(this.LabelVol30);
            this.GrpVol.Controls.Add(this.LabelVol35);
            this.GrpVol.Controls.Add(this.LabelVol40);
            this.GrpVol.Controls.Add(this.LabelVol45);
            this.GrpVol.Controls.Add(this.LabelVol50);
            this.GrpVol.Controls.Add(this.LabelVol55);
            this.GrpVol.Controls.Add(this.LabelVol60);
            this.GrpVol.Controls.Add(this.LabelVol65);
            this.GrpVol.Controls.Add(this.LabelVol70);
            this.GrpVol.Controls.Add(this.LabelVol75);
            this.GrpVol.Controls.Add(this.LabelVol80);
            this.GrpVol.Controls.Add(this.LabelVol85);
            this.GrpVol.Controls.Add(this.LabelVol90);
            this.GrpVol.Controls.Add(this.LabelVol95);
            this.GrpVol.Controls.Add(this.LabelVol100);
            this.GrpVol.Controls.Add(this.panel1);
            this.GrpVol.Controls.Add(this.TrkVolAll);
            this.GrpVol.ForeColor = System.Drawing.Color.BurlyWood;
            this.GrpVol.Location = new System.Drawing.Point(5, 0);
            this.GrpVol.Name = "GrpVol";
            this.GrpVol.Size = new System.Drawing.Size(362, 88);
            this.GrpVol.TabIndex = 0;
            this.GrpVol.Text = "Volume";
            // 
            // LabelVol
            // 
            this.LabelVol.AutoSize = true;
            this.LabelVol.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelVol.Location = new System.Drawing.Point(8, 18);
            this.LabelVol.Name = "LabelVol";
            this.LabelVol.TabIndex = 0;
            this.LabelVol.Text = "Level";
            // 
            // LabelVol0
            // 
            this.LabelVol0.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol0.Location = new System.Drawing.Point(60, 20);
            this.LabelVol0.Name = "LabelVol0";
            this.LabelVol0.Size = new System.Drawing.Size(10, 10);
            this.LabelVol0.TabIndex = 1;
            // 
            // LabelVol5
            // 
            this.LabelVol5.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol5.Location = new System.Drawing.Point(74, 20);
            this.LabelVol5.Name = "LabelVol5";
            this.LabelVol5.Size = new System.Drawing.Size(10, 10);
            this.LabelVol5.TabIndex = 2;
            // 
            // LabelVol10
            // 
            this.LabelVol10.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol10.Location = new System.Drawing.Point(88, 20);
            this.LabelVol10.Name = "LabelVol10";
            this.LabelVol10.Size = new System.Drawing.Size(10, 10);
            this.LabelVol10.TabIndex = 3;
            // 
            // LabelVol15
            // 
            this.LabelVol15.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol15.Location = new System.Drawing.Point(102, 20);
            this.LabelVol15.Name = "LabelVol15";
            this.LabelVol15.Size = new System.Drawing.Size(10, 10);
            this.LabelVol15.TabIndex = 4;
            // 
            // LabelVol20
            // 
            this.LabelVol20.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol20.Location = new System.Drawing.Point(116, 20);
            this.LabelVol20.Name = "LabelVol20";
            this.LabelVol20.Size = new System.Drawing.Size(10, 10);
            this.LabelVol20.TabIndex = 5;
            // 
            // LabelVol25
            // 
            this.LabelVol25.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol25.Location = new System.Drawing.Point(130, 20);
            this.LabelVol25.Name = "LabelVol25";
            this.LabelVol25.Size = new System.Drawing.Size(10, 10);
            this.LabelVol25.TabIndex = 6;
            // 
            // LabelVol30
            // 
            this.LabelVol30.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol30.Location = new System.Drawing.Point(144, 20);
            this.LabelVol30.Name = "LabelVol30";
            this.LabelVol30.Size = new System.Drawing.Size(10, 10);
            this.LabelVol30.TabIndex = 7;
            // 
            // LabelVol35
            // 
            this.LabelVol35.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol35.Location = new System.Drawing.Point(158, 20);
            this.LabelVol35.Name = "LabelVol35";
            this.LabelVol35.Size = new System.Drawing.Size(10, 10);
            this.LabelVol35.TabIndex = 8;
            // 
            // LabelVol40
            // 
            this.LabelVol40.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol40.Location = new System.Drawing.Point(172, 20);
            this.LabelVol40.Name = "LabelVol40";
            this.LabelVol40.Size = new System.Drawing.Size(10, 10);
            this.LabelVol40.TabIndex = 9;
            // 
            // LabelVol45
            // 
            this.LabelVol45.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol45.Location = new System.Drawing.Point(186, 20);
            this.LabelVol45.Name = "LabelVol45";
            this.LabelVol45.Size = new System.Drawing.Size(10, 10);
            this.LabelVol45.TabIndex = 10;
            // 
            // LabelVol50
            // 
            this.LabelVol50.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol50.Location = new System.Drawing.Point(200, 20);
            this.LabelVol50.Name = "LabelVol50";
            this.LabelVol50.Size = new System.Drawing.Size(10, 10);
            this.LabelVol50.TabIndex = 11;
            // 
            // LabelVol55
            // 
            this.LabelVol55.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol55.Location = new System.Drawing.Point(214, 20);
            this.LabelVol55.Name = "LabelVol55";
            this.LabelVol55.Size = new System.Drawing.Size(10, 10);
            this.LabelVol55.TabIndex = 12;
            // 
            // LabelVol60
            // 
            this.LabelVol60.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol60.Location = new System.Drawing.Point(228, 20);
            this.LabelVol60.Name = "LabelVol60";
            this.LabelVol60.Size = new System.Drawing.Size(10, 10);
            this.LabelVol60.TabIndex = 13;
            // 
            // LabelVol65
            // 
            this.LabelVol65.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol65.Location = new System.Drawing.Point(242, 20);
            this.LabelVol65.Name = "LabelVol65";
            this.LabelVol65.Size = new System.Drawing.Size(10, 10);
            this.LabelVol65.TabIndex = 14;
            // 
            // LabelVol70
            // 
            this.LabelVol70.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol70.Location = new System.Drawing.Point(256, 20);
            this.LabelVol70.Name = "LabelVol70";
            this.LabelVol70.Size = new System.Drawing.Size(10, 10);
            this.LabelVol70.TabIndex = 15;
            // 
            // LabelVol75
            // 
            this.LabelVol75.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol75.Location = new System.Drawing.Point(270, 20);
            this.LabelVol75.Name = "LabelVol75";
            this.LabelVol75.Size = new System.Drawing.Size(10, 10);
            this.LabelVol75.TabIndex = 16;
            // 
            // LabelVol80
            // 
            this.LabelVol80.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol80.Location = new System.Drawing.Point(284, 20);
            this.LabelVol80.Name = "LabelVol80";
            this.LabelVol80.Size = new System.Drawing.Size(10, 10);
            this.LabelVol80.TabIndex = 17;
            // 
            // LabelVol85
            // 
            this.LabelVol85.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol85.Location = new System.Drawing.Point(298, 20);
            this.LabelVol85.Name = "LabelVol85";
            this.LabelVol85.Size = new System.Drawing.Size(10, 10);
            this.LabelVol85.TabIndex = 18;
            // 
            // LabelVol90
            // 
            this.LabelVol90.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol90.Location = new System.Drawing.Point(312, 20);
            this.LabelVol90.Name = "LabelVol90";
            this.LabelVol90.Size = new System.Drawing.Size(10, 10);
            this.LabelVol90.TabIndex = 19;
            // 
            // LabelVol95
            // 
            this.LabelVol95.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol95.Location = new System.Drawing.Point(326, 20);
            this.LabelVol95.Name = "LabelVol95";
            this.LabelVol95.Size = new System.Drawing.Size(10, 10);
            this.LabelVol95.TabIndex = 20;
            // 
            // LabelVol100
            // 
            this.LabelVol100.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol100.Location = new System.Drawing.Point(340, 20);
            this.LabelVol100.Name = "LabelVol100";
            this.LabelVol100.Size = new System.Drawing.Size(10, 10);
            this.LabelVol100.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.BurlyWood;
            this.panel1.Location = new System.Drawing.Point(8, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(346, 1);
            this.panel1.TabIndex = 22;
            // 
            // TrkVolAll
            // 
            this.TrkVolAll.AutoSize = false;
            this.TrkVolAll.Location = new System.Drawing.Point(8, 40);
            this.TrkVolAll.Name = "TrkVolAll";
            this.TrkVolAll.Size = new System.Drawing.Size(346, 40);
            this.TrkVolAll.TabIndex = 23;
            this.TrkVolAll.Value = 5;
            this.TrkVolAll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TrkVolAll_MouseUp);
            this.TrkVolAll.Scroll += new System.EventHandler(this.TrkVolAll_Scroll);
            // 
            // GrpVolRL
            // 
            this.GrpVolRL.Controls.Add(this.LabelLeft);
            this.GrpVolRL.Controls.Add(this.LabelBalLeft);
            this.GrpVolRL.Controls.Add(this.Label5);
            this.GrpVolRL.Controls.Add(this.LabelBalRight);
            this.GrpVolRL.Controls.Add(this.lblBalMinus100);
            this.GrpVolRL.Controls.Add(this.lblBalMinus90);
            this.GrpVolRL.Controls.Add(this.lblBalMinus80);
            this.GrpVolRL.Controls.Add(this.lblBalMinus70);
            this.GrpVolRL.Controls.Add(this.lblBalMinus60);
            this.GrpVolRL.Controls.Add(this.lblBalMinus50);
            this.GrpVolRL.Controls.Add(this.lblBalMinus40);
            this.GrpVolRL.Controls.Add(this.lblBalMinus30);
            this.GrpVolRL.Controls.Add(this.lblBalMinus20);
            this.GrpVolRL.Controls.Add(this.lblBalMinus10);
            this.GrpVolRL.Controls.Add(this.lblBalCentre);
            this.GrpVolRL.Controls.Add(this.lblBalPlus10);
            this.GrpVolRL.Controls.Add(this.lblBalPlus20);
            this.GrpVolRL.Controls.Add(this.lblBalPlus30);
            this.GrpVolRL.Controls.Add(this.lblBalPlus40);
            this.GrpVolRL.Controls.Add(this.lblBalPlus50);
            this.GrpVolRL.Controls.Add(this.lblBalPlus60);
            this.GrpVolRL.Controls.Add(this.lblBalPlus70);
            this.GrpVolRL.Controls.Add(this.lblBalPlus80);
            this.GrpVolRL.Controls.Add(this.lblBalPlus90);
            this.GrpVolRL.Controls.Add(this.lblBalPlus100);
            this.GrpVolRL.Controls.Add(this.panel3);
            this.GrpVolRL.Controls.Add(this.TrkBalance);
            this.GrpVolRL.ForeColor = System.Drawing.Color.BurlyWood;
            this.GrpVolRL.Location = new System.Drawing.Point(5, 90);
            this.GrpVolRL.Name = "GrpVolRL";
            this.GrpVolRL.Size = new System.Drawing.Size(362, 88);
            this.GrpVolRL.TabIndex = 1;
            this.GrpVolRL.Text = "Balance";
            // 
            // LabelLeft
            // 
            this.LabelLeft.AutoSize = true;
            this.LabelLeft.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelLeft.Location = new System.Drawing.Point(8, 16);
            this.LabelLeft.Name = "LabelLeft";
            this.LabelLeft.TabIndex = 0;
            this.LabelLeft.Text = "Left";
            // 
            // LabelBalLeft
            // 
            this.LabelBalLeft.AutoSize = true;
            this.LabelBalLeft.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelBalLeft.Location = new System.Drawing.Point(8, 30);
            this.LabelBalLeft.Name = "LabelBalLeft";
            this.LabelBalLeft.TabIndex = 1;
            this.LabelBalLeft.Text = "100%";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.ForeColor = System.Drawing.Color.BurlyWood;
            this.Label5.Location = new System.Drawing.Point(318, 16);
            this.Label5.Name = "Label5";
            this.Label5.TabIndex = 2;
            this.Label5.Text = "Right";
            // 
            // LabelBalRight
            // 
            this.LabelBalRight.AutoSize = true;
            this.LabelBalRight.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelBalRight.Location = new System.Drawing.Point(318, 30);
            this.LabelBalRight.Name = "LabelBalRight";
            this.LabelBalRight.TabIndex = 3;
            this.LabelBalRight.Text = "100%";
            // 
            // lblBalMinus100
            // 
            this.lblBalMinus100.BackColor = System.Drawing.Color.Lime;
            this.lblBalMinus100.Location = new System.Drawing.Point(54, 22);
            this.lblBalMinus100.Name = "lblBalMinus100";
            this.lblBalMinus100.Size = new System.Drawing.Size(9, 12);
            this.lblBalMinus100.TabIndex = 4;
            // 
            // lblBalMinus90
            // 
            this.lblBalMinus90.BackColor = System.Drawing.Color.Lime;
            this.lblBalMinus90.Location = new System.Drawing.Point(66, 22);
            this.lblBalMinus90.Name = "lblBalMinus90";
            this.lblBalMinus90.Size = new System.Drawing.Size(9, 12);
            this.lblBalMinus90.TabIndex = 5;
            // 
            // lblBalMinus80
            // 
            this.lblBalMinus80.BackColor = System.Drawing.Color.Lime;
            this.lblBalMinus80.Location = new System.Drawing.Point(78, 22);
            this.lblBalMinus80.Name = "lblBalMinus80";
            this.lblBalMinus80.Size = new System.Drawing.Size(9, 12);
            this.lblBalMinus80.TabIndex = 6;
            // 
            // lblBalMinus70
            // 
            this.lblBalMinus70.BackColor = System.Drawing.Color.Lime;
            this.lblBalMinus70.Location = new System.Drawing.Point(90, 22);
            this.lblBalMinus70.Name = "lblBalMinus70";
            this.lblBalMinus70.Size = new System.Drawing.Size(9, 12);
            this.lblBalMinus70.TabIndex = 7;
            // 
            // lblBalMinus60
            // 
            this.lblBalMinus60.BackColor = System.Drawing.Color.Lime;
            this.lblBalMinus60.Location = new System.Drawing.Point(102, 22);
            this.lblBalMinus60.Name = "lblBalMinus60";
            this.lblBalMinus60.Size = new System.Drawing.Size(9, 12);
            this.lblBalMinus60.TabIndex = 8;
            // 
            // lblBalMinus50
            // 
            this.lblBalMinus50.BackColor = System.Drawing.Color.Lime;
            this.lblBalMinus50.Location = new System.Drawing.Point(114, 22);
            this.lblBalMinus50.Name = "lblBalMinus50";
            this.lblBalMinus50.Size = new System.Drawing.Size(9, 12);
            this.lblBalMinus50.TabIndex = 9;
            // 
            // lblBalMinus40
            // 
            this.lblBalMinus40.BackColor = System.Drawing.Color.Lime;
            this.lblBalMinus40.Location = new System.Drawing.Point(126, 22);
            this.lblBalMinus40.Name = "lblBalMinus40";
            this.lblBalMinus40.Size = new System.Drawing.Size(9, 12);
            this.lblBalMinus40.TabIndex = 10;
            // 
            // lblBalMinus30
            // 
            this.lblBalMinus30.BackColor = System.Drawing.Color.Lime;
            this.lblBalMinus30.Location = new System.Drawing.Point(138, 22);
            this.lblBalMinus30.Name = "lblBalMinus30";
            this.lblBalMinus30.Size = new System.Drawing.Size(9, 12);
            this.lblBalMinus30.TabIndex = 11;
            // 
            // lblBalMinus20
            // 
            this.lblBalMinus20.BackColor = System.Drawing.Color.Lime;
            this.lblBalMinus20.Location = new System.Drawing.Point(150, 22);
            this.lblBalMinus20.Name = "lblBalMinus20";
            this.lblBalMinus20.Size = new System.Drawing.Size(9, 12);
            this.lblBalMinus20.TabIndex = 12;
            // 
            // lblBalMinus10
            // 
            this.lblBalMinus10.BackColor = System.Drawing.Color.Lime;
            this.lblBalMinus10.Location = new System.Drawing.Point(162, 22);
            this.lblBalMinus10.Name = "lblBalMinus10";
            this.lblBalMinus10.Size = new System.Drawing.Size(9, 12);
            this.lblBalMinus10.TabIndex = 13;
            // 
            // lblBalCentre
            // 
            this.lblBalCentre.BackColor = System.Drawing.Color.Yellow;
            this.lblBalCentre.Location = new System.Drawing.Point(174, 22);
            this.lblBalCentre.Name = "lblBalCentre";
            this.lblBalCentre.Size = new System.Drawing.Size(9, 12);
            this.lblBalCentre.TabIndex = 14;
            // 
            // lblBalPlus10
            // 
            this.lblBalPlus10.BackColor = System.Drawing.Color.Lime;
            this.lblBalPlus10.Location = new System.Drawing.Point(186, 22);
            this.lblBalPlus10.Name = "lblBalPlus10";
            this.lblBalPlus10.Size = new System.Drawing.Size(9, 12);
            this.lblBalPlus10.TabIndex = 15;
            // 
            // lblBalPlus20
            // 
            this.lblBalPlus20.BackColor = System.Drawing.Color.Lime;
            this.lblBalPlus20.Location = new System.Drawing.Point(198, 22);
            this.lblBalPlus20.Name = "lblBalPlus20";
            this.lblBalPlus20.Size = new System.Drawing.Size(9, 12);
            this.lblBalPlus20.TabIndex = 16;
            // 
            // lblBalPlus30
            // 
            this.lblBalPlus30.BackColor = System.Drawing.Color.Lime;
            this.lblBalPlus30.Location = new System.Drawing.Point(210, 22);
            this.lblBalPlus30.Name = "lblBalPlus30";
            this.lblBalPlus30.Size = new System.Drawing.Size(9, 12);
            this.lblBalPlus30.TabIndex = 17;
            // 
            // lblBalPlus40
            // 
            this.lblBalPlus40.BackColor = System.Drawing.Color.Lime;
            this.lblBalPlus40.Location = new System.Drawing.Point(222, 22);
            this.lblBalPlus40.Name = "lblBalPlus40";
            this.lblBalPlus40.Size = new System.Drawing.Size(9, 12);
            this.lblBalPlus40.TabIndex = 18;
            // 
            // lblBalPlus50
            // 
            this.lblBalPlus50.BackColor = System.Drawing.Color.Lime;
            this.lblBalPlus50.Location = new System.Drawing.Point(234, 22);
            this.lblBalPlus50.Name = "lblBalPlus50";
            this.lblBalPlus50.Size = new System.Drawing.Size(9, 12);
            this.lblBalPlus50.TabIndex = 19;
            // 
            // lblBalPlus60
            // 
            this.lblBalPlus60.BackColor = System.Drawing.Color.Lime;
            this.lblBalPlus60.Location = new System.Drawing.Point(246, 22);
            this.lblBalPlus60.Name = "lblBalPlus60";
            this.lblBalPlus60.Size = new System.Drawing.Size(9, 12);
            this.lblBalPlus60.TabIndex = 20;
            // 
            // lblBalPlus70
            // 
            this.lblBalPlus70.BackColor = System.Drawing.Color.Lime;
            this.lblBalPlus70.Location = new System.Drawing.Point(258, 22);
            this.lblBalPlus70.Name = "lblBalPlus70";
            this.lblBalPlus70.Size = new System.Drawing.Size(9, 12);
            this.lblBalPlus70.TabIndex = 21;
            // 
            // lblBalPlus80
            // 
            this.lblBalPlus80.BackColor = System.Drawing.Color.Lime;
            this.lblBalPlus80.Location = new System.Drawing.Point(270, 22);
            this.lblBalPlus80.Name = "lblBalPlus80";
            this.lblBalPlus80.Size = new System.Drawing.Size(9, 12);
            this.lblBalPlus80.TabIndex = 22;
            // 
            // lblBalPlus90
            // 
            this.lblBalPlus90.BackColor = System.Drawing.Color.Lime;
            this.lblBalPlus90.Location = new System.Drawing.Point(282, 22);
            this.lblBalPlus90.Name = "lblBalPlus90";
            this.lblBalPlus90.Size = new System.Drawing.Size(9, 12);
            this.lblBalPlus90.TabIndex = 23;
            // 
            // lblBalPlus100
            // 
            this.lblBalPlus100.BackColor = System.Drawing.Color.Lime;
            this.lblBalPlus100.Location = new System.Drawing.Point(294, 22);
            this.lblBalPlus100.Name = "lblBalPlus100";
            this.lblBalPlus100.Size = new System.Drawing.Size(9, 12);
            this.lblBalPlus100.TabIndex = 24;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.BurlyWood;
            this.panel3.Location = new System.Drawing.Point(8, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(346, 1);
            this.panel3.TabIndex = 25;
            // 
            // TrkBalance
            // 
            this.TrkBalance.AutoSize = false;
            this.TrkBalance.LargeChange = 10;
            this.TrkBalance.Location = new System.Drawing.Point(8, 48);
            this.TrkBalance.Maximum = 100;
            this.TrkBalance.Minimum = -100;
            this.TrkBalance.Name = "TrkBalance";
            this.TrkBalance.Size = new System.Drawing.Size(346, 34);
            this.TrkBalance.TabIndex = 26;
            this.TrkBalance.TickFrequency = 10;
            this.TrkBalance.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TrkBalance_MouseMove);
            this.TrkBalance.Scroll += new System.EventHandler(this.TrkBalance_Scroll);
            // 
            // pnlPlayerControl
            // 
            this.pnlPlayerControl.Controls.Add(this.PctPlay);
            this.pnlPlayerControl.Controls.Add(this.PctPause);
            this.pnlPlayerControl.Controls.Add(this.PctStop);
            this.pnlPlayerControl.Controls.Add(this.TrkPosition);
            this.pnlPlayerControl.Controls.Add(this.LabelPosTime);
            this.pnlPlayerControl.Location = new System.Drawing.Point(3, 226);
            this.pnlPlayerControl.Name = "pnlPlayerControl";
            this.pnlPlayerControl.Size = new System.Drawing.Size(374, 56);
            this.pnlPlayerControl.TabIndex = 2;
            // 
            // PctPlay
            // 
            this.PctPlay.Image = global::DML.Properties.Resources.Button_Player_Play_Grey;
            this.PctPlay.Location = new System.Drawing.Point(8, 8);
            this.PctPlay.Name = "PctPlay";
            this.PctPlay.Size = new System.Drawing.Size(40, 40);
            this.PctPlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctPlay.TabIndex = 0;
            this.PctPlay.TabStop = false;
            this.PctPlay.Click += new System.EventHandler(this.PctPlay_Click);
            this.PctPlay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctPlay_MouseDown);
            this.PctPlay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PctPlay_MouseUp);
            // 
            // PctPause
            // 
            this.PctPause.Image = global::DML.Properties.Resources.Button_Player_Pause_Grey;
            this.PctPause.Location = new System.Drawing.Point(53, 8);
            this.PctPause.Name = "PctPause";
            this.PctPause.Size = new System.Drawing.Size(40, 40);
            this.PctPause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctPause.TabIndex = 1;
            this.PctPause.TabStop = false;
            this.PctPause.Click += new System.EventHandler(this.PctPause_Click);
            this.PctPause.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctPause_MouseDown);
            this.PctPause.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PctPause_MouseUp);
            // 
            // PctStop
            // 
            this.PctStop.Image = global::DML.Properties.Resources.Button_Player_Stop_Grey;
            this.PctStop.Location = new System.Drawing.Point(98, 8);
            this.PctStop.Name = "PctStop";
            this.PctStop.Size = new System.Drawing.Size(40, 40);
            this.PctStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctStop.TabIndex = 2;
            this.PctStop.TabStop = false;
            this.PctStop.Click += new System.EventHandler(this.PctStop_Click);
            this.PctStop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctStop_MouseDown);
            this.PctStop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PctStop_MouseUp);
            // 
            // TrkPosition
            // 
            this.TrkPosition.AutoSize = false;
            this.TrkPosition.Location = new System.Drawing.Point(145, 14);
            this.TrkPosition.Name = "TrkPosition";
            this.TrkPosition.Size = new System.Drawing.Size(175, 28);
            this.TrkPosition.TabIndex = 3;
            this.TrkPosition.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrkPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrkPosition_MouseDown);
            this.TrkPosition.Scroll += new System.EventHandler(this.TrkPosition_Scroll);
            // 
            // LabelPosTime
            // 
            this.LabelPosTime.AutoSize = true;
            this.LabelPosTime.ForeColor = System.Drawing.Color.BurlyWood;
            this.LabelPosTime.Location = new System.Drawing.Point(326, 20);
            this.LabelPosTime.Name = "LabelPosTime";
            this.LabelPosTime.TabIndex = 4;
            this.LabelPosTime.Text = "0:00";
            // 
            // ListNowPlaying
            // 
            this.ListNowPlaying.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.ListNowPlaying.AllowDrop = true;
            this.ListNowPlaying.BackColor = System.Drawing.Color.Black;
            this.ListNowPlaying.ContextMenuStrip = this.MenuClearNowPlay;
            this.ListNowPlaying.ForeColor = System.Drawing.Color.BurlyWood;
            this.ListNowPlaying.FullRowSelect = true;
            this.ListNowPlaying.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListNowPlaying.HideSelection = false;
            this.ListNowPlaying.Location = new System.Drawing.Point(3, 280);
            this.ListNowPlaying.MultiSelect = false;
            this.ListNowPlaying.Name = "ListNowPlaying";
            this.ListNowPlaying.Size = new System.Drawing.Size(374, 386);
            this.ListNowPlaying.TabIndex = 3;
            this.ListNowPlaying.View = System.Windows.Forms.View.Details;
            this.ListNowPlaying.Click += new System.EventHandler(this.ListNowPlaying_Click);
            this.ListNowPlaying.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListNowPlaying_DragDrop);
            this.ListNowPlaying.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListNowPlaying_DragEnter);
            this.ListNowPlaying.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.ListNowPlaying_ItemMouseHover);
            this.ListNowPlaying.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListNowPlaying_KeyUp);
            this.ListNowPlaying.MouseEnter += new System.EventHandler(this.ListNowPlaying_MouseEnter);
            this.ListNowPlaying.MouseLeave += new System.EventHandler(this.ListNowPlaying_MouseLeave);
            this.ListNowPlaying.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListNowPlaying_MouseUp);
            this.ListNowPlaying.SelectedIndexChanged += new System.EventHandler(this.ListNowPlaying_SelectedIndexChanged);
            this.ListNowPlaying.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListNowPlaying_MouseDoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Now Playing";
            this.columnHeader4.Width = 352;
            // 
            // PanelThisAlbum
            // 
            this.PanelThisAlbum.Controls.Add(this.ListSongs);
            this.PanelThisAlbum.Location = new System.Drawing.Point(320, 300);
            this.PanelThisAlbum.Name = "PanelThisAlbum";
            this.PanelThisAlbum.Size = new System.Drawing.Size(550, 400);
            this.PanelThisAlbum.TabIndex = 5;
            // 
            // ListSongs
            // 
            this.ListSongs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.ListSongs.AllowDrop = true;
            this.ListSongs.BackColor = System.Drawing.Color.Black;
            this.ListSongs.ContextMenuStrip = this.MenuMusicFont;
            this.ListSongs.ForeColor = System.Drawing.Color.BurlyWood;
            this.ListSongs.FullRowSelect = true;
            this.ListSongs.HideSelection = false;
            this.ListSongs.Location = new System.Drawing.Point(15, 15);
            this.ListSongs.MultiSelect = true;
            this.ListSongs.Name = "ListSongs";
            this.ListSongs.Size = new System.Drawing.Size(518, 368);
            this.ListSongs.TabIndex = 0;
            this.ListSongs.View = System.Windows.Forms.View.Details;
            this.ListSongs.Click += new System.EventHandler(this.ListSongs_Click);
            this.ListSongs.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListSongs_ColumnClick);
            this.ListSongs.DoubleClick += new System.EventHandler(this.ListSongs_DoubleClick);
            this.ListSongs.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListSongs_DragDrop);
            this.ListSongs.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListSongs_DragEnter);
            this.ListSongs.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ListSongs_ItemDrag);
            this.ListSongs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListSongs_KeyUp);
            this.ListSongs.MouseEnter += new System.EventHandler(this.ListSongs_MouseEnter);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Album";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Track";
            this.columnHeader2.Width = 60;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Song";
            this.columnHeader3.Width = 240;
            // 
            // PanelAlbumParent
            // 
            this.PanelAlbumParent.Controls.Add(this.PctCoverArt);
            this.PanelAlbumParent.Controls.Add(this.lblPanelMusic);
            this.PanelAlbumParent.Controls.Add(this.ListAlbums);
            this.PanelAlbumParent.Location = new System.Drawing.Point(10, 20);
            this.PanelAlbumParent.Name = "PanelAlbumParent";
            this.PanelAlbumParent.Size = new System.Drawing.Size(300, 680);
            this.PanelAlbumParent.TabIndex = 6;
            // 
            // PctCoverArt
            // 
            this.PctCoverArt.AllowDrop = true;
            this.PctCoverArt.BackgroundImage = global::DML.Properties.Resources.NewImageNotAvailable;
            this.PctCoverArt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PctCoverArt.Location = new System.Drawing.Point(10, 5);
            this.PctCoverArt.Name = "PctCoverArt";
            this.PctCoverArt.Size = new System.Drawing.Size(280, 270);
            this.PctCoverArt.TabIndex = 0;
            this.PctCoverArt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctCoverArt_MouseDown);
            this.PctCoverArt.DragDrop += new System.Windows.Forms.DragEventHandler(this.PctCoverArt_DragDrop);
            // 
            // lblPanelMusic
            // 
            this.lblPanelMusic.AutoSize = true;
            this.lblPanelMusic.ForeColor = System.Drawing.Color.BurlyWood;
            this.lblPanelMusic.Location = new System.Drawing.Point(8, 280);
            this.lblPanelMusic.Name = "lblPanelMusic";
            this.lblPanelMusic.TabIndex = 1;
            this.lblPanelMusic.Text = "Artists / Albums";
            // 
            // ListAlbums
            // 
            this.ListAlbums.AllowDrop = true;
            this.ListAlbums.BackColor = System.Drawing.Color.Black;
            this.ListAlbums.ContextMenuStrip = this.MenuMusicFont;
            this.ListAlbums.ForeColor = System.Drawing.Color.BurlyWood;
            this.ListAlbums.IntegralHeight = false;
            this.ListAlbums.Location = new System.Drawing.Point(5, 300);
            this.ListAlbums.Name = "ListAlbums";
            this.ListAlbums.Size = new System.Drawing.Size(290, 370);
            this.ListAlbums.TabIndex = 2;
            this.ListAlbums.DoubleClick += new System.EventHandler(this.ListAlbums_DoubleClick);
            this.ListAlbums.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListAlbums_DragDrop);
            this.ListAlbums.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListAlbums_KeyUp);
            this.ListAlbums.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListAlbums_MouseDown);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 10);
            this.panel2.TabIndex = 1;
            this.panel2.Visible = false;
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(10, 10);
            this.panel8.TabIndex = 2;
            this.panel8.Visible = false;
            // 
            // MenuTopLabel
            // 
            this.MenuTopLabel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuGetNewMovieInfo,
            this.MenuSearchMainScreen,
            this.MenuSearchMovie,
            this.MenuSort,
            this.filterToolStripMenuItem,
            this.MenuFiles,
            this.MenuHTML,
            this.MenushowDiscrepancies,
            this.MenucheckAndStoreColorDepthForAntiAlias,
            this.MenuRemoveThe,
            this.editToolStripMenuItem1,
            this.MenuTools,
            this.MenuVersion});
            this.MenuTopLabel.Name = "MenuTopLabel";
            // 
            // MenuGetNewMovieInfo
            // 
            this.MenuGetNewMovieInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAddIndividualTitle,
            this.MenuAddMultiple,
            this.MenuAddMovieManually,
            this.MenuShelvesOutput,
            this.MenuDMLMobile});
            this.MenuGetNewMovieInfo.Name = "MenuGetNewMovieInfo";
            this.MenuGetNewMovieInfo.Text = "Get New Movie Info From TMDb";
            // 
            // MenuAddIndividualTitle
            // 
            this.MenuAddIndividualTitle.Name = "MenuAddIndividualTitle";
            this.MenuAddIndividualTitle.Text = "Add New Movie Title To Library";
            this.MenuAddIndividualTitle.Click += new System.EventHandler(this.MenuAddIndividualTitle_Click);
            // 
            // MenuAddMultiple
            // 
            this.MenuAddMultiple.Name = "MenuAddMultiple";
            this.MenuAddMultiple.Text = "Add Multiple Movie Titles From A Text File";
            this.MenuAddMultiple.Click += new System.EventHandler(this.MenuAddMultiple_Click);
            // 
            // MenuAddMovieManually
            // 
            this.MenuAddMovieManually.Name = "MenuAddMovieManually";
            this.MenuAddMovieManually.Text = "Add A Movie Manually";
            // 
            // MenuShelvesOutput
            // 
            this.MenuShelvesOutput.Name = "MenuShelvesOutput";
            this.MenuShelvesOutput.Text = "Import A 'Shelves' Export File";
            this.MenuShelvesOutput.Click += new System.EventHandler(this.MenuShelvesOutput_Click);
            // 
            // MenuDMLMobile
            // 
            this.MenuDMLMobile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuImportDMLMobile,
            this.MenuOutMobTypeLoader});
            this.MenuDMLMobile.Name = "MenuDMLMobile";
            this.MenuDMLMobile.Text = "DML Mobile";
            // 
            // MenuImportDMLMobile
            // 
            this.MenuImportDMLMobile.Name = "MenuImportDMLMobile";
            this.MenuImportDMLMobile.Text = "Import A DML Mobile File";
            this.MenuImportDMLMobile.Click += new System.EventHandler(this.MenuImportDMLMobile_Click);
            // 
            // MenuOutMobTypeLoader
            // 
            this.MenuOutMobTypeLoader.Name = "MenuOutMobTypeLoader";
            this.MenuOutMobTypeLoader.Text = "Create A Title And ID List";
            this.MenuOutMobTypeLoader.Click += new System.EventHandler(this.MenuOutMobTypeLoader_Click);
            // 
            // MenuSearchMainScreen
            // 
            this.MenuSearchMainScreen.Name = "MenuSearchMainScreen";
            this.MenuSearchMainScreen.Text = "Search The Library";
            this.MenuSearchMainScreen.Click += new System.EventHandler(this.MenuSearchMainScreen_Click);
            // 
            // MenuSearchMovie
            // 
            this.MenuSearchMovie.Name = "MenuSearchMovie";
            this.MenuSearchMovie.Text = "Search For A Movie";
            // 
            // MenuSort
            // 
            this.MenuSort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSortTitleIgnoreTHE,
            this.MenuSortTitle,
            this.MenuSortTitleDescend,
            this.MenuSortDateCreated,
            this.MenuSortDateCreatedAscend,
            this.MenuDateMovieAddedToDatabase,
            this.MenuAscendingFromJSON,
            this.MenuByReleaseDateDescending,
            this.MenuSortAllReload});
            this.MenuSort.Name = "MenuSort";
            this.MenuSort.Text = "Sort";
            // 
            // MenuSortTitleIgnoreTHE
            // 
            this.MenuSortTitleIgnoreTHE.Name = "MenuSortTitleIgnoreTHE";
            this.MenuSortTitleIgnoreTHE.Text = "By Title (ignore 'The')";
            this.MenuSortTitleIgnoreTHE.Click += new System.EventHandler(this.MenuSortItem_Click);
            // 
            // MenuSortTitle
            // 
            this.MenuSortTitle.Name = "MenuSortTitle";
            this.MenuSortTitle.Text = "By Title - Ascending";
            this.MenuSortTitle.Click += new System.EventHandler(this.MenuSortItem_Click);
            // 
            // MenuSortTitleDescend
            // 
            this.MenuSortTitleDescend.Name = "MenuSortTitleDescend";
            this.MenuSortTitleDescend.Text = "By Title - Descending";
            this.MenuSortTitleDescend.Click += new System.EventHandler(this.MenuSortItem_Click);
            // 
            // MenuSortDateCreated
            // 
            this.MenuSortDateCreated.Name = "MenuSortDateCreated";
            this.MenuSortDateCreated.Text = "By Date Created - Descending";
            this.MenuSortDateCreated.Click += new System.EventHandler(this.MenuSortItem_Click);
            // 
            // MenuSortDateCreatedAscend
            // 
            this.MenuSortDateCreatedAscend.Name = "MenuSortDateCreatedAscend";
            this.MenuSortDateCreatedAscend.Text = "By Date Created - Ascending";
            this.MenuSortDateCreatedAscend.Click += new System.EventHandler(this.MenuSortItem_Click);
            // 
            // MenuDateMovieAddedToDatabase
            // 
            this.MenuDateMovieAddedToDatabase.Name = "MenuDateMovieAddedToDatabase";
            this.MenuDateMovieAddedToDatabase.Text = "By Date Added To The Library";
            this.MenuDateMovieAddedToDatabase.Click += new System.EventHandler(this.MenuSortItem_Click);
            // 
            // MenuAscendingFromJSON
            // 
            this.MenuAscendingFromJSON.Name = "MenuAscendingFromJSON";
            this.MenuAscendingFromJSON.Text = "In The Order Of The Movie File";
            this.MenuAscendingFromJSON.Click += new System.EventHandler(this.MenuSortItem_Click);
            // 
            // MenuByReleaseDateDescending
            // 
            this.MenuByReleaseDateDescending.Name = "MenuByReleaseDateDescending";
            this.MenuByReleaseDateDescending.Text = "By Release Date - Descending";
            this.MenuByReleaseDateDescending.Click += new System.EventHandler(this.MenuSortItem_Click);
            // 
            // MenuSortAllReload
            // 
            this.MenuSortAllReload.Name = "MenuSortAllReload";
            this.MenuSortAllReload.Text = "Reload All Movies";
            this.MenuSortAllReload.Click += new System.EventHandler(this.MenuSortAllReload_Click);
            // 
            // filterToolStripMenuItem
            // 
            this.filterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFilterGenre,
            this.certificationToolStripMenuItem,
            this.mnuFilterMyRating,
            this.mnuAvailableMovies,
            this.byActorToolStripMenuItem,
            this.MenuByDirector,
            this.mnuShowAllMovies});
            this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            this.filterToolStripMenuItem.Text = "Filter";
            // 
            // mnuFilterGenre
            // 
            this.mnuFilterGenre.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGenre1,
            this.mnuGenre2,
            this.mnuGenre3,
            this.mnuGenre4,
            this.mnuGenre5,
            this.mnuGenre6,
            this.mnuGenre7,
            this.mnuGenre8,
            this.mnuGenre9,
            this.mnuGenre10,
            this.mnuGenre11,
            this.mnuGenre12,
            this.mnuGenre13,
            this.mnuGenre14,
            this.mnuGenre15,
            this.mnuGenre16,
            this.mnuGenre17,
            this.mnuGenre18,
            this.mnuGenre19,
            this.mnuGenre20});
            this.mnuFilterGenre.Name = "mnuFilterGenre";
            this.mnuFilterGenre.Text = "Genre";
            // 
            // mnuGenre1
            // 
            this.mnuGenre1.Name = "mnuGenre1";
            this.mnuGenre1.Text = "Action";
            this.mnuGenre1.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre2
            // 
            this.mnuGenre2.Name = "mnuGenre2";
            this.mnuGenre2.Text = "Adventure";
            this.mnuGenre2.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre3
            // 
            this.mnuGenre3.Name = "mnuGenre3";
            this.mnuGenre3.Text = "Animation";
            this.mnuGenre3.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre4
            // 
            this.mnuGenre4.Name = "mnuGenre4";
            this.mnuGenre4.Text = "Comedy";
            this.mnuGenre4.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre5
            // 
            this.mnuGenre5.Name = "mnuGenre5";
            this.mnuGenre5.Text = "Crime";
            this.mnuGenre5.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre6
            // 
            this.mnuGenre6.Name = "mnuGenre6";
            this.mnuGenre6.Text = "Disaster";
            this.mnuGenre6.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre7
            // 
            this.mnuGenre7.Name = "mnuGenre7";
            this.mnuGenre7.Text = "Documentary";
            this.mnuGenre7.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre8
            // 
            this.mnuGenre8.Name = "mnuGenre8";
            this.mnuGenre8.Text = "Drama";
            this.mnuGenre8.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre9
            // 
            this.mnuGenre9.Name = "mnuGenre9";
            this.mnuGenre9.Text = "Family";
            this.mnuGenre9.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre10
            // 
            this.mnuGenre10.Name = "mnuGenre10";
            this.mnuGenre10.Text = "Fantasy";
            this.mnuGenre10.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre11
            // 
            this.mnuGenre11.Name = "mnuGenre11";
            this.mnuGenre11.Text = "Foreign";
            this.mnuGenre11.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre12
            // 
            this.mnuGenre12.Name = "mnuGenre12";
            this.mnuGenre12.Text = "Horror";
            this.mnuGenre12.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre13
            // 
            this.mnuGenre13.Name = "mnuGenre13";
            this.mnuGenre13.Text = "Musical";
            this.mnuGenre13.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre14
            // 
            this.mnuGenre14.Name = "mnuGenre14";
            this.mnuGenre14.Text = "Mystery";
            this.mnuGenre14.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre15
            // 
            this.mnuGenre15.Name = "mnuGenre15";
            this.mnuGenre15.Text = "Romance";
            this.mnuGenre15.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre16
            // 
            this.mnuGenre16.Name = "mnuGenre16";
            this.mnuGenre16.Text = "Science Fiction";
            this.mnuGenre16.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre17
            // 
            this.mnuGenre17.Name = "mnuGenre17";
            this.mnuGenre17.Text = "Suspense";
            this.mnuGenre17.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre18
            // 
            this.mnuGenre18.Name = "mnuGenre18";
            this.mnuGenre18.Text = "Thriller";
            this.mnuGenre18.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre19
            // 
            this.mnuGenre19.Name = "mnuGenre19";
            this.mnuGenre19.Text = "War";
            this.mnuGenre19.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // mnuGenre20
            // 
            this.mnuGenre20.Name = "mnuGenre20";
            this.mnuGenre20.Text = "Western";
            this.mnuGenre20.Click += new System.EventHandler(this.mnuGenre_Click);
            // 
            // certificationToolStripMenuItem
            // 
            this.certificationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuRateG,
            this.mnuRatePG,
            this.mnuRatePG13,
            this.mnuRateR,
            this.mnuNoRating});
            this.certificationToolStripMenuItem.Name = "certificationToolStripMenuItem";
            this.certificationToolStripMenuItem.Text = "Certification";
            // 
            // MenuRateG
            // 
            this.MenuRateG.Name = "MenuRateG";
            this.MenuRateG.Text = "G";
            this.MenuRateG.Click += new System.EventHandler(this.MenuFilterCertification_Click);
            // 
            // mnuRatePG
            // 
            this.mnuRatePG.Name = "mnuRatePG";
            this.mnuRatePG.Text = "PG";
            this.mnuRatePG.Click += new System.EventHandler(this.MenuFilterCertification_Click);
            // 
            // mnuRatePG13
            // 
            this.mnuRatePG13.Name = "mnuRatePG13";
            this.mnuRatePG13.Text = "PG-13";
            this.mnuRatePG13.Click += new System.EventHandler(this.MenuFilterCertification_Click);
            // 
            // mnuRateR
            // 
            this.mnuRateR.Name = "mnuRateR";
            this.mnuRateR.Text = "R";
            this.mnuRateR.Click += new System.EventHandler(this.MenuFilterCertification_Click);
            // 
            // mnuNoRating
            // 
            this.mnuNoRating.Name = "mnuNoRating";
            this.mnuNoRating.Text = "No Rating";
            this.mnuNoRating.Click += new System.EventHandler(this.MenuFilterCertification_Click);
            // 
            // mnuFilterMyRating
            // 
            this.mnuFilterMyRating.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFilterMyRating_NR,
            this.mnuFilterMyRating_NV,
            this.mnuFilterMyRating_1,
            this.mnuFilterMyRating_2,
            this.mnuFilterMyRating_3,
            this.mnuFilterMyRating_4,
            this.mnuFilterMyRating_5});
            this.mnuFilterMyRating.Name = "mnuFilterMyRating";
            this.mnuFilterMyRating.Text = "My Rating";
            // 
            // mnuFilterMyRating_NR
            // 
            this.mnuFilterMyRating_NR.Name = "mnuFilterMyRating_NR";
            this.mnuFilterMyRating_NR.Text = "Not Rated";
            this.mnuFilterMyRating_NR.Click += new System.EventHandler(this.mnuFilterMyRating_Click);
            // 
            // mnuFilterMyRating_NV
            // 
            this.mnuFilterMyRating_NV.Name = "mnuFilterMyRating_NV";
            this.mnuFilterMyRating_NV.Text = "Not Viewed";
            this.mnuFilterMyRating_NV.Click += new System.EventHandler(this.mnuFilterMyRating_Click);
            // 
            // mnuFilterMyRating_1
            // 
            this.mnuFilterMyRating_1.Name = "mnuFilterMyRating_1";
            this.mnuFilterMyRating_1.Text = "1 Tick";
            this.mnuFilterMyRating_1.Click += new System.EventHandler(this.mnuFilterMyRating_Click);
            // 
            // mnuFilterMyRating_2
            // 
            this.mnuFilterMyRating_2.Name = "mnuFilterMyRating_2";
            this.mnuFilterMyRating_2.Text = "2 Ticks";
            this.mnuFilterMyRating_2.Click += new System.EventHandler(this.mnuFilterMyRating_Click);
            // 
            // mnuFilterMyRating_3
            // 
            this.mnuFilterMyRating_3.Name = "mnuFilterMyRating_3";
            this.mnuFilterMyRating_3.Text = "3 Ticks";
            this.mnuFilterMyRating_3.Click += new System.EventHandler(this.mnuFilterMyRating_Click);
            // 
            // mnuFilterMyRating_4
            // 
            this.mnuFilterMyRating_4.Name = "mnuFilterMyRating_4";
            this.mnuFilterMyRating_4.Text = "4 Ticks";
            this.mnuFilterMyRating_4.Click += new System.EventHandler(this.mnuFilterMyRating_Click);
            // 
            // mnuFilterMyRating_5
            // 
            this.mnuFilterMyRating_5.Name = "mnuFilterMyRating_5";
            this.mnuFilterMyRating_5.Text = "5 Ticks";
            this.mnuFilterMyRating_5.Click += new System.EventHandler(this.mnuFilterMyRating_Click);
            // 
            // mnuAvailableMovies
            // 
            this.mnuAvailableMovies.Name = "mnuAvailableMovies";
            this.mnuAvailableMovies.Text = "Available Movies";
            this.mnuAvailableMovies.Click += new System.EventHandler(this.mnuAvailableMovies_Click);
            // 
            // byActorToolStripMenuItem
            // 
            this.byActorToolStripMenuItem.Name = "byActorToolStripMenuItem";
            this.byActorToolStripMenuItem.Text = "By Actor";
            this.byActorToolStripMenuItem.Click += new System.EventHandler(this.byActorToolStripMenuItem_Click);
            // 
            // MenuByDirector
            // 
            this.MenuByDirector.Name = "MenuByDirector";
            this.MenuByDirector.Text = "By Director";
            this.MenuByDirector.Click += new System.EventHandler(this.MenuByDirector_Click);
            // 
            // mnuShowAllMovies
            // 
            this.mnuShowAllMovies.Name = "mnuShowAllMovies";
            this.mnuShowAllMovies.Text = "Show All Movies";
            this.mnuShowAllMovies.Click += new System.EventHandler(this.mnuShowAllMovies_Click);
            // 
            // MenuFiles
            // 
            this.MenuFiles.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCopyImages,
            this.MenuFiles_CreatTxtFile,
            this.MenuBackupMovieFile,
            this.MenuMovieLoans});
            this.MenuFiles.Name = "MenuFiles";
            this.MenuFiles.Text = "Files";
            // 
            // MenuCopyImages
            // 
            this.MenuCopyImages.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCopyToHDMovieFolders,
            this.MenucopyToMovieFolders});
            this.MenuCopyImages.Name = "MenuCopyImages";
            this.MenuCopyImages.Text = "Copy Images";
            // 
            // MenuCopyToHDMovieFolders
            // 
            this.MenuCopyToHDMovieFolders.Name = "MenuCopyToHDMovieFolders";
            this.MenuCopyToHDMovieFolders.Text = "Copy To The MyHDMovies Folders";
            // 
            // MenucopyToMovieFolders
            // 
            this.MenucopyToMovieFolders.Name = "MenucopyToMovieFolders";
            this.MenucopyToMovieFolders.Text = "Copy To The MyMovies Folders";
            // 
            // MenuFiles_CreatTxtFile
            // 
            this.MenuFiles_CreatTxtFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPrintTitlesOnly,
            this.mnuPrintTitleAndDate,
            this.mnuPrintTitleDateAndType,
            this.mnuPrintTitleDateAndID,
            this.includeYearReleasedDiscTypeAndToolStripMenuItem,
            this.mnuCreateFileSeparateFileType,
            this.MenuAddDiscLoc,
            this.MenuAddDiscLocOview});
            this.MenuFiles_CreatTxtFile.Name = "MenuFiles_CreatTxtFile";
            this.MenuFiles_CreatTxtFile.Text = "Create A Text File Of The Movies";
            // 
            // mnuPrintTitlesOnly
            // 
            this.mnuPrintTitlesOnly.Name = "mnuPrintTitlesOnly";
            this.mnuPrintTitlesOnly.Text = "Titles Only";
            this.mnuPrintTitlesOnly.Click += new System.EventHandler(this.MenuTextList_Click);
            // 
            // mnuPrintTitleAndDate
            // 
            this.mnuPrintTitleAndDate.Name = "mnuPrintTitleAndDate";
            this.mnuPrintTitleAndDate.Text = "Title And Release Date";
            this.mnuPrintTitleAndDate.Click += new System.EventHandler(this.MenuTextList_Click);
            // 
            // mnuPrintTitleDateAndType
            // 
            this.mnuPrintTitleDateAndType.Name = "mnuPrintTitleDateAndType";
            this.mnuPrintTitleDateAndType.Text = "Title, Release Date And Disc Type";
            this.mnuPrintTitleDateAndType.Click += new System.EventHandler(this.MenuTextList_Click);
            // 
            // mnuPrintTitleDateAndID
            // 
            this.mnuPrintTitleDateAndID.Name = "mnuPrintTitleDateAndID";
            this.mnuPrintTitleDateAndID.Text = "Title, Release Date And TMDb ID";
            this.mnuPrintTitleDateAndID.Click += new System.EventHandler(this.MenuTextList_Click);
            // 
            // includeYearReleasedDiscTypeAndToolStripMenuItem
            // 
            this.includeYearReleasedDiscTypeAndToolStripMenuItem.Name = "includeYearReleasedDiscTypeAndToolStripMenuItem";
            this.includeYearReleasedDiscTypeAndToolStripMenuItem.Text = "Title, Year Released And Disc Type";
            this.includeYearReleasedDiscTypeAndToolStripMenuItem.Click += new System.EventHandler(this.MenuTextList_Click);
            // 
            // mnuCreateFileSeparateFileType
            // 
            this.mnuCreateFileSeparateFileType.Name = "mnuCreateFileSeparateFileType";
            this.mnuCreateFileSeparateFileType.Text = "Titles Grouped By Disc Type";
            this.mnuCreateFileSeparateFileType.Click += new System.EventHandler(this.MenuTextList_Click);
            // 
            // MenuAddDiscLoc
            // 
            this.MenuAddDiscLoc.Name = "MenuAddDiscLoc";
            this.MenuAddDiscLoc.Text = "Title And Disc Location";
            this.MenuAddDiscLoc.Click += new System.EventHandler(this.MenuTextList_Click);
            // 
            // MenuAddDiscLocOview
            // 
            this.MenuAddDiscLocOview.Name = "MenuAddDiscLocOview";
            this.MenuAddDiscLocOview.Text = "Title, Disc Location And Overview";
            this.MenuAddDiscLocOview.Click += new System.EventHandler(this.MenuTextList_Click);
            // 
            // MenuBackupMovieFile
            // 
            this.MenuBackupMovieFile.Name = "MenuBackupMovieFile";
            this.MenuBackupMovieFile.Text = "Backup The Movie File";
            // 
            // MenuMovieLoans
            // 
            this.MenuMovieLoans.Name = "MenuMovieLoans";
            this.MenuMovieLoans.Text = "Movie Loans";
            // 
            // MenuHTML
            // 
            this.MenuHTML.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCreateNewHTML,
            this.MenuCreateViewHTML,
            this.MenuViewHTML,
            this.MenuSetupHTML,
            this.MenuMobileHTML});
            this.MenuHTML.Name = "MenuHTML";
            this.MenuHTML.Text = "HTML";
            // 
            // MenuCreateNewHTML
            // 
            this.MenuCreateNewHTML.Name = "MenuCreateNewHTML";
            this.MenuCreateNewHTML.Text = "Create The HTML Page";
            this.MenuCreateNewHTML.Click += new System.EventHandler(this.MenuCreateNewHTML_Click);
            // 
            // MenuCreateViewHTML
            // 
            this.MenuCreateViewHTML.Name = "MenuCreateViewHTML";
            this.MenuCreateViewHTML.Text = "Create And View The HTML Page";
            this.MenuCreateViewHTML.Click += new System.EventHandler(this.MenuCreateViewHTML_Click);
            // 
            // MenuViewHTML
            // 
            this.MenuViewHTML.Name = "MenuViewHTML";
            this.MenuViewHTML.Text = "View The HTML Page";
            this.MenuViewHTML.Click += new System.EventHandler(this.MenuViewHTML_Click);
            // 
            // MenuSetupHTML
            // 
            this.MenuSetupHTML.Name = "MenuSetupHTML";
            this.MenuSetupHTML.Text = "Setup The HTML Page";
            // 
            // MenuMobileHTML
            // 
            this.MenuMobileHTML.Name = "MenuMobileHTML";
            this.MenuMobileHTML.Text = "Create The DML Mobile HTML Page";
            this.MenuMobileHTML.Click += new System.EventHandler(this.MenuMobileHTML_Click);
            // 
            // MenushowDiscrepancies
            // 
            this.MenushowDiscrepancies.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuMovieNotAvailable,
            this.MenuMultipleMovies,
            this.MenuListAvailable,
            this.MenuListAvailableOther});
            this.MenushowDiscrepancies.Name = "MenushowDiscrepancies";
            this.MenushowDiscrepancies.Text = "Show Discrepancies";
            // 
            // MenuMovieNotAvailable
            // 
            this.MenuMovieNotAvailable.Name = "MenuMovieNotAvailable";
            this.MenuMovieNotAvailable.Text = "Movies Not Available";
            this.MenuMovieNotAvailable.Click += new System.EventHandler(this.MenuTextList_Click);
            // 
            // MenuMultipleMovies
            // 
            this.MenuMultipleMovies.Name = "MenuMultipleMovies";
            this.MenuMultipleMovies.Text = "Titles In The Library More Than Once";
            this.MenuMultipleMovies.Click += new System.EventHandler(this.MenuTextList_Click);
            // 
            // MenuListAvailable
            // 
            this.MenuListAvailable.Name = "MenuListAvailable";
            this.MenuListAvailable.Text = "Available Movies And Their Files";
            this.MenuListAvailable.Click += new System.EventHandler(this.MenuTextList_Click);
            // 
            // MenuListAvailableOther
            // 
            this.MenuListAvailableOther.Name = "MenuListAvailableOther";
            this.MenuListAvailableOther.Text = "Available Movies (Other)";
            // 
            // MenucheckAndStoreColorDepthForAntiAlias
            // 
            this.MenucheckAndStoreColorDepthForAntiAlias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCheckThisImageDepth,
            this.MenuCheckAllImageDepths,
            this.MenuCheckImageDepthsFromHere});
            this.MenucheckAndStoreColorDepthForAntiAlias.Name = "MenucheckAndStoreColorDepthForAntiAlias";
            this.MenucheckAndStoreColorDepthForAntiAlias.Text = "Check And Store Image Colour Depth";
            // 
            // MenuCheckThisImageDepth
            // 
            this.MenuCheckThisImageDepth.Name = "MenuCheckThisImageDepth";
            this.MenuCheckThisImageDepth.Text = "Check This Image";
            this.MenuCheckThisImageDepth.Click += new System.EventHandler(this.MenuCheckThisImageDepth_Click);
            // 
            // MenuCheckAllImageDepths
            // 
            this.MenuCheckAllImageDepths.Name = "MenuCheckAllImageDepths";
            this.MenuCheckAllImageDepths.Text = "Check All Images";
            this.MenuCheckAllImageDepths.Click += new System.EventHandler(this.MenuCheckAllImageDepths_Click);
            // 
            // MenuCheckImageDepthsFromHere
            // 
            this.MenuCheckImageDepthsFromHere.Name = "MenuCheckImageDepthsFromHere";
            this.MenuCheckImageDepthsFromHere.Text = "Check Images From This Movie On";
            this.MenuCheckImageDepthsFromHere.Click += new System.EventHandler(this.MenuCheckImageDepthsFromHere_Click);
            // 
            // MenuRemoveThe
            // 
            this.MenuRemoveThe.Name = "MenuRemoveThe";
            this.MenuRemoveThe.Text = "Remove 'The' From Titles";
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditMovieDetails,
            this.mnuDriveLocations,
            this.mnuEditGenre,
            this.mnuSetupMovieDownloads,
            this.mnuReconnectNetworkDrives});
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.Text = "Edit";
            // 
            // mnuEditMovieDetails
            // 
            this.mnuEditMovieDetails.Name = "mnuEditMovieDetails";
            this.mnuEditMovieDetails.Text = "Edit The Selected Movie's Details";
            this.mnuEditMovieDetails.Click += new System.EventHandler(this.MenuEdit_Click);
            // 
            // mnuDriveLocations
            // 
            this.mnuDriveLocations.Name = "mnuDriveLocations";
            this.mnuDriveLocations.Text = "Drive Locations";
            // 
            // mnuEditGenre
            // 
            this.mnuEditGenre.Name = "mnuEditGenre";
            this.mnuEditGenre.Text = "Edit The Genre Names";
            // 
            // mnuSetupMovieDownloads
            // 
            this.mnuSetupMovieDownloads.Name = "mnuSetupMovieDownloads";
            this.mnuSetupMovieDownloads.Text = "Setup Movie Downloads";
            this.mnuSetupMovieDownloads.Click += new System.EventHandler(this.MenuAddIndividualTitle_Click);
            // 
            // mnuReconnectNetworkDrives
            // 
            this.mnuReconnectNetworkDrives.Name = "mnuReconnectNetworkDrives";
            this.mnuReconnectNetworkDrives.Text = "Reconnect Network Drives";
            // 
            // MenuTools
            // 
            this.MenuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCreateFolders,
            this.mnuCreateVideoFolders,
            this.MenuCheckImages,
            this.MenuListOldImages,
            this.MenuFindVOB,
            this.MenuSortOutBarcodeDB,
            this.MenuCreateBarcodeResults,
            this.MenuTestLoadWebFile,
            this.MenuChooseFromResult,
            this.MenuTestTool1,
            this.MenuTestCreate});
            this.MenuTools.Name = "MenuTools";
            this.MenuTools.Text = "Tools";
            // 
            // MenuCreateFolders
            // 
            this.MenuCreateFolders.Name = "MenuCreateFolders";
            this.MenuCreateFolders.Text = "Create Movie Folders From Files";
            this.MenuCreateFolders.Click += new System.EventHandler(this.MenuCreateFolders_Click);
            // 
            // mnuCreateVideoFolders
            // 
            this.mnuCreateVideoFolders.Name = "mnuCreateVideoFolders";
            this.mnuCreateVideoFolders.Text = "Create Video Folders";
            // 
            // MenuCheckImages
            // 
            this.MenuCheckImages.Name = "MenuCheckImages";
            this.MenuCheckImages.Text = "Check The Movie Images";
            this.MenuCheckImages.Click += new System.EventHandler(this.MenuCheckImages_Click);
            // 
            // MenuListOldImages
            // 
            this.MenuListOldImages.Name = "MenuListOldImages";
            this.MenuListOldImages.Text = "List Movies With Old Images";
            this.MenuListOldImages.Click += new System.EventHandler(this.MenuListOldImages_Click);
            // 
            // MenuFindVOB
            // 
            this.MenuFindVOB.Name = "MenuFindVOB";
            this.MenuFindVOB.Text = "Find VIDEO_TS Folders";
            this.MenuFindVOB.Click += new System.EventHandler(this.MenuFindVOB_Click);
            // 
            // MenuSortOutBarcodeDB
            // 
            this.MenuSortOutBarcodeDB.Name = "MenuSortOutBarcodeDB";
            this.MenuSortOutBarcodeDB.Text = "Sort Out The Barcode Database";
            this.MenuSortOutBarcodeDB.Click += new System.EventHandler(this.MenuSortOutBarcodeDB_Click);
            // 
            // MenuCreateBarcodeResults
            // 
            this.MenuCreateBarcodeResults.Name = "MenuCreateBarcodeResults";
            this.MenuCreateBarcodeResults.Text = "Create The Barcode Results File";
            this.MenuCreateBarcodeResults.Click += new System.EventHandler(this.MenuCreateBarcodeResults_Click);
            // 
            // MenuTestLoadWebFile
            // 
            this.MenuTestLoadWebFile.Name = "MenuTestLoadWebFile";
            this.MenuTestLoadWebFile.Text = "Create A 'Movies Available For Hire' Page";
            this.MenuTestLoadWebFile.Click += new System.EventHandler(this.MenuTestLoadWebFile_Click);
            // 
            // MenuChooseFromResult
            // 
            this.MenuChooseFromResult.Name = "MenuChooseFromResult";
            this.MenuChooseFromResult.Text = "Add The Chosen Movies From The Multi Results";
            this.MenuChooseFromResult.Click += new System.EventHandler(this.MenuChooseFromResult_Click);
            // 
            // MenuTestTool1
            // 
            this.MenuTestTool1.Name = "MenuTestTool1";
            this.MenuTestTool1.Text = "Set Missing Movie Types To Movie";
            this.MenuTestTool1.Click += new System.EventHandler(this.MenuTestTool1_Click);
            // 
            // MenuTestCreate
            // 
            this.MenuTestCreate.Name = "MenuTestCreate";
            this.MenuTestCreate.Text = "Test Create";
            // 
            // MenuVersion
            // 
            this.MenuVersion.Name = "MenuVersion";
            this.MenuVersion.Text = "Version";
            // 
            // MenuMovieGrid
            // 
            this.MenuMovieGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuPlayMovie,
            this.MenuEdit,
            this.MenuViewAllDetails,
            this.MenuViewBackground,
            this.MenuViewViaTMDB,
            this.editNotesToolStripMenuItem,
            this.MenuDiscLocation,
            this.MenuRate,
            this.MenuSetMovieDiskType,
            this.MenuAddMediaType,
            this.MenuStartFileCheck,
            this.MenuCreateFolder,
            this.MenuCreateMFolder,
            this.MenuRowsToDisplay,
            this.MenuDeleteMovie});
            this.MenuMovieGrid.Name = "MenuMovieGrid";
            // 
            // MenuPlayMovie
            // 
            this.MenuPlayMovie.Name = "MenuPlayMovie";
            this.MenuPlayMovie.Text = "Play Movie";
            this.MenuPlayMovie.Click += new System.EventHandler(this.MenuPlayMovie_Click);
            // 
            // MenuEdit
            // 
            this.MenuEdit.Name = "MenuEdit";
            this.MenuEdit.Text = "Edit Movie Details";
            this.MenuEdit.Click += new System.EventHandler(this.MenuEdit_Click);
            // 
            // MenuViewAllDetails
            // 
            this.MenuViewAllDetails.Name = "MenuViewAllDetails";
            this.MenuViewAllDetails.Text = "View All Details";
            this.MenuViewAllDetails.Click += new System.EventHandler(this.MenuViewAllDetails_Click);
            // 
            // MenuViewBackground
            // 
            this.MenuViewBackground.Name = "MenuViewBackground";
            this.MenuViewBackground.Text = "View Backdrop";
            this.MenuViewBackground.Click += new System.EventHandler(this.MenuViewBackground_Click);
            // 
            // MenuViewViaTMDB
            // 
            this.MenuViewViaTMDB.Name = "MenuViewViaTMDB";
            this.MenuViewViaTMDB.Text = "View On The TMDb Website";
            this.MenuViewViaTMDB.Click += new System.EventHandler(this.MenuViewViaTMDB_Click);
            // 
            // editNotesToolStripMenuItem
            // 
            this.editNotesToolStripMenuItem.Name = "editNotesToolStripMenuItem";
            this.editNotesToolStripMenuItem.Text = "Edit Notes";
            this.editNotesToolStripMenuItem.Click += new System.EventHandler(this.editNotesToolStripMenuItem_Click);
            // 
            // MenuDiscLocation
            // 
            this.MenuDiscLocation.Name = "MenuDiscLocation";
            this.MenuDiscLocation.Text = "Add Disc Location";
            this.MenuDiscLocation.Click += new System.EventHandler(this.MenuDiscLocation_Click);
            // 
            // MenuRate
            // 
            this.MenuRate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuRateNV,
            this.MenuRate1,
            this.MenuRate2,
            this.MenuRate3,
            this.MenuRate4,
            this.MenuRate5,
            this.MenuSetRateAll});
            this.MenuRate.Name = "MenuRate";
            this.MenuRate.Text = "My Rating";
            // 
            // MenuRateNV
            // 
            this.MenuRateNV.Name = "MenuRateNV";
            this.MenuRateNV.Text = "Not Viewed";
            this.MenuRateNV.Click += new System.EventHandler(this.MenuRateNV_Click);
            // 
            // MenuRate1
            // 
            this.MenuRate1.Name = "MenuRate1";
            this.MenuRate1.Text = "1 Tick";
            this.MenuRate1.Click += new System.EventHandler(this.MenuRate1_Click);
            // 
            // MenuRate2
            // 
            this.MenuRate2.Name = "MenuRate2";
            this.MenuRate2.Text = "2 Ticks";
            this.MenuRate2.Click += new System.EventHandler(this.MenuRate2_Click);
            // 
            // MenuRate3
            // 
            this.MenuRate3.Name = "MenuRate3";
            this.MenuRate3.Text = "3 Ticks";
            this.MenuRate3.Click += new System.EventHandler(this.MenuRate3_Click);
            // 
            // MenuRate4
            // 
            this.MenuRate4.Name = "MenuRate4";
            this.MenuRate4.Text = "4 Ticks";
            this.MenuRate4.Click += new System.EventHandler(this.MenuRate4_Click);
            // 
            // MenuRate5
            // 
            this.MenuRate5.Name = "MenuRate5";
            this.MenuRate5.Text = "5 Ticks";
            this.MenuRate5.Click += new System.EventHandler(this.MenuRate5_Click);
            // 
            // MenuSetRateAll
            // 
            this.MenuSetRateAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSetRateAllNotRated,
            this.MenuSetRateAllNotViewed,
            this.MenuSetRateAll1,
            this.MenuSetRateAll2,
            this.MenuSetRateAll3,
            this.MenuSetRateAll4,
            this.MenuSetRateAll5});
            this.MenuSetRateAll.Name = "MenuSetRateAll";
            this.MenuSetRateAll.Text = "Set All Movies To";
            // 
            // MenuSetRateAllNotRated
            // 
            this.MenuSetRateAllNotRated.Name = "MenuSetRateAllNotRated";
            this.MenuSetRateAllNotRated.Text = "Not Rated";
            this.MenuSetRateAllNotRated.Click += new System.EventHandler(this.MenuSetRateAllNotRated_Click);
            // 
            // MenuSetRateAllNotViewed
            // 
            this.MenuSetRateAllNotViewed.Name = "MenuSetRateAllNotViewed";
            this.MenuSetRateAllNotViewed.Text = "Not Viewed";
            this.MenuSetRateAllNotViewed.Click += new System.EventHandler(this.MenuSetRateAllNotViewed_Click);
            // 
            // MenuSetRateAll1
            // 
            this.MenuSetRateAll1.Name = "MenuSetRateAll1";
            this.MenuSetRateAll1.Text = "1 Tick";
            this.MenuSetRateAll1.Click += new System.EventHandler(this.MenuSetRateAll1_Click);
            // 
            // MenuSetRateAll2
            // 
            this.MenuSetRateAll2.Name = "MenuSetRateAll2";
            this.MenuSetRateAll2.Text = "2 Ticks";
            this.MenuSetRateAll2.Click += new System.EventHandler(this.MenuSetRateAll2_Click);
            // 
            // MenuSetRateAll3
            // 
            this.MenuSetRateAll3.Name = "MenuSetRateAll3";
            this.MenuSetRateAll3.Text = "3 Ticks";
            this.MenuSetRateAll3.Click += new System.EventHandler(this.MenuSetRateAll3_Click);
            // 
            // MenuSetRateAll4
            // 
            this.MenuSetRateAll4.Name = "MenuSetRateAll4";
            this.MenuSetRateAll4.Text = "4 Ticks";
            this.MenuSetRateAll4.Click += new System.EventHandler(this.MenuSetRateAll4_Click);
            // 
            // MenuSetRateAll5
            // 
            this.MenuSetRateAll5.Name = "MenuSetRateAll5";
            this.MenuSetRateAll5.Text = "5 Ticks";
            this.MenuSetRateAll5.Click += new System.EventHandler(this.MenuSetRateAll5_Click);
            // 
            // MenuSetMovieDiskType
            // 
            this.MenuSetMovieDiskType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSetDiskTypeVHS,
            this.MenuSetDiskTypeDVD,
            this.MenuSetDiskTypeBRay,
            this.MenuSetDiskType4K,
            this.MenuSetDiskTypeHomeMov,
            this.MenuSetDiskTypeStream,
            this.MenuSetDiskTypeDownload,
            this.MenuSetDiskTypeOther,
            this.mnuSetAllDVD,
            this.MnuSetAllBluray});
            this.MenuSetMovieDiskType.Name = "MenuSetMovieDiskType";
            this.MenuSetMovieDiskType.Text = "Set Disc Type";
            // 
            // MenuSetDiskTypeVHS
            // 
            this.MenuSetDiskTypeVHS.Name = "MenuSetDiskTypeVHS";
            this.MenuSetDiskTypeVHS.Text = "VHS";
            this.MenuSetDiskTypeVHS.Click += new System.EventHandler(this.MenuSetDiskType_Click);
            // 
            // MenuSetDiskTypeDVD
            // 
            this.MenuSetDiskTypeDVD.Name = "MenuSetDiskTypeDVD";
            this.MenuSetDiskTypeDVD.Text = "DVD";
            this.MenuSetDiskTypeDVD.Click += new System.EventHandler(this.MenuSetDiskType_Click);
            // 
            // MenuSetDiskTypeBRay
            // 
            this.MenuSetDiskTypeBRay.Name = "MenuSetDiskTypeBRay";
            this.MenuSetDiskTypeBRay.Text = "Blu-ray";
            this.MenuSetDiskTypeBRay.Click += new System.EventHandler(this.MenuSetDiskType_Click);
            // 
            // MenuSetDiskType4K
            // 
            this.MenuSetDiskType4K.Name = "MenuSetDiskType4K";
            this.MenuSetDiskType4K.Text = "4K Ultra HD";
            this.MenuSetDiskType4K.Click += new System.EventHandler(this.MenuSetDiskType_Click);
            // 
            // MenuSetDiskTypeHomeMov
            // 
            this.MenuSetDiskTypeHomeMov.Name = "MenuSetDiskTypeHomeMov";
            this.MenuSetDiskTypeHomeMov.Text = "Home Movie";
            this.MenuSetDiskTypeHomeMov.Click += new System.EventHandler(this.MenuSetDiskType_Click);
            // 
            // MenuSetDiskTypeStream
            // 
            this.MenuSetDiskTypeStream.Name = "MenuSetDiskTypeStream";
            this.MenuSetDiskTypeStream.Text = "Stream";
            this.MenuSetDiskTypeStream.Click += new System.EventHandler(this.MenuSetDiskType_Click);
            // 
            // MenuSetDiskTypeDownload
            // 
            this.MenuSetDiskTypeDownload.Name = "MenuSetDiskTypeDownload";
            this.MenuSetDiskTypeDownload.Text = "Download";
            this.MenuSetDiskTypeDownload.Click += new System.EventHandler(this.MenuSetDiskType_Click);
            // 
            // MenuSetDiskTypeOther
            // 
            this.MenuSetDiskTypeOther.Name = "MenuSetDiskTypeOther";
            this.MenuSetDiskTypeOther.Text = "Other";
            this.MenuSetDiskTypeOther.Click += new System.EventHandler(this.MenuSetDiskType_Click);
            // 
            // mnuSetAllDVD
            // 
            this.mnuSetAllDVD.Name = "mnuSetAllDVD";
            this.mnuSetAllDVD.Text = "Set All Movies To DVD";
            this.mnuSetAllDVD.Click += new System.EventHandler(this.mnuSetAllDVD_Click);
            // 
            // MnuSetAllBluray
            // 
            this.MnuSetAllBluray.Name = "MnuSetAllBluray";
            this.MnuSetAllBluray.Text = "Set All Movies To Blu-ray";
            this.MnuSetAllBluray.Click += new System.EventHandler(this.MnuSetAllBluray_Click);
            // 
            // MenuAddMediaType
            // 
            this.MenuAddMediaType.Name = "MenuAddMediaType";
            this.MenuAddMediaType.Text = "Media Types";
            this.MenuAddMediaType.Click += new System.EventHandler(this.MenuAddMediaType_Click);
            // 
            // MenuStartFileCheck
            // 
            this.MenuStartFileCheck.Name = "MenuStartFileCheck";
            this.MenuStartFileCheck.Text = "Check For Movie Files";
            this.MenuStartFileCheck.Click += new System.EventHandler(this.MenuStartFileCheck_Click);
            // 
            // MenuCreateFolder
            // 
            this.MenuCreateFolder.Name = "MenuCreateFolder";
            this.MenuCreateFolder.Text = "Create A Folder For This Movie";
            this.MenuCreateFolder.Click += new System.EventHandler(this.MenuCreateFolder_Click);
            // 
            // MenuCreateMFolder
            // 
            this.MenuCreateMFolder.Name = "MenuCreateMFolder";
            this.MenuCreateMFolder.Text = "Create A Folder In MyMovies / MyHDMovies";
            this.MenuCreateMFolder.Click += new System.EventHandler(this.MenuCreateMFolder_Click);
            // 
            // MenuRowsToDisplay
            // 
            this.MenuRowsToDisplay.Image = global::DML.Properties.Resources.num_one_black;
            this.MenuRowsToDisplay.Name = "MenuRowsToDisplay";
            this.MenuRowsToDisplay.Text = "Display 1 Row Of Movie Titles";
            this.MenuRowsToDisplay.Click += new System.EventHandler(this.MenuRowsToDisplay_Click);
            // 
            // MenuDeleteMovie
            // 
            this.MenuDeleteMovie.Name = "MenuDeleteMovie";
            this.MenuDeleteMovie.Text = "Delete Movie";
            this.MenuDeleteMovie.Click += new System.EventHandler(this.MenuDeleteMovie_Click);
            // 
            // MenuTextSize
            // 
            this.MenuTextSize.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuIncreaseDecrease,
            this.MenuShowText});
            this.MenuTextSize.Name = "MenuTextSize";
            // 
            // MenuIncreaseDecrease
            // 
            this.MenuIncreaseDecrease.Name = "MenuIncreaseDecrease";
            this.MenuIncreaseDecrease.Text = "Increase / Decrease The Text Size";
            this.MenuIncreaseDecrease.Click += new System.EventHandler(this.MenuIncreaseDecrease_Click_1);
            // 
            // MenuShowText
            // 
            this.MenuShowText.Image = global::DML.Properties.Resources.DeleteDoc;
            this.MenuShowText.Name = "MenuShowText";
            this.MenuShowText.Text = "Hide Text";
            this.MenuShowText.Click += new System.EventHandler(this.MenuShowText_Click);
            // 
            // MenuMusicFont
            // 
            this.MenuMusicFont.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuChangeFont});
            this.MenuMusicFont.Name = "MenuMusicFont";
            // 
            // MenuChangeFont
            // 
            this.MenuChangeFont.Name = "MenuChangeFont";
            this.MenuChangeFont.Text = "Change The List Font Size";
            this.MenuChangeFont.Click += new System.EventHandler(this.MenuChangeFont_Click);
            // 
            // MenuClearNowPlay
            // 
            this.MenuClearNowPlay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuRemThisSong,
            this.MenuClearList,
            this.MenuPlayLists});
            this.MenuClearNowPlay.Name = "MenuClearNowPlay";
            // 
            // MenuRemThisSong
            // 
            this.MenuRemThisSong.Name = "MenuRemThisSong";
            this.MenuRemThisSong.Text = "Remove This Song";
            this.MenuRemThisSong.Click += new System.EventHandler(this.MenuRemThisSong_Click);
            // 
            // MenuClearList
            // 
            this.MenuClearList.Name = "MenuClearList";
            this.MenuClearList.Text = "Clear The List";
            this.MenuClearList.Click += new System.EventHandler(this.MenuClearList_Click);
            // 
            // MenuPlayLists
            // 
            this.MenuPlayLists.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuLoadPlayList,
            this.MenuSavePlayList,
            this.MenuDeletePL});
            this.MenuPlayLists.Name = "MenuPlayLists";
            this.MenuPlayLists.Text = "Playlists";
            // 
            // MenuLoadPlayList
            // 
            this.MenuLoadPlayList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuLoadPL_1,
            this.MenuLoadPL_2,
            this.MenuLoadPL_3,
            this.MenuLoadPL_4,
            this.MenuLoadPL_5});
            this.MenuLoadPlayList.Name = "MenuLoadPlayList";
            this.MenuLoadPlayList.Text = "Load Playlist";
            this.MenuLoadPlayList.MouseEnter += new System.EventHandler(this.MenuLoadPlayList_MouseEnter);
            // 
            // MenuLoadPL_1
            // 
            this.MenuLoadPL_1.Name = "MenuLoadPL_1";
            this.MenuLoadPL_1.Text = "Playlist 1";
            this.MenuLoadPL_1.Click += new System.EventHandler(this.MenuLoadPL_1_Click);
            // 
            // MenuLoadPL_2
            // 
            this.MenuLoadPL_2.Name = "MenuLoadPL_2";
            this.MenuLoadPL_2.Text = "Playlist 2";
            this.MenuLoadPL_2.Click += new System.EventHandler(this.MenuLoadPL_2_Click);
            // 
            // MenuLoadPL_3
            // 
            this.MenuLoadPL_3.Name = "MenuLoadPL_3";
            this.MenuLoadPL_3.Text = "Playlist 3";
            this.MenuLoadPL_3.Click += new System.EventHandler(this.MenuLoadPL_3_Click);
            // 
            // MenuLoadPL_4
            // 
            this.MenuLoadPL_4.Name = "MenuLoadPL_4";
            this.MenuLoadPL_4.Text = "Playlist 4";
            this.MenuLoadPL_4.Click += new System.EventHandler(this.MenuLoadPL_4_Click);
            // 
            // MenuLoadPL_5
            // 
            this.MenuLoadPL_5.Name = "MenuLoadPL_5";
            this.MenuLoadPL_5.Text = "Playlist 5";
            this.MenuLoadPL_5.Click += new System.EventHandler(this.MenuLoadPL_5_Click);
            // 
            // MenuSavePlayList
            // 
            this.MenuSavePlayList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSavePL_1,
            this.MenuSavePL_2,
            this.MenuSavePL_3,
            this.MenuSavePL_4,
            this.MenuSavePL_5});
            this.MenuSavePlayList.Name = "MenuSavePlayList";
            this.MenuSavePlayList.Text = "Save Playlist";
            this.MenuSavePlayList.MouseEnter += new System.EventHandler(this.MenuSavePlayList_MouseEnter);
            // 
            // MenuSavePL_1
            // 
            this.MenuSavePL_1.Name = "MenuSavePL_1";
            this.MenuSavePL_1.Text = "Playlist 1";
            this.MenuSavePL_1.Click += new System.EventHandler(this.MenuSavePL_1_Click);
            // 
            // MenuSavePL_2
            // 
            this.MenuSavePL_2.Name = "MenuSavePL_2";
            this.MenuSavePL_2.Text = "Playlist 2";
            this.MenuSavePL_2.Click += new System.EventHandler(this.MenuSavePL_2_Click);
            // 
            // MenuSavePL_3
            // 
            this.MenuSavePL_3.Name = "MenuSavePL_3";
            this.MenuSavePL_3.Text = "Playlist 3";
            this.MenuSavePL_3.Click += new System.EventHandler(this.MenuSavePL_3_Click);
            // 
            // MenuSavePL_4
            // 
            this.MenuSavePL_4.Name = "MenuSavePL_4";
            this.MenuSavePL_4.Text = "Playlist 4";
            this.MenuSavePL_4.Click += new System.EventHandler(this.MenuSavePL_4_Click);
            // 
            // MenuSavePL_5
            // 
            this.MenuSavePL_5.Name = "MenuSavePL_5";
            this.MenuSavePL_5.Text = "Playlist 5";
            this.MenuSavePL_5.Click += new System.EventHandler(this.MenuSavePL_5_Click);
            // 
            // MenuDeletePL
            // 
            this.MenuDeletePL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDelPlay_1,
            this.MenuDelPlay_2,
            this.MenuDelPlay_3,
            this.MenuDelPlay_4,
            this.MenuDelPlay_5});
            this.MenuDeletePL.Name = "MenuDeletePL";
            this.MenuDeletePL.Text = "Delete Playlist";
            this.MenuDeletePL.MouseEnter += new System.EventHandler(this.MenuDeletePL_MouseEnter);
            // 
            // MenuDelPlay_1
            // 
            this.MenuDelPlay_1.Name = "MenuDelPlay_1";
            this.MenuDelPlay_1.Text = "Playlist 1";
            this.MenuDelPlay_1.Click += new System.EventHandler(this.MenuDelPlay_1_Click);
            // 
            // MenuDelPlay_2
            // 
            this.MenuDelPlay_2.Name = "MenuDelPlay_2";
            this.MenuDelPlay_2.Text = "Playlist 2";
            this.MenuDelPlay_2.Click += new System.EventHandler(this.MenuDelPlay_2_Click);
            // 
            // MenuDelPlay_3
            // 
            this.MenuDelPlay_3.Name = "MenuDelPlay_3";
            this.MenuDelPlay_3.Text = "Playlist 3";
            this.MenuDelPlay_3.Click += new System.EventHandler(this.MenuDelPlay_3_Click);
            // 
            // MenuDelPlay_4
            // 
            this.MenuDelPlay_4.Name = "MenuDelPlay_4";
            this.MenuDelPlay_4.Text = "Playlist 4";
            this.MenuDelPlay_4.Click += new System.EventHandler(this.MenuDelPlay_4_Click);
            // 
            // MenuDelPlay_5
            // 
            this.MenuDelPlay_5.Name = "MenuDelPlay_5";
            this.MenuDelPlay_5.Text = "Playlist 5";
            this.MenuDelPlay_5.Click += new System.EventHandler(this.MenuDelPlay_5_Click);
            // 
            // Timer1
            // 
            this.Timer1.Interval = 3000;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Timer2
            // 
            // 
            // TimerPlayPosition
            // 
            this.TimerPlayPosition.Interval = 1000;
            this.TimerPlayPosition.Tick += new System.EventHandler(this.TimerPlayPosition_Tick);
            // 
            // TimerPause
            // 
            this.TimerPause.Interval = 1000;
            this.TimerPause.Tick += new System.EventHandler(this.TimerPause_Tick);
            // 
            // TtipAddMovie
            // 
            // 
            // ToolTipNotes
            // 
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1280, 725);
            this.Controls.Add(this.PanelMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormMain";
            this.Text = "DML";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.PanelMain.ResumeLayout(false);
            this.PanelMovies.ResumeLayout(false);
            this.PanelMovieHeader.ResumeLayout(false);
            this.PanelMovieHeader.PerformLayout();
            this.PanelTopButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PctRandom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMusic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctTMDBLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMyRatingHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMyRatingTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentDtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentDtype2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentDtype3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentDtype4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctDML_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctArrowUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctArrowDown)).EndInit();
            this.PanelHighlighter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentImage)).EndInit();
            this.PanelMovieDetail.ResumeLayout(false);
            this.PanelMovieDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PCTMovieRating)).EndInit();
            this.PanelMovieDetails.ResumeLayout(false);
            this.PanelMovieDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PCTDTypeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCTMovieCover)).EndInit();
            this.PanelTaglineOview.ResumeLayout(false);
            this.PanelTaglineOview.PerformLayout();
            this.PanelActors.ResumeLayout(false);
            this.PanelActors.PerformLayout();
            this.PanelCrew.ResumeLayout(false);
            this.PanelCrew.PerformLayout();
            this.PanelMusic.ResumeLayout(false);
            this.PanelMusicHeader.ResumeLayout(false);
            this.PanelMusicHeader.PerformLayout();
            this.PanelDMLReturn.ResumeLayout(false);
            this.PanelDMLReturn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PanelAudioControls.ResumeLayout(false);
            this.PanelAudioControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSmallCover)).EndInit();
            this.PanelPlayer.ResumeLayout(false);
            this.PanelGrpBoxControls.ResumeLayout(false);
            this.GrpVol.ResumeLayout(false);
            this.GrpVol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrkVolAll)).EndInit();
            this.GrpVolRL.ResumeLayout(false);
            this.GrpVolRL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrkBalance)).EndInit();
            this.pnlPlayerControl.ResumeLayout(false);
            this.pnlPlayerControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrkPosition)).EndInit();
            this.PanelThisAlbum.ResumeLayout(false);
            this.PanelAlbumParent.ResumeLayout(false);
            this.PanelAlbumParent.PerformLayout();
            this.MenuTopLabel.ResumeLayout(false);
            this.MenuMovieGrid.ResumeLayout(false);
            this.MenuTextSize.ResumeLayout(false);
            this.MenuMusicFont.ResumeLayout(false);
            this.MenuClearNowPlay.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
