using System;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using NHibernate;
using NHibernate.Linq;
using Quanedex.Entities;

namespace Eve.Crypt
{
  /// <summary>
  /// The senders' certificate entries in the database (EveCertStore): loaded by kind and status, created, given their
  /// PKCS#12; the stored form of their passwords. The calls without a session work in the thread's open DbAction.
  /// </summary>
  public static class CertStoreDatabase
  {
    // the stored password is the same text for the same password, so that the entries sharing one can be found by it
    static readonly byte[] PwdKey = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("EVE_CERT_STORE.CERT_STORE_PWD"));

    /// <summary>The entry that a load found, and whether the load repaired the sender's entries (then the caller commits).</summary>
    public class LoadResult
    {
      public LoadResult(EveCertStore certStoreEntry, bool wasFixed)
      {
        CertStoreEntry = certStoreEntry;
        WasFixed = wasFixed;
      }

      public EveCertStore CertStoreEntry { get; }
      public bool WasFixed { get; }
    }

    /// <summary>The sender's newest entry of the kind and status; null when it has none.</summary>
    public static EveCertStore LoadCert(ISession session, AbsenderOnlineversand absender, CertStoreEntryType type, EveCertStoreStatus status)
    {
      return Query(session, absender, type, status).FirstOrDefault();
    }

    /// <inheritdoc cref="LoadCert(ISession, AbsenderOnlineversand, CertStoreEntryType, EveCertStoreStatus)"/>
    public static EveCertStore LoadCert(AbsenderOnlineversand absender, CertStoreEntryType type, EveCertStoreStatus status)
    {
      return LoadCert(DbAction.Current.Session, absender, type, status);
    }

    /// <summary>
    /// The sender's newest entry of the kind and status; with <paramref name="fix"/>, older entries of that status
    /// are retired (Zurückgewiesen), so that one stays, and the result says that it fixed them.
    /// </summary>
    public static LoadResult LoadCert(AbsenderOnlineversand absender, CertStoreEntryType type, EveCertStoreStatus status, bool fix)
    {
      var session = DbAction.Current.Session;
      var entries = Query(session, absender, type, status).ToList();
      if (!fix || entries.Count < 2)
        return new LoadResult(entries.FirstOrDefault(), false);
      foreach (var older in entries.Skip(1))
      {
        older.Status = EveCertStoreStatus.Zurückgewiesen;
        session.Update(older);
      }
      return new LoadResult(entries[0], true);
    }

    static IQueryable<EveCertStore> Query(ISession session, AbsenderOnlineversand absender, CertStoreEntryType type, EveCertStoreStatus status)
    {
      var typeName = ToString(type);
      return session.Query<EveCertStore>()
        .Where(x => x.Absender == absender && x.CertStoreBn == absender.Betriebsnummer && x.CertStoreType == typeName && x.Status == status)
        .OrderByDescending(x => x.CertStoreId);
    }

    /// <summary>A new entry of the sender (its company number), not saved yet.</summary>
    public static EveCertStore CreateCert(AbsenderOnlineversand absender, CertStoreEntryType type, EveCertStoreStatus status)
    {
      return new EveCertStore { Absender = absender, CertStoreBn = absender.Betriebsnummer, CertStoreType = ToString(type), Status = status };
    }

    /// <summary>
    /// Gives the entry the PKCS#12, its certificate, the chain (or null) and the password it opens with, and saves it
    /// in the thread's DbAction; a CryptographicException when the password does not open it.
    /// </summary>
    public static void SaveP12(EveCertStore entry, byte[] p12, byte[] chain, SecureString password)
    {
      entry.CertStoreCert = new X509Certificate2(p12, password).RawData;
      entry.CertStoreBlob = p12;
      entry.CertStoreChain = chain;
      entry.CertStorePwd = EncryptPassword(password);
      DbAction.Current.Session.SaveOrUpdate(entry);
    }

    /// <summary>The stored form of a password (CertStorePwd).</summary>
    public static string EncryptPassword(SecureString password)
    {
      var plain = Encoding.UTF8.GetBytes(ToString(password));
      using (var aes = NewPwdCipher())
      using (var encryptor = aes.CreateEncryptor())
        return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
    }

    /// <summary>The password of its stored form (CertStorePwd); null for none.</summary>
    public static SecureString DecryptPassword(string storedPassword)
    {
      if (storedPassword == null)
        return null;
      var stored = Convert.FromBase64String(storedPassword);
      using (var aes = NewPwdCipher())
      using (var decryptor = aes.CreateDecryptor())
        return new NetworkCredential(string.Empty, Encoding.UTF8.GetString(decryptor.TransformFinalBlock(stored, 0, stored.Length))).SecurePassword;
    }

    static Aes NewPwdCipher()
    {
      var aes = Aes.Create();
      aes.Key = PwdKey;
      aes.IV = PwdKey.Take(16).ToArray();
      return aes;
    }

    /// <summary>The text of a password.</summary>
    public static string ToString(SecureString password) => new NetworkCredential(string.Empty, password).Password;

    /// <summary>The kind of an entry as CertStoreType stores it: the ITSG certificates are PKCS#12 ("P12").</summary>
    public static string ToString(CertStoreEntryType type) =>
      type == CertStoreEntryType.ItsgZertifikat ? "P12" : type == CertStoreEntryType.Annahmestellen ? "ANNAHME" : "ELSTER";
  }
}
