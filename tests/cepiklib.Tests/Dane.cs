namespace cepiklib.Tests {
  // Input XML of the jobs, as the inspection-station program builds it from its tables.
  public static class Dane {
    public const string Odmowa = "licence key refused";
    const string Diagnosta = "<imie>Jan</imie><nazwisko>Kowalski</nazwisko><nrzezw>UPR/123</nrzezw>";
    const string DiagnostaAnul = "<daneDiagnosty><imie>Jan</imie><nazwisko>Kowalski</nazwisko><numerUprawnienia>UPR/123</numerUprawnienia></daneDiagnosty>";

    public const string Pojazd = "<pojazd><imiediag>Jan</imiediag><nazdiag>Kowalski</nazdiag><zezwdiag>UPR/123</zezwdiag>"
      + "<kodm_cep>MARKA_1</kodm_cep><kodmo_cep>MODEL_1</kodmo_cep><kodr_cep>DICT074_1</kodr_cep><nrnadw>WVWZZZ1JZXW000001</nrnadw>"
      + "<rokp>2010</rokp><ladownosc>0</ladownosc><masadop>1800</masadop><ilmiejsi>5</ilmiejsi><ilmiejst>0</ilmiejst><ilmiejle>2</ilmiejle>"
      + "<losi>2</losi><katal>T</katal><masaprz>0</masaprz><masaprzh>750</masaprzh><nacisk>7.5</nacisk><pojsil>1.9</pojsil>"
      + "<paliwoc1>DICT007_ON</paliwoc1><d1rejz>2010-05-01</d1rejz><kodtyp_cep></kodtyp_cep></pojazd>";

    public static string IdPojazdu(long id, string token) {
      return "<pojazd><idcepikp>" + id + "</idcepikp><tokenp>" + token + "</tokenp></pojazd>";
    }

    public static string AnulujPrerejestr(long id, string token) {
      return "<anulowanie><diagnosta><imie>Jan</imie><nazwisko>Kowalski</nazwisko><numerUprawnienia>UPR/123</numerUprawnienia></diagnosta>"
        + "<czynnoscBiznesowa>SKP.Z.POJ.PRE-A</czynnoscBiznesowa><aktualnyIdentyfikatorPojazdu><identyfikatorSystemowyPojazdu>" + id
        + "</identyfikatorSystemowyPojazdu><tokenAktualnosci>" + token + "</tokenAktualnosci></aktualnyIdentyfikatorPojazdu></anulowanie>";
    }

    // The input of AnulujBadanie and AnulujWymianeLicznika.
    public static string Anulowanie(string idCzynnosci, long id, string token) {
      return "<anulowanie><aktualnyIdentyfikatorBT><identyfikatorCEPIKBadaniaTechnicznego>" + idCzynnosci
        + "</identyfikatorCEPIKBadaniaTechnicznego></aktualnyIdentyfikatorBT><czynnoscBiznesowa>SKP.Z.A</czynnoscBiznesowa>" + DiagnostaAnul
        + "<identyfikatorPojazdu><identyfikatorSysPojazdu>" + id + "</identyfikatorSysPojazdu><tokenPojazdu>" + token
        + "</tokenPojazdu></identyfikatorPojazdu></anulowanie>";
    }

    public const string Badanie = "<badanie><kodczynnos>SKP.Z.POJ.BT</kodczynnos><rdzbad_sl>DICT098_OKR</rdzbad_sl><dbad>2024-03-15</dbad>"
      + "<nrbad>12345</nrbad><cepnrskp>S001</cepnrskp><rokb>2024</rokb><tryb>N</tryb><idcepikbad>-100</idcepikbad><nrskp>WA/001</nrskp>"
      + "<wynik_sl>DICT095_P</wynik_sl><dwpisudr>2024-03-15</dwpisudr><druk>True</druk>" + Diagnosta
      + "<stanlicz>123456</stanlicz><stanlicz_sl>DICT081_KM</stanlicz_sl><dnbad>2025-03-15</dnbad><kodr_cep>DICT074_1</kodr_cep>"
      + "<zatrzdowod>DR/ABC123</zatrzdowod><idcepdokza></idcepdokza><typzatrzdok>DICT010_DR</typzatrzdok><powzatrz>DICT011_U</powzatrz></badanie>";

    public const string Usterki = "<usterki><cepuster><ud>True</ud><ui>True</ui><usz>False</usz><rdzbad>O</rdzbad><numer>1.2</numer><nrn>3</nrn><nazwa>luz</nazwa></cepuster>"
      + "<cepuster><ud>True</ud><ui>False</ui><usz>True</usz><rdzbad>P</rdzbad><numer>4.1</numer><nrn>1</nrn><nazwa></nazwa></cepuster></usterki>";

    public const string WymianaLicznika = "<badanie><kodczynnos>SKP.Z.POJ.OWL</kodczynnos>" + Diagnosta + "<tryb>N</tryb>"
      + "<lprzyczwy>DICT099_U</lprzyczwy><lprzyczwy2></lprzyczwy2><ldatawy>2024-03-10</ldatawy><idcepikbad></idcepikbad><nrskp>WA/001</nrskp>"
      + "<nrbad>12345</nrbad><cepnrskp>S001</cepnrskp><rokb>2024</rokb><wynik>1</wynik><stanlicz>1500</stanlicz><stanlicz_sl>DICT081_KM</stanlicz_sl>"
      + "<stanli2>900</stanli2><stanlicz_sl2>DICT081_MI</stanlicz_sl2><lbladodcz>DICT082_B</lbladodcz><lbladodcz2>DICT082_C</lbladodcz2></badanie>";
  }
}
