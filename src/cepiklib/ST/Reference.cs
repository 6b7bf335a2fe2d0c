namespace cepiklib.ST {
    using Microsoft.Web.Services3;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Diagnostics;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class DaneZU {
        
        private LongNiezg identyfikatorSystemowyZakladuUbezpieczenField;
        
        private StringNiezg nazwaZakladuUbezpieczenField;
        
        private StringNiezg nazwaHandlowaZakladuUbezpieczenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg identyfikatorSystemowyZakladuUbezpieczen {
            get {
                return this.identyfikatorSystemowyZakladuUbezpieczenField;
            }
            set {
                this.identyfikatorSystemowyZakladuUbezpieczenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StringNiezg nazwaZakladuUbezpieczen {
            get {
                return this.nazwaZakladuUbezpieczenField;
            }
            set {
                this.nazwaZakladuUbezpieczenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StringNiezg nazwaHandlowaZakladuUbezpieczen {
            get {
                return this.nazwaHandlowaZakladuUbezpieczenField;
            }
            set {
                this.nazwaHandlowaZakladuUbezpieczenField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class SzkodaIstotnaRezultat {
        
        private IdentyfikatorSystemowyNiezg identyfikatorSzkodyIstotnejField;
        
        private DateTimeNiezg dataPowstaniaSzkodyField;
        
        private DateTimeNiezg dataOdnotowaniaSzkodyField;
        
        private WartoscSlownikowaNiezgodnosc[] kategoriaSzkodyField;
        
        private DaneZU daneZUField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorSystemowyNiezg identyfikatorSzkodyIstotnej {
            get {
                return this.identyfikatorSzkodyIstotnejField;
            }
            set {
                this.identyfikatorSzkodyIstotnejField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DateTimeNiezg dataPowstaniaSzkody {
            get {
                return this.dataPowstaniaSzkodyField;
            }
            set {
                this.dataPowstaniaSzkodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DateTimeNiezg dataOdnotowaniaSzkody {
            get {
                return this.dataOdnotowaniaSzkodyField;
            }
            set {
                this.dataOdnotowaniaSzkodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kategoriaSzkody", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc[] kategoriaSzkody {
            get {
                return this.kategoriaSzkodyField;
            }
            set {
                this.kategoriaSzkodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneZU daneZU {
            get {
                return this.daneZUField;
            }
            set {
                this.daneZUField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class TriStateNiezg {
        
        private long[] idNiezgodnosciAtrybutowychField;
        
        private TriState valueField;
        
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
        public TriState Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://niezg.api.cepik.coi.gov.pl")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class DecimalNiezg {
        
        private long[] idNiezgodnosciAtrybutowychField;
        
        private decimal valueField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class DaneTechnicznePojazduRezultat {
        
        private long identyfikatorSystemowyDanychTechnicznychPojazduField;
        
        private DecimalNiezg pojemnoscSilnikaField;
        
        private DecimalNiezg mocSilnikaField;
        
        private LongNiezg masaWlasnaField;
        
        private LongNiezg masaCalkowitaField;
        
        private LongNiezg dopuszczalnaMasaCalkowitaField;
        
        private LongNiezg dopuszczalnaLadownoscCalkowitaField;
        
        private LongNiezg maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcemField;
        
        private LongNiezg maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulcaField;
        
        private LongNiezg liczbaOsiField;
        
        private DecimalNiezg maksymalnyNaciskOsiField;
        
        private LongNiezg liczbaMiejscOgolemField;
        
        private LongNiezg liczbaMiejscStojacychField;
        
        private LongNiezg liczbaMiejscSiedzacychField;
        
        private LongNiezg rozstawOsiField;
        
        private WartoscSlownikowaNiezgodnosc rodzajPaliwaField;
        
        private WartoscSlownikowaNiezgodnosc rodzajPaliwaAlternatywnegoField;
        
        private DecimalNiezg srednieZuzyciePaliwaField;
        
        private DecimalNiezg wspolczynnikMocyDoMasyField;
        
        private DecimalNiezg emisjaCO2Field;
        
        private WartoscSlownikowaNiezgodnosc poziomEmisjiSpalinEUROField;
        
        private TriStateNiezg reduktorKatalitycznyField;
        
        private DecimalNiezg redukcjaEmisjiSpalinField;
        
        private DecimalNiezg maksymalnyDopuszczalnyNaciskOsiField;
        
        private LongNiezg masaPojazduGotowegoDoJazdyField;
        
        private StringNiezg kodRedukcjiEmisjiSpalinField;
        
        private LongNiezg maksymalnaLadownoscField;
        
        private LongNiezg rozstawKolOsiKierowanejField;
        
        private LongNiezg maksymalnaMasaCalkowitaZespoluPojazdowField;
        
        private LongNiezg rozstawKolPozostalychOsiField;
        
        private DecimalNiezg maksymalnaMocSlinikaElektField;
        
        private DecimalNiezg zuzycieEnergiiElektField;
        
        private WartoscSlownikowaNiezgodnosc rodzajDrugiegoPaliwaAlternatywnegoField;
        
        private WartoscSlownikowaNiezgodnosc rodzajZasilaniaSilnikaField;
        
        private DecimalNiezg mocSilnikaHybrydowegoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long identyfikatorSystemowyDanychTechnicznychPojazdu {
            get {
                return this.identyfikatorSystemowyDanychTechnicznychPojazduField;
            }
            set {
                this.identyfikatorSystemowyDanychTechnicznychPojazduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DecimalNiezg pojemnoscSilnika {
            get {
                return this.pojemnoscSilnikaField;
            }
            set {
                this.pojemnoscSilnikaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DecimalNiezg mocSilnika {
            get {
                return this.mocSilnikaField;
            }
            set {
                this.mocSilnikaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg masaWlasna {
            get {
                return this.masaWlasnaField;
            }
            set {
                this.masaWlasnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg masaCalkowita {
            get {
                return this.masaCalkowitaField;
            }
            set {
                this.masaCalkowitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg dopuszczalnaMasaCalkowita {
            get {
                return this.dopuszczalnaMasaCalkowitaField;
            }
            set {
                this.dopuszczalnaMasaCalkowitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg dopuszczalnaLadownoscCalkowita {
            get {
                return this.dopuszczalnaLadownoscCalkowitaField;
            }
            set {
                this.dopuszczalnaLadownoscCalkowitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcem {
            get {
                return this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcemField;
            }
            set {
                this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulca {
            get {
                return this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulcaField;
            }
            set {
                this.maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulcaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg liczbaOsi {
            get {
                return this.liczbaOsiField;
            }
            set {
                this.liczbaOsiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DecimalNiezg maksymalnyNaciskOsi {
            get {
                return this.maksymalnyNaciskOsiField;
            }
            set {
                this.maksymalnyNaciskOsiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg liczbaMiejscOgolem {
            get {
                return this.liczbaMiejscOgolemField;
            }
            set {
                this.liczbaMiejscOgolemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg liczbaMiejscStojacych {
            get {
                return this.liczbaMiejscStojacychField;
            }
            set {
                this.liczbaMiejscStojacychField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg liczbaMiejscSiedzacych {
            get {
                return this.liczbaMiejscSiedzacychField;
            }
            set {
                this.liczbaMiejscSiedzacychField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg rozstawOsi {
            get {
                return this.rozstawOsiField;
            }
            set {
                this.rozstawOsiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc rodzajPaliwa {
            get {
                return this.rodzajPaliwaField;
            }
            set {
                this.rodzajPaliwaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc rodzajPaliwaAlternatywnego {
            get {
                return this.rodzajPaliwaAlternatywnegoField;
            }
            set {
                this.rodzajPaliwaAlternatywnegoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DecimalNiezg srednieZuzyciePaliwa {
            get {
                return this.srednieZuzyciePaliwaField;
            }
            set {
                this.srednieZuzyciePaliwaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DecimalNiezg wspolczynnikMocyDoMasy {
            get {
                return this.wspolczynnikMocyDoMasyField;
            }
            set {
                this.wspolczynnikMocyDoMasyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DecimalNiezg emisjaCO2 {
            get {
                return this.emisjaCO2Field;
            }
            set {
                this.emisjaCO2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc poziomEmisjiSpalinEURO {
            get {
                return this.poziomEmisjiSpalinEUROField;
            }
            set {
                this.poziomEmisjiSpalinEUROField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TriStateNiezg reduktorKatalityczny {
            get {
                return this.reduktorKatalitycznyField;
            }
            set {
                this.reduktorKatalitycznyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DecimalNiezg redukcjaEmisjiSpalin {
            get {
                return this.redukcjaEmisjiSpalinField;
            }
            set {
                this.redukcjaEmisjiSpalinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DecimalNiezg maksymalnyDopuszczalnyNaciskOsi {
            get {
                return this.maksymalnyDopuszczalnyNaciskOsiField;
            }
            set {
                this.maksymalnyDopuszczalnyNaciskOsiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg masaPojazduGotowegoDoJazdy {
            get {
                return this.masaPojazduGotowegoDoJazdyField;
            }
            set {
                this.masaPojazduGotowegoDoJazdyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StringNiezg kodRedukcjiEmisjiSpalin {
            get {
                return this.kodRedukcjiEmisjiSpalinField;
            }
            set {
                this.kodRedukcjiEmisjiSpalinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg maksymalnaLadownosc {
            get {
                return this.maksymalnaLadownoscField;
            }
            set {
                this.maksymalnaLadownoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg rozstawKolOsiKierowanej {
            get {
                return this.rozstawKolOsiKierowanejField;
            }
            set {
                this.rozstawKolOsiKierowanejField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg maksymalnaMasaCalkowitaZespoluPojazdow {
            get {
                return this.maksymalnaMasaCalkowitaZespoluPojazdowField;
            }
            set {
                this.maksymalnaMasaCalkowitaZespoluPojazdowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LongNiezg rozstawKolPozostalychOsi {
            get {
                return this.rozstawKolPozostalychOsiField;
            }
            set {
                this.rozstawKolPozostalychOsiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DecimalNiezg maksymalnaMocSlinikaElekt {
            get {
                return this.maksymalnaMocSlinikaElektField;
            }
            set {
                this.maksymalnaMocSlinikaElektField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DecimalNiezg zuzycieEnergiiElekt {
            get {
                return this.zuzycieEnergiiElektField;
            }
            set {
                this.zuzycieEnergiiElektField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc rodzajDrugiegoPaliwaAlternatywnego {
            get {
                return this.rodzajDrugiegoPaliwaAlternatywnegoField;
            }
            set {
                this.rodzajDrugiegoPaliwaAlternatywnegoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc rodzajZasilaniaSilnika {
            get {
                return this.rodzajZasilaniaSilnikaField;
            }
            set {
                this.rodzajZasilaniaSilnikaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DecimalNiezg mocSilnikaHybrydowego {
            get {
                return this.mocSilnikaHybrydowegoField;
            }
            set {
                this.mocSilnikaHybrydowegoField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class DaneOpisujacePojazdRezultat {
        
        private long identyfikatorSystemowyDanychPojazduField;
        
        private WartoscSlownikowaNiezgodnosc markaField;
        
        private WartoscSlownikowaNiezgodnosc modelField;
        
        private WartoscSlownikowaNiezgodnosc rodzajField;
        
        private WartoscSlownikowaNiezgodnosc podrodzajField;
        
        private WartoscSlownikowaNiezgodnosc przeznaczenieField;
        
        private WartoscSlownikowaNiezgodnosc czyWybityNumerIdentyfikacyjnyField;
        
        private StringNiezg numerPodwoziaNadwoziaRamyField;
        
        private StringNiezg rokProdukcjiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long identyfikatorSystemowyDanychPojazdu {
            get {
                return this.identyfikatorSystemowyDanychPojazduField;
            }
            set {
                this.identyfikatorSystemowyDanychPojazduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc marka {
            get {
                return this.markaField;
            }
            set {
                this.markaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc podrodzaj {
            get {
                return this.podrodzajField;
            }
            set {
                this.podrodzajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc przeznaczenie {
            get {
                return this.przeznaczenieField;
            }
            set {
                this.przeznaczenieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc czyWybityNumerIdentyfikacyjny {
            get {
                return this.czyWybityNumerIdentyfikacyjnyField;
            }
            set {
                this.czyWybityNumerIdentyfikacyjnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StringNiezg numerPodwoziaNadwoziaRamy {
            get {
                return this.numerPodwoziaNadwoziaRamyField;
            }
            set {
                this.numerPodwoziaNadwoziaRamyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StringNiezg rokProdukcji {
            get {
                return this.rokProdukcjiField;
            }
            set {
                this.rokProdukcjiField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class RejestracjaPojazduRezultat {
        
        private long identyfikatorSystemowyRejestracjiField;
        
        private WartoscSlownikowaNiezgodnosc organRejestrujacyField;
        
        private DateTimeNiezg dataRejestracjiPojazduField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long identyfikatorSystemowyRejestracji {
            get {
                return this.identyfikatorSystemowyRejestracjiField;
            }
            set {
                this.identyfikatorSystemowyRejestracjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc organRejestrujacy {
            get {
                return this.organRejestrujacyField;
            }
            set {
                this.organRejestrujacyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DateTimeNiezg dataRejestracjiPojazdu {
            get {
                return this.dataRejestracjiPojazduField;
            }
            set {
                this.dataRejestracjiPojazduField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class StanPojazdu {
        
        private long identyfikatorSystemowyStanuRejestracjiPojazduField;
        
        private DateTimeNiezg dataPoczatkuObowiazywaniaStanuField;
        
        private WartoscSlownikowaNiezgodnosc stanPojazduField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long identyfikatorSystemowyStanuRejestracjiPojazdu {
            get {
                return this.identyfikatorSystemowyStanuRejestracjiPojazduField;
            }
            set {
                this.identyfikatorSystemowyStanuRejestracjiPojazduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DateTimeNiezg dataPoczatkuObowiazywaniaStanu {
            get {
                return this.dataPoczatkuObowiazywaniaStanuField;
            }
            set {
                this.dataPoczatkuObowiazywaniaStanuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc stanPojazdu {
            get {
                return this.stanPojazduField;
            }
            set {
                this.stanPojazduField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class StanDokumentuUdostepnianie {
        
        private IdentyfikatorSystemowyNiezg identyfikatorSystemowyStanuDokumentuPojazduField;
        
        private DateTimeNiezg dataPoczatkuObowiazywaniaStanuField;
        
        private WartoscSlownikowaNiezgodnosc stanDokumentuField;
        
        private WartoscSlownikowaNiezgodnosc organUstanawiajacyStanField;
        
        private WartoscSlownikowaNiezgodnosc[] powodZatrzymaniaDokumentuField;
        
        private StringNiezg dodatkowyOpisPowoduZatrzymaniaDokumentuField;
        
        private DateTimeNiezg dataOdnotowaniaStanuField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorSystemowyNiezg identyfikatorSystemowyStanuDokumentuPojazdu {
            get {
                return this.identyfikatorSystemowyStanuDokumentuPojazduField;
            }
            set {
                this.identyfikatorSystemowyStanuDokumentuPojazduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DateTimeNiezg dataPoczatkuObowiazywaniaStanu {
            get {
                return this.dataPoczatkuObowiazywaniaStanuField;
            }
            set {
                this.dataPoczatkuObowiazywaniaStanuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc stanDokumentu {
            get {
                return this.stanDokumentuField;
            }
            set {
                this.stanDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc organUstanawiajacyStan {
            get {
                return this.organUstanawiajacyStanField;
            }
            set {
                this.organUstanawiajacyStanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("powodZatrzymaniaDokumentu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WartoscSlownikowaNiezgodnosc[] powodZatrzymaniaDokumentu {
            get {
                return this.powodZatrzymaniaDokumentuField;
            }
            set {
                this.powodZatrzymaniaDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StringNiezg dodatkowyOpisPowoduZatrzymaniaDokumentu {
            get {
                return this.dodatkowyOpisPowoduZatrzymaniaDokumentuField;
            }
            set {
                this.dodatkowyOpisPowoduZatrzymaniaDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DateTimeNiezg dataOdnotowaniaStanu {
            get {
                return this.dataOdnotowaniaStanuField;
            }
            set {
                this.dataOdnotowaniaStanuField = value;
            }
        }
    }
}
