using System;
using System.IO;
using System.Windows.Forms;

namespace DML
{
    public partial class FormImageControl : Form
    {
        private FormMain _mainForm;
        private bool _stop = false;

        public FormImageControl()
        {
            InitializeComponent();
        }

        // call from form main with the index the last check reached
        public void LoadParameters(FormMain mainForm, int startIndex)
        {
            _mainForm = mainForm;
            NumStart.Maximum = mainForm._movieList.Count;
            NumStart.Value = Math.Min(startIndex, mainForm._movieList.Count);
            LabelProgress.Text = mainForm._movieList.Count + " movies";
        }

        // Lists every movie from the start index on whose cover, thumb or backdrop file is missing.
        // Stop or closing the form ends the loop, and the next index to check is saved.
        private void ButtonCheck_Click(object sender, EventArgs e)
        {
            _stop = false;
            ButtonCheck.Enabled = false;
            ListMissing.Items.Clear();
            NumStart.Maximum = _mainForm._movieList.Count;
            int _i = (int)NumStart.Value;
            for (; _i < _mainForm._movieList.Count && !_stop; _i++)
            {
                DML_Movie _m = _mainForm._movieList[_i];
                string _legal = FormMain.GetLegalMovieTitle(_m.Title);
                string _missing = "";
                if (!File.Exists(FormMain._dvdCovers + _legal + "_cover.jpg"))
                {
                    _missing += " cover";
                }
                if (!File.Exists(FormMain._dvdThumbnails + _legal + "_thumb.jpg"))
                {
                    _missing += " thumb";
                }
                if (!File.Exists(FormMain._dvdBackdrops + _legal + "_backdrop.jpg"))
                {
                    _missing += " backdrop";
                }
                if (_missing != "")
                {
                    ListMissing.Items.Add("#" + _i + " " + _m.Title + " - missing" + _missing);
                }
                LabelProgress.Text = "Checked " + (_i + 1) + " of " + _mainForm._movieList.Count + ", " + ListMissing.Items.Count + " with missing images";
                Application.DoEvents();
            }

            _mainForm.SaveImageStartParam(_i);
            // the form may have been closed while the check ran
            if (IsDisposed)
            {
                return;
            }
            NumStart.Value = _i;
            ButtonCheck.Enabled = true;
        }

        private void ButtonStop_Click(object sender, EventArgs e)
        {
            _stop = true;
        }

        private void FormImageControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            _stop = true;
        }
    }
}
