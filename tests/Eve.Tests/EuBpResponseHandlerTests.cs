/*
 * Drives EuBpResponseHandler with hand-built eXTra answer packages against one seeded sending. It
 * checks what the handler writes to the database and which acknowledgement results it collects.
 * Each answer names the sending by EUBP- followed by the sending's id as OriginalRequestId. The
 * answer file is either an EuBP payload parsed from Records text or an arbitrary file. The first
 * test covers answers that apply, the second answers that end as failed results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Eve.MeldeDaten;
using Eve.MeldeDaten.EuBp;
using Eve.Uebertragung;
using Eve.Uebertragung.Extra13;
using ExtraStandard;
using Quanedex.Entities;
using Quanedex.Entities.Enums;
using Quanedex.Oluemp.KomServer;
using Xunit;
using static Records;

public class EuBpResponseHandlerTests : IClassFixture<TestDatabase>
{
  readonly TestDatabase _db;

  public EuBpResponseHandlerTests(TestDatabase db) { _db = db; }

  /// <summary>
  /// Minimal IExtraPackage holding only what Answer fills in; Flags defaults to an empty list, so
  /// an answer without flags has none.
  /// </summary>
  class Package : IExtraPackage
  {
    public string ResponseId { get; set; }
    public string OriginalRequestId { get; set; }
    public string ReceiverId { get; set; }
    public IReadOnlyList<ExtraFlag> Flags { get; set; } = new List<ExtraFlag>();
    public byte[] ResponseData { get; set; }
  }

  /// <summary>
  /// ResponseId is R- plus the request id, which the first test expects back as the sending's
  /// ReceiverMessageId.
  /// </summary>
  static ExtraMessagePackage Answer(string requestId, EveFileInfo file, params ExtraFlag[] flags) => new ExtraMessagePackage
  {
    ExtraPackage = new Package { OriginalRequestId = requestId, ResponseId = "R-" + requestId, Flags = flags },
    File = file,
    Response = new TransportResponse
    {
      TransportHeader = new TransportResponseHeader
      {
        RequestDetails = new RequestDetails { RequestID = new ClassifiableId { Value = "Q1" } },
        ResponseDetails = new ResponseDetails { ResponseID = new ClassifiableId { Value = "A1" } },
      },
    },
  };

  static EuBpPayloadInfo EuBp(string text) => new EuBpPayloadInfo(new MessageFileName("eubp.txt"), EveConvert.MessageEncoding.GetBytes(text));

  (Mandant, EveDatenSendung, EuBPMeldung, Person) Seed(NHibernate.ISession s)
  {
    var mandant = new Mandant { Name = "Muster GmbH" };
    var firma = new Firma { Name1 = "Muster GmbH", Betriebsnummer = "12345678" };
    var person = new Person { Firma = firma, Personalnummer = "P-42", RVN = "12010180M001" };
    var meldeDaten = new EveMeldeDaten { Mandant = mandant, VerfahrensKuerzel = EveMeldeDatenVerfahrensKuerzel.EuBp, ErstellDatum = DateTime.Now };
    var sendung = new EveDatenSendung { MeldeDaten = meldeDaten, Verfahren = EveUebertragungsVerfahren.ExtraLohn18, VersandStatus = EveVersandStatus.Header };
    var meldung = new EuBPMeldung();
    // Saved and flushed first so that generated ids, such as the Meldung's, exist before they are
    // written into the answer texts.
    foreach (var x in new object[] { mandant, firma, person, meldeDaten, sendung, meldung }) s.Save(x);
    s.Flush();
    return (mandant, sendung, meldung, person);
  }

  [Fact]
  public void Applies_status_corrections_processing_results_and_reports_to_the_sendings()
  {
    using (var s = _db.Open())
    {
      var (mandant, sendung, meldung, person) = Seed(s);
      string id = "EUBP-" + sendung.EveDatenSendungId;
      var handler = new EuBpResponseHandler(s, mandant);
      // Three answers: a status message naming the Meldung with code E23 and a correction for
      // P-42, a PDF whose name carries the Betriebsnummer 87654321, and a protocol with the DBFE
      // error DSKO024.
      handler.Handle(new[]
      {
        Answer(id, EuBp(Lines(Vosz("01"),
          Head("DSSM", "02", 0) + Fields(meldung.Id.ToString(), 20, "E23", 3, "Datei abgewiesen", 100),
          Head("DSGM", "03", 0) + Fields("12010180M001", 12, "12345678", 15, "P-42", 20)
            + Fields("DBRU", 4, "1111", 4, "20230101", 8, "20231231", 8, "0000012345", 10, "0000000500", 10, "01234567", 15)))),
        Answer(id, new ArbitraryFileInfo(new MessageFileName("PB_87654321_2024.pdf"), new byte[] { 1, 2 }, EveMeldeDatenVerfahrensKuerzel.EuBp)),
        Answer(id, EuBp(Lines(Vosz("05", meldung.Id.ToString()), Vosz("05"), Head("DSKO", "03", 1) + Fields("Muster", 30) + Dbfe("DSKO024")))),
      });

      // Clear empties the NHibernate session, so the reads below load from the database what the
      // handler persisted.
      s.Clear();
      var gelesen = s.Get<EveDatenSendung>(sendung.EveDatenSendungId);
      Assert.Equal(EveVersandStatus.Fehler, gelesen.VersandStatus);
      Assert.Equal("R-" + id, gelesen.ReceiverMessageId);
      Assert.Equal("Datei abgewiesen (E23)", gelesen.ProtocolEntry.Response);
      var m = s.Get<EuBPMeldung>(meldung.Id);
      Assert.Equal(DeuevMessageStatus.Error, m.Status);
      Assert.Equal("DSKO024 (DBFE)", m.StatusText);
      var korrektur = s.Query<EuBPMeldungskorrektur>().Single();
      Assert.Equal(person.Id, korrektur.Person.Id);
      Assert.Equal(123.45, korrektur.EntgeltdifferenzGsv);
      var bescheid = s.Query<EuBPPruefergebnis>().Single();
      Assert.Equal("87654321", bescheid.Betriebsnummer);
      Assert.Equal(new byte[] { 1, 2 }, bescheid.Daten);

      Assert.Equal(3, handler.Results.Count);
      Assert.False(handler.SaveToBlob);
      // Only the protocol with an error is acknowledged as failed; SaveToBlob stays false here.
      Assert.Equal(new[] { true, true, false }, handler.Results.Select(x => x.AckRequests.Single().Success));
      Assert.Contains("DSKO024", handler.Results[2].AckRequests.Single().ErrorMessage);
    }
  }

  [Fact]
  public void Answers_it_cannot_apply_are_kept_as_failed_results()
  {
    using (var s = _db.Open())
    {
      var (mandant, sendung, _, _) = Seed(s);
      string id = "EUBP-" + sendung.EveDatenSendungId;
      var sendungsDatei = EuBp(Lines(Vosz("05"), Head("DSKO", "03", 0) + Fields("Muster", 30)));
      var handler = new EuBpResponseHandler(s, mandant);
      // Four failing answers: a request id not of the EUBP- form, the id of no stored sending, a
      // plain sending file instead of an answer type, and an error flag on the package.
      handler.Handle(new[]
      {
        Answer("kaputt", sendungsDatei),
        Answer("EUBP-999999", sendungsDatei),
        Answer(id, sendungsDatei),
        Answer(id, new ArbitraryFileInfo(new MessageFileName("PB.pdf"), new byte[0], EveMeldeDatenVerfahrensKuerzel.EuBp),
          new ExtraFlag { Code = "E042", Text = "Datei fehlerhaft", Weight = ExtraFlagWeight.Error }),
      });

      Assert.True(handler.SaveToBlob);
      var feedback = handler.Results.Select(x => x.AckRequests.Single()).ToList();
      Assert.All(feedback, x => Assert.False(x.Success));
      Assert.StartsWith("Die Antwort enthielt eine ungültige Request-ID.", feedback[0].ErrorMessage);
      Assert.StartsWith("Die Datensendung mit der angegebenen ID ist nicht in der Datenbank vorhanden.", feedback[1].ErrorMessage);
      Assert.Equal("Die Antwort war ein ungültiger euBP-Typ.", feedback[2].ErrorMessage);
      Assert.Equal("E042: Datei fehlerhaft", feedback[3].ErrorMessage);
      // An answer with an unusable request id gets no transfer, while one matched to the sending
      // keeps its transfer even when refused.
      Assert.Empty(handler.Results[0].Transfers);
      Assert.Single(handler.Results[2].Transfers);
    }
  }
}
