namespace Jaltavo.Web.DaldaVex {
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JaltavoRecordSoapClient : System.ServiceModel.ClientBase<Jaltavo.Web.DaldaVex.JaltavoRecordSoap>, Jaltavo.Web.DaldaVex.JaltavoRecordSoap {
        private System.ServiceModel.ClientBase<Jaltavo.Web.DaldaVex.JaltavoRecordSoap>.BeginOperationDelegate onBeginPostJaltavoRecordDelegate;
        private System.ServiceModel.ClientBase<Jaltavo.Web.DaldaVex.JaltavoRecordSoap>.EndOperationDelegate onEndPostJaltavoRecordDelegate;
        private System.Threading.SendOrPostCallback onPostJaltavoRecordCompletedDelegate;
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PostJaltavoRecordCompleted;
        public JaltavoRecordSoapClient() {
        }
        public JaltavoRecordSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        public JaltavoRecordSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public JaltavoRecordSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public JaltavoRecordSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Jaltavo.Web.DaldaVex.PostJaltavoRecordResponse Jaltavo.Web.DaldaVex.JaltavoRecordSoap.PostJaltavoRecord(Jaltavo.Web.DaldaVex.PostJaltavoRecordRequest request) {
            return base.Channel.PostJaltavoRecord(request);
        }
        
        public void PostJaltavoRecord(string f1, string f2, string f3) {
            Jaltavo.Web.DaldaVex.PostJaltavoRecordRequest inValue = new Jaltavo.Web.DaldaVex.PostJaltavoRecordRequest();
            inValue.Body = new Jaltavo.Web.DaldaVex.PostJaltavoRecordRequestBody();
            inValue.Body.f1 = f1;
            inValue.Body.f2 = f2;
            inValue.Body.f3 = f3;
            Jaltavo.Web.DaldaVex.PostJaltavoRecordResponse retVal = ((Jaltavo.Web.DaldaVex.JaltavoRecordSoap)(this)).PostJaltavoRecord(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Jaltavo.Web.DaldaVex.JaltavoRecordSoap.BeginPostJaltavoRecord(Jaltavo.Web.DaldaVex.PostJaltavoRecordRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPostJaltavoRecord(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPostJaltavoRecord(string f1, string f2, string f3, System.AsyncCallback callback, object asyncState) {
            Jaltavo.Web.DaldaVex.PostJaltavoRecordRequest inValue = new Jaltavo.Web.DaldaVex.PostJaltavoRecordRequest();
            inValue.Body = new Jaltavo.Web.DaldaVex.PostJaltavoRecordRequestBody();
            inValue.Body.f1 = f1;
            inValue.Body.f2 = f2;
            inValue.Body.f3 = f3;
            return ((Jaltavo.Web.DaldaVex.JaltavoRecordSoap)(this)).BeginPostJaltavoRecord(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Jaltavo.Web.DaldaVex.PostJaltavoRecordResponse Jaltavo.Web.DaldaVex.JaltavoRecordSoap.EndPostJaltavoRecord(System.IAsyncResult result) {
            return base.Channel.EndPostJaltavoRecord(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPostJaltavoRecord(System.IAsyncResult result) {
            Jaltavo.Web.DaldaVex.PostJaltavoRecordResponse retVal = ((Jaltavo.Web.DaldaVex.JaltavoRecordSoap)(this)).EndPostJaltavoRecord(result);
        }
        
        private System.IAsyncResult OnBeginPostJaltavoRecord(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string f1 = ((string)(inValues[0]));
            string f2 = ((string)(inValues[1]));
            string f3 = ((string)(inValues[2]));
            return this.BeginPostJaltavoRecord(f1, f2, f3, callback, asyncState);
        }
        
        private object[] OnEndPostJaltavoRecord(System.IAsyncResult result) {
            this.EndPostJaltavoRecord(result);
            return null;
        }
        
        private void OnPostJaltavoRecordCompleted(object state) {
            if ((this.PostJaltavoRecordCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PostJaltavoRecordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PostJaltavoRecordAsync(string f1, string f2, string f3) {
            this.PostJaltavoRecordAsync(f1, f2, f3, null);
        }
        
        public void PostJaltavoRecordAsync(string f1, string f2, string f3, object userState) {
            if ((this.onBeginPostJaltavoRecordDelegate == null)) {
                this.onBeginPostJaltavoRecordDelegate = new BeginOperationDelegate(this.OnBeginPostJaltavoRecord);
            }
            if ((this.onEndPostJaltavoRecordDelegate == null)) {
                this.onEndPostJaltavoRecordDelegate = new EndOperationDelegate(this.OnEndPostJaltavoRecord);
            }
            if ((this.onPostJaltavoRecordCompletedDelegate == null)) {
                this.onPostJaltavoRecordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPostJaltavoRecordCompleted);
            }
            base.InvokeAsync(this.onBeginPostJaltavoRecordDelegate, new object[] {
                        f1,
                        f2,
                        f3}, this.onEndPostJaltavoRecordDelegate, this.onPostJaltavoRecordCompletedDelegate, userState);
        }
    }
}

namespace Jaltavo.Web.DaldaVex {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="DaldaVex.JaltavoRecordSoap")]
    public interface JaltavoRecordSoap {
        
        // CODEGEN: Generating message contract since the operation PostJaltavoRecord is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PostJaltavoRecord", ReplyAction="*")]
        Jaltavo.Web.DaldaVex.PostJaltavoRecordResponse PostJaltavoRecord(Jaltavo.Web.DaldaVex.PostJaltavoRecordRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PostJaltavoRecord", ReplyAction="*")]
        System.IAsyncResult BeginPostJaltavoRecord(Jaltavo.Web.DaldaVex.PostJaltavoRecordRequest request, System.AsyncCallback callback, object asyncState);

        Jaltavo.Web.DaldaVex.PostJaltavoRecordResponse EndPostJaltavoRecord(System.IAsyncResult result);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PostJaltavoRecordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PostJaltavoRecord", Namespace="http://tempuri.org/", Order=0)]
        public Jaltavo.Web.DaldaVex.PostJaltavoRecordRequestBody Body;
        
        public PostJaltavoRecordRequest() {
        }
        
        public PostJaltavoRecordRequest(Jaltavo.Web.DaldaVex.PostJaltavoRecordRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class PostJaltavoRecordRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string f1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string f2;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string f3;
        
        public PostJaltavoRecordRequestBody() {
        }
        
        public PostJaltavoRecordRequestBody(string f1, string f2, string f3) {
            this.f1 = f1;
            this.f2 = f2;
            this.f3 = f3;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PostJaltavoRecordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PostJaltavoRecordResponse", Namespace="http://tempuri.org/", Order=0)]
        public Jaltavo.Web.DaldaVex.PostJaltavoRecordResponseBody Body;
        
        public PostJaltavoRecordResponse() {
        }
        
        public PostJaltavoRecordResponse(Jaltavo.Web.DaldaVex.PostJaltavoRecordResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PostJaltavoRecordResponseBody {
        
        public PostJaltavoRecordResponseBody() {
        }
    }
}
