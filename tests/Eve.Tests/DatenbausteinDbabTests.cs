/*
 * Checks that DatenbausteinDbab reads a DBAB address block at an offset in a fixed-width record,
 * that it looks up error info by id, and how it fails on short, blank or null records.
 */
using System;
using Eve;
using Eve.MeldeDaten;
using Eve.MeldeDaten.Archivdruck;
using Xunit;

public class DatenbausteinDbabTests
{
  class Datensatz : IDatensatz
  {
    public Datensatz(string satz) { Satz = satz; }
    public string Satz { get; }
  }

  // a DBAB block (KE, country code, postcode, place: 51 characters) after 10 characters of its owner
  static readonly string Record = "DSME012345" + Records.Fields("DBAB", 4, "D", 3, "12345", 10, "Musterstadt", 34);

  [Fact]
  public void Reads_the_block_at_its_offset_and_tells_a_faulty_field()
  {
    var dbab = new DatenbausteinDbab(new Datensatz(Record), 10);

    Assert.Equal("DBAB", dbab.Kennung);
    Assert.Equal("D", dbab.LaenderKennzeichen);
    Assert.Equal("12345", dbab.Postleitzahl);
    Assert.Equal("Musterstadt", dbab.Ort);

    var info = dbab.GetFehlerInfo("DBAB020");
    Assert.Equal("DBAB", info.Datenbaustein);
    Assert.Equal("PLZ", info.Feldname);
    Assert.Equal("DBAB020", info.FehlerId);
    Assert.Equal("12345", info.Feldinhalt);
    Assert.StartsWith("Bei Inlandsanschriften", info.Beschreibung);
    // An error id that the block does not know gives null rather than an exception.
    Assert.Null(dbab.GetFehlerInfo("DBAB999"));
  }

  [Fact]
  public void A_record_too_short_for_the_block_gives_no_error_info_and_a_field_fault()
  {
    // Cut at 40, the record keeps owner (10), KE (4), country (3) and postcode (10), which end at
    // 27. Ort would run to 61, so only Ort fails.
    var dbab = new DatenbausteinDbab(new Datensatz(Record.Substring(0, 40)), 10);

    Assert.Equal("12345", dbab.Postleitzahl);
    Assert.Null(dbab.GetFehlerInfo("DBAB124"));
    var e = Assert.Throws<EveException>(() => dbab.Ort);
    Assert.Contains("Endposition hinter Feldende", e.InnerException.Message);
    Assert.Throws<ArgumentNullException>(() => new DatenbausteinDbab(null, 0));
    // A null record and a blank one are both refused at construction.
    Assert.Throws<InvalidOperationException>(() => new DatenbausteinDbab(new Datensatz("   "), 0));
  }
}
