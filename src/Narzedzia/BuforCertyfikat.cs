/*
 * Loads a client certificate, and sometimes a server certificate, once in the constructor and
 * exposes them through two read-only properties. If the fileCert setting is empty, the client
 * certificate is looked up by serial number in the current user's personal store, and the server
 * certificate in the local machine's root store. Otherwise the client certificate is read from
 * that PFX file and the server certificate stays null. Any failed lookup throws from the
 * constructor.
 */
namespace Narzedzia {
  using System.Security.Cryptography.X509Certificates;

  public class BuforCertyfikat {
    private X509Certificate2 clientCert = null;
    private X509Certificate2 serverCert = null;
    public BuforCertyfikat() {
      if (string.IsNullOrEmpty(cepiklib.Properties.Settings.Default.fileCert)) {
        X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.OpenExistingOnly);
        if (string.IsNullOrEmpty(cepiklib.Konfiguracja.clientCert)) {
          throw new System.Exception("Brak danych certyfikatu SKP w konfiguracji");
        }
        X509Certificate2Collection signingCert = store.Certificates.Find(X509FindType.FindBySerialNumber, cepiklib.Konfiguracja.clientCert.Trim(), false);
        // The trimmed serial must match exactly one certificate; no match and several matches
        // throw with different messages.
        if (signingCert.Count == 0) {
          throw new System.Exception("Brak certyfikatu SKP");
        }
        if (signingCert.Count > 1) {
          throw new System.Exception("Błąd wyszukiwania certyfikatu SKP");
        }
        clientCert = signingCert[0];
        store.Close();

        if (!string.IsNullOrEmpty(cepiklib.Properties.Settings.Default.serverCert)) {
          X509Store rootStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
          rootStore.Open(OpenFlags.OpenExistingOnly);
          X509Certificate2Collection serverCerts = rootStore.Certificates.Find(X509FindType.FindBySerialNumber, cepiklib.Properties.Settings.Default.serverCert, false);
          // A missing server certificate is not an error: the first match is taken, and
          // CertyfikatServer otherwise stays null.
          if (serverCerts.Count > 0) {
            serverCert = serverCerts[0];
          }
          rootStore.Close();
        }
      } else {
        clientCert = new X509Certificate2(cepiklib.Properties.Settings.Default.fileCert, "PFX_PASSWORD_PLACEHOLDER", X509KeyStorageFlags.DefaultKeySet);
      }
    }

    public X509Certificate2 CertyfikatClient { get {
        return clientCert;
      } 
    }

    public X509Certificate2 CertyfikatServer { get {
        return serverCert;
      }
    }

  }
}
