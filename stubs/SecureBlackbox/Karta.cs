// Stand-in for the SecureBlackbox library (its SB* namespaces), which no package registry serves:
// the licence check, the PKCS#11 card storage, certificates and their validation, with only the
// members that SecSigner calls. The card is reached through the Pkcs11Interop package.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Net.Pkcs11Interop.Common;
using Net.Pkcs11Interop.HighLevelAPI;
using SBCustomCertStorage;
using SBPKCS11Base;
using SBX509;

namespace SBTypes {
  public enum TSBHostRole { hrServer, hrClient, hrBoth }
}

namespace SBUtils {
  public static class __Global {
    // No key is accepted: the licence check stays in force.
    public static void SetLicenseKey(string Key) {
      throw new Exception("SecureBlackbox: klucz licencyjny odrzucony (licence key refused)");
    }

    public static string BinaryToString(byte[] Buffer) {
      return BitConverter.ToString(Buffer).Replace("-", "");
    }
  }
}

namespace SBX509 {
  public enum TSBCertificateValidity { cvOk, cvSelfSigned, cvInvalid, cvStorageError, cvChainUnvalidated }

  public delegate void TSBCertificateValidateEvent(object Sender, TElX509Certificate X509Certificate,
    ref TSBCertificateValidity Validity, ref int Reason);

  public class TElX509Certificate {
    internal readonly X509Certificate2 Certyfikat;
    internal ISession Sesja;
    internal IObjectHandle KluczPrywatny;

    internal TElX509Certificate(X509Certificate2 certyfikat) {
      Certyfikat = certyfikat;
    }

    // The serial number as it stands in the certificate (most significant byte first).
    public byte[] SerialNumber {
      get {
        byte[] numer = Certyfikat.GetSerialNumber();
        Array.Reverse(numer);
        return numer;
      }
    }

    public bool PrivateKeyExists { get { return KluczPrywatny != null; } }

    public string PKCS11Label { get; internal set; } = "";

    // A certificate is handed on alone; the validator builds its chain.
    public TElX509CertificateChain Chain { get { return null; } }

    // RSA PKCS#1 v1.5 signature with SHA-256, made on the card.
    internal byte[] Podpisz(byte[] dane) {
      var mechanizm = new Pkcs11InteropFactories().MechanismFactory.Create(CKM.CKM_SHA256_RSA_PKCS);
      return Sesja.Sign(mechanizm, KluczPrywatny, dane);
    }
  }

  public class TElX509CertificateChain : SBCustomCertStorage.TElCustomCertStorage {
  }
}

namespace SBCustomCertStorage {
  public class TElCustomCertStorage {
    protected List<TElX509Certificate> certyfikaty = new List<TElX509Certificate>();

    public virtual int Count { get { return certyfikaty.Count; } }

    public virtual TElX509Certificate get_Certificates(int Index) {
      return certyfikaty[Index];
    }
  }

  public class TElMemoryCertStorage : TElCustomCertStorage {
    /// <summary>
    /// CopyPrivateKey is ignored and the very object is stored, card key handle and all. In
    /// SecureBlackbox the flag decides whether the key goes with the certificate.
    /// </summary>
    public void Add(TElX509Certificate Certificate, bool CopyPrivateKey) {
      certyfikaty.Add(Certificate);
    }
  }
}

namespace SBPKCS11Base {
  public enum TSBPKCS11SlotEventMonitoringMode { sMonitorSeparate, sMonitorSingleThreaded }

  public enum TSBPKCS11TokenAccessMode { amAsNeeded, amAlways }

  public class EElPKCS11Error : Exception {
    public EElPKCS11Error(string message, int errorCode) : base(message) {
      ErrorCode = errorCode;
    }

    public int ErrorCode { get; private set; }

    internal static EElPKCS11Error Z(Pkcs11Exception ex) {
      return new EElPKCS11Error(ex.Message, (int)ex.RV);
    }
  }

  public class TElPKCS11SlotInfo {
    internal ISlot Slot;

    public bool TokenPresent { get; internal set; }

    public bool ReadOnly { get; internal set; }
  }

  public class TElPKCS11Module {
    internal readonly List<TElPKCS11SlotInfo> Sloty = new List<TElPKCS11SlotInfo>();

    public int SlotCount { get { return Sloty.Count; } }

    public TElPKCS11SlotInfo get_Slot(int Index) {
      return Sloty[Index];
    }
  }

  public class TElPKCS11SessionInfo {
    internal ISession Sesja;
    internal Action PoZalogowaniu;

    public void Login(int UserType, string PIN) {
      try {
        Sesja.Login((CKU)UserType, PIN);
      } catch (Pkcs11Exception ex) {
        throw EElPKCS11Error.Z(ex);
      }
      PoZalogowaniu();
    }
  }
}

namespace SBPKCS11CertStorage {
  public enum TSBPKCS11CertStorageImportOrder { loFirstCertsThenKeys, loFirstKeysThenCerts }

  public class TElPKCS11CertStorage : TElCustomCertStorage {
    private static readonly Pkcs11InteropFactories fabryki = new Pkcs11InteropFactories();
    private IPkcs11Library biblioteka;
    private ISession sesja;
    private bool wczytane;

    /// <summary>
    /// These settings are only kept: the library always loads multithreaded and nothing watches
    /// slot events. SecureBlackbox acts on them.
    /// </summary>
    public object CRL { get; set; }
    public object CryptoProvider { get; set; }
    public object CryptoProviderManager { get; set; }
    public string DLLName { get; set; }
    public TSBPKCS11CertStorageImportOrder ImportOrder { get; set; }
    public bool MonitorSlotEvents { get; set; }
    public short Options { get; set; }
    public int PKCS11Options { get; set; }
    public int SlotEventMonitoringDelay { get; set; }
    public SBPKCS11Base.TSBPKCS11SlotEventMonitoringMode SlotEventMonitoringMode { get; set; }
    public bool SynchronizeGUI { get; set; }
    public object Tag { get; set; }
    public SBPKCS11Base.TSBPKCS11TokenAccessMode TokenAccessMode { get; set; }
    public bool TrySingleThreadedMode { get; set; }

    public TElPKCS11Module Module { get; private set; }

    public void Open() {
      try {
        biblioteka = fabryki.Pkcs11LibraryFactory.LoadPkcs11Library(fabryki, DLLName, AppType.MultiThreaded);
        Module = new TElPKCS11Module();
        foreach (ISlot slot in biblioteka.GetSlotList(SlotsType.WithOrWithoutTokenPresent)) {
          var info = new TElPKCS11SlotInfo { Slot = slot, TokenPresent = slot.GetSlotInfo().SlotFlags.TokenPresent };
          if (info.TokenPresent) {
            info.ReadOnly = slot.GetTokenInfo().TokenFlags.WriteProtected;
          }
          Module.Sloty.Add(info);
        }
      } catch (Pkcs11Exception ex) {
        throw EElPKCS11Error.Z(ex);
      }
    }

    public TElPKCS11SessionInfo OpenSession(int SlotIndex, bool ReadOnly) {
      try {
        sesja = Module.get_Slot(SlotIndex).Slot.OpenSession(ReadOnly ? SessionType.ReadOnly : SessionType.ReadWrite);
      } catch (Pkcs11Exception ex) {
        throw EElPKCS11Error.Z(ex);
      }
      wczytane = false;
      return new TElPKCS11SessionInfo { Sesja = sesja, PoZalogowaniu = () => wczytane = false };
    }

    public override int Count { get { Wczytaj(); return base.Count; } }

    public override TElX509Certificate get_Certificates(int Index) {
      Wczytaj();
      return base.get_Certificates(Index);
    }

    // Certificates of the open session's token; a private key with the same CKA_ID is visible
    // only once the user is logged in.
    private void Wczytaj() {
      if (wczytane) return;
      certyfikaty.Clear();
      wczytane = true;
      if (sesja == null) return;
      var f = fabryki.ObjectAttributeFactory;
      foreach (IObjectHandle obiekt in sesja.FindAllObjects(new List<IObjectAttribute> { f.Create(CKA.CKA_CLASS, CKO.CKO_CERTIFICATE) })) {
        var atrybuty = sesja.GetAttributeValue(obiekt, new List<CKA> { CKA.CKA_VALUE, CKA.CKA_ID, CKA.CKA_LABEL });
        var cert = new TElX509Certificate(new X509Certificate2(atrybuty[0].GetValueAsByteArray())) {
          Sesja = sesja, PKCS11Label = atrybuty[2].GetValueAsString()
        };
        var klucze = sesja.FindAllObjects(new List<IObjectAttribute> {
          f.Create(CKA.CKA_CLASS, CKO.CKO_PRIVATE_KEY), f.Create(CKA.CKA_ID, atrybuty[1].GetValueAsByteArray()) });
        if (klucze.Count > 0) cert.KluczPrywatny = klucze[0];
        certyfikaty.Add(cert);
      }
    }

    public void Close() {
      if (sesja != null) sesja.Dispose();
      if (biblioteka != null) biblioteka.Dispose();
      sesja = null;
      biblioteka = null;
      certyfikaty.Clear();
      wczytane = false;
    }
  }
}

namespace SBCertValidator {
  public class TElX509CertificateValidator {
    public bool UseSystemStorages { get; set; }
    public bool CheckCRL { get; set; }
    public bool CheckOCSP { get; set; }

    // Windows certificate stores do not exist here; the system's trust store is used by the chain.
    public void InitializeWinStorages() { }

    // Reason: 1 when the chain does not reach a trusted root, 2 when the host name does not match,
    // 4 when the certificate's extended key usage does not allow the host's role (serverAuth for
    // hrServer, clientAuth for hrClient).
    public void ValidateForSSL(TElX509Certificate Certificate, string DomainName, string IPAddress, SBTypes.TSBHostRole HostRole,
      TElCustomCertStorage AdditionalCertificates, bool CompleteChainValidation, DateTime ValidityMoment,
      ref TSBCertificateValidity Validity, ref int Reason) {
      // IPAddress, AdditionalCertificates, CompleteChainValidation and UseSystemStorages play no
      // part here, and the result is only cvOk or cvInvalid. SecureBlackbox also reports other
      // validities, such as cvSelfSigned.
      var lancuch = new X509Chain();
      lancuch.ChainPolicy.RevocationMode = CheckCRL || CheckOCSP ? X509RevocationMode.Online : X509RevocationMode.NoCheck;
      lancuch.ChainPolicy.VerificationTime = ValidityMoment;
      Reason = lancuch.Build(Certificate.Certyfikat) ? 0 : 1;
      string nazwa = Certificate.Certyfikat.GetNameInfo(X509NameType.DnsName, false) ?? "";
      bool zgodna = string.Equals(nazwa, DomainName, StringComparison.OrdinalIgnoreCase)
        || (nazwa.StartsWith("*.") && DomainName.EndsWith(nazwa.Substring(1), StringComparison.OrdinalIgnoreCase));
      if (!zgodna) Reason |= 2;
      foreach (var uzycie in Certificate.Certyfikat.Extensions.OfType<X509EnhancedKeyUsageExtension>()) {
        var cele = uzycie.EnhancedKeyUsages.Cast<System.Security.Cryptography.Oid>().Select(o => o.Value).ToList();
        if ((HostRole != SBTypes.TSBHostRole.hrClient && !cele.Contains("1.3.6.1.5.5.7.3.1"))
          || (HostRole != SBTypes.TSBHostRole.hrServer && !cele.Contains("1.3.6.1.5.5.7.3.2"))) Reason |= 4;
      }
      Validity = Reason == 0 ? TSBCertificateValidity.cvOk : TSBCertificateValidity.cvInvalid;
    }
  }
}

namespace SBHTTPCertRetriever {
  public static class __Global {
    // Intermediate certificates are fetched by the chain builder itself.
    public static void RegisterHTTPCertificateRetrieverFactory() { }
  }
}
