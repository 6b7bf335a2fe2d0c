// Przykład: wywołuje zadanie wsclient podane w wierszu poleceń z podanymi plikami XML
// i wypisuje to, co zadanie zwróciło.
using System;
using System.IO;
using System.Linq;

class Program {
  static int Main(string[] args) {
    var zadanie = args.Length > 1 ? typeof(cepiklib.wsclient).GetMethod(args[0]) : null;
    if (zadanie == null) {
      Console.Error.WriteLine("Użycie: cepikcli <PytanieOPojzad|PytanieOBadanie|ZapisPojazduCep|AnulujPrerejestr|ZapiszBadanieCep|AnulujBadanie|ZapiszWymLiczCep|AnulujWymianeLicznika> <plik.xml>...");
      return 1;
    }
    Console.WriteLine(zadanie.Invoke(new cepiklib.wsclient(), args.Skip(1).Select(File.ReadAllText).ToArray()));
    return 0;
  }
}
