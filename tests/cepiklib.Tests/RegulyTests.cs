using System.Linq;
using System.Xml;
using Xunit;
using static cepiklib.Tests.Srodowisko;

namespace cepiklib.Tests {
  // The rules the jobs build their requests by.
  public class RegulyTests {
    // The search key: the register id wins, opcja picks one key, and without opcja the keys are
    // tried in order (VIN, number + year + date with their minimum lengths, document, foreign number).
    [Theory]
    [InlineData("<identyfikatorCEPIKPojazdu>77</identyfikatorCEPIKPojazdu><VIN>V1</VIN>", "identyfikatorSystemowyPojazdu")]
    [InlineData("<VIN>V1</VIN><numerRejestracyjnyPojazdu>WA12345</numerRejestracyjnyPojazdu><NrDokumentuRejestracyjnego>DR1</NrDokumentuRejestracyjnego>", "numerPodwoziaNadwoziaRamy")]
    [InlineData("<numerRejestracyjnyPojazdu>WA12345</numerRejestracyjnyPojazdu><rokProdukcjiPojazdu>2010</rokProdukcjiPojazdu><dataPierwszejRejestracjiPojazdu>2010-05-01</dataPierwszejRejestracjiPojazdu><NrDokumentuRejestracyjnego>DR1</NrDokumentuRejestracyjnego>", "numerRejestracyjny rokProdukcji dataPierwszejRejestracji")]
    [InlineData("<numerRejestracyjnyPojazdu>WA1</numerRejestracyjnyPojazdu><rokProdukcjiPojazdu>2010</rokProdukcjiPojazdu><dataPierwszejRejestracjiPojazdu>2010-05-01</dataPierwszejRejestracjiPojazdu><NrDokumentuRejestracyjnego>DR1</NrDokumentuRejestracyjnego>", "dokumentSeriaNumer")]
    [InlineData("<numerRejestracyjnyPojazdu>WA12345</numerRejestracyjnyPojazdu><zagNumerRejestracyjny>B-XY-1</zagNumerRejestracyjny>", "zagranicznyNumerRejestracyjny")]
    [InlineData("<opcja>2</opcja><VIN>V1</VIN><numerRejestracyjnyPojazdu>WA1</numerRejestracyjnyPojazdu>", "numerRejestracyjny")]
    [InlineData("<opcja>3</opcja><VIN>V1</VIN><NrDokumentuRejestracyjnego>DR1</NrDokumentuRejestracyjnego>", "dokumentSeriaNumer")]
    public void PytanieOPojzadKluczWyszukiwania(string dane, string klucze) {
      Klient().PytanieOPojzad("<pojazd>" + dane + "</pojazd>");
      Assert.Equal(klucze, string.Join(" ", Zadanie("PytanieOPojzad.xml").ChildNodes.Cast<XmlNode>().Select(n => n.LocalName)));
    }

    // Inspection number: after 2017-11-12 the padded number with the station; before, without.
    [Theory]
    [InlineData("2017-11-13", "12345", "00123/S001/2024")]
    [InlineData("2017-11-12", "12345", "123/2024")]
    public void ZapiszBadanieCepNumerBadania(string data, string nrbad, string numer) {
      Klient().ZapiszBadanieCep(Dane.Badanie.Replace("<dbad>2024-03-15</dbad>", "<dbad>" + data + "</dbad>").Replace("<nrbad>12345</nrbad>", "<nrbad>" + nrbad + "</nrbad>"),
        Dane.IdPojazdu(1, "t"), "<usterki/>");
      Assert.Equal(numer, W(Zadanie("ZapiszBadanie.xml"), "numerBadaniaTechnicznego"));
    }

    // DICT124 reasons of an additional inspection, in the order the code lists them.
    [Theory]
    [InlineData("<naujaz>True</naujaz><rdzbad2>5</rdzbad2><prdzbad>3</prdzbad><wektordok>O3</wektordok><vat></vat><cit>1</cit>",
      "DICT124_5.1. DICT124_1.1 DICT124_1.2 DICT124_2.1. DICT124_8.1. DICT124_7.1.")]
    [InlineData("<rdzbad2>X</rdzbad2><prdzbad></prdzbad><celzar>True</celzar><pit>1</pit>", "DICT124_3.1. DICT124_7.1.")]
    [InlineData("<rdzbad2>5</rdzbad2><prdzbad></prdzbad><celzar>True</celzar><rm>True</rm><ac>False</ac>", "DICT124_11 DICT124_3.1. DICT124_9.1.")]
    [InlineData("<rdzbad2>E</rdzbad2><prdzbad>2</prdzbad>", "DICT124_81.2a.b")]
    [InlineData("<naujaz>False</naujaz>", "")]
    public void ZapiszBadanieCepPrzyczynyDodatkowego(string dane, string przyczyny) {
      Klient().ZapiszBadanieCep(Dane.Badanie.Replace("DICT098_OKR", "DICT098_DOD").Replace("</badanie>", dane + "</badanie>"), Dane.IdPojazdu(1, "t"), "<usterki/>");
      var z = Zadanie("ZapiszBadanie.xml");
      Assert.Equal(przyczyny, string.Join(" ", z.SelectNodes(".//*[local-name()='rodzajDodatkowegoBadaniaTechnicznego']").Cast<XmlNode>().Select(n => n.InnerText)));
    }

    // Defects: USZ over UI over UD, "II." before codes of other than kind O, and the retained
    // document only with defects (described when it has no register id, identified when it has).
    [Fact]
    public void ZapiszBadanieCepUsterkiIZatrzymanyDokument() {
      Klient().ZapiszBadanieCep(Dane.Badanie, Dane.IdPojazdu(1, "t"), Dane.Usterki);
      var z = Zadanie("ZapiszBadanie.xml");
      var usterki = z.SelectNodes(".//*[local-name()='usterkaPojazdu']");
      Assert.Equal(2, usterki.Count);
      Assert.Equal("DICT179_UI", W(usterki[0], "grupaUsterkiPojazdu"));
      Assert.Equal("1.23", W(usterki[0], "kodUsterkiPojazdu"));
      Assert.Equal("luz", W(usterki[0], "opisDodatkowyUsterkiPojazdu"));
      Assert.Equal("DICT179_USZ", W(usterki[1], "grupaUsterkiPojazdu"));
      Assert.Equal("II.4.11", W(usterki[1], "kodUsterkiPojazdu"));
      Assert.Null(W(usterki[1], "opisDodatkowyUsterkiPojazdu"));
      Assert.Equal("DR/ABC123", W(z, "dokumentSeriaNumer"));

      Klient().ZapiszBadanieCep(Dane.Badanie.Replace("<idcepdokza></idcepdokza>", "<idcepdokza>555</idcepdokza>"), Dane.IdPojazdu(1, "t"), Dane.Usterki);
      z = Zadanie("ZapiszBadanie.xml");
      Assert.Equal("555", W(z, "identyfikatorSystemowyDokumentuPojazdu"));
      Assert.Equal("DICT011_U", W(z, "powodZatrzymaniaDokumentu"));

      Klient().ZapiszBadanieCep(Dane.Badanie, Dane.IdPojazdu(1, "t"), "<usterki/>");
      Assert.Null(W(Zadanie("ZapiszBadanie.xml"), "zatrzymanyDokument"));
    }

    // Certificate number L/<padded number>/<station>/<year>; a number that does not fit is bad data.
    [Fact]
    public void ZapiszWymLiczCepNumerZaswiadczenia() {
      Klient().ZapiszWymLiczCep(Dane.WymianaLicznika, Dane.IdPojazdu(1, "t"));
      Assert.Equal("L/00123/S001/2024", W(Zadanie("ZapisWymianyLicznika.xml"), "numerZaswiadczenia"));
      Assert.StartsWith("ERR: Błąd danych -", Klient().ZapiszWymLiczCep(Dane.WymianaLicznika.Replace("<nrbad>12345</nrbad>", "<nrbad>12345678</nrbad>"), Dane.IdPojazdu(1, "t")));
    }

    // Which odometer: the first when its reason is given, else the second; a reading for
    // SKP.Z.POJ.OWL, the reading-error code for any other business code.
    [Theory]
    [InlineData("SKP.Z.POJ.OWL", "DICT099_U", "1500", "DICT081_KM", null)]
    [InlineData("SKP.Z.POJ.OWL", "", "900", "DICT081_MI", null)]
    [InlineData("SKP.Z.POJ.WL", "", null, "DICT081_MI", "DICT082_C")]
    public void ZapiszWymLiczCepWyborLicznika(string kod, string przyczyna1, string stan, string jednostka, string blad) {
      string dane = Dane.WymianaLicznika.Replace("SKP.Z.POJ.OWL", kod).Replace("<lprzyczwy>DICT099_U</lprzyczwy><lprzyczwy2></lprzyczwy2>",
        "<lprzyczwy>" + przyczyna1 + "</lprzyczwy><lprzyczwy2>DICT099_Z</lprzyczwy2>");
      Klient().ZapiszWymLiczCep(dane, Dane.IdPojazdu(1, "t"));
      var licznik = Zadanie("ZapisWymianyLicznika.xml").SelectSingleNode(".//*[local-name()='stanLicznika']");
      Assert.Equal(stan, W(licznik, "wartoscStanuLicznika"));
      Assert.Equal(jednostka, W(licznik, "jednostkaStanuLicznika"));
      Assert.Equal(blad, W(licznik, "bladStanuLicznika"));
    }

    // Seats: the total counts lying places, which are not sent apart; zero counts are not sent.
    [Fact]
    public void ZapisPojazduCepLiczbaMiejsc() {
      Klient().ZapisPojazduCep(Dane.Pojazd);
      var z = Zadanie("ZapisPojazdu.xml");
      Assert.Equal("7", W(z, "liczbaMiejscOgolem"));
      Assert.Equal("5", W(z, "liczbaMiejscSiedzacych"));
      Assert.Null(W(z, "liczbaMiejscStojacych"));
    }

    [Fact]
    public void KoderSzyfrujeIOdszyfrowujePin() {
      string zaszyfrowany = Koder.Encrypt("123456");
      Assert.NotEqual("123456", zaszyfrowany);
      Assert.Equal("123456", Koder.Decrypt(zaszyfrowany));
    }

    [Fact]
    public void KonfiguracjaSlotDomyslny() {
      string slot = Konfiguracja.Slot;
      try {
        Ustaw("Slot", null);
        Assert.Equal("-1", Konfiguracja.Slot);
      } finally {
        Ustaw("Slot", slot);
      }
    }
  }
}
