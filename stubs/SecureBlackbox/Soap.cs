// Stand-in for the SecureBlackbox library (its SB* namespaces), which no package registry serves:
// the XML document, the SOAP message with its WS-Security signature and the SOAP/HTTP(S) client,
// with only the members that SecSigner calls.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using SBCustomCertStorage;
using SBX509;
using SBXMLCore;
using SBXMLSOAP;

namespace SBXMLCore {
  public class TElXMLDOMDocument : IDisposable {
    internal XmlDocument Dokument = new XmlDocument();

    public void LoadFromStream(Stream Stream, string Encoding, bool PreserveWhiteSpace) {
      Dokument.PreserveWhitespace = PreserveWhiteSpace;
      Dokument.Load(new StreamReader(Stream, System.Text.Encoding.GetEncoding(Encoding)));
    }

    public string OuterXML { get { return Dokument.OuterXml; } }

    public void Dispose() { }
  }
}

namespace SBXMLSOAP {
  public class TElXMLSOAPElement {
    internal XmlElement Element;
  }

  public class TElXMLSOAPEnvelope : TElXMLSOAPElement {
    public TElXMLSOAPElement Body { get; internal set; }
  }

  public class TElXMLSOAPMessage : IDisposable {
    public TElXMLSOAPEnvelope Envelope { get; private set; }

    public void LoadFromXML(TElXMLDOMDocument Document) {
      XmlElement koperta = Document.Dokument.DocumentElement;
      XmlElement tresc = null;
      foreach (XmlNode n in koperta.ChildNodes) {
        if (n is XmlElement && n.LocalName == "Body" && n.NamespaceURI == koperta.NamespaceURI) tresc = (XmlElement)n;
      }
      Envelope = new TElXMLSOAPEnvelope { Element = koperta, Body = new TElXMLSOAPElement { Element = tresc } };
    }

    public void AddSignature(SBXMLSOAPSecurity.TElXMLWSSSignatureHandler Handler, bool Default) {
      Handler.Koperta = Envelope.Element;
    }

    public void Dispose() { }
  }
}

namespace SBXMLSOAPSecurity {
  public enum TSBXMLWSSEmbedCertificate { wecBinarySecurityToken, wecKeyIdentifier }

  // WS-Security 1.0 (X.509 token profile): the certificate goes into the header as a
  // BinarySecurityToken and an XML-DSig signature (exclusive C14N, SHA-256, RSA on the card)
  // covers each referenced element, which gets a wsu:Id.
  public class TElXMLWSSSignatureHandler {
    public const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
    public const string Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
    private const string Ds = SignedXml.XmlDsigNamespaceUrl;
    private const string X509v3 = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
    internal XmlElement Koperta;
    private readonly System.Collections.Generic.List<XmlElement> odwolania = new System.Collections.Generic.List<XmlElement>();

    public void AddReference(TElXMLSOAPElement Element, bool IncludeS0) {
      odwolania.Add(Element.Element);
    }

    public void Sign(TElX509Certificate Certificate, TSBXMLWSSEmbedCertificate EmbedCertificate) {
      XmlDocument d = Koperta.OwnerDocument;
      string soap = Koperta.NamespaceURI;
      XmlElement naglowek = null;
      foreach (XmlNode n in Koperta.ChildNodes) {
        if (n is XmlElement && n.LocalName == "Header" && n.NamespaceURI == soap) naglowek = (XmlElement)n;
      }
      if (naglowek == null) naglowek = (XmlElement)Koperta.PrependChild(d.CreateElement(Koperta.Prefix, "Header", soap));
      XmlElement security = (XmlElement)naglowek.AppendChild(d.CreateElement("wsse", "Security", Wsse));
      security.SetAttribute("xmlns:wsu", Wsu);
      Atrybut(security, Koperta.Prefix, "mustUnderstand", soap, "1");
      // EmbedCertificate is ignored, so the certificate always goes in as a BinarySecurityToken,
      // even for wecKeyIdentifier. There SecureBlackbox refers to it by key identifier.
      XmlElement token = Dodaj(security, "wsse", "BinarySecurityToken", Wsse);
      token.SetAttribute("EncodingType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary");
      token.SetAttribute("ValueType", X509v3);
      Atrybut(token, "wsu", "Id", Wsu, "X509-1");
      token.InnerText = Convert.ToBase64String(Certificate.Certyfikat.RawData);

      XmlElement podpis = Dodaj(security, "ds", "Signature", Ds);
      XmlElement info = Dodaj(podpis, "ds", "SignedInfo", Ds);
      Dodaj(info, "ds", "CanonicalizationMethod", Ds).SetAttribute("Algorithm", SignedXml.XmlDsigExcC14NTransformUrl);
      Dodaj(info, "ds", "SignatureMethod", Ds).SetAttribute("Algorithm", "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256");
      int nr = 0;
      foreach (XmlElement element in odwolania) {
        string id = "id-" + (++nr);
        element.SetAttribute("xmlns:wsu", Wsu);
        Atrybut(element, "wsu", "Id", Wsu, id);
        XmlElement odw = Dodaj(info, "ds", "Reference", Ds);
        odw.SetAttribute("URI", "#" + id);
        Dodaj(Dodaj(odw, "ds", "Transforms", Ds), "ds", "Transform", Ds).SetAttribute("Algorithm", SignedXml.XmlDsigExcC14NTransformUrl);
        Dodaj(odw, "ds", "DigestMethod", Ds).SetAttribute("Algorithm", "http://www.w3.org/2001/04/xmlenc#sha256");
        using (var sha = SHA256.Create()) {
          Dodaj(odw, "ds", "DigestValue", Ds).InnerText = Convert.ToBase64String(sha.ComputeHash(Kanonizuj(element)));
        }
      }
      Dodaj(podpis, "ds", "SignatureValue", Ds).InnerText = Convert.ToBase64String(Certificate.Podpisz(Kanonizuj(info)));
      XmlElement str = Dodaj(Dodaj(podpis, "ds", "KeyInfo", Ds), "wsse", "SecurityTokenReference", Wsse);
      XmlElement r = Dodaj(str, "wsse", "Reference", Wsse);
      r.SetAttribute("URI", "#X509-1");
      r.SetAttribute("ValueType", X509v3);
    }

    // With its prefix, so that the element is canonicalized as it will be sent.
    private static void Atrybut(XmlElement e, string prefiks, string nazwa, string ns, string wartosc) {
      XmlAttribute a = e.OwnerDocument.CreateAttribute(prefiks, nazwa, ns);
      a.Value = wartosc;
      e.SetAttributeNode(a);
    }

    private static XmlElement Dodaj(XmlElement rodzic, string prefiks, string nazwa, string ns) {
      return (XmlElement)rodzic.AppendChild(rodzic.OwnerDocument.CreateElement(prefiks, nazwa, ns));
    }

    // Exclusive C14N of an element in its document: the namespaces declared above it are carried
    // onto a copy, and the transform keeps those that the element uses.
    private static byte[] Kanonizuj(XmlElement element) {
      var d = new XmlDocument { PreserveWhitespace = true };
      var kopia = (XmlElement)d.AppendChild(d.ImportNode(element, true));
      for (XmlNode n = element.ParentNode; n is XmlElement; n = n.ParentNode) {
        foreach (XmlAttribute a in n.Attributes) {
          if ((a.Prefix == "xmlns" || a.Name == "xmlns") && !kopia.HasAttribute(a.Name)) kopia.SetAttributeNode((XmlAttribute)d.ImportNode(a, true));
        }
      }
      var t = new XmlDsigExcC14NTransform();
      t.LoadInput(d);
      return ((MemoryStream)t.GetOutput(typeof(Stream))).ToArray();
    }
  }
}

namespace SBHTTPSConstants {
  public enum TSBHTTPVersion { hv10, hv11 }
}

namespace SBHTTPSClient {
  public class TElHTTPSClient {
    /// <summary>
    /// ClientCertStorage, SSLEnabled and SSLOptions are only stored, so no client certificate is
    /// offered in the TLS handshake. SecureBlackbox offers one from ClientCertStorage.
    /// </summary>
    public TElCustomCertStorage ClientCertStorage { get; set; }
    public SBHTTPSConstants.TSBHTTPVersion HTTPVersion { get; set; }
    public bool SSLEnabled { get; set; }
    public short SSLOptions { get; set; }
    public event TSBCertificateValidateEvent OnCertificateValidate;

    // POST; the reply is read whatever its status (a SOAP fault comes with 500).
    internal byte[] Wyslij(string url, byte[] dane, string typ, string akcja) {
      var zadanie = (HttpWebRequest)WebRequest.Create(url);
      zadanie.Method = "POST";
      zadanie.ContentType = typ;
      zadanie.Headers["SOAPAction"] = akcja;
      zadanie.ProtocolVersion = HTTPVersion == SBHTTPSConstants.TSBHTTPVersion.hv10 ? HttpVersion.Version10 : HttpVersion.Version11;
      zadanie.ServerCertificateValidationCallback = (s, cert, lancuch, bledy) => {
        if (OnCertificateValidate == null) return bledy == System.Net.Security.SslPolicyErrors.None;
        var wazny = TSBCertificateValidity.cvInvalid;
        int powod = 0;
        OnCertificateValidate(this, new TElX509Certificate(new X509Certificate2(cert)), ref wazny, ref powod);
        return wazny == TSBCertificateValidity.cvOk;
      };
      using (Stream s = zadanie.GetRequestStream()) s.Write(dane, 0, dane.Length);
      WebResponse odpowiedz;
      try {
        odpowiedz = zadanie.GetResponse();
      } catch (WebException ex) when (ex.Response != null) {
        odpowiedz = ex.Response;
      }
      using (odpowiedz)
      using (var m = new MemoryStream()) {
        odpowiedz.GetResponseStream().CopyTo(m);
        return m.ToArray();
      }
    }
  }
}

namespace SBXMLSOAPClient {
  public enum TSBXMLSOAPResponseType { XMLDocument, Unknown }

  public class TElXMLSOAPClient : IDisposable {
    private TElXMLDOMDocument wiadomosc;

    public SBHTTPSClient.TElHTTPSClient HTTPClient { get; set; }
    public string URL { get; set; }
    /// <summary>
    /// SOAPVersion is stored but never read, whereas SecureBlackbox sends SOAP 1.2 when it is set
    /// to that version.
    /// </summary>
    public int SOAPVersion { get; set; }
    public string Encoding { get; set; }
    public string OperationName { get; set; }
    public TSBXMLSOAPResponseType ResponseType { get; private set; }
    public TElXMLDOMDocument ResponseXMLDocument { get; private set; }

    public void LoadMessage(TElXMLDOMDocument Message) {
      wiadomosc = Message;
    }

    // SOAP 1.1: text/xml with the operation in the SOAPAction header.
    public void SendMessage() {
      byte[] dane = System.Text.Encoding.GetEncoding(Encoding).GetBytes(wiadomosc.OuterXML);
      byte[] odpowiedz = HTTPClient.Wyslij(URL, dane, "text/xml; charset=" + Encoding, "\"" + OperationName + "\"");
      ResponseXMLDocument = new TElXMLDOMDocument();
      try {
        ResponseXMLDocument.LoadFromStream(new MemoryStream(odpowiedz), Encoding, true);
        ResponseType = TSBXMLSOAPResponseType.XMLDocument;
      } catch (XmlException) {
        ResponseType = TSBXMLSOAPResponseType.Unknown;
      }
    }

    public void Dispose() { }
  }
}
