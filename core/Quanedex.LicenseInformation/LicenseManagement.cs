using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Quanedex.LicenseInformation
{
  /// <summary>
  /// The customer's login at the licence server, which hands out the licences of the program's modules. No licence
  /// server is to be had here: every login is refused.
  /// </summary>
  public class LicenseManagement
  {
    public Task LoginAsync(NetworkCredential credentials, CancellationToken cancellationToken)
    {
      return Task.FromException(new UnauthorizedAccessException("Der Lizenzserver hat die Anmeldung abgelehnt."));
    }
  }
}
