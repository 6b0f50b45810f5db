/*
 * Drives MainPageModel against the running site, whose replies arrive asynchronously, so each step
 * starts a command and then polls with Until for its visible effect. The constructor resets the
 * site's SQLite database to seven known rows, with IDs 1 to 7 and dates 1 to 7 January 2026. At
 * five rows a page, that gives pages of five, two and zero rows. The tests cover loading, paging,
 * fetching a full comment, saving with the stored date as a concurrency check, both error paths,
 * and DelegateCommand's change notification.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using Xunit;

namespace RIADataGrid.Tests
{
    /// <summary>
    /// MainPageModel against the running site. Each test replaces the rows of the site's database
    /// with seven of its own.
    /// </summary>
    public class MainPageModelTests
    {
        /// <summary>
        /// Goes five levels up from the test output directory to the site's App_Data file, so the
        /// tests and the site work on the same database.
        /// </summary>
        private static readonly string Database = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/RIADataGrid.Web/App_Data/RIATasks.sdf"));

        public MainPageModelTests()
        {
            // Clearing the sqlite_sequence entry restarts AUTOINCREMENT, so the new rows get IDs 1
            // to 7 again instead of continuing from earlier runs.
            Execute("DELETE FROM RIAComments; DELETE FROM sqlite_sequence WHERE name = 'RIAComments'");
            for (int i = 1; i <= 7; i++)
            {
                // Each text is longer than 25 characters, so every row comes back shortened for
                // the grid.
                Execute("INSERT INTO RIAComments (Comment, CommentUpdateDate) VALUES (@p0, @p1)", "Comment " + i + " with a text longer than the grid shows", new DateTime(2026, 1, i));
            }
        }

        private static void Execute(string sql, params object[] values)
        {
            Sqlite.Execute(Database, sql, values);
        }

        /// <summary>Replies arrive on another thread.</summary>
        private static void Until(Func<bool> condition)
        {
            // Polls for up to ten seconds; if the condition is still false by then, the test fails
            // with this message.
            Assert.True(SpinWait.SpinUntil(condition, 10000), "no reply from the site");
        }

        private static MainPageModel Loaded()
        {
            MainPageModel model = new MainPageModel();
            // Five rows is a full first page, which marks the start-up load as done.
            Until(() => model.colRIAComments.Count == 5);
            return model;
        }

        [Fact]
        public void StartLoadsPageOneIntoWrappers()
        {
            MainPageModel model = Loaded();

            Assert.Equal(1, model.CurrentPage);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, model.colRIAComments.Select(r => r.objRIAComment.CommentID));
            Assert.All(model.colRIAComments, r => Assert.Same(model, r.objMainPageModel));
            // The first 25 characters followed by " ..." is the shortened form the grid receives.
            Assert.Equal("Comment 1 with a text lon ...", model.colRIAComments[0].objRIAComment.Comment);
            Assert.Equal(new DateTime(2026, 1, 1), model.colRIAComments[0].objRIAComment.CommentUpdateDate);
        }

        [Fact]
        public void PagingMovesAndReloads()
        {
            MainPageModel model = Loaded();
            // On page 1 there is no previous page to go to.
            Assert.False(model.PreviousPageCommand.CanExecute(null));

            Assert.True(model.NextPageCommand.CanExecute(null));
            model.NextPageCommand.Execute(null);
            Until(() => model.colRIAComments.Count == 2);
            Assert.Equal(2, model.CurrentPage);
            Assert.Equal(new[] { 6, 7 }, model.colRIAComments.Select(r => r.objRIAComment.CommentID));

            model.NextPageCommand.Execute(null);
            // Page 3 is empty, since seven rows fill only pages one and two; NextPage is then no
            // longer allowed.
            Until(() => model.colRIAComments.Count == 0);
            Assert.Equal(3, model.CurrentPage);
            Assert.False(model.NextPageCommand.CanExecute(null));

            Assert.True(model.PreviousPageCommand.CanExecute(null));
            model.PreviousPageCommand.Execute(null);
            Until(() => model.colRIAComments.Count == 2);
            Assert.Equal(2, model.CurrentPage);
        }

        [Fact]
        public void GetRIACommentPutsTheWholeTextIntoTheRow()
        {
            MainPageModel model = Loaded();
            RIACommentsCollectionWrapper row = model.colRIAComments[2];

            model.GetRIACommentCommand.Execute(row);
            Until(() => row.objRIAComment.Comment == "Comment 3 with a text longer than the grid shows");
        }

        [Fact]
        public void UpdateRIACommentSavesTheEditedText()
        {
            MainPageModel model = Loaded();
            RIACommentsCollectionWrapper row = model.colRIAComments[1];
            // The command needs a row as its parameter.
            Assert.False(model.UpdateRIACommentCommand.CanExecute(null));
            Assert.True(model.UpdateRIACommentCommand.CanExecute(row));

            // The wait below treats a different Errors object from this one as the sign that the
            // save has been answered.
            var errorsBefore = model.Errors;
            row.objRIAComment.Comment = "An edited second comment, saved";
            model.UpdateRIACommentCommand.Execute(row);
            Until(() => model.Errors != errorsBefore);

            // The save stamps a date later than the row's inserted 2 January.
            Assert.True(row.objRIAComment.CommentUpdateDate > new DateTime(2026, 1, 2));
            Assert.Equal("An edited second comment, ...", row.objRIAComment.Comment);
            Assert.Empty(model.Errors);
            Assert.Equal(Visibility.Collapsed, model.MessageVisibility);

            // Another save with the returned date goes through too.
            row.objRIAComment.Comment = "Saved again";
            DateTime saved = row.objRIAComment.CommentUpdateDate;
            model.UpdateRIACommentCommand.Execute(row);
            Until(() => row.objRIAComment.CommentUpdateDate > saved);
            // GetRIAComment reads back the full, unshortened text to show that the second save was
            // stored.
            model.GetRIACommentCommand.Execute(row);
            Until(() => row.objRIAComment.Comment == "Saved again");
        }

        [Fact]
        public void UpdateRIACommentOfAChangedRowShowsTheError()
        {
            MainPageModel model = Loaded();
            RIACommentsCollectionWrapper row = model.colRIAComments[1];
            // Changing the stored date behind the model's back makes the row's 2 January stale.
            Execute("UPDATE RIAComments SET CommentUpdateDate = @p0 WHERE CommentID = 2", new DateTime(2026, 2, 1));

            row.objRIAComment.Comment = "A stale edit";
            model.UpdateRIACommentCommand.Execute(row);
            Until(() => model.MessageVisibility == Visibility.Visible);

            Assert.Equal(new[] { "The record was not updated" }, model.Errors);
            // A refused save still comes back shortened, even under 25 characters, and keeps the
            // old date.
            Assert.Equal("A stale edit ...", row.objRIAComment.Comment);
            Assert.Equal(new DateTime(2026, 1, 2), row.objRIAComment.CommentUpdateDate);
        }

        [Fact]
        public void UpdateRIACommentThatTheServiceFailsShowsTheError()
        {
            MainPageModel model = Loaded();
            RIACommentsCollectionWrapper row = model.colRIAComments[1];
            // The site's query then fails, and its fault is the reply.
            Execute("ALTER TABLE RIAComments RENAME TO RIACommentsAway");
            try
            {
                model.UpdateRIACommentCommand.Execute(row);
                Until(() => model.MessageVisibility == Visibility.Visible);
            }
            finally
            {
                // Renaming the table back in the finally block lets later tests' constructors find
                // it.
                Execute("ALTER TABLE RIACommentsAway RENAME TO RIAComments");
            }

            // The single error is the fault text, which names the table.
            Assert.Contains("RIAComments", Assert.Single(model.Errors));
        }

        [Fact]
        public void DelegateCommandRaisesCanExecuteChangedOnlyWhenTheAnswerChanges()
        {
            bool answer = false;
            int raised = 0;
            // The answer is read from a captured variable, so the test can flip it between calls.
            DelegateCommand command = new DelegateCommand(p => { }, p => answer);
            command.CanExecuteChanged += (sender, e) => raised++;

            Assert.False(command.CanExecute(null));
            Assert.Equal(0, raised);
            answer = true;
            Assert.True(command.CanExecute(null));
            Assert.True(command.CanExecute(null));
            // Trace: false raises nothing, true raises once, a repeated true raises nothing, and
            // false again raises a second time.
            Assert.Equal(1, raised);
            answer = false;
            Assert.False(command.CanExecute(null));
            Assert.Equal(2, raised);
        }
    }
}
