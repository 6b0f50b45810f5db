/*
 * Calls WebService directly, in process, on a new database file in a fresh temporary directory for
 * each test; the constructor also sets that directory as DataDirectory. Seven rows whose ID order,
 * comment order and date order all differ let each sorting and paging result be traced to one
 * field. The tests cover shortening to 25 characters plus " ...", paging by five, sorting with its
 * fallbacks, fetching a whole comment, and saving with the stored date as a concurrency token.
 * Over HTTP, they also check that the running site's default page hosts the Silverlight plug-in.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using RIADataGrid.Tests;
using Xunit;

namespace RIADataGrid.Web.Tests
{
    /// <summary>
    /// The web methods as the site runs them: WebService with the site's Web.config, on a fresh
    /// database in DataDirectory for each test.
    /// </summary>
    public class WebServiceTests
    {
        private readonly string database;
        private readonly WebService service = new WebService();

        public WebServiceTests()
        {
            // A new GUID for each test keeps its database apart from other tests and from earlier
            // runs.
            string directory = Path.Combine(Path.GetTempPath(), "RIATasks-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            AppDomain.CurrentDomain.SetData("DataDirectory", directory);
            database = Path.Combine(directory, "RIATasks.sdf");
            // Builds the schema from RIATasks.sql. The rows below then get IDs in insert order: 1
            // Charlie 4 Jan, 2 Echo 2 Jan, 3 Alpha 7 Jan, 4 Golf 1 Jan, 5 Bravo 6 Jan, 6 Foxtrot 3
            // Jan, 7 Delta 5 Jan.
            Sqlite.Execute(database, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RIATasks.sql")));
            // Comment order and date order both differ from ID order.
            Insert("Charlie comment that runs past twenty-five characters", new DateTime(2026, 1, 4));
            Insert("Echo", new DateTime(2026, 1, 2));
            Insert("Alpha", new DateTime(2026, 1, 7));
            Insert("Golf", new DateTime(2026, 1, 1));
            Insert("Bravo", new DateTime(2026, 1, 6));
            Insert("Foxtrot", new DateTime(2026, 1, 3));
            Insert("Delta", new DateTime(2026, 1, 5));
        }

        private void Insert(string comment, DateTime date)
        {
            Sqlite.Execute(database, "INSERT INTO RIAComments (Comment, CommentUpdateDate) VALUES (@p0, @p1)", comment, date);
        }

        [Fact]
        public void GetRIACommentsReturnsFiveShortenedRowsAPage()
        {
            var page1 = service.GetRIAComments(1, null, null);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, page1.Select(c => c.CommentID));
            Assert.Equal("Charlie comment that runs ...", page1[0].Comment);
            // Even a four-letter comment gets " ..." appended.
            Assert.Equal("Echo ...", page1[1].Comment);
            Assert.Equal(new DateTime(2026, 1, 2), page1[1].CommentUpdateDate);

            Assert.Equal(new[] { 6, 7 }, service.GetRIAComments(2, null, null).Select(c => c.CommentID));
            // Page 3 starts past the seventh row, so it is empty.
            Assert.Empty(service.GetRIAComments(3, null, null));
        }

        /// <summary>
        /// Direction matches only the exact word Descending: lower-case descending sorts dates
        /// ascending, giving 4, 2, 6, 1, 7 for 1 to 5 January. An unknown property falls back to ID
        /// order.
        /// </summary>
        [Theory]
        [InlineData("CommentID", "Descending", new[] { 7, 6, 5, 4, 3 })]
        [InlineData("Comment", "Descending", new[] { 4, 6, 2, 7, 1 })]
        [InlineData("Comment", "Ascending", new[] { 3, 5, 1, 7, 2 })]
        [InlineData("CommentUpdateDate", "Descending", new[] { 3, 5, 7, 1, 6 })]
        [InlineData("CommentUpdateDate", "descending", new[] { 4, 2, 6, 1, 7 })]
        [InlineData("Unknown", "Descending", new[] { 7, 6, 5, 4, 3 })]
        [InlineData("Unknown", "Ascending", new[] { 1, 2, 3, 4, 5 })]
        public void GetRIACommentsSortsAsTheCodeSays(string property, string direction, int[] expected)
        {
            Assert.Equal(expected, service.GetRIAComments(1, property, direction).Select(c => c.CommentID));
        }

        [Fact]
        public void GetRIACommentsSortsBeforePaging()
        {
            // Descending IDs split into 7 to 3 and then 2 and 1, so the second page shows that
            // sorting happens before the page cut.
            Assert.Equal(new[] { 2, 1 }, service.GetRIAComments(2, "CommentID", "Descending").Select(c => c.CommentID));
        }

        [Fact]
        public void GetRIACommentReturnsTheWholeComment()
        {
            RIAComment comment = service.GetRIAComment(1);
            Assert.Equal("Charlie comment that runs past twenty-five characters", comment.Comment);
            Assert.Equal(new DateTime(2026, 1, 4), comment.CommentUpdateDate);
            // An unknown ID gives null rather than an exception.
            Assert.Null(service.GetRIAComment(99));
        }

        [Fact]
        public void UpdateRIACommentStoresTheTextAndANewDate()
        {
            DateTime before = DateTime.Now;
            // The sent date, 2 January, matches the stored one, so the save is accepted.
            RIAComment result = service.UpdateRIAComment(new RIAComment { CommentID = 2, Comment = "Echo, now edited to a longer text", CommentUpdateDate = new DateTime(2026, 1, 2) });

            Assert.Empty(result.Errors);
            Assert.Equal("Echo, now edited to a lon ...", result.Comment);
            Assert.True(result.CommentUpdateDate >= before);
            RIAComment stored = service.GetRIAComment(2);
            Assert.Equal("Echo, now edited to a longer text", stored.Comment);
            // The stored date equals the returned one, which is why the second save that sends it
            // succeeds.
            Assert.Equal(result.CommentUpdateDate, stored.CommentUpdateDate);

            // The returned date is the token for the next save.
            result = service.UpdateRIAComment(new RIAComment { CommentID = 2, Comment = "Again", CommentUpdateDate = result.CommentUpdateDate });
            Assert.Empty(result.Errors);
            Assert.Equal("Again", service.GetRIAComment(2).Comment);
        }

        [Fact]
        public void UpdateRIACommentWithAStaleDateIsRefused()
        {
            // 1 January does not match the stored 2 January, so the update is refused.
            RIAComment result = service.UpdateRIAComment(new RIAComment { CommentID = 2, Comment = "A stale edit that is long enough", CommentUpdateDate = new DateTime(2026, 1, 1) });

            Assert.Equal(new[] { "The record was not updated" }, result.Errors);
            Assert.Equal("A stale edit that is long ...", result.Comment);
            // The refused result echoes the sent date and the shortened text, while the stored row
            // keeps Echo.
            Assert.Equal(new DateTime(2026, 1, 1), result.CommentUpdateDate);
            Assert.Equal("Echo", service.GetRIAComment(2).Comment);
        }

        [Fact]
        public void DefaultPageHostsThePlugInPanel()
        {
            // Needs the site running locally on the port in PORT, or on 8080 when that variable is
            // unset.
            string port = Environment.GetEnvironmentVariable("PORT") ?? "8080";
            string page = new WebClient().DownloadString("http://127.0.0.1:" + port + "/Default.aspx");
            Assert.Contains("id=\"form1\"", page);
            Assert.Matches("<div id=\"silverlightControlHost\">\\s*<object [^>]*type=\"application/x-silverlight-2\"", page);
            Assert.Contains("<param name=\"source\" value=\"ClientBin/RIADataGrid.xap\"/>", page);
        }
    }
}
