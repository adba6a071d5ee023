/*
 * Drives the music side of FormMain end to end through private fields and handlers reached by
 * TestHost, using songs written fresh for each test. Song writes real MPEG frames plus an ID3v1
 * tag, so the program's own length, position and artist reading work on them; OpenMusic must point
 * _mp3Drive at the temp folder before the music panel is opened. The playback tests pump the
 * message loop with timeouts, because song ends, position updates and the gap between songs
 * (TimerPause) arrive through timer ticks. Dispose closes every form and then removes the temp
 * tree, songs, cover art and all.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    /// <summary>
    /// The music player, through FormMain and MyMP3Player (on the winmm stand-in), with a music
    /// folder made by each test: MyMusic\artist\album\songs under a temp folder, which the program
    /// finds through _mp3Drive as it would a drive root.
    /// </summary>
    public class MusicTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own uniquely named
        /// folder and tests cannot see each other's songs.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "dml_music_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The forms are closed before the folder is deleted, so the program is finished with
            // the songs and cover before they go.
            TestHost.CloseAll();
            Directory.Delete(_root, true);
        }

        /// <summary>
        /// A silent MPEG-1 layer III file (128 kbps, the 16000 bytes a second the program counts
        /// with) of about the given length, with an ID3v1 tag naming the artist.
        /// </summary>
        private void Song(string path, double seconds, string artist)
        {
            path = Path.Combine(_root, "MyMusic", path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // At 128 kbps and 44.1 kHz one layer III frame is 144 × 128000 / 44100 = 417.96 bytes,
            // truncated here to 417 with no padding bit set.
            byte[] frame = new byte[417];
            frame[0] = 0xFF;
            frame[1] = 0xFB;
            frame[2] = 0x90;
            byte[] tag = new byte[128];
            Encoding.ASCII.GetBytes("TAG").CopyTo(tag, 0);
            // In an ID3v1 tag the title takes bytes 3 to 32 and the artist starts at byte 33; the
            // title is left as zeros.
            Encoding.ASCII.GetBytes(artist).CopyTo(tag, 33);
            using (FileStream f = File.Create(path))
            {
                // Each frame holds 1152 samples, so a 3 second song gets (int)(3 × 44100 / 1152) =
                // 114 frames, 47538 bytes, about 2.97 seconds at 16000 bytes a second; 0.1 seconds
                // gives only 3 frames.
                for (int i = 0; i < (int)(seconds * 44100 / 1152); i++)
                    f.Write(frame, 0, frame.Length);
                f.Write(tag, 0, tag.Length);
            }
        }

        /// <summary>
        /// Starts the program and opens the music panel (PctMusic) on the test's folder.
        /// </summary>
        private FormMain OpenMusic(bool firstRun = true)
        {
            // Restart is used when a test needs to check what the previous run saved.
            FormMain form = firstRun ? TestHost.Start() : TestHost.Restart();
            // The trailing slash matters, since the program appends the MyMusic folder to this
            // value as it would to a drive root.
            TestHost.SetField(form, "_mp3Drive", _root + "/");
            TestHost.Click(form, "PctMusic");
            return form;
        }

        /// <summary>
        /// Selects every song of ListSongs (its first column's header) and double clicks them into
        /// ListNowPlaying.
        /// </summary>
        private static void AddAllSongs(FormMain form)
        {
            // The form itself is passed as sender, so the handlers run as they would from the real
            // controls.
            TestHost.Call(form, "ListSongs_ColumnClick", form, new ColumnClickEventArgs(0));
            TestHost.Call(form, "ListSongs_DoubleClick", form, EventArgs.Empty);
        }

        /// <summary>
        /// Reads a private field of the form by name, so a renamed field fails the test at run
        /// time.
        /// </summary>
        private static T Get<T>(FormMain form, string name)
        {
            return TestHost.GetField<T>(form, name);
        }

        [Fact]
        public void TheMusicFolderShowsArtistsAlbumsSongsTagsAndCover()
        {
            Song("Artist A/Album One/01 First.mp3", 0.1, "Tag Artist");
            Song("Artist A/Album Two/02 Second.mp3", 0.1, "Tag Artist");
            // Artist B's song sits straight in the artist folder with no album folder, so the list
            // of artists must not depend on album folders.
            Song("Artist B/01 Solo.mp3", 0.1, "Other");
            // A 7 by 5 image is used so its width alone shows that this file became the cover.
            new Bitmap(7, 5).Save(Path.Combine(_root, "MyMusic", "Artist A", "Album One", "Front_LARGE.png"));

            FormMain form = OpenMusic();

            Panel music = Get<Panel>(form, "PanelMusic");
            // Child index 0 means the music panel was brought to the front of its parent.
            Assert.Equal(0, music.Parent.Controls.GetChildIndex(music));
            Assert.Equal(new[] { "Artist A", "Artist B" }, Get<ListBox>(form, "ListAlbums").Items.Cast<string>().ToArray());
            // Only the first artist's songs are listed, one row per song across both albums: album
            // folder, the track number taken from the name, and the file name.
            Assert.Equal(new[] { "Album One|01|01 First.mp3", "Album Two|02|02 Second.mp3" },
                Get<ListView>(form, "ListSongs").Items.Cast<ListViewItem>()
                    .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray());
            // The artist comes from the ID3v1 tag, not from the folder name.
            Assert.Equal("Tag Artist", ((Song)Get<SortedList>(form, "_songList").GetByIndex(0)).Artist);
            Assert.Equal(7, Get<Panel>(form, "PctCoverArt").BackgroundImage.Width);
            Get<ListView>(form, "ListSongs").SelectedItems.Clear();
            // A click with no row selected has no assertion; the handler only has to return
            // without failing.
            TestHost.Call(form, "ListSongs_Click", form, EventArgs.Empty);

            // Releasing the mouse on Label1 brings the movies panel back to the front.
            TestHost.Call(form, "Label1_MouseUp", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Panel movies = Get<Panel>(form, "PanelMovies");
            Assert.Equal(0, movies.Parent.Controls.GetChildIndex(movies));
        }

        [Fact]
        public void AddedSongsPlayPauseAndStopWithThePositionAdvancing()
        {
            Song("Artist A/Album One/01 First.mp3", 3, "Tag Artist");
            FormMain form = OpenMusic();
            AddAllSongs(form);
            // The now playing row drops the leading track number from the file name.
            Assert.Equal(new[] { "First.mp3" }, Get<ListView>(form, "ListNowPlaying").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            MyMP3Player player = Get<MyMP3Player>(form, "mpegplayer");

            TestHost.Click(form, "PctPlay");
            // The details label also drops the extension, so "01 First.mp3" shows as "First".
            Assert.Equal("Song: First\r\nArtist: Tag Artist", Get<Label>(form, "LabelSongDetails").Text);
            TrackBar position = Get<TrackBar>(form, "TrkPosition");
            Assert.True(TestHost.PumpUntil(() => position.Value >= 1, 3000));
            // The "00:0" prefix holds only because a 3 second song keeps the value below 10.
            Assert.Equal("00:0" + position.Value, Get<Label>(form, "LabelPosTime").Text);

            TestHost.Click(form, "PctPause");
            long paused = player.GetCurrentPosition();
            TestHost.Pump(300);
            // Over 300 ms of pumping a paused player's position must not move at all.
            Assert.Equal(paused, player.GetCurrentPosition());
            // A seek while paused stays paused at the new place.
            position.Value = 2;
            TestHost.Call(form, "TrkPosition_Scroll", form, EventArgs.Empty);
            TestHost.Pump(300);
            // The track bar counts whole seconds while the player reports milliseconds, so a seek
            // to 2 lands between 2000 and 2050.
            Assert.InRange(player.GetCurrentPosition(), 2000, 2050);
            Assert.False(Get<bool>(form, "_isStopped"));
            TestHost.Click(form, "PctPause");
            TestHost.Pump(200);
            // A second press of Pause resumes play, and 200 ms later the position is past 2100.
            Assert.True(player.GetCurrentPosition() > 2100);

            TestHost.Click(form, "PctStop");
            Assert.True(Get<bool>(form, "_isStopped"));
            Assert.Equal("", Get<Label>(form, "LabelSongDetails").Text);
            // Stop clears the details label and puts the track bar back to 0.
            Assert.Equal(0, position.Value);
        }

        [Fact]
        public void TheNextSongStartsWhenOneEndsAlsoAfterASeekAndAfterAStartFromItsRow()
        {
            Song("Artist A/Album One/01 First.mp3", 3, "Tag Artist");
            // The second song is only one second long, so the end of the list comes quickly.
            Song("Artist A/Album One/02 Second.mp3", 1, "Tag Artist");
            FormMain form = OpenMusic();
            AddAllSongs(form);
            Label details = Get<Label>(form, "LabelSongDetails");
            MyMP3Player player = Get<MyMP3Player>(form, "mpegplayer");

            TestHost.Click(form, "PctPlay");
            Assert.StartsWith("Song: First", details.Text);
            TestHost.Pump(200);
            Get<TrackBar>(form, "TrkPosition").Value = 2;
            // Seeking to 2 seconds into the 3 second song makes it end about a second later.
            TestHost.Call(form, "TrkPosition_Scroll", form, EventArgs.Empty);

            // Row 0 double clicked in the pause after a song ends plays to its end, and row 1 follows it.
            Timer pause = Get<Timer>(form, "TimerPause");
            ListView nowPlaying = Get<ListView>(form, "ListNowPlaying");
            // TimerPause being enabled marks the gap between the end of one song and the start of
            // the next.
            Assert.True(TestHost.PumpUntil(() => pause.Enabled, 5000));
            nowPlaying.Items[0].Selected = true;
            TestHost.Call(form, "ListNowPlaying_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            TestHost.Pump(2500);
            Assert.StartsWith("Song: First", details.Text);
            // After 2.5 seconds the first song is still playing and past 2000 ms, so it was
            // restarted and not ended with the gap.
            Assert.True(player.GetCurrentPosition() >= 2000);
            Assert.True(TestHost.PumpUntil(() => details.Text.StartsWith("Song: Second"), 5000));

            // Row 0 double clicked while another song plays starts at once, and row 1 follows it.
            nowPlaying.Items[0].Selected = true;
            TestHost.Call(form, "ListNowPlaying_Click", form, EventArgs.Empty);
            TestHost.Call(form, "ListNowPlaying_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.StartsWith("Song: First", details.Text);
            // _currentPlayerIndex reaching 1 shows the next song was chosen from the double
            // clicked row, not from the row playing before.
            Assert.True(TestHost.PumpUntil(() => Get<int>(form, "_currentPlayerIndex") == 1, 5000));
            Assert.True(TestHost.PumpUntil(() => !pause.Enabled, 5000));
            Assert.StartsWith("Song: Second", details.Text);
            Assert.True(TestHost.PumpUntil(() => details.Text == "", 3000));
            // With no song after the last one, the player ends stopped and the details label is
            // empty.
            Assert.True(Get<bool>(form, "_isStopped"));

            // A double click on a row of the stopped player starts its song, which pauses and is
            // followed by the next one too; Pause pressed in the pause between them is ignored.
            nowPlaying.Items[0].Selected = true;
            TestHost.Call(form, "ListNowPlaying_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.StartsWith("Song: First", details.Text);
            TestHost.Pump(200);
            TestHost.Click(form, "PctPause");
            long paused = player.GetCurrentPosition();
            TestHost.Pump(300);
            Assert.Equal(paused, player.GetCurrentPosition());
            TestHost.Click(form, "PctPause");
            // Once the song resumes it must still reach its end and open the gap.
            Assert.True(TestHost.PumpUntil(() => pause.Enabled, 5000));
            TestHost.Click(form, "PctPause");
            // The Pause press during the gap does not block the next song from starting.
            Assert.True(TestHost.PumpUntil(() => details.Text.StartsWith("Song: Second"), 5000));

            // Stop pressed in the pause between two songs, after its first tick, leaves the player
            // stopped, and the next pause still lasts its two ticks.
            for (int pass = 0; pass < 2; pass++)
            {
                nowPlaying.Items[0].Selected = true;
                TestHost.Call(form, "ListNowPlaying_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                TestHost.Pump(200);
                Get<TrackBar>(form, "TrkPosition").Value = 2;
                TestHost.Call(form, "TrkPosition_Scroll", form, EventArgs.Empty);
                Assert.True(TestHost.PumpUntil(() => pause.Enabled, 5000));
                // 1500 ms into the gap the timer is still enabled, so the gap has not yet run out.
                TestHost.Pump(1500);
                Assert.True(pause.Enabled);
                if (pass == 0)
                {
                    TestHost.Click(form, "PctStop");
                    TestHost.Pump(1500);
                    // After Stop in the gap no next song starts, even once the gap's time has
                    // passed.
                    Assert.Equal("", details.Text);
                    Assert.True(Get<bool>(form, "_isStopped"));
                }
            }
        }

        [Fact]
        public void VolumeIsSavedAndRestoredAndBalanceShowsOnItsSide()
        {
            Song("Artist A/Album One/01 First.mp3", 0.1, "Tag Artist");
            FormMain form = OpenMusic();
            TrackBar volume = Get<TrackBar>(form, "TrkVolAll");
            volume.Value = 3;
            // Each track bar change is followed by its Scroll handler, because setting Value in
            // code does not raise the event the form listens to.
            TestHost.Call(form, "TrkVolAll_Scroll", form, EventArgs.Empty);
            Get<TrackBar>(form, "TrkBalance").Value = -40;
            TestHost.Call(form, "TrkBalance_Scroll", form, EventArgs.Empty);

            // A balance of -40 shows 60% on the left label.
            Assert.Equal("60%", Get<Label>(form, "LabelBalLeft").Text);
            Assert.Equal(Color.Red, Get<Label>(form, "lblBalMinus40").BackColor);
            Assert.Equal(Color.Lime, Get<Label>(form, "lblBalMinus50").BackColor);
            // Only the label for the current balance turns red; the others, on either side, stay
            // lime.
            Assert.Equal(Color.Lime, Get<Label>(form, "lblBalPlus10").BackColor);

            TestHost.CloseAll();
            form = OpenMusic(false);
            // The volume set before closing is read back after a restart, so it is stored between
            // runs.
            Assert.Equal(3, Get<TrackBar>(form, "TrkVolAll").Value);
        }

        [Fact]
        public void ASongRemovedCanBeAddedAgainAndTheListClears()
        {
            Song("Artist A/Album One/01 First.mp3", 0.1, "Tag Artist");
            Song("Artist A/Album One/02 Second.mp3", 0.1, "Tag Artist");
            FormMain form = OpenMusic();
            AddAllSongs(form);
            ListView nowPlaying = Get<ListView>(form, "ListNowPlaying");

            nowPlaying.Items[1].Selected = true;
            TestHost.Click(form, "MenuRemThisSong");
            Assert.Equal(new[] { "First.mp3" }, nowPlaying.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            AddAllSongs(form);
            // Adding all songs again brings back only the removed song, and the one still listed
            // is not added twice.
            Assert.Equal(new[] { "First.mp3", "Second.mp3" }, nowPlaying.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());

            TestHost.Click(form, "MenuClearList");
            Assert.Empty(nowPlaying.Items);
            // Clearing empties both the visible rows and the _loadedSongs list behind them.
            Assert.Empty(Get<List<Song>>(form, "_loadedSongs"));

            // Songs dropped onto the album list get their rows too.
            TestHost.Call(form, "ListAlbums_DragDrop", form, new DragEventArgs(null, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
            Assert.Equal(new[] { "First.mp3", "Second.mp3" }, nowPlaying.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
        }

        [Fact]
        public void APlaylistIsSavedLoadedAndDeleted()
        {
            Song("Artist A/Album One/01 First.mp3", 0.1, "Tag Artist");
            Song("Artist A/Album One/02 Second.mp3", 0.1, "Tag Artist");
            FormMain form = OpenMusic();
            AddAllSongs(form);
            ListView nowPlaying = Get<ListView>(form, "ListNowPlaying");
            // The second column holds the song's full path, kept to check that loading restores
            // the same file.
            string firstPath = nowPlaying.Items[0].SubItems[1].Text;

            SavePlaylistTwo(form, "Old Name");
            SavePlaylistTwo(form, "Road Trip");
            Parameters saved = new JsonReadWrite().RetrieveJsonParameterFiles(FormMain._jsonDML_PlaylistFile).Single();
            // Saving twice into slot 2 leaves one entry in the playlist file, holding the later
            // name.
            Assert.Equal("Playlist_2", saved.Key);
            // The playlist's name is stored in StudioName and its songs in ParamArray.
            Assert.Equal("Road Trip", saved.StudioName);
            Assert.Equal(2, saved.ParamArray.Count);
            Assert.Equal("Road Trip", Get<ToolStripMenuItem>(form, "MenuLoadPL_2").Text);
            Assert.Equal("Road Trip", Get<ToolStripMenuItem>(form, "MenuDelPlay_2").Text);

            TestHost.Click(form, "MenuClearList");
            TestHost.Click(form, "MenuLoadPL_2");
            Assert.Equal(new[] { "First.mp3", "Second.mp3" }, nowPlaying.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            // Loading after a clear rebuilds the rows in their saved order with the same paths.
            Assert.Equal(firstPath, nowPlaying.Items[0].SubItems[1].Text);

            TestHost.Click(form, "MenuDelPlay_2");
            Assert.Empty(new JsonReadWrite().RetrieveJsonParameterFiles(FormMain._jsonDML_PlaylistFile));
            TestHost.Call(form, "MenuLoadPlayList_MouseEnter", form, EventArgs.Empty);
            // After deletion the load menu only shows its default "Playlist 2" text once
            // MouseEnter refreshes the menu.
            Assert.Equal("Playlist 2", Get<ToolStripMenuItem>(form, "MenuLoadPL_2").Text);
            // The now playing list is expected to be empty after the playlist is deleted.
            Assert.Empty(nowPlaying.Items);
        }

        /// <summary>
        /// MenuSavePL_2, then the name typed into FormPlaylistName and OK.
        /// </summary>
        private static void SavePlaylistTwo(FormMain form, string name)
        {
            TestHost.Click(form, "MenuSavePL_2");
            // Single fails the test unless exactly one name dialog is open after the menu click.
            FormPlaylistName dialog = Application.OpenForms.OfType<FormPlaylistName>().Single();
            TestHost.GetField<TextBox>(dialog, "TextName").Text = name;
            TestHost.Click(dialog, "ButtonOK");
            // The short pump gives the OK handler's save and menu updates time to finish before
            // the caller reads them.
            TestHost.Pump(50);
        }
    }
}
