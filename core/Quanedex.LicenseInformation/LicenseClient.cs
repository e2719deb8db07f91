using System;
using System.Threading;
using System.Threading.Tasks;

namespace Quanedex.LicenseInformation
{
  /// <summary>The licence server's client as the backup tool holds it: the same login as LicenseManagement (refused).</summary>
  public class LicenseClient : LicenseManagement, IDisposable
  {
    public void Dispose()
    {
    }
  }

  /// <summary>
  /// The backup server's sign-in, which hands out the upload credentials of the online backup. No such server is to be
  /// had here: every login and request is refused.
  /// </summary>
  public class BackupClient : IDisposable
  {
    public Task LoginAsync(CancellationToken cancellationToken)
    {
      return Task.FromException(new UnauthorizedAccessException("Der Datensicherungsserver hat die Anmeldung abgelehnt."));
    }

    public Task<UploadInfo> GetUploadInfoAsync(CancellationToken cancellationToken)
    {
      return Task.FromException<UploadInfo>(new UnauthorizedAccessException("Der Datensicherungsserver hat die Anmeldung abgelehnt."));
    }

    public void Dispose()
    {
    }
  }

  /// <summary>Where and with which credentials a backup is uploaded; the refusing server hands none out.</summary>
  public class UploadInfo
  {
  }
}
