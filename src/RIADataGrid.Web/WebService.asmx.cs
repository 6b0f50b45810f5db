/*
 * ASMX web service exposing three operations on the RIAComments table, each creating its own data
 * context. GetRIAComments builds an ordered query and returns a five-row page with each comment
 * shortened to a preview. GetRIAComment returns one full record by ID. UpdateRIAComment treats
 * CommentUpdateDate as a concurrency token: it saves only when both ID and date still match the
 * stored row, stamps a new date, and returns the object with a shortened comment and any error
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Data.Linq.SqlClient;
using Microsoft.VisualBasic;

namespace RIADataGrid.Web
{
    [WebService(Namespace = "http://RalriNo.net/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class WebService : System.Web.Services.WebService
    {
        [WebMethod]
        public List<RIAComment> GetRIAComments(int intPage, string SortProperty, string SortDirection)
        {
            List<RIAComment> RIACommentsList = new List<RIAComment>();

            RIATasksDBDataContext RIATasksDB = new RIATasksDBDataContext();
           
            // Define the query to gather all of the comments.
            var RIACommentsQuery = from RIAComments in RIATasksDB.RIAComments
                                     select RIAComments;

            // Any other direction, including null or "descending" in lower case, falls into the
            // ascending branch.
            if (SortDirection == "Descending")
            {
                // An unknown or null sort property falls back to ordering by CommentID.
                switch (SortProperty)
                {
                    case "CommentID":
                        RIACommentsQuery = RIACommentsQuery.OrderByDescending(x => x.CommentID);
                        break;
                    case "Comment":
                        RIACommentsQuery = RIACommentsQuery.OrderByDescending(x => x.Comment);
                        break;
                    case "CommentUpdateDate":
                        RIACommentsQuery = RIACommentsQuery.OrderByDescending(x => x.CommentUpdateDate);
                        break;
                    default:
                        RIACommentsQuery = RIACommentsQuery.OrderByDescending(x => x.CommentID);
                        break;
                }
            }
            else
            {
                switch (SortProperty)
                {
                    case "CommentID":
                        RIACommentsQuery = RIACommentsQuery.OrderBy(x => x.CommentID);
                        break;
                    case "Comment":
                        RIACommentsQuery = RIACommentsQuery.OrderBy(x => x.Comment);
                        break;
                    case "CommentUpdateDate":
                        RIACommentsQuery = RIACommentsQuery.OrderBy(x => x.CommentUpdateDate);
                        break;
                    default:
                        RIACommentsQuery = RIACommentsQuery.OrderBy(x => x.CommentID);
                        break;
                }
            }

            // Pages count from 1 at five rows each: page 1 skips 0 rows, page 3 skips 10 and
            // returns rows 11 to 15.
            int skipComments = ((intPage * 5) - 5);

            // Skip and Take are added after the ordering so the database pages an already sorted
            // result; nothing runs until the foreach enumerates it.
            RIACommentsQuery = RIACommentsQuery.Skip(skipComments).Take(5);

            RIAComment objRIAComment;

            // Execute the query in the foreach loop, implicitly calling the GetEnumerator().
            foreach (RIAComment s in RIACommentsQuery)
            {
                // Results are copied into new objects, so the shortened text is set on instances
                // the context does not track.
                objRIAComment = new RIAComment();
                objRIAComment.CommentID = s.CommentID;
                // Strings.Left keeps the whole string when it is shorter than 25 characters, so "
                // ..." is appended to every comment; a 10-character comment returns as those 10
                // characters plus " ...".
                objRIAComment.Comment = Strings.Left(s.Comment,25) + " ...";
                objRIAComment.CommentUpdateDate = s.CommentUpdateDate;

                RIACommentsList.Add(objRIAComment);
            }

            return RIACommentsList;
        }

        [WebMethod]
        public RIAComment GetRIAComment(int RIACommentID)
        {
            RIATasksDBDataContext RIATasksDB = new RIATasksDBDataContext();

            // FirstOrDefault yields null when no row has this ID; a found row keeps its full text.
            return (from RIAComments in RIATasksDB.RIAComments
                                 where RIAComments.CommentID == RIACommentID
                                 select RIAComments).FirstOrDefault();
        }

        [WebMethod]
        public RIAComment UpdateRIAComment(RIAComment objRIAComment)
        {
            // Captured once so the stored date and the date returned to the caller are the same
            // value.
            DateTime dtCurrent = DateTime.Now;

            RIATasksDBDataContext RIATasksDB = new RIATasksDBDataContext();

            // Matching on the date as well as the ID finds nothing when the row was updated after
            // the caller read it, so a stale edit is not saved.
            RIAComment objRIACommentDb = (from RIAComments in RIATasksDB.RIAComments
                                 where RIAComments.CommentID == objRIAComment.CommentID
                                 where RIAComments.CommentUpdateDate == objRIAComment.CommentUpdateDate
                                 select RIAComments).FirstOrDefault();

            if (objRIACommentDb != null)
            {
                // Stored text is capped at 10000 characters.
                objRIACommentDb.Comment = Strings.Left(objRIAComment.Comment,10000);
                objRIACommentDb.CommentUpdateDate = dtCurrent;

                RIATasksDB.SubmitChanges();

                // The caller receives the new date, which it must send back for its next update to
                // match.
                objRIAComment.CommentUpdateDate = dtCurrent;
            }
            else
            {
                // Reached for a missing ID or a stale date; the caller's object comes back with
                // its date unchanged.
                objRIAComment.Errors.Add("The record was not updated");
            }

            // Both branches return the same 25-character preview format as GetRIAComments.
            objRIAComment.Comment = Strings.Left(objRIAComment.Comment, 25) + " ...";

            return objRIAComment;
        }
    }
}
