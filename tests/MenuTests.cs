/*
 * Tests FormMain's menus: disc and media types, set-all, delete, text lists and HTML pages written
 * to files, image depths, the background file check, and opening files or web pages. Most tests
 * select a movie with RightClickCell, click a menu item by field name, and read the result back
 * from disk with TestHost.ReadCatalogue. Tests that use the file check first point the static
 * FormMain._movieHDFolder at a temporary folder and set it back in finally, because a static value
 * outlives the test. Files and pages that the program opens are captured by a recording xdg-open
 * placed first on PATH.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    public class MenuTests
    {
        [Fact]
        public void DiscTypeSetOnTheSelectedMovieIsSavedAndTheHeaderIconsFollow()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"), TestHost.Movie("Beta"));
            try
            {
                // Right-clicking cell 1 selects Beta, so only Beta's disc type may change.
                RightClickCell(form, 1);
                TestHost.Click(form, "MenuSetDiskTypeDVD");

                DML_Movie saved = SavedMovie("Beta");
                Assert.Equal("DVD", saved.DiskType);
                // The list of media types is reset to the new primary type alone, while Alpha
                // keeps the default "BR".
                Assert.Equal(new List<string> { "DVD" }, saved.AddedItems.SpareStringList);
                Assert.Equal("BR", SavedMovie("Alpha").DiskType);
                Assert.Same(FormMain._discTypeDVDImage, TestHost.GetField<PictureBox>(form, "PctCurrentDtype").Image);
                // Beta's entry in _movieDiskType, at index 1, is updated as well as the saved
                // file.
                Assert.Equal(1, form._movieDiskType[1]);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void NewDiscTypeTakesThePrimarysPlaceAmongTheMediaTypes()
        {
            DML_Movie movie = TestHost.Movie("Alpha");
            // The primary type "BR" is held in slot 0 of the media type list.
            movie.AddedItems.SpareStringList = new List<string> { "BR", "4K" };
            FormMain form = TestHost.Start(movie);
            try
            {
                RightClickCell(form, 0);
                TestHost.Click(form, "MenuSetDiskTypeDVD");
                // The new type "DVD" replaces "BR" in slot 0 and the other types keep their
                // places. The second header icon shows the remaining "4K".
                Assert.Equal(new List<string> { "DVD", "4K" }, SavedMovie("Alpha").AddedItems.SpareStringList);
                Assert.Same(FormMain._discTypeDVDImage, TestHost.GetField<PictureBox>(form, "PctCurrentDtype").Image);
                Assert.Same(FormMain._discType4KUltraImage, TestHost.GetField<PictureBox>(form, "PctCurrentDtype2").Image);

                // A type already held only becomes the primary one.
                TestHost.Click(form, "MenuSetDiskType4K");
                Assert.Equal("4K", SavedMovie("Alpha").DiskType);
                // The list stays as it was, and only DiskType changes.
                Assert.Equal(new List<string> { "DVD", "4K" }, SavedMovie("Alpha").AddedItems.SpareStringList);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void SetAllKeepsTheSortAndChangesEveryMovieEvenWhenFiltered()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha", cert: "G"), TestHost.Movie("Beta", cert: "PG"), TestHost.Movie("Gamma", cert: "G"));
            try
            {
                // The sort is saved and then restored by the restart, so the check below shows
                // that set-all does not reset it.
                TestHost.Click(form, "MenuByReleaseDateDescending");
                TestHost.CloseAll();
                form = TestHost.Restart();
                // The file check's result replaces the sort text in the header.
                Assert.True(TestHost.PumpUntil(() => TestHost.GetField<Label>(form, "LabelSorted").Text.StartsWith("Finished checking file paths. ")));
                TestHost.Click(form, "mnuSetAllDVD");
                // Every saved movie is changed, not only the selected one.
                Assert.All(TestHost.ReadCatalogue(), m => Assert.Equal("DVD", m.DiskType));
                Assert.Equal("Sorted By Release Date - Descending", form._sorted);

                TestHost.Click(form, "MenuRateG");
                // The G filter hides Beta, leaving two movies in _movieList.
                Assert.Equal(2, form._movieList.Count);
                TestHost.Click(form, "MnuSetAllBluray");
                Assert.All(TestHost.ReadCatalogue(), m => Assert.Equal("BR", m.DiskType));
                // Set-all also changes the hidden Beta, and the list holds all three movies again
                // afterwards.
                Assert.Equal(3, form._movieList.Count);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void MediaTypesWindowKeepsItsSlotsInLineWithTheListAndTheHeaderIconsFollowWhenItCloses()
        {
            DML_Movie movie = TestHost.Movie("Alpha");
            movie.AddedItems.SpareStringList = new List<string> { "BR", "DVD", "4K", "Stream" };
            FormMain form = TestHost.Start(movie);
            try
            {
                TestHost.Click(form, "MenuAddMediaType");
                FormMediaTypes types = TestHost.OpenForm<FormMediaTypes>();
                // Two removals, then a pick on the first slot shown empty.
                ChangeSlotShowing(types, "DVD", "LabelChangeRemove_Click");
                ChangeSlotShowing(types, "Stream", "LabelChangeRemove_Click");
                ChangeSlotShowing(types, "Media Type Empty", "LabelChangeVHS_Click");
                Assert.Equal(new[] { "BR", "4K", "VHS", "Media Type Empty" }, SlotTexts(types));
                types.Close();

                // Closing the window saves the list without the empty slot and refreshes the
                // second and third header icons.
                Assert.Equal(new List<string> { "BR", "4K", "VHS" }, SavedMovie("Alpha").AddedItems.SpareStringList);
                Assert.Same(FormMain._discType4KUltraImage, TestHost.GetField<PictureBox>(form, "PctCurrentDtype2").Image);
                Assert.Same(FormMain._discTypeVHSImage, TestHost.GetField<PictureBox>(form, "PctCurrentDtype3").Image);
                TestHost.Click(form, "MenuAddMediaType");
                // Reopening rebuilds the same slots from the saved list.
                Assert.Equal(new[] { "BR", "4K", "VHS", "Media Type Empty" }, SlotTexts(TestHost.OpenForm<FormMediaTypes>()));
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void DeletedMovieLeavesTheCatalogueFileAndTheGrid()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"), TestHost.Movie("Beta"), TestHost.Movie("Gamma"));
            try
            {
                RightClickCell(form, 1);
                // Yes confirms the delete. The single prompt must name the movie.
                List<string> boxes = TestHost.AnswerMessageBoxes(() => TestHost.Click(form, "MenuDeleteMovie"), DialogResult.Yes);

                Assert.Equal("Delete \"Beta\" from the library?", boxes.Single());
                Assert.Equal(new[] { "Alpha", "Gamma" }, SavedTitles());
                Assert.Equal(new[] { "Alpha", "Gamma" }, form._movieTitles.ToArray());
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void DeleteKeepsTheMovieOnNoAndKeepsTheMoviesAFilterHides()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha", cert: "G"), TestHost.Movie("Beta", cert: "PG"), TestHost.Movie("Gamma", cert: "G"));
            try
            {
                RightClickCell(form, 0);
                // Answering No leaves all three movies in the file.
                TestHost.AnswerMessageBoxes(() => TestHost.Click(form, "MenuDeleteMovie"), DialogResult.No);
                Assert.Equal(3, SavedTitles().Length);

                TestHost.Click(form, "MenuRateG");
                // Under the G filter the grid shows Alpha and Gamma, so cell 1 is Gamma. Beta,
                // hidden by the filter, must survive the delete.
                RightClickCell(form, 1);
                TestHost.AnswerMessageBoxes(() => TestHost.Click(form, "MenuDeleteMovie"), DialogResult.Yes);
                Assert.Equal(new[] { "Alpha", "Beta" }, SavedTitles());
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void TextListHasALineForEachMovieInTheChosenForm()
        {
            // Café Mélancolie takes the defaults from TestHost.Movie: release date 2000-01-01 and
            // type BR.
            FormMain form = TestHost.Start(TestHost.Movie("Alpha", released: "1999-05-01", diskType: "DVD"), TestHost.Movie("Café Mélancolie"));
            string file = ListFile("list.txt");
            try
            {
                TestHost.AnswerDialogs(() => TestHost.Click(form, "mnuPrintTitleDateAndType"), file);

                // Tabs pad each title so that the date lines up. With tab stops 8 characters
                // apart, 5 characters plus 8 tabs and 15 characters plus 7 tabs both end at column
                // 64.
                Assert.Equal(new[] { "Alpha\t\t\t\t\t\t\t\t1999-05-01\tDVD", "Café Mélancolie\t\t\t\t\t\t\t2000-01-01\tBR" }, File.ReadAllLines(file));
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void TitlesGroupedByDiscTypeCountEachTypeAndPutUnknownTypesUnderTheDefault()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha", diskType: "DVD"), TestHost.Movie("Beta", diskType: "Laser"), TestHost.Movie("Gamma", diskType: "DVD"));
            string file = ListFile("types.txt");
            try
            {
                // AnswerDialogs supplies the save path for the file dialog.
                TestHost.AnswerDialogs(() => TestHost.Click(form, "mnuCreateFileSeparateFileType"), file);

                string text = File.ReadAllText(file);
                Assert.Contains("DVD (2)\r\nAlpha\r\nGamma\r\n", text);
                // "Laser" is not a known type, so Beta is counted under Blu-ray, the default.
                Assert.Contains("Blu-ray (1)\r\nBeta\r\n", text);
                // A type with no movies still gets a heading with a count of 0.
                Assert.Contains("VHS (0)\r\n", text);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void BarcodeCsvIsCleanedIntoTheChosenFile()
        {
            FormMain form = TestHost.Start();
            string csv = ListFile("barcodes.csv"), file = ListFile("cleaned.txt");
            // Row one has 11 fields and a bracketed disc type in its title. Row two has 3 fields
            // and a year in brackets.
            File.WriteAllLines(csv, new[] { "Alien [Blu-ray],5039036,Fox,2010,a,b,c,d,e,f,g", "Brazil (1985),123,x" });
            try
            {
                // The two dialog answers are taken in order: the CSV to open, then the file to
                // save.
                TestHost.AnswerDialogs(() => TestHost.Click(form, "MenuSortOutBarcodeDB"), csv, file);

                // Polls up to 5000 ms until the file exists with two lines.
                Assert.True(TestHost.PumpUntil(() => File.Exists(file) && File.ReadAllLines(file).Length == 2, 5000));
                // Each row ends with exactly 10 fields. "[Blu-ray]" leaves the title and becomes
                // the last field, replacing the surplus. "(1985)" is removed, keeping the space
                // before it, and the short row is padded with empty fields.
                Assert.Equal(new[] { "Alien,5039036,Fox,2010,a,b,c,d,e,Blu-ray", "Brazil ,123,x,,,,,,," }, File.ReadAllLines(file));
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void HtmlPageListsEveryMovieWithItsThumbnail()
        {
            FormMain form = TestHost.Start(Enumerable.Range(1, 11).Select(i => TestHost.Movie("Movie " + i.ToString("00"))).ToArray());
            string dir = Path.Combine(Path.GetTempPath(), "dml_hire_" + Guid.NewGuid().ToString("N"));
            try
            {
                for (int i = 1; i <= 11; i++)
                    TestHost.WriteImage("Thumbs", "Movie " + i.ToString("00") + "_thumb.jpg", 4, 4, Color.Black);
                // The recorder must be on PATH before the click that opens the page.
                string opened = RecordXdgOpen();
                TestHost.Click(form, "MenuCreateViewHTML");

                Assert.True(TestHost.PumpUntil(() => File.Exists(opened), 5000));
                // The page opened is the large list, passed with '/' separators.
                Assert.Equal(FormMain._htmlLargeListLocation.Replace('\\', '/'), File.ReadAllText(opened).Trim());
                string page = File.ReadAllText(FormMain._htmlLargeListLocation);
                Assert.Contains("<b>All Movies</b>", page);
                Assert.Contains("<b>Movie 01</b><br>The tagline of Movie 01", page);
                Assert.Contains("<b>Movie 11</b><br>The tagline of Movie 11", page);
                // Each thumbnail is copied into the img/DMLImages folder beside the page.
                Assert.True(File.Exists(Path.Combine(TestHost.StartupDir, "DataFiles", "img", "DMLImages", "Movie 11_thumb.jpg")));

                // the hire page, at the path chosen in its save dialog, has the first ten
                Directory.CreateDirectory(dir);
                // The path given to the save dialog uses '/', and no message box may appear.
                List<string> boxes = TestHost.AnswerMessageBoxes(() => TestHost.AnswerDialogs(() => TestHost.Click(form, "MenuTestLoadWebFile"), dir + "/hire.html"));
                Assert.Empty(boxes);
                page = File.ReadAllText(Path.Combine(dir, "hire.html"));
                Assert.Contains("<b>Movies Available For Hire</b>", page);
                Assert.Contains("<b>Movie 10</b>", page);
                // Movie 11 is the first movie beyond the first ten.
                Assert.DoesNotContain("<b>Movie 11</b>", page);
                // The hire page gets its own img/DMLImages copy next to the saved file.
                Assert.True(File.Exists(Path.Combine(dir, "img", "DMLImages", "Movie 01_thumb.jpg")));
            }
            finally
            {
                TestHost.CloseAll();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ImageDepthIsStoredFromEachBackdrop()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"), TestHost.Movie("Beta"), TestHost.Movie("Gamma"));
            try
            {
                TestHost.WriteImage("Backdrops", "Alpha_backdrop.jpg", 8, 8, Color.White);
                TestHost.WriteImage("Backdrops", "Beta_backdrop.jpg", 8, 8, Color.Black);
                TestHost.Click(form, "MenuCheckAllImageDepths");
                // Gamma has no backdrop and keeps its value.
                Assert.Equal(new[] { 255, 31, 100 }, SavedDepths());

                // this movie only, then this one and those after it
                TestHost.WriteImage("Backdrops", "Alpha_backdrop.jpg", 8, 8, Color.Black);
                TestHost.WriteImage("Backdrops", "Beta_backdrop.jpg", 8, 8, Color.White);
                TestHost.WriteImage("Backdrops", "Gamma_backdrop.jpg", 8, 8, Color.White);
                RightClickCell(form, 1);
                // Only Beta, the right-clicked movie, is measured again. Alpha keeps 255 although
                // its file is now black.
                TestHost.Click(form, "MenuCheckThisImageDepth");
                Assert.Equal(new[] { 255, 255, 100 }, SavedDepths());

                TestHost.WriteImage("Backdrops", "Beta_backdrop.jpg", 8, 8, Color.Black);
                TestHost.Click(form, "MenuCheckImageDepthsFromHere");
                // Beta and Gamma, which comes after it, are measured again. Alpha, which comes
                // before the selection, stays at 255.
                Assert.Equal(new[] { 255, 31, 255 }, SavedDepths());
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void FileCheckFindsTheMoviesFilesAndPlayOpensTheFile()
        {
            // The folder is set before the start so that the first file check scans it.
            string root = UseTempMovieFolder();
            string opened = RecordXdgOpen();
            try
            {
                // Only Alpha has a video file.
                WriteFakeVideo(root, "Alpha", "x");
                FormMain form = TestHost.Start(TestHost.Movie("Alpha"), TestHost.Movie("Beta"));

                // The check's summary in LabelSorted counts one playable movie.
                Assert.True(TestHost.PumpUntil(() => TestHost.GetField<Label>(form, "LabelSorted").Text == "Finished checking file paths. 1 movies are available to play"));
                RightClickCell(form, 1);
                // Play is disabled for Beta, which has no file, and enabled for Alpha.
                Assert.False(TestHost.GetField<ToolStripMenuItem>(form, "MenuPlayMovie").Enabled);
                RightClickCell(form, 0);
                Assert.True(TestHost.GetField<ToolStripMenuItem>(form, "MenuPlayMovie").Enabled);

                // The found file reaches the system's opener as a path with '/' separators.
                TestHost.Click(form, "MenuPlayMovie");
                Assert.True(TestHost.PumpUntil(() => File.Exists(opened), 5000));
                // GetFullPath turns the recorded '/' path into the same form that Path.Combine
                // gives.
                Assert.Equal(Path.Combine(root, "Alpha", "Alpha.mkv"), Path.GetFullPath(File.ReadAllText(opened).Trim()));
            }
            finally
            {
                TestHost.CloseAll();
                FormMain._movieHDFolder = "MyHDMovies\\";
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void TheFilmDatabasePageOfTheMovieOrASearchForItsTitleOpensInTheBrowser()
        {
            DML_Movie noId = TestHost.Movie("Beta & Co");
            // With an empty TMDB_ID, a title search is opened instead of the movie's own page.
            noId.TMDB_ID = "";
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"), noId);
            try
            {
                string opened = RecordXdgOpen();
                RightClickCell(form, 0);
                TestHost.Click(form, "MenuViewViaTMDB");
                RightClickCell(form, 1);
                TestHost.Click(form, "MenuViewViaTMDB");

                Assert.True(TestHost.PumpUntil(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 2, 5000));
                // The search query escapes the title, with a space as %20 and '&' as %26.
                Assert.Equal(new[] { "https://www.themoviedb.org/movie/" + form._movieList[0].TMDB_ID,
                    "https://www.themoviedb.org/search/movie?query=Beta%20%26%20Co" }, File.ReadAllLines(opened));
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void DiscrepancyListsFollowTheFileCheck()
        {
            string root = UseTempMovieFolder();
            try
            {
                WriteFakeVideo(root, "Alpha", "x");
                // "Beta: Two" is stored as a DVD folder named "Beta_ Two", with the colon written
                // as an underscore.
                Directory.CreateDirectory(Path.Combine(root, "Beta_ Two", "VIDEO_TS"));
                File.WriteAllText(Path.Combine(root, "Beta_ Two", "VIDEO_TS", "VTS_01_0.IFO"), "x");
                // Gamma and gamma differ only in case and have no files.
                FormMain form = TestHost.Start(TestHost.Movie("Alpha"), TestHost.Movie("Beta: Two"), TestHost.Movie("Gamma"), TestHost.Movie("gamma"));
                // Waits until two paths are found and the background worker has finished.
                Assert.True(TestHost.PumpUntil(() => form._movieFilePaths.Count == 2 && !TestHost.GetField<System.ComponentModel.BackgroundWorker>(form, "_fileCheckWorker").IsBusy));

                TestHost.AnswerDialogs(() => TestHost.Click(form, "MenuMovieNotAvailable"), ListFile("missing.txt"));
                // Sorted ordinally because the order of the lines in the file is not under test.
                Assert.Equal(new[] { "Gamma", "gamma" }, File.ReadAllLines(ListFile("missing.txt")).OrderBy(t => t, StringComparer.Ordinal).ToArray());

                TestHost.AnswerDialogs(() => TestHost.Click(form, "MenuListAvailable"), ListFile("found.txt"));
                string[] found = File.ReadAllLines(ListFile("found.txt"));
                Assert.Equal(2, found.Length);
                // Each found line starts with the title and a tab and ends with the file's path.
                Assert.StartsWith("Alpha\t", found[0]);
                Assert.EndsWith("Alpha.mkv", found[0]);
                Assert.StartsWith("Beta: Two\t", found[1]);
                Assert.EndsWith("VTS_01_0.IFO", found[1]);

                TestHost.AnswerDialogs(() => TestHost.Click(form, "MenuMultipleMovies"), ListFile("multiple.txt"));
                // Gamma and gamma form one entry, so titles are grouped without regard to case,
                // padded with tabs and followed by their count of 2.
                Assert.Equal(new[] { "Gamma\t\t\t\t\t\t\t\t2" }, File.ReadAllLines(ListFile("multiple.txt")));
            }
            finally
            {
                TestHost.CloseAll();
                FormMain._movieHDFolder = "MyHDMovies\\";
                Directory.Delete(root, true);
            }
        }

        /// <summary>
        /// A right click on a grid cell selects its movie and sets up the cover menu.
        /// </summary>
        private static void RightClickCell(FormMain form, int cell)
        {
            // A single right-button press at 0,0, with the cell itself passed as sender.
            TestHost.Call(form, "GridPicture_MouseDown", form._imagePictureDisplay[cell], new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        }

        /// <summary>
        /// The file check looks in the HD movie folder under each drive root ("/" here); it is
        /// pointed at a temporary folder below the root, with backslashes as the program writes it.
        /// </summary>
        private static string UseTempMovieFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "dml_movies_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            // For example, "/tmp/dml_movies_ab12" becomes "tmp/dml_movies_ab12\".
            FormMain._movieHDFolder = root.TrimStart('/') + "\\";
            return root;
        }

        /// <summary>
        /// Clicks the media type slot that shows the text, then the choice (a type or remove).
        /// </summary>
        private static void ChangeSlotShowing(FormMediaTypes types, string shown, string choice)
        {
            // Slots are numbered from 1, so text found at array index 3 calls LabelMType4_Click.
            int slot = Array.IndexOf(SlotTexts(types), shown) + 1;
            TestHost.Call(types, "LabelMType" + slot + "_Click", types, EventArgs.Empty);
            TestHost.Call(types, choice, types, EventArgs.Empty);
        }

        private static string[] SlotTexts(FormMediaTypes types)
        {
            return Enumerable.Range(1, 4).Select(i => TestHost.GetField<Label>(types, "LabelMType" + i).Text).ToArray();
        }

        /// <summary>
        /// Puts a recording xdg-open first on PATH, standing in for the desktop's opener of files
        /// and web pages; returns the (new) file to which it writes each path or address.
        /// </summary>
        private static string RecordXdgOpen()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dml_xdg_open");
            string opened = Path.Combine(dir, "opened.txt");
            Directory.CreateDirectory(dir);
            // The file is deleted first, so its appearance proves that something was opened during
            // this test.
            File.Delete(opened);
            // The script appends its first argument as one line per call, so several opens give
            // several lines.
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            Process.Start("chmod", "+x '" + Path.Combine(dir, "xdg-open") + "'").WaitForExit();
            // The folder is prepended only once, so repeated calls do not keep lengthening PATH.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(dir + ":"))
                Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
            return opened;
        }

        private static void WriteFakeVideo(string root, string title, string content)
        {
            Directory.CreateDirectory(Path.Combine(root, title));
            File.WriteAllText(Path.Combine(root, title, title + ".mkv"), content);
        }

        /// <summary>
        /// Where a text list is saved: the data folder, which a clean start empties.
        /// </summary>
        private static string ListFile(string name)
        {
            return Path.Combine(TestHost.StartupDir, "DataFiles", name);
        }

        private static DML_Movie SavedMovie(string title)
        {
            return TestHost.ReadCatalogue().Single(m => m.Title == title);
        }

        private static string[] SavedTitles()
        {
            // Sorted, so comparisons do not depend on the order in which the catalogue is saved.
            return TestHost.ReadCatalogue().Select(m => m.Title).OrderBy(t => t).ToArray();
        }

        private static int[] SavedDepths()
        {
            // Ordered by title, which for these tests gives Alpha, Beta, Gamma.
            return TestHost.ReadCatalogue().OrderBy(m => m.Title).Select(m => m.AvgColorDepth).ToArray();
        }
    }
}
