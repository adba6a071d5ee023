/*
 * Plays one audio file at a time through the Windows MCI string interface in winmm.dll, always
 * under the device alias MediaFile. BrowseFiles or SetFileToPlay first record the path and the
 * form to notify. Play then closes any earlier device, opens the file, starts it with "notify" so
 * MCI posts its completion message to that form's window, and sets the audio levels. Pause,
 * Resume, Seek and the volume setters all address the same alias, and each writes its command into
 * the shared _playerOpt field before sending it. RefreshStop uses _continuePlaying to tell a play
 * that ended on its own from one cut short by Seek.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace DML
{
    public class MyMP3Player
    {
        private bool _isOpen = false;
        private bool _stopPressed = false;
        private bool _continuePlaying = false;
        private bool _isPlaying = false;
        private bool _isPaused = false;
        private int _songLengthInSeconds = 0;
        /// <summary>
        /// Same value as the message Windows posts to the callback window when a command sent with
        /// "notify" completes or is interrupted.
        /// </summary>
        public const int MM_MCINOTIFY = 0x3B9;
        /// <summary>
        /// Holds the last MCI command text; every method that sends one overwrites it, so its value
        /// only means something right after that call.
        /// </summary>
        private string _playerOpt = "";
        private FormMain notifyForm;
        private OpenFileDialog ofd = new OpenFileDialog();
        /// <summary>
        /// Empty until a file is chosen; IsFileAvailable and GetCurrentPosition take the empty
        /// string to mean no file.
        /// </summary>
        private string _fileToPlay = "";
        /// <summary>
        /// File size in bytes, taken in Play.
        /// </summary>
        private long _fileLength = 0;

        [DllImport("winmm.dll", EntryPoint = "mciSendString")]
        private static extern Int64 mciSendString(string strCommand, StringBuilder strReturn,
        int iReturnLength, IntPtr hwndCallback);

        public MyMP3Player()
        {

        }

        public bool IsFileAvailable()
        {
            return _fileToPlay != "";
        }

        public long CalculateLength()
        {
            StringBuilder returnBuffer = new StringBuilder(128);
            _playerOpt = "status MediaFile length";
            // The reply is read as text into a 128-character buffer and parsed. If MCI leaves the
            // buffer empty, for instance because MediaFile is not open, Convert.ToInt64 throws a
            // FormatException.
            mciSendString(_playerOpt, returnBuffer, 128, IntPtr.Zero);
            return Convert.ToInt64(returnBuffer.ToString());
        }

        public void SetStopButtonPressed(bool pressed)
        {
            _stopPressed = pressed;
        }

        public void SetLeftVolume(int _val)
        {
            _playerOpt = string.Format("setaudio MediaFile left volume to {0}", _val);
            mciSendString(_playerOpt, null, 0, IntPtr.Zero);
        }

        public void SetRightVolume(int _val)
        {
            _playerOpt = string.Format("setaudio MediaFile right volume to {0}", _val);
            mciSendString(_playerOpt, null, 0, IntPtr.Zero);
        }

        public void SetMainVolume(int _val)
        {
            _playerOpt = string.Format("setaudio MediaFile volume to {0}", _val);
            mciSendString(_playerOpt, null, 0, IntPtr.Zero);
        }

        public void SetBass(int _val)
        {
            _playerOpt = string.Format("setaudio MediaFile bass to {0}", _val);
            mciSendString(_playerOpt, null, 0, IntPtr.Zero);
        }

        public void SetTreble(int _val)
        {
            _playerOpt = string.Format("setaudio MediaFile treble to {0}", _val);
            mciSendString(_playerOpt, null, 0, IntPtr.Zero);
        }

        public void SetAllVolumesMin()
        {
            // Each of the five levels is set to 10 in turn, each with its own setaudio command.
            SetMainVolume(10);
            SetLeftVolume(10);
            SetRightVolume(10);
            SetTreble(10);
            SetBass(10);
        }

        public Int64 GetCurrentPosition()
        {
            // Only checks that a path was chosen, not that the device is open, so the parse below
            // can meet the same empty reply as CalculateLength.
            if (IsFileAvailable())
            {
                StringBuilder returnBuffer = new StringBuilder(128);
                _playerOpt = "status MediaFile position";
                mciSendString(_playerOpt, returnBuffer, 128, IntPtr.Zero);
                return Convert.ToInt64(returnBuffer.ToString());
            }
            else
                return 0;
        }

        public void Play(FormMain frmNotify, bool _keepPlaying)
        {
            if (File.Exists(_fileToPlay))
            {
                notifyForm = frmNotify;

                FileInfo fileLink = new FileInfo(_fileToPlay);
                _fileLength = fileLink.Length;
                // Estimates the length from the file size at 16000 bytes per second: a
                // 4,800,000-byte file gives 300 seconds, and the form's position bar gets 300000.
                // The cast applies to Length before the division.
                _songLengthInSeconds = (int)fileLink.Length / 16000;
                _continuePlaying = _keepPlaying;
                notifyForm.SetPositionBar(_songLengthInSeconds * 1000);

                // Closes any device still open under MediaFile so the open below can reuse the
                // alias; false records that this close was not a user stop.
                Stop(false);
                // The quotes around the path keep spaces in it from splitting the command.
                _playerOpt = "open \"" + _fileToPlay + "\" type mpegvideo alias MediaFile";
                mciSendString(_playerOpt, null, 0, IntPtr.Zero);
                _isOpen = true;

                if (_isOpen)
                {
                    notifyForm.StartTheTimer();

                    if (!_isPaused)
                    {
                        _playerOpt = "seek MediaFile to start";
                        // The form's window handle is passed so that notifications go to the form.
                        mciSendString(_playerOpt, null, 0, notifyForm.Handle);
                        _playerOpt = "play MediaFile notify";
                        mciSendString(_playerOpt, null, 0, notifyForm.Handle);
                        // Runs only on a fresh start, after play has been sent, so each new file
                        // begins with every level at 10.
                        SetAllVolumesMin();
                    }
                    else // Play the thing after being paused
                    {
                        _isPaused = false;
                        _playerOpt = "play MediaFile notify";
                        mciSendString(_playerOpt, null, 0, notifyForm.Handle);
                    }

                    _isPaused = false;
                    _isPlaying = true;
                }
            }
            else
            {
                notifyForm = frmNotify;
                // With no file on disk, the form is told to stop before the warning is shown.
                notifyForm.StopPlaying(true);
                MessageBox.Show("The media file does not exist.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Acts only while a file is open and playing. A paused file keeps its paused state at the
        /// new position. Otherwise playback restarts from there. Either way _continuePlaying is set
        /// so the notification from the interrupted play does not stop the form's timer.
        /// </summary>
        public void Seek(Int64 Millisecs)
        {
            // Nothing happens unless Play has opened the device.
            if (_isOpen && (Millisecs <= _fileLength))
            {
                if (_isPlaying)
                {
                    if (_isPaused)
                    {
                        _playerOpt = string.Format("seek MediaFile to {0}", Millisecs);
                        mciSendString(_playerOpt, null, 0, IntPtr.Zero);
                        // The seek stops the device, so play is sent again and paused at once.
                        _continuePlaying = true;
                        _playerOpt = "play MediaFile notify";
                        mciSendString(_playerOpt, null, 0, notifyForm.Handle);
                        mciSendString("pause MediaFile", null, 0, IntPtr.Zero);
                    }
                    else
                    {
                        // Unlike the paused branch, play is sent without a following pause, and
                        // both state flags are set to match.
                        _playerOpt = string.Format("seek MediaFile to {0}", Millisecs);
                        mciSendString(_playerOpt, null, 0, IntPtr.Zero);
                        _continuePlaying = true;
                        _playerOpt = "play MediaFile notify";
                        mciSendString(_playerOpt, null, 0, notifyForm.Handle);
                        _isPaused = false;
                        _isPlaying = true;
                    }
                }
            }
        }

        public void RefreshStop(bool _isStopped)
        {
            // Example: after Seek, _continuePlaying is true, so the notification from the
            // interrupted play leaves the form running and only clears the flag. The next
            // notification, from the play that Seek started, then stops the timer.
            if (_isStopped && !_continuePlaying)
            {
                notifyForm.SetPlayerStopped(_isStopped);
            }

            if (!_continuePlaying)
            {
                notifyForm.StopTheTimer();
            }

            // Cleared on every call, so only one notification is absorbed per Seek.
            _continuePlaying = false;
        }

        public void Stop(bool stopPressed)
        {
            _stopPressed = stopPressed;
            // The return code is not read, so closing when nothing is open has no visible effect.
            mciSendString("close MediaFile", null, 0, IntPtr.Zero);
        }

        public void BrowseFiles(FormMain frmNotify)
        {
            // On Cancel, neither the path nor the form changes.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                notifyForm = frmNotify;
                _fileToPlay = ofd.FileName;
            }
        }

        public void SetFileToPlay(string location, FormMain frmNotify)
        {
            // The path is not checked here; Play checks File.Exists before opening.
            notifyForm = frmNotify;
            _fileToPlay = location;
        }

        public void Pause()
        {
            mciSendString("pause MediaFile", null, 0, IntPtr.Zero);
            // The flag is set whatever MCI returns, even if nothing is open.
            _isPaused = true;
        }

        public void Resume()
        {
            mciSendString("resume MediaFile", null, 0, IntPtr.Zero);
            _isPaused = false;
        }
    }
}
