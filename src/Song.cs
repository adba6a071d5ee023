/*
 * Holds the metadata of one audio file and builds display strings from it. The full constructor
 * uses "Miscellaneous" and "Unknown" for a null or empty album or artist. The parameterless
 * constructor leaves every field at its default, so the helpers that read _title or _length need
 * those set first.
 */
using System;
using System.Linq;

namespace DML
{
    public class Song
    {
        private string _title;
        private string _length;
        private string _fileType;
        private string _location;
        private string _album;
        private string _track;
        private string _artist;
        private int _fileSize;


        public string Title { get { return _title; } set { _title = value; } }
        public string SLength { get { return _length; } set { _length = value; } }
        public string FileType { get { return _fileType; } set { _fileType = value; } }
        public string FileLocation { get { return _location; } set { _location = value; } }
        public string AlbumName { get { return _album; } set { _album = value; } }
        public string Track { get { return _track; } set { _track = value; } }
        public string Artist { get { return _artist; } set { _artist = value; } }
        public int FileSize { get { return _fileSize; } set { _fileSize = value; } }


        public Song() { }

        public Song(string _ttl, string _albm, string _artst, string _len, string _fType, string _loc, string _trk, int _fSize)
        {

            _title = _ttl;
            _length = _len;
            _fileType = _fType;
            _track = _trk;
            _fileSize = _fSize;
            _location = _loc;

            if (_albm == null || _albm == "")
            {
                _album = "Miscellaneous";
            }
            else { _album = _albm; }

            if (_artst == null || _artst == "")
            {
                _artist = "Unknown";
            }
            else { _artist = _artst; }

        } // end of full song constructor



        /// <summary>
        /// Cuts at the last dot, so "my.song.mp3" gives "my.song"; a title with no dot is returned
        /// whole.
        /// </summary>
        public string GetTitleMinusExtension()
        {
            if (_title.Contains("."))
            {
                return _title.Substring(0, _title.LastIndexOf('.'));
            }
            else return _title;

        }// end of GetTitleMinusExtension method...


        /// <summary>
        /// Pads the first two colon-separated fields to two digits, so "3:5" becomes "03:05"; a
        /// third field is dropped, so "1:2:3" gives "01:02". A length with no colon is returned as
        /// stored.
        /// </summary>
        public string GetLengthDoubleDigits()
        {
            char[] delimiterChars = { ':' };

            // RemoveEmptyEntries means ":5" yields a single field, so that value falls through to
            // the unchanged return.
            string[] fields = _length.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

            if (fields.Length > 1)
            {
                if (fields[0].Length == 1)
                {
                    fields[0] = "0" + fields[0];
                }
                if (fields[1].Length == 1)
                {
                    fields[1] = "0" + fields[1];
                }

                return fields[0] + ":" + fields[1];

            }
            else
            {
                return _length;
            }
        }// end of GetLengthDoubleDigits


        /// <summary>
        /// Integer division by 1048576 (1024 * 1024) truncates, so 1,572,864 bytes gives 1 and
        /// anything under one megabyte gives 0.
        /// </summary>
        public int GetFileSizeAsMB() { return (_fileSize / 1048576); }

        /// <summary>
        /// Builds a new two-element array each call, with the title at index 0 and the location at
        /// index 1.
        /// </summary>
        public string[] GetPlayerItemArray()
        {
            string[] array = new string[2];
            array[0] = _title;
            array[1] = _location;

            return array;
        }


        /// <summary>
        /// Reads AlbumName and Artist, so the constructor's fallback names appear in this text when
        /// those were empty.
        /// </summary>
        public string GetSongNowPlayingInfo()
        {
            return " Song Now Playing ... " +
                GetTitleMinusExtension()
                + "     From The Album  " + AlbumName + "  By  " + Artist;
        }


        public override string ToString()
        {

            return " File Now Playing ... " +
                FileLocation;
        }
    }
}
