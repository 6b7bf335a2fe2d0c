using System;
using System.Configuration;
using System.IO;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cepiklib.Tests {
  // The settings file the library reads (a copy of the shipped conf.xml with the log folder in a
  // temporary directory) and the requests the jobs write there.
  public static class Srodowisko {
    public static readonly string Katalog = Path.Combine(Path.GetTempPath(), "cepiklib-testy-" + Guid.NewGuid().ToString("N"));
    public static readonly string Konfig = Path.Combine(Katalog, "conf.xml");

    static Srodowisko() {
      Directory.CreateDirectory(Katalog);
      File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf.xml"), Konfig);
      Ustaw("LogFile", Path.Combine(Katalog, "cepik.log"));
      // Mono's settings provider does not read the test host's config file, so the konfig
      // setting is given here as the host program's app.config gives it.
      var ustawienia = (ApplicationSettingsBase)typeof(Konfiguracja).Assembly.GetType("cepiklib.Properties.Settings").GetProperty("Default").GetValue(null);
      ustawienia["konfig"] = Konfig;
    }

    // The register stand-in, started once in this process on a free local port; URL points at it.
    private static RejestrSkp.Rejestr rejestr;

    public static RejestrSkp.Rejestr Rejestr {
      get {
        if (rejestr == null) {
          var gniazdo = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
          gniazdo.Start();
          string prefiks = "http://127.0.0.1:" + ((System.Net.IPEndPoint)gniazdo.LocalEndpoint).Port + "/";
          gniazdo.Stop();
          rejestr = new RejestrSkp.Rejestr();
          rejestr.Start(prefiks);
          Ustaw("URL", prefiks);
        }
        return rejestr;
      }
    }

    public static void Ustaw(string element, string wartosc) {
      var d = new XmlDocument();
      d.Load(Konfig);
      XmlNode n = d.SelectSingleNode("//AppSettings/" + element);
      if (wartosc == null) {
        n?.ParentNode.RemoveChild(n);
      } else {
        if (n == null) n = d.DocumentElement.AppendChild(d.CreateElement(element));
        n.InnerText = wartosc;
      }
      d.Save(Konfig);
    }

    public static wsclient Klient() {
      foreach (string f in Directory.GetFiles(Katalog, "*.xml")) {
        if (f != Konfig) File.Delete(f);
      }
      return new wsclient();
    }

    // The request element inside the SOAP body of the file a job wrote to the log folder.
    public static XmlElement Zadanie(string plik) {
      var d = new XmlDocument();
      d.Load(Path.Combine(Katalog, plik));
      XmlElement e = (XmlElement)d.SelectSingleNode("//*[local-name()='Body']/*");
      Assert.Equal("http://skp.api.cepik.coi.gov.pl", e.NamespaceURI);
      return e;
    }

    public static string W(XmlNode n, string nazwa) {
      return n.SelectSingleNode(".//*[local-name()='" + nazwa + "']")?.InnerText;
    }
  }
}
