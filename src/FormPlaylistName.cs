using System;
using System.Windows.Forms;

namespace DML
{
    public partial class FormPlaylistName : Form
    {
        private FormMain _mainForm;
        private string _playListParamName;

        public FormPlaylistName()
        {
            InitializeComponent();
        }

        // call from form main with the playlist slot key, "Playlist_1" to "Playlist_5"
        public void SetForm(FormMain mainForm, string playListParamName)
        {
            _mainForm = mainForm;
            _playListParamName = playListParamName;
            // the default name FormMain has already recorded, "Playlist 1" for "Playlist_1"
            TextName.Text = playListParamName.Replace('_', ' ');
        }

        // A blank name keeps the default name FormMain recorded.
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            if (TextName.Text.Trim() != "")
            {
                _mainForm.SetCurrentSavePlaylistName(TextName.Text.Trim());
            }
            _mainForm.SavePlaylist(_playListParamName);
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
