using System.Linq;
using System.Web.Services.Protocols;
using CEPiK_SKP_WebService;
using Xunit;

namespace cepiklib.Tests {
  // The typed proxy against the register stand-in, at the URL from the settings file.
  public class SkpServiceTests {
    static Diagnosta Diagnosta() {
      return new Diagnosta { imie = "Jan", nazwisko = "Kowalski", numerUprawnienia = "UPR/123" };
    }

    [Fact]
    public void ZapisIPytanieOPojazd() {
      var rejestr = Srodowisko.Rejestr;
      var s = new SkpService();
      Rezultat zapis = s.zapisPojazduPrerejestrowanego(new ZapisPojazduPrerejestrowanego {
        czynnoscBiznesowa = "SKP.Z.POJ.PRE-R", diagnosta = Diagnosta(),
        daneOpisujacePojazd = new DaneOpisujacePojazd { marka = "MARKA_2", model = "MODEL_2", numerPodwoziaNadwoziaRamy = "VIN-PROXY-1" }
      });
      Assert.NotNull(zapis);
      var pojazd = rejestr.Pojazdy.Values.Single(p => p.Pole("numerPodwoziaNadwoziaRamy") == "VIN-PROXY-1");
      Assert.Equal("MARKA_2", pojazd.Pole("marka"));

      PytanieOPojazdRezultat wynik = s.pytanieOPojazd(new ParametryWyszukiwaniaPojazdu { numerPodwoziaNadwoziaRamy = "VIN-PROXY-1" });
      Assert.Single(wynik.danePojazduRezultat);

      // A defect's additional description and the document issued are sent once they are set.
      s.zapisBadaniaTechnicznego(new ZapisBadaniaTechnicznego {
        czynnoscBiznesowa = "SKP.Z.POJ.BT", diagnosta = Diagnosta(),
        badanieTechniczne = new BadanieTechniczne { numerBadaniaTechnicznego = "00777/S001/2024", usterkaPojazdu = new[] {
          new UsterkaPojazdu { grupaUsterkiPojazdu = "DICT179_UD", kodUsterkiPojazdu = "1.2", opisDodatkowyUsterkiPojazdu = "luz" } },
          wydanieZatrzymanegoElektronicznieDokumentu = new WydawanyDokument { identyfikatorSystemowyDokumentuPojazdu = 555 } }
      });
      var badanie = rejestr.Czynnosci.Values.Single(c => c.Numer == "00777/S001/2024").Dane;
      Assert.Equal("luz", Srodowisko.W(badanie, "opisDodatkowyUsterkiPojazdu"));
      Assert.Equal("555", Srodowisko.W(badanie, "identyfikatorSystemowyDokumentuPojazdu"));
    }

    [Fact]
    public void BladRejestruJakoSoapException() {
      var rejestr = Srodowisko.Rejestr;
      var ex = Assert.Throws<SoapException>(() => new SkpService().zapisAnulowaniePrerejestracji(new ZapisAnulowaniePrerejestracji {
        czynnoscBiznesowa = "SKP.Z.POJ.PRE-A", diagnosta = Diagnosta(),
        aktualnyIdentyfikatorPojazdu = new AktualnyIdentyfikatorPojazdu { identyfikatorSystemowyPojazdu = 999999, tokenAktualnosci = "x" }
      }));
      Assert.Contains("Nie znaleziono pojazdu o identyfikatorze 999999", ex.Message);
    }
  }
}
