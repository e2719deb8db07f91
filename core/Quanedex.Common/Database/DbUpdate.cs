/*
 * Collects, at construction, the update steps the database still lacks and runs them in order in
 * Execute, raising events before and after each step. A step that throws stops the loop; UpdateEnd
 * still fires and the exception passes on. DbFixData takes the highest SQL update version read
 * before any step runs. The Firebird system table RDB$RELATIONS tells whether the tracking tables
 * exist yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Quanedex.Common.Database.Conditions;

namespace Quanedex.Common.Database
{
  /// <summary>
  /// Runs the update steps that the database lacks, in the order given; the first step that fails
  /// stops the update. DbFixData holds the versions that the data fixes are chosen by.
  /// </summary>
  public class DbUpdate : IDisposable
  {
    readonly List<IDbUpdateEntry> _appliedUpdateScripts = new List<IDbUpdateEntry>();

    public DbUpdate(ISessionFactory sessionFactory, IEnumerable<IDbUpdateEntry> updateEntries, DbFix dbFix)
    {
      DbFix = dbFix;
      // Max over an empty sequence of Version yields null, so a new database starts with no
      // version here.
      DbFixData = new DbFixConditionData(null, GetSqlUpdateVersions(sessionFactory).Max());
      // The list is fixed now, so steps applied later by other means still run in Execute.
      MissingUpdateEntries = updateEntries.Where(x => !x.IsUpdateApplied).ToList();
    }

    public event EventHandler UpdateStart;
    public event EventHandler<DbUpdateExecuteScriptEventArgs> UpdateScriptProcessing;
    public event EventHandler<DbUpdateExecuteScriptEventArgs> UpdateScriptProcessed;
    public event EventHandler UpdateEnd;

    public DbFix DbFix { get; }

    public DbFixConditionData DbFixData { get; set; }

    public IList<IDbUpdateEntry> MissingUpdateEntries { get; }

    public IEnumerable<IDbUpdateEntry> AppliedUpdateScripts => _appliedUpdateScripts;

    /// <summary>The versions of the SQL update scripts that the database has run; none for a new database.</summary>
    public static IEnumerable<Version> GetSqlUpdateVersions(ISessionFactory sessionFactory)
    {
      using (var session = sessionFactory.OpenStatelessSession())
      {
        if (!TableExists(session, "SQL_UPDATE"))
          return new List<Version>();
        return session.CreateSQLQuery("SELECT VERSION FROM SQL_UPDATE").List<string>().Select(x => new Version(x)).ToList();
      }
    }

    internal static bool TableExists(IStatelessSession session, string table)
    {
      // The name is compared exactly, so callers pass it in the upper case Firebird stores for
      // unquoted names.
      return Convert.ToInt32(session.CreateSQLQuery("SELECT COUNT(*) FROM RDB$RELATIONS WHERE RDB$RELATION_NAME = :name").SetParameter("name", table).UniqueResult()) > 0;
    }

    public void Execute()
    {
      UpdateStart?.Invoke(this, EventArgs.Empty);
      try
      {
        for (var i = 0; i < MissingUpdateEntries.Count; i++)
        {
          var args = new DbUpdateExecuteScriptEventArgs(MissingUpdateEntries[i], i, MissingUpdateEntries.Count);
          UpdateScriptProcessing?.Invoke(this, args);
          MissingUpdateEntries[i].Execute();
          // A step counts as applied only if its own check confirms it after running; one that
          // returns without recording itself is left out.
          if (MissingUpdateEntries[i].IsUpdateApplied)
            _appliedUpdateScripts.Add(MissingUpdateEntries[i]);
          UpdateScriptProcessed?.Invoke(this, args);
        }
      }
      finally
      {
        UpdateEnd?.Invoke(this, EventArgs.Empty);
      }
    }

    public void Dispose()
    {
    }
  }
}
