/*
 * Builds report files from deregistration reports saved through NHibernate, then runs them through
 * the core check. The constructor points the process-wide configuration at a new Firebird database
 * in a GUID-named temp folder and creates and updates its schema. It starts the check session only
 * if none exists yet and opens the session each test saves into; Dispose closes that session and
 * the factory. The class is its own file-number provider, so every file it asks for gets number 7.
 * Meldung reuses the first stored company and insurer, so the reports of one test go to the same
 * insurer.
 */
using System;
using System.IO;
using System.Linq;
using NHibernate;
using Quanedex.Common;
using Quanedex.Common.DbUtil;
using Quanedex.Common.FbUtils;
using Quanedex.Entities;
using Quanedex.Kernpruefung;
using Quanedex.Lohn.Common.Meldungen.Versand;
using Quanedex.OnlineServices;
using Xunit;

// DSRV report files of reports stored in a Firebird database (the server on 127.0.0.1 that .ci/run starts), checked by
// the DEUEV core check of the Kernpruefung session.
public class CDSRVMeldungTests : IDisposable, IFileNumberProvider
{
  readonly ISession _session;

  public CDSRVMeldungTests()
  {
    DConfiguration.SysDbType = DDatabaseType.Firebird;
    DConfiguration.SysProduktIdentifier = "1234567";
    // The GUID-named folder gives each test instance its own database file.
    DConfiguration.SysDbDir = Path.Combine(Path.GetTempPath(), "onlineservices-tests-" + Guid.NewGuid().ToString("N"));
    FbUtil.CreateDatabase(null, null);
    DatabaseHelper.CreateUpdater(DatabaseHelper.CreateFix(DatabaseHelper.GetDefaultDbFixEntries())).Execute();
    // The check session is process-wide, so later tests reuse the host already loaded from the
    // build output path.
    if (KernpruefungSessionProvider.Session == null)
      KernpruefungSessionProvider.InitialiseSession(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../core/Quanedex.Kernpruefung.Host/bin/Debug/net10.0/Quanedex.Kernpruefung.Host.dll"));
    _session = DatabaseHelper.SessionFactory.OpenSession();
  }

  public void Dispose()
  {
    _session.Dispose();
    DatabaseHelper.SessionFactory.Dispose();
  }

  /// <summary>
  /// Returns the same number for every receiving office, which is why each expected file name ends
  /// in .000007.
  /// </summary>
  public int GetNextFileNumber(string betriebsnummerAnnahmestelle) => 7;

  int Meldung(string familienname, string beitragsgruppe)
  {
    // a company and a health insurer with valid check digits; a deregistration (reason 30) of this year
    var firma = _session.Query<Firma>().FirstOrDefault() ?? new Firma { Betriebsnummer = "12345671" };
    var kasse = _session.Query<Krankenkasse>().FirstOrDefault() ?? new Krankenkasse { Betriebsnummer = "98765432" };
    _session.Save(firma);
    _session.Save(kasse);
    var id = (int)_session.Save(new DeuevMeldung
    {
      Firma = firma, Krankenkasse = kasse, Versicherungsnummer = "12030378M001", Familienname = familienname, Vorname = "Erika",
      Personengruppe = "101", Abgabegrund = "30", ZeitraumBeginn = new DateTime(DateTime.Now.Year, 1, 1), ZeitraumEnde = DateTime.Now.AddMonths(-1).Date,
      Beitragsgruppe = beitragsgruppe, Taetigkeitsschluessel = "123456789",
    });
    // Flush writes the report before GetMessageFiles reads it back through the same session.
    _session.Flush();
    return id;
  }

  [Fact]
  public void TwoStoredReportsGiveOneFileThatPassesTheCheck()
  {
    var ids = new[] { Meldung("Mustermann", "1111"), Meldung("Musterfrau", "1111") }.ToList();
    var meldung = new CDSRVMeldung(_session);
    var datei = Assert.Single(meldung.GetMessageFiles(ids, this));
    Assert.Equal("AGDEU98765432.000007", datei.FileName);
    Assert.Equal(ids, datei.Ids);
    // The file holds a leading VOSZ, one DSME per report and a closing NCSZ, in that order.
    Assert.Equal(new[] { "VOSZ", "DSME", "DSME", "NCSZ" }, datei.Records.Select(x => x.Substring(0, 4)));
    Assert.Contains("Musterfrau", datei.Records[2]);
    // The twelve characters at offset 45 of the closing record must read 4, the number of records
    // in this file.
    Assert.Equal("000000000004", datei.Records[3].Substring(45, 12));
    // The file is built again and checked; the test expects 1 for the one file that passes.
    Assert.Equal(1, meldung.CheckMessages(meldung.GetMessageFiles(ids, this)));
    Assert.Empty(meldung.GetErrors());
    Assert.Null(meldung.GetErrorMessage());
  }

  [Fact]
  public void AReportToAnInsurerWithAReceivingOfficeGoesIntoTheOfficesFileAndPassesTheCheck()
  {
    // Saved before Meldung runs, this insurer is the one Meldung picks up, so the file is named
    // after its receiving office's number instead of its own.
    _session.Save(new Krankenkasse { Betriebsnummer = "98765432", BetriebsnummerAnnahmestelle = "10899995" });
    var ids = new[] { Meldung("Mustermann", "1111") }.ToList();
    var meldung = new CDSRVMeldung(_session);
    var datei = Assert.Single(meldung.GetMessageFiles(ids, this));
    Assert.Equal("AGDEU10899995.000007", datei.FileName);
    Assert.Equal(1, meldung.CheckMessages(new[] { datei }));
    Assert.Empty(meldung.GetErrors());
  }

  [Fact]
  public void AFaultyFieldFailsTheCheckWithItsErrorBlock()
  {
    // The letter inside the second report's contribution group is the fault the check must catch.
    var ids = new[] { Meldung("Mustermann", "1111"), Meldung("Musterfrau", "1A11") }.ToList();
    var meldung = new CDSRVMeldung(_session);
    Assert.Equal(0, meldung.CheckMessages(meldung.GetMessageFiles(ids, this)));
    var fehler = Assert.Single(meldung.GetErrors());
    // The error is tied to the failing report's id, not only to the file.
    Assert.Equal(ids[1], fehler.MeldungId);
    Assert.StartsWith("DBFEDBME110", fehler.Fehler);
    Assert.EndsWith("fehlerhafte Meldungen: DBFEDBME110", meldung.GetErrorMessage()); // the code, not the text glued to it
  }
}
