/*
 * Checks three model pieces on their own: StringCheck's undoing of encoded characters, BCResults
 * replacing its placeholder barcode, and the default parameter set that JsonReadWrite returns when
 * given an empty file name.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DML.Tests
{
    public class ModelTests
    {
        [Fact]
        public void CheckForAfflictionsUndoesEncodedCharacters()
        {
            StringCheck sc = new StringCheck();
            // The decimal HTML entity for an apostrophe is turned back into the character, and a
            // null input comes back as an empty string rather than null.
            Assert.Equal("It's", sc.CheckForAfflictions("It&#39;s"));
            Assert.Equal("", sc.CheckForAfflictions(null));
            // the hex apostrophe is decoded and the text scanned again for the other patterns
            Assert.Equal("It's Zo\u00EB", sc.CheckForAfflictions("It&#x27;s Zo\u00C3\u00AB"));
        }

        [Fact]
        public void UpdateBarcodeAddsTheCodesInPlaceOfTheEmptyMarker()
        {
            // The barcode list starts with the single marker "EMPTY", so the update must replace
            // it rather than append after it.
            BCResults bc = new BCResults("T", "1", "T", new List<string> { "EMPTY" }, "", "", "", "", "", "");
            bc.UpdateBarcode("111,222");
            Assert.Equal(new[] { "111", "222" }, bc.Barcode);
        }

        [Fact]
        public void DefaultParametersHoldEveryKeyTheProgramReads()
        {
            // Called with an empty name, the test expects the built-in default parameters.
            List<Parameters> prms = new JsonReadWrite().RetrieveJsonParameterFiles("");
            string[] keys = { FormMain._PARAMETER_SORT_BY_TITLE, FormMain._PARAMETER_SORT_TYPE_START, FormMain._PARAMETER_LABEL_FONTSIZE,
                FormMain._PARAMETER_FILE_EXTS, FormMain._PARAMETER_CREATE_FOLDERS, FormMain._PARAMETER_CREATE_MOVIE_FOLDER,
                FormMain._PARAMETER_CREATE_DVD_FOLDER, FormMain._PARAMETER_IMAGE_START_NUM, FormMain._PARAMETER_NUMBER_ROWS_TO_VIEW,
                FormMain._PARAMETER_MUSIC_VOLUME, FormMain._PARAMETER_GENRE, FormMain._PARAMETER_IMAGE_OPACITY,
                FormMain._PARAMETER_IMAGE_USE_DEPTH_COLOR, FormMain._PARAMETER_DEPTH_COLORS_TO_USE, FormMain._PARAMETER_DISC_TYPE,
                FormMain._PARAMETER_DRIVES, FormMain._PARAMETER_MASTER_DML_LOCATION, FormMain._PARAMETER_HTML_COL,
                FormMain._PARAMETER_AVAILABLE_MOVIES };
            // Sorting both sides makes the check ignore order while still failing on any missing,
            // extra or repeated key.
            Assert.Equal(keys.OrderBy(k => k), prms.Select(p => p.Key).OrderBy(k => k));
            // The font size, genre and sort start entries carry value arrays of fixed or minimum
            // length, so their counts are pinned too.
            Assert.Equal(6, prms.First(p => p.Key == FormMain._PARAMETER_LABEL_FONTSIZE).Params.Length);
            Assert.Equal(20, prms.First(p => p.Key == FormMain._PARAMETER_GENRE).Params.Length);
            Assert.True(prms.First(p => p.Key == FormMain._PARAMETER_SORT_TYPE_START).DiskType.Length > 15);
        }
    }
}
