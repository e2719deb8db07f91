namespace Quanedex.Entities
{
  /// <summary>The procedure (kind of report) of a report file.</summary>
  public enum EveMeldeDatenVerfahrensKuerzel
  {
    DEUEV_Ausbildung = 0,
    DEUEV_GFB = 1,
    EEL = 2,
    DUA = 3,
    DSME = 4,
    BEANT = 5,
    ENA = 6,
    AAG = 7,
    UVSTAMMAnfrage = 8,
    UVSTAMMUmsetzungAnfrage = 9,
    EWA = 10,
    SOFORTMELDUNG = 11,
    DBAUSGABEN = 12,
    KAAnfrage = 13,
    GMELD = 14,
    LStB = 15,
    EuBp = 17,
  }
}
