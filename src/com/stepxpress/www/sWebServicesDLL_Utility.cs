namespace sWebServicesDLL.com.stepxpress.www 
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Linq;
    using System.Web.Services;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AuthenticateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AuthenticateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public AuthenticationToken Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AuthenticationToken)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetEnablementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetEnablementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public RequestResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetALCforAIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetALCforAIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public RequestResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetADCforAIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetADCforAIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public RequestResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDeveloperALCForALUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetDeveloperALCForALUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public RequestResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDeveloperADCForALUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetDeveloperADCForALUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public RequestResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetMKDPKCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetMKDPKCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public ReturnMKDPKC Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnMKDPKC)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetBatchStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetBatchStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BatchStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BatchStatus)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetBatchResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetBatchResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public FinishedResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FinishedResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stepXpress.com/services")]
    public class DeveloperADCForALU {
        
        private string controldatefromField;
        
        private string controldatetoField;
        
        private string ordRefField;
        
        private string productIdField;
        
        private byte[] mcidDataField;
        
        private string aidField;

        /// <remarks/>
        public string controldatefrom {
            get {
                return this.controldatefromField;
            }
            set {
                this.controldatefromField = value;
            }
        }

        /// <remarks/>
        public string controldateto {
            get {
                return this.controldatetoField;
            }
            set {
                this.controldatetoField = value;
            }
        }

        /// <remarks/>
        public string ordRef {
            get {
                return this.ordRefField;
            }
            set {
                this.ordRefField = value;
            }
        }

        /// <remarks/>
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] McidData {
            get {
                return this.mcidDataField;
            }
            set {
                this.mcidDataField = value;
            }
        }

        /// <remarks/>
        public string aid {
            get {
                return this.aidField;
            }
            set {
                this.aidField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stepXpress.com/services")]
    public class DeveloperALCForALU {
        
        private string ordRefField;
        
        private string productIdField;
        
        private byte[] mcidDataField;
        
        private string aidField;
        
        private int codeSizeField;
        
        private int dataSizeField;
        
        private int sessionSizeField;
        
        private int dirSizeField;
        
        private int fciSizeField;
        
        private string applicationCodehashField;
        
        private string applicationTypeIdField;
        
        private string aLUTypeField;
        
        private string interfaceField;
        
        private int aTRHistField;
        
        private string strongCryptoField;
        
        private string applicationProviderKeyField;
        
        private string controldatefromField;
        
        private string controldatetoField;
        
        private string cardBlockingField;
        
        private bool retainSessionField;
        
        private bool maintainSelectionField;
        
        private bool dualFCIField;
        
        private bool memoryAllocationField;
        
        private int pINAccessField;

        /// <remarks/>
        public string ordRef {
            get {
                return this.ordRefField;
            }
            set {
                this.ordRefField = value;
            }
        }

        /// <remarks/>
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] McidData {
            get {
                return this.mcidDataField;
            }
            set {
                this.mcidDataField = value;
            }
        }

        /// <remarks/>
        public string aid {
            get {
                return this.aidField;
            }
            set {
                this.aidField = value;
            }
        }

        /// <remarks/>
        public int codeSize {
            get {
                return this.codeSizeField;
            }
            set {
                this.codeSizeField = value;
            }
        }

        /// <remarks/>
        public int dataSize {
            get {
                return this.dataSizeField;
            }
            set {
                this.dataSizeField = value;
            }
        }

        /// <remarks/>
        public int sessionSize {
            get {
                return this.sessionSizeField;
            }
            set {
                this.sessionSizeField = value;
            }
        }

        /// <remarks/>
        public int dirSize {
            get {
                return this.dirSizeField;
            }
            set {
                this.dirSizeField = value;
            }
        }

        /// <remarks/>
        public int fciSize {
            get {
                return this.fciSizeField;
            }
            set {
                this.fciSizeField = value;
            }
        }

        /// <remarks/>
        public string applicationCodehash {
            get {
                return this.applicationCodehashField;
            }
            set {
                this.applicationCodehashField = value;
            }
        }

        /// <remarks/>
        public string applicationTypeId {
            get {
                return this.applicationTypeIdField;
            }
            set {
                this.applicationTypeIdField = value;
            }
        }

        /// <remarks/>
        public string ALUType {
            get {
                return this.aLUTypeField;
            }
            set {
                this.aLUTypeField = value;
            }
        }

        /// <remarks/>
        public string Interface {
            get {
                return this.interfaceField;
            }
            set {
                this.interfaceField = value;
            }
        }

        /// <remarks/>
        public int ATRHist {
            get {
                return this.aTRHistField;
            }
            set {
                this.aTRHistField = value;
            }
        }

        /// <remarks/>
        public string strongCrypto {
            get {
                return this.strongCryptoField;
            }
            set {
                this.strongCryptoField = value;
            }
        }

        /// <remarks/>
        public string applicationProviderKey {
            get {
                return this.applicationProviderKeyField;
            }
            set {
                this.applicationProviderKeyField = value;
            }
        }

        /// <remarks/>
        public string controldatefrom {
            get {
                return this.controldatefromField;
            }
            set {
                this.controldatefromField = value;
            }
        }

        /// <remarks/>
        public string controldateto {
            get {
                return this.controldatetoField;
            }
            set {
                this.controldatetoField = value;
            }
        }

        /// <remarks/>
        public string cardBlocking {
            get {
                return this.cardBlockingField;
            }
            set {
                this.cardBlockingField = value;
            }
        }

        /// <remarks/>
        public bool retainSession {
            get {
                return this.retainSessionField;
            }
            set {
                this.retainSessionField = value;
            }
        }

        /// <remarks/>
        public bool maintainSelection {
            get {
                return this.maintainSelectionField;
            }
            set {
                this.maintainSelectionField = value;
            }
        }

        /// <remarks/>
        public bool dualFCI {
            get {
                return this.dualFCIField;
            }
            set {
                this.dualFCIField = value;
            }
        }

        /// <remarks/>
        public bool memoryAllocation {
            get {
                return this.memoryAllocationField;
            }
            set {
                this.memoryAllocationField = value;
            }
        }

        /// <remarks/>
        public int PINAccess {
            get {
                return this.pINAccessField;
            }
            set {
                this.pINAccessField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stepXpress.com/services")]
    public class CertificateRequest {
        
        private string controldatefromField;
        
        private string controldatetoField;
        
        private string ordRefField;
        
        private string issuerIdField;
        
        private byte[] mcidDataField;
        
        private string aidField;
        
        private int variantNumberField;
        
        private string productIdField;
        
        private string applicationProviderPublicKeyField;
        
        private bool randomSeedHistoryField;

        /// <remarks/>
        public string controldatefrom {
            get {
                return this.controldatefromField;
            }
            set {
                this.controldatefromField = value;
            }
        }

        /// <remarks/>
        public string controldateto {
            get {
                return this.controldatetoField;
            }
            set {
                this.controldatetoField = value;
            }
        }

        /// <remarks/>
        public string OrdRef {
            get {
                return this.ordRefField;
            }
            set {
                this.ordRefField = value;
            }
        }

        /// <remarks/>
        public string issuerId {
            get {
                return this.issuerIdField;
            }
            set {
                this.issuerIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] mcidData {
            get {
                return this.mcidDataField;
            }
            set {
                this.mcidDataField = value;
            }
        }

        /// <remarks/>
        public string aid {
            get {
                return this.aidField;
            }
            set {
                this.aidField = value;
            }
        }

        /// <remarks/>
        public int variantNumber {
            get {
                return this.variantNumberField;
            }
            set {
                this.variantNumberField = value;
            }
        }

        /// <remarks/>
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }

        /// <remarks/>
        public string applicationProviderPublicKey {
            get {
                return this.applicationProviderPublicKeyField;
            }
            set {
                this.applicationProviderPublicKeyField = value;
            }
        }

        /// <remarks/>
        public bool randomSeedHistory {
            get {
                return this.randomSeedHistoryField;
            }
            set {
                this.randomSeedHistoryField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stepXpress.com/services")]
    public class RequestResponse {
        
        private System.Guid requestIdField;
        
        private System.Guid requestByField;

        /// <remarks/>
        public System.Guid requestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }

        /// <remarks/>
        public System.Guid requestBy {
            get {
                return this.requestByField;
            }
            set {
                this.requestByField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stepXpress.com/services")]
    public class EnablementRequest {
        
        private string orderReferenceField;
        
        private string issuerIdField;
        
        private byte[] mcidDataField;
        
        private string productIdField;
        
        private string primaryAtrField;
        
        private string secondaryAtrField;
        
        private string amd_idField;
        
        private string xParamField;
        
        private string yParamField;

        /// <remarks/>
        public string orderReference {
            get {
                return this.orderReferenceField;
            }
            set {
                this.orderReferenceField = value;
            }
        }

        /// <remarks/>
        public string issuerId {
            get {
                return this.issuerIdField;
            }
            set {
                this.issuerIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] mcidData {
            get {
                return this.mcidDataField;
            }
            set {
                this.mcidDataField = value;
            }
        }

        /// <remarks/>
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }

        /// <remarks/>
        public string primaryAtr {
            get {
                return this.primaryAtrField;
            }
            set {
                this.primaryAtrField = value;
            }
        }

        /// <remarks/>
        public string secondaryAtr {
            get {
                return this.secondaryAtrField;
            }
            set {
                this.secondaryAtrField = value;
            }
        }

        /// <remarks/>
        public string amd_id {
            get {
                return this.amd_idField;
            }
            set {
                this.amd_idField = value;
            }
        }

        /// <remarks/>
        public string xParam {
            get {
                return this.xParamField;
            }
            set {
                this.xParamField = value;
            }
        }

        /// <remarks/>
        public string yParam {
            get {
                return this.yParamField;
            }
            set {
                this.yParamField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void AuthenticateUserCompletedEventHandler(object sender, AuthenticateUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void GetEnablementCompletedEventHandler(object sender, GetEnablementCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void GetALCforAIDCompletedEventHandler(object sender, GetALCforAIDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void GetADCforAIDCompletedEventHandler(object sender, GetADCforAIDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void GetDeveloperALCForALUCompletedEventHandler(object sender, GetDeveloperALCForALUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void GetDeveloperADCForALUCompletedEventHandler(object sender, GetDeveloperADCForALUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void GetMKDPKCCompletedEventHandler(object sender, GetMKDPKCCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void GetBatchStatusCompletedEventHandler(object sender, GetBatchStatusCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void GetBatchResultCompletedEventHandler(object sender, GetBatchResultCompletedEventArgs e);
}

namespace sWebServicesDLL
{
    using System;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// This class handles all the communications to the Step-Xpress web service.
    /// </summary>
    public class StepXpressWebService : IStepXpressWebService
    {
        static private sWebServicesDLL.com.stepxpress.www.StepXWebService service = null;
        static private sWebServicesDLL.com.stepxpress.www.AuthenticationToken sessionToken = null;

        private static string RandomString(int length)
        {
            var random = new Random();
            return new string(Enumerable.Repeat("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", length)
              .Select(s => s[random.Next(s.Length)]).ToArray());
        }

        private static byte[] HexToBytes(string hex)
        {
            string hexDigit = "";
            int i, hexLen;
            byte[] outArray = new Byte[hex.Length/2];


            hexLen = hex.Length;
            for (i = 0; i < hexLen; i += 2)
            {
                hexDigit = hex.Substring(i, 2);
                outArray[i/2] = Convert.ToByte(hexDigit, 16);
            }

            return outArray;
        }

        private static string ResolveTempPath(string name)
        {
            string baseDir = Path.GetFullPath("c:\\temp\\");
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, name));
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Invalid file name: " + name);
            }
            return fullPath;
        }



        #region IStepXpressWebService Members

        public int Authenticate(string username, string password, string token)
        {
            int nReturn = -1;
            service = new sWebServicesDLL.com.stepxpress.www.StepXWebService();
            try
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                sessionToken = service.AuthenticateUser(username, password, token);
                nReturn = 1;
            }
            catch (System.Web.Services.Protocols.SoapException ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                nReturn = 0;
            }
            return nReturn;
        }

        public string GetDeveloperALC(string[] mcdidData,string aid,int codeSize, int dataSize, int sessionSize, int dirSize, int fciSize, string appCodeHash, string applicationTypeId,string interfaceType,int atrHist,string strongCrypto, string cardBlocking, bool retainSession, bool maintainSelection, bool dualFci, bool memAllocInBlocks, int pinAccess)
        {

            System.IO.FileStream fs;
            StreamWriter sw;
            fs = new System.IO.FileStream("c:\\temp\\webserviceslog.txt", System.IO.FileMode.Create);
            sw = new System.IO.StreamWriter(fs);

            sw.Write("MCDID="); sw.WriteLine(mcdidData[0]);
            sw.Write("AID="); sw.WriteLine(aid );
            sw.Write("Code Size="); sw.WriteLine(codeSize);
            sw.Write("Data Size="); sw.WriteLine(dataSize);
            sw.Write("Session Data Size="); sw.WriteLine(sessionSize);
            sw.Write("Directory Size="); sw.WriteLine(dirSize);
            sw.Write("FCI Size="); sw.WriteLine(fciSize);
            sw.Write("Code Hash="); sw.WriteLine(appCodeHash);
            sw.Write("Application Type="); sw.WriteLine(applicationTypeId);
            sw.Write("Interface Type="); sw.WriteLine(interfaceType);
            sw.Write("ATR History="); sw.WriteLine(atrHist);
            sw.Write("Strong Crypto="); sw.WriteLine(strongCrypto);
            sw.Write("Card Blocking="); sw.WriteLine(cardBlocking);
            sw.Write("Retain Session Data="); sw.WriteLine(retainSession);
            sw.Write("Maintain Selection="); sw.WriteLine(maintainSelection);
            sw.Write("Dual FCI="); sw.WriteLine(dualFci);
            sw.Write("Static Mem Allocation In Blocks="); sw.WriteLine(memAllocInBlocks);
            sw.Write("PIN Access Level="); sw.WriteLine(pinAccess);

            string result = "Error: ALC Request Failure";
            try
            {
                sWebServicesDLL.com.stepxpress.www.DeveloperALCForALU request = new sWebServicesDLL.com.stepxpress.www.DeveloperALCForALU();

                request.productId = "01"; // Globalplatform, no other viable option.
                request.ordRef = RandomString(8);
                sw.WriteLine(request.ordRef);
                request.McidData = HexToBytes(mcdidData[0]);
                request.aid = aid;
                request.codeSize = codeSize;
                request.dataSize = dataSize;
                request.sessionSize = sessionSize;
                request.dirSize = dirSize;
                request.fciSize = fciSize;
                request.applicationCodehash = appCodeHash;
                request.applicationTypeId = applicationTypeId;
                request.applicationProviderKey = string.Empty;
                request.ALUType = "1";
                request.Interface = interfaceType;
                request.ATRHist = atrHist;
                request.strongCrypto = strongCrypto;
                request.cardBlocking = cardBlocking;
                request.retainSession = retainSession;
                request.maintainSelection = maintainSelection;
                request.dualFCI = dualFci;
                request.memoryAllocation = memAllocInBlocks;
                request.PINAccess = pinAccess;


                sw.WriteLine("Submitting request");
                sWebServicesDLL.com.stepxpress.www.RequestResponse batchResponse =
                    service.GetDeveloperALCForALU(request, sessionToken);
                sw.WriteLine("Request submitted OK");

                sWebServicesDLL.com.stepxpress.www.BatchStatus batchStatus;

                // Poll the state of the batch
                do
                {
                    System.Windows.Forms.Application.DoEvents();
                    batchStatus = service.GetBatchStatus(batchResponse, sessionToken);
                }
                while (batchStatus.IsBatchComplete == false);            
                sw.WriteLine("Batch completed");

                // Get the result for the batch
                sWebServicesDLL.com.stepxpress.www.FinishedResponse finResponse =
                    service.GetBatchResult(batchResponse, sessionToken);
                sw.WriteLine("Got response");
                sw.WriteLine(finResponse.fileName);

                // Save the ZIP file to C:\\temp
                string zipPath = ResolveTempPath(finResponse.fileName);
                System.IO.FileStream fs2;
                fs2 = System.IO.File.Create(zipPath);
                fs2.Write(finResponse.file,0,finResponse.file.Length);
                fs2.Flush();
                fs2.Close();

                // Now open the Zip file and extract out the ALR file...
                sw.WriteLine("Opening ZIP");
                ICSharpCode.SharpZipLib.Zip.ZipFile zf;
                zf = new ICSharpCode.SharpZipLib.Zip.ZipFile(zipPath);

                // Foreach loop is used as there is only one file in the zip file I am only looking for the one ALR file
                foreach (ICSharpCode.SharpZipLib.Zip.ZipEntry zipEntry in zf)
                {
                    if ((zipEntry.IsFile) && (zipEntry.Name.IndexOf(".ALR") > 0))
                    {
                        sw.WriteLine("Found " + zipEntry.Name);
                        string outPath = ResolveTempPath(zipEntry.Name);
                        Stream zipStream = zf.GetInputStream(zipEntry);
                        FileStream fsOut = new System.IO.FileStream(outPath, FileMode.Create);

                        byte[] buffer = new byte[4096];
                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(zipStream, fsOut, buffer);
                        fsOut.Close();
                        zipStream.Close();
                        result = outPath;
                        break;
                    }
                }
                zf.Close();
            }
            catch (Exception ex)
            {
                result = result + " - " + ex.Message;
                sw.WriteLine(ex.Message);
            }
            sw.Close();
            fs.Close();
            return result;
        }

        public string GetDeveloperADC(string[] mcdidData, string aid)
        {
            string result = "Error: ADC Request Failure";
            try
            {
                sWebServicesDLL.com.stepxpress.www.DeveloperADCForALU request = new sWebServicesDLL.com.stepxpress.www.DeveloperADCForALU();

                request.productId = "01"; // Globalplatform, no other viable option.
                request.ordRef = RandomString(8);
                request.McidData = HexToBytes(mcdidData[0]);
                request.aid = aid;
                sWebServicesDLL.com.stepxpress.www.RequestResponse batchResponse =
                    service.GetDeveloperADCForALU(request, sessionToken);

                sWebServicesDLL.com.stepxpress.www.BatchStatus batchStatus;

                // Poll the state of the batch
                do
                {
                    System.Windows.Forms.Application.DoEvents();
                    batchStatus = service.GetBatchStatus(batchResponse, sessionToken);
                }
                while (batchStatus.IsBatchComplete == false);

                // Get the result for the batch
                sWebServicesDLL.com.stepxpress.www.FinishedResponse finResponse =
                    service.GetBatchResult(batchResponse, sessionToken);

                // Save the ZIP file to C:\\temp
                string zipPath = ResolveTempPath(finResponse.fileName);
                System.IO.FileStream fs2;
                fs2 = System.IO.File.Create(zipPath);
                fs2.Write(finResponse.file,0,finResponse.file.Length);
                fs2.Flush();
                fs2.Close();

                // Now open the Zip file and extract out the ADR file...
                ICSharpCode.SharpZipLib.Zip.ZipFile zf;
                zf = new ICSharpCode.SharpZipLib.Zip.ZipFile(zipPath);

                // Foreach loop is used as there is only one file in the zip file I am only looking for the one ADR file
                foreach (ICSharpCode.SharpZipLib.Zip.ZipEntry zipEntry in zf)
                {
                    if ((zipEntry.IsFile) && (zipEntry.Name.IndexOf(".ADR") > 0))
                    {
                        string outPath = ResolveTempPath(zipEntry.Name);
                        Stream zipStream = zf.GetInputStream(zipEntry);
                        FileStream fsOut = new System.IO.FileStream(outPath, FileMode.Create);

                        byte[] buffer = new byte[4096];
                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(zipStream, fsOut, buffer);
                        fsOut.Close();
                        zipStream.Close();
                        result = outPath;
                        break;
                    }
                }
                zf.Close();
            }
            catch (Exception ex)
            {
                result = result + " - " + ex.Message;
            }

            return result;
        }

        #endregion
    }
}
