using System;
using Xunit;
using static cepiklib.Tests.Srodowisko;

namespace cepiklib.Tests {
  // Each job builds its request from the input, writes it to the log folder and then stops at
  // the SecureBlackbox licence check, which refuses every key.
  public class ZadaniaTests {
    [Fact]
    public void PytanieOPojzad() {
      string wynik = Klient().PytanieOPojzad("<pojazd><VIN>WVWZZZ1JZXW000001</VIN></pojazd>");
      Assert.Contains(Dane.Odmowa, wynik);
      // Zadanie reads the file the call has just written, so it must come after the call. The file
      // name and the root element are spelled differently, and each assertion has to keep its own
      // spelling.
      var z = Zadanie("PytanieOPojzad.xml");
      Assert.Equal("PytanieOPojazd", z.LocalName);
      Assert.Equal("WVWZZZ1JZXW000001", W(z, "numerPodwoziaNadwoziaRamy"));
    }

    [Fact]
    public void PytanieOBadanie() {
      Assert.Contains(Dane.Odmowa, Klient().PytanieOBadanie("<badanie><idcepik>0</idcepik><numerBadaniaTechnicznego>00123/S001/2024</numerBadaniaTechnicznego></badanie>"));
      // The file name has a lower-case "o", unlike the method name.
      var z = Zadanie("PytanieoBadanie.xml");
      Assert.Equal("PytanieODaneCzynnosci", z.LocalName);
      Assert.Equal("00123/S001/2024", W(z, "numerBadaniaTechnicznegoLubZaswiadczenia"));
      // With idcepik 0 the element is expected to be left out, not sent empty.
      Assert.Null(W(z, "identyfikatorSystemowyInformacjiSKP"));
    }

    [Fact]
    public void ZapisPojazduCep() {
      Assert.Contains(Dane.Odmowa, Klient().ZapisPojazduCep(Dane.Pojazd));
      var z = Zadanie("ZapisPojazdu.xml");
      Assert.Equal("ZapisPojazduPrerejestrowanego", z.LocalName);
      Assert.Equal("SKP.Z.POJ.PRE-R", W(z, "czynnoscBiznesowa"));
      Assert.Equal("Kowalski", W(z, "nazwisko"));
      Assert.Equal("MARKA_1", W(z, "marka"));
      Assert.Equal("WVWZZZ1JZXW000001", W(z, "numerPodwoziaNadwoziaRamy"));
      // These are exact string matches that use a dot as the decimal separator.
      Assert.Equal("7.5", W(z, "maksymalnyNaciskOsi"));
      Assert.Equal("1.9", W(z, "pojemnoscSilnika"));
      Assert.Equal("750", W(z, "maksymalnaMasaCalkowitaCiagnietejPrzyczepyZHamulcem"));
      // A trailer mass that is not supplied must leave the element out, not send it empty.
      Assert.Null(W(z, "maksymalnaMasaCalkowitaCiagnietejPrzyczepyBezHamulca"));
      // This flag is written as "T", while the flags in other jobs are written as "true" or
      // "false".
      Assert.Equal("T", W(z, "reduktorKatalityczny"));
      Assert.Equal("2010-05-01", W(z, "dataPierwszejRejestracjiZaGranica"));
      Assert.Null(W(z, "typPojazduHomologacji"));
    }

    [Fact]
    public void AnulujPrerejestr() {
      Assert.Contains(Dane.Odmowa, Klient().AnulujPrerejestr(Dane.AnulujPrerejestr(1001, "tok-1")));
      var z = Zadanie("AnulujPrerej.xml");
      Assert.Equal("ZapisAnulowaniePrerejestracji", z.LocalName);
      Assert.Equal("1001", W(z, "identyfikatorSystemowyPojazdu"));
      Assert.Equal("tok-1", W(z, "tokenAktualnosci"));
      Assert.Equal("UPR/123", W(z, "numerUprawnienia"));
    }

    [Fact]
    public void ZapiszBadanieCep() {
      Assert.Contains(Dane.Odmowa, Klient().ZapiszBadanieCep(Dane.Badanie, Dane.IdPojazdu(1001, "tok-1"), Dane.Usterki));
      var z = Zadanie("ZapiszBadanie.xml");
      Assert.Equal("ZapisBadaniaTechnicznego", z.LocalName);
      Assert.Equal("tok-1", W(z, "tokenAktualnosci"));
      Assert.Equal("SKP.Z.POJ.BT", W(z, "czynnoscBiznesowa"));
      Assert.Equal("WA/001", W(z, "numerSKP"));
      Assert.Equal("123456", W(z, "wartoscStanuLicznika"));
      Assert.Equal("DICT081_KM", W(z, "jednostkaStanuLicznika"));
      Assert.Equal("2025-03-15", W(z, "terminNastepnegoBadaniaTechnicznego"));
      Assert.Equal("true", W(z, "wpisDoDokumentuPojazdu"));
      Assert.Null(W(z, "identyfikatorSystemowyInformacjiSKP"));
    }

    [Fact]
    public void AnulujBadanie() {
      Assert.Contains(Dane.Odmowa, Klient().AnulujBadanie(Dane.Anulowanie("5001", 1001, "tok-1")));
      var z = Zadanie("AnulujBadanie.xml");
      Assert.Equal("ZapisAnulowanieBadaniaTechnicznego", z.LocalName);
      Assert.Equal("5001", W(z, "identyfikatorSystemowyInformacjiSKP"));
      Assert.Equal("1001", W(z, "identyfikatorSystemowyPojazdu"));
      Assert.Equal("SKP.Z.A", W(z, "czynnoscBiznesowa"));
    }

    [Fact]
    public void ZapiszWymLiczCep() {
      Assert.Contains(Dane.Odmowa, Klient().ZapiszWymLiczCep(Dane.WymianaLicznika, Dane.IdPojazdu(1001, "tok-1")));
      var z = Zadanie("ZapisWymianyLicznika.xml");
      Assert.Equal("ZapisWymianyLicznika", z.LocalName);
      Assert.Equal("1001", W(z, "identyfikatorSystemowyPojazdu"));
      Assert.Equal("false", W(z, "trybAwaryjny"));
      Assert.Equal("DICT098_WL", W(z, "rodzajCzynnosciSKP"));
      Assert.Equal("DICT095_P", W(z, "wynikCzynnosci"));
      Assert.Equal("DICT099_U", W(z, "przyczynaWymiany"));
      Assert.Equal("2024-03-10", W(z, "dataWymianyLicznika"));
    }

    [Fact]
    public void AnulujWymianeLicznika() {
      Assert.Contains(Dane.Odmowa, Klient().AnulujWymianeLicznika(Dane.Anulowanie("5002", 1001, "tok-1")));
      var z = Zadanie("AnulujWymianeLicznika.xml");
      Assert.Equal("ZapisAnulowanieWymianyLicznika", z.LocalName);
      Assert.Equal("5002", W(z, "identyfikatorSystemowyInformacjiSKP"));
      Assert.Equal("tok-1", W(z, "tokenAktualnosci"));
    }

    // Bad input: each job reports it its own way and sends nothing.
    [Fact]
    public void BledyDanych() {
      var k = Klient();
      // The error prefixes differ by job ("ERR: " or "Error : "), so callers that check the text
      // must accept both.
      Assert.Equal("ERR: Błąd danych xmlData", k.PytanieOPojzad("<pojazd>"));
      // Well-formed input with no VIN gets no error string and escapes as a
      // NullReferenceException.
      Assert.Throws<NullReferenceException>(() => k.PytanieOPojzad("<pojazd><opcja>1</opcja></pojazd>"));
      Assert.Equal("ERR: Błąd danych", k.PytanieOBadanie("<badanie><idcepik>0</idcepik></badanie>"));
      Assert.Equal("ERR: Błąd danych", k.PytanieOBadanie("<badanie>"));
      // A request with no tokenAktualnosci is refused before anything is sent.
      Assert.Equal("Error : Błąd danych", k.AnulujPrerejestr(Dane.AnulujPrerejestr(1001, "t").Replace("<tokenAktualnosci>t</tokenAktualnosci>", "")));
      // An identifier that is not a number is refused.
      Assert.Equal("Error : Błąd danych", k.AnulujBadanie(Dane.Anulowanie("x", 1001, "t")));
      Assert.Equal("Error : Błąd danych", k.AnulujWymianeLicznika("<anulowanie>"));
      // Only the prefix is checked, because the detail after "-" depends on the failure.
      Assert.StartsWith("ERR: Błąd danych -", k.ZapiszWymLiczCep(Dane.WymianaLicznika, "<pojazd/>"));
      Assert.StartsWith("ERR: Błąd danych -", k.ZapiszWymLiczCep("<badanie>", Dane.IdPojazdu(1, "t")));
      // There is no space after the "-" in this message.
      Assert.Equal("ERR: Błąd danych -Brak jednostki miary stanu licznika !",
        k.ZapiszBadanieCep(Dane.Badanie.Replace("<stanlicz_sl>DICT081_KM</stanlicz_sl>", ""), Dane.IdPojazdu(1, "t"), "<usterki/>"));
      // A badanie that is not well-formed throws instead of returning an error string.
      Assert.Throws<NullReferenceException>(() => k.ZapiszBadanieCep("<badanie>", Dane.IdPojazdu(1, "t"), "<usterki/>"));
      Assert.Equal("ERR: Błąd zapisu pojazdu - dane :Brak informacji o marce pojazdu w jego danych",
        k.ZapisPojazduCep(Dane.Pojazd.Replace("<kodm_cep>MARKA_1</kodm_cep>", "<kodm_cep></kodm_cep>")));
      Assert.Equal("ERR: Błąd zapisu pojazdu - dane :Brak informacji o modelu pojazdu w jego danych",
        k.ZapisPojazduCep(Dane.Pojazd.Replace("<kodmo_cep>MODEL_1</kodmo_cep>", "<kodmo_cep></kodmo_cep>")));
      // Only the prefix is checked, because the parser's message follows it.
      Assert.StartsWith("ERR: Błąd zapisu pojazdu - dane :", k.ZapisPojazduCep("<pojazd>"));
    }
  }
}
