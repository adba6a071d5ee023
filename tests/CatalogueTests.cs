/*
 * Checks how FormMain keeps its catalogue: a full read back of one movie, re-adding a movie,
 * sorting, filtering and saving ratings. Each test seeds the catalogue through TestHost.Start,
 * clicks menu items by field name and compares form._movieTitles joined with commas. Saved state
 * is checked with TestHost.ReadCatalogue, and a restart through TestHost.Restart checks what lasts
 * between runs. ClickMenu returns the message boxes a click raised, so each check also states
 * whether the menu complained. Forms are closed in a finally block in every test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace DML.Tests
{
    public class CatalogueTests
    {
        [Fact]
        public void TheCatalogueReadBackKeepsEveryFieldOfAMovie()
        {
            // Set through the properties, as the reader does, so the 32-argument rebuild is what is checked.
            DML_Movie movie = new DML_Movie
            {
                Title = "Alpha", DiscLoc = "Shelf 3", AvgColorDepth = 77, MRow = 4, TMDB_ID = "1234", IMDB_ID = "tt99",
                ProdCountry = "France", Certification = "PG-13", ReleaseDate = "1999-12-31", Runtime = "136", Overview = "An overview",
                Tagline = "A tagline", Budget = "63000000", Revenue = "101000000", Homepage = "http://example.invalid/alpha",
                StudioName = "Studio One, Studio Two", OriginalTitle = "Alpha Original", DiskType = FormMain._discTypeDVD,
                DateAddedToLibrary = "2001-02-03", OnLoan = true, LoanDate = new DateTime(2019, 5, 6), LoanedTo = "Lena", LastUpdate = "20200102",
                Genre = new ArrayList { "Drama", "Crime" }, Crew = new ArrayList { "Dan Director.....Director" }, Cast = new ArrayList { "Ann Actor.....Hero" },
                ImgThumb = new ArrayList { "http://t/1" }, ImgCover = new ArrayList { "http://c/1" }, ImgBackdrop = new ArrayList { "http://b/1" },
                ThumbLocation = "thumb.jpg", Barcodes = new List<string> { "111", "222" },
                AddedItems = new SpareItems("FR", "My notes", FormMain._viewTypeMovie, "s2", "s3", 1, 2, 3, new List<int> { 5 }, new List<string> { FormMain._discTypeDVD })
            };
            FormMain form = TestHost.Start(movie);
            try
            {
                // The whole JSON of the movie before and after the round trip is compared, so any
                // field the reader drops or changes makes the strings differ.
                Assert.Equal(JsonConvert.SerializeObject(movie), JsonConvert.SerializeObject(form._movieList.Single()));
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void AReAddedMovieKeepsItsDateAdded()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha", added: "2001-02-03"), TestHost.Movie("Beta"));
            try
            {
                DML_Movie old = form._movieList.First(m => m.Title == "Alpha");
                // A movie with Alpha's title and TMDB id is added again, with the last argument
                // false.
                form.AddNewMovieAndSaveToFile(new DML_Movie("Alpha", 0, 1, old.TMDB_ID, "tt1", "", "PG", "2000-01-01", "95", "", "", "", "",
                    "", "", "Alpha", "", "", new ArrayList(), new ArrayList(), new ArrayList(), new ArrayList(), new ArrayList(), new ArrayList()), false);

                List<DML_Movie> saved = TestHost.ReadCatalogue();
                // Still two movies: the new Alpha replaced the old one instead of being appended.
                Assert.Equal(2, saved.Count);
                // The date added of the old entry is carried over to the replacement.
                Assert.Equal("2001-02-03", saved.Single(m => m.Title == "Alpha").DateAddedToLibrary);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void EachSortItemOrdersTheListAndTheLastSortIsUsedAtTheNextStart()
        {
            // Listed in the file as Cherry, Apple, The Bee.
            FormMain form = TestHost.Start(TestHost.Movie("Cherry", released: "2010-01-01", added: "2021-03-01"),
                TestHost.Movie("Apple", released: "2005-01-01", added: "2023-01-01"),
                TestHost.Movie("The Bee", released: "2015-01-01", added: "2019-06-01"));
            try
            {
                // Each order differs from the one before, so an item that does nothing fails.
                var expected = new[]
                {
                    Tuple.Create("MenuSortTitleIgnoreTHE", "Apple,The Bee,Cherry"),
                    Tuple.Create("MenuSortTitleDescend", "The Bee,Cherry,Apple"),
                    Tuple.Create("MenuSortDateCreated", "Apple,Cherry,The Bee"),
                    Tuple.Create("MenuSortDateCreatedAscend", "The Bee,Cherry,Apple"),
                    Tuple.Create("MenuDateMovieAddedToDatabase", "Apple,Cherry,The Bee"),
                    Tuple.Create("MenuAscendingFromJSON", "Cherry,Apple,The Bee"),
                    Tuple.Create("MenuSortTitle", "Apple,Cherry,The Bee"),
                    Tuple.Create("MenuByReleaseDateDescending", "The Bee,Cherry,Apple"),
                };
                // Worked orders. Release years are Apple 2005, Cherry 2010 and The Bee 2015; dates
                // added are The Bee 2019, Cherry 2021 and Apple 2023. Ignoring "The" puts Bee
                // before Cherry, while plain title order files The Bee under T. The two date-added
                // items give Apple 2023, Cherry 2021, The Bee 2019 newest first, and the reverse
                // ascending. The JSON item gives back the file order, Cherry, Apple, The Bee.
                foreach (var item in expected)
                {
                    TestHost.Click(form, item.Item1);
                    Assert.Equal(item.Item2, string.Join(",", form._movieTitles));
                }
                // The label names the last sort applied.
                Assert.StartsWith("Sorted By Release Date - Descending", TestHost.GetField<Label>(form, "LabelSorted").Text);

                // Reload All Movies reads the file again and keeps the sort.
                new JsonReadWrite().WriteMovieObjectsToJSON(form._movieList.Concat(new[] { TestHost.Movie("Date", released: "2012-01-01") }).ToList());
                // Date is written straight into the file behind the form. The reload reads it and
                // places its 2012 between The Bee 2015 and Cherry 2010 under the kept release-date
                // descending sort.
                TestHost.Click(form, "MenuSortAllReload");
                Assert.Equal("The Bee,Date,Cherry,Apple", string.Join(",", form._movieTitles));

                TestHost.CloseAll();
                form = TestHost.Restart();
                // After the restart the same order comes back, so the sort in use is stored and
                // applied at start.
                Assert.Equal("The Bee,Date,Cherry,Apple", string.Join(",", form._movieTitles));
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void GenreCertificationRatingAndAvailableFiltersShowTheirMoviesAndShowAllEndsThem()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha", genre: "Western", cert: "PG-13", rating: 6),
                TestHost.Movie("Beta", genre: "Drama", cert: "", rating: 1),
                TestHost.Movie("Gamma", genre: "Drama", cert: "NR", rating: 6));
            try
            {
                // The genre menu items are numbered, so the test first checks that mnuGenre20 is
                // the Western item.
                Assert.Equal("Western", TestHost.GetField<ToolStripMenuItem>(form, "mnuGenre20").Text);
                Assert.Empty(ClickMenu(form, "mnuGenre20"));
                Assert.Equal("Alpha", string.Join(",", form._movieTitles));
                Assert.EndsWith("(Genre: Western)", TestHost.GetField<Label>(form, "LabelSorted").Text);

                // No rating is an empty certification or "NR".
                Assert.Empty(ClickMenu(form, "mnuNoRating"));
                // Beta has an empty certification and Gamma has "NR"; both count as no rating.
                Assert.Equal("Beta,Gamma", string.Join(",", form._movieTitles));

                // Alpha and Gamma have MRow 6 and Beta has 1, so the menu suffixed 5 selects the
                // stored value 6.
                Assert.Empty(ClickMenu(form, "mnuFilterMyRating_5"));
                Assert.Equal("Alpha,Gamma", string.Join(",", form._movieTitles));

                // No match says so and keeps the movies shown.
                Assert.Single(ClickMenu(form, "mnuRateR"));
                // The R filter matches nothing: one message box, and the Alpha,Gamma list stays.
                Assert.Equal("Alpha,Gamma", string.Join(",", form._movieTitles));

                // Available: the titles whose file the file check found.
                TestHost.PumpUntil(() => !TestHost.GetField<BackgroundWorker>(form, "_fileCheckWorker").IsBusy);
                // The file check runs on _fileCheckWorker and the test waits for it before setting
                // this list by hand. The list is keyed by title, so only Beta counts as available.
                form._movieFilePaths = new SortedList { { "Beta", "/films/Beta.mkv" } };
                Assert.Empty(ClickMenu(form, "mnuAvailableMovies"));
                Assert.Equal("Beta", string.Join(",", form._movieTitles));

                Assert.Empty(ClickMenu(form, "mnuShowAllMovies"));
                Assert.Equal("Alpha,Beta,Gamma", string.Join(",", form._movieTitles));
                // Show all brings back every movie and resets the label.
                Assert.EndsWith("(All Movies)", TestHost.GetField<Label>(form, "LabelSorted").Text);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void ActorAndDirectorFiltersAskForAName()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha", cast: "Ann Actor.....Hero", crew: "Dan Director.....Director"),
                TestHost.Movie("Beta", cast: "Bob Player.....Villain", crew: "Ann Actor.....Director"),
                TestHost.Movie("Gamma", cast: "Bob Player.....Hero", crew: "Sam Writer.....Screenplay"));
            try
            {
                // The prompt answer "ann" matches "Ann Actor" regardless of case. Only Alpha lists
                // Ann in its cast; Beta has Ann only in its crew and is not shown.
                Assert.Empty(TestHost.AnswerMessageBoxes(() => TestHost.AnswerPrompt(() => TestHost.Click(form, "byActorToolStripMenuItem"), "ann")));
                Assert.Equal("Alpha", string.Join(",", form._movieTitles));

                // The director filter looks at the crew: Beta lists Ann Actor with the job
                // Director.
                Assert.Empty(TestHost.AnswerMessageBoxes(() => TestHost.AnswerPrompt(() => TestHost.Click(form, "MenuByDirector"), "ann")));
                Assert.Equal("Beta", string.Join(",", form._movieTitles));

                // A crew member who is not a director is not found.
                Assert.Single(TestHost.AnswerMessageBoxes(() => TestHost.AnswerPrompt(() => TestHost.Click(form, "MenuByDirector"), "sam")));
                // Sam Writer's job is Screenplay, so one message box is shown and the Beta list is
                // kept.
                Assert.Equal("Beta", string.Join(",", form._movieTitles));
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void RatingsAreSavedAndASaveUnderAFilterKeepsTheOtherMovies()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha", genre: "Western", rating: 0),
                TestHost.Movie("Beta", genre: "Drama", rating: 0), TestHost.Movie("Gamma", genre: "Drama", rating: 0));
            try
            {
                // The selected movie (the first) gets five ticks, and the tick image follows.
                Assert.Empty(ClickMenu(form, "MenuRate5"));
                // MenuRate5 stores MRow 6 for the selected movie, and the tick image shown is
                // _MyRatings[6].
                Assert.Equal(6, TestHost.ReadCatalogue().Single(m => m.Title == "Alpha").MRow);
                Assert.Same(form._MyRatings[6], TestHost.GetField<PictureBox>(form, "PctMyRatingTick").Image);

                // Genre item 8 leaves Beta and Gamma, the two Drama movies.
                ClickMenu(form, "mnuGenre8");
                Assert.Equal("Beta,Gamma", string.Join(",", form._movieTitles));
                // The selected movie is now Beta, the first shown, and MenuRate1 stores 2 for it.
                Assert.Empty(ClickMenu(form, "MenuRate1"));
                // Alpha keeps its 6 although it was filtered out, so the save writes the whole
                // catalogue and not only the movies shown.
                Assert.Equal("Alpha:6,Beta:2,Gamma:0", string.Join(",", TestHost.ReadCatalogue().Select(m => m.Title + ":" + m.MRow)));

                // Rating all movies ends the filter.
                Assert.Empty(ClickMenu(form, "MenuSetRateAllNotViewed"));
                // Every movie now has MRow 1; the list is sorted by title so the comparison does
                // not rest on file order.
                Assert.Equal("Alpha:1,Beta:1,Gamma:1", string.Join(",", TestHost.ReadCatalogue().OrderBy(m => m.Title).Select(m => m.Title + ":" + m.MRow)));
                // All three movies are back in _movieList.
                Assert.Equal(3, form._movieList.Count);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        /// <summary>
        /// Clicks the menu item by field name and returns what AnswerMessageBoxes collected, so
        /// callers can assert on no message box or on exactly one.
        /// </summary>
        private static List<string> ClickMenu(FormMain form, string name)
        {
            return TestHost.AnswerMessageBoxes(() => TestHost.Click(form, name));
        }
    }
}
