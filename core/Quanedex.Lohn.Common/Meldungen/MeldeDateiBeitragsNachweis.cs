/*
 * Builds one BWBNV file from a set of statement ids. It loads each statement through the
 * NHibernate session in ascending id order. The first statement supplies the sender, and also the
 * receiver when the constructor got no office. It draws one file number for that receiver and
 * writes the header, one record per statement and the trailer. It returns the records together
 * with the ids they hold.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NHibernate;
using Quanedex.Entities;
using Quanedex.Lohn.Common.Meldungen.Versand;

namespace Quanedex.Lohn.Common.Meldungen
{
  /// <summary>
  /// The contribution statement file of procedure BWBNV: a VOSZ header, one BW03 record (version 12, 678 characters) per
  /// statement, and an NCSZ trailer that counts the records, laid out as the contribution statement check (026) reads them.
  /// </summary>
  public class MeldeDateiBeitragsNachweis : IMeldeDateiBeitragsNachweis
  {
    const string Verfahren = "BWBNV";

    readonly ISession _session;
    readonly string _annahmestelle;
    readonly bool _testDaten;

    public MeldeDateiBeitragsNachweis(ISession session, string annahmestelle, bool testDaten)
    {
      _session = session;
      _annahmestelle = annahmestelle;
      _testDaten = testDaten;
    }

    public SendMessageProperties Erstellen(IEnumerable<int> ids, IFileNumberProvider numberProvider, bool dauerBeitragsnachweis, bool korrektur)
    {
      // Get gives null for an id with no row. An empty id list makes First throw
      // InvalidOperationException on the next line.
      var nachweise = ids.OrderBy(x => x).Select(x => _session.Get<Beitragsnachweis>(x)).ToList();
      var absender = Betriebsnummer(nachweise.First().Firma.Betriebsnummer);
      // A null office means the first statement's insurer receives the whole file, even if later
      // statements belong to other insurers. The unpadded value also names the file and draws its
      // number.
      var annahmestelle = _annahmestelle ?? nachweise.First().Krankenkasse.Betriebsnummer;
      var empfaenger = Betriebsnummer(annahmestelle);
      int fileNumber = numberProvider.GetNextFileNumber(annahmestelle);
      var now = DateTime.Now;
      var records = new List<string> { string.Concat("VOSZ", Verfahren, absender, empfaenger, now.ToString("yyyyMMdd"), fileNumber.ToString("000000"), Blank(50), "01") };
      foreach (var nachweis in nachweise)
      {
        // Jahr and Monat must form a valid month, or the constructor throws. The period runs from
        // the 1st to the day before the next month's 1st, so Monat 2 of a leap year ends on the
        // 29th.
        var von = new DateTime(nachweis.Jahr, nachweis.Monat, 1);
        // These are the 23 amount fields of the record, 12 characters each and 276 in all. Slots
        // left unset print as "+00000000000". Slots 15 and 22 both carry the sum of KV, RV, AV and
        // PV: for example, KV 100.00 and RV 50.00 give "+00000015000" in each.
        var betraege = new decimal[23];
        betraege[0] = nachweis.BeitragKV;
        betraege[3] = nachweis.BeitragRV;
        betraege[5] = nachweis.BeitragAV;
        betraege[7] = nachweis.BeitragPV;
        betraege[15] = betraege[22] = nachweis.BeitragKV + nachweis.BeitragRV + nachweis.BeitragAV + nachweis.BeitragPV;
        records.Add(string.Concat("BW03", Verfahren, absender, empfaenger, "12", now.ToString("yyyyMMddHHmmss"), "000000",
          dauerBeitragsnachweis ? "1" : "0", korrektur ? "1" : "0", Blank(40), "000", Betriebsnummer(nachweis.Krankenkasse.Betriebsnummer),
          von.ToString("yyyyMMdd"), von.AddMonths(1).AddDays(-1).ToString("yyyyMMdd"), string.Concat(betraege.Select(Betrag)), Blank(32), "0000",
          Text(nachweis.Firma.Name1, 30), Blank(60), "D  ", Blank(10), Blank(25), Blank(50), " ", "000000000000", " 0", "000", "E", Betrag(0), Blank(20)));
      }
      // The count includes the header, every statement record and the trailer itself. With 3
      // statements the list holds 4 records at this point, so 5 is written as "000000000005".
      records.Add(string.Concat("NCSZ", Verfahren, absender, empfaenger, fileNumber.ToString("000000"), (records.Count + 1).ToString("000000000000"), Blank(6)));
      return new SendMessageProperties
      {
        Annahmestelle = annahmestelle,
        FileNumber = fileNumber,
        FileName = string.Format("{0}{1}.{2:000000}", Verfahren, annahmestelle, fileNumber),
        TestData = _testDaten,
        Records = records,
        Ids = nachweise.Select(x => x.Id).ToList(),
      };
    }

    /// <summary>A Betriebsnummer of 8 digits in its 15-character field.</summary>
    static string Betriebsnummer(string value) => Text(value, 15);

    /// <summary>
    /// Pads with blanks or cuts to exactly length characters, and null becomes all blanks. For
    /// example, ("ABC", 5) gives "ABC  ".
    /// </summary>
    static string Text(string value, int length) => (value ?? string.Empty).PadRight(length).Substring(0, length);

    static string Blank(int length) => new string(' ', length);

    /// <summary>An amount in cents with its sign, 12 characters ("+00000010000" is 100.00).</summary>
    static string Betrag(decimal value) => (value < 0 ? "-" : "+") + Math.Abs(decimal.Round(value * 100)).ToString("00000000000", CultureInfo.InvariantCulture);
  }
}
