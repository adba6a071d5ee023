using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DML
{
    public partial class FormMain : Form
    {
        //--------------------------------------------------------------------------------
        //MOVIE GRID
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Builds the cover grid in PanelMovies below the header: rows of 2:3 pictures as many as
        /// fit across, each with a hidden disc-type icon, then fills it from the first row. The
        /// covers are sized for two rows and laid from the bottom, so one row leaves a band under
        /// the header for the selected movie's text (SetLabelText). An empty list leaves an empty
        /// grid.
        /// </summary>
        public void CreateGridArray(List<DML_Movie> movies, int rows)
        {
            foreach (PictureBox _pct in _imagePictureDisplay)
            {
                PanelMovies.Controls.Remove(_pct);
                // A picture box leaves its image undisposed, so the cover goes first.
                if (_pct.Image != null)
                {
                    _pct.Image.Dispose();
                }
                _pct.Dispose();
            }
            _imagePictureDisplay = new PictureBox[0];
            _imageDiskTypeDisplay = new PictureBox[0];
            _loadNumColumnsForWidth = 0;
            _numRowsToDisplay = rows;
            PanelHighlighter.Visible = false;
            if (movies.Count == 0)
            {
                return;
            }

            int _top = PanelMovieHeader.Bottom + LabelHeadLine.Height;
            _movieTileSpacer = 16;
            _highlighterBorderSpaceW = 6;
            _highlighterBorderSpaceH = 6;
            _loadImageSizeH = (PanelMovies.Height - _top) / 2 - _movieTileSpacer;
            _loadImageSizeW = _loadImageSizeH * 2 / 3;
            _loadNumColumnsForWidth = Math.Max(1, PanelMovies.Width / (_loadImageSizeW + _movieTileSpacer));
            _totNumPics = _loadNumColumnsForWidth * rows;
            // The columns are centred across the panel.
            int _left = (PanelMovies.Width - _loadNumColumnsForWidth * (_loadImageSizeW + _movieTileSpacer) + _movieTileSpacer) / 2;
            int _rowsTop = PanelMovies.Height - rows * (_loadImageSizeH + _movieTileSpacer);

            _imagePictureDisplay = new PictureBox[_totNumPics];
            _imageDiskTypeDisplay = new PictureBox[_totNumPics];
            _arrayTags = new int[_totNumPics];
            for (int _i = 0; _i < _totNumPics; _i++)
            {
                PictureBox _pct = new PictureBox();
                PictureBox _disk = new PictureBox();
                _pct.SetBounds(_left + (_i % _loadNumColumnsForWidth) * (_loadImageSizeW + _movieTileSpacer),
                    _rowsTop + _movieTileSpacer / 2 + (_i / _loadNumColumnsForWidth) * (_loadImageSizeH + _movieTileSpacer),
                    _loadImageSizeW, _loadImageSizeH);
                _pct.SizeMode = PictureBoxSizeMode.StretchImage;
                _pct.ContextMenuStrip = MenuMovieGrid;
                // Cells that LoadGridWithMovies leaves untouched stand for the last movie, as its
                // overflow cells do.
                _pct.Tag = movies.Count - 1;
                _pct.Click += GridPicture_Click;
                _pct.MouseDown += GridPicture_MouseDown;
                _disk.SetBounds(4, _loadImageSizeH - 44, 40, 40);
                _disk.SizeMode = PictureBoxSizeMode.Zoom;
                _disk.BackColor = Color.Transparent;
                _disk.Visible = false;
                _pct.Controls.Add(_disk);
                PanelMovies.Controls.Add(_pct);
                _imagePictureDisplay[_i] = _pct;
                _imageDiskTypeDisplay[_i] = _disk;
            }

            // The highlighter frames the selected cell and shows its cover in PctCurrentImage.
            _highlighterPanelWidth = _loadImageSizeW + 2 * _highlighterBorderSpaceW;
            _highlighterPanelHeight = _loadImageSizeH + 2 * _highlighterBorderSpaceH;
            PanelHighlighter.Size = new Size(_highlighterPanelWidth, _highlighterPanelHeight);
            PctCurrentImage.SetBounds(_highlighterBorderSpaceW, _highlighterBorderSpaceH, _loadImageSizeW, _loadImageSizeH);
            PctArrowUp.Location = new Point(PanelMovies.Width - PctArrowUp.Width - 4, _rowsTop + 4);
            PctArrowDown.Location = new Point(PanelMovies.Width - PctArrowDown.Width - 4, PanelMovies.Height - PctArrowDown.Height - 4);
            PanelMovieHeader.BackColor = Color.FromArgb((int)(255 * _opacityVal), Color.Black);

            _currentDisplayRow = 0;
            _currentDisplayCol = 0;
            GetAllMovies();
            SetHighlighter(0);
        }
        //--------------------------------------------------------------------------------
        private void GridPicture_Click(object sender, EventArgs e)
        {
            int _cell = Array.IndexOf(_imagePictureDisplay, sender);
            _currentSelectedMovieNum = (int)((PictureBox)sender).Tag;
            _currentDisplayCol = _cell % _loadNumColumnsForWidth;
            SetHighlighter(_cell);
            SetLabelText(false, true);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// A right click selects the cell first, so the cover menu acts on the movie under it.
        /// </summary>
        private void GridPicture_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridPicture_Click(sender, e);
            }
            PctCurrentImage_MouseDown(sender, e);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Used when SetLabelText is called from a thread other than the one that owns the
        /// controls, so the update can be marshalled back to the UI thread.
        /// </summary>
        private delegate void SetLabelTextCallback(bool isFirstLoad, bool selectionChanged);
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Shows the selected movie in the header: title, tagline, "n of N", rating tick and disc
        /// types; the sort and filter text on a first load; the cover when the selection changed;
        /// its backdrop with, when the text is shown, its credits, overview and cast.
        /// </summary>
        public void SetLabelText(bool isFirstLoad, bool selectionChanged)
        {
            if (InvokeRequired)
            {
                SetLabelTextCallback _callback = new SetLabelTextCallback(SetLabelText);
                BeginInvoke(_callback, new object[] { isFirstLoad, selectionChanged });
                return;
            }
            if (_movieList.Count == 0)
            {
                return;
            }
            if (_currentSelectedMovieNum < 0 || _currentSelectedMovieNum >= _movieList.Count)
            {
                _currentSelectedMovieNum = 0;
            }

            DML_Movie _movie = _movieList[_currentSelectedMovieNum];
            // With depth colours on, the backdrop's average depth (0-255) picks one of the 32
            // chosen colours.
            Color _textColor;
            if (_useColorDepthColors)
            {
                _textColor = _depthColorArray[_textColorsToUse[Math.Min(31, _movie.AvgColorDepth / 8)]];
            }
            else
            {
                _textColor = Color.BurlyWood;
            }
            LabelTitle.ForeColor = _textColor;
            LabelTagline.ForeColor = _textColor;
            LabelMovieNumOfNum.ForeColor = _textColor;
            LabelSorted.ForeColor = _textColor;
            if (_showText)
            {
                LabelTitle.Text = _movie.Title;
                LabelTagline.Text = _movie.Tagline;
            }
            else
            {
                LabelTitle.Text = "";
                LabelTagline.Text = "";
            }
            LabelMovieNumOfNum.Text = (_currentSelectedMovieNum + 1) + " of " + _movieList.Count;
            if (isFirstLoad)
            {
                LabelSorted.Text = _sorted + _filteredText;
            }
            PctMyRatingTick.Image = _MyRatings[_movie.MRow];
            SetCurrentDiskTypeImages();

            if (selectionChanged)
            {
                // The new cover keeps its stream open; the previous stream is closed once its
                // image is replaced.
                FileStream _oldCover = _fsCover;
                string _cover = _dvdCovers + GetLegalMovieTitle(_movie.Title) + "_cover.jpg";
                if (File.Exists(_cover))
                {
                    _fsCover = new FileStream(_cover, FileMode.Open, FileAccess.Read);
                    PctCurrentImage.BackgroundImage = Image.FromStream(_fsCover);
                }
                else
                {
                    _fsCover = null;
                    PctCurrentImage.BackgroundImage = global::DML.Properties.Resources.NewImageNotAvailable;
                }
                if (_oldCover != null)
                {
                    _oldCover.Close();
                }
            }
            DrawBackdropAndText(_movie, _textColor);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Draws the backdrop on a new panel-sized bitmap (_drawingArea, through gGraphics) that
        /// becomes PanelMovies' background, and, when the text is shown, writes the credits and
        /// overview in the left half and the cast in two columns in the right half of the band
        /// between the header and the first row of covers. With two rows there is no band.
        /// </summary>
        private void DrawBackdropAndText(DML_Movie movie, Color textColor)
        {
            Bitmap _oldArea = _drawingArea;
            if (gGraphics != null)
            {
                gGraphics.Dispose();
            }
            _drawingArea = new Bitmap(PanelMovies.Width, PanelMovies.Height);
            gGraphics = Graphics.FromImage(_drawingArea);
            gGraphics.Clear(PanelMovies.BackColor);
            string _backdrop = _dvdBackdrops + GetLegalMovieTitle(movie.Title) + "_backdrop.jpg";
            if (File.Exists(_backdrop))
            {
                using (FileStream _fs = new FileStream(_backdrop, FileMode.Open, FileAccess.Read))
                using (Image _img = Image.FromStream(_fs))
                {
                    gGraphics.DrawImage(_img, 0, 0, _drawingArea.Width, _drawingArea.Height);
                }
            }

            int _top = PanelMovieHeader.Bottom + LabelHeadLine.Height + 10;
            int _bottom;
            if (_imagePictureDisplay.Length > 0)
            {
                _bottom = _imagePictureDisplay[0].Top - 10;
            }
            else
            {
                _bottom = PanelMovies.Height - 10;
            }
            if (_showText && _bottom > _top)
            {
                int _i = _currentSelectedMovieNum;
                _paramCreditLeft = _paramOverviewLeft = 10;
                _paramCreditWidth = _paramOverviewWidth = PanelMovies.Width / 2 - 20;
                _paramCreditTop = _top;
                _paramCreditHeight = DrawTextOnBacking(_movieCredits[_i], _lblCreditFontSize, textColor, _paramCreditLeft, _paramCreditTop, _paramCreditWidth, _bottom - _top);
                _paramOverviewTop = _paramCreditTop + _paramCreditHeight + 10;
                _paramOverviewHeight = DrawTextOnBacking(_movieOverviews[_i], _lblOViewFontSize, textColor, _paramOverviewLeft, _paramOverviewTop, _paramOverviewWidth, _bottom - _paramOverviewTop);

                // The cast lines that do not fit the first column go on in the second.
                string[] _cast = _movieCasts[_i].Split(new string[] { "\r\n" }, StringSplitOptions.None);
                int _fit = Math.Max(1, (int)((_bottom - _top) / _lblCastFontSize.GetHeight(gGraphics)));
                List<string> _castFirstColumn = new List<string>();
                List<string> _castSecondColumn = new List<string>();
                for (int _j = 0; _j < _cast.Length; _j++)
                {
                    if (_j < _fit)
                    {
                        _castFirstColumn.Add(_cast[_j]);
                    }
                    else
                    {
                        _castSecondColumn.Add(_cast[_j]);
                    }
                }
                _paramCastLeft = PanelMovies.Width / 2 + 10;
                _paramCast2Left = PanelMovies.Width * 3 / 4 + 10;
                _paramCastTop = _paramCast2Top = _top;
                _paramCastWidth = _paramCast2Width = PanelMovies.Width / 4 - 20;
                _paramCastHeight = DrawTextOnBacking(string.Join("\r\n", _castFirstColumn), _lblCastFontSize, textColor, _paramCastLeft, _paramCastTop, _paramCastWidth, _bottom - _top);
                _paramCast2Height = DrawTextOnBacking(string.Join("\r\n", _castSecondColumn), _lblCastFontSize, textColor, _paramCast2Left, _paramCast2Top, _paramCast2Width, _bottom - _top);
            }

            PanelMovies.BackgroundImage = _drawingArea;
            // The backdrop view may still show the previous bitmap.
            if (_oldArea != null && _oldArea != PanelMovieBackground.BackgroundImage)
            {
                _oldArea.Dispose();
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Writes the text from (left, top), wrapped to the width and cut to whole lines within
        /// maxHeight, on a black backing of alpha 255*_opacityVal; returns the height used, 0 for
        /// no text.
        /// </summary>
        private int DrawTextOnBacking(string text, Font font, Color color, int left, int top, int width, int maxHeight)
        {
            if (string.IsNullOrEmpty(text) || maxHeight < font.GetHeight(gGraphics))
            {
                return 0;
            }
            SizeF _size = CheckTextLineHeight(gGraphics, new RectangleF(left, top, width, maxHeight), text, font);
            float _height = Math.Min(_size.Height, maxHeight);
            using (SolidBrush _backing = new SolidBrush(Color.FromArgb((int)(255 * _opacityVal), Color.Black)))
            using (SolidBrush _brush = new SolidBrush(color))
            using (StringFormat _format = new StringFormat(StringFormatFlags.LineLimit))
            {
                gGraphics.FillRectangle(_backing, left - 6, top - 4, _size.Width + 12, _height + 8);
                gGraphics.DrawString(text, font, _brush, new RectangleF(left, top, width, _height), _format);
            }
            return (int)_height;
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Last step of ResizeForm: centres a normal window on the screen, allows the header drag
        /// only then, and rebuilds a grid that exists for the new panel size.
        /// </summary>
        public void ResizeTheFormForNormalDisplay()
        {
            if (WindowState != FormWindowState.Maximized)
            {
                Rectangle _area = Screen.PrimaryScreen.WorkingArea;
                Location = new Point(_area.Left + (_area.Width - Width) / 2, _area.Top + (_area.Height - Height) / 2);
            }
            _allowDrag = WindowState != FormWindowState.Maximized;

            if (_imagePictureDisplay.Length > 0)
            {
                int _selected = _currentSelectedMovieNum;
                CreateGridArray(_movieList, _numRowsToDisplay);
                GotoTitle(_selected);
            }
        }
        //--------------------------------------------------------------------------------
        public void ChangeDisplayRows(int rows)
        {
            int _selected = _currentSelectedMovieNum;
            DrawingControl.SuspendDrawing(this);
            CreateGridArray(_movieList, rows);
            GotoTitle(_selected);
            SetLabelText(true, false);
            DrawingControl.ResumeDrawing(this);
        }
        //--------------------------------------------------------------------------------
        private void PanelMainMouseWheelEvent(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0)
            {
                ScrollGridRows(1);
            }
            else
            {
                ScrollGridRows(-1);
            }
        }
        //--------------------------------------------------------------------------------
        private void PctArrowDown_Click(object sender, EventArgs e)
        {
            ScrollGridRows(1);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Moves the grid one row down (1) or up (-1), never above the first row and never past
        /// the row that shows the last movie; the selection stays in the same column, or goes to
        /// the last movie when that column is empty.
        /// </summary>
        private void ScrollGridRows(int step)
        {
            if (_loadNumColumnsForWidth == 0 || _currentDisplayRow + step < 0
                || (step > 0 && (_currentDisplayRow + _numRowsToDisplay) * _loadNumColumnsForWidth >= _movieTitles.Count))
            {
                return;
            }
            _currentDisplayRow = _currentDisplayRow + step;
            LoadGridWithMovies(_currentDisplayRow, false, true);
            SetHighlighter(_currentSelectedMovieNum - _currentDisplayRow * _loadNumColumnsForWidth);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Returns the grid cell that will show movieIndex, moving the displayed rows when the
        /// movie is outside them. The two mouse-event indexes are set to the previous and the new
        /// selected movie, so GotoTitle reloads the grid and header whenever the selection
        /// changes.
        /// </summary>
        public int GetSearchIndex(int movieIndex)
        {
            int _cols = Math.Max(1, _loadNumColumnsForWidth);
            if (movieIndex < _currentDisplayRow * _cols || movieIndex >= (_currentDisplayRow + _numRowsToDisplay) * _cols)
            {
                int _totalRows = (_movieTitles.Count + _cols - 1) / _cols;
                _currentDisplayRow = Math.Min(movieIndex / _cols, Math.Max(0, _totalRows - _numRowsToDisplay));
            }
            int _cell = movieIndex - _currentDisplayRow * _cols;
            _currentDisplayCol = _cell % _cols;
            _mouseEventMovieIndex = movieIndex;
            _old_mouseEventPictureIndex = _currentSelectedMovieNum;
            _mouseEventPictureIndex = movieIndex;
            return _cell;
        }
        //--------------------------------------------------------------------------------
        public void SetHighlighter(int cell)
        {
            if (cell < 0 || cell >= _imagePictureDisplay.Length)
            {
                return;
            }
            PictureBox _pct = _imagePictureDisplay[cell];
            _selectedGridNum = cell;
            _selectedPictureBoxLeft = _pct.Left;
            _selectedPictureBoxTop = _pct.Top;
            _selectedPictureBoxRight = _pct.Right;
            _selectedPictureBoxBottom = _pct.Bottom;
            PanelHighlighter.Location = new Point(_pct.Left - _highlighterBorderSpaceW, _pct.Top - _highlighterBorderSpaceH);
            PanelHighlighter.Visible = true;
            PanelHighlighter.BringToFront();
        }
        //--------------------------------------------------------------------------------
        public string GetStringFromArray(ArrayList list, bool oneItemPerLine)
        {
            if (list == null)
            {
                return "";
            }
            string _separator;
            if (oneItemPerLine)
            {
                _separator = "\r\n";
            }
            else
            {
                _separator = ", ";
            }
            string _result = "";
            bool _isFirstItem = true;
            foreach (object _item in list)
            {
                if (_isFirstItem == false)
                {
                    _result = _result + _separator;
                }
                _result = _result + Convert.ToString(_item).Trim();
                _isFirstItem = false;
            }
            return _result;
        }
        //--------------------------------------------------------------------------------
        public void ClearDiskImages()
        {
            foreach (PictureBox _pct in new PictureBox[] { PctCurrentDtype, PctCurrentDtype2, PctCurrentDtype3, PctCurrentDtype4 })
            {
                _pct.Image = null;
                _pct.BackColor = Color.Transparent;
            }
        }
        //--------------------------------------------------------------------------------
        public void SetImageDirectories()
        {
            _currentThumbDirectory = _dvdThumbnails;
            _currentCoverDirectory = _dvdCovers;
            _currentBackdropDirectory = _dvdBackdrops;
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// A movie is available when the file check found its file.
        /// </summary>
        public bool MovieIsAvailable(int index)
        {
            return GetMovieFilePath(_movieTitles[index]) != null;
        }
        //--------------------------------------------------------------------------------
        public bool MovieIsAvailable()
        {
            return MovieIsAvailable(_currentSelectedMovieNum);
        }
        //--------------------------------------------------------------------------------
        //SEARCH AND LISTS
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Asks for a text and selects the first title containing it (case ignored); says so when
        /// none matches.
        /// </summary>
        public void OpenSearchForm()
        {
            _searchKeys = AskForName("Search The Library");
            if (_searchKeys == "")
            {
                return;
            }

            int _index = -1;
            for (int _i = 0; _i < _movieTitles.Count; _i++)
            {
                if (_movieTitles[_i].IndexOf(_searchKeys, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    _index = _i;
                    break;
                }
            }
            if (_index < 0)
            {
                MessageBox.Show(this, "No movie title matches \"" + _searchKeys + "\"", "Search The Library");
                return;
            }
            GotoTitle(_index);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Lists, in a text file the user chooses, the movies whose cover or backdrop file is
        /// missing or narrower than the sizes downloaded now (_cvWidth, _bdWidth).
        /// </summary>
        public void PrintMoviesWithOldImages()
        {
            SaveMovieTextFile(MenuListOldImages);
        }
        //--------------------------------------------------------------------------------
        private static int GetImageFileWidth(string file)
        {
            if (!File.Exists(file))
            {
                return 0;
            }
            using (FileStream _fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            using (Image _img = Image.FromStream(_fs, false, false))
            {
                return _img.Width;
            }
        }
        //--------------------------------------------------------------------------------
        //DOWNLOAD WORKER
        //--------------------------------------------------------------------------------
        private void _downloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DownloadThread();
        }
        //--------------------------------------------------------------------------------
        private void _downloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Error: " + e.Error.Message);
            }
            else if (e.Cancelled)
            {
                MessageBox.Show("Adding of the movie titles was cancelled.");
            }
        }
        //--------------------------------------------------------------------------------
        //WINDOW DRAG
        //--------------------------------------------------------------------------------
        /// <summary>
        /// A left press on the header moves the borderless window (see the SendMessage import).
        /// </summary>
        private void PanelMovieHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _allowDrag)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
    }
}
