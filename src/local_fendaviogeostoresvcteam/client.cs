#pragma warning disable 1591

namespace local_fendaviogeostoresvcteam {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CustomBinding_IRegistrationService", Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/")]
    public class CustomBinding_IRegistrationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ClientCredentials ccrdField;
        
        private guid stkField;
        
        private System.Threading.SendOrPostCallback RegisterOperationCompleted;
        
        /// <remarks/>
        public event RegisterCompletedEventHandler RegisterCompleted;
        
        /// <remarks/>
        public CustomBinding_IRegistrationService() {
            this.SoapVersion = SoapProtocolVersion.Soap12;
			this.Url = "http://svcteam.geostore.fendavio.local/soap/2008.07.07/Geostore.svc";
        }
        public ClientCredentials Ccrd
        {
            get
            {
                return this.ccrdField;
            }
            set
            {
                this.ccrdField = value;
            }
        }
        public guid stk
        {
            get
            {
                return this.stkField;
            }
            set
            {
                this.stkField = value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ccrd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("stk", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("RegisterRequest", RequestElementName="RegisterRequest", RequestNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", ResponseNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Apinid")]
        public string Register([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Apcid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Apid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Apv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Cv, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] Sdf, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string Pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string Usrn) {
            object[] results = this.Invoke("Register", new object[] {
                        Apcid,
                        Apid,
                        Apv,
                        Cv,
                        Sdf});
            Pwd = ((string)(results[1]));
            Usrn = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegister(string Apcid, string Apid, string Apv, string Cv, byte[] Sdf, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Register", new object[] {
                        Apcid,
                        Apid,
                        Apv,
                        Cv,
                        Sdf}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndRegister(System.IAsyncResult asyncResult, ref string Pwd, ref string Usrn) {
            object[] results = this.EndInvoke(asyncResult);
            Pwd = ((string)(results[1]));
            Usrn = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterAsync(string Apcid, string Apid, string Apv, string Cv, byte[] Sdf, object userState) {
            if ((this.RegisterOperationCompleted == null)) {
                this.RegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterOperationCompleted);
            }
            this.InvokeAsync("Register", new object[] {
                        Apcid,
                        Apid,
                        Apv,
                        Cv,
                        Sdf}, this.RegisterOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void RegisterAsync(string Apcid, string Apid, string Apv, string Cv, byte[] Sdf) {
            this.RegisterAsync(Apcid, Apid, Apv, Cv, Sdf, null);
        }
        
        private void OnRegisterOperationCompleted(object arg) {
            if ((this.RegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterCompleted(this, new RegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CustomBinding_IReverseGeocodingService", Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/")]
    public class CustomBinding_IReverseGeocodingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ClientCredentials ccrdField;
        
        private guid stkField;
        
        private System.Threading.SendOrPostCallback RetrieveReverseGeocodingOperationCompleted;
        
        /// <remarks/>
        public event RetrieveReverseGeocodingCompletedEventHandler RetrieveReverseGeocodingCompleted;
        
        /// <remarks/>
        public CustomBinding_IReverseGeocodingService() {
            this.SoapVersion = SoapProtocolVersion.Soap12;
			this.Url = "http://svcteam.geostore.fendavio.local/soap/2008.07.07/Geostore.svc";
        }
        public ClientCredentials Ccrd
        {
            get
            {
                return this.ccrdField;
            }
            set
            {
                this.ccrdField = value;
            }
        }
        public guid stk
        {
            get
            {
                return this.stkField;
            }
            set
            {
                this.stkField = value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("stk", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ccrd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("RetrieveReverseGeocodingRequest", RequestElementName="RetrieveReverseGeocodingRequest", RequestNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", ResponseNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("RGS", IsNullable=true)]
        public RG[] RetrieveReverseGeocoding([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("guid", IsNullable=false)] string[] GRLs, bool IPOI, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IPOISpecified, bool IRG, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IRGSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Lang, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] POIConfig POIConfig) {
            object[] results = this.Invoke("RetrieveReverseGeocoding", new object[] {
                        GRLs,
                        IPOI,
                        IPOISpecified,
                        IRG,
                        IRGSpecified,
                        Lang,
                        POIConfig});
            return ((RG[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveReverseGeocoding(string[] GRLs, bool IPOI, bool IPOISpecified, bool IRG, bool IRGSpecified, string Lang, POIConfig POIConfig, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveReverseGeocoding", new object[] {
                        GRLs,
                        IPOI,
                        IPOISpecified,
                        IRG,
                        IRGSpecified,
                        Lang,
                        POIConfig}, callback, asyncState);
        }
        
        /// <remarks/>
        public RG[] EndRetrieveReverseGeocoding(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RG[])(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveReverseGeocodingAsync(string[] GRLs, bool IPOI, bool IPOISpecified, bool IRG, bool IRGSpecified, string Lang, POIConfig POIConfig, object userState) {
            if ((this.RetrieveReverseGeocodingOperationCompleted == null)) {
                this.RetrieveReverseGeocodingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveReverseGeocodingOperationCompleted);
            }
            this.InvokeAsync("RetrieveReverseGeocoding", new object[] {
                        GRLs,
                        IPOI,
                        IPOISpecified,
                        IRG,
                        IRGSpecified,
                        Lang,
                        POIConfig}, this.RetrieveReverseGeocodingOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void RetrieveReverseGeocodingAsync(string[] GRLs, bool IPOI, bool IPOISpecified, bool IRG, bool IRGSpecified, string Lang, POIConfig POIConfig) {
            this.RetrieveReverseGeocodingAsync(GRLs, IPOI, IPOISpecified, IRG, IRGSpecified, Lang, POIConfig, null);
        }
        
        private void OnRetrieveReverseGeocodingOperationCompleted(object arg) {
            if ((this.RetrieveReverseGeocodingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveReverseGeocodingCompleted(this, new RetrieveReverseGeocodingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CustomBinding_ISoftwareUpdateService", Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/")]
    public class CustomBinding_ISoftwareUpdateService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ClientCredentials ccrdField;
        
        private guid stkField;
        
        private System.Threading.SendOrPostCallback IsUpdateAvailableOperationCompleted;
        
        /// <remarks/>
        public event IsUpdateAvailableCompletedEventHandler IsUpdateAvailableCompleted;
        
        /// <remarks/>
        public CustomBinding_ISoftwareUpdateService() {
            this.SoapVersion = SoapProtocolVersion.Soap12;
			this.Url = "http://svcteam.geostore.fendavio.local/soap/2008.07.07/Geostore.svc";
        }
        public ClientCredentials Ccrd
        {
            get
            {
                return this.ccrdField;
            }
            set
            {
                this.ccrdField = value;
            }
        }
        public guid stk
        {
            get
            {
                return this.stkField;
            }
            set
            {
                this.stkField = value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ccrd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("stk", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IsUpdateAvailableRequest", RequestElementName="IsUpdateAvailableRequest", RequestNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", ResponseNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IsUpdateAvailable(int apcid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool apcidSpecified, int apid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool apidSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string apv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fv, ref UpdateState sta, [System.Xml.Serialization.XmlIgnoreAttribute()] ref bool staSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string url) {
            object[] results = this.Invoke("IsUpdateAvailable", new object[] {
                        apcid,
                        apcidSpecified,
                        apid,
                        apidSpecified,
                        apv,
                        cv,
                        fv});
            apv = ((string)(results[0]));
            sta = ((UpdateState)(results[1]));
            staSpecified = ((bool)(results[2]));
            url = ((string)(results[3]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsUpdateAvailable(int apcid, bool apcidSpecified, int apid, bool apidSpecified, string apv, string cv, string fv, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsUpdateAvailable", new object[] {
                        apcid,
                        apcidSpecified,
                        apid,
                        apidSpecified,
                        apv,
                        cv,
                        fv}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIsUpdateAvailable(System.IAsyncResult asyncResult, ref string apv, ref UpdateState sta, ref bool staSpecified, ref string url) {
            object[] results = this.EndInvoke(asyncResult);
            apv = ((string)(results[0]));
            sta = ((UpdateState)(results[1]));
            staSpecified = ((bool)(results[2]));
            url = ((string)(results[3]));
        }
        
        /// <remarks/>
        public void IsUpdateAvailableAsync(int apcid, bool apcidSpecified, int apid, bool apidSpecified, string apv, string cv, string fv, object userState) {
            if ((this.IsUpdateAvailableOperationCompleted == null)) {
                this.IsUpdateAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsUpdateAvailableOperationCompleted);
            }
            this.InvokeAsync("IsUpdateAvailable", new object[] {
                        apcid,
                        apcidSpecified,
                        apid,
                        apidSpecified,
                        apv,
                        cv,
                        fv}, this.IsUpdateAvailableOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void IsUpdateAvailableAsync(int apcid, bool apcidSpecified, int apid, bool apidSpecified, string apv, string cv, string fv) {
            this.IsUpdateAvailableAsync(apcid, apcidSpecified, apid, apidSpecified, apv, cv, fv, null);
        }
        
        private void OnIsUpdateAvailableOperationCompleted(object arg) {
            if ((this.IsUpdateAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsUpdateAvailableCompleted(this, new IsUpdateAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("stk", Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
	public class guid : System.Web.Services.Protocols.SoapHeader {
		
		private string[] textField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text {
			get {
				return this.textField;
			}
			set {
				this.textField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/")]
	[System.Xml.Serialization.XmlRootAttribute("Ccrd", Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ClientCredentials : System.Web.Services.Protocols.SoapHeader {
		
		private string sidField;
		
		private string appidField;
		
		private byte[] sdfField;
		
		private string pwdField;
		
		private string usrnField;
		
		/// <remarks/>
		public string Sid {
			get {
				return this.sidField;
			}
			set {
				this.sidField = value;
			}
		}
		
		/// <remarks/>
		public string Appid {
			get {
				return this.appidField;
			}
			set {
				this.appidField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
		public byte[] Sdf {
			get {
				return this.sdfField;
			}
			set {
				this.sdfField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string Pwd {
			get {
				return this.pwdField;
			}
			set {
				this.pwdField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string Usrn {
			get {
				return this.usrnField;
			}
			set {
				this.usrnField = value;
			}
		}
	}
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/")]
    public class POI {
        
        private int ctgField;
        
        private bool ctgFieldSpecified;
        
        private int dstField;
        
        private bool dstFieldSpecified;
        
        private double latField;
        
        private bool latFieldSpecified;
        
        private double lonField;
        
        private bool lonFieldSpecified;
        
        private string naField;
        
        /// <remarks/>
        public int Ctg {
            get {
                return this.ctgField;
            }
            set {
                this.ctgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CtgSpecified {
            get {
                return this.ctgFieldSpecified;
            }
            set {
                this.ctgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Dst {
            get {
                return this.dstField;
            }
            set {
                this.dstField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DstSpecified {
            get {
                return this.dstFieldSpecified;
            }
            set {
                this.dstFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatSpecified {
            get {
                return this.latFieldSpecified;
            }
            set {
                this.latFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Lon {
            get {
                return this.lonField;
            }
            set {
                this.lonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LonSpecified {
            get {
                return this.lonFieldSpecified;
            }
            set {
                this.lonFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Na {
            get {
                return this.naField;
            }
            set {
                this.naField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/")]
    public class Address {
        
        private string countryField;
        
        private string line1Field;
        
        private string line2Field;
        
        private string line3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Line1 {
            get {
                return this.line1Field;
            }
            set {
                this.line1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Line2 {
            get {
                return this.line2Field;
            }
            set {
                this.line2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Line3 {
            get {
                return this.line3Field;
            }
            set {
                this.line3Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/")]
    public class RG {
        
        private Address addressField;
        
        private string gRLField;
        
        private POI[] poisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Address Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string GRL {
            get {
                return this.gRLField;
            }
            set {
                this.gRLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public POI[] Pois {
            get {
                return this.poisField;
            }
            set {
                this.poisField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/")]
    public class POIConfig {
        
        private short[] ctgsField;
        
        private int lmtField;
        
        private bool lmtFieldSpecified;
        
        private int radField;
        
        private bool radFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public short[] Ctgs {
            get {
                return this.ctgsField;
            }
            set {
                this.ctgsField = value;
            }
        }
        
        /// <remarks/>
        public int Lmt {
            get {
                return this.lmtField;
            }
            set {
                this.lmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LmtSpecified {
            get {
                return this.lmtFieldSpecified;
            }
            set {
                this.lmtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Rad {
            get {
                return this.radField;
            }
            set {
                this.radField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadSpecified {
            get {
                return this.radFieldSpecified;
            }
            set {
                this.radFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/")]
    public class WifiNetwork {
        
        private string addressField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
}

#pragma warning restore 1591
