using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Net.Pkcs11Interop.Common;
using Net.Pkcs11Interop.HighLevelAPI;
using Xunit;
using static cepiklib.Tests.Srodowisko;

namespace cepiklib.Tests {
  // Behind the licence check: SecSigner taken without its constructor signs, on the card, the
  // request a job wrote and sends it to the register stand-in.
  public class PodpisTests {
    static string Wyslij(string plik, string akcja) {
      Type typ = typeof(Konfiguracja).Assembly.GetType("cepiklib.SecSigner");
      object podpisujacy = FormatterServices.GetUninitializedObject(typ);
      try {
        return (string)typ.GetMethod("SignAndSend").Invoke(podpisujacy, new object[] { File.ReadAllText(Path.Combine(Katalog, plik)), akcja });
      } catch (TargetInvocationException ex) {
        throw ex.InnerException;
      }
    }

    static string W(string odpowiedz, string nazwa) {
      var d = new XmlDocument();
      d.LoadXml(odpowiedz);
      return Srodowisko.W(d, nazwa);
    }

    // The certificate on the card, read past the SecureBlackbox stand-in.
    static X509Certificate2 CertyfikatKarty() {
      var f = new Pkcs11InteropFactories();
      using (var biblioteka = f.Pkcs11LibraryFactory.LoadPkcs11Library(f, Konfiguracja.PKCS11Mod, AppType.MultiThreaded))
      using (var sesja = biblioteka.GetSlotList(SlotsType.WithTokenPresent)[0].OpenSession(SessionType.ReadOnly)) {
        var cert = sesja.FindAllObjects(new List<IObjectAttribute> { f.ObjectAttributeFactory.Create(CKA.CKA_CLASS, CKO.CKO_CERTIFICATE) })[0];
        return new X509Certificate2(sesja.GetAttributeValue(cert, new List<CKA> { CKA.CKA_VALUE })[0].GetValueAsByteArray());
      }
    }

    class PodpisWss : SignedXml {
      public PodpisWss(XmlDocument d) : base(d) { }

      public override XmlElement GetIdElement(XmlDocument d, string id) {
        return (XmlElement)d.SelectSingleNode("//*[@*[local-name()='Id']='" + id + "']");
      }
    }

    // The request as the stand-in received it: a signature over its Body that verifies against
    // the card's certificate, which the header carries.
    static void SprawdzPodpis(string zadanie, string operacja) {
      var d = new XmlDocument { PreserveWhitespace = true };
      d.LoadXml(zadanie);
      var ns = new XmlNamespaceManager(d.NameTable);
      ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
      var podpis = new PodpisWss(d);
      podpis.LoadXml((XmlElement)d.SelectSingleNode("//ds:Signature", ns));
      X509Certificate2 karta = CertyfikatKarty();
      Assert.True(podpis.CheckSignature(karta, true));
      Assert.Equal(Convert.ToBase64String(karta.RawData), Srodowisko.W(d, "BinarySecurityToken"));
      XmlElement body = podpis.GetIdElement(d, ((Reference)podpis.SignedInfo.References[0]).Uri.Substring(1));
      Assert.Equal("Body", body.LocalName);
      Assert.Equal(operacja, body.SelectSingleNode("*").LocalName);
    }

    [Fact]
    public void ZadaniaPodpisaneIWyslaneDoRejestru() {
      var rejestr = Rejestr;
      var k = Klient();
      string vin = "VIN" + Guid.NewGuid().ToString("N").Substring(0, 14);
      k.ZapisPojazduCep(Dane.Pojazd.Replace("WVWZZZ1JZXW000001", vin));
      string odp = Wyslij("ZapisPojazdu.xml", "ZapisPojazduPrerejestrowanego");
      SprawdzPodpis(rejestr.Zadania.Last(), "ZapisPojazduPrerejestrowanego");
      long id = long.Parse(W(odp, "identyfikatorSystemowyPojazdu"));
      string token = W(odp, "tokenAktualnosci");

      k.PytanieOPojzad("<pojazd><VIN>" + vin + "</VIN></pojazd>");
      odp = Wyslij("PytanieOPojzad.xml", "PytanieOPojazd");
      Assert.Equal(id.ToString(), W(odp, "identyfikatorSystemowyPojazdu"));
      Assert.Equal("MARKA_1", W(odp, "marka"));

      k.ZapiszBadanieCep(Dane.Badanie, Dane.IdPojazdu(id, token), Dane.Usterki);
      odp = Wyslij("ZapiszBadanie.xml", "ZapisBadaniaTechnicznego");
      string badanie = W(odp, "identyfikatorSystemowyInformacjiSKP");
      token = W(odp, "tokenAktualnosci");
      Assert.Equal("DR/ABC123", rejestr.Pojazdy[id].Pole("dokumentSeriaNumer"));

      k.ZapiszWymLiczCep(Dane.WymianaLicznika, Dane.IdPojazdu(id, token));
      odp = Wyslij("ZapisWymianyLicznika.xml", "ZapisWymianyLicznika");
      string wymiana = W(odp, "identyfikatorSystemowyInformacjiSKP");
      token = W(odp, "tokenAktualnosci");

      k.PytanieOBadanie("<badanie><idcepik>" + badanie + "</idcepik></badanie>");
      odp = Wyslij("PytanieoBadanie.xml", "PytanieODaneCzynnosci");
      Assert.Equal("00123/S001/2024", W(odp, "numerBadaniaTechnicznego"));
      Assert.Equal("false", W(odp, "anulowana"));

      k.AnulujBadanie(Dane.Anulowanie(badanie, id, token));
      token = W(Wyslij("AnulujBadanie.xml", "ZapisAnulowanieBadaniaTechnicznego"), "tokenAktualnosci");
      k.AnulujWymianeLicznika(Dane.Anulowanie(wymiana, id, token));
      token = W(Wyslij("AnulujWymianeLicznika.xml", "ZapisAnulowanieWymianyLicznika"), "tokenAktualnosci");
      Assert.True(rejestr.Czynnosci[long.Parse(badanie)].Anulowana && rejestr.Czynnosci[long.Parse(wymiana)].Anulowana);

      k.AnulujPrerejestr(Dane.AnulujPrerejestr(id, token));
      Assert.Equal(id.ToString(), W(Wyslij("AnulujPrerej.xml", "ZapisAnulowaniePrerejestracji"), "identyfikatorSystemowyPojazdu"));
      Assert.False(rejestr.Pojazdy.ContainsKey(id));
      SprawdzPodpis(rejestr.Zadania.Last(), "ZapisAnulowaniePrerejestracji");
    }

    [Fact]
    public void BledyKartyIRejestru() {
      var rejestr = Rejestr;
      Klient().AnulujPrerejestr(Dane.AnulujPrerejestr(424242, "x"));
      Assert.Contains("Nie znaleziono pojazdu o identyfikatorze 424242", W(Wyslij("AnulujPrerej.xml", "ZapisAnulowaniePrerejestracji"), "komunikat"));

      string pin = Konfiguracja.CardPIN, modul = Konfiguracja.PKCS11Mod, certyfikat = Konfiguracja.clientCert;
      try {
        Ustaw("Card", "000000");
        Ustaw("CardPIN", Koder.Encrypt("000000"));
        Assert.Contains("Bledny PIN !", Wyslij("AnulujPrerej.xml", "ZapisAnulowaniePrerejestracji"));
        Ustaw("Card", Koder.Decrypt(pin));
        Ustaw("CardPIN", pin);

        Ustaw("clientCert", "0102");
        Assert.Contains("Brak certyfikatu na karcie ! Numer Seryjny :0102", Wyslij("AnulujPrerej.xml", "ZapisAnulowaniePrerejestracji"));
        Ustaw("clientCert", certyfikat);

        Ustaw("PKCS11Mod", "/brak/libpkcs11.so");
        Assert.Equal("Brak biblioteki :/brak/libpkcs11.so", Assert.Throws<Exception>(() => Wyslij("AnulujPrerej.xml", "ZapisAnulowaniePrerejestracji")).Message);
      } finally {
        Ustaw("Card", Koder.Decrypt(pin));
        Ustaw("CardPIN", pin);
        Ustaw("clientCert", certyfikat);
        Ustaw("PKCS11Mod", modul);
      }
    }

    // An https register's certificate is validated as a server's: one that does not chain to a
    // trusted root is refused by SecSigner's validation handler before anything is sent; a trusted
    // one made for server authentication is taken, and the request reaches the register.
    [Fact]
    public void SerwerHttps() {
      Assert.Contains("Problem ze zgodnością certyfikatu", WyslijPrzezHttps("", false));
      Assert.Contains("ns2:PytanieOPojazdRezultat", WyslijPrzezHttps(" -addext subjectAltName=DNS:localhost -addext extendedKeyUsage=serverAuth", true));
    }

    static string WyslijPrzezHttps(string rozszerzenia, bool zaufany) {
      string pem = Path.Combine(Katalog, "serwer.pem"), pfx = Path.Combine(Katalog, "serwer.pfx");
      System.Diagnostics.Process.Start("openssl", "req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=localhost -keyout " + pem + " -out " + pem + rozszerzenia).WaitForExit();
      System.Diagnostics.Process.Start("openssl", "pkcs12 -export -in " + pem + " -out " + pfx + " -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1").WaitForExit();
      var certyfikat = new X509Certificate2(pfx, "");
      var zaufane = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
      zaufane.Open(OpenFlags.ReadWrite);
      if (zaufany) zaufane.Add(new X509Certificate2(certyfikat.RawData));
      var rejestr = Rejestr;
      var gniazdo = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
      gniazdo.Start();
      // One request: its headers, then as many bytes as Content-Length gives, answered by the register stand-in.
      new System.Threading.Thread(() => {
        try {
          using (var polaczenie = gniazdo.AcceptTcpClient())
          using (var ssl = new System.Net.Security.SslStream(polaczenie.GetStream())) {
            ssl.AuthenticateAsServer(certyfikat);
            string naglowki = "";
            for (int b; !naglowki.EndsWith("\r\n\r\n") && (b = ssl.ReadByte()) >= 0; ) naglowki += (char)b;
            if (naglowki.Contains("100-continue")) ssl.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
            var tresc = new byte[int.Parse(System.Text.RegularExpressions.Regex.Match(naglowki, @"Content-Length: (\d+)").Groups[1].Value)];
            for (int n = 0; n < tresc.Length; ) n += ssl.Read(tresc, n, tresc.Length - n);
            byte[] odpowiedz = Encoding.UTF8.GetBytes(rejestr.Obsluz(Encoding.UTF8.GetString(tresc), out int status));
            ssl.Write(Encoding.ASCII.GetBytes("HTTP/1.1 " + status + " OK\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + odpowiedz.Length + "\r\nConnection: close\r\n\r\n"));
            ssl.Write(odpowiedz);
          }
        } catch (Exception) { }
      }) { IsBackground = true }.Start();
      string url = Konfiguracja.URL;
      try {
        Ustaw("URL", "https://localhost:" + ((System.Net.IPEndPoint)gniazdo.LocalEndpoint).Port + "/");
        Klient().PytanieOPojzad("<pojazd><VIN>V1</VIN></pojazd>");
        return Wyslij("PytanieOPojzad.xml", "PytanieOPojazd");
      } finally {
        Ustaw("URL", url);
        gniazdo.Stop();
        if (zaufany) zaufane.Remove(new X509Certificate2(certyfikat.RawData));
        zaufane.Close();
      }
    }

    // The station's certificate from the user's My store by the serial in clientCert.
    [Fact]
    public void BuforCertyfikatZMagazynu() {
      X509Certificate2 karta = CertyfikatKarty();
      var magazyn = new X509Store(StoreName.My, StoreLocation.CurrentUser);
      magazyn.Open(OpenFlags.ReadWrite);
      magazyn.Add(karta);
      string certyfikat = Konfiguracja.clientCert;
      try {
        Assert.Equal(karta.Thumbprint, new Narzedzia.BuforCertyfikat().CertyfikatClient.Thumbprint);
        Ustaw("clientCert", "");
        Assert.Equal("Brak danych certyfikatu SKP w konfiguracji", Assert.Throws<Exception>(() => new Narzedzia.BuforCertyfikat()).Message);
      } finally {
        Ustaw("clientCert", certyfikat);
        magazyn.Remove(karta);
        magazyn.Close();
      }
    }
  }
}
