// SKP service types that the generated files beside this one (Proxy.cs, CepikOldGenerated.cs,
// Reference.cs) use and did not hold, in the same layout, with only the members the library uses.
#pragma warning disable 1591


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class ParametryWyszukiwaniaPojazdu {
    
    private long identyfikatorSystemowyPojazduField;
    
    private bool identyfikatorSystemowyPojazduFieldSpecified;
    
    private string numerPodwoziaNadwoziaRamyField;
    
    private string numerRejestracyjnyField;
    
    private string rokProdukcjiField;
    
    private System.DateTime dataPierwszejRejestracjiField;
    
    private bool dataPierwszejRejestracjiFieldSpecified;
    
    private string dokumentSeriaNumerField;
    
    private string zagranicznyNumerRejestracyjnyField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long identyfikatorSystemowyPojazdu {
        get {
            return this.identyfikatorSystemowyPojazduField;
        }
        set {
            this.identyfikatorSystemowyPojazduField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool identyfikatorSystemowyPojazduSpecified {
        get {
            return this.identyfikatorSystemowyPojazduFieldSpecified;
        }
        set {
            this.identyfikatorSystemowyPojazduFieldSpecified = value;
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
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string numerRejestracyjny {
        get {
            return this.numerRejestracyjnyField;
        }
        set {
            this.numerRejestracyjnyField = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime dataPierwszejRejestracji {
        get {
            return this.dataPierwszejRejestracjiField;
        }
        set {
            this.dataPierwszejRejestracjiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataPierwszejRejestracjiSpecified {
        get {
            return this.dataPierwszejRejestracjiFieldSpecified;
        }
        set {
            this.dataPierwszejRejestracjiFieldSpecified = value;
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
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string zagranicznyNumerRejestracyjny {
        get {
            return this.zagranicznyNumerRejestracyjnyField;
        }
        set {
            this.zagranicznyNumerRejestracyjnyField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class Diagnosta {
    
    private string imieField;
    
    private string nazwiskoField;
    
    private string numerUprawnieniaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string imie {
        get {
            return this.imieField;
        }
        set {
            this.imieField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string nazwisko {
        get {
            return this.nazwiskoField;
        }
        set {
            this.nazwiskoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string numerUprawnienia {
        get {
            return this.numerUprawnieniaField;
        }
        set {
            this.numerUprawnieniaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class AktualnyIdentyfikatorPojazdu {
    
    private long identyfikatorSystemowyPojazduField;
    
    private string tokenAktualnosciField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long identyfikatorSystemowyPojazdu {
        get {
            return this.identyfikatorSystemowyPojazduField;
        }
        set {
            this.identyfikatorSystemowyPojazduField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string tokenAktualnosci {
        get {
            return this.tokenAktualnosciField;
        }
        set {
            this.tokenAktualnosciField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class ZapisAnulowanieBadaniaTechnicznego {
    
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
public partial class ZapisWymianyLicznika {
    
    private AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazduField;
    
    private string czynnoscBiznesowaField;
    
    private Diagnosta diagnostaField;
    
    private DataZdarzeniaCzynnosci dataZdarzeniaCzynnosciField;
    
    private InformacjeOWymianieLicznika informacjeOZaswiadczeniuWymianyLicznikaField;
    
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
    public DataZdarzeniaCzynnosci dataZdarzeniaCzynnosci {
        get {
            return this.dataZdarzeniaCzynnosciField;
        }
        set {
            this.dataZdarzeniaCzynnosciField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public InformacjeOWymianieLicznika informacjeOZaswiadczeniuWymianyLicznika {
        get {
            return this.informacjeOZaswiadczeniuWymianyLicznikaField;
        }
        set {
            this.informacjeOZaswiadczeniuWymianyLicznikaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class DataZdarzeniaCzynnosci {
    
    private bool trybAwaryjnyField;
    
    private System.DateTime dataZdarzeniaField;
    
    private bool dataZdarzeniaFieldSpecified;
    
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
    public System.DateTime dataZdarzenia {
        get {
            return this.dataZdarzeniaField;
        }
        set {
            this.dataZdarzeniaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataZdarzeniaSpecified {
        get {
            return this.dataZdarzeniaFieldSpecified;
        }
        set {
            this.dataZdarzeniaFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class InformacjeOWymianieLicznika {
    
    private long identyfikatorSystemowyInformacjiSKPField;
    
    private bool identyfikatorSystemowyInformacjiSKPFieldSpecified;
    
    private string numerSKPField;
    
    private string rodzajCzynnosciSKPField;
    
    private string wynikCzynnosciField;
    
    private System.DateTime dataWykonaniaCzynnosciField;
    
    private bool dataWykonaniaCzynnosciFieldSpecified;
    
    private string numerZaswiadczeniaField;
    
    private bool wydanieZaswiadczeniaField;
    
    private bool zlozonoOswiadczeniaField;
    
    private string przyczynaWymianyField;
    
    private System.DateTime dataWymianyLicznikaField;
    
    private StanLicznika[] stanLicznikaField;
    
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
    public string rodzajCzynnosciSKP {
        get {
            return this.rodzajCzynnosciSKPField;
        }
        set {
            this.rodzajCzynnosciSKPField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string wynikCzynnosci {
        get {
            return this.wynikCzynnosciField;
        }
        set {
            this.wynikCzynnosciField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.DateTime dataWykonaniaCzynnosci {
        get {
            return this.dataWykonaniaCzynnosciField;
        }
        set {
            this.dataWykonaniaCzynnosciField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataWykonaniaCzynnosciSpecified {
        get {
            return this.dataWykonaniaCzynnosciFieldSpecified;
        }
        set {
            this.dataWykonaniaCzynnosciFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string numerZaswiadczenia {
        get {
            return this.numerZaswiadczeniaField;
        }
        set {
            this.numerZaswiadczeniaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool wydanieZaswiadczenia {
        get {
            return this.wydanieZaswiadczeniaField;
        }
        set {
            this.wydanieZaswiadczeniaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool zlozonoOswiadczenia {
        get {
            return this.zlozonoOswiadczeniaField;
        }
        set {
            this.zlozonoOswiadczeniaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string przyczynaWymiany {
        get {
            return this.przyczynaWymianyField;
        }
        set {
            this.przyczynaWymianyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime dataWymianyLicznika {
        get {
            return this.dataWymianyLicznikaField;
        }
        set {
            this.dataWymianyLicznikaField = value;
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class StanLicznika {
    
    private long wartoscStanuLicznikaField;
    
    private bool wartoscStanuLicznikaFieldSpecified;
    
    private string jednostkaStanuLicznikaField;
    
    private string bladStanuLicznikaField;
    
    private System.DateTime dataSpisaniaLicznikaField;
    
    private bool dataSpisaniaLicznikaFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long wartoscStanuLicznika {
        get {
            return this.wartoscStanuLicznikaField;
        }
        set {
            this.wartoscStanuLicznikaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool wartoscStanuLicznikaSpecified {
        get {
            return this.wartoscStanuLicznikaFieldSpecified;
        }
        set {
            this.wartoscStanuLicznikaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string jednostkaStanuLicznika {
        get {
            return this.jednostkaStanuLicznikaField;
        }
        set {
            this.jednostkaStanuLicznikaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string bladStanuLicznika {
        get {
            return this.bladStanuLicznikaField;
        }
        set {
            this.bladStanuLicznikaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime dataSpisaniaLicznika {
        get {
            return this.dataSpisaniaLicznikaField;
        }
        set {
            this.dataSpisaniaLicznikaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataSpisaniaLicznikaSpecified {
        get {
            return this.dataSpisaniaLicznikaFieldSpecified;
        }
        set {
            this.dataSpisaniaLicznikaFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class DaneTechnicznePojazdu {
    
    private decimal pojemnoscSilnikaField;
    
    private bool pojemnoscSilnikaFieldSpecified;
    
    private int dopuszczalnaMasaCalkowitaField;
    
    private bool dopuszczalnaMasaCalkowitaFieldSpecified;
    
    private int maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcemField;
    
    private bool maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcemFieldSpecified;
    
    private int maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulcaField;
    
    private bool maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulcaFieldSpecified;
    
    private int dopuszczalnaLadownoscCalkowitaField;
    
    private bool dopuszczalnaLadownoscCalkowitaFieldSpecified;
    
    private int liczbaOsiField;
    
    private bool liczbaOsiFieldSpecified;
    
    private decimal maksymalnyNaciskOsiField;
    
    private bool maksymalnyNaciskOsiFieldSpecified;
    
    private int liczbaMiejscOgolemField;
    
    private bool liczbaMiejscOgolemFieldSpecified;
    
    private int liczbaMiejscSiedzacychField;
    
    private bool liczbaMiejscSiedzacychFieldSpecified;
    
    private int liczbaMiejscStojacychField;
    
    private bool liczbaMiejscStojacychFieldSpecified;
    
    private string rodzajPaliwaField;
    
    private string rodzajPaliwaAlternatywnegoField;
    
    private TriState reduktorKatalitycznyField;
    
    private bool reduktorKatalitycznyFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal pojemnoscSilnika {
        get {
            return this.pojemnoscSilnikaField;
        }
        set {
            this.pojemnoscSilnikaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pojemnoscSilnikaSpecified {
        get {
            return this.pojemnoscSilnikaFieldSpecified;
        }
        set {
            this.pojemnoscSilnikaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int dopuszczalnaMasaCalkowita {
        get {
            return this.dopuszczalnaMasaCalkowitaField;
        }
        set {
            this.dopuszczalnaMasaCalkowitaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dopuszczalnaMasaCalkowitaSpecified {
        get {
            return this.dopuszczalnaMasaCalkowitaFieldSpecified;
        }
        set {
            this.dopuszczalnaMasaCalkowitaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcem {
        get {
            return this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcemField;
        }
        set {
            this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcemField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcemSpecified {
        get {
            return this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcemFieldSpecified;
        }
        set {
            this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcemFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulca {
        get {
            return this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulcaField;
        }
        set {
            this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulcaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulcaSpecified {
        get {
            return this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulcaFieldSpecified;
        }
        set {
            this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulcaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int dopuszczalnaLadownoscCalkowita {
        get {
            return this.dopuszczalnaLadownoscCalkowitaField;
        }
        set {
            this.dopuszczalnaLadownoscCalkowitaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dopuszczalnaLadownoscCalkowitaSpecified {
        get {
            return this.dopuszczalnaLadownoscCalkowitaFieldSpecified;
        }
        set {
            this.dopuszczalnaLadownoscCalkowitaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int liczbaOsi {
        get {
            return this.liczbaOsiField;
        }
        set {
            this.liczbaOsiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool liczbaOsiSpecified {
        get {
            return this.liczbaOsiFieldSpecified;
        }
        set {
            this.liczbaOsiFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal maksymalnyNaciskOsi {
        get {
            return this.maksymalnyNaciskOsiField;
        }
        set {
            this.maksymalnyNaciskOsiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool maksymalnyNaciskOsiSpecified {
        get {
            return this.maksymalnyNaciskOsiFieldSpecified;
        }
        set {
            this.maksymalnyNaciskOsiFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int liczbaMiejscOgolem {
        get {
            return this.liczbaMiejscOgolemField;
        }
        set {
            this.liczbaMiejscOgolemField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool liczbaMiejscOgolemSpecified {
        get {
            return this.liczbaMiejscOgolemFieldSpecified;
        }
        set {
            this.liczbaMiejscOgolemFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int liczbaMiejscSiedzacych {
        get {
            return this.liczbaMiejscSiedzacychField;
        }
        set {
            this.liczbaMiejscSiedzacychField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool liczbaMiejscSiedzacychSpecified {
        get {
            return this.liczbaMiejscSiedzacychFieldSpecified;
        }
        set {
            this.liczbaMiejscSiedzacychFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int liczbaMiejscStojacych {
        get {
            return this.liczbaMiejscStojacychField;
        }
        set {
            this.liczbaMiejscStojacychField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool liczbaMiejscStojacychSpecified {
        get {
            return this.liczbaMiejscStojacychFieldSpecified;
        }
        set {
            this.liczbaMiejscStojacychFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string rodzajPaliwa {
        get {
            return this.rodzajPaliwaField;
        }
        set {
            this.rodzajPaliwaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string rodzajPaliwaAlternatywnego {
        get {
            return this.rodzajPaliwaAlternatywnegoField;
        }
        set {
            this.rodzajPaliwaAlternatywnegoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TriState reduktorKatalityczny {
        get {
            return this.reduktorKatalitycznyField;
        }
        set {
            this.reduktorKatalitycznyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool reduktorKatalitycznySpecified {
        get {
            return this.reduktorKatalitycznyFieldSpecified;
        }
        set {
            this.reduktorKatalitycznyFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class DanePojazduSprowadzonego {
    
    private System.DateTime dataPierwszejRejestracjiZaGranicaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime dataPierwszejRejestracjiZaGranica {
        get {
            return this.dataPierwszejRejestracjiZaGranicaField;
        }
        set {
            this.dataPierwszejRejestracjiZaGranicaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public enum TriState {
    
    /// <remarks/>
    T,
    
    /// <remarks/>
    N,
    
    /// <remarks/>
    B,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class Rezultat {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class RezultatInformacjiSKP {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class PytanieODaneCzynnosciRezultat {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class DanePojazduRezultat {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public partial class DokumentPojazduRezultat {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public partial class WartoscSlownikowaNiezgodnosc {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public partial class StringNiezg {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public partial class DateTimeNiezg {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public partial class DateNiezg {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public partial class IdentyfikatorSystemowyNiezg {
}

namespace cepiklib {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
public delegate void pytanieOPojazdCompletedEventHandler(object sender, pytanieOPojazdCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
public delegate void pytanieODaneCzynnosciCompletedEventHandler(object sender, pytanieODaneCzynnosciCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
public delegate void zapisAnulowanieBadaniaTechnicznegoCompletedEventHandler(object sender, zapisAnulowanieBadaniaTechnicznegoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
public delegate void zapisAnulowaniePrerejestracjiCompletedEventHandler(object sender, zapisAnulowaniePrerejestracjiCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
public delegate void zapisAnulowanieWymianyLicznikaCompletedEventHandler(object sender, zapisAnulowanieWymianyLicznikaCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
public delegate void zapisBadaniaTechnicznegoCompletedEventHandler(object sender, zapisBadaniaTechnicznegoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
public delegate void zapisPojazduPrerejestrowanegoCompletedEventHandler(object sender, zapisPojazduPrerejestrowanegoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
public delegate void zapisWymianyLicznikaCompletedEventHandler(object sender, zapisWymianyLicznikaCompletedEventArgs e);

}

#pragma warning restore 1591
