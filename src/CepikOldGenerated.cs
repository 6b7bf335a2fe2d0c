#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public class LongNiezg {
    
    private long[] idNiezgodnosciAtrybutowychField;
    
    private long valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long[] idNiezgodnosciAtrybutowych {
        get {
            return this.idNiezgodnosciAtrybutowychField;
        }
        set {
            this.idNiezgodnosciAtrybutowychField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public long Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(StanLicznikaRozszerzonyRezultat))]
public class StanLicznikaRezultat {
    
    private IdentyfikatorSystemowyNiezg identyfikatorSystemowyStanuLicznikaField;
    
    private LongNiezg wartoscStanuLicznikaField;
    
    private WartoscSlownikowaNiezgodnosc jednostkaStanuLicznikaField;
    
    private WartoscSlownikowaNiezgodnosc bladStanuLicznikaField;
    
    private DateNiezg dataSpisaniaLicznikaField;
    
    private WartoscSlownikowaNiezgodnosc organWprowadzajacyField;
    
    private DateTimeNiezg dataOdnotowaniaField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public IdentyfikatorSystemowyNiezg identyfikatorSystemowyStanuLicznika {
        get {
            return this.identyfikatorSystemowyStanuLicznikaField;
        }
        set {
            this.identyfikatorSystemowyStanuLicznikaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public LongNiezg wartoscStanuLicznika {
        get {
            return this.wartoscStanuLicznikaField;
        }
        set {
            this.wartoscStanuLicznikaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc jednostkaStanuLicznika {
        get {
            return this.jednostkaStanuLicznikaField;
        }
        set {
            this.jednostkaStanuLicznikaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc bladStanuLicznika {
        get {
            return this.bladStanuLicznikaField;
        }
        set {
            this.bladStanuLicznikaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateNiezg dataSpisaniaLicznika {
        get {
            return this.dataSpisaniaLicznikaField;
        }
        set {
            this.dataSpisaniaLicznikaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc organWprowadzajacy {
        get {
            return this.organWprowadzajacyField;
        }
        set {
            this.organWprowadzajacyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateTimeNiezg dataOdnotowania {
        get {
            return this.dataOdnotowaniaField;
        }
        set {
            this.dataOdnotowaniaField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public class StanLicznikaRozszerzonyRezultat : StanLicznikaRezultat {
    
    private CzynnoscRezultat czynnoscField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CzynnoscRezultat czynnosc {
        get {
            return this.czynnoscField;
        }
        set {
            this.czynnoscField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public class CzynnoscRezultat {
    
    private IdentyfikatorSystemowyNiezg idCzynnosciField;
    
    private WartoscSlownikowaNiezgodnosc nazwaCzynnosciField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public IdentyfikatorSystemowyNiezg idCzynnosci {
        get {
            return this.idCzynnosciField;
        }
        set {
            this.idCzynnosciField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc nazwaCzynnosci {
        get {
            return this.nazwaCzynnosciField;
        }
        set {
            this.nazwaCzynnosciField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public class ZatrzymanyDokumentRezultat {
    
    private NiezidentyfikowanyZatrzymanyDokumentPojazduRezultat niezidentyfikowanyZatrzymanyDokumentPojazduField;
    
    private DokumentPojazduRezultat zatrzymanyDokumentPojazduField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NiezidentyfikowanyZatrzymanyDokumentPojazduRezultat niezidentyfikowanyZatrzymanyDokumentPojazdu {
        get {
            return this.niezidentyfikowanyZatrzymanyDokumentPojazduField;
        }
        set {
            this.niezidentyfikowanyZatrzymanyDokumentPojazduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DokumentPojazduRezultat zatrzymanyDokumentPojazdu {
        get {
            return this.zatrzymanyDokumentPojazduField;
        }
        set {
            this.zatrzymanyDokumentPojazduField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public class NiezidentyfikowanyZatrzymanyDokumentPojazduRezultat {
    
    private long identyfikatorSystemowyNiezDokumentuPojazduField;
    
    private bool identyfikatorSystemowyNiezDokumentuPojazduFieldSpecified;
    
    private StringNiezg dokumentSeriaNumerField;
    
    private WartoscSlownikowaNiezgodnosc typDokumentuField;
    
    private DateNiezg dataWydaniaDokumentuField;
    
    private WartoscSlownikowaNiezgodnosc organWydajacyDokumentField;
    
    private WartoscSlownikowaNiezgodnosc powodZatrzymaniaDokumentuField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long identyfikatorSystemowyNiezDokumentuPojazdu {
        get {
            return this.identyfikatorSystemowyNiezDokumentuPojazduField;
        }
        set {
            this.identyfikatorSystemowyNiezDokumentuPojazduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool identyfikatorSystemowyNiezDokumentuPojazduSpecified {
        get {
            return this.identyfikatorSystemowyNiezDokumentuPojazduFieldSpecified;
        }
        set {
            this.identyfikatorSystemowyNiezDokumentuPojazduFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public StringNiezg dokumentSeriaNumer {
        get {
            return this.dokumentSeriaNumerField;
        }
        set {
            this.dokumentSeriaNumerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc typDokumentu {
        get {
            return this.typDokumentuField;
        }
        set {
            this.typDokumentuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DateNiezg dataWydaniaDokumentu {
        get {
            return this.dataWydaniaDokumentuField;
        }
        set {
            this.dataWydaniaDokumentuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc organWydajacyDokument {
        get {
            return this.organWydajacyDokumentField;
        }
        set {
            this.organWydajacyDokumentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc powodZatrzymaniaDokumentu {
        get {
            return this.powodZatrzymaniaDokumentuField;
        }
        set {
            this.powodZatrzymaniaDokumentuField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public class UsterkaPojazduRezultat {
    
    private WartoscSlownikowaNiezgodnosc grupaUsterkiPojazduField;
    
    private WartoscSlownikowaNiezgodnosc kodUsterkiPojazduField;
    
    private string opisDodatkowyUsterkiPojazduField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc grupaUsterkiPojazdu {
        get {
            return this.grupaUsterkiPojazduField;
        }
        set {
            this.grupaUsterkiPojazduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc kodUsterkiPojazdu {
        get {
            return this.kodUsterkiPojazduField;
        }
        set {
            this.kodUsterkiPojazduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string opisDodatkowyUsterkiPojazdu {
        get {
            return this.opisDodatkowyUsterkiPojazduField;
        }
        set {
            this.opisDodatkowyUsterkiPojazduField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public class NiezgodnosciUdostepnianie {
    
    private NiezgodnoscKanalZwyklyAtrybutowa[] niezgodnosciAtrybutoweField;
    
    private NiezgodnoscKanalZwyklyObiektowa[] niegodnosciObiektoweField;
    
    private NiezgodnoscKanalZwyklyNiedowiazana[] niezgodnosciNiedowiazaneField;
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("niezgodnoscKanalZwykly", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public NiezgodnoscKanalZwyklyAtrybutowa[] niezgodnosciAtrybutowe {
        get {
            return this.niezgodnosciAtrybutoweField;
        }
        set {
            this.niezgodnosciAtrybutoweField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("niezgodnoscKanalZwykly", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public NiezgodnoscKanalZwyklyObiektowa[] niegodnosciObiektowe {
        get {
            return this.niegodnosciObiektoweField;
        }
        set {
            this.niegodnosciObiektoweField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("niezgodnoscNiedowiazanaKanalZwykly", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public NiezgodnoscKanalZwyklyNiedowiazana[] niezgodnosciNiedowiazane {
        get {
            return this.niezgodnosciNiedowiazaneField;
        }
        set {
            this.niezgodnosciNiedowiazaneField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(NiezgodnoscKanalZwyklyAtrybutowa))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(NiezgodnoscKanalZwyklyObiektowa))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(NiezgodnoscKanalZwyklyNiedowiazana))]
public class NiezgodnoscKanalZwykly {
    
    private long idNiezgodnosciField;
    
    private WartoscSlownikowaNiezgodnosc sposobFormatowaniaField;
    
    private string przyjaznyOpisKonfliktuField;
    
    private WartoscSlownikowaNiezgodnosc statusNiezgodnosciField;
    
    private WartoscSlownikowaNiezgodnosc oRNField;
    
    private WartoscSlownikowaNiezgodnosc dopuszczalnoscUdzieleniaOdpowiedziField;
    
    private System.DateTime oczekiwanaDataRozwiazaniaField;
    
    private bool oczekiwanaDataRozwiazaniaFieldSpecified;
    
    private WartoscSlownikowaNiezgodnosc typObiektuObjetegoNiezgodnosciaField;
    
    private string komentarzDoOdpowiedziZPoprzedniegoORNField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long idNiezgodnosci {
        get {
            return this.idNiezgodnosciField;
        }
        set {
            this.idNiezgodnosciField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc sposobFormatowania {
        get {
            return this.sposobFormatowaniaField;
        }
        set {
            this.sposobFormatowaniaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string przyjaznyOpisKonfliktu {
        get {
            return this.przyjaznyOpisKonfliktuField;
        }
        set {
            this.przyjaznyOpisKonfliktuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc statusNiezgodnosci {
        get {
            return this.statusNiezgodnosciField;
        }
        set {
            this.statusNiezgodnosciField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc ORN {
        get {
            return this.oRNField;
        }
        set {
            this.oRNField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc dopuszczalnoscUdzieleniaOdpowiedzi {
        get {
            return this.dopuszczalnoscUdzieleniaOdpowiedziField;
        }
        set {
            this.dopuszczalnoscUdzieleniaOdpowiedziField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime oczekiwanaDataRozwiazania {
        get {
            return this.oczekiwanaDataRozwiazaniaField;
        }
        set {
            this.oczekiwanaDataRozwiazaniaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool oczekiwanaDataRozwiazaniaSpecified {
        get {
            return this.oczekiwanaDataRozwiazaniaFieldSpecified;
        }
        set {
            this.oczekiwanaDataRozwiazaniaFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc typObiektuObjetegoNiezgodnoscia {
        get {
            return this.typObiektuObjetegoNiezgodnosciaField;
        }
        set {
            this.typObiektuObjetegoNiezgodnosciaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string komentarzDoOdpowiedziZPoprzedniegoORN {
        get {
            return this.komentarzDoOdpowiedziZPoprzedniegoORNField;
        }
        set {
            this.komentarzDoOdpowiedziZPoprzedniegoORNField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public class NiezgodnoscKanalZwyklyAtrybutowa : NiezgodnoscKanalZwykly {
    
    private InformacjeZOZ informacjaZOZField;
    
    private NiezgodnoscNaPoleNZ niezgodnoscNaPoleNZField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public InformacjeZOZ informacjaZOZ {
        get {
            return this.informacjaZOZField;
        }
        set {
            this.informacjaZOZField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NiezgodnoscNaPoleNZ niezgodnoscNaPoleNZ {
        get {
            return this.niezgodnoscNaPoleNZField;
        }
        set {
            this.niezgodnoscNaPoleNZField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public class InformacjeZOZ {
    
    private WartoscSlownikowaNiezgodnosc uzasadnienieField;
    
    private string uzupelnienieUzasadnieniaField;
    
    private long[] idSkanuField;
    
    private WartoscSlownikowaNiezgodnosc kategoriaOrganuZglaszajacegoField;
    
    private string zglaszajacyField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc uzasadnienie {
        get {
            return this.uzasadnienieField;
        }
        set {
            this.uzasadnienieField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string uzupelnienieUzasadnienia {
        get {
            return this.uzupelnienieUzasadnieniaField;
        }
        set {
            this.uzupelnienieUzasadnieniaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("idSkanu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long[] idSkanu {
        get {
            return this.idSkanuField;
        }
        set {
            this.idSkanuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WartoscSlownikowaNiezgodnosc kategoriaOrganuZglaszajacego {
        get {
            return this.kategoriaOrganuZglaszajacegoField;
        }
        set {
            this.kategoriaOrganuZglaszajacegoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string zglaszajacy {
        get {
            return this.zglaszajacyField;
        }
        set {
            this.zglaszajacyField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public class NiezgodnoscNaPoleNZ {
    
    private string nazwaAtrybutuKwestionowanegField;
    
    private string zakwestionowanaWartoscField;
    
    private string proponowanaWartoscField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string nazwaAtrybutuKwestionowaneg {
        get {
            return this.nazwaAtrybutuKwestionowanegField;
        }
        set {
            this.nazwaAtrybutuKwestionowanegField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string zakwestionowanaWartosc {
        get {
            return this.zakwestionowanaWartoscField;
        }
        set {
            this.zakwestionowanaWartoscField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string proponowanaWartosc {
        get {
            return this.proponowanaWartoscField;
        }
        set {
            this.proponowanaWartoscField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public class NiezgodnoscKanalZwyklyObiektowa : NiezgodnoscKanalZwykly {
    
    private InformacjeZOZ informacjaZOZField;
    
    private GrupaDuplikaty[] grupaDuplikatyField;
    
    private string[] grupaBledowReferencjiField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public InformacjeZOZ informacjaZOZ {
        get {
            return this.informacjaZOZField;
        }
        set {
            this.informacjaZOZField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("grupaDuplikaty", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GrupaDuplikaty[] grupaDuplikaty {
        get {
            return this.grupaDuplikatyField;
        }
        set {
            this.grupaDuplikatyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("slownikiZalezne", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public string[] grupaBledowReferencji {
        get {
            return this.grupaBledowReferencjiField;
        }
        set {
            this.grupaBledowReferencjiField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public class GrupaDuplikaty {
    
    private long idBiznesowyObiektuDuplikatuField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long idBiznesowyObiektuDuplikatu {
        get {
            return this.idBiznesowyObiektuDuplikatuField;
        }
        set {
            this.idBiznesowyObiektuDuplikatuField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public class NiezgodnoscKanalZwyklyNiedowiazana : NiezgodnoscKanalZwykly {
    
    private InformacjeZOZ informacjaZOZField;
    
    private NiezgodnoscNaPoleNZ niezgodnoscNaPoleNZField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public InformacjeZOZ informacjaZOZ {
        get {
            return this.informacjaZOZField;
        }
        set {
            this.informacjaZOZField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NiezgodnoscNaPoleNZ niezgodnoscNaPoleNZ {
        get {
            return this.niezgodnoscNaPoleNZField;
        }
        set {
            this.niezgodnoscNaPoleNZField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
public class BooleanNiezg {
    
    private long[] idNiezgodnosciAtrybutowychField;
    
    private bool valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long[] idNiezgodnosciAtrybutowych {
        get {
            return this.idNiezgodnosciAtrybutowychField;
        }
        set {
            this.idNiezgodnosciAtrybutowychField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public bool Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
public class ParametryWyszukiwaniaDanychCzynnosci {
    
    private long identyfikatorSystemowyInformacjiSKPField;
    
    private bool identyfikatorSystemowyInformacjiSKPFieldSpecified;
    
    private string numerBadaniaTechnicznegoLubZaswiadczeniaField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long identyfikatorSystemowyInformacjiSKP {
        get {
            return this.identyfikatorSystemowyInformacjiSKPField;
        }
        set {
            this.identyfikatorSystemowyInformacjiSKPField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool identyfikatorSystemowyInformacjiSKPSpecified {
        get {
            return this.identyfikatorSystemowyInformacjiSKPFieldSpecified;
        }
        set {
            this.identyfikatorSystemowyInformacjiSKPFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string numerBadaniaTechnicznegoLubZaswiadczenia {
        get {
            return this.numerBadaniaTechnicznegoLubZaswiadczeniaField;
        }
        set {
            this.numerBadaniaTechnicznegoLubZaswiadczeniaField = value;
        }
    }
}
#pragma warning restore 1591
