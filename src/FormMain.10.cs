using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DML
{
    public partial class FormMain : Form
    {
        #region DISC TYPE

        /// <summary>
        /// Shared by the eight MenuSetDiskType items; their order is the order of the disc codes.
        /// </summary>
        private void MenuSetDiskType_Click(object sender, EventArgs e)
        {
            int i = Array.IndexOf(new object[] { MenuSetDiskTypeVHS, MenuSetDiskTypeDVD, MenuSetDiskTypeBRay, MenuSetDiskType4K,
                MenuSetDiskTypeHomeMov, MenuSetDiskTypeStream, MenuSetDiskTypeDownload, MenuSetDiskTypeOther }, sender);
            string[] codes = new string[] { _discTypeVHS, _discTypeDVD, _discTypeBluRay, _discType4KUltra,
                _discTypeHome, _discTypeStream, _discTypeDownload, _discTypeOther };
            SetMovieDiskType(_movieList[_currentSelectedMovieNum], codes[i]);
            SaveMovieListToFileDontReload();
            // The grid's disc icons are drawn from _movieDiskType.
            _movieDiskType[_currentSelectedMovieNum] = _movieList[_currentSelectedMovieNum].GetDiskTypeInt();
            LoadGridWithMovies(_currentDisplayRow, true, false);
            SetLabelText(false, false);
        }

        private void mnuSetAllDVD_Click(object sender, EventArgs e)
        {
            SetAllDiskTypes(_discTypeDVD);
        }

        private void MnuSetAllBluray_Click(object sender, EventArgs e)
        {
            SetAllDiskTypes(_discTypeBluRay);
        }

        /// <summary>
        /// As SaveRatedMovieDetails: the whole catalogue is loaded (ending any filter), changed,
        /// written and reloaded in the current sort.
        /// </summary>
        public void SetAllDiskTypes(string code)
        {
            LoadInitialMovieItems(_sorted);
            foreach (DML_Movie m in _movieList)
            {
                SetMovieDiskType(m, code);
            }
            SaveMovieListToFileDontReload();
            LoadMovieListAfterAdding(true, null);
        }

        /// <summary>
        /// DiskType is the primary media type (the checked slot of FormMediaTypes), so the media
        /// list entry that held the old primary type takes the new one; a type already in the list
        /// just becomes the primary.
        /// </summary>
        public void SetMovieDiskType(DML_Movie m, string code)
        {
            if (m.AddedItems.SpareStringList == null)
            {
                m.AddedItems.SpareStringList = new List<string>();
            }
            List<string> types = m.AddedItems.SpareStringList;
            if (!types.Contains(code))
            {
                int i = types.IndexOf(m.DiskType);
                if (i > -1)
                    types[i] = code;
                else
                    types.Insert(0, code);
            }
            m.DiskType = code;
        }

        #endregion

        #region PLAY AND DELETE

        private void MenuPlayMovie_Click(object sender, EventArgs e)
        {
            string path = GetMovieFilePath(_movieList[_currentSelectedMovieNum].Title);
            if (path != null)
            {
                OpenWithSystem(path);
            }
        }

        /// <summary>
        /// The file check keys a found file by the raw title or by its legal file name
        /// (FileChecker), so both are tried. Returns null when no file was found.
        /// </summary>
        public string GetMovieFilePath(string title)
        {
            System.Collections.SortedList paths = _movieFilePaths;
            return (string)(paths[title] ?? paths[GetLegalMovieTitle(title)]);
        }

        /// <summary>
        /// Opens a file with the program the system has for it.
        /// </summary>
        public void OpenWithSystem(string path)
        {
            try
            {
                Process.Start(path);
            }
            catch (Win32Exception ex)
            {
                MessageBox.Show("No program could open " + path + "\r\n\r\n" + ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// A filtered list holds the same movie objects as the full list kept for the saves, so
        /// the movie is taken out of both.
        /// </summary>
        private void MenuDeleteMovie_Click(object sender, EventArgs e)
        {
            DML_Movie mov = _movieList[_currentSelectedMovieNum];
            if (MessageBox.Show("Delete \"" + mov.Title + "\" from the library?", "Delete Movie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            _movieList.Remove(mov);
            _filterMovieList.Remove(mov);
            SaveMovieListToFileDontReload();
            LoadMovieListAfterAdding(true, null);
        }

        #endregion

        #region IMAGE DEPTH

        private void MenuCheckThisImageDepth_Click(object sender, EventArgs e)
        {
            CheckImageDepths(_currentSelectedMovieNum, _currentSelectedMovieNum + 1);
        }

        private void MenuCheckAllImageDepths_Click(object sender, EventArgs e)
        {
            CheckImageDepths(0, _movieList.Count);
        }

        private void MenuCheckImageDepthsFromHere_Click(object sender, EventArgs e)
        {
            CheckImageDepths(_currentSelectedMovieNum, _movieList.Count);
        }

        /// <summary>
        /// Stores AvgColorDepth from each movie's backdrop file for the movies from start up to
        /// end (exclusive); movies without a backdrop file keep their value.
        /// </summary>
        public void CheckImageDepths(int start, int end)
        {
            for (int i = start; i < end; i++)
            {
                string file = _dvdBackdrops + GetLegalMovieTitle(_movieList[i].Title) + "_backdrop.jpg";
                if (File.Exists(file))
                {
                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                    using (Bitmap bmp = new Bitmap(fs))
                    {
                        _movieList[i].AvgColorDepth = FormAddMultiTitles.CheckIsDarkImage(bmp);
                    }
                }
            }
            SaveMovieListToFileDontReload();
            SetLabelText(false, false);
        }

        #endregion

        #region TEXT LISTS

        /// <summary>
        /// The discrepancy lists and the text lists of the catalogue share this handler.
        /// </summary>
        private void MenuTextList_Click(object sender, EventArgs e)
        {
            SaveMovieTextFile(sender);
        }

        /// <summary>
        /// Asks where to save the list of the clicked menu item; nothing on cancel.
        /// </summary>
        public void SaveMovieTextFile(object menuItem)
        {
            _fileLocation = _fm.GetSaveFileLocation("txt files (*.txt)|*.txt");
            if (_fileLocation != "")
            {
                WriteMovieTextFile(_fileLocation, menuItem);
            }
        }

        /// <summary>
        /// Writes the catalogue in the form of the menu item, one line per movie. The discrepancy
        /// lists follow the file check: the titles without a file, the found titles with their
        /// files, and the titles the library holds more than once with their count; the old-images
        /// list holds the movies whose cover or backdrop is missing or narrower than the sizes
        /// downloaded now (_cvWidth, _bdWidth).
        /// </summary>
        public void WriteMovieTextFile(string fileLocation, object menuItem)
        {
            IEnumerable<string> lines = _movieList.Select(m => m.Title);
            if (menuItem == mnuPrintTitleAndDate)
                lines = _movieList.Select(m => Col(m.Title, 64) + m.GetReleaseDateAsString());
            else if (menuItem == mnuPrintTitleDateAndType)
                lines = _movieList.Select(m => Col(m.Title, 64) + Col(m.GetReleaseDateAsString(), 16) + m.GetDiskTypeString());
            else if (menuItem == mnuPrintTitleDateAndID)
                lines = _movieList.Select(m => Col(m.Title, 64) + Col(m.GetReleaseDateAsString(), 16) + m.TMDB_ID);
            else if (menuItem == includeYearReleasedDiscTypeAndToolStripMenuItem)
                lines = _movieList.Select(m => Col(m.Title, 64) + Col(m.GetReleaseDateAsString().Split('-')[0], 8) + m.GetDiskTypeString());
            else if (menuItem == MenuAddDiscLoc)
                lines = _movieList.Select(m => Col(m.Title, 64) + m.GetDiscLocation());
            else if (menuItem == MenuAddDiscLocOview)
                lines = _movieList.Select(m => Col(m.Title, 64) + Col(m.GetDiscLocation(), 32) + m.Overview);
            else if (menuItem == mnuCreateFileSeparateFileType)
                lines = GetTitlesByDiscType();
            else if (menuItem == MenuMovieNotAvailable)
                lines = _movieList.Where(m => GetMovieFilePath(m.Title) == null).Select(m => m.Title);
            else if (menuItem == MenuListAvailable)
                lines = _movieList.Where(m => GetMovieFilePath(m.Title) != null).Select(m => Col(m.Title, 64) + GetMovieFilePath(m.Title));
            else if (menuItem == MenuListOldImages)
                lines = _movieList.Where(m => GetImageFileWidth(_dvdCovers + GetLegalMovieTitle(m.Title) + "_cover.jpg") < _cvWidth
                    || GetImageFileWidth(_dvdBackdrops + GetLegalMovieTitle(m.Title) + "_backdrop.jpg") < _bdWidth).Select(m => m.Title);
            else if (menuItem == MenuMultipleMovies)
                lines = _movieList.GroupBy(m => m.Title, StringComparer.CurrentCultureIgnoreCase).Where(g => g.Count() > 1).Select(g => Col(g.Key, 64) + g.Count().ToString());

            _movieOutput = string.Join("\r\n", lines) + "\r\n";
            _fm.CreateTextFile(fileLocation, _movieOutput);
        }

        /// <summary>
        /// The titles grouped by disc type, each group headed by its name and count.
        /// </summary>
        public string[] GetTitlesByDiscType()
        {
            _VHSMov = _DVDMov = _BRMov = _4KMov = _HMMov = _StreamMov = _dlMov = _otherMov = "";
            _VHSCount = _DVDCount = _BRCount = _4KCount = _homeMovCount = _streamCount = _dlCount = _otherCount = 0;
            foreach (DML_Movie m in _movieList)
            {
                string t = m.GetDiskTypeString(), line = m.Title + "\r\n";
                if (t == _discTypeVHS) { _VHSMov += line; _VHSCount++; }
                else if (t == _discTypeDVD) { _DVDMov += line; _DVDCount++; }
                else if (t == _discTypeBluRay) { _BRMov += line; _BRCount++; }
                else if (t == _discType4KUltra) { _4KMov += line; _4KCount++; }
                else if (t == _discTypeHome) { _HMMov += line; _homeMovCount++; }
                else if (t == _discTypeStream) { _StreamMov += line; _streamCount++; }
                else if (t == _discTypeDownload) { _dlMov += line; _dlCount++; }
                else { _otherMov += line; _otherCount++; }
            }
            return new string[] {
                "VHS (" + _VHSCount + ")\r\n" + _VHSMov, "DVD (" + _DVDCount + ")\r\n" + _DVDMov,
                "Blu-ray (" + _BRCount + ")\r\n" + _BRMov, "4K (" + _4KCount + ")\r\n" + _4KMov,
                "Home Movies (" + _homeMovCount + ")\r\n" + _HMMov, "Stream (" + _streamCount + ")\r\n" + _StreamMov,
                "Download (" + _dlCount + ")\r\n" + _dlMov, "Other (" + _otherCount + ")\r\n" + _otherMov };
        }

        /// <summary>
        /// Pads val with tabs (8 characters each) up to the column width, with at least one tab.
        /// </summary>
        public string Col(string val, int width)
        {
            return val + _numTabs[Math.Max(0, Math.Min(_numTabs.Count - 1, width / 8 - val.Length / 8))];
        }

        #endregion

        #region HTML

        private void MenuCreateNewHTML_Click(object sender, EventArgs e)
        {
            CreateHTMLPage(_htmlLargeListLocation, "All Movies", _movieList.Count);
        }

        private void MenuCreateViewHTML_Click(object sender, EventArgs e)
        {
            CreateHTMLPage(_htmlLargeListLocation, "All Movies", _movieList.Count);
            MenuViewHTML_Click(sender, e);
        }

        private void MenuViewHTML_Click(object sender, EventArgs e)
        {
            OpenWithSystem(_htmlLargeListLocation);
        }

        private void MenuMobileHTML_Click(object sender, EventArgs e)
        {
            CreateHTMLPage(_htmlMobileListLocation, "All Movies", _movieList.Count);
        }

        /// <summary>
        /// The page of MenuTestLoadWebFile_Click: the first maxMovies movies through DMLHtml, with
        /// their thumbnails copied into img\DMLImages beside the page.
        /// </summary>
        public void CreateHTMLPage(string fileLocation, string title, int maxMovies)
        {
            string _hireDir = "";
            string _coverURL = "";
            DMLHtml dmlHTML = new DMLHtml();
            StringBuilder _sb = new StringBuilder();
            try
            {
                // The folder is taken from the chosen path (a dialog path may use '/') before the check
                // for an empty path. The thumbnails are copied into img\DMLImages beside the page.
                _dirLocation = fileLocation.Substring(0, fileLocation.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                _hireDir = _dirLocation + @"img\DMLImages\";
                if (fileLocation != "")
                {
                    if (_movieList != null && _movieList.Count > 0)
                    {
                        _sb.Append(dmlHTML.GetHTMLStart(title));
                        DML_Movie _mov;
                        for (int _o = 0; _o < maxMovies && _o < _movieList.Count; _o++)
                        {
                            _mov = _movieList[_o];
                            int _temp = _mov.MRow - 1;
                            _sb.Append(dmlHTML.AddMovieItem(_mov.Title, _temp.ToString(), _mov.Runtime, _mov.GetReleaseDateAsString(), _mov.Overview, _mov.Tagline));

                            if (!Directory.Exists(_hireDir))
                            {
                                Directory.CreateDirectory(_hireDir);
                            }
                            _coverURL = _dvdThumbnails + GetLegalMovieTitle(_mov.Title) + "_thumb.jpg";
                            FileInfo fi = new FileInfo(_coverURL);
                            // A thumbnail that already exists at the destination is not copied
                            // again.
                            if (!File.Exists(_hireDir + GetLegalMovieTitle(_mov.Title) + "_thumb.jpg"))
                            {
                                fi.CopyTo(_hireDir + GetLegalMovieTitle(_mov.Title) + "_thumb.jpg", true);
                            }
                        }

                        _sb.Append(dmlHTML.FinishHtmlFile());

                        _fm.CreateTextFile(fileLocation, _sb.ToString());
                    }
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show("An exception occurred while trying to create file " + fileLocation + ":\nError: " + ex1.Message);
            }
        }

        #endregion
    }
}
