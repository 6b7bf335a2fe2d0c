using System;
using System.Xml;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security;

namespace cepiklib
{
    public class MyClientOutputFilter : SendSecurityFilter
    {
        public MyClientOutputFilter(MyAssertion parentAssertion) : base(parentAssertion.ServiceActor, true)
        {
        }

        public override void SecureMessage(SoapEnvelope envelope, Security security)
        {
            RemoveTag(envelope.DocumentElement, "wsa:Action");
            RemoveTag(envelope.DocumentElement, "wsa:MessageID");
            RemoveTag(envelope.DocumentElement, "wsa:ReplyTo");
            RemoveTag(envelope.DocumentElement, "wsa:To");

            Narzedzia.BuforCertyfikat cert = new Narzedzia.BuforCertyfikat();

            Microsoft.Web.Services3.Security.Tokens.X509SecurityToken x509Token = new Microsoft.Web.Services3.Security.Tokens.X509SecurityToken(cert.CertyfikatClient);
            security.Tokens.Add(x509Token);

            Microsoft.Web.Services3.Security.MessageSignature Ms = new MessageSignature(x509Token);
            Ms.SignatureOptions = Microsoft.Web.Services3.Security.SignatureOptions.IncludeSoapBody;
            security.Elements.Add(Ms);
        }

        private void RemoveTag(XmlElement XE, string TagName)
        {
            foreach(XmlNode XN in XE)
            {
                if (XN.ChildNodes.Count > 0 && XN is XmlElement)
                    this.RemoveTag((XmlElement)XN, TagName);

                if (XN.Name == TagName)
                    XE.RemoveChild(XN);
            }
        }

    }

    public class MySecurityClientInputFilter : ReceiveSecurityFilter
    {
        public MySecurityClientInputFilter(MyAssertion parentAssertion) : base(parentAssertion.ServiceActor, true)
        {
        }

        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            if (envelope.Header != null)
                envelope.Header.RemoveAll();

            if (envelope.Fault != null)
            {
                try
                {
                    System.Xml.XmlDocument dokErr = new System.Xml.XmlDocument();
                    dokErr.LoadXml(envelope.InnerXml);
                    envelope.Fault = new System.Web.Services.Protocols.SoapException(dokErr.SelectSingleNode("//komunikaty/komunikat").InnerText, new System.Xml.XmlQualifiedName(envelope.Fault.Message, "http://exceptions.api.cepik.coi.gov.pl"));
                }
                catch (Exception) { }

            }
            return SoapFilterResult.Continue;
        }

        public override void ValidateMessageSecurity(SoapEnvelope envelope, Security security)
        {
        }
    }
    
    public class MyAssertion : MutualCertificate11Assertion
    {
        public MyAssertion() : base()
        { }

        public override SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            return new MySecurityClientInputFilter(this);
        }
        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return new MyClientOutputFilter(this);
        }
        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return null;
        }
        public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
        {
            return null;
        }
    }


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
	public partial class ZapisAnulowaniaBadaniaTechnicznego
    {
		private Diagnosta diagnostaField;
		
		private string czynnoscBiznesowaField;
		
		private long identyfikatorSystemowyBadaniaTechnicznegoField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Diagnosta diagnosta
        {
			get
            {
				return this.diagnostaField;
			}
			set
            {
				this.diagnostaField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string czynnoscBiznesowa
        {
			get
            {
				return this.czynnoscBiznesowaField;
			}
			set
            {
				this.czynnoscBiznesowaField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public long identyfikatorSystemowyBadaniaTechnicznego
        {
			get
            {
				return this.identyfikatorSystemowyBadaniaTechnicznegoField;
			}
			set
            {
				this.identyfikatorSystemowyBadaniaTechnicznegoField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
	public partial class ZapisAnulowaniaBadniaTechnicznegoRezultat
    {
		private AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazduField;
		
		private long identyfikatorSystemowyBadaniaTechnicznegoField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazdu
        {
			get
            {
				return this.aktualnyIdentyfikatorPojazduField;
			}
			set
            {
				this.aktualnyIdentyfikatorPojazduField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public long identyfikatorSystemowyBadaniaTechnicznego
        {
			get
            {
				return this.identyfikatorSystemowyBadaniaTechnicznegoField;
			}
			set
            {
				this.identyfikatorSystemowyBadaniaTechnicznegoField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
	public partial class ZapisAnulowaniePrerejestracjiRezultat
    {
		private AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazduField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazdu
        {
			get
            {
				return this.aktualnyIdentyfikatorPojazduField;
			}
			set
            {
				this.aktualnyIdentyfikatorPojazduField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
	public partial class ZapisBadaniaTechnicznegoRezultat
    {
		private AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazduField;
		
		private long identyfikatorSystemowyBadaniaTechnicznegoField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazdu
        {
			get
            {
				return this.aktualnyIdentyfikatorPojazduField;
			}
			set
            {
				this.aktualnyIdentyfikatorPojazduField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public long identyfikatorSystemowyBadaniaTechnicznego
        {
			get
            {
				return this.identyfikatorSystemowyBadaniaTechnicznegoField;
			}
			set
            {
				this.identyfikatorSystemowyBadaniaTechnicznegoField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
	public partial class ZapisPojazduPrerejestrowanegoRezultat
    {
		private AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazduField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public AktualnyIdentyfikatorPojazdu aktualnyIdentyfikatorPojazdu
        {
			get
            {
				return this.aktualnyIdentyfikatorPojazduField;
			}
			set
            {
				this.aktualnyIdentyfikatorPojazduField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
	public partial class PytanieOBadanieTechniczneRezultat
    {
		private AktualnyIdentyfikatorPojazduNiezg aktualnyIdentyfikatorPojazduField;
		
		private BadanieTechniczneRozszerzoneRezultat badanieTechniczneRozszerzoneRezultatField;
		
		private NiezgodnosciUdostepnianie niezgodnosciUdostepnianieField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public AktualnyIdentyfikatorPojazduNiezg aktualnyIdentyfikatorPojazdu
        {
			get
            {
				return this.aktualnyIdentyfikatorPojazduField;
			}
			set
            {
				this.aktualnyIdentyfikatorPojazduField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BadanieTechniczneRozszerzoneRezultat badanieTechniczneRozszerzoneRezultat
        {
			get
            {
				return this.badanieTechniczneRozszerzoneRezultatField;
			}
			set
            {
				this.badanieTechniczneRozszerzoneRezultatField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public NiezgodnosciUdostepnianie niezgodnosciUdostepnianie
        {
			get
            {
				return this.niezgodnosciUdostepnianieField;
			}
			set
            {
				this.niezgodnosciUdostepnianieField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(BadanieTechnicznePozytywne))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(BadanieTechniczneRozszerzoneRezultat))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(BadanieTechniczneNegatywne))]
	public partial class BadanieTechniczneBaseRezultat
    {
		private IdentyfikatorSystemowyNiezg identyfikatorSystemowyBadaniaTechnicznegoField;
		
		private DateTimeNiezg dataGodzWykonaniaBadaniaTechnicznegoField;
		
		private StanLicznikaRezultat[] stanLicznikaField;
		
		private UsterkaPojazduRezultat[] usterkaPojazduField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public IdentyfikatorSystemowyNiezg identyfikatorSystemowyBadaniaTechnicznego
        {
			get
            {
				return this.identyfikatorSystemowyBadaniaTechnicznegoField;
			}
			set
            {
				this.identyfikatorSystemowyBadaniaTechnicznegoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DateTimeNiezg dataGodzWykonaniaBadaniaTechnicznego
        {
			get
            {
				return this.dataGodzWykonaniaBadaniaTechnicznegoField;
			}
			set
            {
				this.dataGodzWykonaniaBadaniaTechnicznegoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("stanLicznika", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public StanLicznikaRezultat[] stanLicznika
        {
			get
            {
				return this.stanLicznikaField;
			}
			set
            {
				this.stanLicznikaField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("usterkaPojazdu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public UsterkaPojazduRezultat[] usterkaPojazdu
        {
			get
            {
				return this.usterkaPojazduField;
			}
			set
            {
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
	public partial class BadanieTechniczneRozszerzoneRezultat : BadanieTechniczneBaseRezultat
    {
		private StringNiezg numerBadaniaTechnicznegoField;
		
		private StringNiezg numerSKPField;
		
		private WartoscSlownikowaNiezgodnosc wynikBadaniaTechnicznegoField;
		
		private WartoscSlownikowaNiezgodnosc rodzajBadaniaTechnicznegoField;
		
		private WartoscSlownikowaNiezgodnosc[] rodzajDodatkowegoBadaniaTechnicznegoField;
		
		private BooleanNiezg wpisDoDokumentuPojazduField;
		
		private BooleanNiezg wydanieZaswiadczeniaOPrzeprowadzonymBadaniuTechnicznymField;
		
		private WartoscSlownikowaNiezgodnosc przyczynaPrzerwaniaBadaniaTechnicznegoField;
		
		private DateNiezg terminKolejnegoBadaniaTechnicznegoField;
		
		private ZatrzymanyDokumentRezultat zatrzymanyDokumentField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public StringNiezg numerBadaniaTechnicznego
        {
			get
            {
				return this.numerBadaniaTechnicznegoField;
			}
			set
            {
				this.numerBadaniaTechnicznegoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public StringNiezg numerSKP
        {
			get
            {
				return this.numerSKPField;
			}
			set
            {
				this.numerSKPField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WartoscSlownikowaNiezgodnosc wynikBadaniaTechnicznego
        {
			get
            {
				return this.wynikBadaniaTechnicznegoField;
			}
			set
            {
				this.wynikBadaniaTechnicznegoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WartoscSlownikowaNiezgodnosc rodzajBadaniaTechnicznego
        {
			get
            {
				return this.rodzajBadaniaTechnicznegoField;
			}
			set
            {
				this.rodzajBadaniaTechnicznegoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("rodzajDodatkowegoBadaniaTechnicznego", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WartoscSlownikowaNiezgodnosc[] rodzajDodatkowegoBadaniaTechnicznego
        {
			get
            {
				return this.rodzajDodatkowegoBadaniaTechnicznegoField;
			}
			set
            {
				this.rodzajDodatkowegoBadaniaTechnicznegoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BooleanNiezg wpisDoDokumentuPojazdu
        {
			get
            {
				return this.wpisDoDokumentuPojazduField;
			}
			set
            {
				this.wpisDoDokumentuPojazduField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BooleanNiezg wydanieZaswiadczeniaOPrzeprowadzonymBadaniuTechnicznym
        {
			get
            {
				return this.wydanieZaswiadczeniaOPrzeprowadzonymBadaniuTechnicznymField;
			}
			set
            {
				this.wydanieZaswiadczeniaOPrzeprowadzonymBadaniuTechnicznymField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WartoscSlownikowaNiezgodnosc przyczynaPrzerwaniaBadaniaTechnicznego
        {
			get
            {
				return this.przyczynaPrzerwaniaBadaniaTechnicznegoField;
			}
			set
            {
				this.przyczynaPrzerwaniaBadaniaTechnicznegoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DateNiezg terminKolejnegoBadaniaTechnicznego
        {
			get
            {
				return this.terminKolejnegoBadaniaTechnicznegoField;
			}
			set
            {
				this.terminKolejnegoBadaniaTechnicznegoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ZatrzymanyDokumentRezultat zatrzymanyDokument
        {
			get
            {
				return this.zatrzymanyDokumentField;
			}
			set
            {
				this.zatrzymanyDokumentField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
	public partial class ZatrzymanyDokumentPojazduRezultat
    {
		private IdentyfikatorSystemowyNiezg identyfikatorSystemowyDokumentuPojazduField;
		
		private StringNiezg dokumentSeriaNumerField;
		
		private WartoscSlownikowaNiezgodnosc typDokumentuField;
		
		private DateNiezg dataWydaniaDokumentuField;
		
		private WartoscSlownikowaNiezgodnosc organWydajacyDokumentField;
		
		private StanDokumentuRezultat stanDokumentuField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public IdentyfikatorSystemowyNiezg identyfikatorSystemowyDokumentuPojazdu
        {
			get
            {
				return this.identyfikatorSystemowyDokumentuPojazduField;
			}
			set
            {
				this.identyfikatorSystemowyDokumentuPojazduField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public StringNiezg dokumentSeriaNumer
        {
			get
            {
				return this.dokumentSeriaNumerField;
			}
			set
            {
				this.dokumentSeriaNumerField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WartoscSlownikowaNiezgodnosc typDokumentu
        {
			get
            {
				return this.typDokumentuField;
			}
			set
            {
				this.typDokumentuField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DateNiezg dataWydaniaDokumentu
        {
			get
            {
				return this.dataWydaniaDokumentuField;
			}
			set
            {
				this.dataWydaniaDokumentuField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WartoscSlownikowaNiezgodnosc organWydajacyDokument
        {
			get
            {
				return this.organWydajacyDokumentField;
			}
			set
            {
				this.organWydajacyDokumentField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public StanDokumentuRezultat stanDokumentu
        {
			get
            {
				return this.stanDokumentuField;
			}
			set
            {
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
	public partial class BadanieTechniczneNegatywne : BadanieTechniczneBaseRezultat
    {
		private WartoscSlownikowaNiezgodnosc wynikBadaniaTechnicznegoField;
		
		private WartoscSlownikowaNiezgodnosc rodzajBadaniaTechnicznegoField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WartoscSlownikowaNiezgodnosc wynikBadaniaTechnicznego
        {
			get
            {
				return this.wynikBadaniaTechnicznegoField;
			}
			set
            {
				this.wynikBadaniaTechnicznegoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public WartoscSlownikowaNiezgodnosc rodzajBadaniaTechnicznego
        {
			get
            {
				return this.rodzajBadaniaTechnicznegoField;
			}
			set
            {
				this.rodzajBadaniaTechnicznegoField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
	public partial class BadanieTechnicznePozytywne : BadanieTechniczneBaseRezultat
    {
		private DateNiezg terminKolejnegoBadaniaTechnicznegoField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DateNiezg terminKolejnegoBadaniaTechnicznego
        {
			get
            {
				return this.terminKolejnegoBadaniaTechnicznegoField;
			}
			set
            {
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
	public partial class ParametryWyszukiwaniaBadaniaTechnicznego
    {
		private long identyfikatorSystemowyBadaniaTechnicznegoField;
		
		private bool identyfikatorSystemowyBadaniaTechnicznegoFieldSpecified;
		
		private string numerBadaniaTechnicznegoField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public long identyfikatorSystemowyBadaniaTechnicznego
        {
			get
            {
				return this.identyfikatorSystemowyBadaniaTechnicznegoField;
			}
			set
            {
				this.identyfikatorSystemowyBadaniaTechnicznegoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool identyfikatorSystemowyBadaniaTechnicznegoSpecified
        {
			get
            {
				return this.identyfikatorSystemowyBadaniaTechnicznegoFieldSpecified;
			}
			set
            {
				this.identyfikatorSystemowyBadaniaTechnicznegoFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string numerBadaniaTechnicznego
        {
			get
            {
				return this.numerBadaniaTechnicznegoField;
			}
			set
            {
				this.numerBadaniaTechnicznegoField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void zapisAnulowaniaBadniaTechnicznegoCompletedEventHandler(object sender, zapisAnulowaniaBadniaTechnicznegoCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void pytanieOBadanieTechniczneCompletedEventHandler(object sender, pytanieOBadanieTechniczneCompletedEventArgs e);
}
