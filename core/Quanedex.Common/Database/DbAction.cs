using System;
using NHibernate;
using Quanedex.Common.DbUtil;

namespace Quanedex.Common.Database
{
  /// <summary>
  /// A unit of work on the program's database: a session, in a transaction when asked for. The caller commits the
  /// transaction; an action that ends without its commit is rolled back.
  /// </summary>
  public sealed class DbAction : IDisposable
  {
    public DbAction(bool withTransaction = true)
    {
      Session = DatabaseHelper.SessionFactory.OpenSession();
      if (withTransaction)
        Transaction = Session.BeginTransaction();
    }

    public ISession Session { get; }

    public ITransaction Transaction { get; }

    public void Dispose()
    {
      try
      {
        Transaction?.Dispose();
      }
      finally
      {
        Session.Dispose();
      }
    }
  }
}
