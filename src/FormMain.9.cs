using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DML
{
    public partial class FormMain : Form
    {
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
            foreach (PictureBox pct in _imagePictureDisplay)
            {
                PanelMovies.Controls.Remove(pct);
                pct.Dispose();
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

            int top = PanelMovieHeader.Bottom + LabelHeadLine.Height;
            _movieTileSpacer = 16;
            _highlighterBorderSpaceW = 6;
            _highlighterBorderSpaceH = 6;
            _loadImageSizeH = (PanelMovies.Height - top) / 2 - _movieTileSpacer;
            _loadImageSizeW = _loadImageSizeH * 2 / 3;
            _loadNumColumnsForWidth = Math.Max(1, PanelMovies.Width / (_loadImageSizeW + _movieTileSpacer));
            _totNumPics = _loadNumColumnsForWidth * rows;
            // The columns are centred across the panel.
            int left = (PanelMovies.Width - _loadNumColumnsForWidth * (_loadImageSizeW + _movieTileSpacer) + _movieTileSpacer) / 2;
            int rowsTop = PanelMovies.Height - rows * (_loadImageSizeH + _movieTileSpacer);

            _imagePictureDisplay = new PictureBox[_totNumPics];
            _imageDiskTypeDisplay = new PictureBox[_totNumPics];
            _arrayTags = new int[_totNumPics];
            for (int i = 0; i < _totNumPics; i++)
            {
                PictureBox pct = new PictureBox();
                PictureBox disk = new PictureBox();
                pct.SetBounds(left + (i % _loadNumColumnsForWidth) * (_loadImageSizeW + _movieTileSpacer),
                    rowsTop + _movieTileSpacer / 2 + (i / _loadNumColumnsForWidth) * (_loadImageSizeH + _movieTileSpacer),
                    _loadImageSizeW, _loadImageSizeH);
                pct.SizeMode = PictureBoxSizeMode.StretchImage;
                pct.ContextMenuStrip = MenuMovieGrid;
                // Cells that LoadGridWithMovies leaves untouched stand for the last movie, as its
                // overflow cells do.
                pct.Tag = movies.Count - 1;
                pct.Click += GridPicture_Click;
                pct.MouseDown += GridPicture_MouseDown;
                disk.SetBounds(4, _loadImageSizeH - 44, 40, 40);
                disk.SizeMode = PictureBoxSizeMode.Zoom;
                disk.BackColor = Color.Transparent;
                disk.Visible = false;
                pct.Controls.Add(disk);
                PanelMovies.Controls.Add(pct);
                _imagePictureDisplay[i] = pct;
                _imageDiskTypeDisplay[i] = disk;
            }

            // The highlighter frames the selected cell and shows its cover in PctCurrentImage.
            _highlighterPanelWidth = _loadImageSizeW + 2 * _highlighterBorderSpaceW;
            _highlighterPanelHeight = _loadImageSizeH + 2 * _highlighterBorderSpaceH;
            PanelHighlighter.Size = new Size(_highlighterPanelWidth, _highlighterPanelHeight);
            PctCurrentImage.SetBounds(_highlighterBorderSpaceW, _highlighterBorderSpaceH, _loadImageSizeW, _loadImageSizeH);
            PctArrowUp.Location = new Point(PanelMovies.Width - PctArrowUp.Width - 4, rowsTop + 4);
            PctArrowDown.Location = new Point(PanelMovies.Width - PctArrowDown.Width - 4, PanelMovies.Height - PctArrowDown.Height - 4);
            PanelMovieHeader.BackColor = Color.FromArgb((int)(255 * _opacityVal), Color.Black);

            _currentDisplayRow = 0;
            _currentDisplayCol = 0;
            GetAllMovies();
            SetHighlighter(0);
        }

        private void GridPicture_Click(object sender, EventArgs e)
        {
            int cell = Array.IndexOf(_imagePictureDisplay, sender);
            _currentSelectedMovieNum = (int)((PictureBox)sender).Tag;
            _currentDisplayCol = cell % _loadNumColumnsForWidth;
            SetHighlighter(cell);
            SetLabelText(false, true);
        }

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

        /// <summary>
        /// Shows the selected movie in the header: title, tagline, "n of N", rating tick and disc
        /// types; the sort and filter text on a first load; the cover when the selection changed;
        /// its backdrop with, when the text is shown, its credits, overview and cast.
        /// </summary>
        public void SetLabelText(bool isFirstLoad, bool selectionChanged)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => SetLabelText(isFirstLoad, selectionChanged)));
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

            DML_Movie movie = _movieList[_currentSelectedMovieNum];
            // With depth colours on, the backdrop's average depth (0-255) picks one of the 32
            // chosen colours.
            Color textColor = _useColorDepthColors ? _depthColorArray[_textColorsToUse[Math.Min(31, movie.AvgColorDepth / 8)]] : Color.BurlyWood;
            LabelTitle.ForeColor = textColor;
            LabelTagline.ForeColor = textColor;
            LabelMovieNumOfNum.ForeColor = textColor;
            LabelSorted.ForeColor = textColor;
            LabelTitle.Text = _showText ? movie.Title : "";
            LabelTagline.Text = _showText ? movie.Tagline : "";
            LabelMovieNumOfNum.Text = (_currentSelectedMovieNum + 1) + " of " + _movieList.Count;
            if (isFirstLoad)
            {
                LabelSorted.Text = _sorted + _filteredText;
            }
            PctMyRatingTick.Image = _MyRatings[movie.MRow];
            SetCurrentDiskTypeImages();

            if (selectionChanged)
            {
                // The new cover keeps its stream open; the previous stream is closed once its
                // image is replaced.
                FileStream oldCover = _fsCover;
                string cover = _dvdCovers + GetLegalMovieTitle(movie.Title) + "_cover.jpg";
                _fsCover = File.Exists(cover) ? new FileStream(cover, FileMode.Open, FileAccess.Read) : null;
                PctCurrentImage.BackgroundImage = _fsCover == null ? global::DML.Properties.Resources.NewImageNotAvailable : Image.FromStream(_fsCover);
                if (oldCover != null)
                {
                    oldCover.Close();
                }
            }
            DrawBackdropAndText(movie, textColor);
        }

        /// <summary>
        /// Draws the backdrop on a new panel-sized bitmap (_drawingArea, through gGraphics) that
        /// becomes PanelMovies' background, and, when the text is shown, writes the credits and
        /// overview in the left half and the cast in two columns in the right half of the band
        /// between the header and the first row of covers. With two rows there is no band.
        /// </summary>
        private void DrawBackdropAndText(DML_Movie movie, Color textColor)
        {
            Bitmap oldArea = _drawingArea;
            if (gGraphics != null)
            {
                gGraphics.Dispose();
            }
            _drawingArea = new Bitmap(PanelMovies.Width, PanelMovies.Height);
            gGraphics = Graphics.FromImage(_drawingArea);
            gGraphics.Clear(PanelMovies.BackColor);
            string backdrop = _dvdBackdrops + GetLegalMovieTitle(movie.Title) + "_backdrop.jpg";
            if (File.Exists(backdrop))
            {
                using (FileStream fs = new FileStream(backdrop, FileMode.Open, FileAccess.Read))
                using (Image img = Image.FromStream(fs))
                {
                    gGraphics.DrawImage(img, 0, 0, _drawingArea.Width, _drawingArea.Height);
                }
            }

            int top = PanelMovieHeader.Bottom + LabelHeadLine.Height + 10;
            int bottom = (_imagePictureDisplay.Length > 0 ? _imagePictureDisplay[0].Top : PanelMovies.Height) - 10;
            if (_showText && bottom > top)
            {
                int i = _currentSelectedMovieNum;
                _paramCreditLeft = _paramOverviewLeft = 10;
                _paramCreditWidth = _paramOverviewWidth = PanelMovies.Width / 2 - 20;
                _paramCreditTop = top;
                _paramCreditHeight = DrawTextOnBacking(_movieCredits[i], _lblCreditFontSize, textColor, _paramCreditLeft, _paramCreditTop, _paramCreditWidth, bottom - top);
                _paramOverviewTop = _paramCreditTop + _paramCreditHeight + 10;
                _paramOverviewHeight = DrawTextOnBacking(_movieOverviews[i], _lblOViewFontSize, textColor, _paramOverviewLeft, _paramOverviewTop, _paramOverviewWidth, bottom - _paramOverviewTop);

                // The cast lines that do not fit the first column go on in the second.
                string[] cast = _movieCasts[i].Split(new[] { "\r\n" }, StringSplitOptions.None);
                int fit = Math.Max(1, (int)((bottom - top) / _lblCastFontSize.GetHeight(gGraphics)));
                _paramCastLeft = PanelMovies.Width / 2 + 10;
                _paramCast2Left = PanelMovies.Width * 3 / 4 + 10;
                _paramCastTop = _paramCast2Top = top;
                _paramCastWidth = _paramCast2Width = PanelMovies.Width / 4 - 20;
                _paramCastHeight = DrawTextOnBacking(string.Join("\r\n", cast.Take(fit)), _lblCastFontSize, textColor, _paramCastLeft, _paramCastTop, _paramCastWidth, bottom - top);
                _paramCast2Height = DrawTextOnBacking(string.Join("\r\n", cast.Skip(fit)), _lblCastFontSize, textColor, _paramCast2Left, _paramCast2Top, _paramCast2Width, bottom - top);
            }

            PanelMovies.BackgroundImage = _drawingArea;
            // The backdrop view may still show the previous bitmap.
            if (oldArea != null && oldArea != PanelMovieBackground.BackgroundImage)
            {
                oldArea.Dispose();
            }
        }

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
            SizeF size = CheckTextLineHeight(gGraphics, new RectangleF(left, top, width, maxHeight), text, font);
            float height = Math.Min(size.Height, maxHeight);
            using (SolidBrush backing = new SolidBrush(Color.FromArgb((int)(255 * _opacityVal), Color.Black)))
            using (SolidBrush brush = new SolidBrush(color))
            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
            {
                gGraphics.FillRectangle(backing, left - 6, top - 4, size.Width + 12, height + 8);
                gGraphics.DrawString(text, font, brush, new RectangleF(left, top, width, height), format);
            }
            return (int)height;
        }

        /// <summary>
        /// Last step of ResizeForm: centres a normal window on the screen, allows the header drag
        /// only then, and rebuilds a grid that exists for the new panel size.
        /// </summary>
        public void ResizeTheFormForNormalDisplay()
        {
            if (WindowState != FormWindowState.Maximized)
            {
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
            }
            _allowDrag = WindowState != FormWindowState.Maximized;

            if (_imagePictureDisplay.Length > 0)
            {
                int selected = _currentSelectedMovieNum;
                CreateGridArray(_movieList, _numRowsToDisplay);
                GotoRandomTitle(selected);
            }
        }

        public void ChangeDisplayRows(int rows)
        {
            int selected = _currentSelectedMovieNum;
            DrawingControl.SuspendDrawing(this);
            CreateGridArray(_movieList, rows);
            GotoRandomTitle(selected);
            SetLabelText(true, false);
            DrawingControl.ResumeDrawing(this);
        }

        private void PanelMainMouseWheelEvent(object sender, MouseEventArgs e)
        {
            ScrollGridRows(e.Delta < 0 ? 1 : -1);
        }

        private void PctArrowDown_Click(object sender, EventArgs e)
        {
            ScrollGridRows(1);
        }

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

        /// <summary>
        /// Returns the grid cell that will show movieIndex, moving the displayed rows when the
        /// movie is outside them. The two mouse-event indexes are set to the previous and the new
        /// selected movie, so GotoRandomTitle reloads the grid and header whenever the selection
        /// changes.
        /// </summary>
        public int GetSearchIndex(int movieIndex)
        {
            int cols = Math.Max(1, _loadNumColumnsForWidth);
            if (movieIndex < _currentDisplayRow * cols || movieIndex >= (_currentDisplayRow + _numRowsToDisplay) * cols)
            {
                int totalRows = (_movieTitles.Count + cols - 1) / cols;
                _currentDisplayRow = Math.Min(movieIndex / cols, Math.Max(0, totalRows - _numRowsToDisplay));
            }
            int cell = movieIndex - _currentDisplayRow * cols;
            _currentDisplayCol = cell % cols;
            _mouseEventMovieIndex = movieIndex;
            _old_mouseEventPictureIndex = _currentSelectedMovieNum;
            _mouseEventPictureIndex = movieIndex;
            return cell;
        }

        public void SetHighlighter(int cell)
        {
            if (cell < 0 || cell >= _imagePictureDisplay.Length)
            {
                return;
            }
            PictureBox pct = _imagePictureDisplay[cell];
            _selectedGridNum = cell;
            _selectedPictureBoxLeft = pct.Left;
            _selectedPictureBoxTop = pct.Top;
            _selectedPictureBoxRight = pct.Right;
            _selectedPictureBoxBottom = pct.Bottom;
            PanelHighlighter.Location = new Point(pct.Left - _highlighterBorderSpaceW, pct.Top - _highlighterBorderSpaceH);
            PanelHighlighter.Visible = true;
            PanelHighlighter.BringToFront();
        }

        public string GetStringFromArray(ArrayList list, bool oneItemPerLine)
        {
            if (list == null)
            {
                return "";
            }
            return string.Join(oneItemPerLine ? "\r\n" : ", ", list.Cast<object>().Select(item => Convert.ToString(item).Trim()));
        }

        public void ClearDiskImages()
        {
            foreach (PictureBox pct in new PictureBox[] { PctCurrentDtype, PctCurrentDtype2, PctCurrentDtype3, PctCurrentDtype4 })
            {
                pct.Image = null;
                pct.BackColor = Color.Transparent;
            }
        }

        public void SetImageDirectories()
        {
            _currentThumbDirectory = _dvdThumbnails;
            _currentCoverDirectory = _dvdCovers;
            _currentBackdropDirectory = _dvdBackdrops;
        }

        /// <summary>
        /// A movie is available when the file check found its file.
        /// </summary>
        public bool MovieIsAvailable(int index)
        {
            return GetMovieFilePath(_movieTitles[index]) != null;
        }

        public bool MovieIsAvailable()
        {
            return MovieIsAvailable(_currentSelectedMovieNum);
        }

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

            int index = _movieTitles.FindIndex(t => t.IndexOf(_searchKeys, StringComparison.CurrentCultureIgnoreCase) >= 0);
            if (index < 0)
            {
                MessageBox.Show(this, "No movie title matches \"" + _searchKeys + "\"", "Search The Library");
                return;
            }
            GotoRandomTitle(index);
        }

        /// <summary>
        /// Lists, in a text file the user chooses, the movies whose cover or backdrop file is
        /// missing or narrower than the sizes downloaded now (_cvWidth, _bdWidth).
        /// </summary>
        public void PrintMoviesWithOldImages()
        {
            SaveMovieTextFile(MenuListOldImages);
        }

        private static int GetImageFileWidth(string file)
        {
            if (!File.Exists(file))
            {
                return 0;
            }
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            using (Image img = Image.FromStream(fs, false, false))
            {
                return img.Width;
            }
        }

        //DOWNLOAD WORKER
        //--------------------------------------------------------------------------------
        private void _backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            DownloadThread();
        }

        private void _backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show("Error: " + e.Error.Message);
            else if (e.Cancelled)
                MessageBox.Show("Adding of the movie titles was cancelled.");
        }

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
