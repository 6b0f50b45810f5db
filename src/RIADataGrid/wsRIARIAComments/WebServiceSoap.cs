namespace RIADataGrid.wsRIARIAComments {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://RalriNo.net/", ConfigurationName="wsRIARIAComments.WebServiceSoap")]
    public interface WebServiceSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (GetRIACommentsRequest) of message GetRIACommentsRequest does not match the default value (GetRIAComments)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RalriNo.net/GetRIAComments", ReplyAction="*")]
        System.IAsyncResult BeginGetRIAComments(GetRIACommentsRequest request, System.AsyncCallback callback, object asyncState);
        
        RIADataGrid.wsRIARIAComments.GetRIACommentsResponse EndGetRIAComments(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (GetRIACommentRequest) of message GetRIACommentRequest does not match the default value (GetRIAComment)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RalriNo.net/GetRIAComment", ReplyAction="*")]
        System.IAsyncResult BeginGetRIAComment(GetRIACommentRequest request, System.AsyncCallback callback, object asyncState);
        
        RIADataGrid.wsRIARIAComments.GetRIACommentResponse EndGetRIAComment(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateRIACommentRequest) of message UpdateRIACommentRequest does not match the default value (UpdateRIAComment)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RalriNo.net/UpdateRIAComment", ReplyAction="*")]
        System.IAsyncResult BeginUpdateRIAComment(UpdateRIACommentRequest request, System.AsyncCallback callback, object asyncState);
        
        RIADataGrid.wsRIARIAComments.UpdateRIACommentResponse EndUpdateRIAComment(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteRIACommentRequest) of message DeleteRIACommentRequest does not match the default value (DeleteRIAComment)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RalriNo.net/DeleteRIAComment", ReplyAction="*")]
        System.IAsyncResult BeginDeleteRIAComment(DeleteRIACommentRequest request, System.AsyncCallback callback, object asyncState);
        
        RIADataGrid.wsRIARIAComments.DeleteRIACommentResponse EndDeleteRIAComment(System.IAsyncResult result);
    }
}
