/*
 * Handles the now-playing song list, the saved playlists and the right-click menu of the movie
 * cover on the main form. Three structures must stay in step: the ListNowPlaying rows, the
 * _loadedSongs list (same order and index as the rows) and the _currentPlayerList lookup keyed by
 * file path. Every handler that adds, moves or removes songs updates all three. Playlists are
 * filled by drag and drop or from five saved slots, and they are handed to ReloadPlayer. Saved
 * playlists and parameters are changed in memory, written with SetAndSave... and then re-read from
 * file, in that order. Movie menu handlers edit _movieList at _currentSelectedMovieNum and save
 * it.
 */
using DML.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace DML
{
    public partial class FormMain : Form
    {
        #region LIST NOW PLAYING EVENTS

        #region DRAG DROP STUFF
        /// <summary>
        /// Picks the drop action from flags set when the drag began. A dragged cover fills the list
        /// with its album, or with the whole song list when _isPlayList is set. A dragged album
        /// adds all albums. A drag that starts inside this list reorders rows. Anything else adds
        /// songs. Each replacing branch clears the rows, _loadedSongs and the lookup together, so
        /// the three stay aligned. It also resets its drag flag first, so a later plain drop is not
        /// read as a cover or album drop.
        /// </summary>
        private void ListNowPlaying_DragDrop(object sender, DragEventArgs e)
        {
            if (_isDraggingCover && !_isPlayList)
            {
                _isDraggingCover = false;
                ListNowPlaying.Items.Clear();
                _loadedSongs.Clear();
                _currentPlayerList.Clear();

                AddAlbumToList();
            }
            else if (_isDraggingAlbum && !_isPlayList)
            {
                _isDraggingAlbum = false;
                ListNowPlaying.Items.Clear();
                _loadedSongs.Clear();
                _currentPlayerList.Clear();

                AddAllAlbumsToList();
            }
            else if (_isDraggingCover && _isPlayList)
            {
                _isDraggingCover = false;
                ListNowPlaying.Items.Clear();
                _loadedSongs.Clear();
                _currentPlayerList.Clear();

                AddPlayListToList();
            }
            else if (_isDraggingWithin)
            {
                // The drop point arrives in screen coordinates, and GetItemAt needs client
                // coordinates.
                Point cp = ListNowPlaying.PointToClient(new Point(e.X, e.Y));
                MoveSongsInPlayList(cp);
            }
            else
            {
                AddSongsToList();
            }
        }

        /// <summary>
        /// Moves the first selected row and its song to the row under the drop point, or to the end
        /// when the point is below the last row. At least one row must be selected. The song list
        /// and the view use the same indexes for the remove and the insert, so they stay aligned.
        /// Example: moving row 1 onto row 3 removes index 1, and the old rows 2 and 3 become 1 and
        /// 2. Inserting at 3 then puts the song just after the old row 3.
        /// </summary>
        private void MoveSongsInPlayList(Point cp)
        {
            Song _s = new Song();
            int index = 0;
            ListViewItem selectedItem = ListNowPlaying.SelectedItems[0];
            int moveIndex = selectedItem.Index;

            ListViewItem dragToItem = ListNowPlaying.GetItemAt(cp.X, cp.Y);
            if (dragToItem != null)
            {
                index = dragToItem.Index;
                // A clone is inserted because the original item is removed from the view on the
                // next steps and cannot be inserted again as is.
                ListViewItem dragItem = (ListViewItem)selectedItem.Clone();

                _s = _loadedSongs[selectedItem.Index];
                _loadedSongs.RemoveAt(selectedItem.Index);
                _loadedSongs.Insert(dragToItem.Index, _s);

                ListNowPlaying.Items.Remove(selectedItem);
                ListNowPlaying.Items.Insert(index, dragItem);
            }
            else
            {
                ListViewItem dragItem = (ListViewItem)selectedItem.Clone();

                _s = _loadedSongs[selectedItem.Index];
                _loadedSongs.RemoveAt(selectedItem.Index);
                _loadedSongs.Add(_s);

                ListNowPlaying.Items.Remove(selectedItem);
                ListNowPlaying.Items.Add(dragItem);
            }
        }

        /// <summary>
        /// Any drag over the list is accepted as a move. The drop handler decides what the data
        /// means.
        /// </summary>
        private void ListNowPlaying_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Adds every song from ListSongs whose AlbumName equals that of the selected row. When
        /// nothing is selected, the last row is selected first. Rows are mapped to songs by
        /// position through _songList.GetByIndex, so the row order must match _songList. With no
        /// rows, nothing is added.
        /// </summary>
        private void AddAlbumToList()
        {
            List<Song> lst = new List<Song>();

            if (ListSongs.Items.Count > 0)
            {
                if (ListSongs.SelectedItems.Count < 1)
                {
                    ListSongs.Items[ListSongs.Items.Count - 1].Selected = true;
                }

                Song _s = new Song();
                Song _s2 = new Song();
                _s = (Song)_songList.GetByIndex(ListSongs.SelectedItems[0].Index);

                foreach (ListViewItem lvi in ListSongs.Items)
                {
                    _s2 = (Song)_songList.GetByIndex(lvi.Index);

                    if (_s2.AlbumName == _s.AlbumName)
                    {
                        _loadedSongs.Add(_s2);
                        lst.Add(_s2);

                        // The lookup is keyed by path. A path that is already present is not added
                        // again, but the song is still appended to _loadedSongs and to the list
                        // passed to the player.
                        if (!_currentPlayerList.ContainsKey(_s2.FileLocation))
                        {
                            _currentPlayerList.Add(_s2.FileLocation, _s2);
                        }
                    }
                }

                // Only the newly matched songs are passed, and false is handed to ReloadPlayer.
                // The playlist loaders pass true with the whole _loadedSongs list.
                ReloadPlayer(false, lst);
            }
        }

        /// <summary>
        /// Appends every song of _songList in its stored order and passes the same songs to the
        /// player.
        /// </summary>
        private void AddPlayListToList()
        {
            Song _s = new Song();
            List<Song> lst = new List<Song>();

            for (int i = 0; i < _songList.Count; i++)
            {
                _s = (Song)_songList.GetByIndex(i);
                _loadedSongs.Add(_s);
                lst.Add(_s);

                if (!_currentPlayerList.ContainsKey(_s.FileLocation))
                {
                    _currentPlayerList.Add(_s.FileLocation, _s);
                }
            }

            ReloadPlayer(false, lst);
        }

        #endregion


        /// <summary>
        /// On the first hover after the mouse enters, saves the label text so that MouseLeave can
        /// restore it. After that, each hover shows the song at the hovered row. This relies on
        /// _loadedSongs matching the row indexes.
        /// </summary>
        private void ListNowPlaying_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            if (!_firstMouse)
            {
                _mouseOverTextReplacement = LabelSongDetails.Text;
                _firstMouse = true;
            }

            Song _s = _loadedSongs[e.Item.Index];
            LabelSongDetails.Text = _s.GetTitleMinusExtension() + "    " + _s.Artist + "    Length: " + _s.GetLengthDoubleDigits();
        }

        /// <summary>
        /// Space toggles pause. While playing, it re-selects the current row, when that index is
        /// still within the list, and then pauses. While paused, it resumes. When stopped and not
        /// paused, the key does nothing.
        /// </summary>
        private void ListNowPlaying_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (!_isPaused && !_isStopped)
                {
                    if (_currentPlayerIndex < _loadedSongs.Count)
                    {
                        ListNowPlaying.Items[_currentPlayerIndex].Selected = true;
                    }

                    mpegplayer.Pause();

                    _isPaused = true;
                }
                else if (_isPaused)
                {
                    mpegplayer.Resume();

                    _isPaused = false;
                }
            }
        }

        /// <summary>
        /// Gives the list focus on mouse entry, so the Space key reaches KeyUp without a click
        /// first.
        /// </summary>
        private void ListNowPlaying_MouseEnter(object sender, EventArgs e)
        {
            ListNowPlaying.Select();
        }

        private void ListNowPlaying_MouseLeave(object sender, EventArgs e)
        {
            LabelSongDetails.Text = _mouseOverTextReplacement;
            _firstMouse = false;
        }

        private void ListNowPlaying_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void ListNowPlaying_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSongNowPlayingIndex();
        }

        private void TrkPosition_Scroll(object sender, EventArgs e)
        {
            // The track bar value is multiplied by 1000 before seeking. For example, a value of 90
            // seeks to 90000.
            mpegplayer.Seek(TrkPosition.Value * 1000);
        }

        /// <summary>
        /// MM_MCINOTIFY is the Windows MCI notification posted when an MCI command that asked for
        /// notification completes. On it, the player's stop state is refreshed. The base call still
        /// runs, so normal message handling continues.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == MyMP3Player.MM_MCINOTIFY)
            {
                mpegplayer.RefreshStop(true);
            }

            base.WndProc(ref m);
        }
        #endregion

        #region PLAYLIST MENU EVENTS

        private void MenuChangeFont_Click(object sender, EventArgs e)
        {
            // Opens the font form near the cursor. Each coordinate above 100 is moved back by 30,
            // so (50, 400) becomes (50, 370).
            Point ptOnScreen = Cursor.Position;
            if (ptOnScreen.X > 100)
            {
                ptOnScreen.X = ptOnScreen.X - 30;
            }
            if (ptOnScreen.Y > 100)
            {
                ptOnScreen.Y = ptOnScreen.Y - 30;
            }

            FormChangeFontSize frm = new FormChangeFontSize();
            // The last two arguments are true only when _fontsize[3] or _fontsize[4] equals
            // "TRUE", ignoring case. This handler passes false, true where MenuIncreaseDecrease
            // passes true, false.
            frm.SetFormVariables(_isSmallLabel, _isMediumLabel, _isLargeLabel, this, false, true, _fontsize[3].ToUpper() == "TRUE", _fontsize[4].ToUpper() == "TRUE");
            frm.Location = ptOnScreen;
            frm.Show();
        }

        /// <summary>
        /// Removes the selected row, its matching _loadedSongs entry and its path from the lookup
        /// (so the song can be added again), then re-selects the playing row with its index
        /// adjusted. A row with an empty second column is left alone. An empty selection throws,
        /// and the exception is caught here and its message shown.
        /// </summary>
        private void MenuRemThisSong_Click(object sender, EventArgs e)
        {
            string _message = "";

            try
            {
                // The second column holds the file path, which is also the lookup key removed on
                // the next lines.
                if (ListNowPlaying.SelectedItems[0].SubItems[1].Text != "")
                {
                    int _removeIndex = ListNowPlaying.SelectedItems[0].Index;
                    _currentPlayerList.Remove(ListNowPlaying.SelectedItems[0].SubItems[1].Text);

                    // The row being played sits above the removed row, so its index is not changed
                    // and it is simply re-selected.
                    if (_playingIndex < _removeIndex)
                    {
                        ListNowPlaying.Items.RemoveAt(_removeIndex);
                        _loadedSongs.RemoveAt(_removeIndex);

                        ListNowPlaying.Items[_playingIndex].Selected = true;
                        _currentPlayerIndex = _playingIndex;
                    }
                    else
                    {
                        ListNowPlaying.Items.RemoveAt(_removeIndex);
                        _loadedSongs.RemoveAt(_removeIndex);

                        // Here the removed row is at or above the playing row, so the playing
                        // index moves up by one. Example: playing 4 and removing 2 gives 3.
                        // Removing row 0 while playing row 0 keeps 0.
                        if (_playingIndex > 0)
                        {
                            _playingIndex--;
                            _currentPlayerIndex = _playingIndex;
                        }
                        else
                        {
                            _playingIndex = 0;
                            _currentPlayerIndex = 0;
                        }

                        // Removing the only row leaves no row to re-select.
                        if (ListNowPlaying.Items.Count > 0)
                        {
                            ListNowPlaying.Items[_currentPlayerIndex].Selected = true;
                        }
                    }

                    // Runs after both branches, so the now-playing index is recomputed from the
                    // new selection.
                    SetSongNowPlayingIndex();
                }
            }
            catch (Exception ex)
            {
                _message = "This song could not be deleted, see the error below " + Environment.NewLine + Environment.NewLine + ex.Message;
                MessageBox.Show(_message, "Remove Song", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void MenuClearList_Click(object sender, EventArgs e)
        {
            ClearPlayList();
        }

        /// <summary>
        /// Empties the rows, _loadedSongs and the path lookup together, and blanks both song info
        /// labels. Other forms can call it, since it is public.
        /// </summary>
        public void ClearPlayList()
        {
            _loadedSongs.Clear();
            ListNowPlaying.Items.Clear();
            _currentPlayerList.Clear();

            LabelThisSongInfo.Text = "";
            LabelThisSongInfo2.Text = "";
        }

        /// <summary>
        /// Appends copies of the songs with each path's drive root replaced by _mp3Drive. With
        /// _mp3Drive "F:\", "E:\Music\a.mp3" becomes "F:\Music\a.mp3". An empty _mp3Drive (the
        /// music folder is the working folder's) leaves the paths as saved. The saved Song objects
        /// are not changed.
        /// </summary>
        public void FillLoadedSongsWithSelectedPlayList(List<Song> lst)
        {
            string _fileLocation = "";

            foreach (Song s in lst)
            {
                // Compares the first _mp3Drive.Length characters of the path with _mp3Drive. Only
                // a mismatch is rewritten, so paths already on that drive are kept unchanged.
                if (s.FileLocation.Substring(0, _mp3Drive.Length) != _mp3Drive)
                {
                    // The replaced prefix has the same length as _mp3Drive. A three-character root
                    // such as "E:\" is swapped for "F:\", and the rest of the path is kept.
                    _fileLocation = _mp3Drive + s.FileLocation.Substring(_mp3Drive.Length);
                }
                else
                {
                    _fileLocation = s.FileLocation;
                }

                // A new Song is built with the rewritten path instead of changing s, so the saved
                // playlist keeps its original paths.
                Song t = new Song(s.Title, s.AlbumName, s.Artist, s.SLength, s.FileType, _fileLocation, s.Track, s.FileSize);
                _loadedSongs.Add(t);
            }
        }

        /// <summary>
        /// Loads saved slot 1. The rows and _loadedSongs are cleared before the emptiness check, so
        /// an empty saved playlist still empties the view and then shows the message. The lookup is
        /// rebuilt only when songs were found. Handlers 2 to 5 follow the same steps with their own
        /// slot.
        /// </summary>
        private void MenuLoadPL_1_Click(object sender, EventArgs e)    // LOAD PLAYLIST 1
        {
            if (_params_MusicPL1 != null && _params_MusicPL1.ParamArray != null)
            {
                _loadedSongs.Clear();
                ListNowPlaying.Items.Clear();

                FillLoadedSongsWithSelectedPlayList(_params_MusicPL1.ParamArray);

                if (_loadedSongs.Count > 0)
                {
                    LoadPlayListArray();
                    ReloadPlayer(true, _loadedSongs);
                }
                else
                {
                    MessageBox.Show("There are no songs saved to Play List 1", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("There are no songs saved to Play List 1", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same steps as slot 1, for saved slot 2.
        /// </summary>
        private void MenuLoadPL_2_Click(object sender, EventArgs e)    // LOAD PLAYLIST 2
        {
            if (_params_MusicPL2 != null && _params_MusicPL2.ParamArray != null)
            {
                _loadedSongs.Clear();
                ListNowPlaying.Items.Clear();

                FillLoadedSongsWithSelectedPlayList(_params_MusicPL2.ParamArray);

                if (_loadedSongs.Count > 0)
                {
                    LoadPlayListArray();
                    ReloadPlayer(true, _loadedSongs);
                }
                else
                {
                    MessageBox.Show("There are no songs saved to Play List 2", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("There are no songs saved to Play List 2", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same steps as slot 1, for saved slot 3.
        /// </summary>
        private void MenuLoadPL_3_Click(object sender, EventArgs e)    // LOAD PLAYLIST 3
        {
            if (_params_MusicPL3 != null && _params_MusicPL3.ParamArray != null)
            {
                _loadedSongs.Clear();
                ListNowPlaying.Items.Clear();

                FillLoadedSongsWithSelectedPlayList(_params_MusicPL3.ParamArray);

                if (_loadedSongs.Count > 0)
                {
                    LoadPlayListArray();
                    ReloadPlayer(true, _loadedSongs);
                }
                else
                {
                    MessageBox.Show("There are no songs saved to Play List 3", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("There are no songs saved to Play List 3", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same steps as slot 1, for saved slot 4.
        /// </summary>
        private void MenuLoadPL_4_Click(object sender, EventArgs e)    // LOAD PLAYLIST 4
        {
            if (_params_MusicPL4 != null && _params_MusicPL4.ParamArray != null)
            {
                _loadedSongs.Clear();
                ListNowPlaying.Items.Clear();

                FillLoadedSongsWithSelectedPlayList(_params_MusicPL4.ParamArray);

                if (_loadedSongs.Count > 0)
                {
                    LoadPlayListArray();
                    ReloadPlayer(true, _loadedSongs);
                }
                else
                {
                    MessageBox.Show("There are no songs saved to Play List 4", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("There are no songs saved to Play List 4", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same steps as slot 1, for saved slot 5.
        /// </summary>
        private void MenuLoadPL_5_Click(object sender, EventArgs e)    // LOAD PLAYLIST 5
        {
            if (_params_MusicPL5 != null && _params_MusicPL5.ParamArray != null)
            {
                _loadedSongs.Clear();
                ListNowPlaying.Items.Clear();

                FillLoadedSongsWithSelectedPlayList(_params_MusicPL5.ParamArray);

                if (_loadedSongs.Count > 0)
                {
                    LoadPlayListArray();
                    ReloadPlayer(true, _loadedSongs);
                }
                else
                {
                    MessageBox.Show("There are no songs saved to Play List 5", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("There are no songs saved to Play List 5", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds the path lookup from _loadedSongs. When paths repeat, the first song with that
        /// path is kept, while _loadedSongs keeps every copy.
        /// </summary>
        private void LoadPlayListArray()
        {
            _currentPlayerList.Clear();

            for (int i = 0; i < _loadedSongs.Count; i++)
            {
                Song s = _loadedSongs[i];

                if (!_currentPlayerList.ContainsKey(s.FileLocation))
                {
                    _currentPlayerList.Add(s.FileLocation, s);
                }
            }
        }

        /// <summary>
        /// The delete handlers remove the saved playlist, null the field so later menus show the
        /// default name, and clear the now-playing list as well.
        /// </summary>
        private void MenuDelPlay_1_Click(object sender, EventArgs e)    // DELETE PLAYLIST 1
        {
            // Nothing happens when the slot holds no saved playlist.
            if (_params_MusicPL1 != null)
            {
                DeletePlaylist(_params_MusicPL1);
                _params_MusicPL1 = null;

                ClearPlayList();
            }
        }

        private void MenuDelPlay_2_Click(object sender, EventArgs e)    // DELETE PLAYLIST 2
        {
            if (_params_MusicPL2 != null)
            {
                DeletePlaylist(_params_MusicPL2);
                _params_MusicPL2 = null;

                ClearPlayList();
            }
        }

        private void MenuDelPlay_3_Click(object sender, EventArgs e)    // DELETE PLAYLIST 3
        {
            if (_params_MusicPL3 != null)
            {
                DeletePlaylist(_params_MusicPL3);
                _params_MusicPL3 = null;

                ClearPlayList();
            }
        }

        private void MenuDelPlay_4_Click(object sender, EventArgs e)    // DELETE PLAYLIST 4
        {
            if (_params_MusicPL4 != null)
            {
                DeletePlaylist(_params_MusicPL4);
                _params_MusicPL4 = null;

                ClearPlayList();
            }
        }

        private void MenuDelPlay_5_Click(object sender, EventArgs e)    // DELETE PLAYLIST 5
        {
            if (_params_MusicPL5 != null)
            {
                DeletePlaylist(_params_MusicPL5);
                _params_MusicPL5 = null;

                ClearPlayList();
            }
        }

        /// <summary>
        /// Finds the entry in _allParamList with IndexOf, which uses the list's equality for
        /// Parameters. When it is found, the entry is removed, all parameters are written and then
        /// re-read from file. When it is not found, nothing is saved.
        /// </summary>
        public void DeleteParameter(Parameters _key)
        {
            int _index = _allParamList.IndexOf(_key);

            if (_index >= 0)
            {
                _allParamList.RemoveAt(_index);
                SetAndSaveAllParameters(true, null);
                GetAllParametersFromFile();
            }
        }

        /// <summary>
        /// Same remove, write and re-read steps as DeleteParameter, but on _allPlayLists. The slot
        /// fields themselves are reset by the delete handlers.
        /// </summary>
        public void DeletePlaylist(Parameters _key)
        {
            int _index = _allPlayLists.IndexOf(_key);

            if (_index >= 0)
            {
                _allPlayLists.RemoveAt(_index);
                SetAndSavePlaylists(true, null);
                GetAllPlaylistsFromFile();
            }
        }

        public void SetCurrentSavePlaylistName(string _name)
        {
            _currentSavePlaylistName = _name;
        }

        /// <summary>
        /// Stores the default slot name first, then opens the naming form with the slot's parameter
        /// key. SetCurrentSavePlaylistName can replace the name before SavePlaylist reads it.
        /// </summary>
        public void GetPlayListName(string _playlist, string _playListParamName)
        {
            _currentSavePlaylistName = _playlist;
            FormPlaylistName frm = new FormPlaylistName();
            frm.SetForm(this, _playListParamName);
            frm.Show();
        }

        /// <summary>
        /// Builds a saved playlist from the current _loadedSongs and _currentSavePlaylistName under
        /// the given key. It is added to _allPlayLists, written, and the playlists are re-read from
        /// file.
        /// </summary>
        public void SavePlaylist(string _playListParam)
        {
            Parameters _pl = new Parameters(_playListParam, _loadedSongs, _currentSavePlaylistName);
            _allPlayLists.Add(_pl);
            SetAndSavePlaylists(true, _pl);

            GetAllPlaylistsFromFile();
        }

        /// <summary>
        /// Saving needs at least one loaded song. Any playlist already in slot 1 is deleted before
        /// the naming form opens, so the slot holds one playlist at most. The slot 2 to 5 handlers
        /// follow the same steps.
        /// </summary>
        private void MenuSavePL_1_Click(object sender, EventArgs e)
        {
            if (_loadedSongs.Count > 0)
            {
                if (_params_MusicPL1 != null)
                {
                    DeletePlaylist(_params_MusicPL1);
                }

                GetPlayListName("Playlist 1", _PARAMETER_MUSIC_PLAYLIST_ONE);
            }
        }

        private void MenuSavePL_2_Click(object sender, EventArgs e)
        {
            if (_loadedSongs.Count > 0)
            {
                if (_params_MusicPL2 != null)
                {
                    DeletePlaylist(_params_MusicPL2);
                }

                GetPlayListName("Playlist 2", _PARAMETER_MUSIC_PLAYLIST_TWO);
            }
        }

        private void MenuSavePL_3_Click(object sender, EventArgs e)
        {
            if (_loadedSongs.Count > 0)
            {
                if (_params_MusicPL3 != null)
                {
                    DeletePlaylist(_params_MusicPL3);
                }

                GetPlayListName("Playlist 3", _PARAMETER_MUSIC_PLAYLIST_THREE);
            }
        }

        private void MenuSavePL_4_Click(object sender, EventArgs e)
        {
            if (_loadedSongs.Count > 0)
            {
                if (_params_MusicPL4 != null)
                {
                    DeletePlaylist(_params_MusicPL4);
                }

                GetPlayListName("Playlist 4", _PARAMETER_MUSIC_PLAYLIST_FOUR);
            }
        }

        private void MenuSavePL_5_Click(object sender, EventArgs e)
        {
            if (_loadedSongs.Count > 0)
            {
                if (_params_MusicPL5 != null)
                {
                    DeletePlaylist(_params_MusicPL5);
                }

                GetPlayListName("Playlist 5", _PARAMETER_MUSIC_PLAYLIST_FIVE);
            }
        }


        /// <summary>
        /// Selects the form and then brings the movie panel to the front with focus, so later
        /// keyboard input goes to the panel.
        /// </summary>
        private void PanelMovies_Click(object sender, EventArgs e)
        {
            this.Select();
            PanelMovies.BringToFront();
            PanelMovies.Focus();
        }

        private void MenuIncreaseDecrease_Click_1(object sender, EventArgs e)
        {
            Point ptOnScreen = Cursor.Position;
            if (ptOnScreen.X > 100)
            {
                ptOnScreen.X = ptOnScreen.X - 30;
            }
            if (ptOnScreen.Y > 100)
            {
                ptOnScreen.Y = ptOnScreen.Y - 30;
            }

            FormChangeFontSize frm = new FormChangeFontSize();
            // Same placement as MenuChangeFont_Click, with the two mode flags swapped to true,
            // false.
            frm.SetFormVariables(_isSmallLabel, _isMediumLabel, _isLargeLabel, this, true, false, _fontsize[3].ToUpper() == "TRUE", _fontsize[4].ToUpper() == "TRUE");
            frm.Location = ptOnScreen;
            frm.Show();
        }


        /// <summary>
        /// This setter and the six after it overwrite one entry of a per-row movie text collection.
        /// rowNum must be a valid index in that collection.
        /// </summary>
        public void SetTitleOneRow(string val, int rowNum)
        {
            _movieTitles[rowNum] = val;
        }

        public void SetTaglineOneRow(string val, int rowNum)
        {
            _movieTaglines[rowNum] = val;
        }

        public void SetOverviewOneRow(string val, int rowNum)
        {
            _movieOverviews[rowNum] = val;
        }

        public void SetCreditOneRow(string val, int rowNum)
        {
            _movieCredits[rowNum] = val;
        }

        public void SetGenreOneRow(string val, int rowNum)
        {
            _movieGenre[rowNum] = val;
        }

        public void SetCastsOneRow(string val, int rowNum)
        {
            _movieCasts[rowNum] = val;
        }

        public void SetCrewOneRow(string val, int rowNum)
        {
            _movieCrew[rowNum] = val;
        }

        /// <summary>
        /// Returns the form's own array, so changes made by the caller are seen by the form.
        /// </summary>
        public string[] GetLatinChars()
        {
            return _latinAcuteChars;
        }

        #endregion

        #region RIGHT CLICK IMAGE MENU EVENTS

        private void MenuEdit_Click(object sender, EventArgs e)
        {
            // Records which movie is being edited before the edit form opens, using the same index
            // that is passed to the form.
            _editListLocation = _currentSelectedMovieNum;
            FormEditMovieDetails frm = new FormEditMovieDetails();
            frm.SetupForEdit(this, _currentSelectedMovieNum, _movieList[_currentSelectedMovieNum]);
            frm.Show();
        }

        private void MenuShowText_Click(object sender, EventArgs e)
        {
            // The menu text and image always show the action the next click will take, the
            // opposite of the current _showText state.
            if (_showText)
            {
                _showText = false;
                MenuShowText.Text = "Show Text";
                MenuShowText.Image = Resources.vcard_check;
            }
            else
            {
                _showText = true;
                MenuShowText.Text = "Hide Text";
                MenuShowText.Image = Resources.DeleteDoc;
            }

            // Redraws the labels so the new text setting takes effect at once.
            SetLabelText(false, false);
        }

        private void MenuViewViaTMDB_Click(object sender, EventArgs e)
        {
            DML_Movie _m = _movieList[_currentSelectedMovieNum];
            string _url = "";

            // An ID longer than two characters opens the movie page directly. Otherwise a title
            // search is used. Uri.EscapeDataString turns "Alien: Covenant" into
            // "Alien%3A%20Covenant", and a null title gives an empty query.
            if (_m.TMDB_ID != null && _m.TMDB_ID.Length > 2)
            {
                _url = "https://www.themoviedb.org/movie/" + _m.TMDB_ID; 
            }
            else
            {
                _url = "https://www.themoviedb.org/search/movie?query=" + (_m.Title != null ? Uri.EscapeDataString(_m.Title) : "");
            }

            // Errors from opening the link are caught, and no message is shown.
            try
            {
                OpenWithSystem(_url);
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }

        /// <summary>
        /// Each slot's load, save and delete items show the saved StudioName when it is non-empty,
        /// and "Playlist n" otherwise. It runs on mouse entry of each of the three menus, so names
        /// changed by a save or delete show up the next time a menu opens.
        /// </summary>
        public void SetPlaylistLoadMenuNames()
        {
            if (_params_MusicPL1 != null && _params_MusicPL1.StudioName != null && _params_MusicPL1.StudioName != "")
            {
                MenuLoadPL_1.Text = _params_MusicPL1.StudioName;
                MenuSavePL_1.Text = _params_MusicPL1.StudioName;
                MenuDelPlay_1.Text = _params_MusicPL1.StudioName;
            }
            else
            {
                MenuLoadPL_1.Text = "Playlist 1";
                MenuSavePL_1.Text = "Playlist 1";
                MenuDelPlay_1.Text = "Playlist 1";
            }

            if (_params_MusicPL2 != null && _params_MusicPL2.StudioName != null && _params_MusicPL2.StudioName != "")
            {
                MenuLoadPL_2.Text = _params_MusicPL2.StudioName;
                MenuSavePL_2.Text = _params_MusicPL2.StudioName;
                MenuDelPlay_2.Text = _params_MusicPL2.StudioName;
            }
            else
            {
                MenuLoadPL_2.Text = "Playlist 2";
                MenuSavePL_2.Text = "Playlist 2";
                MenuDelPlay_2.Text = "Playlist 2";
            }

            if (_params_MusicPL3 != null && _params_MusicPL3.StudioName != null && _params_MusicPL3.StudioName != "")
            {
                MenuLoadPL_3.Text = _params_MusicPL3.StudioName;
                MenuSavePL_3.Text = _params_MusicPL3.StudioName;
                MenuDelPlay_3.Text = _params_MusicPL3.StudioName;
            }
            else
            {
                MenuLoadPL_3.Text = "Playlist 3";
                MenuSavePL_3.Text = "Playlist 3";
                MenuDelPlay_3.Text = "Playlist 3";
            }

            if (_params_MusicPL4 != null && _params_MusicPL4.StudioName != null && _params_MusicPL4.StudioName != "")
            {
                MenuLoadPL_4.Text = _params_MusicPL4.StudioName;
                MenuSavePL_4.Text = _params_MusicPL4.StudioName;
                MenuDelPlay_4.Text = _params_MusicPL4.StudioName;
            }
            else
            {
                MenuLoadPL_4.Text = "Playlist 4";
                MenuSavePL_4.Text = "Playlist 4";
                MenuDelPlay_4.Text = "Playlist 4";
            }

            if (_params_MusicPL5 != null && _params_MusicPL5.StudioName != null && _params_MusicPL5.StudioName != "")
            {
                MenuLoadPL_5.Text = _params_MusicPL5.StudioName;
                MenuSavePL_5.Text = _params_MusicPL5.StudioName;
                MenuDelPlay_5.Text = _params_MusicPL5.StudioName;
            }
            else
            {
                MenuLoadPL_5.Text = "Playlist 5";
                MenuSavePL_5.Text = "Playlist 5";
                MenuDelPlay_5.Text = "Playlist 5";
            }
        }

        private void MenuLoadPlayList_MouseEnter(object sender, EventArgs e)
        {
            SetPlaylistLoadMenuNames();
        }

        private void MenuSavePlayList_MouseEnter(object sender, EventArgs e)
        {
            SetPlaylistLoadMenuNames();
        }

        private void MenuDeletePL_MouseEnter(object sender, EventArgs e)
        {
            SetPlaylistLoadMenuNames();
        }

        /// <summary>
        /// Right-click only. Items are enabled for the selected movie when its index is below the
        /// number of titles. Otherwise play, edit and file check are disabled.
        /// </summary>
        private void PctCurrentImage_MouseDown(object sender, MouseEventArgs e)
        {
            // RIGHT CLICK MENU
            if (e.Button == MouseButtons.Right)
            {
                if (_currentSelectedMovieNum < _movieTitles.Count)
                {
                    if (MovieIsAvailable())
                    {
                        MenuPlayMovie.Enabled = MovieIsAvailable();
                        MenuEdit.Enabled = true;
                        MenuStartFileCheck.Enabled = true;
                    }
                    else
                    {
                        MenuPlayMovie.Enabled = false;
                        MenuStartFileCheck.Enabled = false;
                    }

                    // MenuDiscLocation_Click compares against the exact text "Add Disc Location",
                    // so that string must match in both places.
                    if (_movieList[_currentSelectedMovieNum].OnLoan)
                    {
                        MenuDiscLocation.Text = "Disc Loaned To " + _movieList[_currentSelectedMovieNum].LoanedTo;
                    }
                    else if (_movieList[_currentSelectedMovieNum].DiscLoc == "N/A")
                    {
                        MenuDiscLocation.Text = "Add Disc Location";
                    }
                    else
                    {
                        MenuDiscLocation.Text = "Disc Location: " + _movieList[_currentSelectedMovieNum].DiscLoc;
                    }
                }
                else
                {
                    MenuPlayMovie.Enabled = false;
                    MenuEdit.Enabled = false;
                    MenuStartFileCheck.Enabled = false;
                }
            }
        }

        /// <summary>
        /// One disc-location form is created on first use and reused after that. The "Add" text
        /// sends an empty location. Otherwise the stored location is passed with the loan details
        /// and the movie index.
        /// </summary>
        private void MenuDiscLocation_Click(object sender, EventArgs e)
        {
            if (_frmDisc == null)
            {
                _frmDisc = new FormDiscLocation();
            }

            if (MenuDiscLocation.Text == "Add Disc Location")
            {
                _frmDisc.SetFields("", _movieList[_currentSelectedMovieNum].Title, _movieList[_currentSelectedMovieNum].OnLoan, _movieList[_currentSelectedMovieNum].LoanedTo, _movieList[_currentSelectedMovieNum].LoanDate, _currentSelectedMovieNum, this);
            }
            else
            {
                _frmDisc.SetFields(_movieList[_currentSelectedMovieNum].DiscLoc, _movieList[_currentSelectedMovieNum].Title, _movieList[_currentSelectedMovieNum].OnLoan, _movieList[_currentSelectedMovieNum].LoanedTo, _movieList[_currentSelectedMovieNum].LoanDate, _currentSelectedMovieNum, this);
            }

            // Shown before it is positioned. The position depends on the row layout.
            _frmDisc.Show();

            if (_numRowsToDisplay == 2)
            {
                _frmDisc.Left = _imagePictureDisplay[_currentDisplayCol].Left + 20;
                _frmDisc.Top = PanelHighlighter.Top + (PanelHighlighter.Height / 2);
            }
            else
            {
                // One-row layout centers the form under the image, with a 20 pixel shift. Example:
                // image Left 100, image width 200, form width 150 gives 100 + 20 + (100 - 75) =
                // 145.
                _frmDisc.Left = _imagePictureDisplay[_currentDisplayCol].Left + 20 + ((_imagePictureDisplay[_currentDisplayCol].Width / 2) - (_frmDisc.Width / 2));
                _frmDisc.Top = PanelHighlighter.Top;
            }

            _frmDisc.Focus();
        }

        /// <summary>
        /// The disc form calls this with the edited values. It sets _dskLocEntered, updates the
        /// loan fields and LastUpdate of the movie at movieIndex, and saves the list without
        /// reloading it.
        /// </summary>
        public void SetDiscLocationValues(string loc, bool isLoaned, DateTime dateLoaned, string loanedTo, int movieIndex)
        {
            _dskLocEntered = true;
            _movieList[movieIndex].DiscLoc = loc;
            _movieList[movieIndex].OnLoan = isLoaned;
            _movieList[movieIndex].LoanDate = dateLoaned;
            _movieList[movieIndex].LoanedTo = loanedTo;
            _movieList[movieIndex].LastUpdate = _movieList[movieIndex].GetDateFromStringAsNumber("");

            SaveMovieListToFileDontReload();
        }

        private void ListNowPlaying_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            StartPlayingThisSongNow();
        }

        /// <summary>
        /// Toggles between one and two rows. Any value other than 1 becomes 1. The new count is
        /// stored as a parameter and saved, then the display and the menu text are updated.
        /// </summary>
        private void MenuRowsToDisplay_Click(object sender, EventArgs e)
        {
            if (_numRowsToDisplay == 1)
            {
                _numRowsToDisplay = 2;
            }
            else
            {
                _numRowsToDisplay = 1;
            }

            Parameters _parameter = new Parameters(_PARAMETER_NUMBER_ROWS_TO_VIEW, _numRowsToDisplay);
            SetParameterNumRowsToLoad(_parameter);
            SetAndSaveAllParameters(true, null);

            ChangeDisplayRows(_numRowsToDisplay);
            SetMenuDisplayRows();
        }

        /// <summary>
        /// The menu always offers the layout that is not in use, with a matching image.
        /// </summary>
        public void SetMenuDisplayRows()
        {
            if (_numRowsToDisplay == 1)
            {
                MenuRowsToDisplay.Image = Resources.num_two_black;
                MenuRowsToDisplay.Text = "Display 2 Rows Of Movie Titles";
            }
            else
            {
                MenuRowsToDisplay.Image = Resources.num_one_black;
                MenuRowsToDisplay.Text = "Display 1 Row Of Movie Titles";
            }
        }

        private void MenuCreateFolders_Click(object sender, EventArgs e)
        {
            // Uses the saved extension parameter when there is one. Otherwise it uses the five
            // listed video extensions.
            string[] defaultExts;
            if (_params_FileExts != null)
            {
                defaultExts = _params_FileExts.Params; ;
            }
            else
            {
                defaultExts = new string[5];
                defaultExts[0] = ".mkv";
                defaultExts[1] = ".avi";
                defaultExts[2] = ".mov";
                defaultExts[3] = ".flv";
                defaultExts[4] = ".mp4";

            }

            FormCreateNewFolders frm = new FormCreateNewFolders();
            frm.SetFormVariables(this, defaultExts);
            frm.Show();
        }

        private void MenuStartFileCheck_Click(object sender, EventArgs e)
        {
            SetMovieFilePaths();
        }

        #endregion

        #region RIGHT CLICK IMAGE MENU EVENTS GRAPHIC

        /// <summary>
        /// The stored MRow is one above the menu's number: NV stores 1 and Rate1 to Rate5 store 2
        /// to 6. The list is saved without reloading, and the labels are redrawn.
        /// </summary>
        private void MenuRateNV_Click(object sender, EventArgs e)
        {
            DML_Movie _m = _movieList[_currentSelectedMovieNum];
            _m.MRow = 1;
            SaveMovieListToFileDontReload();
            SetLabelText(false, false);
        }

        private void MenuRate1_Click(object sender, EventArgs e)
        {
            DML_Movie _m = _movieList[_currentSelectedMovieNum];
            _m.MRow = 2;
            SaveMovieListToFileDontReload();
            SetLabelText(false, false);
        }

        private void MenuRate2_Click(object sender, EventArgs e)
        {
            DML_Movie _m = _movieList[_currentSelectedMovieNum];
            _m.MRow = 3;
            SaveMovieListToFileDontReload();
            SetLabelText(false, false);
        }

        private void MenuRate3_Click(object sender, EventArgs e)
        {
            DML_Movie _m = _movieList[_currentSelectedMovieNum];
            _m.MRow = 4;
            SaveMovieListToFileDontReload();
            SetLabelText(false, false);
        }

        private void MenuRate4_Click(object sender, EventArgs e)
        {
            DML_Movie _m = _movieList[_currentSelectedMovieNum];
            _m.MRow = 5;
            SaveMovieListToFileDontReload();
            SetLabelText(false, false);
        }

        private void MenuRate5_Click(object sender, EventArgs e)
        {
            DML_Movie _m = _movieList[_currentSelectedMovieNum];
            _m.MRow = 6;
            SaveMovieListToFileDontReload();
            SetLabelText(false, false);
        }

        /// <summary>
        /// The bulk items use the same scale as the single-movie items, plus 0, which only the
        /// not-rated item sets.
        /// </summary>
        private void MenuSetRateAllNotRated_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(0);
        }

        private void MenuSetRateAllNotViewed_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(1);
        }

        private void MenuSetRateAll1_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(2);
        }

        private void MenuSetRateAll2_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(3);
        }

        private void MenuSetRateAll3_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(4);
        }

        private void MenuSetRateAll4_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(5);
        }

        private void MenuSetRateAll5_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(6);
        }

        /// <summary>
        /// When the movie JSON file exists, it reloads the movies in the current sort order and
        /// sets every movie's MRow to rateVal. It then writes the list back to JSON. The list is
        /// reloaded afterwards, even when the file is missing.
        /// </summary>
        public void SaveRatedMovieDetails(int rateVal)
        {
            if (System.IO.File.Exists(_jsonDML_MovieFile) == true)
            {
                LoadInitialMovieItems(_sorted);

                for (int i = 0; i < _movieList.Count; i++)
                {
                    DML_Movie _m = _movieList[i];
                    _m.MRow = rateVal;
                }

                JsonReadWrite jrw = new JsonReadWrite();
                jrw.WriteMovieObjectsToJSON(_movieList);
            }

            LoadMovieListAfterAdding(true, null);
        }


        #endregion

    }
}
