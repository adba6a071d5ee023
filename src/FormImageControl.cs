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
            int i = (int)NumStart.Value;
            for (; i < _mainForm._movieList.Count && !_stop; i++)
            {
                DML_Movie m = _mainForm._movieList[i];
                string legal = FormMain.GetLegalMovieTitle(m.Title);
                string missing = "";
                if (!File.Exists(FormMain._dvdCovers + legal + "_cover.jpg"))
                {
                    missing += " cover";
                }
                if (!File.Exists(FormMain._dvdThumbnails + legal + "_thumb.jpg"))
                {
                    missing += " thumb";
                }
                if (!File.Exists(FormMain._dvdBackdrops + legal + "_backdrop.jpg"))
                {
                    missing += " backdrop";
                }
                if (missing != "")
                {
                    ListMissing.Items.Add("#" + i + " " + m.Title + " - missing" + missing);
                }
                LabelProgress.Text = "Checked " + (i + 1) + " of " + _mainForm._movieList.Count + ", " + ListMissing.Items.Count + " with missing images";
                Application.DoEvents();
            }

            _mainForm.SaveImageStartParam(i);
            // the form may have been closed while the check ran
            if (IsDisposed)
            {
                return;
            }
            NumStart.Value = i;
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
