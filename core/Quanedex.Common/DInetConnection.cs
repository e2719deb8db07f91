using System;
using System.Net;

namespace Quanedex.Common
{
  public static class DInetConnection
  {
    /// <summary>A web request to the address, through the configured HTTP proxy when one is set.</summary>
    public static WebRequest CreateWebRequest(Uri url)
    {
      var request = WebRequest.Create(url);
      request.Proxy = CreateProxy();
      return request;
    }

    /// <summary>The configured HTTP proxy with its login; the system's proxy when none is set.</summary>
    public static IWebProxy CreateProxy()
    {
      if (!DConfiguration.SysProxyEnabled || DConfiguration.SysProxyType != 0 || string.IsNullOrEmpty(DConfiguration.SysProxyAddress))
        return WebRequest.DefaultWebProxy;
      var proxy = new WebProxy(DConfiguration.SysProxyAddress, DConfiguration.SysProxyPort == 0 ? 80 : DConfiguration.SysProxyPort);
      if (!string.IsNullOrEmpty(DConfiguration.SysProxyUser))
        proxy.Credentials = new NetworkCredential(DConfiguration.SysProxyUser, DConfiguration.SysProxyPwd);
      return proxy;
    }
  }
}
