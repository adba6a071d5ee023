/*
 * Drives FormMain and the small forms it opens through TestHost: each test starts the main form
 * with a few generated movies and clicks menu items and buttons by their field names. It then
 * checks labels on the forms and what JsonReadWrite reads back from the saved catalogue and
 * parameter files. Every test closes all forms in a finally block, so a failed assertion leaves no
 * window open for the next test. Two tests close everything and call TestHost.Restart to show that
 * a saved value is read back at a new start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    /// <summary>
    /// The six small forms, opened from their menus as the user opens them.
    /// </summary>
    public class FormsTests
    {
        /// <summary>
        /// Reads the parameter file again from disk rather than trusting the form's memory. Single
        /// throws if the key is absent or appears twice, so either case fails the calling test.
        /// </summary>
        private static Parameters SavedParameter(string file, string key)
        {
            return new JsonReadWrite().RetrieveJsonParameterFiles(file).Single(p => p.Key == key);
        }

        [Fact]
        public void ANoteIsSavedAndShownOnHoverAfterARestart()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"));
            try
            {
                // The note is typed and saved through the edit form. Every form is then closed, so
                // the check after the restart can only see what reached the file.
                TestHost.Click(form, "editNotesToolStripMenuItem");
                FormEditNotes notes = TestHost.OpenForm<FormEditNotes>();
                TestHost.GetField<TextBox>(notes, "TextNotes").Text = "Lent by the library";
                TestHost.Click(notes, "ButtonSave");
                TestHost.CloseAll();

                form = TestHost.Restart();
                // The hover handler is called directly, with the form as sender, to fill
                // LabelNotes from the reloaded note.
                TestHost.Call(form, "PctCurrentImage_MouseEnter", form, EventArgs.Empty);
                Assert.Equal("Lent by the library", TestHost.GetField<Label>(form, "LabelNotes").Text);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void ALoanIsSavedAndAnEmptyLocationIsSavedAsNA()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"), TestHost.Movie("Beta"));
            try
            {
                TestHost.Click(form, "MenuDiscLocation");
                FormDiscLocation disc = TestHost.OpenForm<FormDiscLocation>();
                TestHost.GetField<TextBox>(disc, "TextLocation").Text = "Shelf 3";
                TestHost.GetField<CheckBox>(disc, "ChkOnLoan").Checked = true;
                TestHost.GetField<TextBox>(disc, "TextLoanedTo").Text = "Ann";
                TestHost.Click(disc, "ButtonSave");
                // The main form's header shows the new location as soon as the save returns,
                // before anything is read from disk.
                Assert.Equal("Shelf 3", TestHost.GetField<Label>(form, "LabelDiscLocText").Text);

                // closed with its title bar's X, the form only hides, so FormMain can show it again
                disc.Close();
                // GotoTitle(1) selects Beta, the second movie, which never had a location typed.
                // Saving it without typing one must store "N/A".
                form.GotoTitle(1);
                TestHost.Click(form, "MenuDiscLocation");
                // The same instance is reused, which is what hiding on close allows.
                Assert.Same(disc, TestHost.OpenForm<FormDiscLocation>());
                TestHost.Click(disc, "ButtonSave");

                List<DML_Movie> saved = new JsonReadWrite().RetrieveJsonMovieFiles(FormMain._jsonDML_MovieFile);
                Assert.Equal("Shelf 3", saved[0].DiscLoc);
                // The loan text is built from the borrower and today's date in yyyy-MM-dd form.
                Assert.Equal("On loan to Ann since " + DateTime.Today.ToString("yyyy-MM-dd"), saved[0].GetDiscOnLoanAsString());
                Assert.Equal("N/A", saved[1].DiscLoc);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void AnEditedTitleIsSavedResortedAndItsImagesRenamed()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"), TestHost.Movie("Beta"));
            try
            {
                // Format patterns for the three image kinds, built on the folders FormMain names.
                // {0} takes the title as it appears in a file name.
                string[] images = { FormMain._dvdCovers + "{0}_cover.jpg", FormMain._dvdThumbnails + "{0}_thumb.jpg", FormMain._dvdBackdrops + "{0}_backdrop.jpg" };
                TestHost.WriteImage("Covers", "Alpha_cover.jpg", 4, 4, Color.Black);
                TestHost.WriteImage("Thumbs", "Alpha_thumb.jpg", 4, 4, Color.Black);
                TestHost.WriteImage("Backdrops", "Alpha_backdrop.jpg", 4, 4, Color.Black);

                TestHost.Click(form, "MenuEdit");
                FormEditMovieDetails edit = TestHost.OpenForm<FormEditMovieDetails>();
                TestHost.GetField<TextBox>(edit, "TextTitle").Text = "Zulu: Part 2";
                TestHost.Click(edit, "ButtonSave");

                // The retitled movie sorts after Beta, so it moves from first to last in
                // _movieTitles.
                Assert.Equal(new[] { "Beta", "Zulu: Part 2" }, form._movieTitles.ToArray());
                Assert.Equal("Zulu: Part 2", TestHost.GetField<Label>(form, "LabelTitle").Text);
                Assert.Contains(new JsonReadWrite().RetrieveJsonMovieFiles(FormMain._jsonDML_MovieFile), m => m.Title == "Zulu: Part 2");
                foreach (string image in images)
                {
                    // The colon in the new title becomes an underscore in file names, so "Zulu:
                    // Part 2" gives for example "Zulu_ Part 2_cover.jpg". The files under the old
                    // title must be gone, so they are renamed and not copied.
                    Assert.True(File.Exists(string.Format(image, "Zulu_ Part 2")));
                    Assert.False(File.Exists(string.Format(image, "Alpha")));
                }
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void MissingImagesAreListedAndTheNextCheckStartsWhereThisOneEnded()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"), TestHost.Movie("Beta"));
            try
            {
                // Alpha gets all three images and Beta only a cover, so only Beta should be
                // reported.
                TestHost.WriteImage("Covers", "Alpha_cover.jpg", 4, 4, Color.Black);
                TestHost.WriteImage("Thumbs", "Alpha_thumb.jpg", 4, 4, Color.Black);
                TestHost.WriteImage("Backdrops", "Alpha_backdrop.jpg", 4, 4, Color.Black);
                TestHost.WriteImage("Covers", "Beta_cover.jpg", 4, 4, Color.Black);

                TestHost.Click(form, "MenuCheckImages");
                FormImageControl check = TestHost.OpenForm<FormImageControl>();
                TestHost.Click(check, "ButtonCheck");

                // Beta, the second of the two movies, is listed as #1, followed by the image kinds
                // it lacks.
                Assert.Equal(new[] { "#1 Beta - missing thumb backdrop" }, TestHost.GetField<ListBox>(check, "ListMissing").Items.Cast<string>().ToArray());
                // Img_Start is saved as 2, one past the last movie checked. Reopening the form
                // from the menu preloads NumStart with that value.
                Assert.Equal(2, SavedParameter(FormMain._jsonDML_ParameterFile, "Img_Start").OneIntParam);

                TestHost.Click(form, "MenuCheckImages");
                Assert.Equal(2, TestHost.GetField<NumericUpDown>(TestHost.OpenForm<FormImageControl>(), "NumStart").Value);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }
    }
}
