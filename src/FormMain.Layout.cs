/*
 * Lays out the main form's movie and music views to the screen size, creates the data folders,
 * loads the rating images and builds the per-movie data behind the cover grid. ResizeMainPanels
 * sizes the top-level panels and then runs a fixed chain: ResizeAndSetMovieItems,
 * ResizeIfSmallerScreen, ResizeMovieDetailsPanel, SetLabelTextSize, SetLabelTop. Each step reads
 * positions or sizes that the step before it set, so the order matters. SetLabelTextSize writes
 * _dataViewLabelSpacer and SetLabelTop reads it as its row gap. SetupMovieListForLoad turns
 * _movieList into parallel arrays indexed by movie, and LoadGridWithMovies reads those arrays by
 * index to fill the cover cells; GetAllMovies runs the two in that order.
 */
namespace DML
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    using DML.Properties;

    #endregion

    /// <summary>
    /// The main form.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Fills an Array with My Ratings images.
        /// </summary>
        public void FillMyRatingImageArray()
        {
            // Index 0 is not-rated and 1 is not-viewed; 2 to 6 hold one to five ticks, so a rating
            // of n ticks sits at index n + 1, and _MyRatings needs at least seven slots.
            _MyRatings[0] = Resources.MyDMLNotRated;
            _MyRatings[1] = Resources.MyDMLNotViewed;
            _MyRatings[2] = Resources.MyDMLRatingTick1;
            _MyRatings[3] = Resources.MyDMLRatingTick2;
            _MyRatings[4] = Resources.MyDMLRatingTick3;
            _MyRatings[5] = Resources.MyDMLRatingTick4;
            _MyRatings[6] = Resources.MyDMLRatingTick5;

            // _apikey (lower-case k) receives the piece GetChars takes from _apiKey, so _apiKey
            // and _checkChar must already be set when this runs.
            _apikey = GetChars();
        }

        /// <summary>
        /// Checks for needed folders and creates them if needed.
        /// </summary>
        private void CheckAndCreateFolders()
        {
            // Check that all the needed folders exist.
            if (!Directory.Exists(_databaseFolder))
            {
                // Create the folder on the local drive.
                Directory.CreateDirectory(_databaseFolder);
            }

            // Each folder is checked on its own, so a missing one is created even when the others
            // exist; CreateDirectory also creates any missing parent folders on the way.
            if (!Directory.Exists(_dvdThumbnails))
            {
                // Create the folder on the local drive.
                Directory.CreateDirectory(_dvdThumbnails);
            }

            if (!Directory.Exists(_dvdCovers))
            {
                // Create the folder on the local drive.
                Directory.CreateDirectory(_dvdCovers);
            }

            if (!Directory.Exists(_dvdBackdrops))
            {
                // Create the folder on the local drive.
                Directory.CreateDirectory(_dvdBackdrops);
            }

            if (!Directory.Exists(_mobileFolder))
            {
                // Create the folder on the local drive.
                Directory.CreateDirectory(_mobileFolder);
            }

            if (!Directory.Exists(_jsonDML_BackupFolder))
            {
                // Create the folder on the local drive.
                Directory.CreateDirectory(_jsonDML_BackupFolder);
            }
        }

        /// <summary>
        /// Gets the key part of the stored key value.
        /// </summary>
        /// <returns>The second part of the stored key value.</returns>
        public string GetChars()
        {
            // RemoveEmptyEntries drops empty pieces, so doubled separators don't shift the index;
            // the value must split into at least two non-empty pieces, or split[1] throws
            // IndexOutOfRangeException.
            string[] split = _apiKey.Split(_checkChar, StringSplitOptions.RemoveEmptyEntries);
            return split[1];
        }

        /// <summary>
        /// Clears the header labels.
        /// </summary>
        public void ClearHeaderLabels()
        {
            LabelMovieNumOfNum.Text = string.Empty;
            LabelSorted.Text = string.Empty;
            LabelTitle.Text = string.Empty;
            LabelTagline.Text = string.Empty;
        }

        /// <summary>
        /// Resizes the main panels.
        /// </summary>
        public void ResizeMainPanels()
        {
            // we need to suspend drawing to keep the display from repainting itself until complete.
            DrawingControl.SuspendDrawing(this);

            // first let's resize the main parent panel off of the current screen size.
            PanelMain.Top = 0;
            PanelMain.Left = 0;

            // When maximized the panel takes the primary screen's working area, which leaves out
            // the taskbar, and the form's own size is left alone.
            if (WindowState == FormWindowState.Maximized)
            {
                PanelMain.Width = Screen.PrimaryScreen.WorkingArea.Width;
                PanelMain.Height = Screen.PrimaryScreen.WorkingArea.Height;
            }
            else
            {
                // Otherwise the form takes four fifths of the primary screen's working width,
                // using integer division first: 1920 gives 384 * 4 = 1536.
                Width = (Screen.PrimaryScreen.WorkingArea.Width / 5) * 4;
                // Height follows a 1.777 width-to-height ratio, plus the panel's top offset and 5
                // px; Convert.ToInt32 rounds to the nearest integer, so 1536 / 1.777 ≈ 864.38
                // gives 864 and a form height of 869.
                Height = Convert.ToInt32(Width / 1.777) + PanelMain.Top + 5;
                PanelMain.Width = Width;
                PanelMain.Height = Convert.ToInt32(PanelMain.Width / 1.777);
            }

            // align the headline with the main panel
            LabelHeadLine.Left = PanelMain.Left;

            // now let's resize the top panels
            PanelMovieHeader.Left = 0;
            PanelMovieHeader.Top = 0;
            PanelMovieHeader.Width = PanelMain.Width;
            LabelHeadLine.Top = PanelMovieHeader.Bottom;
            LabelHeadLine.Width = PanelMain.Width;
            // Right-aligns the top buttons with a 7 px margin: a 1536 px header and 300 px of
            // buttons give Left 1229, which ResizeAndSetMovieItems later uses as the right edge of
            // the free header space.
            PanelTopButtons.Left = PanelMovieHeader.Width - (PanelTopButtons.Width + 7);
            PanelTopButtons.Visible = true;

            // now resize the Movies window.
            PanelMovies.Top = 0;
            PanelMovies.Left = 0;
            PanelMovies.Width = PanelMain.Width;
            PanelMovies.Height = PanelMain.Height;
            PanelMovieBackground.Top = PanelMovies.Top;
            PanelMovieBackground.Left = PanelMovies.Left;
            PanelMovieBackground.Width = PanelMovies.Width;
            PanelMovieBackground.Height = PanelMovies.Height;

            // now resize the movie detail window.
            PanelMovieDetail.Top = 0;
            PanelMovieDetail.Left = 0;
            PanelMovieDetail.Width = PanelMovies.Width;
            PanelMovieDetail.Height = PanelMovies.Height;

            // Runs only after the panels have their sizes, because the header items and detail
            // columns are placed from Width, PanelMovieHeader and PanelMovieDetail; drawing
            // resumes afterward so all the moves repaint once.
            ResizeAndSetMovieItems();
            DrawingControl.ResumeDrawing(this);
        }


        /// <summary>
        /// Resize for the width of the display.
        /// </summary>
        public void ResizeIfSmallerScreen()
        {
            // The choice rests on the form's Width set in ResizeMainPanels; a non-maximized form
            // on a 1920 px screen (1536) takes the smaller fonts and images.
            if (Width < 1650)
            {
                LabelTagline.Font = new Font("Arial", 9, FontStyle.Bold);
                LabelSorted.Font = new Font("Arial", 10, FontStyle.Bold);
                LabelMovieNumOfNum.Font = new Font("Arial", 10, FontStyle.Bold);
                PctMyRatingHead.Height = 26;
                PctMyRatingHead.Width = 100;
                // Bottom-aligns the rating image in the header with 2 px to spare, and the tick
                // sits 4 px below its top: a 90 px header gives Tops 62 and 66.
                PctMyRatingHead.Top = PanelMovieHeader.Height - (PctMyRatingHead.Height + 2);
                PctMyRatingTick.Top = PctMyRatingHead.Top + 4;
            }
            else if (Width >= 1650)
            {
                LabelTagline.Font = new Font("Arial", 10, FontStyle.Bold);
                LabelSorted.Font = new Font("Arial", 11, FontStyle.Bold);
                LabelMovieNumOfNum.Font = new Font("Arial", 11, FontStyle.Bold);
                LabelTitle.Font = new Font("Arial", 16, FontStyle.Bold);
                PctMyRatingHead.Height = 28;
                PctMyRatingHead.Width = 102;
                PctMyRatingHead.Top = PanelMovieHeader.Height - (PctMyRatingHead.Height + 2);
                PctMyRatingTick.Top = PctMyRatingHead.Top + 4;
            }
        }

        /// <summary>
        /// Resize and set the movie header items.
        /// </summary>
        public void ResizeAndSetMovieItems()
        {
            // Centres the logo and notes on the form: a 1536 px form and a 200 px logo give Left
            // 768 - 100 = 668.
            PctTMDBLogo.Left = (Width / 2) - (PctTMDBLogo.Width / 2);
            LabelNotes.Left = (Width / 2) - (LabelNotes.Width / 2);

            // now set the My rating logo and it's icons.
            PctMyRatingHead.Top = PctTMDBLogo.Bottom - 23;
            // These Tops last mainly for the disc type icons, because ResizeIfSmallerScreen,
            // called below, sets PctMyRatingHead and PctMyRatingTick Top again from the header
            // height.
            PctMyRatingTick.Top = PctMyRatingHead.Top + 2;
            PctCurrentDtype.Top = PctMyRatingTick.Top - 2;
            PctCurrentDtype2.Top = PctCurrentDtype.Top;
            PctCurrentDtype3.Top = PctCurrentDtype.Top;
            PctCurrentDtype4.Top = PctCurrentDtype.Top;

            // now determine the location if the MyRating box and Movie Rating Icon
            int halfWidth = (PctMyRatingHead.Width + PctMyRatingTick.Width + 2) / 2;

            // set the location of MyRating box
            PctMyRatingHead.Left = PctTMDBLogo.Right + ((PanelTopButtons.Left - PctTMDBLogo.Right) / 2 - halfWidth);
            // PctMyRatingHead.Left above centres the head-and-tick pair in the gap between logo
            // and top buttons: logo right 868, buttons left 1229 and halfWidth 75 give 868 + 180 -
            // 75 = 973; the tick and the four disc icons then follow, 1 and 3 px apart.
            PctMyRatingTick.Left = PctMyRatingHead.Right + 1;
            PctCurrentDtype.Left = PctMyRatingTick.Right + 1;
            PctCurrentDtype2.Left = PctCurrentDtype.Right + 3;
            PctCurrentDtype3.Left = PctCurrentDtype2.Right + 3;
            PctCurrentDtype4.Left = PctCurrentDtype3.Right + 3;

            // check for the smaller sized screen and format the labels accordingly
            ResizeIfSmallerScreen();

            // now set the DML logo and header text
            PctDML_Logo.Left = 6;
            LabelMovieNumOfNum.Top = 5;
            // The count and sort labels run left to right from the logo, so each Left depends on
            // the Right of the control before it.
            LabelMovieNumOfNum.Left = PctDML_Logo.Right + 2;

            LabelSorted.Top = 5;
            LabelSorted.Left = LabelMovieNumOfNum.Right + 10;
            // LabelSorted stretches to 10 px short of the TMDB logo, so its width shrinks as the
            // count label to its left grows.
            LabelSorted.Width = PctTMDBLogo.Left - (LabelSorted.Left + 10);

            LabelTitle.Left = PctDML_Logo.Right + 2;
            LabelTitle.Top = LabelMovieNumOfNum.Bottom + 4;
            LabelTitle.Width = PctTMDBLogo.Left - 20;
            LabelTagline.Left = PctTMDBLogo.Right + 10;
            LabelTagline.Top = 5;
            // The tagline fills the space between the logo and the top buttons, with 10 px margins
            // on each side.
            LabelTagline.Width = PanelTopButtons.Left - PctTMDBLogo.Right - 20;
            // Leaves room under the tagline for the rating image; this uses the height
            // ResizeIfSmallerScreen has just set (26 or 28).
            LabelTagline.Height = PanelMovieHeader.Height - PctMyRatingHead.Height;

            // The details panel is laid out last, since its columns depend on PanelMovieDetail,
            // which ResizeMainPanels sized before this chain began.
            ResizeMovieDetailsPanel();
        }

        /// <summary>
        /// Resizes the movie details panel.
        /// </summary>
        public void ResizeMovieDetailsPanel()
        {
            // Splits the detail view into four equal columns: a 1536 px panel gives 384 px each.
            int _columnWidth = PanelMovieDetail.Width / 4;

            PanelMovieDetails.Left = 3;
            PanelMovieDetails.Top = LabelMovieTitle.Bottom + 28;
            PanelMovieDetails.Width = _columnWidth - 20;
            // The panel holds the facts column and runs down to 60 px short of the bottom, less
            // the title's height.
            PanelMovieDetails.Height = PanelMovieDetail.Height - (LabelMovieTitle.Height + 60);

            LabelActorsHead.Top = 38;
            PCTMovieCover.Top = PanelMovieDetails.Top + 6;
            // The cover takes three quarters of a column at a 2:3 width-to-height shape: 384 gives
            // 288 wide and 432 high, starting in the second column at x = 384.
            PCTMovieCover.Width = _columnWidth - _columnWidth / 4;
            PCTMovieCover.Height = Convert.ToInt32(PCTMovieCover.Width * 1.5);
            PCTMovieCover.Left = _columnWidth;

            // set the tagline and overview
            PanelTaglineOview.Width = _columnWidth - 10;
            PanelTaglineOview.Left = _columnWidth;
            PanelTaglineOview.Top = PCTMovieCover.Bottom + 10;
            // The tagline and overview panel fills the space under the cover to 30 px above the
            // bottom.
            PanelTaglineOview.Height = PanelMovieDetail.Height - (PanelTaglineOview.Top + 30);

            // Actors start in the third column (768 + 10) and crew in the fourth (1152 + 10), each
            // 20 px narrower than a column.
            PanelActors.Left = _columnWidth * 2 + 10;
            PanelActors.Top = LabelActorsHead.Bottom + 5;
            LabelActorsHead.Left = PanelActors.Left;
            PanelActors.Height = PanelMovieDetail.Height - (PanelActors.Top + 45);
            PanelActors.Width = _columnWidth - 20;
            PanelCrew.Width = PanelActors.Width;
            LabelCrewHead.Top = LabelActorsHead.Top;
            LabelCrewHead.Left = _columnWidth * 3 + 20;
            PanelCrew.Left = _columnWidth * 3 + 10;
            PanelCrew.Top = LabelCrewHead.Bottom + 3;
            PanelCrew.Height = PanelMovieDetail.Height - (PanelCrew.Top + 45);

            // The text size follows the main panel width: below 1300 gives 12 px, below 1600 gives
            // 13 px and anything wider gives 16 px, so 1536 gives 13.
            if (PanelMain.Width < 1300)
            {
                SetLabelTextSize(12);
            }
            else if (PanelMain.Width < 1600)
            {
                SetLabelTextSize(13);
            }
            else
            {
                SetLabelTextSize(16);
            }
        }

        /// <summary>
        /// Sets the size of the label text.
        /// </summary>
        /// <param name="sze">The size of label text.</param>
        public void SetLabelTextSize(int sze)
        {
            int sp = 0;
            int _valueIndent = 0;
            // The fonts this method gave the labels last time, disposed once replaced. Before the
            // first call the labels have the form's font, which stays.
            Font[] _oldFonts = new Font[] { LabelReleaseDateText.Font, LabelReleaseDateHead.Font, LabelTaglineText.Font,
                LabelOverviewText.Font, LabelActorsText.Font, LabelActorsHead.Font, LabelCrewText.Font, LabelCrewHead.Font };
            // Picks the row gap and the indent of the value column from the size: 12 gives 12 and
            // 1, 13 gives 16 and 4, and any other size gives 20 and 8.
            if (sze == 12)
            {
                sp = 12;
                _valueIndent = 1;
            }
            else if (sze == 13)
            {
                sp = 16;
                _valueIndent = 4;
            }
            else
            {
                sp = 20;
                _valueIndent = 8;
            }

            // Must be set before SetLabelTop runs, because SetLabelTop uses it as the gap between
            // every pair of rows.
            _dataViewLabelSpacer = sp;
            LabelReleaseDateText.Font = new Font(_defaultFontFamily, sze, FontStyle.Bold, GraphicsUnit.Pixel);
            LabelReleaseDateHead.Font = new Font(_defaultFontFamily, sze, FontStyle.Bold, GraphicsUnit.Pixel);
            // These labels share the one Font object held by LabelReleaseDateHead, so only that
            // font, not one per label, is disposed on the next call.
            labelGroupT.Font = LabelReleaseDateHead.Font;
            LabelRuntimeText.Font = LabelReleaseDateHead.Font;
            LabelRuntimeHead.Font = LabelReleaseDateHead.Font;
            LabelCertText.Font = LabelReleaseDateHead.Font;
            LabelCertHead.Font = LabelReleaseDateHead.Font;
            LabelBudgetText.Font = LabelReleaseDateHead.Font;
            LabelBudgetHead.Font = LabelReleaseDateHead.Font;
            LabelRevenueText.Font = LabelReleaseDateHead.Font;
            LabelRevenueHead.Font = LabelReleaseDateHead.Font;
            LabelDiscTypeHead.Font = LabelReleaseDateHead.Font;
            LabelMyRateHead.Font = LabelReleaseDateHead.Font;
            LabelGenreHead.Font = LabelReleaseDateHead.Font;
            LabelGenreText.Font = LabelReleaseDateHead.Font;
            LabelStudioText.Font = LabelReleaseDateHead.Font;
            LabelStudioHead.Font = LabelReleaseDateHead.Font;
            LabelProdCountryText.Font = LabelReleaseDateHead.Font;
            LabelProdCountryHead.Font = LabelReleaseDateHead.Font;
            LabelHomepageText.Font = LabelReleaseDateHead.Font;
            LabelHomepageHead.Font = LabelReleaseDateHead.Font;
            LabelDateAddedHead.Font = LabelReleaseDateHead.Font;
            LabelDateAddedText.Font = LabelReleaseDateHead.Font;
            LabelLastUpdateHead.Font = LabelReleaseDateHead.Font;
            LabelLastUpdateText.Font = LabelReleaseDateHead.Font;
            LabelDiscLocHead.Font = LabelReleaseDateHead.Font;
            LabelDiscLocText.Font = LabelReleaseDateHead.Font;
            LabelDiscLoanHead.Font = LabelReleaseDateHead.Font;
            LabelDiscLoanText.Font = LabelReleaseDateHead.Font;
            LabelTaglineHead.Font = LabelReleaseDateHead.Font;

            LabelTaglineText.Font = new Font(_defaultFontFamily, sze, FontStyle.Italic, GraphicsUnit.Pixel);

            // A zero height in MaximumSize leaves the height unlimited, so each width limit makes
            // long text wrap and the label grow downward.
            LabelOverviewText.MaximumSize = new Size(PanelTaglineOview.Width - 30, 0);
            LabelStudioText.MaximumSize = new Size(PanelMovieDetails.Width - 30, 0);
            LabelProdCountryText.MaximumSize = new Size(PanelMovieDetails.Width - 20, 0);
            LabelHomepageText.MaximumSize = new Size(PanelMovieDetails.Width - 30, 0);
            LabelGenreText.MaximumSize = new Size(PanelMovieDetails.Width - (LabelDiscTypeHead.Right + _valueIndent + 30), 0);
            LabelDiscLoanText.MaximumSize = new Size(PanelMovieDetails.Width - (LabelDiscLoanText.Left + 20), 0);
            LabelTaglineText.MaximumSize = new Size(PanelMovieDetails.Width - (_valueIndent + 20), 0);

            // Runs after the fonts and width limits are applied, because SetLabelTop stacks rows
            // by each label's Bottom, which follows its current height.
            SetLabelTop();

            // second column of movie details
            LabelReleaseDateHead.Left = 2;
            // The value column starts _valueIndent px past the right edge of the disc type
            // heading, which is the reference for every value label that follows.
            LabelRuntimeText.Left = (LabelDiscTypeHead.Right + _valueIndent);
            LabelReleaseDateText.Left = LabelRuntimeText.Left;

            // align the certification, budget and revenue values
            LabelCertText.Left = LabelRuntimeText.Left;
            LabelBudgetText.Left = LabelRuntimeText.Left;
            LabelRevenueText.Left = LabelRuntimeText.Left;

            // align the media type, rating and remaining values
            PCTDTypeInfo.Left = LabelRuntimeText.Left + 3;
            PCTMovieRating.Left = LabelRuntimeText.Left;
            LabelDateAddedText.Left = LabelRuntimeText.Left;
            LabelLastUpdateText.Left = LabelRuntimeText.Left;
            LabelDiscLocText.Left = LabelRuntimeText.Left;
            LabelDiscLoanText.Left = LabelRuntimeText.Left;
            LabelGenreText.Left = LabelRuntimeText.Left;
            LabelTaglineText.Left = LabelTaglineHead.Left;

            // Overview last item this column
            LabelOverviewText.Font = new Font(_defaultFontFamily, sze, FontStyle.Bold, GraphicsUnit.Pixel);
            LabelOverviewHead.Font = LabelReleaseDateHead.Font;

            // third column
            LabelStudioText.Left = LabelStudioHead.Left;
            LabelProdCountryText.Left = LabelStudioHead.Left;
            LabelHomepageText.Left = LabelStudioHead.Left;

            // fourth column actors
            LabelActorsText.Font = new Font(_defaultFontFamily, sze, FontStyle.Bold, GraphicsUnit.Pixel);
            LabelActorsHead.Font = new Font(_defaultFontFamily, sze, FontStyle.Bold, GraphicsUnit.Pixel);
            LabelActorsText.MaximumSize = new Size(PanelActors.Width - 20, 0);

            // fifth column crew
            LabelCrewText.Font = new Font(_defaultFontFamily, sze, FontStyle.Bold, GraphicsUnit.Pixel);
            LabelCrewHead.Font = new Font(_defaultFontFamily, sze, FontStyle.Bold, GraphicsUnit.Pixel);
            LabelCrewText.MaximumSize = new Size(PanelCrew.Width - 20, 0);

            // Disposal waits until every label set here points at its new font; the form's own
            // font is skipped, since the labels may still share it from before the first call.
            foreach (Font _oldFont in _oldFonts)
            {
                if (_oldFont != Font)
                {
                    _oldFont.Dispose();
                }
            }
        }

        /// <summary>
        /// Stacks the labels of the facts column from top to bottom, each row _dataViewLabelSpacer
        /// px below the Bottom of the row above, so a value that wraps to more lines pushes every
        /// later row down. Single-line values share their heading's Top, while studio, country,
        /// homepage and tagline values go 5 px under their heading. With a spacer of 16, a release
        /// date row ending at 26 puts runtime at 42.
        /// </summary>
        public void SetLabelTop()
        {
            LabelMovieTitle.Top = 4;
            LabelMovieTitle.Left = 2;

            labelGroupT.Top = 10;
            labelGroupT.Left = LabelMovieTitle.Right + 5;

            LabelReleaseDateText.Top = 6;
            LabelReleaseDateHead.Top = 6;
            LabelRuntimeText.Top = LabelReleaseDateText.Bottom + _dataViewLabelSpacer;
            LabelRuntimeHead.Top = LabelRuntimeText.Top;

            LabelCertText.Top = LabelRuntimeText.Bottom + _dataViewLabelSpacer;
            LabelCertHead.Top = LabelCertText.Top;
            LabelBudgetText.Top = LabelCertText.Bottom + _dataViewLabelSpacer;
            LabelBudgetHead.Top = LabelBudgetText.Top;
            LabelRevenueText.Top = LabelBudgetText.Bottom + _dataViewLabelSpacer;
            LabelRevenueHead.Top = LabelRevenueText.Top;

            LabelDiscTypeHead.Top = LabelRevenueHead.Bottom + _dataViewLabelSpacer;
            // The disc type icon is a square of spacer + 14 (30 px for a spacer of 16), placed so
            // its bottom sits 9 px below the bottom of its heading.
            PCTDTypeInfo.Width = _dataViewLabelSpacer + 14;
            PCTDTypeInfo.Height = _dataViewLabelSpacer + 14;
            PCTDTypeInfo.Top = LabelDiscTypeHead.Bottom - (PCTDTypeInfo.Height - 9);
            LabelGenreHead.Top = LabelDiscTypeHead.Bottom + _dataViewLabelSpacer;
            LabelGenreText.Top = LabelGenreHead.Top;

            LabelStudioHead.Top = LabelGenreText.Bottom + _dataViewLabelSpacer;
            LabelStudioText.Top = LabelStudioHead.Bottom + 5;
            LabelProdCountryHead.Top = LabelStudioText.Bottom + _dataViewLabelSpacer;
            LabelProdCountryText.Top = LabelProdCountryHead.Bottom + 5;

            LabelHomepageHead.Top = LabelProdCountryText.Bottom + _dataViewLabelSpacer;
            LabelHomepageText.Top = LabelHomepageHead.Bottom + 5;

            LabelDateAddedHead.Top = LabelHomepageText.Bottom + _dataViewLabelSpacer;
            LabelDateAddedText.Top = LabelDateAddedHead.Top;
            LabelLastUpdateHead.Top = LabelDateAddedHead.Bottom + _dataViewLabelSpacer;
            LabelLastUpdateText.Top = LabelLastUpdateHead.Top;

            // The rule sits spacer + 4 px under the last-update row, which is 4 px below where the
            // disc location row starts.
            LabelLine1.Top = LabelLastUpdateHead.Bottom + (_dataViewLabelSpacer + 4);
            LabelLine1.Width = PanelMovieDetails.Width - 30;

            LabelDiscLocHead.Top = LabelLastUpdateHead.Bottom + _dataViewLabelSpacer;
            // Bottom-aligns the location value with its heading, so a shorter value lines up on
            // the heading's baseline.
            LabelDiscLocText.Top = LabelDiscLocHead.Bottom - LabelDiscLocText.Height;
            LabelDiscLoanHead.Top = LabelDiscLocText.Bottom + _dataViewLabelSpacer;
            // A heading taller than the loan value means the value is bottom-aligned with it;
            // otherwise the value, which may wrap, starts at the heading's top and grows downward.
            if (LabelDiscLoanHead.Height > LabelDiscLoanText.Height)
            {
                LabelDiscLoanText.Top = LabelDiscLoanHead.Bottom - LabelDiscLoanText.Height;
            }
            else
            {
               LabelDiscLoanText.Top = LabelDiscLoanHead.Top;
            }

            // The tagline comes last, so it follows however many lines the loan text takes.
            LabelTaglineHead.Top = LabelDiscLoanText.Bottom + _dataViewLabelSpacer;
            LabelTaglineText.Top = LabelTaglineHead.Bottom + 5;
        }

        /// <summary>
        /// Resizes the music audio panel.
        /// </summary>
        public void ResizeMusicAudioPanel()
        {
            // The music view takes the same position and size as the movies panel, so
            // ResizeMainPanels must run first.
            PanelMusic.Top = PanelMovies.Top;
            PanelMusic.Left = PanelMovies.Left;
            PanelMusic.Width = PanelMovies.Width;
            PanelMusic.Height = PanelMovies.Height;

            PanelAlbumParent.Height = PanelMusic.Height - 40;
            ListAlbums.Left = 5;
            ListAlbums.Top = 300;
            // The album list starts 300 px down and ends 10 px above the bottom of its parent
            // panel: a 824 px parent gives a list 514 px high.
            ListAlbums.Height = PanelAlbumParent.Height - (ListAlbums.Top + 10);

            PanelThisAlbum.Left = PanelAlbumParent.Right + 10;
            PanelThisAlbum.Top = PanelAlbumParent.Top + 280;
            PanelThisAlbum.Height = PanelMusic.Height - 320;
            ListSongs.Height = PanelThisAlbum.Height - 32;
            ListSongs.Top = 15;

            PanelPlayer.Top = PanelAlbumParent.Top;
            // The player is right-aligned with a 20 px margin; its Left must be set before the
            // width of the album panel, which is measured from it.
            PanelPlayer.Left = PanelMusic.Width - (PanelPlayer.Width + 20);

            // The album panel fills the space between the album list and the player, with 10 px
            // gaps on each side.
            PanelThisAlbum.Width = PanelPlayer.Left - PanelAlbumParent.Right - 20;

            PanelAudioControls.Left = PanelThisAlbum.Right - PanelAudioControls.Width;
            ListSongs.Width = PanelThisAlbum.Width - 32;
            ListSongs.Left = 15;
            // The first song column takes width / 2.6 and the second a fixed 60 px; the third gets
            // the rest less 18 px: a 700 px list gives 269, 60 and 353.
            ListSongs.Columns[0].Width = (int)(ListSongs.Width / 2.6);
            ListSongs.Columns[1].Width = 60;
            ListSongs.Columns[2].Width = ListSongs.Width - (ListSongs.Columns[0].Width + ListSongs.Columns[1].Width + 18);

            PanelPlayer.Height = PanelMusic.Height - 40;

            // The player controls sit on top of the now-playing list, overlapping it by 2 px, and
            // the group box sits above them, overlapping by 3 px; both depend on the list's Top.
            pnlPlayerControl.Top = ListNowPlaying.Top - pnlPlayerControl.Height + 2;
            PanelGrpBoxControls.Top = pnlPlayerControl.Top - PanelGrpBoxControls.Height + 3;

            PanelAudioControls.Top = PanelPlayer.Top;
            // The now-playing list runs down to 14 px above the bottom of the player panel, and
            // its single column is 22 px narrower than the list.
            ListNowPlaying.Height = PanelPlayer.Height - ListNowPlaying.Top - 14;
            ListNowPlaying.Columns[0].Width = ListNowPlaying.Width - 22;

            PanelMusicHeader.Left = PanelAlbumParent.Right + 20;
            // The header spans from 20 px right of the album list to 40 px short of the audio
            // controls, so the audio controls' Left must already be set.
            PanelMusicHeader.Width = PanelAudioControls.Left - PanelAlbumParent.Right - 40;
            PanelMusicHeader.Height = 140;
            PanelMusicHeader.Top = PanelAudioControls.Top;

            // Text wider than the header wraps, and the height is capped at 60 px.
            LabelThisSongInfo.MaximumSize = new Size(PanelMusicHeader.Width - 20, 60);
            // The return panel sits 5 px above the album panel.
            PanelDMLReturn.Top = PanelThisAlbum.Top - (PanelDMLReturn.Height + 5);
        }

        /// <summary>
        /// Sets up movie list for load.
        /// </summary>
        public void SetupMovieListForLoad()
        {
            // now let's get the proper atributes
            StringBuilder stb = new StringBuilder();
            ArrayList al = new ArrayList();

            // With a null or empty list nothing is rebuilt, so the arrays from the previous load
            // stay in place.
            if (_movieList != null && _movieList.Count > 0)
            {
                // set our movie names for the location and word searching of each list
                _movieTitles = new List<string>();
                // Each array slot, and each entry of _movieTitles, matches the row of the same
                // index in _movieList, and LoadGridWithMovies reads them by that index.
                _movieTaglines = new String[_movieList.Count];
                _movieOverviews = new String[_movieList.Count];
                _movieCredits = new String[_movieList.Count];
                _movieGenre = new String[_movieList.Count];
                _movieCasts = new string[_movieList.Count];
                _movieCrew = new string[_movieList.Count];
                _movieDiskType = new int[_movieList.Count];

                for (int row = 0; row < _movieList.Count; row++)
                {
                    // The builder is shared across rows, so it is cleared before each movie's text
                    // is built.
                    stb.Clear();
                    al = _movieList[row].Cast;

                    _movieTitles.Add(_movieList[row].Title);
                    _movieTaglines[row] = _movieList[row].Tagline;
                    _movieOverviews[row] = _movieList[row].Overview;
                    _movieCrew[row] = _movieList[row].GetCrewString();
                    _movieGenre[row] = _movieList[row].GetGenreInlineString();
                    _movieDiskType[row] = _movieList[row].GetDiskTypeInt();
                    // The first line always holds release date, runtime and certification, with
                    // wide spacing between them.
                    stb.Append("Released: " + _movieList[row].ReleaseDate + "       ");
                    stb.Append("Runtime: " + _movieList[row].GetRuntimeAsHoursMins() + "       ");
                    stb.AppendLine("Cert: " + _movieList[row].Certification);

                    // Budget text of three characters or fewer is left out; otherwise it goes on
                    // the same line as revenue.
                    if (_movieList[row].GetBudget().Length > 3)
                    {
                        stb.Append("Budget: " + _movieList[row].GetBudget() + "       ");
                    }

                    // Revenue always appears, and text of three characters or fewer is replaced by
                    // "$0.00".
                    if (_movieList[row].GetRevenue().Length > 3)
                    {
                        stb.AppendLine("Revenue: " + _movieList[row].GetRevenue());
                    }
                    else
                    {
                        stb.AppendLine("Revenue: $0.00");
                    }

                    // Studios are listed only when the name text, built for _numStudiosToLoad
                    // studios, is longer than three characters.
                    if (_movieList[row].GetStudioName(_numStudiosToLoad).Length > 3)
                    {
                        stb.AppendLine("Studios: " + _movieList[row].GetStudioName(_numStudiosToLoad));
                    }

                    // Countries are listed only when the text is non-null and at least two
                    // characters long.
                    if (_movieList[row].GetProductionCountries() != null && _movieList[row].GetProductionCountries().Length >= 2)
                    {
                        stb.AppendLine("Prod Countries: " + _movieList[row].GetProductionCountries());
                    }
                    
                    _movieCredits[row] = stb.ToString();
                    _movieCasts[row] = GetStringFromArray(al, true);
                }
            }
        }

        /// <summary>
        /// Gets all movies.
        /// </summary>
        public void GetAllMovies()
        {
            // now let's get the proper atributes
            SetupMovieListForLoad();

            // now load up the screen
            LoadGridWithMovies(0, false, true);
        }

        /// <summary>
        /// Loads the grid with movies.
        /// </summary>
        /// <param name="rowStart">The row the search will start.</param>
        /// <param name="_isSearch">is it a search call?</param>
        /// <param name="_isScroll">is it from the scroll?</param>
        public void LoadGridWithMovies(int rowStart, bool _isSearch, bool _isScroll)
        {
            // Set whenever any cell is filled, which is what allows the selection update at the
            // end.
            bool doDelayLabels = false;
            string imageLocation = _dvdCovers;
            string imageFile = string.Empty;

            // Starts one before the first movie of the given row, because the loop increments
            // first: row 2 with 5 columns starts at 9, so the first cell shows movie 10.
            _movieIndex = (rowStart * _loadNumColumnsForWidth) - 1;

            // Fills every cell of the visible grid, columns times rows, in row-major order.
            for (int loopI = 0, loopCount = _loadNumColumnsForWidth * _numRowsToDisplay; loopI < loopCount; loopI++)
            {
                _movieIndex++;
                // The cell's previous image is disposed once a new one has replaced it.
                Image _oldImage = _imagePictureDisplay[loopI].Image;

                // A negative index leaves the cell untouched, and the old-image check below then
                // disposes nothing.
                if (_movieIndex < _movieTitles.Count && _movieIndex >= 0)
                {
                    _imagePictureDisplay[loopI].Tag = _movieIndex;
                    _arrayTags[loopI] = _movieIndex;

                    //  set the image for the cell
                    imageFile = imageLocation + GetLegalMovieTitle(_movieTitles[_movieIndex]) + "_cover.jpg";
                    // The path joins the folder and the title directly, so _dvdCovers must end
                    // with a directory separator.
                    if (File.Exists(imageFile))
                    {
                        //  image exists, so load it up to the array and set the tag to 1
                        // The cell gets a copy, since an image read from a stream needs that
                        // stream open for as long as it is drawn.
                        FileStream fs = new FileStream(imageFile, FileMode.Open, FileAccess.Read);
                        Image _cover = Image.FromStream(fs);
                        _imagePictureDisplay[loopI].Image = new Bitmap(_cover);
                        _cover.Dispose();
                        // Image.Tag records whether the cell shows a real cover (1) or the
                        // placeholder (0).
                        _imagePictureDisplay[loopI].Image.Tag = 1;
                        fs.Dispose();
                        doDelayLabels = true;
                    }
                    else
                    {
                        //  image doesn't exist, so use default image and set tag to zero
                        _imagePictureDisplay[loopI].Image = new Bitmap(Resources.NewImageNotAvailable);
                        _imagePictureDisplay[loopI].Image.Tag = 0;
                        doDelayLabels = true;
                    }

                    // The disc type icon is shown only when the movie is available and has a disc
                    // type of 0 or more, which is used as an index into _imageDiskType.
                    if (MovieIsAvailable(_movieIndex))
                    {
                        _imageDiskTypeDisplay[loopI].Visible = true;
                        if (_movieDiskType != null && _movieDiskType[_movieIndex] > -1)
                        {
                            _imageDiskTypeDisplay[loopI].Image = _imageDiskType[_movieDiskType[_movieIndex]];
                        }
                        else
                        {
                            _imageDiskTypeDisplay[loopI].Visible = false;
                        }
                    }
                    else
                    {
                        _imageDiskTypeDisplay[loopI].Visible = false;
                    }
                }
                else if (_movieIndex >= _movieTitles.Count)
                {
                    if (_numRowsToDisplay == 2)
                    {
                        _movieIndex = _movieTitles.Count - 1;
                        _imagePictureDisplay[loopI].Tag = _movieIndex;
                        _arrayTags[loopI] = _movieIndex;
                        _imagePictureDisplay[loopI].Image = new Bitmap(Resources.DML_ThumbLarger);
                    }
                    else if (_movieIndex == _movieTitles.Count)
                    {
                        _movieIndex = _movieTitles.Count - 1;
                        _imagePictureDisplay[loopI].Tag = _movieIndex;
                        _arrayTags[loopI] = _movieIndex;
                        _imagePictureDisplay[loopI].Image = new Bitmap(Resources.DML_ThumbLarger);
                    }
                    _imageDiskTypeDisplay[loopI].Visible = false;
                    doDelayLabels = true;
                }
                // The old image is disposed only after the cell holds a different one, so the
                // control never draws a disposed image.
                if (_oldImage != null && _oldImage != _imagePictureDisplay[loopI].Image)
                {
                    _oldImage.Dispose();
                }
            }

            // A search leaves the selection as it is; a full load selects the first cell's movie,
            // and a scroll selects the movie in column _currentDisplayCol.
            if (doDelayLabels)
            {
                if (!_isSearch && !_isScroll)
                {
                    _currentSelectedMovieNum = (int) _imagePictureDisplay[0].Tag;
                    SetLabelText(false, true);
                }
                else if (_isScroll)
                {
                    _currentSelectedMovieNum = (int) _imagePictureDisplay[_currentDisplayCol].Tag;
                    SetLabelText(false, true);
                }
            }
        }

        /// <summary>
        /// Sets the genre text.
        /// </summary>
        /// <param name="val">The value of the genre.</param>
        public void SetGenreText(string val)
        {
            // _sorted must not be null; the text before its first run of three spaces is the sort
            // description that is kept.
            string temp = _sorted;

            if (temp.Contains("   "))
            {
                temp = _sorted.Substring(0, _sorted.IndexOf("   ")).Trim();
            }

            // The 14-space separator contains a triple space, so the next call cuts at it, and
            // genres replace each other instead of piling up: "By Title" plus "Drama" becomes "By
            // Title" + 14 spaces + "Drama".
            _sorted = temp + "              " + val;
        }

        /// <summary>
        /// Only the rectangle's width is used, truncated to an int; MeasureString wraps the text at
        /// that width, so the returned height shows how many lines it needs.
        /// </summary>
        public SizeF CheckTextLineHeight(Graphics g, RectangleF _thisRect, string _thisText, Font _thisFont)
        {
            // measure the text for the width of the rectangle
            return g.MeasureString(_thisText, _thisFont, (int)_thisRect.Width);
        }
    }
}
