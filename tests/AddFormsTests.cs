/*
 * Drives FormMain through its menus to check the forms that make movie folders and add movies.
 * Each test writes its input files into fresh temp folders, starts the main form through TestHost,
 * and clicks menu items and buttons by their field names. Paths are handed to the file and folder
 * dialogs those clicks open. Each test then checks the folders on disk or the catalogue read back
 * with TestHost.ReadCatalogue. Every test calls TestHost.CloseAll in a finally block, so a failed
 * assertion still closes the forms before the next test starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    /// <summary>
    /// The forms that add movies (DML Mobile, Shelves, download and choose) and make movie folders,
    /// opened from FormMain's menus as the program opens them.
    /// </summary>
    public class AddFormsTests
    {
        /// <summary>
        /// Two passes over the same source folder. The copy pass makes one folder per video file,
        /// leaves the source files in place and skips notes.txt. The text-file pass then moves the
        /// remaining videos into folders named by the lines of names.txt.
        /// </summary>
        [Fact]
        public void MovieFoldersAreMadeFromFileNamesByCopyAndFromATextFileByMove()
        {
            string src = TempDir("src"), dst = TempDir("dst"), dst2 = TempDir("dst2");
            File.WriteAllText(Path.Combine(src, "Alien 1979.mkv"), "x");
            // The upper-case .AVI extension still gets a folder, so the video check does not
            // depend on the case of the extension.
            File.WriteAllText(Path.Combine(src, "Brazil.AVI"), "x");
            File.WriteAllText(Path.Combine(src, "notes.txt"), "x");
            string names = Path.Combine(TempDir("names"), "names.txt");
            // The whitespace-only line sits between the two names; the checks below cover only the
            // two named folders.
            File.WriteAllLines(names, new[] { "First Name", " ", "Second Name" });
            FormMain form = TestHost.Start();
            try
            {
                TestHost.Click(form, "MenuCreateFolders");
                TestHost.GetField<RadioButton>(TestHost.OpenForm<FormCreateNewFolders>(), "RadCopy").Checked = true;
                TestHost.Click(TestHost.OpenForm<FormCreateNewFolders>(), "ButtonNext");
                FormCreateNewFolderSteps steps = TestHost.OpenForm<FormCreateNewFolderSteps>();
                // The path given to AnswerDialogs is the answer for the dialog the click opens:
                // step 1 picks the source, step 2 the destination, and step 3 does the work.
                TestHost.AnswerDialogs(() => TestHost.Click(steps, "btnStep1"), src);
                TestHost.AnswerDialogs(() => TestHost.Click(steps, "btnStep2"), dst);
                Assert.Empty(TestHost.AnswerMessageBoxes(() => TestHost.Click(steps, "btnStep3")));

                Assert.True(File.Exists(Path.Combine(dst, "Alien 1979", "Alien 1979.mkv")));
                Assert.True(File.Exists(Path.Combine(dst, "Brazil", "Brazil.AVI")));
                // Exactly two folders: notes.txt gets none, so text files are not taken as movies.
                Assert.Equal(2, Directory.GetDirectories(dst).Length);
                // A copy leaves the original file in the source folder.
                Assert.True(File.Exists(Path.Combine(src, "Alien 1979.mkv")));

                TestHost.Click(form, "MenuCreateFolders");
                TestHost.GetField<RadioButton>(TestHost.OpenForm<FormCreateNewFolders>(), "RadFromTextFile").Checked = true;
                TestHost.Click(TestHost.OpenForm<FormCreateNewFolders>(), "ButtonNext");
                steps = TestHost.OpenForm<FormCreateNewFolderSteps>();
                // Choosing the text-file option shows its own panel of four steps instead of the
                // three used above.
                Assert.True(TestHost.GetField<Panel>(steps, "PanelFromTextFile").Visible);
                TestHost.AnswerDialogs(() => TestHost.Click(steps, "ButtonTextStep1"), names);
                TestHost.AnswerDialogs(() => TestHost.Click(steps, "ButtonTextStep2"), src);
                TestHost.AnswerDialogs(() => TestHost.Click(steps, "ButtonTextStep3"), dst2);
                Assert.Empty(TestHost.AnswerMessageBoxes(() => TestHost.Click(steps, "ButtonTextStep4")));

                // One file in each named folder: each of the two videos went into its own folder.
                Assert.Single(Directory.GetFiles(Path.Combine(dst2, "First Name")));
                Assert.Single(Directory.GetFiles(Path.Combine(dst2, "Second Name")));
                // Only notes.txt is left in the source folder, so this pass moved the videos
                // rather than copying them.
                Assert.Equal(new[] { "notes.txt" }, Directory.GetFiles(src).Select(Path.GetFileName).ToArray());
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        /// <summary>
        /// The My Movies fields are written when the setup form closes and are read back after a
        /// restart. The saved folder is then used to make a folder for the current movie.
        /// </summary>
        [Fact]
        public void AddNewMoviesFolderFieldsAreSavedOnCloseReadBackAndUsedForTheMovieFolder()
        {
            string myMovies = TempDir("MyMovies");
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"));
            try
            {
                TestHost.Click(form, "MenuAddIndividualTitle");
                // The menu keeps the setup form in FormMain's _setup field, so the test reads it
                // from there rather than through OpenForm.
                FormSetupDownloads setup = TestHost.GetField<FormSetupDownloads>(form, "_setup");
                TestHost.GetField<TextBox>(setup, "TextMyMovies").Text = myMovies;
                TestHost.GetField<TextBox>(setup, "TextMyHDMovies").Text = "";
                TestHost.GetField<CheckBox>(setup, "ChkMyMovies").Checked = true;
                // The setup form is closed on its own before CloseAll, as the save happens on
                // close.
                setup.Close();
                TestHost.CloseAll();

                form = TestHost.Restart();
                TestHost.Click(form, "mnuSetupMovieDownloads");
                setup = TestHost.GetField<FormSetupDownloads>(form, "_setup");
                Assert.Equal(myMovies, TestHost.GetField<TextBox>(setup, "TextMyMovies").Text);
                // The HD folder was left empty and comes back as "Not Set", with its box unticked.
                Assert.Equal("Not Set", TestHost.GetField<TextBox>(setup, "TextMyHDMovies").Text);
                Assert.True(TestHost.GetField<CheckBox>(setup, "ChkMyMovies").Checked);
                Assert.False(TestHost.GetField<CheckBox>(setup, "ChkMyHDMovies").Checked);

                // With Alpha as the only movie, the folder made under My Movies is named Alpha.
                Assert.Empty(TestHost.AnswerMessageBoxes(() => TestHost.Click(form, "MenuCreateMFolder")));
                Assert.True(Directory.Exists(Path.Combine(myMovies, "Alpha")));
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void ADMLMobileFileAddsTheTickedEntriesByTheirId()
        {
            // Each line is a title and a TMDB id separated by "~".
            string file = Path.Combine(TempDir("mobile"), "mobile.txt");
            // a blank line between the entries is listed, ticked, and skipped
            File.WriteAllLines(file, new[] { "Harbour Lights at Midnight~90004", "North Wind~90006", "", "Dust and Thunder~90012" });
            FormMain form = TestHost.Start(TestHost.Movie("Harbour Lights at Midnight"));
            try
            {
                TestHost.AnswerDialogs(() => TestHost.Click(form, "MenuImportDMLMobile"), file);
                FormAddMobileMovies mobile = TestHost.OpenForm<FormAddMobileMovies>();
                CheckedListBox entries = TestHost.GetField<CheckedListBox>(mobile, "ListEntries");
                // Entry 0 is the title already in the catalogue and starts unticked; entry 1, a
                // new title, starts ticked.
                Assert.False(entries.GetItemChecked(0));
                Assert.True(entries.GetItemChecked(1));

                // The ticked entries are added by FormMain's DownloadThread on its second worker.
                BackgroundWorker worker = TestHost.GetField<BackgroundWorker>(form, "_downloadWorker");
                Assert.Empty(TestHost.AnswerMessageBoxes(() =>
                {
                    TestHost.Click(mobile, "ButtonAdd");
                    // The worker is still busy right after the click, which shows the adding runs
                    // in the background. PumpUntil waits for it to end, and Pump(500) lets the
                    // form handle what follows before the message boxes are counted.
                    Assert.True(worker.IsBusy);
                    Assert.True(TestHost.PumpUntil(() => !worker.IsBusy));
                    TestHost.Pump(500);
                }));

                List<DML_Movie> saved = TestHost.ReadCatalogue();
                // Three movies: the one already there plus North Wind and Dust and Thunder; the
                // blank line adds nothing.
                Assert.Equal(3, saved.Count);
                DML_Movie added = saved.Single(m => m.Title == "North Wind");
                Assert.Equal("90006", added.TMDB_ID);
                // The runtime comes from the details fetched by the id in the file, not from the
                // file, which holds only title and id.
                Assert.Equal("131", added.Runtime);
                Assert.Equal("90012", saved.Single(m => m.Title == "Dust and Thunder").TMDB_ID);
                Assert.Equal("136", saved.Single(m => m.Title == "Dust and Thunder").Runtime);
                // The existing Harbour Lights entry keeps its own id, so its line in the file did
                // not replace it.
                Assert.NotEqual("90004", saved.Single(m => m.Title == "Harbour Lights at Midnight").TMDB_ID);
                // The form's title list is updated as well as the file.
                Assert.Contains("North Wind", form._movieTitles);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        /// <summary>
        /// A Shelves export is read, ticked titles are looked up by title search, and titles
        /// already in the catalogue start unticked.
        /// </summary>
        [Fact]
        public void AShelvesExportAddsTheTickedTitlesBySearch()
        {
            string file = Path.Combine(TempDir("shelves"), "shelves.txt");
            // The first row is a header and is not listed. Each date in month/day/year form
            // becomes a year in brackets. "(Special Edition)" is dropped from the title, while the
            // leading "(1984)" of Paper Moons is kept.
            File.WriteAllLines(file, new[] { ShelvesRow("Title", "Date"), ShelvesRow("Dust and Thunder (Special Edition)", "09/15/1972"),
                ShelvesRow("Harbour Lights at Midnight", "02/14/2003"), ShelvesRow("(1984) Paper Moons", "03/03/1984") });
            FormMain form = TestHost.Start(TestHost.Movie("Harbour Lights at Midnight"));
            try
            {
                TestHost.AnswerDialogs(() => TestHost.Click(form, "MenuShelvesOutput"), file);
                FormAddMobileMovies shelves = TestHost.OpenForm<FormAddMobileMovies>();
                CheckedListBox entries = TestHost.GetField<CheckedListBox>(shelves, "ListEntries");
                Assert.Equal(new object[] { "Dust and Thunder (1972)", "Harbour Lights at Midnight (2003)", "(1984) Paper Moons (1984)" }, entries.Items.Cast<object>().ToArray());
                // Unticking entry 2 leaves only Dust and Thunder ticked, as Harbour Lights started
                // unticked.
                entries.SetItemChecked(2, false);
                Assert.Equal(new object[] { "Dust and Thunder (1972)" }, entries.CheckedItems.Cast<object>().ToArray());

                Assert.Empty(TestHost.AnswerMessageBoxes(() => TestHost.Click(shelves, "ButtonAdd")));

                List<DML_Movie> saved = TestHost.ReadCatalogue();
                // Two movies: the existing one plus Dust and Thunder, found by search as id 90012.
                Assert.Equal(2, saved.Count);
                Assert.Equal("90012", saved.Single(m => m.Title == "Dust and Thunder").TMDB_ID);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void ChosenResultsAreSavedAsMultiResultsAndAddedFromTheMenu()
        {
            string titles = Path.Combine(TempDir("titles"), "titles.txt");
            // North Wind is already in the catalogue, so only the other two titles are ticked
            // after loading.
            File.WriteAllLines(titles, new[] { "Paper Moons Over Tokyo", "North Wind", "The Lantern Keeper" });
            FormMain form = TestHost.Start(TestHost.Movie("North Wind"));
            try
            {
                TestHost.Click(form, "MenuAddMultiple");
                TestHost.Click(TestHost.OpenForm<FormAddMultiTitles>(), "ButtonGetList");
                FormAddChooseMulti multi = TestHost.OpenForm<FormAddChooseMulti>();
                TestHost.AnswerDialogs(() => TestHost.Click(multi, "ButtonLoadTitles"), titles);
                Assert.Equal(new object[] { "Paper Moons Over Tokyo", "The Lantern Keeper" },
                    TestHost.GetField<CheckedListBox>(multi, "ListTitles").CheckedItems.Cast<object>().ToArray());

                // ButtonDownload writes a search list named with today's date in yyyy_MMM_dd form
                // into the backup folder. The test rebuilds that name, waits for the file to
                // appear, pumps another 300 ms and then opens the list.
                TestHost.Click(multi, "ButtonDownload");
                string searchList = FormMain._jsonDML_BackupFolder + DateTime.Now.ToString("yyyy_MMM_dd") + "_SearchList.txt";
                Assert.True(TestHost.PumpUntil(() => File.Exists(searchList)));
                TestHost.Pump(300);
                TestHost.AnswerDialogs(() => TestHost.Click(multi, "ButtonOpenList"), searchList);

                ListBox rows = TestHost.GetField<ListBox>(multi, "ListResults");
                ComboBox results = TestHost.GetField<ComboBox>(multi, "ComboResults");
                // Row 1 is The Lantern Keeper. It gets the result with that release date, the DVD
                // disc type and rating index 5. Row 0, Paper Moons Over Tokyo, is then chosen with
                // the settings left as they are.
                rows.SelectedIndex = 1;
                results.SelectedIndex = results.Items.Cast<string>().ToList().FindIndex(r => r == "The Lantern Keeper (1987-06-12)");
                TestHost.GetField<ComboBox>(multi, "ComboDiscType").SelectedItem = FormMain._discTypeDVD;
                TestHost.GetField<ComboBox>(multi, "ComboRating").SelectedIndex = 5;
                TestHost.Click(multi, "ButtonChoose");
                rows.SelectedIndex = 0;
                TestHost.Click(multi, "ButtonChoose");
                TestHost.Click(multi, "ButtonSave");
                // Saving leaves one *_MultiResult.json file in the current multi folder, and the
                // menu item below adds the movies from it.
                Assert.Single(Directory.GetFiles(FormMain._databaseMultiCurrentFolder, "*_MultiResult.json"));

                Assert.Empty(TestHost.AnswerMessageBoxes(() => TestHost.Click(form, "MenuChooseFromResult")));

                List<DML_Movie> saved = TestHost.ReadCatalogue();
                // Three movies: North Wind plus the two chosen titles.
                Assert.Equal(3, saved.Count);
                DML_Movie lantern = saved.Single(m => m.Title == "The Lantern Keeper");
                Assert.Equal("90001", lantern.TMDB_ID);
                Assert.Equal(FormMain._discTypeDVD, lantern.DiskType);
                // Rating index 5 is stored as MRow 5, while the Rate menu items in CatalogueTests
                // store their number plus one.
                Assert.Equal(5, lantern.MRow);
                Assert.Equal("90008", saved.Single(m => m.Title == "Paper Moons Over Tokyo").TMDB_ID);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        /// <summary>
        /// The folder is deleted with its contents and made again, so each run starts with an empty
        /// folder under the temp path.
        /// </summary>
        private static string TempDir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "dml_addforms_" + name);
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A line of a Shelves export: tab-separated, the title in column 4, the date in column 11.
        /// </summary>
        private static string ShelvesRow(string title, string date)
        {
            // Eighteen zero-based columns filled with placeholders c0 to c17. Only index 4, the
            // fifth field, and index 11, the twelfth, carry the title and the date.
            string[] columns = Enumerable.Range(0, 18).Select(i => "c" + i).ToArray();
            columns[4] = title;
            columns[11] = date;
            return string.Join("\t", columns);
        }
    }
}
