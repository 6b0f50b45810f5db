using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace RIADataGrid.wsRIARIAComments
{
    [ServiceContract(Namespace="http://commentservice.example/", ConfigurationName="wsRIARIAComments.WebServiceSoap")]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface WebServiceSoap
    {
        [OperationContract(AsyncPattern=true, Action="http://commentservice.example/GetRIAComments", ReplyAction="*")]
        IAsyncResult BeginGetRIAComments(GetRIACommentsRequest request, AsyncCallback callback, object asyncState);
        GetRIACommentsResponse EndGetRIAComments(IAsyncResult result);
        
        [OperationContract(AsyncPattern=true, Action="http://commentservice.example/GetRIAComment", ReplyAction="*")]
        IAsyncResult BeginGetRIAComment(GetRIACommentRequest request, AsyncCallback callback, object asyncState);
        GetRIACommentResponse EndGetRIAComment(IAsyncResult result);
        
        [OperationContract(AsyncPattern=true, Action="http://commentservice.example/UpdateRIAComment", ReplyAction="*")]
        IAsyncResult BeginUpdateRIAComment(UpdateRIACommentRequest request, AsyncCallback callback, object asyncState);
        UpdateRIACommentResponse EndUpdateRIAComment(IAsyncResult result);
        
        [OperationContract(AsyncPattern=true, Action="http://commentservice.example/DeleteRIAComment", ReplyAction="*")]
        IAsyncResult BeginDeleteRIAComment(DeleteRIACommentRequest request, AsyncCallback callback, object asyncState);
        DeleteRIACommentResponse EndDeleteRIAComment(IAsyncResult result);
    }
}
