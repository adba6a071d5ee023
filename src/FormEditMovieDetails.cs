/*
 * Edits a movie's title, original title, tagline and overview in place and pushes the change back
 * through FormMain. SetupForEdit must run first, since it stores the form, grid row and movie that
 * Save uses. Save writes the fields, updates that grid row, moves the image files when the title
 * changed, saves the list, and re-sorts and reselects only when either title changed.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DML
{
    public partial class FormEditMovieDetails : Form
    {
        private FormMain _mainForm;
        private int _row;
        private DML_Movie _movie;

        public FormEditMovieDetails()
        {
            InitializeComponent();
        }

        // call from form main; the movie is the live object in the list and is edited in place
        public void SetupForEdit(FormMain mainForm, int rowNum, DML_Movie movie)
        {
            _mainForm = mainForm;
            _row = rowNum;
            _movie = movie;
            TextTitle.Text = movie.Title;
            TextOrigTitle.Text = movie.OriginalTitle;
            TextTagline.Text = movie.Tagline;
            TextOverview.Text = movie.Overview;
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // The old values are kept because the comparisons below decide whether images move and
            // whether the list is re-sorted.
            string _oldTitle = _movie.Title;
            string _oldOrigTitle = _movie.OriginalTitle;
            // Only the two titles are trimmed, so an edit that merely adds spaces around the title
            // counts as no change.
            _movie.Title = TextTitle.Text.Trim();
            _movie.OriginalTitle = TextOrigTitle.Text.Trim();
            _movie.Tagline = TextTagline.Text;
            _movie.Overview = TextOverview.Text;

            _mainForm.SetTitleOneRow(_movie.Title, _row);
            _mainForm.SetTaglineOneRow(_movie.Tagline, _row);
            _mainForm.SetOverviewOneRow(_movie.Overview, _row);

            // the image files are named after the title, so they follow it
            if (_movie.Title != _oldTitle)
            {
                RenameImages(_oldTitle, _movie.Title);
            }

            // Saving comes after the rename, so the stored ThumbLocation already points at the new
            // file name.
            _mainForm.SaveMovieListToFileDontReload();

            if (_movie.Title != _oldTitle || _movie.OriginalTitle != _oldOrigTitle)
            {
                // the re-sort redraws the grid, so the edited movie is selected again afterwards
                string _lastSort = null;
                // With no saved sort, null is passed as the sort type.
                if (_mainForm._paramsLastSort != null)
                {
                    _lastSort = _mainForm._paramsLastSort.DiskType;
                }
                _mainForm.SortLibraryAfterChange(_lastSort, true);
                // The movie's position is looked up again because the sort may have moved it.
                _mainForm.GotoTitle(_mainForm._movieList.IndexOf(_movie));
                _mainForm.SetLabelText(false, true);
            }
            else
            {
                _mainForm.SetLabelText(false, false);
            }

            _mainForm.SetMovieDisplay();
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        // FormMain's open image streams are closed first so the files can be moved. An image
        // already stored under the new name is left as it is.
        private void RenameImages(string oldTitle, string newTitle)
        {
            if (_mainForm._fsCover != null)
            {
                _mainForm._fsCover.Close();
            }
            if (_mainForm._fsBackdrop != null)
            {
                _mainForm._fsBackdrop.Close();
            }
            if (_mainForm._fsThumb != null)
            {
                _mainForm._fsThumb.Close();
            }

            string _oldName = FormMain.GetLegalMovieTitle(oldTitle);
            string _newName = FormMain.GetLegalMovieTitle(newTitle);
            MoveImage(FormMain._dvdThumbnails, _oldName, _newName, "_thumb.jpg");
            MoveImage(FormMain._dvdCovers, _oldName, _newName, "_cover.jpg");
            MoveImage(FormMain._dvdBackdrops, _oldName, _newName, "_backdrop.jpg");
            // ThumbLocation is set to the new path even when no thumb file existed to move.
            _movie.ThumbLocation = FormMain._dvdThumbnails + _newName + "_thumb.jpg";
        }

        private void MoveImage(string folder, string oldName, string newName, string suffix)
        {
            // The folder is joined directly to the name, so it must end with a separator; for
            // example, retitling "Alien" to "Aliens" moves "Alien_thumb.jpg" to
            // "Aliens_thumb.jpg".
            if (File.Exists(folder + oldName + suffix) && !File.Exists(folder + newName + suffix))
            {
                File.Move(folder + oldName + suffix, folder + newName + suffix);
            }
        }
    }
}
