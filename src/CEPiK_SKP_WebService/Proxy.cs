#pragma warning disable 1591

namespace CEPiK_SKP_WebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class ZapisPojazduPrerejestrowanego {
        
        private string czynnoscBiznesowaField;
        
        private Diagnosta diagnostaField;
        
        private DaneOpisujacePojazd daneOpisujacePojazdField;
        
        private DanePojazduSprowadzonego danePojazduSprowadzonegoField;
        
        private DaneTechnicznePojazdu daneTechnicznePojazduField;
        
        private string typPojazduHomologacjiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string czynnoscBiznesowa {
            get {
                return this.czynnoscBiznesowaField;
            }
            set {
                this.czynnoscBiznesowaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Diagnosta diagnosta {
            get {
                return this.diagnostaField;
            }
            set {
                this.diagnostaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneOpisujacePojazd daneOpisujacePojazd {
            get {
                return this.daneOpisujacePojazdField;
            }
            set {
                this.daneOpisujacePojazdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DanePojazduSprowadzonego danePojazduSprowadzonego {
            get {
                return this.danePojazduSprowadzonegoField;
            }
            set {
                this.danePojazduSprowadzonegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneTechnicznePojazdu daneTechnicznePojazdu {
            get {
                return this.daneTechnicznePojazduField;
            }
            set {
                this.daneTechnicznePojazduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string typPojazduHomologacji {
            get {
                return this.typPojazduHomologacjiField;
            }
            set {
                this.typPojazduHomologacjiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class DaneOpisujacePojazd {
        
        private string markaField;
        
        private string modelField;
        
        private string rodzajField;
        
        private string podrodzajField;
        
        private string przeznaczenieField;
        
        private string numerPodwoziaNadwoziaRamyField;
        
        private string rokProdukcjiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string marka {
            get {
                return this.markaField;
            }
            set {
                this.markaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string podrodzaj {
            get {
                return this.podrodzajField;
            }
            set {
                this.podrodzajField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przeznaczenie {
            get {
                return this.przeznaczenieField;
            }
            set {
                this.przeznaczenieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerPodwoziaNadwoziaRamy {
            get {
                return this.numerPodwoziaNadwoziaRamyField;
            }
            set {
                this.numerPodwoziaNadwoziaRamyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="gYear")]
        public string rokProdukcji {
            get {
                return this.rokProdukcjiField;
            }
            set {
                this.rokProdukcjiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class UsterkaPojazdu {
        
        private string grupaUsterkiPojazduField;
        
        private string kodUsterkiPojazduField;
        
        private string opisDodatkowyUsterkiPojazduField;
        
        private bool opisDodatkowyUsterkiPojazduFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string grupaUsterkiPojazdu {
            get {
                return this.grupaUsterkiPojazduField;
            }
            set {
                this.grupaUsterkiPojazduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodUsterkiPojazdu {
            get {
                return this.kodUsterkiPojazduField;
            }
            set {
                this.kodUsterkiPojazduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string opisDodatkowyUsterkiPojazdu {
            get {
                return this.opisDodatkowyUsterkiPojazduField;
            }
            set {
                this.opisDodatkowyUsterkiPojazduField = value;
                this.opisDodatkowyUsterkiPojazduFieldSpecified = value != null;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opisDodatkowyUsterkiPojazduSpecified {
            get {
                return this.opisDodatkowyUsterkiPojazduFieldSpecified;
            }
            set {
                this.opisDodatkowyUsterkiPojazduFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BadanieTechniczne))]
    public class BadanieTechniczneBase {
        
        private long identyfikatorSystemowyInformacjiSKPField;
        
        private bool identyfikatorSystemowyInformacjiSKPFieldSpecified;
        
        private System.DateTime dataGodzWykonaniaBadaniaTechnicznegoField;
        
        private bool dataGodzWykonaniaBadaniaTechnicznegoFieldSpecified;
        
        private StanLicznika[] stanLicznikaField;
        
        private UsterkaPojazdu[] usterkaPojazduField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long identyfikatorSystemowyInformacjiSKP {
            get {
                return this.identyfikatorSystemowyInformacjiSKPField;
            }
            set {
                this.identyfikatorSystemowyInformacjiSKPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool identyfikatorSystemowyInformacjiSKPSpecified {
            get {
                return this.identyfikatorSystemowyInformacjiSKPFieldSpecified;
            }
            set {
                this.identyfikatorSystemowyInformacjiSKPFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dataGodzWykonaniaBadaniaTechnicznego {
            get {
                return this.dataGodzWykonaniaBadaniaTechnicznegoField;
            }
            set {
                this.dataGodzWykonaniaBadaniaTechnicznegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataGodzWykonaniaBadaniaTechnicznegoSpecified {
            get {
                return this.dataGodzWykonaniaBadaniaTechnicznegoFieldSpecified;
            }
            set {
                this.dataGodzWykonaniaBadaniaTechnicznegoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stanLicznika", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StanLicznika[] stanLicznika {
            get {
                return this.stanLicznikaField;
            }
            set {
                this.stanLicznikaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("usterkaPojazdu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UsterkaPojazdu[] usterkaPojazdu {
            get {
                return this.usterkaPojazduField;
            }
            set {
                this.usterkaPojazduField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class BadanieTechniczne : BadanieTechniczneBase {
        
        private string numerBadaniaTechnicznegoField;
        
        private string numerSKPField;
        
        private string wynikBadaniaTechnicznegoField;
        
        private string rodzajBadaniaTechnicznegoField;
        
        private string[] rodzajDodatkowegoBadaniaTechnicznegoField;
        
        private bool wpisDoDokumentuPojazduField;
        
        private bool ponowneBadanieTechniczneTDTField;
        
        private bool ponowneBadanieTechniczneTDTFieldSpecified;
        
        private bool wydanieZaswiadczeniaOPrzeprowadzonymBadaniuTechnicznymField;
        
        private string przyczynaPrzerwaniaBadaniaTechnicznegoField;
        
        private bool trybAwaryjnyField;
        
        private ZatrzymanyDokument zatrzymanyDokumentField;
        
        private WydawanyDokument wydanieZatrzymanegoElektronicznieDokumentuField;
        
        private bool wydanieZatrzymanegoElektronicznieDokumentuFieldSpecified;
        
        private TerminNastepnegoBadaniaTechnicznego terminKolejnegoBadaniaTechnicznegoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerBadaniaTechnicznego {
            get {
                return this.numerBadaniaTechnicznegoField;
            }
            set {
                this.numerBadaniaTechnicznegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerSKP {
            get {
                return this.numerSKPField;
            }
            set {
                this.numerSKPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wynikBadaniaTechnicznego {
            get {
                return this.wynikBadaniaTechnicznegoField;
            }
            set {
                this.wynikBadaniaTechnicznegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajBadaniaTechnicznego {
            get {
                return this.rodzajBadaniaTechnicznegoField;
            }
            set {
                this.rodzajBadaniaTechnicznegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rodzajDodatkowegoBadaniaTechnicznego", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] rodzajDodatkowegoBadaniaTechnicznego {
            get {
                return this.rodzajDodatkowegoBadaniaTechnicznegoField;
            }
            set {
                this.rodzajDodatkowegoBadaniaTechnicznegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool wpisDoDokumentuPojazdu {
            get {
                return this.wpisDoDokumentuPojazduField;
            }
            set {
                this.wpisDoDokumentuPojazduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ponowneBadanieTechniczneTDT {
            get {
                return this.ponowneBadanieTechniczneTDTField;
            }
            set {
                this.ponowneBadanieTechniczneTDTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ponowneBadanieTechniczneTDTSpecified {
            get {
                return this.ponowneBadanieTechniczneTDTFieldSpecified;
            }
            set {
                this.ponowneBadanieTechniczneTDTFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool wydanieZaswiadczeniaOPrzeprowadzonymBadaniuTechnicznym {
            get {
                return this.wydanieZaswiadczeniaOPrzeprowadzonymBadaniuTechnicznymField;
            }
            set {
                this.wydanieZaswiadczeniaOPrzeprowadzonymBadaniuTechnicznymField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przyczynaPrzerwaniaBadaniaTechnicznego {
            get {
                return this.przyczynaPrzerwaniaBadaniaTechnicznegoField;
            }
            set {
                this.przyczynaPrzerwaniaBadaniaTechnicznegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool trybAwaryjny {
            get {
                return this.trybAwaryjnyField;
            }
            set {
                this.trybAwaryjnyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZatrzymanyDokument zatrzymanyDokument {
            get {
                return this.zatrzymanyDokumentField;
            }
            set {
                this.zatrzymanyDokumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WydawanyDokument wydanieZatrzymanegoElektronicznieDokumentu {
            get {
                return this.wydanieZatrzymanegoElektronicznieDokumentuField;
            }
            set {
                this.wydanieZatrzymanegoElektronicznieDokumentuField = value;
                this.wydanieZatrzymanegoElektronicznieDokumentuFieldSpecified = value != null;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wydanieZatrzymanegoElektronicznieDokumentuSpecified {
            get {
                return this.wydanieZatrzymanegoElektronicznieDokumentuFieldSpecified;
            }
            set {
                this.wydanieZatrzymanegoElektronicznieDokumentuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TerminNastepnegoBadaniaTechnicznego terminKolejnegoBadaniaTechnicznego {
            get {
                return this.terminKolejnegoBadaniaTechnicznegoField;
            }
            set {
                this.terminKolejnegoBadaniaTechnicznegoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class ZapisBadaniaTechnicznego {
        
        private AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazduField;
        
        private string czynnoscBiznesowaField;
        
        private Diagnosta diagnostaField;
        
        private BadanieTechniczne badanieTechniczneField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazdu {
            get {
                return this.aktualnyIdentyfikatorPojazduField;
            }
            set {
                this.aktualnyIdentyfikatorPojazduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string czynnoscBiznesowa {
            get {
                return this.czynnoscBiznesowaField;
            }
            set {
                this.czynnoscBiznesowaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Diagnosta diagnosta {
            get {
                return this.diagnostaField;
            }
            set {
                this.diagnostaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BadanieTechniczne badanieTechniczne {
            get {
                return this.badanieTechniczneField;
            }
            set {
                this.badanieTechniczneField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class TerminNastepnegoBadaniaTechnicznego {
        
        private System.DateTime terminNastepnegoBadaniaTechnicznegoField;
        
        private bool terminNastepnegoBadaniaTechnicznegoFieldSpecified;
        
        private string warunkiWskazanePrzezDiagnosteField;
        
        private System.DateTime dataWskazaniaTerminuNastepnegoBTField;
        
        private bool dataWskazaniaTerminuNastepnegoBTFieldSpecified;
        
        private string organWskazujacyTerminNastepnegoBTField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime terminNastepnegoBadaniaTechnicznego {
            get {
                return this.terminNastepnegoBadaniaTechnicznegoField;
            }
            set {
                this.terminNastepnegoBadaniaTechnicznegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool terminNastepnegoBadaniaTechnicznegoSpecified {
            get {
                return this.terminNastepnegoBadaniaTechnicznegoFieldSpecified;
            }
            set {
                this.terminNastepnegoBadaniaTechnicznegoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string warunkiWskazanePrzezDiagnoste {
            get {
                return this.warunkiWskazanePrzezDiagnosteField;
            }
            set {
                this.warunkiWskazanePrzezDiagnosteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dataWskazaniaTerminuNastepnegoBT {
            get {
                return this.dataWskazaniaTerminuNastepnegoBTField;
            }
            set {
                this.dataWskazaniaTerminuNastepnegoBTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataWskazaniaTerminuNastepnegoBTSpecified {
            get {
                return this.dataWskazaniaTerminuNastepnegoBTFieldSpecified;
            }
            set {
                this.dataWskazaniaTerminuNastepnegoBTFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string organWskazujacyTerminNastepnegoBT {
            get {
                return this.organWskazujacyTerminNastepnegoBTField;
            }
            set {
                this.organWskazujacyTerminNastepnegoBTField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class WydawanyDokument {
        
        private long identyfikatorSystemowyDokumentuPojazduField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long identyfikatorSystemowyDokumentuPojazdu {
            get {
                return this.identyfikatorSystemowyDokumentuPojazduField;
            }
            set {
                this.identyfikatorSystemowyDokumentuPojazduField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class ZapisAnulowaniePrerejestracji {
        
        private AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazduField;
        
        private string czynnoscBiznesowaField;
        
        private Diagnosta diagnostaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazdu {
            get {
                return this.aktualnyIdentyfikatorPojazduField;
            }
            set {
                this.aktualnyIdentyfikatorPojazduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string czynnoscBiznesowa {
            get {
                return this.czynnoscBiznesowaField;
            }
            set {
                this.czynnoscBiznesowaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Diagnosta diagnosta {
            get {
                return this.diagnostaField;
            }
            set {
                this.diagnostaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class ZapisAnulowanieWymianyLicznika {
        
        private AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazduField;
        
        private Diagnosta diagnostaField;
        
        private string czynnoscBiznesowaField;
        
        private long identyfikatorSystemowyInformacjiSKPField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazdu {
            get {
                return this.aktualnyIdentyfikatorPojazduField;
            }
            set {
                this.aktualnyIdentyfikatorPojazduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Diagnosta diagnosta {
            get {
                return this.diagnostaField;
            }
            set {
                this.diagnostaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string czynnoscBiznesowa {
            get {
                return this.czynnoscBiznesowaField;
            }
            set {
                this.czynnoscBiznesowaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long identyfikatorSystemowyInformacjiSKP {
            get {
                return this.identyfikatorSystemowyInformacjiSKPField;
            }
            set {
                this.identyfikatorSystemowyInformacjiSKPField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class ZatrzymanyDokument {
        
        private NiezidentyfikowanyZatrzymanyDokumentPojazdu niezidentyfikowanyZatrzymanyDokumentPojazduField;
        
        private ZatrzymanyDokumentPojazdu dokumentPojazduZatrzymanyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NiezidentyfikowanyZatrzymanyDokumentPojazdu niezidentyfikowanyZatrzymanyDokumentPojazdu {
            get {
                return this.niezidentyfikowanyZatrzymanyDokumentPojazduField;
            }
            set {
                this.niezidentyfikowanyZatrzymanyDokumentPojazduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZatrzymanyDokumentPojazdu dokumentPojazduZatrzymany {
            get {
                return this.dokumentPojazduZatrzymanyField;
            }
            set {
                this.dokumentPojazduZatrzymanyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class StanDokumentu {
        
        private string powodZatrzymaniaDokumentuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string powodZatrzymaniaDokumentu {
            get {
                return this.powodZatrzymaniaDokumentuField;
            }
            set {
                this.powodZatrzymaniaDokumentuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class ZatrzymanyDokumentPojazdu {
        
        private long identyfikatorSystemowyDokumentuPojazduField;
        
        private StanDokumentu stanDokumentuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long identyfikatorSystemowyDokumentuPojazdu {
            get {
                return this.identyfikatorSystemowyDokumentuPojazduField;
            }
            set {
                this.identyfikatorSystemowyDokumentuPojazduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StanDokumentu stanDokumentu {
            get {
                return this.stanDokumentuField;
            }
            set {
                this.stanDokumentuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    public class NiezidentyfikowanyZatrzymanyDokumentPojazdu {
        
        private long identyfikatorSystemowyNiezDokumentuPojazduField;
        
        private bool identyfikatorSystemowyNiezDokumentuPojazduFieldSpecified;
        
        private string typDokumentuField;
        
        private string dokumentSeriaNumerField;
        
        private System.DateTime dataWydaniaDokumentuField;
        
        private bool dataWydaniaDokumentuFieldSpecified;
        
        private string organWydajacyDokumentField;
        
        private string powodZatrzymaniaDokumentuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long identyfikatorSystemowyNiezDokumentuPojazdu {
            get {
                return this.identyfikatorSystemowyNiezDokumentuPojazduField;
            }
            set {
                this.identyfikatorSystemowyNiezDokumentuPojazduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool identyfikatorSystemowyNiezDokumentuPojazduSpecified {
            get {
                return this.identyfikatorSystemowyNiezDokumentuPojazduFieldSpecified;
            }
            set {
                this.identyfikatorSystemowyNiezDokumentuPojazduFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string typDokumentu {
            get {
                return this.typDokumentuField;
            }
            set {
                this.typDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dokumentSeriaNumer {
            get {
                return this.dokumentSeriaNumerField;
            }
            set {
                this.dokumentSeriaNumerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime dataWydaniaDokumentu {
            get {
                return this.dataWydaniaDokumentuField;
            }
            set {
                this.dataWydaniaDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataWydaniaDokumentuSpecified {
            get {
                return this.dataWydaniaDokumentuFieldSpecified;
            }
            set {
                this.dataWydaniaDokumentuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string organWydajacyDokument {
            get {
                return this.organWydajacyDokumentField;
            }
            set {
                this.organWydajacyDokumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string powodZatrzymaniaDokumentu {
            get {
                return this.powodZatrzymaniaDokumentuField;
            }
            set {
                this.powodZatrzymaniaDokumentuField = value;
            }
        }
    }
}

#pragma warning restore 1591
