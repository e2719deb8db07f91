using System;

namespace Quanedex.Common
{
  /// <summary>The settings of the online reports (sections Oluemp and Sys of the settings file).</summary>
  public static partial class DConfiguration
  {
    /// <summary>A yes/no setting "section.key" (1/0, true/false); the default when it is not set.</summary>
    public static bool GetAppBool(string section, string key, bool defaultValue = false)
    {
      var value = GetSetting(section + "." + key);
      if (string.IsNullOrEmpty(value))
        return defaultValue;
      return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
    }

    static int GetAppInt(string key) => int.TryParse(GetSetting(key), out var value) ? value : 0;

    /// <summary>Address of the GKV communication server, the eXTra receiver of the social-insurance answers.</summary>
    public static string OluempKomServerUrl => GetSetting("Oluemp.KomServerUrl");

    /// <summary>Address of the trust center's certificate service (OSTC v2), where ITSG certificates are applied for.</summary>
    public static string OluempOstcServerUriV2 => GetSetting("Oluemp.OstcServerUriV2");

    /// <summary>The login at the trust center's certificate service (Oluemp.OstcUserV2, Oluemp.OstcPasswordV2); null without user.</summary>
    public static System.Net.NetworkCredential OluempOstcCredentialsV2 => string.IsNullOrEmpty(GetSetting("Oluemp.OstcUserV2"))
      ? null : new System.Net.NetworkCredential(GetSetting("Oluemp.OstcUserV2"), GetSetting("Oluemp.OstcPasswordV2"));

    public static bool OluempSkipCertificateValidation => GetAppBool("Oluemp", "SkipCertificateValidation");

    public static bool OluempDebugDontDeleteTempfiles => GetAppBool("Oluemp", "DebugDontDeleteTempfiles");

    public static bool SysProxyEnabled => GetAppBool("Sys", "ProxyEnabled");

    /// <summary>0 none, 1 SOCKS4, 2 SOCKS4a, 3 SOCKS5, else HTTP.</summary>
    public static int SysProxyType => GetAppInt("Sys.ProxyType");

    public static string SysProxyAddress => GetSetting("Sys.ProxyAddress");

    public static int SysProxyPort => GetAppInt("Sys.ProxyPort");

    public static string SysProxyUser => GetSetting("Sys.ProxyUser");

    public static string SysProxyPwd => GetSetting("Sys.ProxyPwd");

    /// <summary>The answers are asked of every receiving office of the eVPT procedure one by one.</summary>
    public static bool SysEvptMode => GetAppBool("Sys", "EvptMode");

    /// <summary>eXTra requests are sent marked as tests.</summary>
    public static bool SysSendExtraTestMessage => GetAppBool("Sys", "SendExtraTestMessage");

    /// <summary>The ELSTER protocols of wage-tax certificates are fetched with the other answers.</summary>
    public static bool SysGetElsterRueckmeldungen => GetAppBool("Sys", "GetElsterRueckmeldungen", true);
  }
}
