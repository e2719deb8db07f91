/*
 * Parses EuBP message files built with Records into EuBpPayloadInfo and checks the payload type
 * each kind of file yields. A DSKO processing protocol gives a Verarbeitungsprotokoll with its
 * DBFE errors. A DSSM status message gives a Statusmeldung that is also the communication record
 * and carries the DSGM corrections. A file with neither record is refused.
 */
using System;
using System.Linq;
using Eve.MeldeDaten;
using Eve.MeldeDaten.EuBp;
using Xunit;
using static Records;

public class EuBpPayloadInfoTests
{
  static EuBpPayloadInfo Read(string text) =>
    new EuBpPayloadInfo(new MessageFileName("EUBP0001.txt"), EveConvert.MessageEncoding.GetBytes(text));

  [Fact]
  public void A_processing_protocol_reports_the_DBFE_errors_of_its_records()
  {
    // DSAN declares two errors, but its second DBFE is blank, so only three error ids are
    // collected, in file order.
    var info = Read(Lines(
      Vosz("05", "4711", "87654321"),
      Vosz("04"),
      Head("DSKO", "03", 1) + Fields("Lohnbüro Müller", 30) + Dbfe("DSKO024"),
      Head("DSAN", "04", 2) + Dbfe("DSAN017") + Dbfe(""),
      Head("DSLA", "04", 0),
      Head("DSBN", "04", 1) + Dbfe("DSBN003")));

    Assert.Equal(EuBpPayloadType.Verarbeitungsprotokoll, info.EuBpType);
    Assert.True(info.ContainsAnyErrors);
    Assert.Equal(new[] { "DSKO024", "DSAN017", "DSBN003" }, info.Fehler.Select(x => x.FE));
    // These match the version-05 VOSZ on the first line; the version-04 VOSZ that follows has both
    // fields blank.
    Assert.Equal("4711", info.AktenzeichenAbsender);
    Assert.Equal("87654321", info.VerursacherBetriebsnummer);
    Assert.Equal("Lohnbüro Müller", info.AbsenderName);
    Assert.Equal("66667777", info.EmpfaengerBetriebsnummer);
    // Both dates come from the creation stamp 20240115103000, read as 10:30 on 15 January 2024.
    Assert.Equal(new DateTime(2024, 1, 15, 10, 30, 0), info.Erstellungsdatum);
    Assert.Equal(new DateTime(2024, 1, 15, 10, 30, 0), info.Vorlaufsaetze[0].Erstellungsdatum);
    Assert.Single(info.DSAN04Liste);
    Assert.Single(info.DSLA04Liste);
    Assert.Single(info.DSBN04Liste);
    Assert.Single(info.VOSZ04Liste);
  }

  [Fact]
  public void A_status_message_serves_as_communication_record_and_collects_corrections()
  {
    var info = Read(Lines(
      Vosz("01"),
      Head("DSSM", "02", 0) + Fields("17", 20, "E23", 3, "Datei abgewiesen", 100),
      Head("DSGM", "03", 0) + Fields("12010180M001", 12, "12345678", 15, "P-42", 20)
        + Fields("DBRU", 4, "1111", 4, "20230101", 8, "20231231", 8, "0000012345", 10, "-000000500", 10, "01234567", 15),
      Head("DSUM", "03", 0) + Fields("DBUR", 4, "99", 20)));

    Assert.Equal(EuBpPayloadType.Statusmeldung, info.EuBpType);
    Assert.False(info.ContainsAnyErrors);
    Assert.Same(info.Statusmeldung, info.Kommunikationssatz);
    Assert.Equal("E23", info.Statusmeldung.Statuscode);
    Assert.Equal("17", info.Statusmeldung.AktenzeichenAbsender);
    Assert.Equal("12345678", info.VerursacherBetriebsnummer);
    var korrektur = Assert.Single(info.Korrekturen);
    Assert.Equal("P-42", korrektur.Korrektur.Personalnummer);
    var rueck = Assert.Single(korrektur.Korrektur.Rueckmeldungen);
    // Amounts carry two implied decimals: 0000012345 becomes 123.45 and -000000500 becomes -5.
    Assert.Equal(123.45m, rueck.EntgeltdifferenzGsv);
    Assert.Equal(-5m, rueck.EntgeltdifferenzRentenberechnung);
    Assert.Equal(new DateTime(2023, 12, 31), rueck.ZeitraumEnde);
    Assert.Equal("99", korrektur.Ursprungsmeldung.Ursprungsmeldungen.Single().DatensatzId);
  }

  [Fact]
  public void A_file_without_communication_record_is_refused()
  {
    // VOSZ and DSAN alone, with no DSKO or DSSM, end in NotSupportedException.
    Assert.Throws<NotSupportedException>(() => Read(Lines(Vosz("05"), Head("DSAN", "04", 0))));
  }
}
