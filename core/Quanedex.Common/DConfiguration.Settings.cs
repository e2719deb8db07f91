using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;

namespace Quanedex.Common
{
  /// <summary>
  /// Settings kept in a "Key=Value" file in the user's application data folder (QUANEDEX\Quanedex.ini).
  /// </summary>
  public static partial class DConfiguration
  {
    static readonly object _settingsLock = new object();
    static Dictionary<string, string> _settings;

    static string SettingsFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "QUANEDEX", "Quanedex.ini");

    static string GetSetting(string key)
    {
      lock (_settingsLock)
      {
        if (_settings == null)
          _settings = File.Exists(SettingsFile)
            ? File.ReadAllLines(SettingsFile).Where(x => x.Contains("=")).Select(x => x.Split(new[] { '=' }, 2)).ToDictionary(x => x[0], x => x[1])
            : new Dictionary<string, string>();
        string value;
        return _settings.TryGetValue(key, out value) ? value : null;
      }
    }

    static void SetSetting(string key, string value)
    {
      lock (_settingsLock)
      {
        GetSetting(key);
        _settings[key] = value ?? string.Empty;
        Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
        File.WriteAllLines(SettingsFile, _settings.Select(x => x.Key + "=" + x.Value));
      }
    }

    /// <summary>Folder of the database files.</summary>
    public static string SysDbDir
    {
      get { return GetSetting("SysDbDir"); }
      set { SetSetting("SysDbDir", value); }
    }

    /// <summary>Host of the Firebird server (database type Firebird); this machine unless set.</summary>
    public static string SysDbServer
    {
      get { return GetSetting("SysDbServer") ?? "127.0.0.1"; }
      set { SetSetting("SysDbServer", value); }
    }

    public static DDatabaseType SysDbType
    {
      get
      {
        DDatabaseType type;
        return Enum.TryParse(GetSetting("SysDbType"), true, out type) ? type : DDatabaseType.Unspecified;
      }
      set { SetSetting("SysDbType", value.ToString()); }
    }

    /// <summary>Password that encrypts the backups; empty for none.</summary>
    public static string SysDbPwd
    {
      get { return GetSetting("SysDbPwd") ?? string.Empty; }
      set { SetSetting("SysDbPwd", value); }
    }

    /// <summary>Folder where backups are saved and looked for; the user's documents unless set.</summary>
    public static string SysBackupDir
    {
      get { return GetSetting("SysBackupDir") ?? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }
      set { SetSetting("SysBackupDir", value); }
    }

    /// <summary>Databases may be backed up while they are in use.</summary>
    public static bool SysDbAllowLockedDbBackup => GetSetting("SysDbAllowLockedDbBackup") == bool.TrueString;

    /// <summary>The installed patch level (e.g. "1.2.3"), as the setup stores it; empty when none is stored.</summary>
    public static string SysPatchlevel => GetSetting("SysPatchlevel") ?? string.Empty;

    /// <summary>Lists show only the active employees.</summary>
    public static bool SysActiveEmployees
    {
      get { return GetSetting("SysActiveEmployees") == bool.TrueString; }
      set { SetSetting("SysActiveEmployees", value.ToString()); }
    }

    /// <summary>The tip dialog is shown at the start (until the user turns it off).</summary>
    public static bool SysTipDlg
    {
      get { return GetSetting("SysTipDlg") != bool.FalseString; }
      set { SetSetting("SysTipDlg", value.ToString()); }
    }

    /// <summary>Lists show only the active projects.</summary>
    public static bool SysActiveProjekte
    {
      get { return GetSetting("SysActiveProjekte") == bool.TrueString; }
      set { SetSetting("SysActiveProjekte", value.ToString()); }
    }

    /// <summary>Lists show only the active health insurers.</summary>
    public static bool SysActiveKrankenkasse
    {
      get { return GetSetting("SysActiveKrankenkasse") == bool.TrueString; }
      set { SetSetting("SysActiveKrankenkasse", value.ToString()); }
    }

    /// <summary>Registrations are sent as test data.</summary>
    public static bool SysSendTestData
    {
      get { return GetSetting("SysSendTestData") == bool.TrueString; }
      set { SetSetting("SysSendTestData", value.ToString()); }
    }

    /// <summary>Whether the screens show the active company only (false: all companies).</summary>
    public static bool SysActiveFirma
    {
      get { return GetSetting("SysActiveFirma") == bool.TrueString; }
      set { SetSetting("SysActiveFirma", value.ToString()); }
    }

    /// <summary>The customer's login at the online services; null when none is stored.</summary>
    public static NetworkCredential SysCustomerCredentials
    {
      get
      {
        var login = GetSetting("SysCustomerLogin");
        return string.IsNullOrEmpty(login) ? null : new NetworkCredential(login, GetSetting("SysCustomerPassword"));
      }
    }

    public static string SysCustomerLogin
    {
      get { return GetSetting("SysCustomerLogin"); }
      set { SetSetting("SysCustomerLogin", value); }
    }

    public static SecureString SysCustomerPassword
    {
      set { SetSetting("SysCustomerPassword", new NetworkCredential(string.Empty, value).Password); }
    }

    /// <summary>A value of a program module ("Lohn"), kept under "module.key".</summary>
    public static void SetAppValue(string module, string key, object value)
    {
      SetSetting(module + "." + key, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
    }
  }
}
