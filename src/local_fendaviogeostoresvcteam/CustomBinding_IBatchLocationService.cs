namespace local_fendaviogeostoresvcteam
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CustomBinding_IBatchLocationService", Namespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/")]
    public class CustomBinding_IBatchLocationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ClientCredentials ccrdField;
        
        private guid stkField;
        
        private System.Threading.SendOrPostCallback StoreLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyLocationsOperationCompleted;
        
        /// <remarks/>
        public event StoreLocationCompletedEventHandler StoreLocationCompleted;
        
        /// <remarks/>
        public event RetrieveLocationCompletedEventHandler RetrieveLocationCompleted;
        
        /// <remarks/>
        public event DeleteLocationCompletedEventHandler DeleteLocationCompleted;
        
        /// <remarks/>
        public event CopyLocationCompletedEventHandler CopyLocationCompleted;
        
        /// <remarks/>
        public event StoreLocationsCompletedEventHandler StoreLocationsCompleted;
        
        /// <remarks/>
        public event RetrieveLocationsCompletedEventHandler RetrieveLocationsCompleted;
        
        /// <remarks/>
        public event DeleteLocationsCompletedEventHandler DeleteLocationsCompleted;
        
        /// <remarks/>
        public event CopyLocationsCompletedEventHandler CopyLocationsCompleted;
        
        /// <remarks/>
        public CustomBinding_IBatchLocationService()
        {
            this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = "http://geostore.example/soap/2008.07.07/Geostore.svc";
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("StoreLocationRequest", RequestElementName="StoreLocationRequest", RequestNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", ResponseNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Lct", IsNullable=true)]
        public Location StoreLocation([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Location Lc) {
            object[] results = this.Invoke("StoreLocation", new object[] {
                        Lc});
            return ((Location)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStoreLocation(Location Lc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreLocation", new object[] {
                        Lc}, callback, asyncState);
        }
        
        /// <remarks/>
        public Location EndStoreLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Location)(results[0]));
        }
        
        /// <remarks/>
        public void StoreLocationAsync(Location Lc, object userState) {
            if ((this.StoreLocationOperationCompleted == null)) {
                this.StoreLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreLocationOperationCompleted);
            }
            this.InvokeAsync("StoreLocation", new object[] {
                        Lc}, this.StoreLocationOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void StoreLocationAsync(Location Lc) {
            this.StoreLocationAsync(Lc, null);
        }
        
        private void OnStoreLocationOperationCompleted(object arg) {
            if ((this.StoreLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreLocationCompleted(this, new StoreLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("stk", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ccrd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("RetrieveLocationRequest", RequestElementName="RetrieveLocationRequest", RequestNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", ResponseNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RetrieveLocation(string Grl, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool lcoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref Location lct) {
            object[] results = this.Invoke("RetrieveLocation", new object[] {
                        Grl,
                        lco,
                        lcoSpecified,
                        lct});
            lct = ((Location)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveLocation(string Grl, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool lcoSpecified, Location lct, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveLocation", new object[] {
                        Grl,
                        lco,
                        lcoSpecified,
                        lct}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRetrieveLocation(System.IAsyncResult asyncResult, ref Location lct) {
            object[] results = this.EndInvoke(asyncResult);
            lct = ((Location)(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveLocationAsync(string Grl, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool lcoSpecified, Location lct, object userState) {
            if ((this.RetrieveLocationOperationCompleted == null)) {
                this.RetrieveLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveLocationOperationCompleted);
            }
            this.InvokeAsync("RetrieveLocation", new object[] {
                        Grl,
                        lco,
                        lcoSpecified,
                        lct}, this.RetrieveLocationOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void RetrieveLocationAsync(string Grl, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool lcoSpecified, Location lct) {
            this.RetrieveLocationAsync(Grl, lco, lcoSpecified, lct, null);
        }
        
        private void OnRetrieveLocationOperationCompleted(object arg) {
            if ((this.RetrieveLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveLocationCompleted(this, new RetrieveLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("stk", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ccrd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DeleteLocationRequest", RequestElementName="DeleteLocationRequest", RequestNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", ResponseNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteLocation(string Grl, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool lcoSpecified) {
            this.Invoke("DeleteLocation", new object[] {
                        Grl,
                        lco,
                        lcoSpecified});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteLocation(string Grl, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool lcoSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLocation", new object[] {
                        Grl,
                        lco,
                        lcoSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteLocation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteLocationAsync(string Grl, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool lcoSpecified, object userState) {
            if ((this.DeleteLocationOperationCompleted == null)) {
                this.DeleteLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteLocationOperationCompleted);
            }
            this.InvokeAsync("DeleteLocation", new object[] {
                        Grl,
                        lco,
                        lcoSpecified}, this.DeleteLocationOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void DeleteLocationAsync(string Grl, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool lcoSpecified) {
            this.DeleteLocationAsync(Grl, lco, lcoSpecified, null);
        }
        
        private void OnDeleteLocationOperationCompleted(object arg) {
            if ((this.DeleteLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteLocationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("stk", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ccrd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("CopyLocationRequest", RequestElementName="CopyLocationRequest", RequestNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", ResponseNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CopyLocation(string Sgrl, string Tgrl) {
            this.Invoke("CopyLocation", new object[] {
                        Sgrl,
                        Tgrl});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopyLocation(string Sgrl, string Tgrl, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyLocation", new object[] {
                        Sgrl,
                        Tgrl}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCopyLocation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CopyLocationAsync(string Sgrl, string Tgrl, object userState) {
            if ((this.CopyLocationOperationCompleted == null)) {
                this.CopyLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyLocationOperationCompleted);
            }
            this.InvokeAsync("CopyLocation", new object[] {
                        Sgrl,
                        Tgrl}, this.CopyLocationOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void CopyLocationAsync(string Sgrl, string Tgrl) {
            this.CopyLocationAsync(Sgrl, Tgrl, null);
        }
        
        private void OnCopyLocationOperationCompleted(object arg) {
            if ((this.CopyLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyLocationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("stk", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ccrd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("StoreLocationsRequest", RequestElementName="StoreLocationsRequest", RequestNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", ResponseNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreLocations([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] ref Location[] Lcts) {
            object[] results = this.Invoke("StoreLocations", new object[] {
                        Lcts});
            Lcts = ((Location[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStoreLocations(Location[] Lcts, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreLocations", new object[] {
                        Lcts}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndStoreLocations(System.IAsyncResult asyncResult, ref Location[] Lcts) {
            object[] results = this.EndInvoke(asyncResult);
            Lcts = ((Location[])(results[0]));
        }
        
        /// <remarks/>
        public void StoreLocationsAsync(Location[] Lcts, object userState) {
            if ((this.StoreLocationsOperationCompleted == null)) {
                this.StoreLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreLocationsOperationCompleted);
            }
            this.InvokeAsync("StoreLocations", new object[] {
                        Lcts}, this.StoreLocationsOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void StoreLocationsAsync(Location[] Lcts) {
            this.StoreLocationsAsync(Lcts, null);
        }
        
        private void OnStoreLocationsOperationCompleted(object arg) {
            if ((this.StoreLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreLocationsCompleted(this, new StoreLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("stk", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ccrd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("RetrieveLocationsRequest", RequestElementName="RetrieveLocationsRequest", RequestNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", ResponseNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Lcts", IsNullable=true)]
        public Location[] RetrieveLocations([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("guid", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)] string[] Grls, LocationContentOptions Lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool LcoSpecified) {
            object[] results = this.Invoke("RetrieveLocations", new object[] {
                        Grls,
                        Lco,
                        LcoSpecified});
            return ((Location[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveLocations(string[] Grls, LocationContentOptions Lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool LcoSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveLocations", new object[] {
                        Grls,
                        Lco,
                        LcoSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public Location[] EndRetrieveLocations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Location[])(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveLocationsAsync(string[] Grls, LocationContentOptions Lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool LcoSpecified, object userState) {
            if ((this.RetrieveLocationsOperationCompleted == null)) {
                this.RetrieveLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveLocationsOperationCompleted);
            }
            this.InvokeAsync("RetrieveLocations", new object[] {
                        Grls,
                        Lco,
                        LcoSpecified}, this.RetrieveLocationsOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void RetrieveLocationsAsync(string[] Grls, LocationContentOptions Lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool LcoSpecified) {
            this.RetrieveLocationsAsync(Grls, Lco, LcoSpecified, null);
        }
        
        private void OnRetrieveLocationsOperationCompleted(object arg) {
            if ((this.RetrieveLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveLocationsCompleted(this, new RetrieveLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("stk", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ccrd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DeleteLocationsRequest", RequestElementName="DeleteLocationsRequest", RequestNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", ResponseNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteLocations([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("guid", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)] string[] Grls, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool lcoSpecified) {
            this.Invoke("DeleteLocations", new object[] {
                        Grls,
                        lco,
                        lcoSpecified});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteLocations(string[] Grls, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool lcoSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLocations", new object[] {
                        Grls,
                        lco,
                        lcoSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteLocations(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteLocationsAsync(string[] Grls, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool lcoSpecified, object userState) {
            if ((this.DeleteLocationsOperationCompleted == null)) {
                this.DeleteLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteLocationsOperationCompleted);
            }
            this.InvokeAsync("DeleteLocations", new object[] {
                        Grls,
                        lco,
                        lcoSpecified}, this.DeleteLocationsOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void DeleteLocationsAsync(string[] Grls, LocationContentOptions lco, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool lcoSpecified) {
            this.DeleteLocationsAsync(Grls, lco, lcoSpecified, null);
        }
        
        private void OnDeleteLocationsOperationCompleted(object arg) {
            if ((this.DeleteLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteLocationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("stk", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("Ccrd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("CopyLocationsRequest", RequestElementName="CopyLocationsRequest", RequestNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", ResponseNamespace="http://schemas.fendavio.com/services/Geostore/2008.07.07/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CopyLocations([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("guid", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)] string[] Srgls, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("guid", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)] string[] Tgrls) {
            this.Invoke("CopyLocations", new object[] {
                        Srgls,
                        Tgrls});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopyLocations(string[] Srgls, string[] Tgrls, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyLocations", new object[] {
                        Srgls,
                        Tgrls}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCopyLocations(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CopyLocationsAsync(string[] Srgls, string[] Tgrls, object userState) {
            if ((this.CopyLocationsOperationCompleted == null)) {
                this.CopyLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyLocationsOperationCompleted);
            }
            this.InvokeAsync("CopyLocations", new object[] {
                        Srgls,
                        Tgrls}, this.CopyLocationsOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void CopyLocationsAsync(string[] Srgls, string[] Tgrls) {
            this.CopyLocationsAsync(Srgls, Tgrls, null);
        }
        
        private void OnCopyLocationsOperationCompleted(object arg) {
            if ((this.CopyLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyLocationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
