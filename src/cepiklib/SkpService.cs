#pragma warning disable 1591

namespace cepiklib {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.Web.Services3;
    using CEPiK_SKP_WebService;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SkpSoapBinding", Namespace="http://skp.api.cepik.coi.gov.pl")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BadanieTechniczneBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NiezgodnoscKanalZwykly))]
    public class SkpService : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback pytanieOPojazdOperationCompleted;
        
        private System.Threading.SendOrPostCallback pytanieODaneCzynnosciOperationCompleted;
        
        private System.Threading.SendOrPostCallback zapisAnulowanieBadaniaTechnicznegoOperationCompleted;
        
        private System.Threading.SendOrPostCallback zapisAnulowaniePrerejestracjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback zapisAnulowanieWymianyLicznikaOperationCompleted;
        
        private System.Threading.SendOrPostCallback zapisBadaniaTechnicznegoOperationCompleted;
        
        private System.Threading.SendOrPostCallback zapisPojazduPrerejestrowanegoOperationCompleted;
        
        private System.Threading.SendOrPostCallback zapisWymianyLicznikaOperationCompleted;

        /// <remarks/>
        public SkpService() {
            this.Url = Konfiguracja.URL;
        }
        
        /// <remarks/>
        public event pytanieOPojazdCompletedEventHandler pytanieOPojazdCompleted;
        
        /// <remarks/>
        public event pytanieODaneCzynnosciCompletedEventHandler pytanieODaneCzynnosciCompleted;
        
        /// <remarks/>
        public event zapisAnulowanieBadaniaTechnicznegoCompletedEventHandler zapisAnulowanieBadaniaTechnicznegoCompleted;
        
        /// <remarks/>
        public event zapisAnulowaniePrerejestracjiCompletedEventHandler zapisAnulowaniePrerejestracjiCompleted;
        
        /// <remarks/>
        public event zapisAnulowanieWymianyLicznikaCompletedEventHandler zapisAnulowanieWymianyLicznikaCompleted;
        
        /// <remarks/>
        public event zapisBadaniaTechnicznegoCompletedEventHandler zapisBadaniaTechnicznegoCompleted;
        
        /// <remarks/>
        public event zapisPojazduPrerejestrowanegoCompletedEventHandler zapisPojazduPrerejestrowanegoCompleted;
        
        /// <remarks/>
        public event zapisWymianyLicznikaCompletedEventHandler zapisWymianyLicznikaCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PytanieOPojazdRezultat", Namespace="http://skp.api.cepik.coi.gov.pl")]
        public PytanieOPojazdRezultat pytanieOPojazd([System.Xml.Serialization.XmlElementAttribute("PytanieOPojazd", Namespace="http://skp.api.cepik.coi.gov.pl")] ParametryWyszukiwaniaPojazdu PytanieOPojazd1) {
            object[] results = this.Invoke("pytanieOPojazd", new object[] {
                        PytanieOPojazd1});
            return ((PytanieOPojazdRezultat)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpytanieOPojazd(ParametryWyszukiwaniaPojazdu PytanieOPojazd1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("pytanieOPojazd", new object[] {
                        PytanieOPojazd1}, callback, asyncState);
        }
        
        /// <remarks/>
        public PytanieOPojazdRezultat EndpytanieOPojazd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PytanieOPojazdRezultat)(results[0]));
        }
        
        /// <remarks/>
        public void pytanieOPojazdAsync(ParametryWyszukiwaniaPojazdu PytanieOPojazd1) {
            this.pytanieOPojazdAsync(PytanieOPojazd1, null);
        }
        
        /// <remarks/>
        public void pytanieOPojazdAsync(ParametryWyszukiwaniaPojazdu PytanieOPojazd1, object userState) {
            if ((this.pytanieOPojazdOperationCompleted == null)) {
                this.pytanieOPojazdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpytanieOPojazdOperationCompleted);
            }
            this.InvokeAsync("pytanieOPojazd", new object[] {
                        PytanieOPojazd1}, this.pytanieOPojazdOperationCompleted, userState);
        }
        
        private void OnpytanieOPojazdOperationCompleted(object arg) {
            if ((this.pytanieOPojazdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pytanieOPojazdCompleted(this, new pytanieOPojazdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PytanieODaneCzynnosciRezultat", Namespace="http://skp.api.cepik.coi.gov.pl")]
        public PytanieODaneCzynnosciRezultat pytanieODaneCzynnosci([System.Xml.Serialization.XmlElementAttribute("PytanieODaneCzynnosci", Namespace="http://skp.api.cepik.coi.gov.pl")] ParametryWyszukiwaniaDanychCzynnosci PytanieODaneCzynnosci1) {
            object[] results = this.Invoke("pytanieODaneCzynnosci", new object[] {
                        PytanieODaneCzynnosci1});
            return ((PytanieODaneCzynnosciRezultat)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpytanieODaneCzynnosci(ParametryWyszukiwaniaDanychCzynnosci PytanieODaneCzynnosci1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("pytanieODaneCzynnosci", new object[] {
                        PytanieODaneCzynnosci1}, callback, asyncState);
        }
        
        /// <remarks/>
        public PytanieODaneCzynnosciRezultat EndpytanieODaneCzynnosci(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PytanieODaneCzynnosciRezultat)(results[0]));
        }
        
        /// <remarks/>
        public void pytanieODaneCzynnosciAsync(ParametryWyszukiwaniaDanychCzynnosci PytanieODaneCzynnosci1) {
            this.pytanieODaneCzynnosciAsync(PytanieODaneCzynnosci1, null);
        }
        
        /// <remarks/>
        public void pytanieODaneCzynnosciAsync(ParametryWyszukiwaniaDanychCzynnosci PytanieODaneCzynnosci1, object userState) {
            if ((this.pytanieODaneCzynnosciOperationCompleted == null)) {
                this.pytanieODaneCzynnosciOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpytanieODaneCzynnosciOperationCompleted);
            }
            this.InvokeAsync("pytanieODaneCzynnosci", new object[] {
                        PytanieODaneCzynnosci1}, this.pytanieODaneCzynnosciOperationCompleted, userState);
        }
        
        private void OnpytanieODaneCzynnosciOperationCompleted(object arg) {
            if ((this.pytanieODaneCzynnosciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pytanieODaneCzynnosciCompleted(this, new pytanieODaneCzynnosciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZapisAnulowanieBadaniaTechnicznegoRezultat", Namespace="http://skp.api.cepik.coi.gov.pl")]
        public Rezultat zapisAnulowanieBadaniaTechnicznego([System.Xml.Serialization.XmlElementAttribute("ZapisAnulowanieBadaniaTechnicznego", Namespace="http://skp.api.cepik.coi.gov.pl")] ZapisAnulowanieBadaniaTechnicznego ZapisAnulowanieBadaniaTechnicznego1) {
            object[] results = this.Invoke("zapisAnulowanieBadaniaTechnicznego", new object[] {
                        ZapisAnulowanieBadaniaTechnicznego1});
            return ((Rezultat)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginzapisAnulowanieBadaniaTechnicznego(ZapisAnulowanieBadaniaTechnicznego ZapisAnulowanieBadaniaTechnicznego1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("zapisAnulowanieBadaniaTechnicznego", new object[] {
                        ZapisAnulowanieBadaniaTechnicznego1}, callback, asyncState);
        }
        
        /// <remarks/>
        public Rezultat EndzapisAnulowanieBadaniaTechnicznego(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Rezultat)(results[0]));
        }
        
        /// <remarks/>
        public void zapisAnulowanieBadaniaTechnicznegoAsync(ZapisAnulowanieBadaniaTechnicznego ZapisAnulowanieBadaniaTechnicznego1) {
            this.zapisAnulowanieBadaniaTechnicznegoAsync(ZapisAnulowanieBadaniaTechnicznego1, null);
        }
        
        /// <remarks/>
        public void zapisAnulowanieBadaniaTechnicznegoAsync(ZapisAnulowanieBadaniaTechnicznego ZapisAnulowanieBadaniaTechnicznego1, object userState) {
            if ((this.zapisAnulowanieBadaniaTechnicznegoOperationCompleted == null)) {
                this.zapisAnulowanieBadaniaTechnicznegoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzapisAnulowanieBadaniaTechnicznegoOperationCompleted);
            }
            this.InvokeAsync("zapisAnulowanieBadaniaTechnicznego", new object[] {
                        ZapisAnulowanieBadaniaTechnicznego1}, this.zapisAnulowanieBadaniaTechnicznegoOperationCompleted, userState);
        }
        
        private void OnzapisAnulowanieBadaniaTechnicznegoOperationCompleted(object arg) {
            if ((this.zapisAnulowanieBadaniaTechnicznegoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zapisAnulowanieBadaniaTechnicznegoCompleted(this, new zapisAnulowanieBadaniaTechnicznegoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZapisAnulowaniePrerejestracjiRezultat", Namespace="http://skp.api.cepik.coi.gov.pl")]
        public Rezultat zapisAnulowaniePrerejestracji([System.Xml.Serialization.XmlElementAttribute("ZapisAnulowaniePrerejestracji", Namespace="http://skp.api.cepik.coi.gov.pl")] ZapisAnulowaniePrerejestracji ZapisAnulowaniePrerejestracji1) {
            object[] results = this.Invoke("zapisAnulowaniePrerejestracji", new object[] {
                        ZapisAnulowaniePrerejestracji1});
            return ((Rezultat)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginzapisAnulowaniePrerejestracji(ZapisAnulowaniePrerejestracji ZapisAnulowaniePrerejestracji1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("zapisAnulowaniePrerejestracji", new object[] {
                        ZapisAnulowaniePrerejestracji1}, callback, asyncState);
        }
        
        /// <remarks/>
        public Rezultat EndzapisAnulowaniePrerejestracji(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Rezultat)(results[0]));
        }
        
        /// <remarks/>
        public void zapisAnulowaniePrerejestracjiAsync(ZapisAnulowaniePrerejestracji ZapisAnulowaniePrerejestracji1) {
            this.zapisAnulowaniePrerejestracjiAsync(ZapisAnulowaniePrerejestracji1, null);
        }
        
        /// <remarks/>
        public void zapisAnulowaniePrerejestracjiAsync(ZapisAnulowaniePrerejestracji ZapisAnulowaniePrerejestracji1, object userState) {
            if ((this.zapisAnulowaniePrerejestracjiOperationCompleted == null)) {
                this.zapisAnulowaniePrerejestracjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzapisAnulowaniePrerejestracjiOperationCompleted);
            }
            this.InvokeAsync("zapisAnulowaniePrerejestracji", new object[] {
                        ZapisAnulowaniePrerejestracji1}, this.zapisAnulowaniePrerejestracjiOperationCompleted, userState);
        }
        
        private void OnzapisAnulowaniePrerejestracjiOperationCompleted(object arg) {
            if ((this.zapisAnulowaniePrerejestracjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zapisAnulowaniePrerejestracjiCompleted(this, new zapisAnulowaniePrerejestracjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZapisAnulowanieWymianyLicznikaRezultat", Namespace="http://skp.api.cepik.coi.gov.pl")]
        public Rezultat zapisAnulowanieWymianyLicznika([System.Xml.Serialization.XmlElementAttribute("ZapisAnulowanieWymianyLicznika", Namespace="http://skp.api.cepik.coi.gov.pl")] ZapisAnulowanieWymianyLicznika ZapisAnulowanieWymianyLicznika1) {
            object[] results = this.Invoke("zapisAnulowanieWymianyLicznika", new object[] {
                        ZapisAnulowanieWymianyLicznika1});
            return ((Rezultat)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginzapisAnulowanieWymianyLicznika(ZapisAnulowanieWymianyLicznika ZapisAnulowanieWymianyLicznika1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("zapisAnulowanieWymianyLicznika", new object[] {
                        ZapisAnulowanieWymianyLicznika1}, callback, asyncState);
        }
        
        /// <remarks/>
        public Rezultat EndzapisAnulowanieWymianyLicznika(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Rezultat)(results[0]));
        }
        
        /// <remarks/>
        public void zapisAnulowanieWymianyLicznikaAsync(ZapisAnulowanieWymianyLicznika ZapisAnulowanieWymianyLicznika1) {
            this.zapisAnulowanieWymianyLicznikaAsync(ZapisAnulowanieWymianyLicznika1, null);
        }
        
        /// <remarks/>
        public void zapisAnulowanieWymianyLicznikaAsync(ZapisAnulowanieWymianyLicznika ZapisAnulowanieWymianyLicznika1, object userState) {
            if ((this.zapisAnulowanieWymianyLicznikaOperationCompleted == null)) {
                this.zapisAnulowanieWymianyLicznikaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzapisAnulowanieWymianyLicznikaOperationCompleted);
            }
            this.InvokeAsync("zapisAnulowanieWymianyLicznika", new object[] {
                        ZapisAnulowanieWymianyLicznika1}, this.zapisAnulowanieWymianyLicznikaOperationCompleted, userState);
        }
        
        private void OnzapisAnulowanieWymianyLicznikaOperationCompleted(object arg) {
            if ((this.zapisAnulowanieWymianyLicznikaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zapisAnulowanieWymianyLicznikaCompleted(this, new zapisAnulowanieWymianyLicznikaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZapisBadaniaTechnicznegoRezultat", Namespace="http://skp.api.cepik.coi.gov.pl")]
        public RezultatInformacjiSKP zapisBadaniaTechnicznego([System.Xml.Serialization.XmlElementAttribute("ZapisBadaniaTechnicznego", Namespace="http://skp.api.cepik.coi.gov.pl")] ZapisBadaniaTechnicznego ZapisBadaniaTechnicznego1) {
            object[] results = this.Invoke("zapisBadaniaTechnicznego", new object[] {
                        ZapisBadaniaTechnicznego1});
            return ((RezultatInformacjiSKP)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginzapisBadaniaTechnicznego(ZapisBadaniaTechnicznego ZapisBadaniaTechnicznego1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("zapisBadaniaTechnicznego", new object[] {
                        ZapisBadaniaTechnicznego1}, callback, asyncState);
        }
        
        /// <remarks/>
        public RezultatInformacjiSKP EndzapisBadaniaTechnicznego(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RezultatInformacjiSKP)(results[0]));
        }
        
        /// <remarks/>
        public void zapisBadaniaTechnicznegoAsync(ZapisBadaniaTechnicznego ZapisBadaniaTechnicznego1) {
            this.zapisBadaniaTechnicznegoAsync(ZapisBadaniaTechnicznego1, null);
        }
        
        /// <remarks/>
        public void zapisBadaniaTechnicznegoAsync(ZapisBadaniaTechnicznego ZapisBadaniaTechnicznego1, object userState) {
            if ((this.zapisBadaniaTechnicznegoOperationCompleted == null)) {
                this.zapisBadaniaTechnicznegoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzapisBadaniaTechnicznegoOperationCompleted);
            }
            this.InvokeAsync("zapisBadaniaTechnicznego", new object[] {
                        ZapisBadaniaTechnicznego1}, this.zapisBadaniaTechnicznegoOperationCompleted, userState);
        }
        
        private void OnzapisBadaniaTechnicznegoOperationCompleted(object arg) {
            if ((this.zapisBadaniaTechnicznegoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zapisBadaniaTechnicznegoCompleted(this, new zapisBadaniaTechnicznegoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZapisPojazduPrerejestrowanegoRezultat", Namespace="http://skp.api.cepik.coi.gov.pl")]
        public Rezultat zapisPojazduPrerejestrowanego([System.Xml.Serialization.XmlElementAttribute("ZapisPojazduPrerejestrowanego", Namespace="http://skp.api.cepik.coi.gov.pl")] ZapisPojazduPrerejestrowanego ZapisPojazduPrerejestrowanego1) {
            object[] results = this.Invoke("zapisPojazduPrerejestrowanego", new object[] {
                        ZapisPojazduPrerejestrowanego1});
            return ((Rezultat)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginzapisPojazduPrerejestrowanego(ZapisPojazduPrerejestrowanego ZapisPojazduPrerejestrowanego1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("zapisPojazduPrerejestrowanego", new object[] {
                        ZapisPojazduPrerejestrowanego1}, callback, asyncState);
        }
        
        /// <remarks/>
        public Rezultat EndzapisPojazduPrerejestrowanego(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Rezultat)(results[0]));
        }
        
        /// <remarks/>
        public void zapisPojazduPrerejestrowanegoAsync(ZapisPojazduPrerejestrowanego ZapisPojazduPrerejestrowanego1) {
            this.zapisPojazduPrerejestrowanegoAsync(ZapisPojazduPrerejestrowanego1, null);
        }
        
        /// <remarks/>
        public void zapisPojazduPrerejestrowanegoAsync(ZapisPojazduPrerejestrowanego ZapisPojazduPrerejestrowanego1, object userState) {
            if ((this.zapisPojazduPrerejestrowanegoOperationCompleted == null)) {
                this.zapisPojazduPrerejestrowanegoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzapisPojazduPrerejestrowanegoOperationCompleted);
            }
            this.InvokeAsync("zapisPojazduPrerejestrowanego", new object[] {
                        ZapisPojazduPrerejestrowanego1}, this.zapisPojazduPrerejestrowanegoOperationCompleted, userState);
        }
        
        private void OnzapisPojazduPrerejestrowanegoOperationCompleted(object arg) {
            if ((this.zapisPojazduPrerejestrowanegoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zapisPojazduPrerejestrowanegoCompleted(this, new zapisPojazduPrerejestrowanegoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZapisWymianyLicznikaRezultat", Namespace="http://skp.api.cepik.coi.gov.pl")]
        public RezultatInformacjiSKP zapisWymianyLicznika([System.Xml.Serialization.XmlElementAttribute("ZapisWymianyLicznika", Namespace="http://skp.api.cepik.coi.gov.pl")] ZapisWymianyLicznika ZapisWymianyLicznika1) {
            object[] results = this.Invoke("zapisWymianyLicznika", new object[] {
                        ZapisWymianyLicznika1});
            return ((RezultatInformacjiSKP)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginzapisWymianyLicznika(ZapisWymianyLicznika ZapisWymianyLicznika1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("zapisWymianyLicznika", new object[] {
                        ZapisWymianyLicznika1}, callback, asyncState);
        }
        
        /// <remarks/>
        public RezultatInformacjiSKP EndzapisWymianyLicznika(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RezultatInformacjiSKP)(results[0]));
        }
        
        /// <remarks/>
        public void zapisWymianyLicznikaAsync(ZapisWymianyLicznika ZapisWymianyLicznika1) {
            this.zapisWymianyLicznikaAsync(ZapisWymianyLicznika1, null);
        }
        
        /// <remarks/>
        public void zapisWymianyLicznikaAsync(ZapisWymianyLicznika ZapisWymianyLicznika1, object userState) {
            if ((this.zapisWymianyLicznikaOperationCompleted == null)) {
                this.zapisWymianyLicznikaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzapisWymianyLicznikaOperationCompleted);
            }
            this.InvokeAsync("zapisWymianyLicznika", new object[] {
                        ZapisWymianyLicznika1}, this.zapisWymianyLicznikaOperationCompleted, userState);
        }
        
        private void OnzapisWymianyLicznikaOperationCompleted(object arg) {
            if ((this.zapisWymianyLicznikaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zapisWymianyLicznikaCompleted(this, new zapisWymianyLicznikaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
