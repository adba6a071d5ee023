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
        private bool _isShelves;

        public FormAddMobileMovies()
        {
            InitializeComponent();
        }

        // called from form main; the titles are added through form main's own client
        public void SetFormVariables(FormMain mainForm, List<string> movieTitles, string[] entries, TMDB tmdb, bool isShelves)
        {
            _mainForm = mainForm;
            _entries = entries;
            _isShelves = isShelves;

            if (isShelves)
            {
                Text = "Add Movies From A Shelves Export";
            }

            // Titles already in the library are listed unticked.
            foreach (string _entry in entries)
            {
                string[] _split = _entry.Split('~');
                string _shown = _split[0];
                if (isShelves)
                {
                    _shown = _split[0] + " (" + _split[1] + ")";
                }
                ListEntries.Items.Add(_shown, !movieTitles.Contains(_split[0].Trim()));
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
                LabelStatus.Text = "Finished adding the ticked movie titles";
            }
            else
            {
                // FormMain's DownloadThread adds the ticked "title~id" entries by their ids on its
                // second worker, and shows its progress in the main window.
                List<string> _ticked = new List<string>();
                foreach (int _i in ListEntries.CheckedIndices)
                {
                    _ticked.Add(_entries[_i]);
                }
                _mainForm._titlesAndIDs = _ticked.ToArray();
                _mainForm._downloadWorker.RunWorkerAsync();
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
