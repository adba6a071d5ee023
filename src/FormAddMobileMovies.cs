using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Lists the entries of a DML Mobile file ("title~id") or of a Shelves export
    /// ("Title~Year~x") and adds the ticked ones: Mobile entries by their id, Shelves entries by a
    /// title search.
    /// </summary>
    public partial class FormAddMobileMovies : Form
    {
        private FormMain _mainForm;
        private string[] _entries;
        private TMDB _tmdb;
        private bool _isShelves;

        public FormAddMobileMovies()
        {
            InitializeComponent();
        }

        // called from form main; tmdb is form main's own client, already keyed
        public void SetFormVariables(FormMain mainForm, List<string> movieTitles, string[] entries, TMDB tmdb, bool isShelves)
        {
            _mainForm = mainForm;
            _entries = entries;
            _tmdb = tmdb;
            _isShelves = isShelves;

            if (isShelves)
            {
                Text = "Add Movies From A Shelves Export";
            }

            // Titles already in the library are listed unticked.
            foreach (string _entry in entries)
            {
                string[] _split = _entry.Split('~');
                ListEntries.Items.Add(isShelves ? _split[0] + " (" + _split[1] + ")" : _split[0], !movieTitles.Contains(_split[0].Trim()));
            }
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            if (_isShelves)
            {
                ArrayList _titles = new ArrayList();
                foreach (int _i in ListEntries.CheckedIndices)
                {
                    _titles.Add(_entries[_i].Split('~')[0]);
                }
                _mainForm.SetMoviesToAddArray(_titles);
                _mainForm.AddMultipleMovies(_titles, 0, null, false);
            }
            else
            {
                foreach (int _i in ListEntries.CheckedIndices)
                {
                    string[] _split = _entries[_i].Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                    // an entry without an id cannot be loaded
                    if (_split.Length > 1)
                    {
                        LabelStatus.Text = "Adding " + _split[0].Trim();
                        LabelStatus.Refresh();
                        _tmdb.SetTMDB_ID(_split[1].Trim());
                        _tmdb.GetAllMovieData(_split[1].Trim(), true);
                        _mainForm.GetTMDBIDData(_split[0].Trim(), _mainForm._paramsDiscType.DiskType, "1", 0, 0);
                        _mainForm.SaveThisMovieData(false);
                    }
                }
                _mainForm.FinishReloading(false);
            }
            LabelStatus.Text = "Finished adding the ticked movie titles";
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
