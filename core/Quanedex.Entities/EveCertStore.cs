namespace Quanedex.Entities
{
  /// <summary>A certificate of a sender kept in the database: its kind (ELSTER/ITSG certificate, PKCS#12, key), data and password (table EVE_CERT_STORE).</summary>
  public class EveCertStore
  {
    public virtual int Id { get; set; }
    public virtual AbsenderOnlineversand Absender { get; set; }
    public virtual byte Typ { get; set; }
    public virtual byte[] Daten { get; set; }
    public virtual string Passwort { get; set; }
  }
}
