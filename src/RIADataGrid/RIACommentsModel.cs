/*
 * Starts the service's three calls asynchronously: each method builds a client, subscribes the
 * caller's handler, then starts the call. The reply reaches the caller only through that handler.
 */
using System;
using RIADataGrid.wsRIARIAComments;

namespace RIADataGrid
{
    /// <summary>
    /// Calls the web service: each call makes a client from ServiceReferences.ClientConfig and
    /// hands its reply to the caller's handler.
    /// </summary>
    public class RIACommentsModel
    {
        public static void GetRIAComments(int intPage, EventHandler<GetRIACommentsCompletedEventArgs> eh)
        {
            // A fresh client per call means each handler receives only its own call's reply.
            WebServiceSoapClient WS = new WebServiceSoapClient();
            // Subscribed before the call starts, so the handler is attached before completion.
            WS.GetRIACommentsCompleted += eh;
            WS.GetRIACommentsAsync(intPage);
        }

        public static void GetRIAComment(int RIACommentID, EventHandler<GetRIACommentCompletedEventArgs> eh)
        {
            WebServiceSoapClient WS = new WebServiceSoapClient();
            WS.GetRIACommentCompleted += eh;
            WS.GetRIACommentAsync(RIACommentID);
        }

        public static void UpdateRIAComment(RIAComment objRIAComment, EventHandler<UpdateRIACommentCompletedEventArgs> eh)
        {
            WebServiceSoapClient WS = new WebServiceSoapClient();
            WS.UpdateRIACommentCompleted += eh;
            WS.UpdateRIACommentAsync(objRIAComment);
        }
    }
}
