using System;
using System.Collections;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// The "Add New Movies" window: searches a typed title and adds it through FormMain, and holds
    /// the MyMovies / MyHDMovies folder settings, which are saved when the window closes.
    /// </summary>
    public partial class FormSetupDownloads : Form
    {
        private FormMain _mainForm;

        public FormSetupDownloads()
        {
            InitializeComponent();
        }

        // called from form main, which keeps this window in _setup
        public void SetFormVariables(FormMain mainForm)
        {
            _mainForm = mainForm;
            LabelInstruction.Text = mainForm._tmdbLogoStartSearch;

            TextMyMovies.Text = mainForm.GetParameterCreateFolders().Params[0];
            TextMyHDMovies.Text = mainForm.GetParameterCreateFolders().Params[1];
            ChkMyMovies.Checked = mainForm.GetParameterCreateMovieFolder().IsChecked;
            ChkMyHDMovies.Checked = mainForm.GetParameterCreateDVDFolder().IsChecked;
        }

        private void PctTMDB_Click(object sender, EventArgs e)
        {
            string _title = TextTitle.Text.Trim();
            if (_title == "")
            {
                MessageBox.Show(this, "Please enter a movie title in the 'Title' textbox first", "Movie Title Missing");
                return;
            }

            // one match is added at once; several go to the film database's choose window
            ArrayList _list = new ArrayList();
            _list.Add(_title);
            FormMain._moviesNotFound.Clear();
            _mainForm.SetUserChoice(true);
            _mainForm.SetMoviesToAddArray(_list);
            _mainForm.AddMultipleMovies(_list, 0, null, false);
            if (FormMain._moviesNotFound.Contains(_title))
            {
                MessageBox.Show(this, "No movie was found for '" + _title + "'", "Movie Not Found");
            }
        }

        private void FormSetupDownloads_FormClosing(object sender, FormClosingEventArgs e)
        {
            string[] _folders = new string[] { TextMyMovies.Text.Trim(), TextMyHDMovies.Text.Trim() };
            for (int _i = 0; _i < 2; _i++)
            {
                if (_folders[_i] == "")
                {
                    _folders[_i] = "Not Set";
                }
            }
            _mainForm.SetAndSaveAllParameters(true, new Parameters(FormMain._PARAMETER_CREATE_FOLDERS, _folders));
            _mainForm.SetAndSaveAllParameters(true, new Parameters(FormMain._PARAMETER_CREATE_MOVIE_FOLDER, ChkMyMovies.Checked));
            _mainForm.SetAndSaveAllParameters(true, new Parameters(FormMain._PARAMETER_CREATE_DVD_FOLDER, ChkMyHDMovies.Checked));
        }
    }
}
