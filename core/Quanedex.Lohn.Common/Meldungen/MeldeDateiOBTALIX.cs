using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Quanedex.Common;
using Quanedex.Entities;
using Quanedex.Lohn.Common.Meldungen.SV;
using Quanedex.Lohn.Common.Meldungen.Versand;

namespace Quanedex.Lohn.Common.Meldungen
{
  /// <summary>
  /// The DEUEV report files (procedure AGDEU) of stored reports, one per receiving office: a VOSZ header, one record per
  /// report (DSME with its DBME and DBNA blocks, laid out as the DEUEV core check of 009 reads them) and an NCSZ trailer
  /// that counts the records.
  /// </summary>
  public class MeldeDateiOBTALIX
  {
    const string Verfahren = "AGDEU";

    readonly ISession _session;
    readonly bool _testDaten;
    readonly int _fehlerKennzeichen;

    /// <param name="fehlerKennzeichen">The error flag (FEKZ) of the reports, 0 for reports without errors.</param>
    public MeldeDateiOBTALIX(ISession session, bool testDaten, int fehlerKennzeichen)
    {
      _session = session;
      _testDaten = testDaten;
      _fehlerKennzeichen = fehlerKennzeichen;
    }

    public IReadOnlyCollection<SendMessageProperties> Create(List<int> ids, IFileNumberProvider numberProvider)
    {
      var meldungen = ids.OrderBy(x => x).Select(x => _session.Get<DeuevMeldung>(x)).ToDictionary(x => x.Id);
      var annahmestellen = meldungen.Values.Select(x => new DatensatzEmpfaenger { Id = x.Id, Betriebsnummer = x.Krankenkasse.Betriebsnummer }).HoleAnnahmestellen(_session);
      var dateien = new List<SendMessageProperties>();
      foreach (var annahmestelle in annahmestellen)
      {
        var dateiMeldungen = annahmestelle.Select(x => meldungen[x]).ToList();
        var absender = Feld(dateiMeldungen.First().Firma.Betriebsnummer, 15);
        var empfaenger = Feld(annahmestelle.Key, 15);
        int fileNumber = numberProvider.GetNextFileNumber(annahmestelle.Key);
        var now = DateTime.Now;
        var records = new List<string> { Satz(105, 0, "VOSZ", 4, Verfahren, 9, absender, 24, empfaenger, 39, now.ToString("yyyyMMdd"), 47, fileNumber.ToString("000000"), 103, "01") };
        foreach (var meldung in dateiMeldungen)
        {
          // the report's receiver (BBNR-EP) is its insurer, as BBNR-KK; the receiving office is the file's receiver (VOSZ, NCSZ)
          records.Add(Satz(559, 0, "DSME", 4, "DEUEV", 9, absender, 24, Feld(meldung.Krankenkasse.Betriebsnummer, 15), 39, "02", 41, now.ToString("yyyyMMddHHmmss") + "000000",
                        61, _fehlerKennzeichen.ToString(), 62, "0", 63, meldung.Versicherungsnummer, 77, Feld(meldung.Firma.Betriebsnummer, 15),
                        112, Feld(meldung.Krankenkasse.Betriebsnummer, 15), 162, meldung.Personengruppe, 165, meldung.Abgabegrund, 167, "000",
                        170, "JJNNNNNNNN", 183, "N", 185, "N", 188, "N", 190, new string('0', 20), 212, Feld(DConfiguration.SysProduktIdentifier, 7), 359, "N")
                      + Satz(147, 0, "DBME", 4, "N", 5, "0", 6, meldung.ZeitraumBeginn.ToString("yyyyMMdd"), 14, meldung.ZeitraumEnde?.ToString("yyyyMMdd") ?? "00000000",
                        22, "00", 24, "E", 25, meldung.Entgelt.ToString("000000"), 31, meldung.Beitragsgruppe, 35, meldung.Taetigkeitsschluessel, 44, "W", 45, "N", 46, "0")
                      + Satz(125, 0, "DBNA", 4, Feld(meldung.Familienname, 30), 34, Feld(meldung.Vorname, 30)));
        }
        records.Add(Satz(63, 0, "NCSZ", 4, Verfahren, 9, absender, 24, empfaenger, 39, fileNumber.ToString("000000"), 45, (records.Count + 1).ToString("000000000000")));
        dateien.Add(new SendMessageProperties
        {
          Annahmestelle = annahmestelle.Key,
          FileNumber = fileNumber,
          FileName = string.Format("{0}{1}.{2:000000}", Verfahren, annahmestelle.Key, fileNumber),
          TestData = _testDaten,
          Records = records,
          Ids = dateiMeldungen.Select(x => x.Id).ToList(),
        });
      }
      return dateien;
    }

    static string Feld(string value, int length) => (value ?? string.Empty).PadRight(length).Substring(0, length);

    /// <summary>A record of the given length, blank but for the values at their positions (pairs of position and value).</summary>
    static string Satz(int length, params object[] felder)
    {
      var satz = new string(' ', length).ToCharArray();
      for (var i = 0; i < felder.Length; i += 2)
      {
        var wert = (string)felder[i + 1] ?? string.Empty;
        wert.CopyTo(0, satz, (int)felder[i], wert.Length);
      }
      return new string(satz);
    }
  }
}
