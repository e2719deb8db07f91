namespace Quanedex.Entities
{
  /// <summary>The transfer method of a sending: the eXTra receivers of the social insurance (GKV communication server,
  /// ITSG, eVPT, PASEV), eXTra payroll 1.8 and ELSTER.</summary>
  public enum EveUebertragungsVerfahren
  {
    Etsi = 0,
    SystemItsg = 1,
    Itsg = 2,
    Evpt = 3,
    Pasev = 4,
    ExtraLohn18 = 5,
    Elster = 6,
  }
}
