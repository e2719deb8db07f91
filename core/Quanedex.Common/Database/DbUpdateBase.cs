using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Quanedex.Common.DbUtil;

namespace Quanedex.Common.Database
{
  /// <summary>
  /// An update written in code. It counts as applied when all its keys (DbInfoUpdateIds) stand in
  /// the table DBINFO.
  /// </summary>
  public abstract class DbUpdateBase : IDbUpdateEntry
  {
    public abstract string UpdateId { get; }

    public abstract string Description { get; }

    public abstract void Execute();

    protected virtual IEnumerable<string> DbInfoUpdateIds => new[] { UpdateIdToDbInfoKey(UpdateId) };

    /// <summary>The progress display while the update runs; none unless one is handed in.</summary>
    public IDbUpdateProgress ProgressDialog { get; set; }

    protected bool HasProgressDialog => ProgressDialog != null;

    protected bool IsAborted => HasProgressDialog && ProgressDialog.IsAborted;

    protected static string UpdateIdToDbInfoKey(string updateId) => "Update." + updateId;

    public bool IsUpdateApplied
    {
      get
      {
        using (var session = DatabaseHelper.SessionFactory.OpenStatelessSession())
        {
          if (!DbUpdate.TableExists(session, "DBINFO"))
            return false;
          var keys = session.CreateSQLQuery("SELECT NAME FROM DBINFO").List<string>();
          return DbInfoUpdateIds.All(keys.Contains);
        }
      }
      protected set
      {
        using (var session = DatabaseHelper.SessionFactory.OpenStatelessSession())
        using (var transaction = session.BeginTransaction())
        {
          session.CreateSQLQuery("DELETE FROM DBINFO WHERE NAME IN (:keys)").SetParameterList("keys", DbInfoUpdateIds.ToList()).ExecuteUpdate();
          if (value)
            foreach (var key in DbInfoUpdateIds)
              session.CreateSQLQuery("INSERT INTO DBINFO (NAME, WERT) VALUES (:key, '1')").SetParameter("key", key).ExecuteUpdate();
          transaction.Commit();
        }
      }
    }
  }

  /// <summary>What an update in code shows of its progress.</summary>
  public interface IDbUpdateProgress
  {
    bool IsAborted { get; }

    void Start();

    void Start(int steps);

    void SetStatus(string status);

    void AddStep();
  }
}
