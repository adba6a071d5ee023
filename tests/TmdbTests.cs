/*
 * Drives three ways of adding titles from the film data: the single-title window, a batch handed
 * straight to FormMain, and a text file read on the form's dlThread. A search starts by setting
 * TextTitle and clicking the logo. TestHost timers answer the modal pickers, dialogs and boxes
 * while the test pumps messages. Results are checked in the catalogue file on disk, in the main
 * form's lists and in the three image files each added title should get.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    /// <summary>
    /// Adding titles from the film database stand-in (films.json) through the "Add New Movies"
    /// window and from a text file.
    /// </summary>
    public class TmdbTests
    {
        [Fact]
        public void AddOneTitleThroughTheAddNewMoviesWindow()
        {
            FormMain form = TestHost.Start();
            try
            {
                TestHost.Click(form, "MenuAddIndividualTitle");
                // Single fails if the menu item opened no window or more than one.
                FormSetupDownloads setup = Application.OpenForms.OfType<FormSetupDownloads>().Single();

                // one match: added with its details and its three images
                Search(setup, "Harbour Lights");
                // The catalogue is read back from disk, so these checks prove the search wrote its
                // result to the JSON file.
                DML_Movie harbour = TestHost.ReadCatalogue().Single(m => m.TMDB_ID == "90004");
                Assert.Equal("Harbour Lights", harbour.Title);
                Assert.Equal("2003-02-14", harbour.ReleaseDate);
                Assert.Equal("R", harbour.Certification);
                Assert.Equal("Quayside Entertainment, Bluewater Media, Compass Rose Films, Fathom Pictures", harbour.StudioName);
                Assert.Equal(new ArrayList { "Crime", "Romance" }, harbour.Genre);
                Assert.Equal("Lena Marchetti.....Rosa Vane", harbour.Cast[0]);
                // The fourth cast entry holds only a name, without the '.....' role part the
                // others carry.
                Assert.Equal("Hattie Moss", harbour.Cast[3]);
                Assert.Equal("Nadia Korver.....Director", harbour.Crew[0]);
                // Image entries are full URLs: the base from DML_TMDB_IMAGE_URL, then a size
                // folder (w185 for thumbs, w1280 for backdrops), then the file name.
                string images = Environment.GetEnvironmentVariable("DML_TMDB_IMAGE_URL");
                Assert.Equal(images + "w185/harbour_p2.jpg", harbour.ImgThumb[1]);
                Assert.Equal(images + "w1280/harbour_b1.jpg", harbour.ImgBackdrop[0]);
                AssertImageFiles("Harbour Lights");
                Assert.Contains("Harbour Lights", form._movieTitles);

                // several matches: the picker lists them and the chosen one is added
                List<string> listed = AnswerPickers(() =>
                {
                    Search(setup, "Lantern Keeper");
                    // The add goes on after the picker closes, so the test pumps until ID 90001
                    // reaches the list, for at most five seconds.
                    TestHost.PumpUntil(() => form._movieList.Any(m => m.TMDB_ID == "90001"), 5000);
                }, "(1987)");
                // listed holds the first picker's three entries, each with its year in brackets.
                // The answer '(1987)' chose the one stored as The Lantern Keeper.
                Assert.Equal(3, listed.Count);
                Assert.Contains("Return of the Lantern Keeper (1991)", listed);
                Assert.Equal("The Lantern Keeper", TestHost.ReadCatalogue().Single(m => m.TMDB_ID == "90001").Title);
                AssertImageFiles("The Lantern Keeper");

                // no match: the window says so and nothing is added
                List<string> boxes = TestHost.AnswerMessageBoxes(() => Search(setup, "Nowhere Film Xyz"));
                // A failed search shows exactly one box and puts the title in the static
                // _moviesNotFound list, which Reset clears before each test.
                Assert.Equal(new[] { "No movie was found for 'Nowhere Film Xyz'" }, boxes);
                Assert.Equal(new[] { "Nowhere Film Xyz" }, FormMain._moviesNotFound);
                // Only the two earlier films are stored, so the failed search wrote nothing.
                Assert.Equal(2, TestHost.ReadCatalogue().Count);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void ABatchPausedForAChoiceContinuesAfterThePickAndAfterACancel()
        {
            FormMain form = TestHost.Start();
            try
            {
                // the titles of a batch as FormAddMobileMovies hands them on
                ArrayList titles = new ArrayList { "Harbour Lights", "Lantern Keeper", "Starfall Academy", "Dust and Thunder" };
                // AnswerPickers expects two pickers here: the first is answered with its 1987
                // entry and the second is cancelled by the null. The batch must carry on past
                // both.
                AnswerPickers(() =>
                {
                    // The titles are set on the form before AddMultipleMovies is called with the
                    // same list.
                    form.SetMoviesToAddArray(titles);
                    form.AddMultipleMovies(titles, 0, null, false);
                    TestHost.PumpUntil(() => form._movieList.Any(m => m.TMDB_ID == "90012"), 8000);
                }, "(1987)", null);
                // Sorting the IDs makes the check independent of the order of adding. Three of the
                // four titles end up stored, since one pick was cancelled.
                Assert.Equal(new[] { "90001", "90004", "90012" }, TestHost.ReadCatalogue().Select(m => m.TMDB_ID).OrderBy(id => id));
                // _breakMultiMovie must read false once the batch has continued past both pickers.
                Assert.False(TestHost.GetField<bool>(form, "_breakMultiMovie"));
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void AddTitlesFromATextFileAcceptingTheFirstMatch()
        {
            FormMain form = TestHost.Start();
            // a blank line between titles is skipped, not the end of the run
            string file = TitlesFile("Dust and Thunder", "", "Nowhere Film Xyz", "Lantern Keeper");
            try
            {
                // After the file dialog is answered, the form reads the file on dlThread, and the
                // test waits for that thread to end rather than for a fixed time.
                FormAddMultiTitles multi = StartAcceptFirst(form, file);
                Thread run = TestHost.GetField<Thread>(multi, "dlThread");
                Assert.True(TestHost.PumpUntil(() => !run.IsAlive, 8000));

                // Of the four lines, the blank one is skipped and 'Nowhere Film Xyz' finds
                // nothing. The other two add 90002 and 90012, with no picker, because the first
                // match is accepted.
                Assert.Equal(new[] { "90002", "90012" }, TestHost.ReadCatalogue().Select(m => m.TMDB_ID).OrderBy(id => id));
                AssertImageFiles("Dust and Thunder");
                AssertImageFiles("The Lantern Keeper");
                // Unfound titles go to a TitlesNotFound file in Backup, one per line ending in
                // CRLF; Single also proves only one such file was made.
                string notFound = Directory.GetFiles(Path.Combine(TestHost.StartupDir, "DataFiles", "Backup"), "TitlesNotFound*.txt").Single();
                Assert.Equal("Nowhere Film Xyz\r\n", File.ReadAllText(notFound));

                // closing the window reloads the grid and tells which titles were not found
                List<string> boxes = TestHost.AnswerMessageBoxes(() => { multi.Close(); TestHost.Pump(100); });
                // The count of unfound titles is reported only when the window closes.
                Assert.StartsWith("1 movie title was not found.", boxes.Single());
                // Closing reloads the grid, so the main form's titles now hold both added films.
                Assert.Equal(new[] { "Dust and Thunder", "The Lantern Keeper" }, form._movieTitles.OrderBy(t => t));
            }
            finally
            {
                TestHost.CloseAll();
                File.Delete(file);
            }
        }

        [Fact]
        public void CancelStopsTheTextFileRunAfterTheTitleInProgress()
        {
            FormMain form = TestHost.Start();
            // Three titles make a run long enough to cancel during the first.
            string file = TitlesFile("Dust and Thunder", "Harbour Lights", "North Wind");
            try
            {
                FormAddMultiTitles multi = StartAcceptFirst(form, file);
                Label info = TestHost.GetField<Label>(multi, "LabelDownLoadInfo");
                // Cancel is clicked once the label reports the first of three titles in progress.
                Assert.True(TestHost.PumpUntil(() => info.Text.Contains("Processing 1 of 3"), 5000));
                TestHost.Click(multi, "ButtonCancelMultiTextFile");
                Thread run = TestHost.GetField<Thread>(multi, "dlThread");
                Assert.True(TestHost.PumpUntil(() => !run.IsAlive, 8000));

                Assert.StartsWith("Download Cancelled.", info.Text);
                // Only the title in progress is finished: Dust and Thunder adds 90012, and Harbour
                // Lights and North Wind are never added.
                Assert.Equal(new[] { "90012" }, TestHost.ReadCatalogue().Select(m => m.TMDB_ID));
            }
            finally
            {
                TestHost.CloseAll();
                File.Delete(file);
            }
        }

        // Types the title into the window and clicks the TMDB logo.
        private static void Search(FormSetupDownloads setup, string title)
        {
            // The title is in TextTitle before the click that starts the search.
            TestHost.GetField<TextBox>(setup, "TextTitle").Text = title;
            TestHost.Click(setup, "PctTMDB");
        }

        // Opens FormAddMultiTitles from its menu item and clicks "accept first", answering the
        // file dialog with file.
        private static FormAddMultiTitles StartAcceptFirst(FormMain form, string file)
        {
            TestHost.Click(form, "MenuAddMultiple");
            FormAddMultiTitles multi = Application.OpenForms.OfType<FormAddMultiTitles>().Single();
            // AnswerDialogs asserts that the file path was used, so this fails if the button opens
            // no dialog.
            TestHost.AnswerDialogs(() => TestHost.Click(multi, "ButtonAddFromTxtFileAcceptFirst"), file);
            return multi;
        }

        // Runs the action and answers each film picker in turn: the entry containing the given
        // text with OK, or Cancel for null. Returns the entries of the first picker.
        private static List<string> AnswerPickers(Action action, params string[] answers)
        {
            List<string> listed = new List<string>();
            // Answers are taken in order; a null answer means Cancel.
            Queue<string> queue = new Queue<string>(answers);
            TestHost.Answering(() =>
            {
                action();
                // This check runs inside the action, so a picker that never appeared fails the
                // test.
                Assert.Empty(queue);
            }, f =>
            {
                // Pickers are known by their caption. Once the queue is empty, any further picker
                // is left unanswered.
                if (!f.Visible || !f.Text.StartsWith("Choose the movie for") || queue.Count == 0)
                    return false;
                ListBox list = f.Controls.OfType<ListBox>().Single();
                // Only the first picker's entries are recorded.
                if (listed.Count == 0)
                    listed.AddRange(list.Items.Cast<string>());
                string answer = queue.Dequeue();
                if (answer != null)
                    list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(i => i.Contains(answer));
                f.DialogResult = answer != null ? DialogResult.OK : DialogResult.Cancel;
                return true;
            });
            return listed;
        }

        private static string ImageFile(string title, string folder, string kind)
        {
            // For example, ('Harbour Lights', 'Covers', 'cover') gives MovieImages\Covers\Harbour
            // Lights_cover.jpg under the startup folder.
            return Path.Combine(TestHost.StartupDir, "MovieImages", folder, title + "_" + kind + ".jpg");
        }

        private static void AssertImageFiles(string title)
        {
            // The title here is the stored one, such as The Lantern Keeper, not the searched text.
            Assert.True(File.Exists(ImageFile(title, "Thumbs", "thumb")), title + " thumb");
            Assert.True(File.Exists(ImageFile(title, "Covers", "cover")), title + " cover");
            Assert.True(File.Exists(ImageFile(title, "Backdrops", "backdrop")), title + " backdrop");
        }

        private static string TitlesFile(params string[] titles)
        {
            // A fresh GUID name in the temp folder keeps each test's file apart; callers delete it
            // in finally.
            string file = Path.Combine(Path.GetTempPath(), "dml_titles_" + Guid.NewGuid().ToString("N") + ".txt");
            // Each string becomes one line, so an empty string gives a blank line in the file.
            File.WriteAllLines(file, titles);
            return file;
        }
    }
}
