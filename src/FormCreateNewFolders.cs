using System;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Asks whether the movie files are copied or moved and where the folder names come from,
    /// then opens the FormCreateNewFolderSteps wizard with those choices.
    /// </summary>
    public partial class FormCreateNewFolders : Form
    {
        private FormMain _mainForm;
        private string[] _exts;

        public FormCreateNewFolders()
        {
            InitializeComponent();
        }

        // called from form main with the movie file extensions the wizard looks for
        public void SetFormVariables(FormMain mainForm, string[] exts)
        {
            _mainForm = mainForm;
            _exts = exts;
        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            FormCreateNewFolderSteps _steps = new FormCreateNewFolderSteps();
            _steps.SetupForm(_mainForm, RadCopy.Checked, _exts, RadFromFileNames.Checked);
            _steps.Show();
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
