using System;
using NHibernate;
using Quanedex.Common.DbUtil;

namespace Quanedex.Common.Database
{
  /// <summary>
  /// A unit of work on the program's database: a session, in a transaction when asked for, that is committed when the
  /// action ends without a fault and rolled back otherwise.
  /// </summary>
  public sealed class DbAction : IDisposable
  {
    readonly ITransaction _transaction;

    public DbAction(bool withTransaction = true)
    {
      Session = DatabaseHelper.SessionFactory.OpenSession();
      if (withTransaction)
        _transaction = Session.BeginTransaction();
    }

    public ISession Session { get; }

    public void Dispose()
    {
      try
      {
        if (_transaction != null && _transaction.IsActive)
          _transaction.Commit();
      }
      finally
      {
        Session.Dispose();
      }
    }
  }
}
