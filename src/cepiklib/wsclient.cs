/*
 * Builds requests for a remote vehicle-inspection web service from flat XML records, sends them
 * through SecSigner.SignAndSend and turns each reply into a result XML fragment or an error
 * string. Every public operation follows the same path. It loads the input XML, copies nodes found
 * by XPath into the generated request classes, and turns the request into text with
 * SerializeObject. It then passes that text and an operation name to SignAndSend, and finally
 * extracts a fault message or the result element from the reply. The methods keep no state between
 * calls; they share only a constant, the application settings and Konfiguracja.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Security;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using Microsoft.Web.Services3;
using SecureBlackbox;
using SecureBlackbox.XML;
using SecureBlackbox.SOAPClient;
using SecureBlackbox.HTTP;
using SecureBlackbox.SSLClient;
using CEPiK_SKP_WebService;

namespace cepiklib
{
   /// <summary>
   /// Most failures come back as a returned string rather than an exception, so callers tell
   /// success from failure by the text: a reply fragment on success, or a message starting with
   /// ERR, Error, or a bare exception message. Each request gets its own new SecSigner.
   /// </summary>
   public class wsclient
    {
        /// <summary>
        /// Prefix for defect group codes; ZapiszBadanieCep appends UD, UI or USZ to it, depending
        /// on which flag of a defect is true.
        /// </summary>
        const string SloUsterKod = "DICT179_";

       /// <summary>
       /// Serializes any request object to text under the fixed service namespace and wraps it in
       /// the configured prefix and suffix. Each operation calls it before sending and again when
       /// logging a failure, so it is expected to give the same text for the same object.
       /// </summary>
       public string SerializeObject(object obj)
       {
           XmlDocument XMLdoc = new XmlDocument();
           XmlAttributes attrs = new XmlAttributes();
           XmlAttributeOverrides xOverrides = new XmlAttributeOverrides();
           // The root override carries only the namespace, and the element name still comes from
           // the type. That is why callers later rename roots such as ParametryWyszukiwaniaPojazdu
           // by plain string replacement.
           XmlRootAttribute xRoot = new XmlRootAttribute();
           xRoot.Namespace = "http://skp.api.cepik.coi.gov.pl";
           attrs.XmlRoot = xRoot;
           // Overrides are keyed by the runtime type, so only the root of this object changes;
           // nested types keep their own serialization attributes.
           xOverrides.Add(obj.GetType(), attrs);
           XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType(),xOverrides);
           using (MemoryStream memoryStream = new MemoryStream())
           {
               xmlSerializer.Serialize(memoryStream, obj);
               // Serialize leaves the stream at its end; without rewinding, Load would see no
               // content and throw.
               memoryStream.Position=0;
               XMLdoc.Load(memoryStream);
               // Assigning InnerXml reparses the text. After each removal of a configured string
               // the rest must still be well-formed XML, or this line throws out of
               // SerializeObject.
               XMLdoc.InnerXml = XMLdoc.InnerXml.Replace(Properties.Settings.Default.delns, "");
               // The configured xmlver text is removed here; PytanieOPojzad later puts the same
               // setting back in front of its result.
               XMLdoc.InnerXml = XMLdoc.InnerXml.Replace(Properties.Settings.Default.xmlver, "");                      
               // Prefix and suffix are plain configured strings added outside the XML document, so
               // the returned text is not checked for well-formedness again.
               return Properties.Settings.Default.prefix + XMLdoc.InnerXml + Properties.Settings.Default.sufix;
               
           }
       }
    
        /// <summary>
        /// Asks for a vehicle record. The optional opcja node, or a default priority order, chooses
        /// which single search field is copied into the search object. That object is sent under
        /// the PytanieOPojazd root. On success the result element with the skp prefix is returned
        /// behind the xmlver setting; otherwise an ERR message or a bare exception message is
        /// returned.
        /// </summary>
        public string PytanieOPojzad(string xmlData)
        {
            string Wynik = "";
           
            // Err only guards the parse step; when it is set, the parse error text is returned
            // without building or sending anything.
            bool Err = false;
            SkpService wscepik = new SkpService();
            XmlDocument doc = new XmlDocument();
            try
            {
                // A bare ampersand would make LoadXml fail, so each one is turned into an entity
                // reference before parsing; entity and character references stay as they are.
                xmlData = System.Text.RegularExpressions.Regex.Replace(xmlData, "&(?!(amp|lt|gt|quot|apos|#[0-9]+|#x[0-9a-fA-F]+);)", "&amp;");
                doc.LoadXml(xmlData);
            }
            catch (Exception ex)
            {

                Wynik = "ERR: Błąd danych xmlData";
                Logger.Error(ex, "PytanieOPojzad-doc.LoadXml");
                Logger.Error(xmlData, "PytanieOPojzad-doc.LoadXml");
                Err = true;
            }
            if (!Err)
            {
                // Only the search fields chosen below are filled, and the rest stay unset.
                // Value-type fields also get their Specified flag, because XmlSerializer writes
                // such a field only when its Specified member is true.
                ParametryWyszukiwaniaPojazdu objPytanieOPojazd = new ParametryWyszukiwaniaPojazdu();
                // Even with opcja present, an identyfikatorCEPIKPojazdu node takes precedence over
                // the option.
                if (doc.SelectSingleNode("//opcja") != null)
                {
                    if (doc.SelectSingleNode("//identyfikatorCEPIKPojazdu") != null)
                    { objPytanieOPojazd.identyfikatorSystemowyPojazdu = long.Parse(doc.SelectSingleNode("//identyfikatorCEPIKPojazdu").InnerText); objPytanieOPojazd.identyfikatorSystemowyPojazduSpecified = true; }
                    else
                    {
                        // int.Parse throws on non-numeric opcja text, and this part is outside the
                        // try blocks, so the exception leaves the method. An option other than 1,
                        // 2 or 3 fills no field, and an empty search is sent.
                        switch (int.Parse(doc.SelectSingleNode("//opcja").InnerText))
                        {
                            case 1:
                                // Option 1 requires a VIN node. If it is absent, reading InnerText
                                // on null throws out of the method.
                                objPytanieOPojazd.numerPodwoziaNadwoziaRamy = doc.SelectSingleNode("//VIN").InnerText;
                                break;
                            case 2:
                                // Option 2 copies registration number, production year and first
                                // registration date, each only when its node exists, so a partial
                                // set is sent as is. The date is parsed with the current culture.
                                if (doc.SelectSingleNode("//numerRejestracyjnyPojazdu") != null)
                                { objPytanieOPojazd.numerRejestracyjny = doc.SelectSingleNode("//numerRejestracyjnyPojazdu").InnerText; }
                                if (doc.SelectSingleNode("//rokProdukcjiPojazdu") != null)
                                { objPytanieOPojazd.rokProdukcji = doc.SelectSingleNode("//rokProdukcjiPojazdu").InnerText; }
                                if (doc.SelectSingleNode("//dataPierwszejRejestracjiPojazdu") != null)
                                { objPytanieOPojazd.dataPierwszejRejestracji = DateTime.Parse(doc.SelectSingleNode("//dataPierwszejRejestracjiPojazdu").InnerText); objPytanieOPojazd.dataPierwszejRejestracjiSpecified = true; }

                                break;
                            case 3:
                                // Option 3 searches by registration document number, and only when
                                // that node exists.
                                if (doc.SelectSingleNode("//NrDokumentuRejestracyjnego") != null)
                                { objPytanieOPojazd.dokumentSeriaNumer = doc.SelectSingleNode("//NrDokumentuRejestracyjnego").InnerText; }
                                break;
                        }
                    }
                }
                else
                {
                    // Without opcja the fields are tried in a fixed order and only the first that
                    // applies is used: identifier, VIN, the registration triple, registration
                    // document number, then foreign registration number.
                    if (doc.SelectSingleNode("//identyfikatorCEPIKPojazdu") != null)
                    { objPytanieOPojazd.identyfikatorSystemowyPojazdu = long.Parse(doc.SelectSingleNode("//identyfikatorCEPIKPojazdu").InnerText); objPytanieOPojazd.identyfikatorSystemowyPojazduSpecified = true; }
                    else
                    {
                        if (doc.SelectSingleNode("//VIN") != null)
                        { objPytanieOPojazd.numerPodwoziaNadwoziaRamy = doc.SelectSingleNode("//VIN").InnerText; }
                        else
                        {
                            if (doc.SelectSingleNode("//numerRejestracyjnyPojazdu") != null && doc.SelectSingleNode("//rokProdukcjiPojazdu") != null && doc.SelectSingleNode("//dataPierwszejRejestracjiPojazdu") != null)
                            {
                                // The triple is used only when registration number and year are
                                // longer than 3 characters and the date is longer than 7. For
                                // example, a registration of AB1 has length 3, so the document
                                // number is used instead if present.
                                if ((doc.SelectSingleNode("//numerRejestracyjnyPojazdu").InnerText.Length > 3) && (doc.SelectSingleNode("//rokProdukcjiPojazdu").InnerText.Length > 3) && (doc.SelectSingleNode("//dataPierwszejRejestracjiPojazdu").InnerText.Length > 7))
                                {
                                    objPytanieOPojazd.numerRejestracyjny = doc.SelectSingleNode("//numerRejestracyjnyPojazdu").InnerText;
                                    objPytanieOPojazd.rokProdukcji = doc.SelectSingleNode("//rokProdukcjiPojazdu").InnerText;
                                    objPytanieOPojazd.dataPierwszejRejestracji = DateTime.Parse(doc.SelectSingleNode("//dataPierwszejRejestracjiPojazdu").InnerText); objPytanieOPojazd.dataPierwszejRejestracjiSpecified = true;
                                }
                                else
                                {
                                    // When all three nodes exist but are too short, only the
                                    // document number is tried. The foreign registration number is
                                    // consulted only when one of the three nodes is absent.
                                    if (doc.SelectSingleNode("//NrDokumentuRejestracyjnego") != null)
                                    { objPytanieOPojazd.dokumentSeriaNumer = doc.SelectSingleNode("//NrDokumentuRejestracyjnego").InnerText; }
                                }
                            }
                            else
                            {
                                if (doc.SelectSingleNode("//NrDokumentuRejestracyjnego") != null)
                                { objPytanieOPojazd.dokumentSeriaNumer = doc.SelectSingleNode("//NrDokumentuRejestracyjnego").InnerText; }
                                else
                                {
                                    if (doc.SelectSingleNode("//zagNumerRejestracyjny") != null)
                                    { objPytanieOPojazd.zagranicznyNumerRejestracyjny = doc.SelectSingleNode("//zagNumerRejestracyjny").InnerText; }
                                }
                            }
                        }
                    }
                }
                // Replace renames every occurrence of the type name, start and end tag alike, so
                // the serialized root becomes the PytanieOPojazd element the service receives.
                string xmldata = SerializeObject(objPytanieOPojazd).Replace("ParametryWyszukiwaniaPojazdu", "PytanieOPojazd");
                // Each ShowXML dump writes a fixed file name next to the log file, and
                // File.WriteAllText overwrites the previous call's file.
                if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\PytanieOPojzad.xml", xmldata); }
                try
                {
                   
                    SecSigner Sig = new SecSigner();
                    // The second argument names the operation; the returned text alone decides
                    // which branch below runs.
                    string SendData = Sig.SignAndSend(xmldata, "PytanieOPojazd");
                    xmldata = SendData;
                    if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\PytanieOPojzadSendResult.xml", SendData); }

                    // An empty reply, or one starting with ERR, counts as a send failure. A reply
                    // of one or two characters makes Substring throw, and the outer catch turns
                    // that into the bare exception message.
                    if (SendData.Length > 0 && SendData.Substring(0, 3) != "ERR")
                    {
                        // Any occurrence of Fault after the first character marks a service fault,
                        // whose message is read from komunikaty/komunikat.
                        if (xmldata.IndexOf("Fault") > 0)
                        {
                            try
                            {
                                XmlDocument dokErr = new XmlDocument();
                                    dokErr.LoadXml(xmldata);
                                    // If the fault has no komunikaty/komunikat node, InnerText on
                                    // null throws, and the catch below returns the POPF message
                                    // together with the raw reply.
                                    xmldata = dokErr.SelectSingleNode("//komunikaty/komunikat").InnerText;
                                // The message is turned into bytes with the default code page and
                                // those bytes are decoded as UTF-8, so characters are
                                // reinterpreted rather than copied; plain ASCII text comes through
                                // unchanged.
                                byte[] bytes = Encoding.Default.GetBytes(xmldata);
                                xmldata = Encoding.UTF8.GetString(bytes); 
                                Wynik = "ERR:" + xmldata;
                                Logger.Info(" Pojazd:" + SerializeObject(objPytanieOPojazd).Replace("ParametryWyszukiwaniaPojazdu", "PytanieOPojazd") + " Błąd :" + Wynik, "PytanieOPojzad");
                            }
                            catch (Exception ex)
                            {
                                Wynik = xmldata = "ERR: POPF - " + ex.Message + " OutData:" + xmldata;

                                Logger.Error("ERR: POPF - " + ex.Message + " OutData:" + xmldata, "PytanieOPojazd");
                            }
                        }
                        else
                        {
                            try
                            {
                                // The ns2 prefix is renamed to skp, and the prefix is then removed
                                // from the result element, so the unqualified XPath below can find
                                // it. The skp prefix is then put back on the returned element.
                                xmldata = xmldata.Replace("ns2", "skp");
                                xmldata = xmldata.Replace("skp:PytanieOPojazdRezultat", "PytanieOPojazdRezultat");
                                XmlDocument docWynik = new XmlDocument();
                                docWynik.LoadXml(xmldata);
                                // If no PytanieOPojazdRezultat element is found, wynikNode is
                                // null, OuterXml throws, and the catch returns the POPP message.
                                XmlNode wynikNode = docWynik.SelectSingleNode("//PytanieOPojazdRezultat");
                                xmldata = wynikNode.OuterXml;
                                xmldata = xmldata.Replace("PytanieOPojazdRezultat", "skp:PytanieOPojazdRezultat");
                                // Puts back the xmlver setting that SerializeObject strips, so the
                                // returned fragment starts with it.
                                xmldata = Properties.Settings.Default.xmlver + xmldata;
                                Wynik = xmldata;
                                if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\PytanieOPojzadWynik.xml", Wynik); }

                            }
                            catch (Exception ex)
                            {
                                Wynik = xmldata = "ERR: POPP - " + ex.Message + " OutData:" + xmldata;

                                Logger.Error("ERR: POPP - " + ex.Message + " OutData:" + xmldata, "PytanieOPojazd");
                            }
                        }
                    }
                    else
                    {
                        // The send result is appended unchanged, so a message produced by
                        // SignAndSend reaches the caller behind this prefix.
                        Wynik = "ERR: Błąd pytania o pojazd :"+ SendData;
                        Logger.Error("Błąd pytania o pojazd IN:" + SerializeObject(objPytanieOPojazd).Replace("ParametryWyszukiwaniaPojazdu", "PytanieOPojazd") +" Wynik:"+SendData, "PytanieOPojzad");
                    }
                   
                }
                catch (Exception ex)
                {
                    // The exception message is returned as is, without the ERR prefix used by the
                    // other failure branches.
                    Wynik = ex.Message;
                    Logger.Error(ex, "PytanieOPojzad ex");
                    Logger.Info("Pojazd : " + SerializeObject(objPytanieOPojazd).Replace("ParametryWyszukiwaniaPojazdu", "PytanieOPojazd"), "PytanieOPojzad ex");
                }

            }

            return Wynik;
        }

        /// <summary>
        /// Asks for the data of an inspection or certificate. An identifier in idcepik is
        /// preferred, and the number in numerBadaniaTechnicznego is the fallback; a value of 0
        /// counts as absent for either. The request goes under the PytanieODaneCzynnosci root, and
        /// the result element is returned with the skp prefix.
        /// </summary>
        public string PytanieOBadanie(string xmlBad)
        {
            string Wynik = "";

            bool Err = false;
            SkpService wscepik = new SkpService();
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(xmlBad);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "PytanieOBadanie - LoadXml(xmlBad)");
                Logger.Info(xmlBad, "PytanieOBadanie - LoadXml(xmlBad)");
                Err = true;
            }

            ParametryWyszukiwaniaDanychCzynnosci objPytanieOBadanie = new ParametryWyszukiwaniaDanychCzynnosci();

            // Err is set to true here and cleared only when one of the two lookups below finds a
            // usable value, so from this point it reflects those lookups alone.
            Err = true;
            // The text must differ from 0; idcepik of 0, for example, falls through to the number
            // lookup. long.Parse throws on non-numeric text, and no catch surrounds this step.
            if (doc.SelectSingleNode("//idcepik") != null && doc.SelectSingleNode("//idcepik").InnerText != "0")
            {
                objPytanieOBadanie.identyfikatorSystemowyInformacjiSKP = long.Parse(doc.SelectSingleNode("//idcepik").InnerText);
                objPytanieOBadanie.identyfikatorSystemowyInformacjiSKPSpecified = true;
                Err = false;
            }

            if (Err)
            {
                if (doc.SelectSingleNode("//numerBadaniaTechnicznego") != null && doc.SelectSingleNode("//numerBadaniaTechnicznego").InnerText != "0")

                { objPytanieOBadanie.numerBadaniaTechnicznegoLubZaswiadczenia = doc.SelectSingleNode("//numerBadaniaTechnicznego").InnerText; Err = false; }
            }


            // Serialization and the ShowXML dump happen even when neither value was found; only
            // the send is skipped.
            Wynik = SerializeObject(objPytanieOBadanie).Replace("ParametryWyszukiwaniaDanychCzynnosci", "PytanieODaneCzynnosci");
            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\PytanieoBadanie.xml", Wynik); }
            if (!Err)
            {
                try
                {
                    SecSigner Sig = new SecSigner();
                    string SendData = Sig.SignAndSend(Wynik, "PytanieODaneCzynnosci");
                    Wynik = SendData;
                    if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\PytanieoBadanieSendResult.xml", SendData); }
                    if (SendData.Length > 0 && SendData.Substring(0, 3) != "ERR")
                    {
                        // This fault branch has no inner try. A fault without komunikaty/komunikat
                        // therefore ends in the outer catch and returns the bare exception
                        // message.
                        if (Wynik.IndexOf("Fault") > 0)
                        {
                            XmlDocument dokErr = new XmlDocument();
                            dokErr.LoadXml(Wynik);
                            Wynik = dokErr.SelectSingleNode("//komunikaty/komunikat").InnerText;
                            byte[] bytes = Encoding.Default.GetBytes(Wynik);
                            Wynik = Encoding.UTF8.GetString(bytes);
                            Wynik = "ERR:" + Wynik;
                            Logger.Info(Wynik + " Badanie:" + SerializeObject(objPytanieOBadanie).Replace("ParametryWyszukiwaniaDanychCzynnosci", "PytanieODaneCzynnosci"), "PytanieOBadanie");
                        }
                        else
                        {
                            // Removing ns2: lets the unqualified XPath below find the result
                            // element.
                            Wynik = Wynik.Replace("ns2:", "");
                            XmlDocument docWynik = new XmlDocument();
                            docWynik.LoadXml(Wynik);
                            XmlNode wynikNode = docWynik.SelectSingleNode("//PytanieODaneCzynnosciRezultat");
                            Wynik = wynikNode.OuterXml;
                            // The result element gets the skp prefix, and any ns2 text still left
                            // is renamed to skp to match it.
                            Wynik = Wynik.Replace("PytanieODaneCzynnosciRezultat", "skp:PytanieODaneCzynnosciRezultat");
                            Wynik = Wynik.Replace("ns2", "skp");
                            byte[] bytes = Encoding.Default.GetBytes(Wynik);
                            Wynik = Encoding.UTF8.GetString(bytes);                                                      
                            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\PytanieOBadanieRezultat.xml",Wynik); }
                        }
                    }
                    else
                    {
                        // Covers both an empty reply and one starting with ERR; the reply text is
                        // appended after the prefix.
                        Wynik = "ERR: Błąd pytania o badanie :" + SendData;
                        Logger.Error("Błąd pytania o badanie IN:" + SerializeObject(objPytanieOBadanie).Replace("ParametryWyszukiwaniaDanychCzynnosci", "PytanieODaneCzynnosci") + " Wynik:" + SendData, "PytanieOBadanie");
                    }
                }
                catch (Exception ex)
                {
                    Wynik = ex.Message;
                    Logger.Error(ex, "PytanieOBadanie");
                    Logger.Info("Badanie : " + SerializeObject(objPytanieOBadanie).Replace("ParametryWyszukiwaniaDanychCzynnosci", "PytanieODaneCzynnosci"), "PytanieOBadanie");
                }
            }
            else { Wynik = "ERR: Błąd danych"; }
            return Wynik;
        }

        /// <summary>
        /// Cancels a pre-registration. Diagnostician data, business activity code, vehicle system
        /// identifier and currency token are all required. An absent node or a bad number sets Err;
        /// the request is still serialized and dumped, and Error : Błąd danych is returned.
        /// </summary>
        public string AnulujPrerejestr(string xmlPoj)
        {
            string Wynik = "";

            bool Err = false;
            SkpService wscepik = new SkpService();
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(xmlPoj);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "AnulujPrerejestr - LoadXml(xmlPoj)");
                Logger.Info(xmlPoj, "AnulujPrerejestr - LoadXml(xmlPoj)");
                Err = true;
            }

            ZapisAnulowaniePrerejestracji zapAnulPrerej = new ZapisAnulowaniePrerejestracji();


            // Every lookup uses InnerText directly, so an absent node throws a
            // NullReferenceException that the catch turns into Err. The nodes are read in order,
            // so the first absent one leaves the later fields unset.
            try
            {
                Diagnosta diag = new Diagnosta();
                diag.imie = doc.SelectSingleNode("//diagnosta/imie").InnerText;
                diag.nazwisko = doc.SelectSingleNode("//diagnosta/nazwisko").InnerText;
                diag.numerUprawnienia = doc.SelectSingleNode("//diagnosta/numerUprawnienia").InnerText;
                zapAnulPrerej.diagnosta = diag;
                zapAnulPrerej.czynnoscBiznesowa = doc.SelectSingleNode("//czynnoscBiznesowa").InnerText;
                AktualnyIdentyfikatorPojazdu aip = new AktualnyIdentyfikatorPojazdu();
                aip.identyfikatorSystemowyPojazdu = long.Parse(doc.SelectSingleNode("//aktualnyIdentyfikatorPojazdu/identyfikatorSystemowyPojazdu").InnerText);
                aip.tokenAktualnosci = doc.SelectSingleNode("//aktualnyIdentyfikatorPojazdu/tokenAktualnosci").InnerText;
                zapAnulPrerej.aktualnyIdentyfikatorPojazdu = aip;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "AnulujPrerejestr - Init AnulujPrerejestr:");
                Logger.Info(xmlPoj, "AnulujPrerejestr - Init AnulujPrerejestr ");
                Err = true;
            }

            // Serialized before Err is checked, so the ShowXML dump shows whatever was filled
            // before a failure.
            Wynik = SerializeObject(zapAnulPrerej);
            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\AnulujPrerej.xml", Wynik); }
            if (!Err)
            {
                try
                {
                    SecSigner Sig = new SecSigner();
                    string SendData = Sig.SignAndSend(Wynik, "ZapisAnulowaniePrerejestracji");
                    Wynik = SendData;
                    if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\AnulujPrerejSendResult.xml", SendData); }

                    if (SendData.Length > 0 && SendData.Substring(0, 3) != "ERR")
                    {

                        if (Wynik.IndexOf("Fault") > 0)
                        {
                            XmlDocument dokErr = new XmlDocument();
                            dokErr.LoadXml(Wynik);
                            Wynik = dokErr.SelectSingleNode("//komunikaty/komunikat").InnerText;
                            byte[] bytes = Encoding.Default.GetBytes(Wynik);
                            Wynik = Encoding.UTF8.GetString(bytes);
                            Wynik = "ERR:" + Wynik;
                            Logger.Info(Wynik + " Pojazd:" + SerializeObject(zapAnulPrerej) + " Błąd :" + Wynik, "AnulujPrerejestr");
                        }

                        else
                        {
                            // On success the whole reply document element is returned, with no
                            // prefix renaming and no extraction of a result element.
                            XmlDocument docWynik = new XmlDocument();
                            docWynik.LoadXml(Wynik);
                            XmlElement wynikNode = docWynik.DocumentElement;
                            Wynik = wynikNode.OuterXml;
                            byte[] bytes = Encoding.Default.GetBytes(Wynik);
                            Wynik = Encoding.UTF8.GetString(bytes);
                            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapisAnulowaniePrerejWynik.xml", Wynik); }
                        }
                    }
                    else
                    {
                        Wynik = "ERR: Błąd anulowania prerejestracji :" + SendData;
                        Logger.Error("Błąd anulowania prerejestracji IN:" + SerializeObject(zapAnulPrerej) + " Wynik:" + SendData, "AnulujPrerejestr");
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "AnulujPrerejestr - wscepik.zapisAnulowaniePrerejestracji");
                    Logger.Info(xmlPoj, "AnulujPrerejestr - wscepik.zapisAnulowaniePrerejestracji");
                    // Failures in this method use an Error prefix rather than ERR, except for
                    // faults and send failures.
                    Wynik = "Error :" + ex.Message;
                }
            }
            else
            {
                Wynik = "Error : Błąd danych";
            }

            return Wynik;
        }

        /// <summary>
        /// Cancels a meter replacement. The input names the inspection record under
        /// aktualnyIdentyfikatorBT, the vehicle under identyfikatorPojazdu and the diagnostician
        /// under daneDiagnosty. Flow and return values match AnulujBadanie; only the request type,
        /// operation name and result element differ.
        /// </summary>
        public string AnulujWymianeLicznika(string xmlBad)
        {
            string Wynik = "";

            bool Err = false;
            SkpService wscepik = new SkpService();
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(xmlBad);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "AnulujWymianeLicznika - LoadXml(xmlBad)");
                Logger.Info(xmlBad, "AnulujWymianeLicznika - LoadXml(xmlBad)");
                Err = true;
            }

            ZapisAnulowanieWymianyLicznika zapAnulWymL = new ZapisAnulowanieWymianyLicznika();


            try
            {
                // Convert.ToInt64 throws on empty or non-numeric text, just as an absent node
                // throws on InnerText; either case lands in the catch below and sets Err.
                zapAnulWymL.identyfikatorSystemowyInformacjiSKP = Convert.ToInt64(doc.SelectSingleNode("//aktualnyIdentyfikatorBT/identyfikatorCEPIKBadaniaTechnicznego").InnerText);
                zapAnulWymL.czynnoscBiznesowa = doc.SelectSingleNode("//czynnoscBiznesowa").InnerText;
                Diagnosta diag = new Diagnosta();
                diag.imie = doc.SelectSingleNode("//daneDiagnosty/imie").InnerText;
                diag.nazwisko = doc.SelectSingleNode("//daneDiagnosty/nazwisko").InnerText;
                diag.numerUprawnienia = doc.SelectSingleNode("//daneDiagnosty/numerUprawnienia").InnerText;
                zapAnulWymL.diagnosta = diag;
                AktualnyIdentyfikatorPojazdu aip = new AktualnyIdentyfikatorPojazdu();
                aip.identyfikatorSystemowyPojazdu = Convert.ToInt64(doc.SelectSingleNode("//identyfikatorPojazdu/identyfikatorSysPojazdu").InnerText);
                aip.tokenAktualnosci = doc.SelectSingleNode("//identyfikatorPojazdu/tokenPojazdu").InnerText;
                zapAnulWymL.aktualnyIdentyfikatorPojazdu = aip;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "AnulujWymianeLicznika - Init:");
                Logger.Info(xmlBad, "AnulujWymianeLicznika - Init");
                Err = true;
            }


            // Serialized whether or not building failed; a failed build is dumped but not sent.
            Wynik = SerializeObject(zapAnulWymL);
            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\AnulujWymianeLicznika.xml", Wynik); }
            if (!Err)
            {
                try
                {
                    SecSigner Sig = new SecSigner();
                    string SendData = Sig.SignAndSend(Wynik, "ZapisAnulowanieWymianyLicznika");
                    Wynik = SendData;
                    if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapisAnulowanieWymianyLicznikaSendResult.xml", SendData); }
                    if (SendData.Length > 0 && SendData.Substring(0, 3) != "ERR")
                    {
                        if (Wynik.IndexOf("Fault") > 0)
                        {
                            XmlDocument dokErr = new XmlDocument();
                            dokErr.LoadXml(Wynik);
                            Wynik = dokErr.SelectSingleNode("//komunikaty/komunikat").InnerText;
                            // The fault message is returned without the code page reinterpretation
                            // that the success branch applies.
                            Wynik = "ERR:" + Wynik;
                            Logger.Info(Wynik + " Badanie:" + SerializeObject(zapAnulWymL) + " Błąd :" + Wynik, "ZapisAnulowanieWymianyLicznika");

                        }
                        else
                        {
                            // Prefixes and the service namespace declaration are stripped so the
                            // plain XPath below matches. An element ns2:R with declaration
                            // xmlns:ns2 becomes R with xmlns:ns2 after this line, and R with a
                            // default xmlns after the next line. The third line removes that
                            // declaration when it names the service namespace.
                            Wynik = Wynik.Replace("ns2:", "");
                            Wynik = Wynik.Replace(":ns2", "");
                            Wynik = Wynik.Replace("xmlns=\"http://skp.api.cepik.coi.gov.pl\"", "");
                            XmlDocument docWynik = new XmlDocument();
                            docWynik.LoadXml(Wynik);
                            // An absent result element leaves wynikNode null, and OuterXml then
                            // throws into the catch.
                            XmlNode wynikNode = docWynik.SelectSingleNode("//ZapisAnulowanieWymianyLicznikaRezultat");
                            Wynik = wynikNode.OuterXml;
                            byte[] bytes = Encoding.Default.GetBytes(Wynik);
                            Wynik = Encoding.UTF8.GetString(bytes);
                            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapisAnulowanieWymianyLicznikaWynik.xml",Wynik); }
                        }
                    }
                    else
                    {
                        Wynik = "ERR: Błąd anulowania wymiany licznika :" + SendData;
                        Logger.Error("Błąd anulowania wymiany licznika IN:" + SerializeObject(zapAnulWymL) + " Wynik:" + SendData, "ZapisAnulowanieWymianyLicznika");
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "ZapisAnulowanieWymianyLicznika - ex:");
                    Logger.Info(xmlBad, "ZapisAnulowanieWymianyLicznika - xmlBad");
                    // The exception message is returned behind an Error prefix, and the original
                    // input goes to the log.
                    Wynik = "Error : " + ex.Message;
                }

            }
            else
            {
                Wynik = "Error : Błąd danych";
            }

            return Wynik;
        }

        /// <summary>
        /// Cancels a technical inspection. It reads the same nodes as AnulujWymianeLicznika and
        /// sends a ZapisAnulowanieBadaniaTechnicznego under that operation name. It returns the
        /// ZapisAnulowanieBadaniaTechnicznegoRezultat element, an ERR: message for a fault or send
        /// failure, or an Error message for bad data or an exception.
        /// </summary>
        public string AnulujBadanie(string xmlBad)
        {
            string Wynik = "";

            bool Err = false;
            SkpService wscepik = new SkpService();
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(xmlBad);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "AnulujBadanie - LoadXml(xmlBad)");
                Logger.Info(xmlBad, "AnulujBadanie - LoadXml(xmlBad)");
                Err = true;
            }

            ZapisAnulowanieBadaniaTechnicznego zapAnulBad = new ZapisAnulowanieBadaniaTechnicznego();

            try
            {
                // Any absent node or non-numeric identifier throws here and is turned into Err by
                // the catch, so nothing is sent.
                zapAnulBad.identyfikatorSystemowyInformacjiSKP = Convert.ToInt64(doc.SelectSingleNode("//aktualnyIdentyfikatorBT/identyfikatorCEPIKBadaniaTechnicznego").InnerText);
                zapAnulBad.czynnoscBiznesowa = doc.SelectSingleNode("//czynnoscBiznesowa").InnerText;
                Diagnosta diag = new Diagnosta();
                diag.imie = doc.SelectSingleNode("//daneDiagnosty/imie").InnerText;
                diag.nazwisko = doc.SelectSingleNode("//daneDiagnosty/nazwisko").InnerText;
                diag.numerUprawnienia = doc.SelectSingleNode("//daneDiagnosty/numerUprawnienia").InnerText;
                zapAnulBad.diagnosta = diag;
                AktualnyIdentyfikatorPojazdu aip = new AktualnyIdentyfikatorPojazdu();
                aip.identyfikatorSystemowyPojazdu = Convert.ToInt64(doc.SelectSingleNode("//identyfikatorPojazdu/identyfikatorSysPojazdu").InnerText);
                aip.tokenAktualnosci = doc.SelectSingleNode("//identyfikatorPojazdu/tokenPojazdu").InnerText;
                zapAnulBad.aktualnyIdentyfikatorPojazdu = aip;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "AnulujBadanie - Init anulbad:");
                Logger.Info(xmlBad, "AnulujBadanie - Init anulbad");
                Err = true;
            }


            Wynik = SerializeObject(zapAnulBad);
            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\AnulujBadanie.xml", Wynik); }
            if (!Err)
            {
                try
                {
                    SecSigner Sig = new SecSigner();
                    string SendData = Sig.SignAndSend(Wynik, "ZapisAnulowanieBadaniaTechnicznego");
                    Wynik = SendData;
                    if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\AnulujBadanieSendResult.xml", SendData); }
                    if (SendData.Length > 0 && SendData.Substring(0, 3) != "ERR")
                    {
                        if (Wynik.IndexOf("Fault") > 0)
                        {
                            XmlDocument dokErr = new XmlDocument();
                            dokErr.LoadXml(Wynik);
                            Wynik = dokErr.SelectSingleNode("//komunikaty/komunikat").InnerText;
                            Wynik = "ERR:" + Wynik;
                            Logger.Info(Wynik + " Badanie:" + SerializeObject(zapAnulBad) + " Błąd :" + Wynik, "AnulujBadanie");
                        }
                        else
                        {
                            // Same prefix and namespace stripping as in AnulujWymianeLicznika, so
                            // the unqualified XPath below finds the result element.
                            Wynik = Wynik.Replace("ns2:", "");
                            Wynik = Wynik.Replace(":ns2", "");
                            Wynik = Wynik.Replace("xmlns=\"http://skp.api.cepik.coi.gov.pl\"", "");
                            XmlDocument docWynik = new XmlDocument();
                            docWynik.LoadXml(Wynik);
                            XmlNode wynikNode = docWynik.SelectSingleNode("//ZapisAnulowanieBadaniaTechnicznegoRezultat");
                            Wynik = wynikNode.OuterXml;
                            byte[] bytes = Encoding.Default.GetBytes(Wynik);
                            Wynik = Encoding.UTF8.GetString(bytes);
                            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\AnulujBadanieWynik.xml", Wynik); }
                        }
                    }
                    else
                    {
                        Wynik = "ERR: Błąd anulowania badania :" + SendData;
                        Logger.Error("Błąd anulowania badania IN:" + SerializeObject(zapAnulBad) + " Wynik:" + SendData, "AnulujBadanie");
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "AnulujBadanie - wscepik.anulowanieBadaniaTechnicznego");
                    Logger.Info(xmlBad, "AnulujBadanie - wscepik.anulowanieBadaniaTechnicznego");
                    Wynik = "Error : " + ex.Message;
                }

            }
            else
            {
                Wynik = "Error : Błąd danych";
            }






            return Wynik;
        }

        /// <summary>
        /// Records a meter replacement. xmlBad holds the activity, diagnostician, mode and meter
        /// fields, and xmlPoj must hold the vehicle identifier idcepikp with its token tokenp. Any
        /// failure while building is caught and described in opisBledu together with nrlicz. That
        /// text is returned after ERR: Błąd danych -, and nothing is sent.
        /// </summary>
        public string ZapiszWymLiczCep(string xmlBad, string xmlPoj)
        {
            string Wynik = "";

            bool Err = false;
            string opisBledu = "";
            string opisBleduZeStosem = "";
            // nrlicz records which meter is replaced: 1 when lprzyczwy has text, 2 when only
            // lprzyczwy2 has, and -1 when neither does. It selects the node set for the reading
            // below and appears in error text.
            int nrlicz = -1;
            SkpService wscepik = new SkpService();
            XmlDocument doc = new XmlDocument();
            XmlDocument docPoj = new XmlDocument();
            try
            {
                doc.LoadXml(xmlBad);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "ZapiszLicznikCep - LoadXml(xmlBad)");
                Logger.Info(xmlBad, "ZapiszLicznikCep - LoadXml(xmlBad)");
                Err = true;
            }

            try
            {
                docPoj.LoadXml(xmlPoj);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "ZapiszLicznikCep - LoadXml(xmlPoj)");
                Logger.Info(xmlPoj, "ZapiszLicznikCep - LoadXml(xmlPoj)");
                Err = true;
            }






            ZapisWymianyLicznika objWL = new ZapisWymianyLicznika();
            try
            {
                objWL.czynnoscBiznesowa = doc.SelectSingleNode("//kodczynnos").InnerText;
                // An absent idcepikp is logged and sets Err, but building continues. The request
                // is still serialized and dumped, just not sent.
                if (docPoj.SelectSingleNode("//idcepikp") != null)
                {
                    AktualnyIdentyfikatorPojazdu aip = new AktualnyIdentyfikatorPojazdu();
                    aip.identyfikatorSystemowyPojazdu = long.Parse(docPoj.SelectSingleNode("//idcepikp").InnerText);
                    aip.tokenAktualnosci = docPoj.SelectSingleNode("//tokenp").InnerText;
                    objWL.aktualnyIdentyfikatorPojazdu = aip;
                }
                else { Logger.Error("Brak ID Cepik pojazdu !", "ZapiszLicznikCep"); Logger.Info(xmlPoj, "ZapiszLicznikCep - Brak ID Cepik pojazdu"); Err = true; }

                Diagnosta diag = new Diagnosta();
                diag.nazwisko = doc.SelectSingleNode("//nazwisko").InnerText;
                diag.imie = doc.SelectSingleNode("//imie").InnerText;
                diag.numerUprawnienia = doc.SelectSingleNode("//nrzezw").InnerText;
                objWL.diagnosta = diag;

                DataZdarzeniaCzynnosci dcz = new DataZdarzeniaCzynnosci();
                // Mode A sets emergency mode and dates the event, the execution and the reading
                // from doperacji; any other mode leaves those dates unspecified.
                if (doc.SelectSingleNode("//tryb").InnerText == "A")
                {
                    dcz.trybAwaryjny = true;
                    dcz.dataZdarzenia = DateTime.Parse(doc.SelectSingleNode("//doperacji").InnerText); dcz.dataZdarzeniaSpecified = true;
                }
                else
                { dcz.trybAwaryjny = false; }
                objWL.dataZdarzeniaCzynnosci = dcz;

                InformacjeOWymianieLicznika zwl = new InformacjeOWymianieLicznika();
                if (dcz.trybAwaryjny) { zwl.dataWykonaniaCzynnosci = DateTime.Parse(doc.SelectSingleNode("//doperacji").InnerText); zwl.dataWykonaniaCzynnosciSpecified = true; }
                // The second reason is considered only while nrlicz is still -1, so when both
                // reasons are filled, the first meter wins.
                if (doc.SelectSingleNode("//lprzyczwy") != null && !string.IsNullOrEmpty(doc.SelectSingleNode("//lprzyczwy").InnerText) && doc.SelectSingleNode("//lprzyczwy").InnerText.Length > 0) { zwl.przyczynaWymiany = doc.SelectSingleNode("//lprzyczwy").InnerText; nrlicz = 1; }
                if (nrlicz == -1 && doc.SelectSingleNode("//lprzyczwy2") != null && !string.IsNullOrEmpty(doc.SelectSingleNode("//lprzyczwy2").InnerText) && doc.SelectSingleNode("//lprzyczwy2").InnerText.Length > 0) { zwl.przyczynaWymiany = doc.SelectSingleNode("//lprzyczwy2").InnerText; nrlicz = 2; }
                if (doc.SelectSingleNode("//ldatawy") != null) { zwl.dataWymianyLicznika = DateTime.Parse(doc.SelectSingleNode("//ldatawy").InnerText); }
                // Empty text and the value -100 both leave the inspection identifier unspecified;
                // any other text must parse as long. An absent idcepikbad node throws.
                if (!string.IsNullOrEmpty(doc.SelectSingleNode("//idcepikbad").InnerText))
                {
                    if (doc.SelectSingleNode("//idcepikbad").InnerText != "-100")
                    {
                        zwl.identyfikatorSystemowyInformacjiSKP = long.Parse(doc.SelectSingleNode("//idcepikbad").InnerText);
                        zwl.identyfikatorSystemowyInformacjiSKPSpecified = true;
                    }
                }
                zwl.numerSKP = doc.SelectSingleNode("//nrskp").InnerText;
                // The certificate number uses nrbad with its last two characters dropped,
                // zero-padded to five. Example: 12345 gives 123, padded to 00123, so the number is
                // L/00123/ followed by cepnrskp and rokb. Eight or more characters leave more than
                // five, new string gets a negative count and throws; fewer than two makes
                // Substring throw.
                string w = doc.SelectSingleNode("//nrbad").InnerText;
                w = w.Substring(0, w.Length - 2);
                w = new string('0', 5 - w.Length) + w;
                zwl.numerZaswiadczenia = "L/" + w + "/" + doc.SelectSingleNode("//cepnrskp").InnerText + "/" + doc.SelectSingleNode("//rokb").InnerText;
                objWL.informacjeOZaswiadczeniuWymianyLicznika = zwl;


                // The activity kind is a fixed code. The positive result code is set only when
                // wynik is exactly 1, and the result stays unset without a wynik node.
                zwl.rodzajCzynnosciSKP = "DICT098_WL";
                if (doc.SelectSingleNode("//wynik") != null)
                {
                    if (doc.SelectSingleNode("//wynik").InnerText == "1")
                    { zwl.wynikCzynnosci = "DICT095_P"; }
                    else { zwl.wynikCzynnosci = "DICT095_N"; }
                }

                zwl.wydanieZaswiadczenia = true;
                zwl.zlozonoOswiadczenia = true;
                if (doc.SelectSingleNode("//ldatawy") != null) { zwl.dataWymianyLicznika = DateTime.Parse(doc.SelectSingleNode("//ldatawy").InnerText); }
                // The request always gets one reading entry; which fields it carries depends on
                // the business code and nrlicz. With nrlicz at -1 neither branch fills it, and an
                // empty reading is sent.
                StanLicznika[] stanWL = { new StanLicznika() };
                // For this business code the reading value is sent; for any other, the reading's
                // error description is sent instead. nrlicz is tested first in each condition, so
                // the nodes of the other meter are never read.
                if (objWL.czynnoscBiznesowa == "SKP.Z.POJ.OWL")
                {
                    if (nrlicz == 1 && !String.IsNullOrEmpty(doc.SelectSingleNode("//stanlicz").InnerText))
                    {
                        stanWL[0].jednostkaStanuLicznika = doc.SelectSingleNode("//stanlicz_sl").InnerText;
                        stanWL[0].wartoscStanuLicznika = long.Parse(doc.SelectSingleNode("//stanlicz").InnerText); stanWL[0].wartoscStanuLicznikaSpecified = true;
                    }

                    if (nrlicz == 2 && !String.IsNullOrEmpty(doc.SelectSingleNode("//stanli2").InnerText))
                    {
                        stanWL[0].jednostkaStanuLicznika = doc.SelectSingleNode("//stanlicz_sl2").InnerText;
                        stanWL[0].wartoscStanuLicznika = long.Parse(doc.SelectSingleNode("//stanli2").InnerText);
                        stanWL[0].wartoscStanuLicznikaSpecified = true;
                    }

                    zwl.stanLicznika = stanWL;
                }
                else
                {
                    if (nrlicz == 1 && !String.IsNullOrEmpty(doc.SelectSingleNode("//lbladodcz").InnerText))
                    {
                        stanWL[0].jednostkaStanuLicznika = doc.SelectSingleNode("//stanlicz_sl").InnerText;
                        stanWL[0].bladStanuLicznika = doc.SelectSingleNode("//lbladodcz").InnerText;
                    }

                    if (nrlicz == 2 && !String.IsNullOrEmpty(doc.SelectSingleNode("//lbladodcz2").InnerText))
                    {
                        stanWL[0].jednostkaStanuLicznika = doc.SelectSingleNode("//stanlicz_sl2").InnerText;
                        stanWL[0].bladStanuLicznika = doc.SelectSingleNode("//lbladodcz2").InnerText;
                    }

                    zwl.stanLicznika = stanWL;
                }
                // The array already attached to zwl is changed in place, so the emergency reading
                // date still reaches the request.
                if (dcz.trybAwaryjny) { stanWL[0].dataSpisaniaLicznika = DateTime.Parse(doc.SelectSingleNode("//doperacji").InnerText); stanWL[0].dataSpisaniaLicznikaSpecified = true; }
                Wynik = SerializeObject(objWL);
                if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapisWymianyLicznika.xml", Wynik); }
            }
            catch (Exception ex)
            {
                // The returned text gets the message with nrlicz; the version with the stack trace
                // goes only to the log.
                opisBledu = ex.Message + " nrlicz=" + nrlicz.ToString();
                opisBleduZeStosem = ex.Message + " nrlicz=" + nrlicz.ToString() + " L:"+ ex.StackTrace ;
                Err = true;
            }


            if (!Err)
            {
                try
                {
                    SecSigner Sig = new SecSigner();
                    string SendData = Sig.SignAndSend(Wynik, "ZapisWymianyLicznika");
                    Wynik = SendData;
                    if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapisWymianyLicznikaSendResult.xml", SendData); }
                    if (SendData.Length > 0 && SendData.Substring(0, 3) != "ERR")
                    {
                        if (Wynik.IndexOf("Fault") > 0)
                        {
                            Logger.Error("outData-Fault=" + Wynik, "ZapisWymianyLicznika");
                            XmlDocument dokErr = new XmlDocument();
                            dokErr.LoadXml(Wynik);
                            // A detail/komunikat message replaces a komunikaty/komunikat one when
                            // both exist. With neither, the whole raw reply is returned behind
                            // ERR:.
                            if (dokErr.SelectSingleNode("//komunikaty/komunikat") != null)
                            { Wynik = dokErr.SelectSingleNode("//komunikaty/komunikat").InnerText; }
                            if (dokErr.SelectSingleNode("//detail/komunikat") != null)
                            { Wynik = dokErr.SelectSingleNode("//detail/komunikat").InnerText; }
                            Wynik = "ERR:" + Wynik;
                            Logger.Info(Wynik + " ZapisWymianyLicznika:" + SerializeObject(objWL) + " Błąd :" + Wynik, "ZapiszBadanieCep");

                        }
                        else
                        {
                            Wynik = Wynik.Replace("ns2:", "");
                            XmlDocument docWynik = new XmlDocument();
                            docWynik.LoadXml(Wynik);
                            XmlNode wynikNode = docWynik.SelectSingleNode("//ZapisWymianyLicznikaRezultat");
                            Wynik = wynikNode.OuterXml;
                            byte[] bytes = Encoding.Default.GetBytes(Wynik);
                            Wynik = Encoding.UTF8.GetString(bytes);
                            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapisWymianyLicznikaWynik.xml", Wynik); }
                        }
                    }
                    else
                    {
                        Wynik = "ERR: Błąd zapis wymiany licznika :" + SendData;
                        Logger.Error("Błąd zapisu wymiany licznika IN:" + SerializeObject(objWL) + " Wynik:" + SendData, "ZapisWymianyLicznikaCep");
                    }
                }
                catch (Exception ex)
                {
                    Wynik = ex.Message;
                    Logger.Error(ex, "ZapisWymianyLicznikaCep");
                    Logger.Info("Wymiana licznika : " + SerializeObject(objWL), "");
                    Logger.Info("docBad  : " + doc.InnerXml, "ZapisWymianyLicznikaCep");
                    Logger.Info("docPoj  : " + docPoj.InnerXml, "ZapisWymianyLicznikaCep");
                }
            }
            else
            {
                Wynik = "ERR: Błąd danych -" + opisBledu;
                Logger.Error(opisBleduZeStosem, "ZapisWymianyLicznikaCep");
                Logger.Info("docBad  : " + doc.InnerXml, "ZapisWymianyLicznikaCep");
                Logger.Info("docPoj  : " + docPoj.InnerXml, "ZapisWymianyLicznikaCep");
            }
            return Wynik;
        }
        /// <summary>
        /// Records a technical inspection from three inputs: inspection fields in xmlBad, the
        /// vehicle identifier in xmlPoj and the defect list in xmlUster. The building steps up to
        /// serialization are not inside a try, so an absent required node or an unparsable value
        /// throws out of the method. Apart from parse failures, only an absent unit for a meter
        /// reading becomes a data error that is returned.
        /// </summary>
        public string ZapiszBadanieCep(string xmlBad, string xmlPoj, string xmlUster)
        {
            string Wynik = "";
            SkpService wscepik = new SkpService();
            XmlDocument doc = new XmlDocument();
            XmlDocument docPoj = new XmlDocument();
            XmlDocument docUster = new XmlDocument();
            bool Err = false;
            string opisBledu = "";
            // celZarUjety notes that rdzbad2 X has already added the code that celzar would add,
            // so that code is not listed twice.
            bool celZarUjety = false;
            try
            {
                doc.LoadXml(xmlBad);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "ZapiszBadanieCep - LoadXml(xmlBad)");
                Logger.Info(xmlBad, "ZapiszBadanieCep - LoadXml(xmlBad)");
                Err = true;
            }

            try
            {
                docPoj.LoadXml(xmlPoj);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "ZapiszBadanieCep - LoadXml(xmlPoj)");
                Logger.Info(xmlPoj, "ZapiszBadanieCep - LoadXml(xmlPoj)");
                Err = true;
            }

            try
            {
                docUster.LoadXml(xmlUster);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "ZapiszBadanieCep - LoadXml(xmlUster)");
                Logger.Info(xmlUster, "ZapiszBadanieCep - LoadXml(xmlUster)");
                Err = true;
            }
            ZapisBadaniaTechnicznego objBad = new ZapisBadaniaTechnicznego();
            // kodczynnos is read without a null check, so an input lacking it throws at once.
            objBad.czynnoscBiznesowa = doc.SelectSingleNode("//kodczynnos").InnerText;
            // The vehicle identifier is optional here; without idcepikp the request simply carries
            // none.
            if (docPoj.SelectSingleNode("//idcepikp") != null)
            {
                AktualnyIdentyfikatorPojazdu aip = new AktualnyIdentyfikatorPojazdu();
                aip.identyfikatorSystemowyPojazdu = long.Parse(docPoj.SelectSingleNode("//idcepikp").InnerText);
                aip.tokenAktualnosci = docPoj.SelectSingleNode("//tokenp").InnerText;
                objBad.aktualnyIdentyfikatorPojazdu = aip;
            }

            BadanieTechniczne bb = new BadanieTechniczne();
            if (doc.SelectSingleNode("//rdzbad_sl") != null && !string.IsNullOrEmpty(doc.SelectSingleNode("//rdzbad_sl").InnerText))
            { bb.rodzajBadaniaTechnicznego = doc.SelectSingleNode("//rdzbad_sl").InnerText; }
            
            // After the fixed cutoff date the number gets a zero-padded five-character part plus
            // cepnrskp and rokb; before it, only the trimmed number and rokb. Example: nrbad 4567
            // becomes 45, then 00045/cepnrskp/rokb after the cutoff or 45/rokb before it. Both
            // DateTime.Parse calls use the current culture.
            if(DateTime.Parse(doc.SelectSingleNode("//dbad").InnerText) > DateTime.Parse("2017-11-12"))
            {
                string w = doc.SelectSingleNode("//nrbad").InnerText;
                w = w.Substring(0, w.Length - 2);
                w = new string('0', 5 - w.Length) + w;
                bb.numerBadaniaTechnicznego = w + "/" + doc.SelectSingleNode("//cepnrskp").InnerText + "/" + doc.SelectSingleNode("//rokb").InnerText;
            }
            else
            {
                string w = doc.SelectSingleNode("//nrbad").InnerText;
                w = w.Substring(0, w.Length - 2);
                bb.numerBadaniaTechnicznego  = w + "/" + doc.SelectSingleNode("//rokb").InnerText;
            }
            // Mode A sets emergency mode and takes the execution time from doperacji. The same
            // test recurs below for the reading date and the next-term date.
            if (doc.SelectSingleNode("//tryb").InnerText == "A")
            {
                bb.trybAwaryjny = true;
                bb.dataGodzWykonaniaBadaniaTechnicznego = DateTime.Parse(doc.SelectSingleNode("//doperacji").InnerText);
                bb.dataGodzWykonaniaBadaniaTechnicznegoSpecified = true;
            }
            else
            { bb.trybAwaryjny = false; }
            // Only -100 skips the identifier here; empty text makes long.Parse throw.
            if (doc.SelectSingleNode("//idcepikbad").InnerText != "-100")
            {
                bb.identyfikatorSystemowyInformacjiSKP = long.Parse(doc.SelectSingleNode("//idcepikbad").InnerText);
                bb.identyfikatorSystemowyInformacjiSKPSpecified = true;
            }

            bb.numerSKP = doc.SelectSingleNode("//nrskp").InnerText;
            if (doc.SelectSingleNode("//wynik_sl") != null && !string.IsNullOrEmpty(doc.SelectSingleNode("//wynik_sl").InnerText))
            { bb.wynikBadaniaTechnicznego = doc.SelectSingleNode("//wynik_sl").InnerText; }
            // The entry into the vehicle document counts as made only when dwpisudr parses as a
            // date; empty or other text gives false.
            if (!string.IsNullOrEmpty(doc.SelectSingleNode("//dwpisudr").InnerText))
            {
                DateTime d;
                if (DateTime.TryParse(doc.SelectSingleNode("//dwpisudr").InnerText, out d))
                {
                    bb.wpisDoDokumentuPojazdu = true;
                }
                else
                {
                    bb.wpisDoDokumentuPojazdu = false;
                }
            }
            else
            { bb.wpisDoDokumentuPojazdu = false; }
            // Boolean.Parse accepts only true or false text, ignoring case and surrounding white
            // space, and throws on anything else, such as 1.
            bb.wydanieZaswiadczeniaOPrzeprowadzonymBadaniuTechnicznym = Boolean.Parse(doc.SelectSingleNode("//druk").InnerText);
            if (doc.SelectSingleNode("//powprzer") != null && !string.IsNullOrEmpty(doc.SelectSingleNode("//powprzer").InnerText))
            { bb.przyczynaPrzerwaniaBadaniaTechnicznego = doc.SelectSingleNode("//powprzer").InnerText; }
            // Each SelectSingleNode with // returns the first matching node in document order
            // anywhere in xmlBad.
            Diagnosta diag = new Diagnosta();
            diag.nazwisko = doc.SelectSingleNode("//nazwisko").InnerText;
            diag.imie = doc.SelectSingleNode("//imie").InnerText;
            diag.numerUprawnienia = doc.SelectSingleNode("//nrzezw").InnerText;
            objBad.diagnosta = diag;


            StanLicznika stan = new StanLicznika();
            // A reading is sent only when stanlicz parses as an int above zero, so zero or empty
            // text sends none. int.Parse throws on text outside the int range.
            if (doc.SelectSingleNode("//stanlicz") != null && !String.IsNullOrEmpty(doc.SelectSingleNode("//stanlicz").InnerText) && int.Parse(doc.SelectSingleNode("//stanlicz").InnerText)>0)
            { 
                 stan.wartoscStanuLicznika = int.Parse(doc.SelectSingleNode("//stanlicz").InnerText); stan.wartoscStanuLicznikaSpecified = true;
                 // A reading without a unit does not throw. It sets Err, and the request is not
                 // sent; opisBledu carries the reason.
                 if (doc.SelectSingleNode("//stanlicz_sl") != null)
                 { stan.jednostkaStanuLicznika = doc.SelectSingleNode("//stanlicz_sl").InnerText; }
                 else { Err = true; opisBledu = "Brak jednostki miary stanu licznika !"; }
                 // In emergency mode the reading date also comes from doperacji.
                 if (doc.SelectSingleNode("//tryb").InnerText == "A") { stan.dataSpisaniaLicznika = DateTime.Parse(doc.SelectSingleNode("//doperacji").InnerText); stan.dataSpisaniaLicznikaSpecified = true; }
                StanLicznika[] stanArr = { stan };
                bb.stanLicznika = stanArr;
            }
            // A next-inspection term is sent only when dnbad has text and kodr_cep differs from
            // the listed code. kodr_cep is read only after dnbad passes, so it has to exist only
            // in that case.
            if (doc.SelectSingleNode("//dnbad") != null && !string.IsNullOrEmpty(doc.SelectSingleNode("//dnbad").InnerText) && doc.SelectSingleNode("//kodr_cep").InnerText != "DICT074_10")
            {
                TerminNastepnegoBadaniaTechnicznego tnb = new TerminNastepnegoBadaniaTechnicznego();
                tnb.terminNastepnegoBadaniaTechnicznego = DateTime.Parse(doc.SelectSingleNode("//dnbad").InnerText);
                tnb.terminNastepnegoBadaniaTechnicznegoSpecified = true;
                if (doc.SelectSingleNode("//tryb").InnerText == "A") { tnb.dataWskazaniaTerminuNastepnegoBT = DateTime.Parse(doc.SelectSingleNode("//doperacji").InnerText); tnb.dataWskazaniaTerminuNastepnegoBTSpecified = true; }
                bb.terminKolejnegoBadaniaTechnicznego = tnb;
            }

            // Additional inspection kinds are listed only for this kind code. The first pass
            // counts them; a second pass with the same conditions then fills an array of exactly
            // that size.
            if (bb.rodzajBadaniaTechnicznego == "DICT098_DOD")
            {
                int ilRodzajow = 0;
                string[] rodzajeBadania;
                // Each true flag such as naujaz adds one kind; an absent node adds nothing, but
                // text that is not true or false makes Boolean.Parse throw.
                if (doc.SelectSingleNode("//naujaz") != null && Boolean.Parse(doc.SelectSingleNode("//naujaz").InnerText)) {  ilRodzajow++; }
                if (doc.SelectSingleNode("//rdzbad2") != null)
                {
                    //A- Pojazdy sprowadzone z zagranicy bez homologacji krajowej
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "A") {ilRodzajow++; }//16
                    //H- Pojazdy sprowadzone z UE
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "H") { ilRodzajow++; } //2.1
                    //9- Pojazdy sprowadzone z krajów trzecich
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "9") {ilRodzajow++; } //14
                    //8- Pojazdy wyeksploatowane na podst. §3 ust.2
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "8") { ilRodzajow++; } //10
                    //7- Pojazdy wyeksploatowane na podst. ust. 1 pkt.7
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "7") { ilRodzajow++; } //15
                    //6- pojazdy wyeksploatowane na podst. §3 ust.3
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "6") { ilRodzajow++; }//12
                    //5-pojazdy konwertowane
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "5")
                    {
                        // prdzbad is matched against four strings, each listing the values that
                        // hold one flag. D appears in the first, third and fourth strings, so it
                        // adds three kinds. The empty check matters because string.Contains
                        // returns true for an empty argument, which would match all four.
                        if (!String.IsNullOrEmpty(doc.SelectSingleNode("//prdzbad").InnerText))
                        {
                            //1-pojazdy niesprawne przyjęte
                            if ("13579BDF".Contains(doc.SelectSingleNode("//prdzbad").InnerText)) { ilRodzajow++; }//1.1
                            //2 - pojazdy uszkodzone
                            if ("2367ABEF".Contains(doc.SelectSingleNode("//prdzbad").InnerText)) { ilRodzajow++; }//1.2
                            //4 - po wypadku
                            if ("4567CDEF".Contains(doc.SelectSingleNode("//prdzbad").InnerText)) { ilRodzajow++; }//1.3
                            //8 - pzu
                            if ("89ABCDEF".Contains(doc.SelectSingleNode("//prdzbad").InnerText)) { ilRodzajow++; }//1.4
                        }
                        else
                        {//brak - zaginione dokumenty
                            ilRodzajow++;//11
                        }

                    }
                    //E-Pojazdy wyeksploatowane na podst. § 3 ust. 3
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "E" && (doc.SelectSingleNode("//prdzbad").InnerText == "1" || doc.SelectSingleNode("//prdzbad").InnerText == "2")) { ilRodzajow++; }
                    //4-pojazdy ze zmianą homologacji państwowej
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "4") { ilRodzajow++; }//1.4
                    //3-pojazdy ze zmianą homologacji energoelektrycznej
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "3") { ilRodzajow++; }//1.3
                    //2-pojazdy ze zmianą konstrukcji
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "2") { ilRodzajow++; }//1.2
                    //1-pojazdy zmodernizowane
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "1") { ilRodzajow++; }//1.1
                    //X-Inne przyczyny
                    if (doc.SelectSingleNode("//rdzbad2").InnerText == "X") { ilRodzajow++; celZarUjety = true; }//3.1.
                }
                //Pojazdy przeznaczone do rejestracji za granicą
                if (doc.SelectSingleNode("//celzar") != null && Boolean.Parse(doc.SelectSingleNode("//celzar").InnerText) && !celZarUjety) { ilRodzajow++; }//3.1.
                //pojazdy przeznaczone przekształceniu na użytek
                if (doc.SelectSingleNode("//pojuprz") != null && Boolean.Parse(doc.SelectSingleNode("//pojuprz").InnerText)) { ilRodzajow++; }//4.1
                // Each of the characters O, 6 and 3 found in wektordok adds its own kind, so a
                // wektordok of O3 adds two.
                if (doc.SelectSingleNode("//wektordok") != null)
                {
                    //O-	Pojazdy bez dokum.uprawn.do ruchu, z gabarytami przedmiotu przewozu //2.1
                    if (doc.SelectSingleNode("//wektordok").InnerText.Contains("O")) { ilRodzajow++; }
                    //6 -Pojazdy bez dokum.rej.dopuszczone do ruchu na teren UE //6.1
                    if (doc.SelectSingleNode("//wektordok").InnerText.Contains("6")) { ilRodzajow++; }
                    //3 - Pojazdy z decyzją o dopuszczeniu do ruchu po terenie UE//8.1
                    if (doc.SelectSingleNode("//wektordok").InnerText.Contains("3")) { ilRodzajow++; }
                }
                //RM - remontowane//9.1
                if (doc.SelectSingleNode("//rm") != null && Boolean.Parse(doc.SelectSingleNode("//rm").InnerText)) { ilRodzajow++; }
                //AC - pojazdy uszkodzone kradzieżą//13
                if (doc.SelectSingleNode("//ac") != null && Boolean.Parse(doc.SelectSingleNode("//ac").InnerText)) { ilRodzajow++; }
                // At most one kind comes from the vat, cit and pit group. pit decides only when
                // vat and cit are both absent, or both present and empty. With vat absent and cit
                // present but empty, nothing is added even if pit has text.
                if (doc.SelectSingleNode("//vat") != null)
                    {  
                       if (doc.SelectSingleNode("//vat").InnerText.Length > 0) { ilRodzajow++; }//7.1 
                            else
                            {
                               if ( doc.SelectSingleNode("//cit") != null)
                               {
                                   if (doc.SelectSingleNode("//cit").InnerText.Length > 0) { ilRodzajow++; } //7.1
                                    else
                                    {
                                      if (doc.SelectSingleNode("//pit") != null && doc.SelectSingleNode("//pit").InnerText.Length > 0) { ilRodzajow++; }//7.1
                                    }
                                }
                            }
                    }
                else
                    {
                       if (doc.SelectSingleNode("//cit") != null) 
                           {
                             if (doc.SelectSingleNode("//cit").InnerText.Length > 0) { ilRodzajow++; } //7.1
                           }
                       else
                           {
                             if (doc.SelectSingleNode("//pit") != null && doc.SelectSingleNode("//pit").InnerText.Length > 0) { ilRodzajow++; }//7.1
                           }
                    }
                // The flag is cleared so that the filling pass sets it again at the same point as
                // the counting pass.
                celZarUjety = false;


                if (ilRodzajow>0)
                {
                    // Second pass over the same conditions as the counting pass above. The array
                    // is sized by that count, so each branch here must add a code exactly when the
                    // matching branch there added to ilRodzajow. If they differ, the array ends up with
                    // empty slots or the index runs past its end.
                    rodzajeBadania = new string[ilRodzajow];
                    // ilRodzajow is reused as the write index, so it restarts at zero after it has
                    // sized the array.
                    ilRodzajow = 0;
                    if (doc.SelectSingleNode("//naujaz") != null && Boolean.Parse(doc.SelectSingleNode("//naujaz").InnerText)) { rodzajeBadania[ilRodzajow] = "DICT124_5.1."; ilRodzajow++; }
                    if (doc.SelectSingleNode("//rdzbad2") != null)
                    {
                        //A- Pojazdy sprowadzone z zagranicy bez homologacji krajowej
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "A") { rodzajeBadania[ilRodzajow] = "DICT124_16"; ilRodzajow++; }
                        //H- Pojazdy sprowadzone z UE
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "H") { rodzajeBadania[ilRodzajow] = "DICT124_2.1."; ilRodzajow++; }
                        //9- Pojazdy sprowadzone z krajów trzecich
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "9") { rodzajeBadania[ilRodzajow] = "DICT124_14"; ilRodzajow++; }
                        //8- Pojazdy wyeksploatowane na podst. §3 ust.2
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "8") { rodzajeBadania[ilRodzajow] = "DICT124_10"; ilRodzajow++; }
                        //7- Pojazdy wyeksploatowane na podst. ust. 1 pkt.7
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "7") { rodzajeBadania[ilRodzajow] = "DICT124_15"; ilRodzajow++; }
                        //6- pojazdy wyeksploatowane na podst. §3 ust.3
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "6") { rodzajeBadania[ilRodzajow] = "DICT124_12"; ilRodzajow++; }
                        //5-pojazdy konwertowane
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "5")
                        {
                            if (!String.IsNullOrEmpty(doc.SelectSingleNode("//prdzbad").InnerText))
                            {
                                //1-pojazdy niesprawne przyjęte
                                if ("13579BDF".Contains(doc.SelectSingleNode("//prdzbad").InnerText)) { rodzajeBadania[ilRodzajow] = "DICT124_1.1"; ilRodzajow++; }
                                //2 - pojazdy uszkodzone
                                if ("2367ABEF".Contains(doc.SelectSingleNode("//prdzbad").InnerText)) { rodzajeBadania[ilRodzajow] = "DICT124_1.2"; ilRodzajow++; }
                                //4 - po wypadku
                                if ("4567CDEF".Contains(doc.SelectSingleNode("//prdzbad").InnerText)) { rodzajeBadania[ilRodzajow] = "DICT124_1.3"; ilRodzajow++; }
                                //8 - pzu
                                if ("89ABCDEF".Contains(doc.SelectSingleNode("//prdzbad").InnerText)) { rodzajeBadania[ilRodzajow] = "DICT124_1.4"; ilRodzajow++; }
                            }
                            else
                            {//brak - zaginione dokumenty
                                rodzajeBadania[ilRodzajow] = "DICT124_11"; ilRodzajow++;
                            }

                        }
                        //E-Pojazdy wyeksploatowane na podst. § 3 ust. 3
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "E" && !String.IsNullOrEmpty(doc.SelectSingleNode("//prdzbad").InnerText))
                        {

                            if (doc.SelectSingleNode("//prdzbad").InnerText == "1")
                            {//kserowane
                                rodzajeBadania[ilRodzajow] = "DICT124_81.2a.a"; ilRodzajow++;
                            }
                            if (doc.SelectSingleNode("//prdzbad").InnerText == "2")
                            {//atrapy
                                rodzajeBadania[ilRodzajow] = "DICT124_81.2a.b"; ilRodzajow++;
                            }
                        }
                        //4-pojazdy ze zmianą homologacji państwowej
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "4") { rodzajeBadania[ilRodzajow] = "DICT124_1.4."; ilRodzajow++; }
                        //3-pojazdy ze zmianą homologacji energoelektrycznej
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "3") { rodzajeBadania[ilRodzajow] = "DICT124_1.3."; ilRodzajow++; }
                        //2-pojazdy ze zmianą konstrukcji
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "2") { rodzajeBadania[ilRodzajow] = "DICT124_1.2."; ilRodzajow++; }
                        //1-pojazdy zmodernizowane
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "1") { rodzajeBadania[ilRodzajow] = "DICT124_1.1."; ilRodzajow++; }
                        //X-Inne przyczyny
                        if (doc.SelectSingleNode("//rdzbad2").InnerText == "X") { rodzajeBadania[ilRodzajow] = "DICT124_3.1."; ilRodzajow++; celZarUjety = true; }
                    }
                    
                    //Pojazdy przeznaczone do rejestracji za granicą
                    if (doc.SelectSingleNode("//celzar") != null && Boolean.Parse(doc.SelectSingleNode("//celzar").InnerText) && !celZarUjety) { rodzajeBadania[ilRodzajow] = "DICT124_3.1."; ilRodzajow++; }
                    //pojazdy przeznaczone przekształceniu na użytek
                    if (doc.SelectSingleNode("//pojuprz") != null && Boolean.Parse(doc.SelectSingleNode("//pojuprz").InnerText)) { rodzajeBadania[ilRodzajow] = "DICT124_4.1."; ilRodzajow++; }
                    if (doc.SelectSingleNode("//wektordok") != null)
                    {
                        //O-	Pojazdy bez dokum.uprawn.do ruchu, z gabarytami przedmiotu przewozu
                        if (doc.SelectSingleNode("//wektordok").InnerText.Contains("O")) { rodzajeBadania[ilRodzajow] = "DICT124_2.1."; ilRodzajow++; }
                        //6 -Pojazdy bez dokum.rej.dopuszczone do ruchu na teren UE
                        if (doc.SelectSingleNode("//wektordok").InnerText.Contains("6")) { rodzajeBadania[ilRodzajow] = "DICT124_6.1."; ilRodzajow++; }
                        //3 - Pojazdy z decyzją o dopuszczeniu do ruchu po terenie UE
                        if (doc.SelectSingleNode("//wektordok").InnerText.Contains("3")) { rodzajeBadania[ilRodzajow] = "DICT124_8.1."; ilRodzajow++; }
                    }
                    //RM - remontowane
                    if (doc.SelectSingleNode("//rm") != null && Boolean.Parse(doc.SelectSingleNode("//rm").InnerText)) { rodzajeBadania[ilRodzajow] = "DICT124_9.1."; ilRodzajow++; }
                    //AC - pojazdy uszkodzone kradzieżą
                    if (doc.SelectSingleNode("//ac") != null && Boolean.Parse(doc.SelectSingleNode("//ac").InnerText)) { rodzajeBadania[ilRodzajow] = "DICT124_13"; ilRodzajow++; }
                    if (doc.SelectSingleNode("//vat") != null)
                    {
                        if (doc.SelectSingleNode("//vat").InnerText.Length > 0) { rodzajeBadania[ilRodzajow] = "DICT124_7.1."; ilRodzajow++; }
                        else
                        {
                            if (doc.SelectSingleNode("//cit") != null)
                            {
                                if (doc.SelectSingleNode("//cit").InnerText.Length > 0) { rodzajeBadania[ilRodzajow] = "DICT124_7.1."; ilRodzajow++; }
                                else
                                {
                                    if (doc.SelectSingleNode("//pit") != null && doc.SelectSingleNode("//pit").InnerText.Length > 0) { rodzajeBadania[ilRodzajow] = "DICT124_7.1."; ilRodzajow++; }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (doc.SelectSingleNode("//cit") != null)
                        {
                            if (doc.SelectSingleNode("//cit").InnerText.Length > 0) { rodzajeBadania[ilRodzajow] = "DICT124_7.1."; ilRodzajow++; }
                        }
                        else
                        {
                            if (doc.SelectSingleNode("//pit") != null && doc.SelectSingleNode("//pit").InnerText.Length > 0) {  rodzajeBadania[ilRodzajow] = "DICT124_7.1."; ilRodzajow++; }
                        }
                    }
                    // Set only when at least one kind was found; otherwise the field stays unset.
                    bb.rodzajDodatkowegoBadaniaTechnicznego = rodzajeBadania;
                }
            }

            //usterki
            XmlNodeList docUsterki = docUster.SelectNodes("//cepuster");
            if (docUsterki.Count > 0)
            {
                // The array is sized by the node count and filled by position nr, one entry per
                // node in document order.
                UsterkaPojazdu[] usterki = new UsterkaPojazdu[docUsterki.Count];
                int nr = 0;
                foreach (System.Xml.XmlNode docu in docUsterki)
                {
                    usterki[nr] = new UsterkaPojazdu();
                    // The three flags are tested in order, and a later true flag replaces an
                    // earlier group: ud and usz both true give the USZ group. With none true, the
                    // group stays unset.
                    if (Boolean.Parse(docu.SelectSingleNode(".//ud").InnerText)) { usterki[nr].grupaUsterkiPojazdu = SloUsterKod + "UD"; }
                    if (Boolean.Parse(docu.SelectSingleNode(".//ui").InnerText)) { usterki[nr].grupaUsterkiPojazdu = SloUsterKod + "UI"; }
                    if (Boolean.Parse(docu.SelectSingleNode(".//usz").InnerText)) { usterki[nr].grupaUsterkiPojazdu = SloUsterKod + "USZ"; }
                    // When rdzbad is O the code is numer followed by nrn; any other value puts II.
                    // in front of the same text.
                    if (docu.SelectSingleNode(".//rdzbad").InnerText == "O") 
                    { usterki[nr].kodUsterkiPojazdu = docu.SelectSingleNode(".//numer").InnerText + docu.SelectSingleNode(".//nrn").InnerText;}
                    else {usterki[nr].kodUsterkiPojazdu = "II." + docu.SelectSingleNode(".//numer").InnerText + docu.SelectSingleNode(".//nrn").InnerText; }
                    // An empty nazwa sets the Specified flag to false, so no additional
                    // description is sent.
                    if (!String.IsNullOrEmpty(docu.SelectSingleNode(".//nazwa").InnerText)) { usterki[nr].opisDodatkowyUsterkiPojazdu = docu.SelectSingleNode(".//nazwa").InnerText; usterki[nr].opisDodatkowyUsterkiPojazduSpecified = true; }
                    else { usterki[nr].opisDodatkowyUsterkiPojazduSpecified = false; }
                    nr++;
                }
                bb.usterkaPojazdu = usterki;

                // A retained document is reported only when the defect list is not empty, because
                // this test sits inside that branch.
                if (doc.SelectSingleNode("//zatrzdowod") != null && !string.IsNullOrEmpty(doc.SelectSingleNode("//zatrzdowod").InnerText))
                {
                    ZatrzymanyDokument zatrdok = new ZatrzymanyDokument();
                    ZatrzymanyDokumentPojazdu zzd = new ZatrzymanyDokumentPojazdu();
                    NiezidentyfikowanyZatrzymanyDokumentPojazdu nzzd = new NiezidentyfikowanyZatrzymanyDokumentPojazdu();
                    // With a system identifier the document is reported as identified. Otherwise
                    // series and number, type and reason describe it as unidentified. Both objects
                    // are created, and only one is attached.
                    if (!String.IsNullOrEmpty(doc.SelectSingleNode("//idcepdokza").InnerText))
                    {
                        zzd.identyfikatorSystemowyDokumentuPojazdu = long.Parse(doc.SelectSingleNode("//idcepdokza").InnerText);
                        StanDokumentu stanzd = new StanDokumentu();
                        stanzd.powodZatrzymaniaDokumentu = doc.SelectSingleNode("//powzatrz").InnerText;
                        zzd.stanDokumentu = stanzd;
                        zatrdok.dokumentPojazduZatrzymany = zzd;
                        bb.zatrzymanyDokument = zatrdok;
                    }
                    else
                    {
                        nzzd.dokumentSeriaNumer = doc.SelectSingleNode("//zatrzdowod").InnerText;
                        nzzd.typDokumentu = doc.SelectSingleNode("//typzatrzdok").InnerText;
                        nzzd.powodZatrzymaniaDokumentu = doc.SelectSingleNode("//powzatrz").InnerText;
                        zatrdok.niezidentyfikowanyZatrzymanyDokumentPojazdu = nzzd;
                        bb.zatrzymanyDokument = zatrdok;
                    }
                }
            }

            // The issue of an electronically retained document is reported whenever idwyzatdok has
            // text, independent of the defect list.
            if (doc.SelectSingleNode("//idwyzatdok") != null && !String.IsNullOrEmpty(doc.SelectSingleNode("//idwyzatdok").InnerText))
            {
                WydawanyDokument wzd = new WydawanyDokument();
                wzd.identyfikatorSystemowyDokumentuPojazdu = Int64.Parse(doc.SelectSingleNode("//idwyzatdok").InnerText);
                bb.wydanieZatrzymanegoElektronicznieDokumentu = wzd;
                bb.wydanieZatrzymanegoElektronicznieDokumentuSpecified = true;
            }


            objBad.badanieTechniczne = bb;

            // Serialized and dumped even when Err is set, so the file shows a request that was not
            // sent.
            Wynik = SerializeObject(objBad);
            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapiszBadanie.xml", Wynik); }
            if (!Err)
            {
                try
                {
                    SecSigner Sig = new SecSigner();
                    string SendData = Sig.SignAndSend(Wynik, "ZapisBadaniaTechnicznego");
                    Wynik = SendData;
                    if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapiszBadanieSendResult.xml", SendData); }
                    if (SendData.Length > 0 && SendData.Substring(0, 3) != "ERR")
                    {
                        if (Wynik.IndexOf("Fault") > 0)
                        {
                            Logger.Error("outData-Fault=" + Wynik, "ZapiszBadanieCep");
                            XmlDocument dokErr = new XmlDocument();
                            dokErr.LoadXml(Wynik);
                            // As in ZapiszWymLiczCep, a detail/komunikat message replaces a
                            // komunikaty/komunikat one, and with neither the raw reply follows
                            // ERR:.
                            if (dokErr.SelectSingleNode("//komunikaty/komunikat") != null)
                            { Wynik = dokErr.SelectSingleNode("//komunikaty/komunikat").InnerText; }
                            if (dokErr.SelectSingleNode("//detail/komunikat") != null)
                            { Wynik = dokErr.SelectSingleNode("//detail/komunikat").InnerText; }
                            Wynik = "ERR:" + Wynik;
                            Logger.Info(Wynik + " Badanie:" + SerializeObject(objBad) + " Błąd :" + Wynik, "ZapiszBadanieCep");
                            Logger.Info("docBad  : " + doc.InnerXml, "ZapiszBadanieCep");
                            Logger.Info("docPoj  : " + docPoj.InnerXml, "ZapiszBadanieCep");
                            Logger.Info("docUster : " + docUster.InnerXml, "ZapiszBadanieCep");

                        }
                        else
                        {
                            // Writes the same file as right after sending, with the same content.
                            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapiszBadanieSendResult.xml", Wynik); }
                            Wynik = Wynik.Replace("ns2:", "");
                            XmlDocument docWynik = new XmlDocument();
                            docWynik.LoadXml(Wynik);
                            XmlNode wynikNode = docWynik.SelectSingleNode("//ZapisBadaniaTechnicznegoRezultat");
                            Wynik = wynikNode.OuterXml;
                            byte[] bytes = Encoding.Default.GetBytes(Wynik);
                            Wynik = Encoding.UTF8.GetString(bytes);
                            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapiszBadanieWynik.xml", Wynik); }
                        }
                    }
                    else
                    {
                        Wynik = "ERR: Błąd zapisu badania :" + SendData;
                        Logger.Error("Błąd zapisu badania IN:" + SerializeObject(objBad) + " Wynik:" + SendData, "ZapiszBadanieCep");
                    }
                }
                catch (Exception ex)
                {
                    Wynik = ex.Message;
                    Logger.Error(ex, "ZapiszBadanieCep");
                    Logger.Info("Badanie : " + SerializeObject(objBad), "ZapiszBadanieCep");
                    Logger.Info("docBad  : " + doc.InnerXml, "ZapiszBadanieCep");
                    Logger.Info("docPoj  : " + docPoj.InnerXml, "ZapiszBadanieCep");
                    Logger.Info("docUster : " + docUster.InnerXml, "ZapiszBadanieCep");
                }

            }
            else
            {
                // Only the reason text goes into the result; the three input documents go to the
                // log.
                Wynik = "ERR: Błąd danych -" + opisBledu;
                Logger.Error(opisBledu, "ZapiszBadanieCep");
                Logger.Info("docBad  : " + doc.InnerXml, "ZapiszBadanieCep");
                Logger.Info("docPoj  : " + docPoj.InnerXml, "ZapiszBadanieCep");
                Logger.Info("docUster : " + docUster.InnerXml, "ZapiszBadanieCep");
            }

            return Wynik;
        }

        /// <summary>
        /// Pre-registers a vehicle from one flat record: diagnostician, make, model, kind, VIN,
        /// year and technical data, with the business code set here. All building is inside one
        /// try. An absent node, empty make or model, or bad number returns ERR: Błąd zapisu pojazdu
        /// - dane : with the exception message, and nothing is sent.
        /// </summary>
        public string ZapisPojazduCep(string xmlData)
        {
            SkpService wscepik = new SkpService();
            XmlDocument doc = new XmlDocument();
            string Wynik = "";
            ZapisPojazduPrerejestrowanego zapPojaz = new ZapisPojazduPrerejestrowanego();
            bool Err = false;
            try
            {
                doc.LoadXml(xmlData);
                Diagnosta diag = new Diagnosta();
                DaneOpisujacePojazd dop = new DaneOpisujacePojazd();
                DaneTechnicznePojazdu dtp = new DaneTechnicznePojazdu();
                DanePojazduSprowadzonego dps = new DanePojazduSprowadzonego();
                diag.imie = doc.SelectSingleNode("//imiediag").InnerText;
                diag.nazwisko = doc.SelectSingleNode("//nazdiag").InnerText;
                diag.numerUprawnienia = doc.SelectSingleNode("//zezwdiag").InnerText;

                // Make and model must have text; an empty one is raised as an exception with its
                // own message, which the catch places in the returned text.
                if (!string.IsNullOrEmpty(doc.SelectSingleNode("//kodm_cep").InnerText))
                { dop.marka = doc.SelectSingleNode("//kodm_cep").InnerText; }
                else { throw new System.Exception("Brak informacji o marce pojazdu w jego danych"); }
                if (!string.IsNullOrEmpty(doc.SelectSingleNode("//kodmo_cep").InnerText))
                {dop.model = doc.SelectSingleNode("//kodmo_cep").InnerText; }
                else { throw new System.Exception("Brak informacji o modelu pojazdu w jego danych"); }
                dop.rodzaj = doc.SelectSingleNode("//kodr_cep").InnerText;
                dop.numerPodwoziaNadwoziaRamy = doc.SelectSingleNode("//nrnadw").InnerText;
                if (!string.IsNullOrEmpty(doc.SelectSingleNode("//rokp").InnerText))
                { dop.rokProdukcji = doc.SelectSingleNode("//rokp").InnerText; }

                // Numeric fields are sent only when above zero; zero leaves a field unspecified,
                // while non-numeric text throws.
                if (int.Parse(doc.SelectSingleNode("//ladownosc").InnerText) > 0)
                {
                    dtp.dopuszczalnaLadownoscCalkowita = int.Parse(doc.SelectSingleNode("//ladownosc").InnerText); dtp.dopuszczalnaLadownoscCalkowitaSpecified = true;
                }
                if (int.Parse(doc.SelectSingleNode("//masadop").InnerText) > 0)
                {
                    dtp.dopuszczalnaMasaCalkowita = int.Parse(doc.SelectSingleNode("//masadop").InnerText); dtp.dopuszczalnaMasaCalkowitaSpecified = true;
                }
                // The total counts seated, standing and lying places, but only seated and standing
                // are also sent separately. Example: 5 seated, 0 standing and 2 lying give a total
                // of 7, with only the seated count beside it.
                int ilSiedzacych = int.Parse(doc.SelectSingleNode("//ilmiejsi").InnerText);
                int ilStojacych = int.Parse(doc.SelectSingleNode("//ilmiejst").InnerText);
                int ilLezacych = int.Parse(doc.SelectSingleNode("//ilmiejle").InnerText);
                dtp.liczbaMiejscOgolem = ilSiedzacych + ilStojacych + ilLezacych;
                if (dtp.liczbaMiejscOgolem > 0)
                { dtp.liczbaMiejscOgolemSpecified = true; }

                if (ilSiedzacych > 0)
                { dtp.liczbaMiejscSiedzacych = ilSiedzacych; dtp.liczbaMiejscSiedzacychSpecified = true; }

                if (ilStojacych > 0)
                { dtp.liczbaMiejscStojacych = ilStojacych; dtp.liczbaMiejscStojacychSpecified = true; }

                if (int.Parse(doc.SelectSingleNode("//losi").InnerText) > 0)
                {
                    dtp.liczbaOsi = int.Parse(doc.SelectSingleNode("//losi").InnerText); dtp.liczbaOsiSpecified = true;
                }
                if (!String.IsNullOrEmpty(doc.SelectSingleNode("//katal").InnerText))
                {
                    // Only T, N and B map to a value; any other text leaves the catalytic reducer
                    // unspecified.
                    if (doc.SelectSingleNode("//katal").InnerText == "T") { dtp.reduktorKatalityczny = TriState.T; dtp.reduktorKatalitycznySpecified = true; }
                    if (doc.SelectSingleNode("//katal").InnerText == "N") { dtp.reduktorKatalityczny = TriState.N; dtp.reduktorKatalitycznySpecified = true; }
                    if (doc.SelectSingleNode("//katal").InnerText == "B") { dtp.reduktorKatalityczny = TriState.B; dtp.reduktorKatalitycznySpecified = true; }
                }
                if (int.Parse(doc.SelectSingleNode("//masaprz").InnerText) > 0)
                {
                    dtp.maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulca = int.Parse(doc.SelectSingleNode("//masaprz").InnerText); dtp.maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulcaSpecified = true;
                }

                if (int.Parse(doc.SelectSingleNode("//masaprzh").InnerText) > 0)
                {
                    dtp.maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcem = int.Parse(doc.SelectSingleNode("//masaprzh").InnerText); dtp.maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcemSpecified = true;
                }
                // Dots become commas before parsing with the current culture, so 1.6 turns into
                // 1,6 and reads as one point six where the comma is the decimal separator.
                if (decimal.Parse(doc.SelectSingleNode("//nacisk").InnerText.Replace('.',',')) > 0)
                {
                    dtp.maksymalnyNaciskOsi = decimal.Parse(doc.SelectSingleNode("//nacisk").InnerText.Replace('.', ',')); dtp.maksymalnyNaciskOsiSpecified = true;
                }
                if (decimal.Parse(doc.SelectSingleNode("//pojsil").InnerText.Replace('.', ',')) > 0)
                {
                    dtp.pojemnoscSilnika = decimal.Parse(doc.SelectSingleNode("//pojsil").InnerText.Replace('.', ',')); dtp.pojemnoscSilnikaSpecified = true;
                }
                if (doc.SelectSingleNode("//paliwoc1") != null)
                { dtp.rodzajPaliwa = doc.SelectSingleNode("//paliwoc1").InnerText; }
                if (doc.SelectSingleNode("//paliwoc2") != null)
                { dtp.rodzajPaliwaAlternatywnego = doc.SelectSingleNode("//paliwoc2").InnerText; }
                // An empty or unparsable foreign first registration date leaves DateTime.MinValue,
                // and then no imported-vehicle data is attached.
                string d1rejz = doc.SelectSingleNode("//d1rejz").InnerText;
                DateTime d1 = DateTime.MinValue;
                if (d1rejz != String.Empty)
                { 
                     try { d1 = System.DateTime.Parse(d1rejz); }
                     catch { d1 = DateTime.MinValue; }
                }
                if (d1 != DateTime.MinValue)
                { dps.dataPierwszejRejestracjiZaGranica = d1; zapPojaz.danePojazduSprowadzonego = dps; }
                
                // The business code is fixed here rather than read from the input.
                zapPojaz.czynnoscBiznesowa = "SKP.Z.POJ.PRE-R";
                zapPojaz.diagnosta = diag;
                zapPojaz.daneOpisujacePojazd = dop;
                zapPojaz.daneTechnicznePojazdu = dtp;
                if (doc.SelectSingleNode("//kodtyp_cep") != null && !string.IsNullOrEmpty(doc.SelectSingleNode("//kodtyp_cep").InnerText))
                { zapPojaz.typPojazduHomologacji = doc.SelectSingleNode("//kodtyp_cep").InnerText; }
            }
            catch (Exception ex)
            {
                Wynik = "ERR: Błąd zapisu pojazdu - dane :" + ex.Message;
                Logger.Error("Błąd zapisu pojazdu -dane :" + ex.Message + " IN: " + xmlData, "ZapisPojazduCep");
                Err = true;
            }
            if (!Err)
            {
                // Unlike the other write operations, serialization and the dump happen only after
                // building succeeded.
                Wynik = SerializeObject(zapPojaz);
                if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapisPojazdu.xml", Wynik); }
                try
                {
                    SecSigner Sig = new SecSigner();
                    string SendData = Sig.SignAndSend(Wynik, "ZapisPojazduPrerejestrowanego");
                    Wynik = SendData;
                    if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapisPojazduSendResult.xml", SendData); }

                    if (SendData.Length > 0 && SendData.Substring(0, 3) != "ERR")
                    {
                        if (Wynik.IndexOf("Fault") > 0)
                        {
                            XmlDocument dokErr = new XmlDocument();
                            dokErr.LoadXml(Wynik);
                            // The raw fault reply is dumped before the message is extracted, so it
                            // is kept even when extraction throws.
                            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapisPojazduBlad.xml", Wynik); }
                            Wynik = dokErr.SelectSingleNode("//komunikaty/komunikat").InnerText;
                            Wynik = "ERR:" + Wynik;
                            Logger.Info(Wynik + " Pojazd:" + SerializeObject(zapPojaz) + " Blad:" + Wynik, "ZapisPojazduCep");
                        }
                        else
                        {
                            XmlDocument docWynik = new XmlDocument();
                            docWynik.LoadXml(Wynik);
                            // As in AnulujPrerejestr, the whole reply document element is
                            // returned.
                            XmlElement wynikNode = docWynik.DocumentElement;

                            Wynik = wynikNode.OuterXml;
                            byte[] bytes = Encoding.Default.GetBytes(Wynik);
                            Wynik = Encoding.UTF8.GetString(bytes);
                            if (Konfiguracja.ShowXML) { File.WriteAllText(Path.GetDirectoryName(Konfiguracja.LogFile) + "\\ZapisPojazduWynik.xml", Wynik); }
                        }
                    }
                    else
                    {
                        Wynik = "ERR: Błąd zapisu pojazdu :" + SendData;
                        Logger.Error("Błąd zapisu pojazdu IN:" + SerializeObject(zapPojaz) + " Wynik:" + SendData, "ZapisPojazduCep");
                    }
                }
                catch (Exception ex)
                {
                    // The bare exception message is returned; the input record and the serialized
                    // request go to the error log.
                    Wynik = ex.Message;
                    Logger.Error(ex, "ZapisPojazduCep ex");
                    Logger.Error(" xmlData :" + xmlData, "ZapisPojazduCep ex");
                    Logger.Error(" Pojzad :" + SerializeObject(zapPojaz), "ZapisPojazduCep ex");
                }
            }

            return Wynik;
        }

        /// <summary>
        /// Returns value repeated count times: Repeat("ab", 3) gives ababab, and a count of 0 gives
        /// an empty string. The builder is sized up front to the final length, so a negative count
        /// gives a negative capacity and the constructor throws.
        /// </summary>
        public static string Repeat(string value, int count)
        {
            return new StringBuilder(value.Length * count).Insert(0, value, count).ToString();
        }
    }
}
