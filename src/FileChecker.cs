/*
 * Finds which titles in a movie list exist as files on the machine's ready drives, and returns a
 * sorted map from title to path. SetDVDFolders stores the folder names, drive lists, display
 * flags, extension list and titles, and must run before CheckMoviesAvailable, which reads them all
 * and takes a BackgroundWorker so it can run in the background. The scan walks each drive, and
 * drives named in the network list follow different branches from selected or auto-selected ones.
 * Most branches build candidate paths from each cleaned title, keeping the first path found per
 * title in _filePaths and a matching "title~path" entry in _paramAvailableFiles. On selected
 * drives with the non-structured layout, the scan instead lists a whole folder and keys each
 * matching file by its own name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Collections;

namespace DML
{
    /// <summary>
    /// An instance keeps its settings between calls, and _filePaths is one list reused by every
    /// scan, so the map a caller got from an earlier scan is cleared and refilled by the next one
    /// that has titles.
    /// </summary>
    public class FileChecker
    {
        /// <summary>
        /// Titles to search for, in the order that _paramAvailableFiles mirrors; null makes
        /// CheckMoviesAvailable skip the whole scan.
        /// </summary>
        public List<string> _movieTitles;
        /// <summary>
        /// One slot per title index, holding "cleanedTitle~path" when that title was found and null
        /// otherwise; it is rebuilt at the start of every scan that has titles, and the
        /// folder-listing branches never write to it.
        /// </summary>
        public string[] _paramAvailableFiles;
        FormMain _form;

        /// <summary>
        /// Joined to the drive name and title by plain concatenation, so it needs its own trailing
        /// separator: with "HD\" on drive "L:\" and title "Alien" the scan tries "L:\HD\Alien\".
        /// </summary>
        public string _thisHDMovieFolder = "";
        /// <summary>
        /// Joined the same way as the HD folder, so it also needs a trailing separator.
        /// </summary>
        public string _thisMovieFolder = "";
        /// <summary>
        /// Copied from FormMain's static value when the instance is created, so a later
        /// reassignment there is not seen by this instance.
        /// </summary>
        public string _thisTVFolder = FormMain._tvFolder;
        public string _selectedDrives = "";
        public string _networkDrives = "";
        public bool _showVideoOnly = false;
        public bool _autoSelectDrives = false;
        public bool _showDVDOnly = false;
        /// <summary>
        /// Copied from FormMain when the instance is created; it is appended straight after the
        /// title, so it must carry any separator it needs.
        /// </summary>
        public string _dvdFileName = FormMain._dvdFileName;
        public string _extensions = "";
        /// <summary>
        /// Only entries from index 2 on are searched; every loop over this list starts at 2, so the
        /// first two entries are skipped. SetFileExtsAsString casts each entry to string, so a
        /// non-string entry there throws InvalidCastException.
        /// </summary>
        public ArrayList _fileExts = new ArrayList();
        public ArrayList _myImageArray = new ArrayList();
        /// <summary>
        /// Shared by every drive pass of a scan; because each add is guarded by ContainsKey, the
        /// first drive and the first match that yield a title win, and later hits for the same key
        /// are dropped.
        /// </summary>
        public SortedList _filePaths = new SortedList();
        public SortedList _tvFilePaths = new SortedList();

        /// <summary>
        /// Fetched once per instance; only RemoveInvalidChars uses it.
        /// </summary>
        public char[] _invalidChars = Path.GetInvalidFileNameChars();

        /// <summary>
        /// Turns each of \ / : * ? " &lt; &gt; | into "_", so "Face/Off" becomes "Face_Off" and
        /// "Mission: Impossible" becomes "Mission_ Impossible"; the result is used both as a path
        /// part and as the map key.
        /// </summary>
        public Regex illegalInFileName = new Regex(@"[\\/:*?""<>|]");


        public FileChecker()
        {

        }

        /// <summary>
        /// dvdfolder is stored as _thisHDMovieFolder. The extension list and titles are kept by
        /// reference, so later changes the caller makes to them show up in the next scan. A null
        /// filExt makes the closing SetFileExtsAsString call throw.
        /// </summary>
        public void SetDVDFolders(string dvdfolder, string movieFolder, string selectDrives, string netDrives, bool vidOnly, bool dvdOnly, bool autoSelect, ArrayList filExt, List<string> titles)
        {
            _thisHDMovieFolder = dvdfolder;
            _thisMovieFolder = movieFolder;
            _showVideoOnly = vidOnly;
            _showDVDOnly = dvdOnly;
            _autoSelectDrives = autoSelect;
            _selectedDrives = selectDrives;
            _networkDrives = netDrives;
            _fileExts = filExt;
            _movieTitles = titles;
            SetFileExtsAsString();
        }

        /// <summary>
        /// Builds the searched extensions as one string with a space after each: entries [x, y,
        /// ".mkv", ".avi"] give ".mkv .avi ", and a list of two or fewer entries gives an empty
        /// string.
        /// </summary>
        public void SetFileExtsAsString()
        {
            _extensions = "";
            for (int i = 2; i < _fileExts.Count; i++)
            {
                _extensions += (string)_fileExts[i] + " ";
            }
        }

        /// <summary>
        /// The map returned is the _filePaths field itself, not a copy. If _movieTitles is null,
        /// nothing is cleared or scanned, and the map comes back as the previous call left it.
        /// Exceptions from the Directory and File calls are not caught here, so one unreadable
        /// folder ends the whole scan.
        /// </summary>
        public SortedList CheckMoviesAvailable(BackgroundWorker worker, DoWorkEventArgs e, FormMain _frm)
        {

            // Read once per scan; true means each title is expected in a folder named after it, or
            // as a DVD file named after it.
            bool _useStructuredFolders = _frm._filesAreInSeparateFolders;

            _myImageArray = new ArrayList();

            if (_movieTitles != null)
            {
                _form = _frm;

                string fil_tmp = "";
                string fil_tmp0 = "";
                string folder_tmp = "", folder_tmp2 = "", file_exts = "";
                string attempting = "";

                _filePaths.Clear();
                DriveInfo[] DriveList = DriveInfo.GetDrives();

                string[] filelist = new string[4];

                // Sized to the title list, so index j always lines up with _movieTitles[j], even
                // on drives where that title is not found.
                _paramAvailableFiles = new string[_movieTitles.Count];

                foreach (DriveInfo NextDrive in DriveList)
                {
                    // Setting e.Cancel does not leave the loop: each later drive sees the flag
                    // again and is skipped, and the map found so far is still returned.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // Drives that report not ready, such as an empty removable drive, are
                        // skipped without touching the file system.
                        if (NextDrive.IsReady)
                        {
                            // A substring test against the configured string, so _networkDrives
                            // can hold several names like "L:\ M:\". A drive matched here never
                            // reaches the selected-drive branch below, even with auto-select on.
                            if (_networkDrives.Contains(NextDrive.Name))
                            {
                                // Network drive, DVDs allowed, structured layout: per title, try
                                // the DVD file at the drive root, then the one under the HD
                                // folder, then a title folder at the root, then one under the HD
                                // folder.
                                if (_showVideoOnly == false && _useStructuredFolders == true)
                                {
                                    {
                                        for (int j = 0; j < _movieTitles.Count; j++)
                                        {
                                            // Every match below keys on the cleaned name.
                                            string title = illegalInFileName.Replace(_movieTitles[j], "_");
                                            // This MOVIE is in the root of the drive  eg L:\ 
                                            fil_tmp = NextDrive.Name + title + _dvdFileName;
                                            fil_tmp0 = NextDrive.Name + _thisHDMovieFolder + title + _dvdFileName;
                                            // The root DVD file beats the one under the HD folder;
                                            // the second candidate is only checked when the first
                                            // does not exist.
                                            if (File.Exists(fil_tmp) && _showVideoOnly == false)
                                            {
                                                if (_filePaths.ContainsKey(title) == false)
                                                {
                                                    _filePaths.Add(title, fil_tmp);
                                                    _paramAvailableFiles[j] = title + "~" + fil_tmp;
                                                }
                                            }
                                            else if (File.Exists(fil_tmp0) && _showVideoOnly == false)
                                            {
                                                if (_filePaths.ContainsKey(title) == false)
                                                {
                                                    _filePaths.Add(title, fil_tmp0);
                                                    _paramAvailableFiles[j] = title + "~" + fil_tmp0;
                                                }

                                            }
                                            else    // Not a dvd, Now look for this either as a folder or if as a video of the correct extension type
                                            {

                                                // Folder candidates end in a separator; the
                                                // HD-folder one is searched only when no title
                                                // folder exists at the drive root.
                                                folder_tmp = NextDrive.Name + title + "\\";
                                                folder_tmp2 = NextDrive.Name + _thisHDMovieFolder + title + "\\";

                                                if (Directory.Exists(folder_tmp))
                                                {
                                                    // There is no break here, so every extension is
                                                    // listed, but ContainsKey keeps the first extension
                                                    // in list order that had a file: a folder holding
                                                    // both Alien.avi and Alien.mkv, with ".mkv" listed
                                                    // first, yields the .mkv.
                                                    for (int k = 2; k < _fileExts.Count; k++)
                                                    {
                                                        // Only filelist[0], the first name GetFiles returns,
                                                        // is used when several files share the extension.
                                                        filelist = Directory.GetFiles(folder_tmp, "*" + (string)_fileExts[k]);
                                                        file_exts = folder_tmp + "*" + (string)_fileExts[k];
                                                        if (filelist.Length != 0)
                                                        {
                                                            if (File.Exists(filelist[0]) && _showVideoOnly == false)
                                                            {
                                                                if (_filePaths.ContainsKey(title) == false)
                                                                {
                                                                    _filePaths.Add(title, filelist[0]);
                                                                    _paramAvailableFiles[j] = title + "~" + filelist[0];
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (Directory.Exists(folder_tmp2))
                                                {
                                                    for (int k = 2; k < _fileExts.Count; k++)
                                                    {
                                                        filelist = Directory.GetFiles(folder_tmp2, "*" + (string)_fileExts[k]);
                                                        file_exts = folder_tmp2 + "*" + (string)_fileExts[k];
                                                        if (filelist.Length != 0)
                                                        {
                                                            if (File.Exists(filelist[0]) && _showVideoOnly == false)
                                                            {
                                                                if (_filePaths.ContainsKey(title) == false)
                                                                {
                                                                    _filePaths.Add(title, filelist[0]);
                                                                    _paramAvailableFiles[j] = title + "~" + filelist[0];
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                                else if (_showDVDOnly == false && _useStructuredFolders == true)
                                {
                                    {
                                        // Reached only with _showVideoOnly set, since the layout
                                        // is structured: only a title folder at the drive root is
                                        // searched, and the HD folder is ignored.
                                        for (int j = 0; j < _movieTitles.Count; j++)
                                        {
                                            string title = illegalInFileName.Replace(_movieTitles[j], "_");
                                            string dvd = "";

                                            //  This MOVIE is in a folder in the root above and the video is inside it
                                            folder_tmp = NextDrive.Name + title + "\\";

                                            if (Directory.Exists(folder_tmp))
                                            {
                                                for (int k = 2; k < _fileExts.Count; k++)
                                                {
                                                    filelist = Directory.GetFiles(folder_tmp, "*" + _fileExts[k]);
                                                    if (filelist.Length != 0)
                                                    {
                                                        dvd = filelist[0];
                                                        if (_filePaths.ContainsKey(title) == false)
                                                        {
                                                            _filePaths.Add(title, dvd);
                                                            _paramAvailableFiles[j] = title + "~" + dvd;
                                                        }

                                                        // Stops at the first extension, in list order, that
                                                        // has any file in the folder.
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (_showDVDOnly == false && _useStructuredFolders == false)
                                {
                                    // Non-structured network drives run the same root title-folder
                                    // search as the branch above; with _showDVDOnly also set,
                                    // nothing on the drive is searched.
                                    for (int j = 0; j < _movieTitles.Count; j++)
                                    {
                                        string dvd = "";
                                        string title = illegalInFileName.Replace(_movieTitles[j], "_");
                                        //  This MOVIE is in a folder in the root above and the video is inside it
                                        folder_tmp = NextDrive.Name + title + "\\";

                                        if (Directory.Exists(folder_tmp))
                                        {
                                            for (int k = 2; k < _fileExts.Count; k++)
                                            {
                                                filelist = Directory.GetFiles(folder_tmp, "*" + _fileExts[k]);
                                                if (filelist.Length != 0)
                                                {
                                                    dvd = filelist[0];
                                                    if (_filePaths.ContainsKey(title) == false)
                                                    {
                                                        _filePaths.Add(title, dvd);
                                                        _paramAvailableFiles[j] = title + "~" + dvd;
                                                    }

                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (_autoSelectDrives || _selectedDrives.Contains(NextDrive.Name))
                            {

                                // Selected or auto-selected drive, DVDs allowed, structured
                                // layout: every title is looked up under the HD folder only, never
                                // at the drive root.
                                if (_showVideoOnly == false && _useStructuredFolders)
                                {
                                    {
                                        folder_tmp = NextDrive.Name + _thisHDMovieFolder;
                                        // If the HD folder itself is missing on this drive, every
                                        // title is skipped for the drive.
                                        if (Directory.Exists(folder_tmp))
                                        {
                                            for (int j = 0; j < _movieTitles.Count; j++)
                                            {
                                                string title = illegalInFileName.Replace(_movieTitles[j], "_");
                                                // This MOVIE is in the root of the drive  eg L:\ 
                                                fil_tmp = NextDrive.Name + _thisHDMovieFolder + title + _dvdFileName;
                                                // A DVD file named after the title beats a title
                                                // folder; the folder is searched only when that file
                                                // is absent.
                                                if (File.Exists(fil_tmp))
                                                {
                                                    if (_filePaths.ContainsKey(title) == false)
                                                    {
                                                        _filePaths.Add(title, fil_tmp);
                                                        _paramAvailableFiles[j] = title + "~" + fil_tmp;
                                                    }

                                                }
                                                else
                                                {
                                                    //  This MOVIE is in a folder in the root above and the video is inside it
                                                    folder_tmp = NextDrive.Name + _thisHDMovieFolder + title + "\\";
                                                    if (Directory.Exists(folder_tmp))
                                                    {
                                                        for (int k = 2; k < _fileExts.Count; k++)
                                                        {
                                                            filelist = Directory.GetFiles(folder_tmp, "*" + (string)_fileExts[k]);
                                                            file_exts = folder_tmp + "*" + (string)_fileExts[k];
                                                            if (filelist.Length != 0)
                                                            {
                                                                if (File.Exists(filelist[0]) && _showVideoOnly == false)
                                                                {
                                                                    if (_filePaths.ContainsKey(title) == false)
                                                                    {
                                                                        _filePaths.Add(title, filelist[0]);
                                                                        _paramAvailableFiles[j] = title + "~" + filelist[0];
                                                                    }

                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                                else if (_showVideoOnly == false && _useStructuredFolders == false)
                                {
                                    // This movie should be here in the root of the HDMovie Folder!!!
                                    folder_tmp = NextDrive.Name + _thisHDMovieFolder;
                                    // Non-structured layout: the HD folder's files are matched by
                                    // extension alone, and _movieTitles is not consulted, so a
                                    // file with any name is reported.
                                    if (Directory.Exists(folder_tmp))
                                    {
                                        string dvdname = "", title = "";
                                        // GetFiles with no search option lists only files directly
                                        // in the folder, not those in subfolders.
                                        filelist = Directory.GetFiles(folder_tmp);


                                        // With extensions in the outer loop, a base name found
                                        // with two extensions keeps the one listed earlier:
                                        // Alien.avi and Alien.mkv, with ".mkv" first, give Alien →
                                        // the .mkv path.
                                        for (int k = 2; k < _fileExts.Count; k++)
                                        {
                                            if (filelist.Length != 0)
                                            {
                                                foreach (string xfil in filelist)
                                                {
                                                    // The name must end with the extension, in any case.
                                                    if (xfil.EndsWith((string)_fileExts[k], StringComparison.OrdinalIgnoreCase))
                                                    {
                                                        dvdname = xfil;
                                                        // This is a dvd!!
                                                        // Set the filename without the extension in the titles list
                                                        title = Path.GetFileNameWithoutExtension(xfil);
                                                        // The key is the raw file name without its
                                                        // extension, not a regex-cleaned title, and no
                                                        // _paramAvailableFiles slot is written for it.
                                                        if (_filePaths.ContainsKey(title) == false)
                                                        {
                                                            _filePaths.Add(title, dvdname);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (_showDVDOnly == false && _useStructuredFolders)
                                {
                                    // This movie should be here in the root of the Movies Folder!!!

                                    folder_tmp = NextDrive.Name + _thisMovieFolder;
                                    // Reached only with _showVideoOnly set: title folders are
                                    // looked for under the Movies folder, not the HD one, and the
                                    // first extension with a file wins.
                                    if (Directory.Exists(folder_tmp))
                                    {
                                        for (int j = 0; j < _movieTitles.Count; j++)
                                        {
                                            string dvdname = "";
                                            string title = illegalInFileName.Replace(_movieTitles[j], "_");
                                            //  This MOVIE is in a folder in the Movies folder and the video is inside it
                                            attempting = NextDrive.Name + _thisMovieFolder + title + "\\" + _movieTitles[j];
                                            folder_tmp = NextDrive.Name + _thisMovieFolder + title + "\\";

                                            if (Directory.Exists(folder_tmp))
                                            {
                                                for (int k = 2; k < _fileExts.Count; k++)
                                                {
                                                    filelist = Directory.GetFiles(folder_tmp, "*" + _fileExts[k]);
                                                    if (filelist.Length != 0)
                                                    {
                                                        dvdname = filelist[0];
                                                        if (_filePaths.ContainsKey(title) == false)
                                                        {
                                                            _filePaths.Add(title, dvdname);
                                                            _paramAvailableFiles[j] = title + "~" + dvdname;
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (_showDVDOnly == false && _useStructuredFolders == false)
                                {
                                    // This movie should be here in the root of the Movies Folder!!!

                                    folder_tmp = NextDrive.Name + _thisMovieFolder;
                                    // Reached with _showVideoOnly set and the non-structured
                                    // layout: the same whole-folder listing as the HD branch, run
                                    // on the Movies folder, with the same first-extension-wins
                                    // rule for duplicate base names.
                                    if (Directory.Exists(folder_tmp))
                                    {
                                        string dvdmovie = "", title2 = "";
                                        filelist = Directory.GetFiles(folder_tmp);

                                        for (int k = 2; k < _fileExts.Count; k++)
                                        {
                                            if (filelist.Length != 0)
                                            {
                                                foreach (string xfil in filelist)
                                                {
                                                    if (xfil.EndsWith((string)_fileExts[k], StringComparison.OrdinalIgnoreCase))
                                                    {
                                                        dvdmovie = xfil;
                                                        // This is a dvd!!
                                                        // Set the filename without the extension in the titles list
                                                        title2 = Path.GetFileNameWithoutExtension(xfil);
                                                        if (_filePaths.ContainsKey(title2) == false)
                                                        {
                                                            _filePaths.Add(title2, dvdmovie);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return _filePaths;

        }

        /// <summary>
        /// Replaces each character from Path.GetInvalidFileNameChars with a space and trims after
        /// each pass, so "Alien?" becomes "Alien" and "Face/Off" becomes "Face Off". The scan's
        /// keys use "_" instead, so the two give different names for the same title. A null name
        /// throws.
        /// </summary>
        public string RemoveInvalidChars(string _filename)
        {
            for (int i = 0; i < _invalidChars.Length; i++)
            {
                _filename = _filename.Replace(_invalidChars[i], ' ').Trim();
            }
            return _filename;
        }
    }
}
