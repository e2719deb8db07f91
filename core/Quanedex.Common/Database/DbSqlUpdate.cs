using System;
using System.Linq;
using NHibernate;

namespace Quanedex.Common.Database
{
  /// <summary>
  /// A SQL update script of one version. Its statements end with ';' at the end of a line and are
  /// committed one by one (Firebird makes new tables usable only after their commit); the version is
  /// recorded in SQL_UPDATE when all have run.
  /// </summary>
  public class DbSqlUpdate : IDbUpdateEntry
  {
    readonly ISessionFactory _sessionFactory;

    public DbSqlUpdate(ISessionFactory sessionFactory, Version version, string script)
    {
      _sessionFactory = sessionFactory;
      Version = version;
      Script = script;
    }

    public Version Version { get; }

    public string Script { get; }

    public string UpdateId => "Sql" + Version;

    public string Description => "Datenbank-Update " + Version;

    public bool IsUpdateApplied => DbUpdate.GetSqlUpdateVersions(_sessionFactory).Contains(Version);

    public void Execute()
    {
      var statements = Script.Replace("\r", "").Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries)
        .Select(x => x.Trim().TrimEnd(';')).Where(x => x.Length > 0);
      using (var session = _sessionFactory.OpenStatelessSession())
      {
        foreach (var statement in statements)
        {
          using (var transaction = session.BeginTransaction())
          {
            session.CreateSQLQuery(statement).ExecuteUpdate();
            transaction.Commit();
          }
        }

        using (var transaction = session.BeginTransaction())
        {
          session.CreateSQLQuery("INSERT INTO SQL_UPDATE (VERSION, AUSGEFUEHRT) VALUES (:version, CURRENT_TIMESTAMP)").SetParameter("version", Version.ToString()).ExecuteUpdate();
          transaction.Commit();
        }
      }
    }
  }
}
