using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DML
{
    public partial class FormMain : Form
    {
        //--------------------------------------------------------------------------------
        //DISC TYPE
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Shared by the eight MenuSetDiskType items; their order is the order of the disc codes.
        /// </summary>
        private void MenuSetDiskType_Click(object sender, EventArgs e)
        {
            int _i = Array.IndexOf(new object[] { MenuSetDiskTypeVHS, MenuSetDiskTypeDVD, MenuSetDiskTypeBRay, MenuSetDiskType4K,
                MenuSetDiskTypeHomeMov, MenuSetDiskTypeStream, MenuSetDiskTypeDownload, MenuSetDiskTypeOther }, sender);
            string[] _codes = new string[] { _discTypeVHS, _discTypeDVD, _discTypeBluRay, _discType4KUltra,
                _discTypeHome, _discTypeStream, _discTypeDownload, _discTypeOther };
            SetMovieDiskType(_movieList[_currentSelectedMovieNum], _codes[_i]);
            SaveMovieListToFileDontReload();
            // The grid's disc icons are drawn from _movieDiskType.
            _movieDiskType[_currentSelectedMovieNum] = _movieList[_currentSelectedMovieNum].GetDiskTypeInt();
            LoadGridWithMovies(_currentDisplayRow, true, false);
            SetLabelText(false, false);
        }
        //--------------------------------------------------------------------------------
        private void mnuSetAllDVD_Click(object sender, EventArgs e)
        {
            SetAllDiskTypes(_discTypeDVD);
        }
        //--------------------------------------------------------------------------------
        private void MnuSetAllBluray_Click(object sender, EventArgs e)
        {
            SetAllDiskTypes(_discTypeBluRay);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// As SaveRatedMovieDetails: the whole catalogue is loaded (ending any filter), changed,
        /// written and reloaded in the current sort.
        /// </summary>
        public void SetAllDiskTypes(string code)
        {
            LoadInitialMovieItems(_sorted);
            foreach (DML_Movie _mov in _movieList)
            {
                SetMovieDiskType(_mov, code);
            }
            SaveMovieListToFileDontReload();
            LoadMovieListAfterAdding(true, null);
        }
        //--------------------------------------------------------------------------------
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
            List<string> _types = m.AddedItems.SpareStringList;
            if (!_types.Contains(code))
            {
                int _i = _types.IndexOf(m.DiskType);
                if (_i > -1)
                {
                    _types[_i] = code;
                }
                else
                {
                    _types.Insert(0, code);
                }
            }
            m.DiskType = code;
        }
        //--------------------------------------------------------------------------------
        //PLAY AND DELETE
        //--------------------------------------------------------------------------------
        private void MenuPlayMovie_Click(object sender, EventArgs e)
        {
            string _path = GetMovieFilePath(_movieList[_currentSelectedMovieNum].Title);
            if (_path != null)
            {
                OpenWithSystem(_path);
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// The file check keys a found file by the raw title or by its legal file name
        /// (FileChecker), so both are tried. Returns null when no file was found.
        /// </summary>
        public string GetMovieFilePath(string title)
        {
            if (_movieFilePaths[title] != null)
            {
                return (string)_movieFilePaths[title];
            }
            return (string)_movieFilePaths[GetLegalMovieTitle(title)];
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Opens a file or a web page with the program the system has for it. Mono's
        /// Process.Start of a document or an address never reaches the desktop's handler, so on
        /// Unix the path, with '/' separators, or the address is handed to xdg-open.
        /// </summary>
        public void OpenWithSystem(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + path.Replace('\\', '/') + "\"");
            }
            else
            {
                Process.Start(path);
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// A filtered list holds the same movie objects as the full list kept for the saves, so
        /// the movie is taken out of both.
        /// </summary>
        private void MenuDeleteMovie_Click(object sender, EventArgs e)
        {
            DML_Movie _mov = _movieList[_currentSelectedMovieNum];
            if (MessageBox.Show("Delete \"" + _mov.Title + "\" from the library?", "Delete Movie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            _movieList.Remove(_mov);
            _filterMovieList.Remove(_mov);
            SaveMovieListToFileDontReload();
            LoadMovieListAfterAdding(true, null);
        }
        //--------------------------------------------------------------------------------
        //IMAGE DEPTH
        //--------------------------------------------------------------------------------
        private void MenuCheckThisImageDepth_Click(object sender, EventArgs e)
        {
            CheckImageDepths(_currentSelectedMovieNum, _currentSelectedMovieNum + 1);
        }
        //--------------------------------------------------------------------------------
        private void MenuCheckAllImageDepths_Click(object sender, EventArgs e)
        {
            CheckImageDepths(0, _movieList.Count);
        }
        //--------------------------------------------------------------------------------
        private void MenuCheckImageDepthsFromHere_Click(object sender, EventArgs e)
        {
            CheckImageDepths(_currentSelectedMovieNum, _movieList.Count);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Stores AvgColorDepth from each movie's backdrop file for the movies from start up to
        /// end (exclusive); movies without a backdrop file keep their value.
        /// </summary>
        public void CheckImageDepths(int start, int end)
        {
            for (int _i = start; _i < end; _i++)
            {
                string _file = _dvdBackdrops + GetLegalMovieTitle(_movieList[_i].Title) + "_backdrop.jpg";
                if (File.Exists(_file))
                {
                    using (FileStream _fs = new FileStream(_file, FileMode.Open, FileAccess.Read))
                    using (Bitmap _bmp = new Bitmap(_fs))
                    {
                        _movieList[_i].AvgColorDepth = FormAddMultiTitles.CheckIsDarkImage(_bmp);
                    }
                }
            }
            SaveMovieListToFileDontReload();
            SetLabelText(false, false);
        }
        //--------------------------------------------------------------------------------
        //TEXT LISTS
        //--------------------------------------------------------------------------------
        /// <summary>
        /// The discrepancy lists and the text lists of the catalogue share this handler.
        /// </summary>
        private void MenuTextList_Click(object sender, EventArgs e)
        {
            SaveMovieTextFile(sender);
        }
        //--------------------------------------------------------------------------------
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
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Writes the catalogue in the form of the menu item, one line per movie (see
        /// GetMovieTextLine), the titles grouped by disc type, or the titles the library holds
        /// more than once with their count.
        /// </summary>
        private void WriteMovieTextFile(string fileLocation, object menuItem)
        {
            List<string> _lines = new List<string>();
            if (menuItem == mnuCreateFileSeparateFileType)
            {
                _lines.AddRange(GetTitlesByDiscType());
            }
            else if (menuItem == MenuMultipleMovies)
            {
                // Titles that differ only in case count as the same title, under the first
                // spelling found.
                Dictionary<string, int> _titleIndex = new Dictionary<string, int>(StringComparer.CurrentCultureIgnoreCase);
                List<string> _titles = new List<string>();
                List<int> _counts = new List<int>();
                foreach (DML_Movie _mov in _movieList)
                {
                    if (_titleIndex.ContainsKey(_mov.Title))
                    {
                        _counts[_titleIndex[_mov.Title]]++;
                    }
                    else
                    {
                        _titleIndex.Add(_mov.Title, _titles.Count);
                        _titles.Add(_mov.Title);
                        _counts.Add(1);
                    }
                }
                for (int _t = 0; _t < _titles.Count; _t++)
                {
                    if (_counts[_t] > 1)
                    {
                        _lines.Add(Col(_titles[_t], 64) + _counts[_t].ToString());
                    }
                }
            }
            else
            {
                foreach (DML_Movie _mov in _movieList)
                {
                    string _line = GetMovieTextLine(_mov, menuItem);
                    if (_line != null)
                    {
                        _lines.Add(_line);
                    }
                }
            }

            _movieOutput = string.Join("\r\n", _lines) + "\r\n";
            _fm.CreateTextFile(fileLocation, _movieOutput);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// The line of one movie in the form of the menu item, or null when the list leaves it
        /// out. The discrepancy lists follow the file check: the titles without a file, and the
        /// found titles with their files; the old-images list holds the movies whose cover or
        /// backdrop is missing or narrower than the sizes downloaded now (_cvWidth, _bdWidth).
        /// </summary>
        private string GetMovieTextLine(DML_Movie mov, object menuItem)
        {
            if (menuItem == mnuPrintTitleAndDate)
            {
                return Col(mov.Title, 64) + mov.GetReleaseDateAsString();
            }
            else if (menuItem == mnuPrintTitleDateAndType)
            {
                return Col(mov.Title, 64) + Col(mov.GetReleaseDateAsString(), 16) + mov.GetDiskTypeString();
            }
            else if (menuItem == mnuPrintTitleDateAndID)
            {
                return Col(mov.Title, 64) + Col(mov.GetReleaseDateAsString(), 16) + mov.TMDB_ID;
            }
            else if (menuItem == includeYearReleasedDiscTypeAndToolStripMenuItem)
            {
                return Col(mov.Title, 64) + Col(mov.GetReleaseDateAsString().Split('-')[0], 8) + mov.GetDiskTypeString();
            }
            else if (menuItem == MenuAddDiscLoc)
            {
                return Col(mov.Title, 64) + mov.GetDiscLocation();
            }
            else if (menuItem == MenuAddDiscLocOview)
            {
                return Col(mov.Title, 64) + Col(mov.GetDiscLocation(), 32) + mov.Overview;
            }
            else if (menuItem == MenuMovieNotAvailable)
            {
                if (GetMovieFilePath(mov.Title) != null)
                {
                    return null;
                }
            }
            else if (menuItem == MenuListAvailable)
            {
                string _path = GetMovieFilePath(mov.Title);
                if (_path == null)
                {
                    return null;
                }
                return Col(mov.Title, 64) + _path;
            }
            else if (menuItem == MenuListOldImages)
            {
                if (GetImageFileWidth(_dvdCovers + GetLegalMovieTitle(mov.Title) + "_cover.jpg") >= _cvWidth
                    && GetImageFileWidth(_dvdBackdrops + GetLegalMovieTitle(mov.Title) + "_backdrop.jpg") >= _bdWidth)
                {
                    return null;
                }
            }
            return mov.Title;
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// The titles grouped by disc type, each group headed by its name and count.
        /// </summary>
        public string[] GetTitlesByDiscType()
        {
            _VHSMov = "";
            _DVDMov = "";
            _BRMov = "";
            _4KMov = "";
            _HMMov = "";
            _StreamMov = "";
            _dlMov = "";
            _otherMov = "";
            _VHSCount = 0;
            _DVDCount = 0;
            _BRCount = 0;
            _4KCount = 0;
            _homeMovCount = 0;
            _streamCount = 0;
            _dlCount = 0;
            _otherCount = 0;
            foreach (DML_Movie _mov in _movieList)
            {
                string _type = _mov.GetDiskTypeString();
                string _line = _mov.Title + "\r\n";
                if (_type == _discTypeVHS)
                {
                    _VHSMov += _line;
                    _VHSCount++;
                }
                else if (_type == _discTypeDVD)
                {
                    _DVDMov += _line;
                    _DVDCount++;
                }
                else if (_type == _discTypeBluRay)
                {
                    _BRMov += _line;
                    _BRCount++;
                }
                else if (_type == _discType4KUltra)
                {
                    _4KMov += _line;
                    _4KCount++;
                }
                else if (_type == _discTypeHome)
                {
                    _HMMov += _line;
                    _homeMovCount++;
                }
                else if (_type == _discTypeStream)
                {
                    _StreamMov += _line;
                    _streamCount++;
                }
                else if (_type == _discTypeDownload)
                {
                    _dlMov += _line;
                    _dlCount++;
                }
                else
                {
                    _otherMov += _line;
                    _otherCount++;
                }
            }
            return new string[] {
                "VHS (" + _VHSCount + ")\r\n" + _VHSMov, "DVD (" + _DVDCount + ")\r\n" + _DVDMov,
                "Blu-ray (" + _BRCount + ")\r\n" + _BRMov, "4K (" + _4KCount + ")\r\n" + _4KMov,
                "Home Movies (" + _homeMovCount + ")\r\n" + _HMMov, "Stream (" + _streamCount + ")\r\n" + _StreamMov,
                "Download (" + _dlCount + ")\r\n" + _dlMov, "Other (" + _otherCount + ")\r\n" + _otherMov };
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Pads val with tabs (8 characters each) up to the column width, with at least one tab.
        /// </summary>
        public string Col(string val, int width)
        {
            int _tabs = Math.Max(0, Math.Min(_numTabs.Count - 1, width / 8 - val.Length / 8));
            return val + _numTabs[_tabs];
        }
        //--------------------------------------------------------------------------------
        //HTML
        //--------------------------------------------------------------------------------
        private void MenuCreateNewHTML_Click(object sender, EventArgs e)
        {
            CreateHTMLPage(_htmlLargeListLocation, "All Movies", _movieList.Count);
        }
        //--------------------------------------------------------------------------------
        private void MenuCreateViewHTML_Click(object sender, EventArgs e)
        {
            CreateHTMLPage(_htmlLargeListLocation, "All Movies", _movieList.Count);
            MenuViewHTML_Click(sender, e);
        }
        //--------------------------------------------------------------------------------
        private void MenuViewHTML_Click(object sender, EventArgs e)
        {
            OpenWithSystem(_htmlLargeListLocation);
        }
        //--------------------------------------------------------------------------------
        private void MenuMobileHTML_Click(object sender, EventArgs e)
        {
            CreateHTMLPage(_htmlMobileListLocation, "All Movies", _movieList.Count);
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// The page of MenuTestLoadWebFile_Click: the first maxMovies movies through DMLHtml, with
        /// their thumbnails copied into img\DMLImages beside the page.
        /// </summary>
        public void CreateHTMLPage(string fileLocation, string title, int maxMovies)
        {
            string _imageDir = "";
            string _thumbFile = "";
            DMLHtml dmlHTML = new DMLHtml();
            StringBuilder _sb = new StringBuilder();
            try
            {
                // The folder is taken from the chosen path (a dialog path may use '/') before the check
                // for an empty path. The thumbnails are copied into img\DMLImages beside the page.
                _dirLocation = fileLocation.Substring(0, fileLocation.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                _imageDir = _dirLocation + @"img\DMLImages\";
                if (fileLocation != "")
                {
                    if (_movieList != null && _movieList.Count > 0)
                    {
                        _sb.Append(dmlHTML.GetHTMLStart(title));
                        DML_Movie _mov;
                        for (int _o = 0; _o < maxMovies && _o < _movieList.Count; _o++)
                        {
                            _mov = _movieList[_o];
                            _sb.Append(dmlHTML.AddMovieItem(_mov.Title, (_mov.MRow - 1).ToString(), _mov.Runtime, _mov.GetReleaseDateAsString(), _mov.Overview, _mov.Tagline));

                            if (!Directory.Exists(_imageDir))
                            {
                                Directory.CreateDirectory(_imageDir);
                            }
                            _thumbFile = _dvdThumbnails + GetLegalMovieTitle(_mov.Title) + "_thumb.jpg";
                            FileInfo fi = new FileInfo(_thumbFile);
                            // A thumbnail that already exists at the destination is not copied
                            // again.
                            if (!File.Exists(_imageDir + GetLegalMovieTitle(_mov.Title) + "_thumb.jpg"))
                            {
                                fi.CopyTo(_imageDir + GetLegalMovieTitle(_mov.Title) + "_thumb.jpg", true);
                            }
                        }

                        _sb.Append(dmlHTML.FinishHtmlFile());

                        _fm.CreateTextFile(fileLocation, _sb.ToString());
                    }
                }
            }
            catch (Exception ex1)
            {
                string strError1 = "An exception occurred while trying to create file " + fileLocation + ":\nError: " + ex1.Message;
            }
        }
    }
}
