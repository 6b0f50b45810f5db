#pragma warning disable 1591

namespace RIADataGrid.wsRIARIAComments {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WebServiceSoapClient : System.ServiceModel.ClientBase<RIADataGrid.wsRIARIAComments.WebServiceSoap>, RIADataGrid.wsRIARIAComments.WebServiceSoap {
        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.BeginOperationDelegate onBeginGetRIACommentsDelegate;

        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.EndOperationDelegate onEndGetRIACommentsDelegate;

        private System.Threading.SendOrPostCallback onGetRIACommentsCompletedDelegate;

        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.BeginOperationDelegate onBeginGetRIACommentDelegate;

        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.EndOperationDelegate onEndGetRIACommentDelegate;

        private System.Threading.SendOrPostCallback onGetRIACommentCompletedDelegate;

        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.BeginOperationDelegate onBeginUpdateRIACommentDelegate;

        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.EndOperationDelegate onEndUpdateRIACommentDelegate;

        private System.Threading.SendOrPostCallback onUpdateRIACommentCompletedDelegate;

        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.BeginOperationDelegate onBeginDeleteRIACommentDelegate;

        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.EndOperationDelegate onEndDeleteRIACommentDelegate;

        private System.Threading.SendOrPostCallback onDeleteRIACommentCompletedDelegate;

        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<wsRIARIAComments.WebServiceSoap>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public event System.EventHandler<GetRIACommentsCompletedEventArgs> GetRIACommentsCompleted;

        public event System.EventHandler<GetRIACommentCompletedEventArgs> GetRIACommentCompleted;

        public event System.EventHandler<UpdateRIACommentCompletedEventArgs> UpdateRIACommentCompleted;

        public event System.EventHandler<DeleteRIACommentCompletedEventArgs> DeleteRIACommentCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        public WebServiceSoapClient() {
        }
        
        public WebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains a" +
                            "n HttpCookieContainerBindingElement.");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RIADataGrid.wsRIARIAComments.WebServiceSoap.BeginGetRIAComments(RIADataGrid.wsRIARIAComments.GetRIACommentsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRIAComments(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetRIAComments(int intPage, System.AsyncCallback callback, object asyncState) {
            RIADataGrid.wsRIARIAComments.GetRIACommentsRequest inValue = new RIADataGrid.wsRIARIAComments.GetRIACommentsRequest();
            inValue.Body = new RIADataGrid.wsRIARIAComments.GetRIACommentsRequestBody();
            inValue.Body.intPage = intPage;
            return ((RIADataGrid.wsRIARIAComments.WebServiceSoap)(this)).BeginGetRIAComments(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RIADataGrid.wsRIARIAComments.GetRIACommentsResponse RIADataGrid.wsRIARIAComments.WebServiceSoap.EndGetRIAComments(System.IAsyncResult result) {
            return base.Channel.EndGetRIAComments(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Collections.ObjectModel.ObservableCollection<RIADataGrid.wsRIARIAComments.RIAComment> EndGetRIAComments(System.IAsyncResult result) {
            RIADataGrid.wsRIARIAComments.GetRIACommentsResponse retVal = ((RIADataGrid.wsRIARIAComments.WebServiceSoap)(this)).EndGetRIAComments(result);
            return retVal.Body.GetRIACommentsResult;
        }
        
        private System.IAsyncResult OnBeginGetRIAComments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int intPage = ((int)(inValues[0]));
            return this.BeginGetRIAComments(intPage, callback, asyncState);
        }
        
        private object[] OnEndGetRIAComments(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RIADataGrid.wsRIARIAComments.RIAComment> retVal = this.EndGetRIAComments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRIACommentsCompleted(object state) {
            if ((this.GetRIACommentsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRIACommentsCompleted(this, new GetRIACommentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRIACommentsAsync(int intPage) {
            this.GetRIACommentsAsync(intPage, null);
        }
        
        public void GetRIACommentsAsync(int intPage, object userState) {
            if ((this.onBeginGetRIACommentsDelegate == null)) {
                this.onBeginGetRIACommentsDelegate = new BeginOperationDelegate(this.OnBeginGetRIAComments);
            }
            if ((this.onEndGetRIACommentsDelegate == null)) {
                this.onEndGetRIACommentsDelegate = new EndOperationDelegate(this.OnEndGetRIAComments);
            }
            if ((this.onGetRIACommentsCompletedDelegate == null)) {
                this.onGetRIACommentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRIACommentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRIACommentsDelegate, new object[] {
                        intPage}, this.onEndGetRIACommentsDelegate, this.onGetRIACommentsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RIADataGrid.wsRIARIAComments.WebServiceSoap.BeginGetRIAComment(RIADataGrid.wsRIARIAComments.GetRIACommentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRIAComment(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetRIAComment(int RIACommentID, System.AsyncCallback callback, object asyncState) {
            RIADataGrid.wsRIARIAComments.GetRIACommentRequest inValue = new RIADataGrid.wsRIARIAComments.GetRIACommentRequest();
            inValue.Body = new RIADataGrid.wsRIARIAComments.GetRIACommentRequestBody();
            inValue.Body.RIACommentID = RIACommentID;
            return ((RIADataGrid.wsRIARIAComments.WebServiceSoap)(this)).BeginGetRIAComment(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RIADataGrid.wsRIARIAComments.GetRIACommentResponse RIADataGrid.wsRIARIAComments.WebServiceSoap.EndGetRIAComment(System.IAsyncResult result) {
            return base.Channel.EndGetRIAComment(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RIADataGrid.wsRIARIAComments.RIAComment EndGetRIAComment(System.IAsyncResult result) {
            RIADataGrid.wsRIARIAComments.GetRIACommentResponse retVal = ((RIADataGrid.wsRIARIAComments.WebServiceSoap)(this)).EndGetRIAComment(result);
            return retVal.Body.GetRIACommentResult;
        }
        
        private System.IAsyncResult OnBeginGetRIAComment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int RIACommentID = ((int)(inValues[0]));
            return this.BeginGetRIAComment(RIACommentID, callback, asyncState);
        }
        
        private object[] OnEndGetRIAComment(System.IAsyncResult result) {
            RIADataGrid.wsRIARIAComments.RIAComment retVal = this.EndGetRIAComment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRIACommentCompleted(object state) {
            if ((this.GetRIACommentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRIACommentCompleted(this, new GetRIACommentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRIACommentAsync(int RIACommentID) {
            this.GetRIACommentAsync(RIACommentID, null);
        }
        
        public void GetRIACommentAsync(int RIACommentID, object userState) {
            if ((this.onBeginGetRIACommentDelegate == null)) {
                this.onBeginGetRIACommentDelegate = new BeginOperationDelegate(this.OnBeginGetRIAComment);
            }
            if ((this.onEndGetRIACommentDelegate == null)) {
                this.onEndGetRIACommentDelegate = new EndOperationDelegate(this.OnEndGetRIAComment);
            }
            if ((this.onGetRIACommentCompletedDelegate == null)) {
                this.onGetRIACommentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRIACommentCompleted);
            }
            base.InvokeAsync(this.onBeginGetRIACommentDelegate, new object[] {
                        RIACommentID}, this.onEndGetRIACommentDelegate, this.onGetRIACommentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RIADataGrid.wsRIARIAComments.WebServiceSoap.BeginUpdateRIAComment(RIADataGrid.wsRIARIAComments.UpdateRIACommentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateRIAComment(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateRIAComment(RIADataGrid.wsRIARIAComments.RIAComment objRIAComment, System.AsyncCallback callback, object asyncState) {
            RIADataGrid.wsRIARIAComments.UpdateRIACommentRequest inValue = new RIADataGrid.wsRIARIAComments.UpdateRIACommentRequest();
            inValue.Body = new RIADataGrid.wsRIARIAComments.UpdateRIACommentRequestBody();
            inValue.Body.objRIAComment = objRIAComment;
            return ((RIADataGrid.wsRIARIAComments.WebServiceSoap)(this)).BeginUpdateRIAComment(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RIADataGrid.wsRIARIAComments.UpdateRIACommentResponse RIADataGrid.wsRIARIAComments.WebServiceSoap.EndUpdateRIAComment(System.IAsyncResult result) {
            return base.Channel.EndUpdateRIAComment(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RIADataGrid.wsRIARIAComments.RIAComment EndUpdateRIAComment(System.IAsyncResult result) {
            RIADataGrid.wsRIARIAComments.UpdateRIACommentResponse retVal = ((RIADataGrid.wsRIARIAComments.WebServiceSoap)(this)).EndUpdateRIAComment(result);
            return retVal.Body.UpdateRIACommentResult;
        }
        
        private System.IAsyncResult OnBeginUpdateRIAComment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RIADataGrid.wsRIARIAComments.RIAComment objRIAComment = ((RIADataGrid.wsRIARIAComments.RIAComment)(inValues[0]));
            return this.BeginUpdateRIAComment(objRIAComment, callback, asyncState);
        }
        
        private object[] OnEndUpdateRIAComment(System.IAsyncResult result) {
            RIADataGrid.wsRIARIAComments.RIAComment retVal = this.EndUpdateRIAComment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateRIACommentCompleted(object state) {
            if ((this.UpdateRIACommentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateRIACommentCompleted(this, new UpdateRIACommentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateRIACommentAsync(RIADataGrid.wsRIARIAComments.RIAComment objRIAComment) {
            this.UpdateRIACommentAsync(objRIAComment, null);
        }
        
        public void UpdateRIACommentAsync(RIADataGrid.wsRIARIAComments.RIAComment objRIAComment, object userState) {
            if ((this.onBeginUpdateRIACommentDelegate == null)) {
                this.onBeginUpdateRIACommentDelegate = new BeginOperationDelegate(this.OnBeginUpdateRIAComment);
            }
            if ((this.onEndUpdateRIACommentDelegate == null)) {
                this.onEndUpdateRIACommentDelegate = new EndOperationDelegate(this.OnEndUpdateRIAComment);
            }
            if ((this.onUpdateRIACommentCompletedDelegate == null)) {
                this.onUpdateRIACommentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateRIACommentCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateRIACommentDelegate, new object[] {
                        objRIAComment}, this.onEndUpdateRIACommentDelegate, this.onUpdateRIACommentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RIADataGrid.wsRIARIAComments.WebServiceSoap.BeginDeleteRIAComment(RIADataGrid.wsRIARIAComments.DeleteRIACommentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRIAComment(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDeleteRIAComment(int RIACommentID, System.AsyncCallback callback, object asyncState) {
            RIADataGrid.wsRIARIAComments.DeleteRIACommentRequest inValue = new RIADataGrid.wsRIARIAComments.DeleteRIACommentRequest();
            inValue.Body = new RIADataGrid.wsRIARIAComments.DeleteRIACommentRequestBody();
            inValue.Body.RIACommentID = RIACommentID;
            return ((RIADataGrid.wsRIARIAComments.WebServiceSoap)(this)).BeginDeleteRIAComment(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RIADataGrid.wsRIARIAComments.DeleteRIACommentResponse RIADataGrid.wsRIARIAComments.WebServiceSoap.EndDeleteRIAComment(System.IAsyncResult result) {
            return base.Channel.EndDeleteRIAComment(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private RIADataGrid.wsRIARIAComments.RIAComment EndDeleteRIAComment(System.IAsyncResult result) {
            RIADataGrid.wsRIARIAComments.DeleteRIACommentResponse retVal = ((RIADataGrid.wsRIARIAComments.WebServiceSoap)(this)).EndDeleteRIAComment(result);
            return retVal.Body.DeleteRIACommentResult;
        }
        
        private System.IAsyncResult OnBeginDeleteRIAComment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int RIACommentID = ((int)(inValues[0]));
            return this.BeginDeleteRIAComment(RIACommentID, callback, asyncState);
        }
        
        private object[] OnEndDeleteRIAComment(System.IAsyncResult result) {
            RIADataGrid.wsRIARIAComments.RIAComment retVal = this.EndDeleteRIAComment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteRIACommentCompleted(object state) {
            if ((this.DeleteRIACommentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRIACommentCompleted(this, new DeleteRIACommentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteRIACommentAsync(int RIACommentID) {
            this.DeleteRIACommentAsync(RIACommentID, null);
        }
        
        public void DeleteRIACommentAsync(int RIACommentID, object userState) {
            if ((this.onBeginDeleteRIACommentDelegate == null)) {
                this.onBeginDeleteRIACommentDelegate = new BeginOperationDelegate(this.OnBeginDeleteRIAComment);
            }
            if ((this.onEndDeleteRIACommentDelegate == null)) {
                this.onEndDeleteRIACommentDelegate = new EndOperationDelegate(this.OnEndDeleteRIAComment);
            }
            if ((this.onDeleteRIACommentCompletedDelegate == null)) {
                this.onDeleteRIACommentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRIACommentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRIACommentDelegate, new object[] {
                        RIACommentID}, this.onEndDeleteRIACommentDelegate, this.onDeleteRIACommentCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RIADataGrid.wsRIARIAComments.WebServiceSoap CreateChannel() {
            return new WebServiceSoapClientChannel(this);
        }
        
        private class WebServiceSoapClientChannel : ChannelBase<RIADataGrid.wsRIARIAComments.WebServiceSoap>, RIADataGrid.wsRIARIAComments.WebServiceSoap {
            
            public WebServiceSoapClientChannel(System.ServiceModel.ClientBase<RIADataGrid.wsRIARIAComments.WebServiceSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetRIAComments(RIADataGrid.wsRIARIAComments.GetRIACommentsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetRIAComments", _args, callback, asyncState);
                return _result;
            }
            
            public RIADataGrid.wsRIARIAComments.GetRIACommentsResponse EndGetRIAComments(System.IAsyncResult result) {
                object[] _args = new object[0];
                RIADataGrid.wsRIARIAComments.GetRIACommentsResponse _result = ((RIADataGrid.wsRIARIAComments.GetRIACommentsResponse)(base.EndInvoke("GetRIAComments", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRIAComment(RIADataGrid.wsRIARIAComments.GetRIACommentRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetRIAComment", _args, callback, asyncState);
                return _result;
            }
            
            public RIADataGrid.wsRIARIAComments.GetRIACommentResponse EndGetRIAComment(System.IAsyncResult result) {
                object[] _args = new object[0];
                RIADataGrid.wsRIARIAComments.GetRIACommentResponse _result = ((RIADataGrid.wsRIARIAComments.GetRIACommentResponse)(base.EndInvoke("GetRIAComment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateRIAComment(RIADataGrid.wsRIARIAComments.UpdateRIACommentRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateRIAComment", _args, callback, asyncState);
                return _result;
            }
            
            public RIADataGrid.wsRIARIAComments.UpdateRIACommentResponse EndUpdateRIAComment(System.IAsyncResult result) {
                object[] _args = new object[0];
                RIADataGrid.wsRIARIAComments.UpdateRIACommentResponse _result = ((RIADataGrid.wsRIARIAComments.UpdateRIACommentResponse)(base.EndInvoke("UpdateRIAComment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteRIAComment(RIADataGrid.wsRIARIAComments.DeleteRIACommentRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRIAComment", _args, callback, asyncState);
                return _result;
            }
            
            public RIADataGrid.wsRIARIAComments.DeleteRIACommentResponse EndDeleteRIAComment(System.IAsyncResult result) {
                object[] _args = new object[0];
                RIADataGrid.wsRIARIAComments.DeleteRIACommentResponse _result = ((RIADataGrid.wsRIARIAComments.DeleteRIACommentResponse)(base.EndInvoke("DeleteRIAComment", _args, result)));
                return _result;
            }
        }
    }
}
#pragma warning restore 1591
