/*
 * Tests the cover grid on FormMain: selecting cells, scrolling by wheel and arrows, the rows
 * setting, the header text drawn onto the grid panel's background, the detail and backdrop panels,
 * search, and one list written to a file. Each PictureBox in _imagePictureDisplay holds in its Tag
 * the index of the movie it shows, and the tests read it to see where the grid has scrolled. The
 * column count is taken as half the number of cells, since the grid starts with two rows and
 * MenuRowsToDisplay halves the cell count. The private helpers reach inside the form: Wheel raises
 * the panel's OnMouseWheel, InFront reads the z-order within PanelMain, and LowestTextRow scans
 * the rendered background bitmap for bright pixels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    public class GridTests
    {
        [Fact]
        public void ClickingACoverSelectsItAndTheHeaderFollows()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"), TestHost.Movie("Bravo"), TestHost.Movie("Charlie"));
            try
            {
                // OnClick is the protected Control method, called by name so that the cell's Click
                // handlers run as they would for a mouse click.
                TestHost.Call(form._imagePictureDisplay[2], "OnClick", EventArgs.Empty);

                Assert.Equal("Charlie", TestHost.GetField<Label>(form, "LabelTitle").Text);
                Assert.Equal("The tagline of Charlie", TestHost.GetField<Label>(form, "LabelTagline").Text);
                // The position is counted from one, so the third cell reads "3 of 3".
                Assert.Equal("3 of 3", TestHost.GetField<Label>(form, "LabelMovieNumOfNum").Text);
                // The highlighter frame sits 6 pixels left of the cell it surrounds.
                Assert.Equal(form._imagePictureDisplay[2].Left - 6, TestHost.GetField<Panel>(form, "PanelHighlighter").Left);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void TheWheelAndTheArrowsMoveTheGridOneRow()
        {
            // Thirty movies give enough rows for the grid to scroll in both directions.
            FormMain form = TestHost.Start(Movies(30));
            try
            {
                int cols = form._imagePictureDisplay.Length / 2;
                // A delta of -120, one notch toward the user, scrolls down one row and selects
                // that row's first movie. With 5 columns, for example, the first cell's Tag
                // becomes 5 and the title becomes "Movie 06".
                Wheel(form, -120);
                Assert.Equal(cols, (int)form._imagePictureDisplay[0].Tag);
                Assert.Equal("Movie " + (cols + 1).ToString("00"), TestHost.GetField<Label>(form, "LabelTitle").Text);

                // The up arrow returns to the top row and the selection follows. The down arrow
                // then repeats the wheel's one-row step.
                TestHost.Click(form, "PctArrowUp");
                Assert.Equal(0, (int)form._imagePictureDisplay[0].Tag);
                Assert.Equal("Movie 01", TestHost.GetField<Label>(form, "LabelTitle").Text);

                TestHost.Click(form, "PctArrowDown");
                Assert.Equal(cols, (int)form._imagePictureDisplay[0].Tag);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void TheRowsSettingIsSavedAndUsedAtTheNextStart()
        {
            FormMain form = TestHost.Start(Movies(12));
            try
            {
                int cols = form._imagePictureDisplay.Length / 2;
                // MenuRowsToDisplay switches from two rows to one, so the cell count drops to the
                // column count and 1 is stored under Num_Rows_To_View.
                TestHost.Click(form, "MenuRowsToDisplay");
                Assert.Equal(cols, form._imagePictureDisplay.Length);
                Assert.Equal(1, new JsonReadWrite().RetrieveJsonParameterFiles(FormMain._jsonDML_ParameterFile)
                    .First(p => p.Key == "Num_Rows_To_View").OneIntParam);

                TestHost.CloseAll();
                // The restarted form builds one row from the saved setting.
                form = TestHost.Restart();
                Assert.Equal(cols, form._imagePictureDisplay.Length);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void TheSelectedMoviesTextShowsAboveOneRowAndFollowsShowTextAndTheFontSizes()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"), TestHost.Movie("Bravo"));
            try
            {
                // With two rows, no text is drawn above the covers.
                Assert.Equal(0, LowestTextRow(form));
                TestHost.Click(form, "MenuRowsToDisplay");
                // With one row, the selected movie's text appears in the band above the covers.
                // Its lowest row is kept so the band's height can be compared later.
                int textBottom = LowestTextRow(form);
                Assert.True(textBottom > 0);

                // Turning ShowText off clears both the band and LabelTitle. Turning it on again
                // restores the same height.
                TestHost.Click(form, "MenuShowText");
                Assert.Equal(0, LowestTextRow(form));
                Assert.Equal("", TestHost.GetField<Label>(form, "LabelTitle").Text);
                TestHost.Click(form, "MenuShowText");
                Assert.Equal(textBottom, LowestTextRow(form));

                TestHost.Click(form, "MenuIncreaseDecrease");
                Form fonts = Application.OpenForms.OfType<FormChangeFontSize>().Single();
                TestHost.GetField<NumericUpDown>(fonts, "NumOverview").Value = 24;
                TestHost.GetField<CheckBox>(fonts, "ChkLabelsBold").Checked = true;
                // The new sizes apply on OK. Clicking a cell redraws the band, which now reaches
                // lower because of the 24-point overview font.
                TestHost.GetField<Button>(fonts, "ButtonOK").PerformClick();
                TestHost.Call(form._imagePictureDisplay[0], "OnClick", EventArgs.Empty);
                Assert.True(LowestTextRow(form) > textBottom);
                Assert.True(form._lblOViewFontSize.Bold);

                // the music list's font size is saved with the label sizes
                TestHost.Click(form, "MenuChangeFont");
                fonts = TestHost.OpenForm<FormChangeFontSize>();
                TestHost.GetField<NumericUpDown>(fonts, "NumMusic").Value = 16;
                TestHost.Click(fonts, "ButtonOK");
                // The LabelFontSize parameters, in order: overview size 24, two sizes of 12, the
                // TRUE bold flag, a second flag left FALSE, and the music list size 16.
                Assert.Equal(new[] { "24", "12", "12", "TRUE", "FALSE", "16" }, new JsonReadWrite().RetrieveJsonParameterFiles(FormMain._jsonDML_ParameterFile)
                    .First(p => p.Key == "LabelFontSize").Params);
                Assert.Equal(16, TestHost.GetField<ListView>(form, "ListSongs").Font.Size);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void TheDetailsAndBackdropViewsOpenAndAClickReturnsToTheGrid()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Alpha"), TestHost.Movie("Bravo"));
            try
            {
                TestHost.Call(form._imagePictureDisplay[1], "OnClick", EventArgs.Empty);
                // Bravo is selected first so the detail panel must show Bravo's title and
                // overview, not those of the first movie.
                TestHost.Click(form, "MenuViewAllDetails");
                Assert.True(InFront(form, "PanelMovieDetail"));
                Assert.Equal("Bravo", TestHost.GetField<Label>(form, "LabelMovieTitle").Text);
                Assert.Equal("The overview of Bravo", TestHost.GetField<Label>(form, "LabelOverviewText").Text);
                // A click anywhere on either view brings PanelMovies back to the front.
                TestHost.Click(form, "PanelMovieDetail");
                Assert.True(InFront(form, "PanelMovies"));

                TestHost.Click(form, "MenuViewBackground");
                Assert.True(InFront(form, "PanelMovieBackground"));
                // The backdrop view shows the very Image instance the grid uses as its background.
                Assert.Same(TestHost.GetField<Panel>(form, "PanelMovies").BackgroundImage, TestHost.GetField<Panel>(form, "PanelMovieBackground").BackgroundImage);
                TestHost.Click(form, "PanelMovieBackground");
                Assert.True(InFront(form, "PanelMovies"));
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void SearchSelectsTheFirstMatchingTitleAndSaysWhenNoneMatches()
        {
            // Eleven filler titles come first, so the first match, "Night Harbour", has index 11
            // and a second match follows it.
            FormMain form = TestHost.Start(Movies(11).Concat(new[] { TestHost.Movie("Night Harbour"), TestHost.Movie("Zulu Harbour") }).ToArray());
            try
            {
                // AnswerPrompt types "harBOUR" into the search prompt. The mixed case checks that
                // matching ignores case, and of the two matches the earlier one is chosen.
                TestHost.AnswerPrompt(() => TestHost.Click(form, "MenuSearchMainScreen"), "harBOUR");
                Assert.Equal("Night Harbour", TestHost.GetField<Label>(form, "LabelTitle").Text);
                // the rows moved so the match shows, framed
                Panel highlighter = TestHost.GetField<Panel>(form, "PanelHighlighter");
                // Finds the cell that the highlighter frames, offset 6 pixels on both axes, and
                // checks that it shows index 11.
                PictureBox cell = form._imagePictureDisplay.Single(p => p.Left - 6 == highlighter.Left && p.Top - 6 == highlighter.Top);
                Assert.Equal(11, (int)cell.Tag);

                // A search with no match raises exactly one message box quoting the search text,
                // and the selection stays where it was.
                var boxes = TestHost.AnswerMessageBoxes(() => TestHost.AnswerPrompt(() => TestHost.Click(form, "MenuSearchMainScreen"), "nothing like it"));
                Assert.Equal(new[] { "No movie title matches \"nothing like it\"" }, boxes);
                Assert.Equal("Night Harbour", TestHost.GetField<Label>(form, "LabelTitle").Text);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void ListOldImagesListsTheMoviesWithMissingOrSmallImages()
        {
            FormMain form = TestHost.Start(TestHost.Movie("Full"), TestHost.Movie("None"), TestHost.Movie("Small"));
            string list = Path.Combine(TestHost.StartupDir, "DataFiles", "old.txt");
            try
            {
                // Full gets a large cover and backdrop, Small gets a small cover, and None gets no
                // images. Only None and Small are expected in the list.
                TestHost.WriteImage("Covers", "Full_cover.jpg", 500, 750, Color.Black);
                TestHost.WriteImage("Backdrops", "Full_backdrop.jpg", 1280, 720, Color.Black);
                TestHost.WriteImage("Covers", "Small_cover.jpg", 185, 278, Color.Black);
                TestHost.WriteImage("Backdrops", "Small_backdrop.jpg", 1280, 720, Color.Black);

                TestHost.AnswerDialogs(() => TestHost.Click(form, "MenuListOldImages"), list);
                // One title per line, each ending in CRLF, in catalogue order.
                Assert.Equal("None\r\nSmall\r\n", File.ReadAllText(list));
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        [Fact]
        public void TheGridStopsAtTheFirstAndLastRowsAndAnEmptyColumnSelectsTheLastMovie()
        {
            // A throwaway start with one movie is used only to measure the column count.
            int cols = TestHost.Start(Movies(1))._imagePictureDisplay.Length / 2;
            TestHost.CloseAll();
            // one row: the last column of the second row is empty
            FormMain form = TestHost.Start(Movies(2 * cols - 1));
            try
            {
                TestHost.Click(form, "MenuRowsToDisplay");
                // The up arrow on the top row leaves the grid where it is.
                TestHost.Click(form, "PctArrowUp");
                Assert.Equal(0, (int)form._imagePictureDisplay[0].Tag);

                // The cell in the last column, index cols-1, is selected before scrolling.
                TestHost.Call(form._imagePictureDisplay[cols - 1], "OnClick", EventArgs.Empty);
                Wheel(form, -120);
                Wheel(form, -120);
                // The first notch moves to row 1, where the selected column is empty, so the last
                // movie is selected instead. The second notch is at the last row and does not
                // move, so the first cell still shows index cols.
                Assert.Equal(cols, (int)form._imagePictureDisplay[0].Tag);
                // The last movie is number 2*cols-1 counted from one, for example "Movie 09" with
                // 5 columns. The frame moves one column left, to column cols-2.
                Assert.Equal("Movie " + (2 * cols - 1).ToString("00"), TestHost.GetField<Label>(form, "LabelTitle").Text);
                Assert.Equal(form._imagePictureDisplay[cols - 2].Left - 6, TestHost.GetField<Panel>(form, "PanelHighlighter").Left);
            }
            finally
            {
                TestHost.CloseAll();
            }
        }

        private static DML_Movie[] Movies(int count)
        {
            // Titles are zero-padded, "Movie 01" onward, so their string order matches their
            // numbers for counts up to 99.
            return Enumerable.Range(1, count).Select(i => TestHost.Movie("Movie " + i.ToString("00"))).ToArray();
        }

        private static void Wheel(FormMain form, int delta)
        {
            // The event is raised at 10,10 inside the panel. The delta uses the usual units of 120
            // per notch, and negative values scroll toward the user.
            TestHost.Call(TestHost.GetField<Panel>(form, "PanelMovies"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, delta));
        }

        private static bool InFront(FormMain form, string panel)
        {
            // In WinForms child index 0 is the top of the z-order, so only the panel drawn over
            // the others passes.
            return TestHost.GetField<Panel>(form, "PanelMain").Controls.GetChildIndex(TestHost.GetField<Panel>(form, panel)) == 0;
        }

        /// <summary>
        /// The lowest row of the band above the covers where text shows on the (black, no
        /// backdrop) background, 0 when there is none.
        /// </summary>
        private static int LowestTextRow(FormMain form)
        {
            // Scans upward from the row just above the first cell's top, over the left half of the
            // bitmap at every second column. It returns the first row, that is the lowest, with a
            // pixel whose red value exceeds 80. Row 0 is never tested, so 0 can stand for "no
            // text".
            Bitmap bmp = (Bitmap)TestHost.GetField<Panel>(form, "PanelMovies").BackgroundImage;
            for (int y = form._imagePictureDisplay[0].Top - 1; y > 0; y--)
            {
                for (int x = 0; x < bmp.Width / 2; x += 2)
                {
                    if (bmp.GetPixel(x, y).R > 80)
                        return y;
                }
            }
            return 0;
        }
    }
}
