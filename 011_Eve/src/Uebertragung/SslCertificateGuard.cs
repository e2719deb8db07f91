using System;
using System.Net;
using System.Net.Security;
using Quanedex.Common;

namespace Eve.Uebertragung
{
  /// <summary>
  /// While it lives, a server certificate that does not validate is accepted when the configuration says to skip the
  /// validation (Oluemp.SkipCertificateValidation); the callback before it is restored at the end.
  /// </summary>
  public sealed class SslCertificateGuard : IDisposable
  {
    readonly RemoteCertificateValidationCallback _previous;

    public SslCertificateGuard()
    {
      _previous = ServicePointManager.ServerCertificateValidationCallback;
      ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
        errors == SslPolicyErrors.None || DConfiguration.OluempSkipCertificateValidation;
    }

    public void Dispose()
    {
      ServicePointManager.ServerCertificateValidationCallback = _previous;
    }
  }
}
