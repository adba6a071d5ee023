using System;
using System.Windows.Forms;

namespace DML
{
    public partial class FormDiscLocation : Form
    {
        // FormMain creates this form in a field initializer and reuses it, so the constructor must
        // not touch FormMain and the form hides instead of closing.
        private FormMain _mainForm;
        private int _movieIndex;

        public FormDiscLocation()
        {
            InitializeComponent();
        }

        // call from form main; every control is reset because the instance is reused
        public void SetFields(string discLoc, string title, bool onLoan, string loanedTo, DateTime loanDate, int movieIndex, FormMain mainForm)
        {
            _mainForm = mainForm;
            _movieIndex = movieIndex;
            LabelTitle.Text = title;
            TextLocation.Text = discLoc;
            ChkOnLoan.Checked = onLoan;
            TextLoanedTo.Text = loanedTo;
            // an unset loan date is DateTime.MinValue, which the picker cannot show
            if (loanDate < DateTimePicker.MinimumDateTime)
            {
                DateLoan.Value = DateTime.Today;
            }
            else
            {
                DateLoan.Value = loanDate;
            }
            TextLoanedTo.Enabled = onLoan;
            DateLoan.Enabled = onLoan;
        }

        private void ChkOnLoan_CheckedChanged(object sender, EventArgs e)
        {
            TextLoanedTo.Enabled = ChkOnLoan.Checked;
            DateLoan.Enabled = ChkOnLoan.Checked;
        }

        // "N/A" is the no-location marker; an empty location would inherit the previous movie's
        // location when the file is read back.
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            string _loc;
            if (TextLocation.Text.Trim() == "")
            {
                _loc = "N/A";
            }
            else
            {
                _loc = TextLocation.Text.Trim();
            }
            _mainForm.SetDiscLocationValues(_loc, ChkOnLoan.Checked, DateLoan.Value, TextLoanedTo.Text, _movieIndex);
            _mainForm.SetMovieDisplay();
            Hide();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void FormDiscLocation_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
