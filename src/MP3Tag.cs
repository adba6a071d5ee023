/*
 * Reads the ID3v1 tag from the last 128 bytes of an MP3 file and gives back its text fields. The
 * path constructor reads the fixed-width fields in order and checks for the "TAG" marker. It then
 * stores each field, decoded with the system default encoding, in a private string, or stores a
 * FormMain marker string when "TAG" is absent. GetTagValues trims those strings at their NUL
 * padding and returns title, artist, album, year and comment.
 */
using DML.Properties;

using System;
using System.Linq;
using System.Text;

using System.IO;

namespace DML
{
    public class MP3Tag
    {
        /// <summary>
        /// Field widths follow the ID3v1 layout: 3 + 30 + 30 + 30 + 4 + 30 + 1 = 128 bytes,
        /// matching the seek of 128 back from the end.
        /// </summary>
        public byte[] TAGID = new byte[3];
        public byte[] Title = new byte[30];
        public byte[] Artist = new byte[30];
        public byte[] Album = new byte[30];
        public byte[] Year = new byte[4];
        public byte[] Comment = new byte[30];
        public byte[] Genre = new byte[1];

        private string _Title;
        private string _Artist;
        private string _Album;
        private string _Year;
        private string _Comment;
        private string _Genre;

        public MP3Tag()
        { }

        /// <summary>
        /// The bytes go into the arrays of a temporary instance, so this object's public byte
        /// arrays stay zeroed and only its private strings are set. For files under 128 bytes
        /// nothing is set, and the strings stay null.
        /// </summary>
        public MP3Tag(string _filePath)
        {

            using (FileStream fs = File.OpenRead(_filePath))
            {
                if (fs.Length >= 128)
                {
                    MP3Tag tag = new MP3Tag();

                    fs.Seek(-128, SeekOrigin.End);
                    fs.Read(tag.TAGID, 0, tag.TAGID.Length);
                    fs.Read(tag.Title, 0, tag.Title.Length);
                    fs.Read(tag.Artist, 0, tag.Artist.Length);
                    fs.Read(tag.Album, 0, tag.Album.Length);
                    fs.Read(tag.Year, 0, tag.Year.Length);
                    fs.Read(tag.Comment, 0, tag.Comment.Length);
                    fs.Read(tag.Genre, 0, tag.Genre.Length);

                    string _iden = System.Text.Encoding.Default.GetString(tag.TAGID);

                    if (_iden.Equals("TAG"))
                    {
                        // values are valid
                        _Title = System.Text.Encoding.Default.GetString(tag.Title); ;
                        _Artist = System.Text.Encoding.Default.GetString(tag.Artist);
                        _Album = System.Text.Encoding.Default.GetString(tag.Album);
                        _Year = System.Text.Encoding.Default.GetString(tag.Year);
                        _Comment = System.Text.Encoding.Default.GetString(tag.Comment);
                        _Genre = System.Text.Encoding.Default.GetString(tag.Genre);

                    }
                    else
                    {
                        // set to invalid
                        _Title = FormMain._WRONG_MP3_ID_VERSION;
                        _Artist = FormMain._WRONG_MP3_ID_VERSION;
                        _Album = FormMain._WRONG_MP3_ID_VERSION;
                        _Year = FormMain._WRONG_MP3_ID_VERSION;
                        _Comment = FormMain._WRONG_MP3_ID_VERSION;
                        _Genre = FormMain._WRONG_MP3_ID_VERSION;
                    }
                }
            }
            
        }

        /// <summary>
        /// Each of the five fields is handled the same way. Text before the first NUL is kept.
        /// Without a NUL, a string longer than two characters is kept whole. Null or shorter text
        /// becomes the FormMain marker. Example: "Song" padded with NULs gives "Song", while a
        /// field that starts with NUL gives an empty string. Genre is not returned.
        /// </summary>
        public string[] GetTagValues()
        {

            string[] tgs = new string[5];

            // Title
            if(_Title != null && _Title.Contains("\0"))
            {
                tgs[0] = _Title.Substring(0, _Title.IndexOf('\0'));
            }
            else if(_Title != null && _Title.Length > 2)
            {
                tgs[0] = _Title;
            }
            else
            {
                tgs[0] = FormMain._WRONG_MP3_ID_VERSION;
            }
            
            // Artist
            if (_Artist != null && _Artist.Contains("\0"))
            {
                tgs[1] = _Artist.Substring(0, _Artist.IndexOf('\0'));
            }
            else if (_Artist != null && _Artist.Length > 2)
            {
                tgs[1] = _Artist;
            }
            else
            {
                tgs[1] = FormMain._WRONG_MP3_ID_VERSION;
            }

            // Album
            if (_Album != null && _Album.Contains("\0"))
            {
                tgs[2] = _Album.Substring(0, _Album.IndexOf('\0'));
            }
            else if (_Album != null && _Album.Length > 2)
            {
                tgs[2] = _Album;
            }
            else
            {
                tgs[2] = FormMain._WRONG_MP3_ID_VERSION;
            }
            // _Year

            if (_Year != null && _Year.Contains("\0"))
            {
                tgs[3] = _Year.Substring(0, _Year.IndexOf('\0'));
            }
            else if (_Year != null && _Year.Length > 2)
            {
                tgs[3] = _Year;
            }
            else
            {
                tgs[3] = FormMain._WRONG_MP3_ID_VERSION;
            }

            //_Comment

            if (_Comment != null && _Comment.Contains("\0"))
            {
                tgs[4] = _Comment.Substring(0, _Comment.IndexOf('\0'));
            }
            else if (_Comment != null && _Comment.Length > 2)
            {
                tgs[4] = _Comment;
            }
            else
            {
                tgs[4] = FormMain._WRONG_MP3_ID_VERSION;
            }

            return tgs;
        }
            }

    }
