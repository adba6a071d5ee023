/*
 * Checks the main form at start. Each test begins through TestHost.Start, which first deletes the
 * data and image folders. With no catalogue, the form must build the folder tree and parameters
 * file and open with an empty list. With three movies, it must sort them and show the first. Every
 * form is disposed in finally, since FormMain keeps static state between tests.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstRunCreatesTheFoldersAndParametersAndOpensEmpty()
        {
            FormMain form = null;
            // Start runs inside AnswerMessageBoxes, so any box a first run shows is answered
            // instead of blocking, and the empty list proves none appeared.
            var boxes = TestHost.AnswerMessageBoxes(() => form = TestHost.Start());
            try
            {
                Assert.Empty(boxes);
                foreach (string dir in new[] { "DataFiles/Backup", "DataFiles/DML_Mobile", "MovieImages/Thumbs", "MovieImages/Covers", "MovieImages/Backdrops" })
                    Assert.True(Directory.Exists(Path.Combine(TestHost.StartupDir, dir)), dir);
                Assert.True(File.Exists(Path.Combine(TestHost.StartupDir, "DataFiles", "dmlParameters.json")));
                Assert.Empty(form._movieList);
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void StartWithACatalogueShowsTheGridAndTheHeader()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Zeta"), TestHost.Movie("Alpha"), TestHost.Movie("Mid"));
            try
            {
                // The catalogue is written Zeta, Alpha, Mid, and the titles come back
                // alphabetical. The header then shows the first of them, at position 1 of 3.
                Assert.Equal(new[] { "Alpha", "Mid", "Zeta" }, form._movieTitles.ToArray());
                Assert.Equal("Alpha", TestHost.GetField<Label>(form, "LabelTitle").Text);
                Assert.Equal("1 of 3", TestHost.GetField<Label>(form, "LabelMovieNumOfNum").Text);
                Assert.True(form._imagePictureDisplay.Length > 0);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }
    }
}
