/*
 * Turns the DSGM and DSUM records of an EuBP file, fed in record order, into a list of
 * corrections. Each DSGM opens a new correction, and each DSUM attaches its original-report ids to
 * the latest one. The records are wrapped in small read-only adapters that keep the DSGM and DBRU
 * records and read their fields on demand. The lists of DBRU and DBUR sub-records are built once,
 * at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Deuev.Pocos.EUBP;

namespace Eve.MeldeDaten.EuBp
{
  /// <summary>
  /// Collects the corrections of an EuBP file in record order: each DSGM starts a correction, a DSUM after it names the
  /// original reports of that correction.
  /// </summary>
  public class EuBpMeldungskorrekturCollector
  {
    /// <summary>
    /// Corrections in the order their DSGM records arrived; the last entry is the one a following
    /// DSUM belongs to.
    /// </summary>
    readonly List<EuBpMeldungskorrekturInfo> _korrekturen = new List<EuBpMeldungskorrekturInfo>();

    public void Add(DSGM03 dsgm)
    {
      _korrekturen.Add(new EuBpMeldungskorrekturInfo(new DsgmInfo(dsgm)));
    }

    public void Add(DSUM03 dsum)
    {
      // A DSUM with no DSGM before it has no correction to attach to, so that record order is
      // refused.
      if (_korrekturen.Count == 0)
      {
        throw new InvalidOperationException("Ein DSUM-Datensatz steht vor dem ersten DSGM-Datensatz.");
      }
      // Only the latest correction is touched, so a second DSUM before the next DSGM replaces the
      // first one's assignment.
      _korrekturen[_korrekturen.Count - 1].Ursprungsmeldung = new DsumInfo(dsum);
    }

    /// <summary>
    /// Hands out the collector's own list rather than a copy, so corrections added later also show
    /// in a list already returned.
    /// </summary>
    public IReadOnlyList<EuBpMeldungskorrekturInfo> GetKorrekturen() => _korrekturen;

    class DsgmInfo : IDsgmInfo
    {
      readonly DSGM03 _dsgm;

      public DsgmInfo(DSGM03 dsgm)
      {
        _dsgm = dsgm;
        // A DSGM without DBRU sub-records gets an empty list, not null.
        Rueckmeldungen = (dsgm.DBRU ?? new List<DBRU>()).Select(x => (IDsgmRueckInfo)new DbruInfo(x)).ToList();
      }

      public string ArbeitgeberBetriebsnummer => _dsgm.BBNRAG;
      public string Personalnummer => _dsgm.PERSNR;
      public string Versicherungsnummer => _dsgm.VSNR;
      public DateTime Erstellungsdatum => _dsgm.ED;
      public IReadOnlyList<IDsgmRueckInfo> Rueckmeldungen { get; }
    }

    class DbruInfo : IDsgmRueckInfo
    {
      readonly DBRU _dbru;

      public DbruInfo(DBRU dbru) { _dbru = dbru; }

      public string BeitragsgrKV => _dbru.BYGRKV;
      public string BeitragsgrRV => _dbru.BYGRRV;
      public string BeitragsgrAV => _dbru.BYGRAV;
      public string BeitragsgrPV => _dbru.BYGRPV;
      public DateTime ZeitraumBeginn => _dbru.ZRBG;
      public DateTime ZeitraumEnde => _dbru.ZREN;
      public decimal EntgeltdifferenzGsv => _dbru.EGDIFFGSV;
      public decimal EntgeltdifferenzRentenberechnung => _dbru.EGDIFFRV;
      public string BetriebsnummerKrankenkasse => _dbru.BBNRKK;
    }

    class DsumInfo : IDsumInfo
    {
      public DsumInfo(DSUM03 dsum)
      {
        Ursprungsmeldungen = (dsum.DBUR ?? new List<DBUR>()).Select(x => (IDsumUrsprInfo)new DburInfo(x)).ToList();
      }

      public IReadOnlyList<IDsumUrsprInfo> Ursprungsmeldungen { get; }
    }

    class DburInfo : IDsumUrsprInfo
    {
      public DburInfo(DBUR dbur) { DatensatzId = dbur.DSID; }

      public string DatensatzId { get; }
    }
  }
}
