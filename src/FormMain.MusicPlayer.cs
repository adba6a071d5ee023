/*
 * Drives the music side of the main form. It finds the music directory on a ready drive, lists its
 * album folders, and fills a song list from the selected album's folders and MP3 tags. It then
 * builds a now-playing list from those songs and plays, pauses and stops them through mpegplayer,
 * with volume and balance taken from two trackbars. Several structures are kept in step by index:
 * ListAlbums rows with _Albumlist, ListSongs rows with _songList, and ListNowPlaying rows with
 * _loadedSongs. _currentPlayerList, keyed by file path, stops the same file being queued twice.
 * The _isStopped and _isPaused flags decide what the play, pause, stop and space-bar handlers do.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Media;
using System.Collections;
using System.Drawing.Imaging;

namespace DML
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Lights the ten right-hand balance labels as a bar. The labels stand for thresholds 10,
		/// 20 … 100, and each one turns red once val reaches its threshold and lime otherwise. For
		/// val 35, the +10, +20 and +30 labels are red and the other seven lime. A zero or negative
		/// val leaves all ten lime, which is how SetTrackBalance clears the side the balance is not
		/// on.
		/// </summary>
		public void SetRightColorRed(int val)
		{
			if (val >= 10)
			{
				lblBalPlus10.BackColor = Color.Red;
			}
			else
			{
				lblBalPlus10.BackColor = Color.Lime;
			}
			if (val >= 20)
			{
				lblBalPlus20.BackColor = Color.Red;
			}
			else
			{
				lblBalPlus20.BackColor = Color.Lime;
			}
			if (val >= 30)
			{
				lblBalPlus30.BackColor = Color.Red;
			}
			else
			{
				lblBalPlus30.BackColor = Color.Lime;
			}
			if (val >= 40)
			{
				lblBalPlus40.BackColor = Color.Red;
			}
			else
			{
				lblBalPlus40.BackColor = Color.Lime;
			}
			if (val >= 50)
			{
				lblBalPlus50.BackColor = Color.Red;
			}
			else
			{
				lblBalPlus50.BackColor = Color.Lime;
			}
			if (val >= 60)
			{
				lblBalPlus60.BackColor = Color.Red;
			}
			else
			{
				lblBalPlus60.BackColor = Color.Lime;
			}
			if (val >= 70)
			{
				lblBalPlus70.BackColor = Color.Red;
			}
			else
			{
				lblBalPlus70.BackColor = Color.Lime;
			}
			if (val >= 80)
			{
				lblBalPlus80.BackColor = Color.Red;
			}
			else
			{
				lblBalPlus80.BackColor = Color.Lime;
			}
			if (val >= 90)
			{
				lblBalPlus90.BackColor = Color.Red;
			}
			else
			{
				lblBalPlus90.BackColor = Color.Lime;
			}
			if (val >= 100)
			{
				lblBalPlus100.BackColor = Color.Red;
			}
			else
			{
				lblBalPlus100.BackColor = Color.Lime;
			}
		}

		/// <summary>
		/// The left side's labels, lit the same way as SetRightColorRed's for a balance of -val.
		/// </summary>
		public void SetLeftColorRed(int val)
		{
			Label[] _labels = { lblBalMinus10, lblBalMinus20, lblBalMinus30, lblBalMinus40, lblBalMinus50,
				lblBalMinus60, lblBalMinus70, lblBalMinus80, lblBalMinus90, lblBalMinus100 };
			// The label at position _loop stands for threshold (_loop + 1) * 10, so index 0 is the
			// 10 label and index 9 the 100 label.
			for (int _loop = 0; _loop < _labels.Length; _loop++)
			{
				if (val >= (_loop + 1) * 10)
				{
					_labels[_loop].BackColor = Color.Red;
				}
				else
				{
					_labels[_loop].BackColor = Color.Lime;
				}
			}
		}

		/// <summary>
		/// Lowers one channel by val percent of the current volume and keeps the other at the full
		/// volume. A positive val cuts the right channel and a negative val cuts the left. The
		/// labels show the percentage left on each side, not the absolute volume. For zero, only
		/// the labels are reset; the channel volumes stay as last set, which SetVolumeAll has
		/// already made equal.
		/// </summary>
		public void SetBalance(int val)
		{
			if (val > 0)
			{
				// The trackbar value times ten is the volume given to the player. For example,
				// value 8 gives 80, so _divideby is 0.8, and val 25 gives useR = 80 - 20 = 60
				// while the label shows 75%.
				int _vol = (TrkVolAll.Value * 10);
				double _divideby = (double)_vol / 100.0;
				int useR = _vol - (int)((double)val * _divideby);
				int showR = 100 - val;
				LabelBalRight.Text = showR.ToString() + "%";
				LabelBalLeft.Text = "100%";
				mpegplayer.SetRightVolume(useR);
				mpegplayer.SetLeftVolume(_vol);
			}
			else if (val < 0)
			{
				int _vol = (TrkVolAll.Value * 10);
				double _divideby = (double)_vol / 100.0;
				// val is negative here, so adding it subtracts: volume 80 and val -40 give useL =
				// 80 - 32 = 48 and a label of 60%.
				int useL = _vol + (int)((double)val * _divideby);
				int showL = 100 + val;
				LabelBalLeft.Text = showL.ToString() + "%";
				LabelBalRight.Text = "100%";
				mpegplayer.SetRightVolume(_vol);
				mpegplayer.SetLeftVolume(useL);
			}
			else if(val==0)
			{
				LabelBalLeft.Text = "100%";
				LabelBalRight.Text = "100%";
			}
		}

		/// <summary>
		/// Sets every channel to the trackbar volume (scaled by ten, as in SetBalance), then lets
		/// SetBalance take the balance off one side.
		/// </summary>
		public void SetVolumeAll()
		{
			// Main, left and right are all set to the same value first, so SetBalance always
			// starts from equal channels.
			int _vol = (TrkVolAll.Value * 10);
			mpegplayer.SetMainVolume(_vol);
			mpegplayer.SetLeftVolume(_vol);
			mpegplayer.SetRightVolume(_vol);
			SetBalance(TrkBalance.Value);
		}

		/// <summary>
		/// Goes through SetVolumeAll so that moving back to the centre gives both channels the full
		/// volume again.
		/// </summary>
		public void SetTrackBalance()
		{
			SetVolumeAll();
			SetRightColorRed(TrkBalance.Value);
			SetLeftColorRed(-TrkBalance.Value);
		}

		/// <summary>
		/// Applies the volume and balance trackbars to the player. PlaySong calls it after dropping
		/// every volume to the minimum.
		/// </summary>
		public void SetVolumeLevels()
		{
			SetVolumeAll();
		}

		/// <summary>
		/// Shows the music panel. The first time, the saved volume is put back on TrkVolAll and the
		/// albums and the first album's songs are read from the music directory.
		/// </summary>
		private void PctMusic_Click(object sender, EventArgs e)
		{
			PctMusic.Image = global::DML.Properties.Resources.BtnBlackMusicLoweredSmall;
			_moviesSelected = false;
			PanelMusic.BringToFront();
			// _musicDirectoriesLoaded is set only once a music directory has been found and read,
			// so a click after a failed scan scans the drives again.
			if (!_musicDirectoriesLoaded)
			{
				TrkVolAll.Value = _params_MusicVolume.OneIntParam;
				AddAllSongsFromMusicDirectory();
				LoadListAlbumsSelectedSongs();
			}
		}

		/// <summary>
		/// Rebuilds _Albumlist and ListAlbums from the subfolders of the music directory. Each
		/// album is keyed by its folder name, with the folder's full path as the value. On success
		/// it records the drive in _mp3Drive and sets the loaded flag; otherwise it explains the
		/// failure in a message box.
		/// </summary>
		private void AddAllSongsFromMusicDirectory()
		{
			_Albumlist.Clear();
			ListAlbums.Items.Clear();
			string _thisAlbum = "";
			// _mp3Drive from an earlier successful scan is tried first. The ready drives are
			// scanned, up to the first that holds the music directory, only if that path no
			// longer exists.
			if (Directory.Exists(_mp3Drive + _AudioFileLocation))
			{
				DirectoryInfo _di = new DirectoryInfo(_mp3Drive + _AudioFileLocation);
				foreach (DirectoryInfo d in _di.GetDirectories())
				{
					_thisAlbum = d.Name;
					_Albumlist.Add(d.Name, d.FullName);
				}
				if (_Albumlist != null || _Albumlist.Count > 0)
				{
					LoadStartupList();
				}
				_musicDirectoriesLoaded = true;
			}
			else
			{
				DriveInfo[] _allDrives = DriveInfo.GetDrives();
				// Collects the name of every ready drive checked, one per line, for the not-found
				// message.
				string _DrivesScanned = "";
				try
				{
					foreach (DriveInfo d in _allDrives)
					{
						if (d.IsReady)	
						{
							if (_DrivesScanned == "")
							{
								_DrivesScanned = d.Name;
							}
							else
							{
								_DrivesScanned = _DrivesScanned + "\r\n" + d.Name;
							}

							if(Directory.Exists(d.Name + _AudioFileLocation))
							{
                            	_mp3Drive = d.Name;
								DirectoryInfo di = new DirectoryInfo(d.Name + _AudioFileLocation);
					
								foreach (DirectoryInfo ddi in di.GetDirectories())
								{
									_thisAlbum = ddi.Name;
									_Albumlist.Add(ddi.Name, ddi.FullName);
								}
								if (_Albumlist != null || _Albumlist.Count > 0)
								{
									LoadStartupList();
								}
                            	_musicDirectoriesLoaded = true;
								// Only the first drive that holds the music directory is loaded.
								break;
							}
						} //end of if he drive is ready
					} //end of foreach
				}
				catch (Exception _y)
				{
					MessageBox.Show("An error occurred while trying to access Folders in " + _mp3Drive + _AudioFileLocation + 
						"\nSee the system error defined below\n" + _y.Message + 
						"","Error Accessing Music Directory",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

				// Reached both when no ready drive held the directory and when an error was caught
				// before any drive was found.
				if(!_musicDirectoriesLoaded)
				{
                    MessageBox.Show("The following drives have been scanned\r\n" + _DrivesScanned +
                        "\r\nThe music directory " + _AudioFileLocation + " was not found.\r\n" +
                        "If this directory name has changed, set the new music directory name before trying again.", "Cannot find music directory.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    			}

			}//end of checking for drivesthat aren't c;
		}
		
		/// <summary>
		/// Copies the album keys to ListAlbums in _Albumlist's index order, so ListAlbums row i
		/// matches _Albumlist index i. LoadListAlbumsSelectedSongs relies on this when it looks up
		/// the selected album. The first album is then selected.
		/// </summary>
		private void LoadStartupList()
		{
			if (_Albumlist.Count > 0)
			{
				for (int _loop = 0; _loop < _Albumlist.Count; _loop++)
				{
					ListAlbums.Items.Add(_Albumlist.GetKey(_loop));
				}
				ListAlbums.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Fills _songList and ListSongs for the album at ListAlbums.SelectedIndex. The value at
		/// that index is a folder path, unless _isPlayList is set, in which case it is an ArrayList
		/// of Song. Afterwards the first song becomes _selectedSong and its cover is shown in the
		/// large picture.
		/// </summary>
		public void LoadListAlbumsSelectedSongs()
		{
			if (_Albumlist.Count > 0)
			{
				if (!_isPlayList)
				{
					string _dir = (string)_Albumlist.GetByIndex(ListAlbums.SelectedIndex);
					GetDirectoryContents(_dir);
				}
				else
				{
					ArrayList al = ((ArrayList)_Albumlist.GetByIndex(ListAlbums.SelectedIndex));
					LoadSongListFromPlayList(al);	
				}
				LoadSongList();
				if (_songList.Count > 0)
				{
					// ListSongs row 0 and _songList index 0 are the same song, because
					// LoadSongList builds its rows in index order.
					_selectedSong = (Song)_songList.GetByIndex(0);
					SetTheImageFileForThisSong(_selectedSong.FileLocation, false, _selectedSong.AlbumName);
				}
				else
				{
					MessageBox.Show("There are no songs available in this folder", 
						"Empty Folder", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}
		//--------------------------------------------------------------------
		//This method is used to select the folder picture for the song
		// and also to set the text that appears above and below the 
		// image if it is blue and active as a link.
		public void SetTheImageFileForThisSong(string filename, bool _isForNowPlaying, string _albumName)
		{
			bool _isOk = false;
			if (File.Exists(filename))
			{
				FileInfo fi = new FileInfo(filename);
				string dirPath = fi.DirectoryName;
				DirectoryInfo dirInfo = new DirectoryInfo(dirPath);
				// Only the song's own folder is searched, and the search stops at the first
				// picture that CheckFileTypeIsJPeg accepts and loads.
				foreach (FileInfo f in dirInfo.GetFiles())
				{
					_isOk = CheckFileTypeIsJPeg(f.Extension,f.Name,f.FullName, _isForNowPlaying, _albumName);
					if (_isOk == true)
					{
						break;
					}
				}
			}
			// A playing song with no cover of its own clears the previous song's cover and captions.
			if (!_isOk && _isForNowPlaying)
			{
				pctSmallCover.Image = null;
				lblAlbumPlayingTop.Visible = false;
				lblAlbumPlayingBottom.Visible = false;
			}
		} //end of method

		/// <summary>
		/// Refills _songList and _transferArtistList from a playlist's songs. Each song is keyed as
		/// "AlbumName~Track Title"; a later song with the same key is skipped, so it appears once
		/// in both collections.
		/// </summary>
		private void LoadSongListFromPlayList(ArrayList al)
		{
			Song _theSong = new Song();
			_songList.Clear();
			_transferArtistList.Clear();
			for (int _loop = 0; _loop < al.Count; _loop++)
			{
				_theSong = (Song)al[_loop];
				if (!_songList.ContainsKey(_theSong.AlbumName + "~" + _theSong.Track + " " + _theSong.Title))
				{
					_songList.Add(_theSong.AlbumName + "~" + _theSong.Track + " " + _theSong.Title, _theSong);
                    _transferArtistList.Add(_theSong);
				}
			}
		} //end of method

		/// <summary>
		/// Adds one ListSongs row per _songList entry, in index order, with columns for the album,
		/// the track, and the track plus title. Row index therefore equals _songList index.
		/// ListSongs_Click, LoadAllFromlstSongs, AddAllAlbumsToList and AddSongsToList all use that
		/// index to find a row's song. The first row is selected afterwards.
		/// </summary>
		private void LoadSongList()
		{
			ListSongs.Items.Clear();
			if (_songList != null && _songList.Count > 0)
			{
				string[] _st = new string[3];
				for (int _loop = 0; _loop < _songList.Count; _loop++)
				{
					_st = new string[3];
					Song _theSong = (Song)_songList.GetByIndex(_loop);
					_st[0] = _theSong.AlbumName;
					_st[1] = _theSong.Track;
					_st[2] = _theSong.Track + " " + _theSong.Title;
					ListViewItem _itm = new ListViewItem(_st);
					ListSongs.Items.Add(_itm);
				}
				ListSongs.Items[0].Selected = true;
			}
		} // end of method

		/// <summary>
		/// Builds _songList and _transferArtistList from the music files in an album folder,
		/// reading each file's MP3 tag. Along the way it tries the folder's other files as cover
		/// pictures for PctCoverArt, falling back to a placeholder image when none is accepted.
		/// </summary>
		private void GetDirectoryContents(string dir)
		{
			Song _theSong;
			//this variable indicates that the image was found in the album directory
			//so the else statement that checks for images at the top level is not needed.
			bool _albumCoverFound = false;

			_songList.Clear();
			_transferArtistList.Clear();
			DirectoryInfo d = new DirectoryInfo(dir);
			string _thisAlbum = d.Name;
			string _thisDir = "";
			string _thisBigDir = d.Root?.ToString() + d.Parent?.ToString();
			/*
			 4/2010 - 
			 *change made - This has a problem - When inside of multiple album directory
			 *the strlocation when the last item was added would be set to the parent item (1 level up)
			 */
			if (d.GetDirectories().Length > 0)
			{
				// When the album folder has subfolders, only the files inside those subfolders are
				// read, one level deep. Files lying directly in the album folder are read only
				// when it has no subfolders.
				foreach (DirectoryInfo _diInfo in d.GetDirectories())
				{
					dir = _diInfo.Name;
					 _thisBigDir = _diInfo.Parent.FullName;
					foreach (FileInfo _fInfo in _diInfo.GetFiles())
					{
						if (FileTypeIsMusic(_fInfo.Extension))
						{
							MP3Tag _tag = new MP3Tag(_fInfo.FullName);
							string[] _mp3Data = _tag.GetTagValues();

							// When _mp3Data[1] differs from _WRONG_MP3_ID_VERSION, that tag value
							// is used for the song and also remembered in _thisAlbum for later
							// files.
							if (_mp3Data[1] != _WRONG_MP3_ID_VERSION)
							{
								_thisAlbum = _mp3Data[1];
								_thisDir = _diInfo.Name;
                                // StripTrackNum must run before _stripCurrTrackNum is read. C#
                                // evaluates arguments left to right, so the first argument sets
                                // the track number that the seventh argument passes.
                                _theSong = new Song(StripTrackNum(_fInfo.Name), _thisDir, _mp3Data[1].Trim(),
                                                        GetSongLengthInSeconds((int)_fInfo.Length),
                                                        _fInfo.Extension, _fInfo.FullName, _stripCurrTrackNum, (int)_fInfo.Length);
							}
							else
							{
                                // A file without a usable tag reuses _thisAlbum: the value from
                                // the last usable tag in this scan, or the album folder's name if
                                // none has been read yet.
                                _theSong = new Song(StripTrackNum(_fInfo.Name), _diInfo.Name, _thisAlbum.Trim(),
                                                        GetSongLengthInSeconds((int)_fInfo.Length),
                                                        _fInfo.Extension, _fInfo.FullName, _stripCurrTrackNum, (int)_fInfo.Length);
							}

							// The key is folder~track~file name, for example "Disc1~07~07
							// Song.mp3".
							_songList.Add(_fInfo.Directory.Name + "~" + _stripCurrTrackNum + "~" + _fInfo.Name, _theSong);
                            _transferArtistList.Add(_theSong);
						}
						else
						{
							// Files that are not music are offered as the cover picture. Once one
							// is accepted, no further files are checked.
							if (!_albumCoverFound)
							{
								_albumCoverFound = CheckFileTypeIsJPeg(_fInfo.Extension,_fInfo.Name,_fInfo.FullName, false, "Not Found");
							}
						}
					}//end of foreach
				}
			}
			else
			{
				foreach (FileInfo f in d.GetFiles())
				{
					// In this branch the tag is read for every file before its type is checked,
					// but it is used only for music files.
					MP3Tag _tag = new MP3Tag(f.FullName);
					string[] _mp3Data = _tag.GetTagValues();
					if (FileTypeIsMusic(f.Extension))
					{
						if (_mp3Data[1] != _WRONG_MP3_ID_VERSION)
						{
							_thisAlbum = _mp3Data[1];
							_thisDir = d.Name;
                            _theSong = new Song(StripTrackNum(f.Name), _thisDir, _mp3Data[1].Trim(),
                                                    GetSongLengthInSeconds((int)f.Length), f.Extension, f.FullName, 
													_stripCurrTrackNum, (int)f.Length);
							_songList.Add(f.Directory.Name + "~" + _theSong.Track + "~" + f.Name, _theSong);
						}
						else
						{
                            _theSong = new Song(StripTrackNum(f.Name), d.Name, _thisAlbum, GetSongLengthInSeconds((int)f.Length),
                                                            f.Extension, f.FullName, _stripCurrTrackNum, (int)f.Length);
							_songList.Add(f.Directory.Name + "~" + _theSong.Track + "~" + f.Name, _theSong);
						}
						_transferArtistList.Add(_theSong);
					}
					else
					{
						if (!_albumCoverFound)
						{
							_albumCoverFound = CheckFileTypeIsJPeg(f.Extension,f.Name,f.FullName, false, "Not Found");
						}
					}
				}
			}

			// No accepted picture was found in any scanned folder, so the placeholder image is
			// shown instead.
			if(!_albumCoverFound)
			{
                PctCoverArt.BackgroundImage = global::DML.Properties.Resources.NewImageNotAvailable;
            }
		} //end of method

		/// <summary>
		/// Compares the extension, dot included, exactly and case-sensitively against each entry of
		/// _musicFileTypes; ".MP3" matches only if it is listed in that case.
		/// </summary>
		private bool FileTypeIsMusic(string fileTyp)
		{
			for (int _loop = 0; _loop < _musicFileTypes.Length; _loop++)
			{
				if(fileTyp == _musicFileTypes[_loop])
				{
					return true;
				}
			}
			return false;
		}

		//-------------------------------------------------------
		//This method will strip the track number from songs that
		//include the track number in the song name
		//-------------------------------------------------------
		private string StripTrackNum(string val)
		{
			string track = "";
			try
			{
				// For example, "07 Song.mp3" gives "07", padded to two digits, so
				// _stripCurrTrackNum is "07" and "Song.mp3" is returned. "123abc" gives "123" and
				// returns "abc".
				int _trk = Convert.ToInt32(val.Substring(0, 3).Trim());
				if (_trk < 10)
				{
					track = "0" + _trk.ToString();
				}
				else
				{
					track = _trk.ToString();
				}
                _stripCurrTrackNum = track;
				return val.Substring(3).Trim();
			}
			catch
			{
                // Reached when the first three characters do not parse as a number, or the name is
                // shorter than three characters, as with "Intro.mp3" or "12-Song.mp3". The track
                // becomes "00" and the name is returned unchanged.
                _stripCurrTrackNum = "00";
                return val;
			}
		}
		//--------------------------------------------------------------------
		//this method is used to animate the text that appears above and below
		//the album image when the album image is on display and is a link
		public void StartTextScrolling(string _albumTitle)
		{
			lblAlbumPlayingTop.Visible = true;
			// Centres the top label horizontally over pctSmallCover and places it 3 pixels above
			// the picture.
			lblAlbumPlayingTop.Left = pctSmallCover.Left + (pctSmallCover.Width - lblAlbumPlayingTop.Width) / 2;
			lblAlbumPlayingTop.Top = pctSmallCover.Top - (lblAlbumPlayingTop.Height + 3);
			// Only the bottom label's text is set here; the top label keeps whatever text it
			// already has.
			lblAlbumPlayingBottom.Text = _albumTitle; 
			lblAlbumPlayingBottom.Visible = true;
			lblAlbumPlayingBottom.Left = pctSmallCover.Left + (pctSmallCover.Width - lblAlbumPlayingBottom.Width) / 2;
			lblAlbumPlayingBottom.Top = pctSmallCover.Bottom;
		}

		//--------------------------------------------------------------------
		private bool CheckFileTypeIsJPeg(string fileTyp, string fileName, string _location, bool _isFromPlaying, string _albumName)
		{
			// Accepts a file only if its extension, in any case, is .jpg, .jpeg, .gif or .png and
			// its name contains "_large" in any case. When _isFromPlaying is set, the picture goes
			// into the small now-playing cover with its captions; otherwise it becomes
			// PctCoverArt's background. It returns true only when a picture was loaded.
			if ((fileTyp.ToUpper() == ".JPG") || (fileTyp.ToUpper() == ".JPEG") ||  (fileTyp.ToUpper() == ".GIF") || (fileTyp.ToUpper() == ".PNG"))
			{
				if (fileName.ToUpper().Contains("_LARGE"))
				{
					if (_isFromPlaying) // then load the pctSmallCover.image
					{
						// The previous cover is disposed so its file is no longer held open.
						if (pctSmallCover.Image != null)
						{
							pctSmallCover.Image.Dispose();
						}
						pctSmallCover.Image = Bitmap.FromFile(_location);
						pctSmallCover.Visible = true;
						StartTextScrolling(_albumName);
					}
					else
					{
						if (PctCoverArt.BackgroundImage != null)
						{
							PctCoverArt.BackgroundImage.Dispose();
						}
						PctCoverArt.BackgroundImage = Bitmap.FromFile(_location);
						// When browsing, the small cover is cleared only if nothing is playing or
						// paused, so looking through albums leaves the now-playing cover in place.
						if (!_isPaused && _isStopped)
						{
							pctSmallCover.Image = null;
							lblAlbumPlayingTop.Visible = false;
							lblAlbumPlayingBottom.Visible = false;
						}
					}
					return true;
				}
			}
			return false;
		}

		private void TrkVolAll_MouseUp(object sender, MouseEventArgs e)
		{
			ListNowPlaying.Select();
		}

		private void TrkVolAll_Scroll(object sender, EventArgs e)
		{
			SetVolumeAll();
			SaveNewVolumeLevel();
		}

		//--------------------------------------------------------
		//call this method from the player and set to From Current Settings
		public void SaveNewVolumeLevel()
		{
			// Stores the raw trackbar value, not the volume times ten that is sent to the player.
			Parameters _volume = new Parameters(_PARAMETER_MUSIC_VOLUME, TrkVolAll.Value);
			SetAndSaveAllParameters(true, _volume);
		}

		private void TrkBalance_MouseMove(object sender, MouseEventArgs e)
		{
			ListNowPlaying.Select();
		}

		private void TrkBalance_Scroll(object sender, EventArgs e)
		{
			SetTrackBalance();
		}

		private void TrkPosition_MouseDown(object sender, MouseEventArgs e)
		{
			TrkPosition.Select();
		}

		private void PctStop_Click(object sender, EventArgs e)
		{
			StopPlaying(true);
		}

		//this method is called from the SetVariables method as well as here
		//because the _sameSong parameter has to be set differently from both places.
		//From the SetVariables method, the parameter is set to false, so that the index 
		//saved is the saved song index and not the first song in the list.
		public void StopPlaying(bool _sameSong)
		{
			// Stops the player, greys the three buttons, clears the song details and the small
			// cover, then marks the player stopped.
			mpegplayer.Stop(true);
			PctStop.Image = global::DML.Properties.Resources.Button_Player_Stop_Grey;
			PctPlay.Image = global::DML.Properties.Resources.Button_Player_Play_Grey;
			PctPause.Image = global::DML.Properties.Resources.Button_Player_Pause_Grey;
			pctSmallCover.Image = null;
			PanelAudioControls.Visible = false;
			LabelSongDetails.Text = "";
			this.Text = "";
			TrkPosition.Value = 0;
			if (_sameSong)
			{
				// For example, with five loaded songs, index 3 becomes 2. Index 1 or 0 is reset to
				// 0 through the else branch. With no songs loaded, the index is left unchanged.
				if (_currentPlayerIndex - 1 < _loadedSongs.Count && _currentPlayerIndex - 1 > 0)
				{
					_currentPlayerIndex--;
				}
				else if (_loadedSongs.Count > 0)
				{
					_currentPlayerIndex = 0;
				}
			}
			// Marks the player as stopped, which PctPlay_Click requires before it will start a
			// song.
			SetPlayerStop_Pressed(true);
			StopTheTimer();
			TimerPause.Stop();

		} //end of method

		public void SetPlayerStop_Pressed(bool stopped)
		{
			_isStopped = stopped;
		}

		private void TimerPlayPosition_Tick(object sender, EventArgs e)
		{
			//when ticking - update the time and song position bar.
			int _pos = (int)mpegplayer.GetCurrentPosition() / 1000;
			// Setting TrackBar.Value outside Minimum..Maximum throws, so an out-of-range position
			// leaves the bar where it is while the time label still updates.
			if(_pos >=TrkPosition.Minimum && _pos <= TrkPosition.Maximum)
            {
				TrkPosition.Value = _pos;
            }
			LabelPosTime.Text = GetSongLengthInSecondsForLabel(_pos);
		}

		/// <summary>
		/// Formats a number of seconds as zero-padded mm:ss: 125 gives "02:05", and 6000 gives
		/// "100:00".
		/// </summary>
		public string GetSongLengthInSecondsForLabel(int _len)
		{
			int _seconds = 0;
			int _minutes = 0;
			int _tmp = 0;
			string _strSeconds = "";
			string _strMinutes = "";
			_tmp = _len;
			_seconds = _tmp % 60;
			_minutes = _tmp / 60;

			if (_seconds > 9)
			{
				_strSeconds = _seconds.ToString();
			}
			else
			{
				_strSeconds = "0" + _seconds.ToString();
			}

			if (_minutes > 9)
			{
				_strMinutes = _minutes.ToString();
			}
			else
			{
				_strMinutes = "0" + _minutes.ToString();
			}
			
			return _strMinutes + ":" + _strSeconds;
		}


		public string GetSongLengthInSeconds(int _len)
		{
			int _seconds = 0;
			int _minutes = 0;
			int _tmp = 0;
            //The length for the file passed in is being calculated fromthe file... and is acurate to '16000' for 1 second
            //so I have to divide it by 16000.
            _tmp = _len / 16000;
            
			_seconds=_tmp % 60;
			_minutes = _tmp / 60;

			
			return _minutes.ToString() + ":" + _seconds.ToString();
		}

		private void PctStop_MouseDown(object sender, MouseEventArgs e)
		{
			PctStop.Image = global::DML.Properties.Resources.Button_Player_Stop_Blue;
		}

		private void PctStop_MouseUp(object sender, MouseEventArgs e)
		{
		}
		//------------------------------------------------------------------
		private void PctPause_Click(object sender, EventArgs e)
		{
			if (_isPaused == true)
			{
				mpegplayer.Resume();
				_isPaused = false;
			}
			else
			{
				// Pause is ignored while stopped and in the pause between two songs, so a stopped
				// player cannot be put into the paused state.
				if (!_isStopped && !TimerPause.Enabled)
				{
					mpegplayer.Pause();
					_isPaused = true;
				}
			}
		}

		private void PctPause_MouseDown(object sender, MouseEventArgs e)
		{
			PctPause.Image = global::DML.Properties.Resources.Button_Player_Pause_Blue;
		}

		private void PctPause_MouseUp(object sender, MouseEventArgs e)
		{
			// WinForms raises Click before MouseUp, so this reads _isPaused after PctPause_Click
			// has changed it. While paused, Pause shows green and Play grey. Otherwise Play is
			// green only while a song is playing.
			if (_isPaused == true)
			{
				PctPause.Image = global::DML.Properties.Resources.Button_Player_Pause_Green;
				PctPlay.Image = global::DML.Properties.Resources.Button_Player_Play_Grey;
			}
			else
			{
				PctPause.Image = global::DML.Properties.Resources.Button_Player_Pause_Grey;
				if (!_isStopped)
				{
					PctPlay.Image = global::DML.Properties.Resources.Button_Player_Play_Green;
				}
				else
				{
					PctPlay.Image = global::DML.Properties.Resources.Button_Player_Play_Grey;
				}
			}
		}

		private void PctPlay_Click(object sender, EventArgs e)
		{
			LabelStartupInstructions.SendToBack();
			LabelStartupInstructions.Text = "";
			// A paused song resumes; a stopped player starts a song. Clicking Play while a song is
			// already playing does nothing.
			if (_isPaused == true)
			{
				mpegplayer.Resume();
				_isPaused = false;
				PctPause.Image = global::DML.Properties.Resources.Button_Player_Pause_Grey;
			}
			else
			{
				//Need to choose to not update screen or even turn it off
				//when updating the names so that the song doesn't stop
				//this should at the very least speed it up.
				if (_isStopped)
				{
					DrawingControl.SuspendDrawing(PanelAudioControls);
					StartPlayingSong();
					DrawingControl.ResumeDrawing(PanelAudioControls);
				}
			}
		}

		private void PctPlay_MouseDown(object sender, MouseEventArgs e)
		{
			PctPlay.Image = global::DML.Properties.Resources.Button_Player_Play_Blue;
		}

		private void PctPlay_MouseUp(object sender, MouseEventArgs e)
		{
			if (!_isStopped && !_isPaused)
			{
				PctPlay.Image = global::DML.Properties.Resources.Button_Player_Play_Green;
			}
			else
			{
				PctPlay.Image = global::DML.Properties.Resources.Button_Player_Play_Grey;
			}
		}

		public void StartPlayingSong()
		{
			// Starts the selected now-playing row, falling back to the first row when nothing
			// usable is selected. With an empty list, it shows the startup instructions and a
			// message instead.
			if (ListNowPlaying.Items.Count > 0)
			{
				if (ListNowPlaying.SelectedItems.Count < 1 || _songToPlay[1] == null || _songToPlay[1]=="")
				{
					ListNowPlaying.Select();
					ListNowPlaying.Items[0].Selected = true;
					_currentPlayerIndex = 0;
					// Column 0's text goes into _songToPlay[0], and column 1's text goes into
					// _songToPlay[1], which PlaySong hands to the player as the file to play.
					_songToPlay[0] = ListNowPlaying.SelectedItems[_currentPlayerIndex].Text;
					_songToPlay[1] = ListNowPlaying.SelectedItems[_currentPlayerIndex].SubItems[1].Text;
				}
				_isStopped = false;
				// The flag passed to PlaySong is true when more rows are selected than
				// _currentPlayerIndex + 1.
				PlaySong(ListNowPlaying.SelectedItems.Count > (_currentPlayerIndex + 1));
			}
			else
			{
				_isStopped = true;
				LabelStartupInstructions.BringToFront();
				LabelStartupInstructions.Text = _mpegPlayerInstructions;
				MessageBox.Show("The Player List Does Not Have Any Songs In It.",
				"Empty Player List", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		} //end of method

		/// <summary>
		/// A paused song is resumed. Otherwise the file in _songToPlay[1] is loaded and, if the
		/// player reports it available and the index is in range, played. After playing starts, the
		/// cover, title, details and volumes are set for it.
		/// </summary>
		private void PlaySong(bool _continueSelection)
		{
			if (_loadedSongs != null && _loadedSongs.Count > 0)
			{
				if (_isPaused)
				{
					mpegplayer.Resume();
					_isPaused = false;
				}
				else
				{
					mpegplayer.SetFileToPlay(_songToPlay[1], this);
					if (mpegplayer.IsFileAvailable())
					{
						if (_currentPlayerIndex < _loadedSongs.Count)
						{
							mpegplayer.Play(this, _continueSelection);
							// _loadedSongs[_currentPlayerIndex] is taken as the song of the row
							// being played. This holds while _loadedSongs and the ListNowPlaying
							// rows are added in the same order, as the ReloadPlayer callers do.
							_nowPlaying = _loadedSongs[_currentPlayerIndex];
							_playingIndex = _currentPlayerIndex;
							SetTheImageFileForThisSong(_nowPlaying.FileLocation, true, _nowPlaying.AlbumName);
							SetSongLengthImages(_nowPlaying.FileSize);
							this.Text = _nowPlaying.ToString();
							LabelSongDetails.Text = "Song: " + _nowPlaying.GetTitleMinusExtension() + "\r\nArtist: " + _nowPlaying.Artist;
							_mouseOverTextReplacement = LabelSongDetails.Text;
							
							// For example, 5,234,567 bytes gives 5.234567, shown as "5.23", and
							// 12,345,678 gives "12.3". Exactly 5,000,000 gives "5", which is shown
							// unchanged.
							double _fileSize = (double)_nowPlaying.FileSize / 1000000.0;
							string _showThisFileSize = _fileSize.ToString(); 
							if (_showThisFileSize.Length >= 4)
							{
								_showThisFileSize = _showThisFileSize.Substring(0,4);
							}

							string _mins = _nowPlaying.SLength;
							// If SLength is "4:5", _mins becomes "4:" and then "04:", and _secs
							// becomes "5" and then "05", so _tot is "04:05".
							_mins = _mins.Substring(0, _mins.IndexOf(":") + 1);
							string _secs = _nowPlaying.SLength;
							_secs = _secs.Substring(_secs.IndexOf(":") + 1);
							if (_secs.Length == 1)
							{
								_secs = "0" + _secs;
							}

							if (_mins.Length == 2)
							{
								_mins = "0" + _mins;
							}

							string _tot = _mins + _secs; 

                            LabelThisSongInfo.Text = _nowPlaying.Artist.Trim() + 
                                    "   ...   '" + _nowPlaying.GetTitleMinusExtension() + "'" +
                                    "    From the album  '" + _nowPlaying.AlbumName + "'" ;
                            LabelThisSongInfo2.Text = "File Size: " + _showThisFileSize + " MB" + 
                                    "      Song Length: " + _tot;

							// Every volume is dropped to the minimum, then SetVolumeLevels
							// reapplies the trackbar volume and balance to the new song.
							mpegplayer.SetAllVolumesMin();
							SetVolumeLevels();
						}
                    }
                } //and of not paused
            }
		}//end of method

		public void SetSongLengthImages(long inval)
		{
			int _seconds = 0;
			int _minutes = 0;
			int _tmp = 0;
			// Uses the same divisor of 16000 as GetSongLengthInSeconds. For example, 3,040,000
			// gives 190 seconds: 3 minutes and 10 seconds, split into the digits 0, 3, 1 and 0.
			_tmp = (int)(inval / 16000);
			_seconds = _tmp % 60;
			_minutes = _tmp / 60;

			int _minuteTens = 0;
			int _minuteOnes = 0;
			int _secondTens = 0;
			int _secondOnes = 0;
			if (_seconds > 9)
			{
				_secondOnes = _seconds % 10;
				_secondTens = (_seconds - _secondOnes) / 10;
			}
			else
			{
				_secondOnes = _seconds;
				_secondTens = 0;
			}
			if (_minutes > 9)
			{
				_minuteOnes = _minutes % 10;
				_minuteTens = (_minutes - _minuteOnes) / 10;
			}
			else
			{
				_minuteOnes = _minutes;
				_minuteTens = 0;
			}
		}

		private void PctCoverArt_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The flags are set before DoDragDrop, which does not return until the drag ends,
				// so they describe the drag's source for its whole span. The dragged data is
				// ListSongs' selection even when the drag starts from the cover.
				_isDraggingCover = true;
				_isDraggingAlbum = false;
				_isDraggingWithin = false;
				PctCoverArt.DoDragDrop(ListSongs.SelectedItems, DragDropEffects.Move);
			}
		}

		private void PctCoverArt_DragDrop(object sender, DragEventArgs e)
		{
			_isDraggingCover = true;
			_isDraggingAlbum = false;
			_isDraggingWithin = false;
			PctCoverArt.DoDragDrop(ListSongs.SelectedItems, DragDropEffects.Move);
			e.Effect = DragDropEffects.Move;
		}

		private void ListAlbums_DoubleClick(object sender, EventArgs e)
		{
			// Afterwards the now-playing list, _loadedSongs and _currentPlayerList hold just the
			// songs in ListSongs, in row order.
			LoadAllFromlstSongs();
			ListNowPlaying.Items.Clear();
			_loadedSongs.Clear();
			_currentPlayerList.Clear();
			AddAllAlbumsToList();
		}

		/// <summary>
		/// Queues every ListSongs row whose file path is not yet in _currentPlayerList. Each one is
		/// added to _loadedSongs and appended to the now-playing list in row order. When no row is
		/// selected, the first row is selected.
		/// </summary>
		private void LoadAllFromlstSongs()
		{

			if (ListSongs.Items.Count > 0)
			{
				if (ListSongs.SelectedItems.Count < 1)
				{
					ListSongs.Items[0].Selected = true;
				}

				Song _tsong = new Song();
				Song _tsongNow = new Song();
				List<Song> _songss = new List<Song>();
				_tsong = (Song)_songList.GetByIndex(ListSongs.SelectedItems[0].Index);
				foreach (ListViewItem _item in ListSongs.Items)
				{
					_tsongNow = (Song)_songList.GetByIndex(_item.Index);
					if (!_currentPlayerList.ContainsKey(_tsongNow.FileLocation))
					{
						_currentPlayerList.Add(_tsongNow.FileLocation, _tsongNow);
						_loadedSongs.Add(_tsongNow);
						_songss.Add(_tsongNow);
					}
				} //end of foreach
				ReloadPlayer(false, _songss);
			}
				
		}
		/// <summary>
		/// Unlike LoadAllFromlstSongs, every row is added to _loadedSongs and the now-playing list
		/// even when its path is already in _currentPlayerList; only new paths are added to the
		/// map. When no row is selected, the last row is selected.
		/// </summary>
		private void AddAllAlbumsToList()
		{
			List<Song> _songss = new List<Song>();
			if (ListSongs.Items.Count > 0)
			{
				if (ListSongs.SelectedItems.Count < 1)
				{
					ListSongs.Items[ListSongs.Items.Count - 1].Selected = true;
				}
				Song _tsong = new Song();
				Song _tsongNow = new Song();
				_tsong = (Song)_songList.GetByIndex(ListSongs.SelectedItems[0].Index);
				foreach (ListViewItem _item in ListSongs.Items)
				{
					_tsongNow = (Song)_songList.GetByIndex(_item.Index);
					_loadedSongs.Add(_tsongNow);
					_songss.Add(_tsongNow);
					if (!_currentPlayerList.ContainsKey(_tsongNow.FileLocation))
					{
						_currentPlayerList.Add(_tsongNow.FileLocation, _tsongNow);
					}
				}
				ReloadPlayer(false,_songss);
			}
		}

		//----------------------------------------------------------------------	
		//This method is used to change or add members to the 
		//Now Playing Listview.  I added this method so that additional
		//items could be added to the stop seeing duplicate or blocks of
		//songs being added back to the end of the list.
		private void ReloadPlayer(bool replace, List<Song> lst)
		{
			// Appends one now-playing row per song from GetPlayerItemArray, keeping lst's order.
			// With replace set, the list is cleared first.
			Song _s = new Song();
			string[] _st = new string[2];
			if (replace)
			{
				ListNowPlaying.Items.Clear();
				for (int _loop = 0; _loop < lst.Count; _loop++)
				{
					_s = lst[_loop];
					_st = _s.GetPlayerItemArray();
					ListNowPlaying.Items.Add(new ListViewItem(_st));
				}
			}
			else
			{
				for (int _loop = 0; _loop < lst.Count; _loop++)
				{
					_s = lst[_loop];
					_st = _s.GetPlayerItemArray();
					ListNowPlaying.Items.Add(new ListViewItem(_st));
				}
			}
		}

		private void ListAlbums_DragDrop(object sender, DragEventArgs e)
		{
			// Dropping on the album list queues the songs of ListSongs that are not already
			// queued.
			LoadAllFromlstSongs();
			e.Effect = DragDropEffects.Move;
		}

		private void ListAlbums_KeyUp(object sender, KeyEventArgs e)
		{
			// This runs on KeyUp, after the list has moved its selection, so each navigation key
			// reloads the songs for the newly selected album.
			if (e.KeyCode == Keys.Space)
			{
				if (!_isPaused && !_isStopped)
				{
					if (_currentPlayerIndex < _loadedSongs.Count)
					{
						// Highlights the row of the song being paused. The index is checked
						// against _loadedSongs, which relies on that list matching the rows.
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
			} //end of if is spacebar

			else if (e.KeyCode == Keys.Down)
			{
				LoadListAlbumsSelectedSongs();
			}
			else if (e.KeyCode == Keys.Up)
			{
				LoadListAlbumsSelectedSongs();
			}
			else if (e.KeyCode == Keys.Left)
			{
				LoadListAlbumsSelectedSongs();
			}
			else if (e.KeyCode == Keys.Right)
			{
				LoadListAlbumsSelectedSongs();
			}
			else if (e.KeyCode == Keys.Next)
			{
				LoadListAlbumsSelectedSongs();
			}
			else if (e.KeyCode == Keys.Prior)
			{
				LoadListAlbumsSelectedSongs();
			}
		
		}

		private void ListAlbums_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				LoadListAlbumsSelectedSongs();
				_isDraggingAlbum = true;
				_isDraggingCover = false;
				_isDraggingWithin = false;
				ListAlbums.DoDragDrop(ListSongs.SelectedItems, DragDropEffects.Move);
			}
		}

		private void ListSongs_Click(object sender, EventArgs e)
		{
			// A click that deselects the only selected song leaves nothing to show.
			if (ListSongs.SelectedItems.Count > 0)
			{
				_selectedSong = (Song)_songList.GetByIndex(ListSongs.SelectedItems[0].Index);
				SetTheImageFileForThisSong(_selectedSong.FileLocation, false, _selectedSong.AlbumName);
			}
		}

		private void ListSongs_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Clicking the header of column 0 selects every song row.
			if (e.Column == 0)
			{
				foreach (ListViewItem _item in ListSongs.Items)
				{
					_item.Selected = true;
				}
			}
		}

		private void ListSongs_DoubleClick(object sender, EventArgs e)
		{
			AddSongsToList();
		}

		/// <summary>
		/// Queues the selected songs whose file paths are not yet in _currentPlayerList, appending
		/// them to _loadedSongs and the now-playing list. A song already queued is skipped.
		/// </summary>
		private void AddSongsToList()
		{
			List<Song> _songss = new List<Song>();
			Song _thisSong = new Song();
			if (ListSongs.SelectedItems.Count > 0)
			{
				foreach (ListViewItem item in ListSongs.SelectedItems)
				{
					_thisSong = new Song();
					_thisSong = (Song)_songList.GetByIndex(item.Index);
					if (!_currentPlayerList.ContainsKey(_thisSong.FileLocation))
					{
						_loadedSongs.Add(_thisSong);
						_songss.Add(_thisSong);
						_currentPlayerList.Add(_thisSong.FileLocation, _thisSong);
					}
				}
			}
			ReloadPlayer(false,_songss);
		}

		private void ListSongs_DragDrop(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void ListSongs_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void ListSongs_ItemDrag(object sender, ItemDragEventArgs e)
		{
			// A drag started from a song row clears all three flags, which is what distinguishes
			// it from album and cover drags.
			_isDraggingCover = false;
			_isDraggingAlbum = false;
			_isDraggingWithin = false;
			ListSongs.DoDragDrop(ListSongs.SelectedItems, DragDropEffects.Move);
		}

		private void ListSongs_KeyUp(object sender, KeyEventArgs e)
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
			} //end of if is spacebar
		}

		private void ListSongs_MouseEnter(object sender, EventArgs e)
		{
			ListSongs.Select();
		}

		private void PctSmallCover_MouseEnter(object sender, EventArgs e)
		{
			// The tooltip shows only while a song is playing or paused; when the player is
			// stopped, nothing is shown.
			if (!_isStopped && !_isPaused)
			{
				TtipAddMovie.Show("(Now Playing)  " + _nowPlaying.GetTitleMinusExtension() + " ... " + _nowPlaying.Artist,
						pctSmallCover);
			}
			else if (!_isStopped && _isPaused)
			{
				TtipAddMovie.Show("(Paused)  " + _nowPlaying.GetTitleMinusExtension() + " ... " + _nowPlaying.Artist,
						pctSmallCover);
			}
		}
	} //end of class
} //end of module
