using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DML.Tests
{
    public class ModelTests
    {
        [Fact]
        public void UpdateBarcodeSplitsAndSkipsDuplicatesAndTheEmptyMarker()
        {
            BCResults bc = new BCResults("Title", "1", "Title", "111,222,111,EMPTY", "2000-01-01", "p", "b", "", "", "");
            bc.UpdateBarcode("222,empty,333");
            Assert.Equal(new List<string> { "111", "222", "333" }, bc.Barcode);
        }

        [Fact]
        public void SongHelpersPadTheLengthAndCutTheExtension()
        {
            Song song = new Song("My.Song.mp3", "", "", "3:5", ".mp3", "/music/My.Song.mp3", "1", 5000000);
            Assert.Equal("03:05", song.GetLengthDoubleDigits());
            Assert.Equal("My.Song", song.GetTitleMinusExtension());
            Assert.Equal("Miscellaneous", song.AlbumName);
            Assert.Equal(4, song.GetFileSizeAsMB());
        }

        [Fact]
        public void CheckForAfflictionsUndoesEncodedCharacters()
        {
            StringCheck sc = new StringCheck();
            Assert.Equal("It's", sc.CheckForAfflictions("It&#39;s"));
            Assert.Equal("", sc.CheckForAfflictions(null));
        }

        [Fact]
        public void MovieItemEncodesTheTitleAndItsImageName()
        {
            string item = new DMLHtml().AddMovieItem("Tom & Jerry: <1>", "4", "90", "2000", "o", "t");
            Assert.Contains("<b>Tom &amp; Jerry: &lt;1&gt;</b>", item);
            Assert.Contains("src =\"img/DMLImages/Tom &amp; Jerry_ _1__thumb.jpg\"", item);
        }

        [Fact]
        public void DefaultParametersHoldEveryKeyTheProgramReads()
        {
            List<Parameters> prms = new JsonReadWrite().RetrieveJsonParameterFiles("");
            string[] keys = { FormMain._PARAMETER_SORT_BY_TITLE, FormMain._PARAMETER_SORT_TYPE_START, FormMain._PARAMETER_LABEL_FONTSIZE,
                FormMain._PARAMETER_FILE_EXTS, FormMain._PARAMETER_CREATE_FOLDERS, FormMain._PARAMETER_CREATE_MOVIE_FOLDER,
                FormMain._PARAMETER_CREATE_DVD_FOLDER, FormMain._PARAMETER_IMAGE_START_NUM, FormMain._PARAMETER_NUMBER_ROWS_TO_VIEW,
                FormMain._PARAMETER_MUSIC_VOLUME, FormMain._PARAMETER_GENRE, FormMain._PARAMETER_IMAGE_OPACITY,
                FormMain._PARAMETER_IMAGE_USE_DEPTH_COLOR, FormMain._PARAMETER_DEPTH_COLORS_TO_USE, FormMain._PARAMETER_DISC_TYPE,
                FormMain._PARAMETER_DRIVES, FormMain._PARAMETER_MASTER_DML_LOCATION, FormMain._PARAMETER_HTML_COL,
                FormMain._PARAMETER_AVAILABLE_MOVIES };
            Assert.Equal(keys.OrderBy(k => k), prms.Select(p => p.Key).OrderBy(k => k));
            Assert.Equal(6, prms.First(p => p.Key == FormMain._PARAMETER_LABEL_FONTSIZE).Params.Length);
            Assert.Equal(20, prms.First(p => p.Key == FormMain._PARAMETER_GENRE).Params.Length);
            Assert.True(prms.First(p => p.Key == FormMain._PARAMETER_SORT_TYPE_START).DiskType.Length > 15);
        }
    }
}
