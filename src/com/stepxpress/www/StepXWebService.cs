namespace sWebServicesDLL.com.stepxpress.www 
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="StepXWebServiceSoap", Namespace="http://stepXpress.com/services")]
    public class StepXWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public StepXWebService() {
            this.Url = global::sWebServicesDLL.Properties.Settings.Default.sWebServicesDLL_com_stepxpress_www_StepXWebService;
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stepXpress.com/services/AuthenticateUser", RequestNamespace="http://stepXpress.com/services", ResponseNamespace="http://stepXpress.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthenticationToken AuthenticateUser(string username, string password, string token) {
            object[] results = this.Invoke("AuthenticateUser", new object[] {
                        username,
                        password,
                        token});
            return ((AuthenticationToken)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stepXpress.com/services/GetDeveloperALCForALU", RequestNamespace="http://stepXpress.com/services", ResponseNamespace="http://stepXpress.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestResponse GetDeveloperALCForALU(DeveloperALCForALU request, AuthenticationToken authToken) {
            object[] results = this.Invoke("GetDeveloperALCForALU", new object[] {
                        request,
                        authToken});
            return ((RequestResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stepXpress.com/services/GetDeveloperADCForALU", RequestNamespace="http://stepXpress.com/services", ResponseNamespace="http://stepXpress.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestResponse GetDeveloperADCForALU(DeveloperADCForALU request, AuthenticationToken authToken) {
            object[] results = this.Invoke("GetDeveloperADCForALU", new object[] {
                        request,
                        authToken});
            return ((RequestResponse)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stepXpress.com/services/GetBatchStatus", RequestNamespace="http://stepXpress.com/services", ResponseNamespace="http://stepXpress.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BatchStatus GetBatchStatus(RequestResponse batch, AuthenticationToken authToken) {
            object[] results = this.Invoke("GetBatchStatus", new object[] {
                        batch,
                        authToken});
            return ((BatchStatus)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stepXpress.com/services/GetBatchResult", RequestNamespace="http://stepXpress.com/services", ResponseNamespace="http://stepXpress.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FinishedResponse GetBatchResult(RequestResponse batch, AuthenticationToken authToken) {
            object[] results = this.Invoke("GetBatchResult", new object[] {
                        batch,
                        authToken});
            return ((FinishedResponse)(results[0]));
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stepXpress.com/services")]
    public class AuthenticationToken {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stepXpress.com/services")]
    public class BatchStatus {
        
        private bool isBatchCompleteField;

        /// <remarks/>
        public bool IsBatchComplete {
            get {
                return this.isBatchCompleteField;
            }
            set {
                this.isBatchCompleteField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stepXpress.com/services")]
    public class FinishedResponse {
        
        private string fileNameField;
        
        private byte[] fileField;

        /// <remarks/>
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stepXpress.com/services")]
    public class ReturnMKDPKC {
    }
}
