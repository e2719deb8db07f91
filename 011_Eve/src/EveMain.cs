using System.Linq;
using log4net;
using NHibernate;
using Quanedex.Common.DbUtil;
using Quanedex.Entities;

namespace Eve
{
  /// <summary>
  /// The transfer library's entry: one instance per process, its log repository and the database it works on.
  /// </summary>
  public partial class EveMain
  {
    static readonly object _lock = new object();
    static EveMain _instance;

    /// <summary>Name of the log4net repository of the library's loggers; created on first use.</summary>
    public static string LogRepositoryName { get; } = CreateLogRepository("Eve");

    static string CreateLogRepository(string name)
    {
      if (!LogManager.GetAllRepositories().Any(x => x.Name == name))
      {
        LogManager.CreateRepository(name);
      }
      return name;
    }

    /// <summary>The database the library works on.</summary>
    public static ISessionFactory SessionFactory => DatabaseHelper.SessionFactory;

    public static bool HasInstance => _instance != null;

    /// <summary>The process's instance, created on first access.</summary>
    public static EveMain StaticInstance
    {
      get
      {
        lock (_lock)
        {
          return _instance ?? (_instance = new EveMain());
        }
      }
    }

    public static EveMain Instance => StaticInstance;

    /// <summary>
    /// Loads the receiving offices' certificates for the sender's new certificate: the library keeps none of them, nor
    /// the sender's certificate, in memory (both stay in the certificate store, where LoadAnnahmeAgv keeps the receiving
    /// offices' and the transfers read the sender's each time), so there is nothing to reload.
    /// </summary>
    public void LoadAnnahmeAgv(AbsenderOnlineversand absender)
    {
    }
  }
}
