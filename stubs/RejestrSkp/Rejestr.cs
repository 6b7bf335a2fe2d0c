// Stand-in for the vehicle register's SKP web service (SOAP 1.1), which can't be had here: an HTTP
// listener that keeps in memory the vehicles and activities it was sent and answers the eight
// operations from them. Signatures in the header are not checked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace RejestrSkp {
  public class Pojazd {
    public long Id;
    public string Token;
    // The elements the vehicle was recorded with (and documents later retained).
    public readonly List<XmlElement> Dane = new List<XmlElement>();

    public string Pole(string nazwa) {
      foreach (XmlElement e in Dane) {
        XmlNode n = e.LocalName == nazwa ? e : e.SelectSingleNode(".//*[local-name()='" + nazwa + "']");
        if (n != null) return n.InnerText;
      }
      return null;
    }
  }

  public class Czynnosc {
    public long Id;
    public string Operacja;
    public string Numer;
    public Pojazd Pojazd;
    public XmlElement Dane;
    public bool Anulowana;
  }

  public class BladRejestru : Exception {
    public BladRejestru(string komunikat) : base(komunikat) { }
  }

  public class Rejestr {
    public const string Skp = "http://skp.api.cepik.coi.gov.pl";
    const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    public readonly Dictionary<long, Pojazd> Pojazdy = new Dictionary<long, Pojazd>();
    public readonly Dictionary<long, Czynnosc> Czynnosci = new Dictionary<long, Czynnosc>();
    // Every request as it was received.
    public readonly List<string> Zadania = new List<string>();
    private long nastepnyPojazd = 1000, nastepnaCzynnosc = 5000;
    private HttpListener sluchacz;

    public void Start(string prefiks) {
      sluchacz = new HttpListener();
      sluchacz.Prefixes.Add(prefiks);
      sluchacz.Start();
      new Thread(() => {
        while (sluchacz.IsListening) {
          HttpListenerContext k;
          try { k = sluchacz.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
          string zadanie;
          using (var r = new StreamReader(k.Request.InputStream, Encoding.UTF8)) zadanie = r.ReadToEnd();
          int status;
          byte[] odpowiedz = Encoding.UTF8.GetBytes(Obsluz(zadanie, out status));
          k.Response.StatusCode = status;
          k.Response.ContentType = "text/xml; charset=utf-8";
          k.Response.OutputStream.Write(odpowiedz, 0, odpowiedz.Length);
          k.Response.Close();
        }
      }) { IsBackground = true }.Start();
    }

    public void Stop() {
      sluchacz.Close();
    }

    // The operation is named by the Body's element; a fault comes back with HTTP 500.
    public string Obsluz(string zadanie, out int status) {
      lock (this) {
        Zadania.Add(zadanie);
        var wynik = new XmlDocument();
        XmlElement body = (XmlElement)wynik.AppendChild(wynik.CreateElement("S", "Envelope", Soap)).AppendChild(wynik.CreateElement("S", "Body", Soap));
        try {
          var d = new XmlDocument();
          d.LoadXml(zadanie);
          XmlElement z = (XmlElement)d.SelectSingleNode("/*[local-name()='Envelope']/*[local-name()='Body']/*");
          if (z == null) throw new BladRejestru("Brak treści żądania");
          XmlElement r = (XmlElement)body.AppendChild(wynik.CreateElement("ns2", z.LocalName + "Rezultat", Skp));
          Wykonaj(z, r);
          status = 200;
        } catch (Exception ex) {
          body.RemoveAll();
          XmlElement f = (XmlElement)body.AppendChild(wynik.CreateElement("S", "Fault", Soap));
          Dodaj(f, "faultcode", "S:Client");
          Dodaj(f, "faultstring", ex.Message);
          Dodaj(Dodaj(Dodaj(f, "detail", null), "komunikaty", null), "komunikat", ex.Message);
          status = 500;
        }
        return wynik.OuterXml;
      }
    }

    private void Wykonaj(XmlElement z, XmlElement r) {
      switch (z.LocalName) {
        case "ZapisPojazduPrerejestrowanego": {
          var p = new Pojazd { Id = ++nastepnyPojazd };
          foreach (XmlElement e in z.SelectNodes("*[local-name()!='diagnosta' and local-name()!='czynnoscBiznesowa']")) p.Dane.Add(e);
          Pojazdy[p.Id] = p;
          NowyToken(p, r);
          break;
        }
        case "ZapisAnulowaniePrerejestracji": {
          Pojazd p = PojazdZadania(z);
          Pojazdy.Remove(p.Id);
          Dodaj(r, "identyfikatorSystemowyPojazdu", p.Id.ToString());
          break;
        }
        case "ZapisBadaniaTechnicznego":
        case "ZapisWymianyLicznika": {
          XmlElement dane = (XmlElement)z.SelectSingleNode("*[local-name()='badanieTechniczne' or local-name()='informacjeOZaswiadczeniuWymianyLicznika']");
          if (dane == null) throw new BladRejestru("Brak danych czynności");
          Pojazd p = z.SelectSingleNode("aktualnyIdentyfikatorPojazdu") == null ? null : PojazdZadania(z);
          var c = new Czynnosc {
            Id = ++nastepnaCzynnosc, Operacja = z.LocalName, Pojazd = p, Dane = dane,
            Numer = Tekst(dane, "numerBadaniaTechnicznego") ?? Tekst(dane, "numerZaswiadczenia")
          };
          Czynnosci[c.Id] = c;
          Dodaj(r, "identyfikatorSystemowyInformacjiSKP", c.Id.ToString());
          if (p != null) {
            XmlNode dokument = dane.SelectSingleNode(".//*[local-name()='niezidentyfikowanyZatrzymanyDokumentPojazdu']");
            if (dokument != null) p.Dane.Add((XmlElement)dokument);
            NowyToken(p, r);
          }
          break;
        }
        case "ZapisAnulowanieBadaniaTechnicznego":
        case "ZapisAnulowanieWymianyLicznika": {
          Czynnosc c = Czynnosc(long.Parse(Tekst(z, "identyfikatorSystemowyInformacjiSKP")));
          if (c.Operacja != (z.LocalName == "ZapisAnulowanieWymianyLicznika" ? "ZapisWymianyLicznika" : "ZapisBadaniaTechnicznego")) {
            throw new BladRejestru("Czynność " + c.Id + " nie jest czynnością tego rodzaju");
          }
          if (c.Anulowana) throw new BladRejestru("Czynność " + c.Id + " jest już anulowana");
          Pojazd p = PojazdZadania(z);
          c.Anulowana = true;
          NowyToken(p, r);
          break;
        }
        case "PytanieOPojazd":
          foreach (Pojazd p in Pojazdy.Values.Where(p => Pasuje(p, z))) {
            XmlElement d = Dodaj(r, "danePojazduRezultat", null);
            Dodaj(d, "identyfikatorSystemowyPojazdu", p.Id.ToString());
            Dodaj(d, "tokenAktualnosci", p.Token);
            foreach (XmlElement e in p.Dane) d.AppendChild(r.OwnerDocument.ImportNode(e, true));
          }
          break;
        case "PytanieODaneCzynnosci": {
          string id = Tekst(z, "identyfikatorSystemowyInformacjiSKP"), numer = Tekst(z, "numerBadaniaTechnicznegoLubZaswiadczenia");
          Czynnosc c = id != null ? Czynnosc(long.Parse(id)) : Czynnosci.Values.LastOrDefault(x => x.Numer == numer);
          if (c == null) throw new BladRejestru("Nie znaleziono czynności o numerze " + numer);
          Dodaj(r, "identyfikatorSystemowyInformacjiSKP", c.Id.ToString());
          if (c.Pojazd != null) Dodaj(r, "identyfikatorSystemowyPojazdu", c.Pojazd.Id.ToString());
          Dodaj(r, "anulowana", c.Anulowana ? "true" : "false");
          r.AppendChild(r.OwnerDocument.ImportNode(c.Dane, true));
          break;
        }
        default:
          throw new BladRejestru("Nieznana operacja " + z.LocalName);
      }
    }

    private static bool Pasuje(Pojazd p, XmlElement z) {
      string id = Tekst(z, "identyfikatorSystemowyPojazdu");
      if (id != null) return p.Id == long.Parse(id);
      string vin = Tekst(z, "numerPodwoziaNadwoziaRamy");
      if (vin != null) return p.Pole("numerPodwoziaNadwoziaRamy") == vin;
      string numer = Tekst(z, "numerRejestracyjny");
      if (numer != null) {
        return p.Pole("numerRejestracyjny") == numer && p.Pole("rokProdukcji") == Tekst(z, "rokProdukcji")
          && p.Pole("dataPierwszejRejestracji") == Tekst(z, "dataPierwszejRejestracji");
      }
      string dokument = Tekst(z, "dokumentSeriaNumer");
      if (dokument != null) return p.Pole("dokumentSeriaNumer") == dokument;
      string zagraniczny = Tekst(z, "zagranicznyNumerRejestracyjny");
      return zagraniczny != null && p.Pole("zagranicznyNumerRejestracyjny") == zagraniczny;
    }

    // The vehicle the write names, which must carry its current token.
    private Pojazd PojazdZadania(XmlElement z) {
      string id = Tekst(z, "aktualnyIdentyfikatorPojazdu/identyfikatorSystemowyPojazdu");
      Pojazd p;
      if (id == null || !Pojazdy.TryGetValue(long.Parse(id), out p)) throw new BladRejestru("Nie znaleziono pojazdu o identyfikatorze " + id);
      if (p.Token != Tekst(z, "aktualnyIdentyfikatorPojazdu/tokenAktualnosci")) {
        throw new BladRejestru("Nieaktualny token pojazdu " + id + ": pojazd został zmieniony");
      }
      return p;
    }

    private Czynnosc Czynnosc(long id) {
      Czynnosc c;
      if (!Czynnosci.TryGetValue(id, out c)) throw new BladRejestru("Nie znaleziono czynności o identyfikatorze " + id);
      return c;
    }

    private static void NowyToken(Pojazd p, XmlElement r) {
      p.Token = Guid.NewGuid().ToString("N");
      XmlElement a = Dodaj(r, "aktualnyIdentyfikatorPojazdu", null);
      Dodaj(a, "identyfikatorSystemowyPojazdu", p.Id.ToString());
      Dodaj(a, "tokenAktualnosci", p.Token);
    }

    private static string Tekst(XmlElement e, string sciezka) {
      return e.SelectSingleNode(string.Join("/", sciezka.Split('/').Select(s => "*[local-name()='" + s + "']")))?.InnerText;
    }

    private static XmlElement Dodaj(XmlElement rodzic, string nazwa, string tekst) {
      XmlElement e = (XmlElement)rodzic.AppendChild(rodzic.OwnerDocument.CreateElement(nazwa));
      if (tekst != null) e.InnerText = tekst;
      return e;
    }
  }

  public static class Program {
    // RejestrSkp.exe http://127.0.0.1:8085/
    public static int Main(string[] args) {
      if (args.Length != 1) {
        Console.Error.WriteLine("Użycie: RejestrSkp <prefiks HTTP, np. http://127.0.0.1:8085/>");
        return 1;
      }
      new Rejestr().Start(args[0]);
      Console.WriteLine("Rejestr SKP (zastępczy) nasłuchuje na " + args[0]);
      Thread.Sleep(Timeout.Infinite);
      return 0;
    }
  }
}
