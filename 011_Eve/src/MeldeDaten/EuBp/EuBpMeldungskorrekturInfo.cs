using System;
using System.Collections.Generic;

namespace Eve.MeldeDaten.EuBp
{
  /// <summary>A correction that the payroll audit sent back (DSGM) and the original reports it concerns (DSUM).</summary>
  public class EuBpMeldungskorrekturInfo
  {
    public EuBpMeldungskorrekturInfo(IDsgmInfo korrektur)
    {
      Korrektur = korrektur;
    }

    public IDsgmInfo Korrektur { get; }

    public IDsumInfo Ursprungsmeldung { get; set; }
  }

  /// <summary>The corrected person and the recalculations.</summary>
  public interface IDsgmInfo
  {
    string ArbeitgeberBetriebsnummer { get; }
    string Personalnummer { get; }
    string Versicherungsnummer { get; }
    DateTime Erstellungsdatum { get; }
    IReadOnlyList<IDsgmRueckInfo> Rueckmeldungen { get; }
  }

  /// <summary>A recalculation of one period.</summary>
  public interface IDsgmRueckInfo
  {
    string BeitragsgrKV { get; }
    string BeitragsgrRV { get; }
    string BeitragsgrAV { get; }
    string BeitragsgrPV { get; }
    DateTime ZeitraumBeginn { get; }
    DateTime ZeitraumEnde { get; }
    decimal EntgeltdifferenzGsv { get; }
    decimal EntgeltdifferenzRentenberechnung { get; }
    string BetriebsnummerKrankenkasse { get; }
  }

  /// <summary>The original reports of a correction.</summary>
  public interface IDsumInfo
  {
    IReadOnlyList<IDsumUrsprInfo> Ursprungsmeldungen { get; }
  }

  public interface IDsumUrsprInfo
  {
    string DatensatzId { get; }
  }
}
