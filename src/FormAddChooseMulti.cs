using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Searches the titles of a text file through FormAddMultiTitles, which saves the results as a
    /// search list file, then lets the user choose one result per title and saves the choices as
    /// MultiResult entries for FormMain's MenuChooseFromResult to add.
    /// </summary>
    public partial class FormAddChooseMulti : Form
    {
        private FormMain _mainForm;
        private FormAddMultiTitles _parent;
        private List<SearchResults> _searchList;
        private MultiResult[] _picks = new MultiResult[0];

        public FormAddChooseMulti()
        {
            InitializeComponent();
        }

        // called from FormAddMultiTitles, whose AddMoviesToSaveList runs the searches
        public void SetFormKey(FormMain mainForm, int movieCount, FormAddMultiTitles parent)
        {
            _mainForm = mainForm;
            _parent = parent;
            ComboDiscType.SelectedItem = mainForm._paramsDiscType.DiskType;
            ComboRating.SelectedIndex = 1;
        }

        private void ButtonLoadTitles_Click(object sender, EventArgs e)
        {
            OpenFileDialog _ofd = new OpenFileDialog();
            _ofd.Title = "Select The Text File Containing The Movie Titles";
            if (_ofd.ShowDialog() == DialogResult.OK)
            {
                ListTitles.BeginUpdate();
                ListTitles.Items.Clear();
                foreach (string _line in File.ReadAllLines(_ofd.FileName, Encoding.UTF8))
                {
                    // blank lines and titles already in the library are left out
                    if (_line.Trim() != "" && !_mainForm._movieTitles.Contains(_line.Trim()))
                    {
                        ListTitles.Items.Add(_line.Trim(), true);
                    }
                }
                ListTitles.EndUpdate();
            }
        }

        private void ButtonDownload_Click(object sender, EventArgs e)
        {
            List<string> _checkedTitles = new List<string>();
            foreach (string _title in ListTitles.CheckedItems)
            {
                _checkedTitles.Add(_title);
            }
            _parent._newMoviesForSelection = _checkedTitles;
            _parent.SRListForSave.Clear();
            LabelStatus.Text = "Searching. The progress shows in the Add Multiple Movie Titles window; when it is complete, open the search list below.";
            new Thread(_parent.AddMoviesToSaveList) { IsBackground = true }.Start();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            _parent._cancelOp = true;
        }

        private void ButtonOpenList_Click(object sender, EventArgs e)
        {
            OpenFileDialog _ofd = new OpenFileDialog();
            _ofd.Title = "Select The Search List File (..._SearchList.txt)";
            _ofd.InitialDirectory = FormMain._jsonDML_BackupFolder;
            if (_ofd.ShowDialog() == DialogResult.OK)
            {
                // the reader returns null for a file it cannot read
                _searchList = new JsonReadWrite().RetrieveJsonSearchResultsFromFile(_ofd.FileName);
                if (_searchList != null)
                {
                    _picks = new MultiResult[_searchList.Count];
                    ListResults.Items.Clear();
                    // the search text is not stored, so each row shows the first result's title
                    foreach (SearchResults _sr in _searchList)
                    {
                        ListResults.Items.Add(_sr.results[0].title);
                    }
                }
            }
        }

        private void ListResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboResults.Items.Clear();
            if (ListResults.SelectedIndex >= 0)
            {
                foreach (Results _r in _searchList[ListResults.SelectedIndex].results)
                {
                    ComboResults.Items.Add(_r.title + " (" + _r.release_date + ")");
                }
                ComboResults.SelectedIndex = 0;
            }
        }

        private void ButtonChoose_Click(object sender, EventArgs e)
        {
            int _row = ListResults.SelectedIndex;
            if (_row >= 0)
            {
                Results _r = _searchList[_row].results[ComboResults.SelectedIndex];
                // myRating is the rating image row: 0 not rated, 1 not viewed, 2 to 6 one to five
                _picks[_row] = new MultiResult(_searchList[_row], (string)ComboDiscType.SelectedItem, _r.title, _r.id, ComboRating.SelectedIndex, 0, 0);
                ListResults.Items[_row] = _searchList[_row].results[0].title + "   >>   " + _r.title + ", " + ComboDiscType.Text + ", " + ComboRating.Text;
            }
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            List<MultiResult> _chosen = new List<MultiResult>();
            foreach (MultiResult _pick in _picks)
            {
                if (_pick != null)
                {
                    _chosen.Add(_pick);
                }
            }
            if (_chosen.Count > 0)
            {
                Directory.CreateDirectory(FormMain._databaseMultiCurrentFolder);
                string _file = FormMain._databaseMultiCurrentFolder + DateTime.Now.ToString("yyyy_MMM_dd_HHmmss") + "_MultiResult.json";
                new JsonReadWrite().WriteMultiSearchResultObjectsToJSON(_chosen, _file);
                LabelStatus.Text = _chosen.Count + " choices saved to " + _file;
            }
            else
            {
                MessageBox.Show(this, "Choose a result for at least one title first", "Nothing To Save");
            }
        }
    }
}
