using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace local_fendaviogeostoresvcteam
{
    [DebuggerStepThrough]
    [WebServiceBinding(Name = "CustomBinding_IBatchTrackService", Namespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/")]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.3038")]
    public class CustomBinding_IBatchTrackService : SoapHttpClientProtocol
    {
        private ClientCredentials ccrdField;

        private guid stkField;

        private SendOrPostCallback StoreTrackOperationCompleted;

        private SendOrPostCallback RetrieveTrackOperationCompleted;

        private SendOrPostCallback DeleteTrackOperationCompleted;

        private SendOrPostCallback StoreTracksOperationCompleted;

        private SendOrPostCallback RetrieveTracksOperationCompleted;

        private SendOrPostCallback DeleteTracksOperationCompleted;

        public event StoreTrackCompletedEventHandler StoreTrackCompleted;

        public event RetrieveTrackCompletedEventHandler RetrieveTrackCompleted;

        public event DeleteTrackCompletedEventHandler DeleteTrackCompleted;

        public event StoreTracksCompletedEventHandler StoreTracksCompleted;

        public event RetrieveTracksCompletedEventHandler RetrieveTracksCompleted;

        public event DeleteTracksCompletedEventHandler DeleteTracksCompleted;

        public CustomBinding_IBatchTrackService()
        {
            this.SoapVersion = SoapProtocolVersion.Soap12;
            this.Url = "http://svcteam.trackstore.example/soap/2008.07.07/Geostore.svc";
        }

        public ClientCredentials Ccrd
        {
            get { return this.ccrdField; }
            set { this.ccrdField = value; }
        }

        public guid stk
        {
            get { return this.stkField; }
            set { this.stkField = value; }
        }

        [SoapHeader("stk", Direction = SoapHeaderDirection.Out)]
        [SoapDocumentMethod("StoreTrackRequest", RequestElementName = "StoreTrackRequest", RequestNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", ResponseNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [SoapHeader("Ccrd")]
        public void StoreTrack([XmlElement(IsNullable = true)] ref Track Tck)
        {
            object[] results = this.Invoke("StoreTrack", new object[] { Tck });
            Tck = (Track)results[0];
        }

        public IAsyncResult BeginStoreTrack(Track Tck, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("StoreTrack", new object[] { Tck }, callback, asyncState);
        }

        public void EndStoreTrack(IAsyncResult asyncResult, ref Track Tck)
        {
            object[] results = this.EndInvoke(asyncResult);
            Tck = (Track)results[0];
        }

        public void StoreTrackAsync(Track Tck)
        {
            this.StoreTrackAsync(Tck, null);
        }

        public void StoreTrackAsync(Track Tck, object userState)
        {
            if (this.StoreTrackOperationCompleted == null)
            {
                this.StoreTrackOperationCompleted = new SendOrPostCallback(this.OnStoreTrackOperationCompleted);
            }
            this.InvokeAsync("StoreTrack", new object[] { Tck }, this.StoreTrackOperationCompleted, userState);
        }

        private void OnStoreTrackOperationCompleted(object arg)
        {
            if (this.StoreTrackCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.StoreTrackCompleted(this, new StoreTrackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("RetrieveTrackRequest", RequestElementName = "RetrieveTrackRequest", RequestNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", ResponseNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [SoapHeader("Ccrd")]
        [SoapHeader("stk", Direction = SoapHeaderDirection.Out)]
        [return: XmlElement("Tck", IsNullable = true)]
        public Track RetrieveTrack(string Grl, LocationContentOptions Lco, [XmlIgnore] bool LcoSpecified)
        {
            object[] results = this.Invoke("RetrieveTrack", new object[] { Grl, Lco, LcoSpecified });
            return (Track)results[0];
        }

        public IAsyncResult BeginRetrieveTrack(string Grl, LocationContentOptions Lco, bool LcoSpecified, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("RetrieveTrack", new object[] { Grl, Lco, LcoSpecified }, callback, asyncState);
        }

        public Track EndRetrieveTrack(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (Track)results[0];
        }

        public void RetrieveTrackAsync(string Grl, LocationContentOptions Lco, bool LcoSpecified)
        {
            this.RetrieveTrackAsync(Grl, Lco, LcoSpecified, null);
        }

        public void RetrieveTrackAsync(string Grl, LocationContentOptions Lco, bool LcoSpecified, object userState)
        {
            if (this.RetrieveTrackOperationCompleted == null)
            {
                this.RetrieveTrackOperationCompleted = new SendOrPostCallback(this.OnRetrieveTrackOperationCompleted);
            }
            this.InvokeAsync("RetrieveTrack", new object[] { Grl, Lco, LcoSpecified }, this.RetrieveTrackOperationCompleted, userState);
        }

        private void OnRetrieveTrackOperationCompleted(object arg)
        {
            if (this.RetrieveTrackCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.RetrieveTrackCompleted(this, new RetrieveTrackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("stk", Direction = SoapHeaderDirection.Out)]
        [SoapHeader("Ccrd")]
        [SoapDocumentMethod("DeleteTrackRequest", RequestElementName = "DeleteTrackRequest", RequestNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", ResponseNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void DeleteTrack(string Grl, LocationContentOptions lco, [XmlIgnore] bool lcoSpecified)
        {
            this.Invoke("DeleteTrack", new object[] { Grl, lco, lcoSpecified });
        }

        public IAsyncResult BeginDeleteTrack(string Grl, LocationContentOptions lco, bool lcoSpecified, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("DeleteTrack", new object[] { Grl, lco, lcoSpecified }, callback, asyncState);
        }

        public void EndDeleteTrack(IAsyncResult asyncResult)
        {
            this.EndInvoke(asyncResult);
        }

        public void DeleteTrackAsync(string Grl, LocationContentOptions lco, bool lcoSpecified)
        {
            this.DeleteTrackAsync(Grl, lco, lcoSpecified, null);
        }

        public void DeleteTrackAsync(string Grl, LocationContentOptions lco, bool lcoSpecified, object userState)
        {
            if (this.DeleteTrackOperationCompleted == null)
            {
                this.DeleteTrackOperationCompleted = new SendOrPostCallback(this.OnDeleteTrackOperationCompleted);
            }
            this.InvokeAsync("DeleteTrack", new object[] { Grl, lco, lcoSpecified }, this.DeleteTrackOperationCompleted, userState);
        }

        private void OnDeleteTrackOperationCompleted(object arg)
        {
            if (this.DeleteTrackCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.DeleteTrackCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("StoreTracksRequest", RequestElementName = "StoreTracksRequest", RequestNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", ResponseNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [SoapHeader("stk", Direction = SoapHeaderDirection.Out)]
        [SoapHeader("Ccrd")]
        [return: XmlArray("Trks", IsNullable = true)]
        public Track[] StoreTracks([XmlArray(IsNullable = true)] Track[] Tcks)
        {
            object[] results = this.Invoke("StoreTracks", new object[] { Tcks });
            return (Track[])results[0];
        }

        public IAsyncResult BeginStoreTracks(Track[] Tcks, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("StoreTracks", new object[] { Tcks }, callback, asyncState);
        }

        public Track[] EndStoreTracks(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (Track[])results[0];
        }

        public void StoreTracksAsync(Track[] Tcks)
        {
            this.StoreTracksAsync(Tcks, null);
        }

        public void StoreTracksAsync(Track[] Tcks, object userState)
        {
            if (this.StoreTracksOperationCompleted == null)
            {
                this.StoreTracksOperationCompleted = new SendOrPostCallback(this.OnStoreTracksOperationCompleted);
            }
            this.InvokeAsync("StoreTracks", new object[] { Tcks }, this.StoreTracksOperationCompleted, userState);
        }

        private void OnStoreTracksOperationCompleted(object arg)
        {
            if (this.StoreTracksCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.StoreTracksCompleted(this, new StoreTracksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("RetrieveTracksRequest", RequestElementName = "RetrieveTracksRequest", RequestNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", ResponseNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [SoapHeader("Ccrd")]
        [SoapHeader("stk", Direction = SoapHeaderDirection.Out)]
        [return: XmlArray("Tcks", IsNullable = true)]
        public Track[] RetrieveTracks([XmlArray(IsNullable = true)] [XmlArrayItem("guid", Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable = false)] string[] Grls, LocationContentOptions Lco, [XmlIgnore] bool LcoSpecified)
        {
            object[] results = this.Invoke("RetrieveTracks", new object[] { Grls, Lco, LcoSpecified });
            return (Track[])results[0];
        }

        public IAsyncResult BeginRetrieveTracks(string[] Grls, LocationContentOptions Lco, bool LcoSpecified, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("RetrieveTracks", new object[] { Grls, Lco, LcoSpecified }, callback, asyncState);
        }

        public Track[] EndRetrieveTracks(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (Track[])results[0];
        }

        public void RetrieveTracksAsync(string[] Grls, LocationContentOptions Lco, bool LcoSpecified)
        {
            this.RetrieveTracksAsync(Grls, Lco, LcoSpecified, null);
        }

        public void RetrieveTracksAsync(string[] Grls, LocationContentOptions Lco, bool LcoSpecified, object userState)
        {
            if (this.RetrieveTracksOperationCompleted == null)
            {
                this.RetrieveTracksOperationCompleted = new SendOrPostCallback(this.OnRetrieveTracksOperationCompleted);
            }
            this.InvokeAsync("RetrieveTracks", new object[] { Grls, Lco, LcoSpecified }, this.RetrieveTracksOperationCompleted, userState);
        }

        private void OnRetrieveTracksOperationCompleted(object arg)
        {
            if (this.RetrieveTracksCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.RetrieveTracksCompleted(this, new RetrieveTracksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("DeleteTracksRequest", RequestElementName = "DeleteTracksRequest", RequestNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", ResponseNamespace = "http://schemas.trackstore.example/services/Geostore/2008.07.07/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [SoapHeader("Ccrd")]
        [SoapHeader("stk", Direction = SoapHeaderDirection.Out)]
        public void DeleteTracks([XmlArray(IsNullable = true)] [XmlArrayItem("guid", Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable = false)] string[] Grls, LocationContentOptions lco, [XmlIgnore] bool lcoSpecified)
        {
            this.Invoke("DeleteTracks", new object[] { Grls, lco, lcoSpecified });
        }

        public IAsyncResult BeginDeleteTracks(string[] Grls, LocationContentOptions lco, bool lcoSpecified, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("DeleteTracks", new object[] { Grls, lco, lcoSpecified }, callback, asyncState);
        }

        public void EndDeleteTracks(IAsyncResult asyncResult)
        {
            this.EndInvoke(asyncResult);
        }

        public void DeleteTracksAsync(string[] Grls, LocationContentOptions lco, bool lcoSpecified)
        {
            this.DeleteTracksAsync(Grls, lco, lcoSpecified, null);
        }

        public void DeleteTracksAsync(string[] Grls, LocationContentOptions lco, bool lcoSpecified, object userState)
        {
            if (this.DeleteTracksOperationCompleted == null)
            {
                this.DeleteTracksOperationCompleted = new SendOrPostCallback(this.OnDeleteTracksOperationCompleted);
            }
            this.InvokeAsync("DeleteTracks", new object[] { Grls, lco, lcoSpecified }, this.DeleteTracksOperationCompleted, userState);
        }

        private void OnDeleteTracksOperationCompleted(object arg)
        {
            if (this.DeleteTracksCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.DeleteTracksCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
    }
}
