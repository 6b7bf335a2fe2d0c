/*
 * Signs a SOAP message with a WS-Security signature made by a certificate on a PKCS#11 token,
 * posts it over HTTPS, and returns the response XML or an error string. SignAndSend parses the
 * message and adds a signature over the Body. It then loads the PKCS#11 module named by
 * Konfiguracja.PKCS11Mod, picks a slot, logs in with the PIN decrypted by Koder, finds the
 * certificate by serial number, signs and sends. The server certificate check runs in
 * OnCertificateValidate, which reads Host and CertificateValidator, so both must be set before
 * sending.
 */
namespace cepiklib {
using global::System.IO;
using global::System;
using global::Narzedzia;

using System.Text;

using SBX509;
using SBTypes;
using SBUtils;
using SBCustomCertStorage;
using SBHTTPSClient;
using SBHTTPSConstants;
using SBCertValidator;
using SBPKCS11Base;
using SBPKCS11CertStorage;
using SBXMLCore;
using SBXMLSOAP;
using SBXMLSOAPClient;
using SBXMLSOAPSecurity;
using System.ComponentModel;

  class SecSigner {
    private TElXMLDOMDocument _XMLDocument;
    private TElXMLSOAPMessage _SOAPMessage;
    private TElXMLSOAPClient _SOAPClient;
    private TElHTTPSClient _HTTPClient;
    private TElPKCS11CertStorage PKCS11CertStorage;
    private TElPKCS11SessionInfo _Session;
    private TElX509CertificateValidator CertificateValidator;

    /// <summary>
    /// The toolkit licence key is set here, so an instance must exist before any signing call.
    /// </summary>
    public SecSigner() {
      SBUtils.__Global.SetLicenseKey("SECUREBLACKBOX_LICENSE_KEY_PLACEHOLDER");
    }

    private string Host;

    private void ExtractHost(String url) {
      Host = new Uri(url).Host;
    }

    /// <summary>
    /// Only the first certificate of the chain, or a certificate without a chain, is checked
    /// against Host using the Windows stores; other chain members are accepted as they are. A
    /// failed check throws rather than only returning cvInvalid.
    /// </summary>
    private void OnCertificateValidate(Object Sender, TElX509Certificate X509Certificate,
      ref TSBCertificateValidity Validity, ref int Reason) {
      Validity = TSBCertificateValidity.cvInvalid;

      Reason = 0;
      if (X509Certificate.Chain == null || X509Certificate.Chain.get_Certificates(0) == X509Certificate) {
        // root
        CertificateValidator.ValidateForSSL(X509Certificate, Host, "", TSBHostRole.hrServer, null, true, global::System.DateTime.Now, ref Validity, ref Reason);
        if (Validity != SBX509.TSBCertificateValidity.cvOk) {
          Validity = TSBCertificateValidity.cvInvalid;
          throw new Exception("Problem ze zgodnością certyfikatu: " + X509Certificate.PKCS11Label.ToString() + " wynik:" + Validity.ToString() + ", przyczyna: " + Reason.ToString());
        } else {
          Validity = TSBCertificateValidity.cvOk;
        }
      } else {
        Validity = TSBCertificateValidity.cvOk;
      }
    }

    /// <summary>
    /// Returns the response XML on success. A failure inside the try comes back as a string
    /// starting with ERR: either the full exception text, or a fixed message when the response is
    /// not an XML document.
    /// </summary>
    public string SignAndSend(String message,String action)
    { 
      string wynik="";
      
      _XMLDocument = new TElXMLDOMDocument();
      _SOAPMessage = new TElXMLSOAPMessage();

      using (Stream memStream = Logger.GenerateStreamFromString(message))
      {
        _XMLDocument.LoadFromStream(memStream, "UTF-8", true /* aPreserveWhiteSpace */);
        _SOAPMessage.LoadFromXML(_XMLDocument);
      }


      TElXMLWSSSignatureHandler _XSSSigner = new TElXMLWSSSignatureHandler();

      _SOAPMessage.AddSignature(_XSSSigner, true);


      // Only the envelope Body is added as a signed reference.
      _XSSSigner.AddReference(_SOAPMessage.Envelope.Body, true /* aIncludes0 */);
    
       PKCS11CertStorage = new TElPKCS11CertStorage();         
       initStorage();
       // initStorage clears DLLName along with the other settings, so the module path has to be
       // assigned after it and before Open.
       PKCS11CertStorage.Close();

      // This throw sits outside the try below, so a missing module reaches the caller as an
      // exception rather than as an ERR string.
      if (System.IO.File.Exists(Konfiguracja.PKCS11Mod)) {
        PKCS11CertStorage.DLLName = Konfiguracja.PKCS11Mod;
      } else {
        throw new Exception("Brak biblioteki :" + Konfiguracja.PKCS11Mod);
      }
            

      try
      {
        PKCS11CertStorage.PKCS11Options = PKCS11CertStorage.PKCS11Options | 32;
        PKCS11CertStorage.Open();
        int slotindex =-1;
        int certindex =-1;

        // With Slot set to -1 the loop keeps the last slot that holds a token: with tokens in
        // slots 1 and 3 of four, slotindex ends as 3. Any other value is parsed as a fixed index,
        // and a non-numeric value throws into the catch.
        if (Konfiguracja.Slot == "-1"){
          for (int ii = 0; ii <PKCS11CertStorage.Module.SlotCount; ii++) {
            TElPKCS11SlotInfo s = PKCS11CertStorage.Module.get_Slot(ii);
            if(s.TokenPresent){
              slotindex=ii;
            }
          }
        }else{
          slotindex=Int32.Parse(Konfiguracja.Slot);
        }
        if(slotindex>-1)  {
          if(!string.IsNullOrEmpty(Konfiguracja.CardPIN))  {
            if(!string.IsNullOrEmpty(Konfiguracja.Card))  {
              // Card must equal the decrypted PIN. If decryption fails, Koder returns an ERR:
              // string, the comparison fails, and card data errors are reported.
              if(Konfiguracja.Card == Koder.Decrypt(Konfiguracja.CardPIN))  {
                bool tylkoDoOdczytu = PKCS11CertStorage.Module.get_Slot(slotindex).ReadOnly;
            
                _Session = PKCS11CertStorage.OpenSession(slotindex, tylkoDoOdczytu);
                try {
                  _Session.Login(1,  Koder.Decrypt(Konfiguracja.CardPIN)); 
                }  
                catch (EElPKCS11Error ex) {
                   // Error code 160 from Login is reported as a wrong PIN.
                   if(ex.ErrorCode == 160)  {
                     throw new Exception("Bledny PIN !");
                   } 
                } catch(System.Exception ex) {
                  Logger.Error(ex,"SecSigner.Sign");
                  throw new Exception(ex.Message);
                }
              }else{
                throw new Exception("Błędy w danych karty w konfiguracji");}
            }else{
              throw new Exception("Brak danych karty w konfiguracji");}
      
          }else{
            throw new Exception ("Brak danych o PIN karty w konfiguracji");
          }
          // Serials are compared as toolkit strings with Konfiguracja.clientCert. Among several
          // matches the last one wins, and a match without a private key throws at once.
          for(int i = 0;i<PKCS11CertStorage.Count;i++){   
            TElX509Certificate cert =  PKCS11CertStorage.get_Certificates(i)    ; 
            if( SBUtils.__Global.BinaryToString(cert.SerialNumber) == Konfiguracja.clientCert){
              if (cert.PrivateKeyExists)
                certindex = i;
              else{
                throw new Exception ("Brak klucza prywatnego w certyfikacie:" + Konfiguracja.clientCert);
              }
            }
          }
          if(certindex>-1){
            TElX509Certificate X509Certificate = PKCS11CertStorage.get_Certificates(certindex);
            _XSSSigner.Sign(X509Certificate, default(global::SBXMLSOAPSecurity.TSBXMLWSSEmbedCertificate));
            
            // A memory storage holding a copy of the signing certificate is handed to the HTTPS
            // client as its TLS client certificate.
            TElMemoryCertStorage CertificateStorage = new TElMemoryCertStorage();
            CertificateStorage.Add(X509Certificate, true /* aCopy */);
            

            _SOAPClient = new TElXMLSOAPClient();

            _HTTPClient = new TElHTTPSClient();
            SBHTTPCertRetriever.__Global.RegisterHTTPCertificateRetrieverFactory();
            CertificateValidator = new TElX509CertificateValidator();
            CertificateValidator.InitializeWinStorages();
            CertificateValidator.UseSystemStorages = true;
            CertificateValidator.CheckCRL = false;
            CertificateValidator.CheckOCSP = false;

            ExtractHost(Konfiguracja.URL);

            _HTTPClient.ClientCertStorage = CertificateStorage;
            _HTTPClient.HTTPVersion = global::SBHTTPSConstants.TSBHTTPVersion.hv11;
            _HTTPClient.SSLEnabled = true;
            _HTTPClient.OnCertificateValidate +=
              new global::SBX509.TSBCertificateValidateEvent(OnCertificateValidate);
            _HTTPClient.SSLOptions = 8;
            _SOAPClient.LoadMessage(_XMLDocument); 
            _SOAPClient.HTTPClient = _HTTPClient;
            _SOAPClient.URL = Konfiguracja.URL;
            _SOAPClient.SOAPVersion = 1;
            _SOAPClient.Encoding = "UTF-8";
            _SOAPClient.OperationName = action;
        
            _SOAPClient.SendMessage();
            if (_SOAPClient.ResponseType == global::SBXMLSOAPClient.TSBXMLSOAPResponseType.XMLDocument)
            {
              wynik = _SOAPClient.ResponseXMLDocument.OuterXML;              
            }
            else
            {
              wynik="ERR (slo): Błąd odczytu z CEPiK 2.0";
            }
          }else{
            throw new Exception ("Brak certyfikatu na karcie ! Numer Seryjny :" + Konfiguracja.clientCert.Trim());
          }
        }else{
          throw new Exception ("Brak Karty w czytniku !");
        }
      }
      catch (Exception ex) {
        // The log keeps only the exception message, while the returned string carries the full
        // exception text, stack trace included.
        PKCS11CertStorage.Close();
        Logger.Error(ex, "SecSigner.SignAndSend");
        wynik = "ERR:" +ex.ToString();
      }
      finally{
        if(PKCS11CertStorage!=null)
          PKCS11CertStorage.Close();
        if(_SOAPMessage!=null)
          ((IDisposable)_SOAPMessage).Dispose();
        if(_XMLDocument!=null)
          ((IDisposable)_XMLDocument).Dispose();
        if(_SOAPClient!=null)
          ((IDisposable)_SOAPClient).Dispose();
      }
      return wynik;
    }              

    /// <summary>
    /// Resets the storage to a fixed baseline before each call; SignAndSend later sets DLLName and
    /// ORs one more flag into PKCS11Options.
    /// </summary>
    private void initStorage(){
      PKCS11CertStorage.CRL = null;
      PKCS11CertStorage.CryptoProvider = null;
      PKCS11CertStorage.CryptoProviderManager = null;
      PKCS11CertStorage.DLLName = null;
      PKCS11CertStorage.ImportOrder =   global::SBPKCS11CertStorage.TSBPKCS11CertStorageImportOrder.loFirstCertsThenKeys;
      PKCS11CertStorage.MonitorSlotEvents = false;
      PKCS11CertStorage.Options = 1;
      PKCS11CertStorage.PKCS11Options = 10;
      PKCS11CertStorage.SlotEventMonitoringDelay = 1000;
      PKCS11CertStorage.SlotEventMonitoringMode =   global::SBPKCS11Base.TSBPKCS11SlotEventMonitoringMode.sMonitorSeparate;
      PKCS11CertStorage.SynchronizeGUI = true;
      PKCS11CertStorage.Tag = null;
      PKCS11CertStorage.TokenAccessMode =   global::SBPKCS11Base.TSBPKCS11TokenAccessMode.amAsNeeded;
      PKCS11CertStorage.TrySingleThreadedMode = true;
    }

  }
}
