using System;
using System.Windows.Forms;

namespace DML
{
    public partial class FormEditNotes : Form
    {
        private FormMain _mainForm;

        public FormEditNotes()
        {
            InitializeComponent();
        }

        // call from form main to pass in the notes of the selected movie (they may be null)
        public void SetNotes(FormMain mainForm, string notes)
        {
            _mainForm = mainForm;
            if (notes == null)
            {
                TextNotes.Text = "";
            }
            else
            {
                TextNotes.Text = notes;
            }
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            _mainForm.SaveEditedNotes(TextNotes.Text);
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
