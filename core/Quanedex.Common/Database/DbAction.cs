using System;
using NHibernate;
using Quanedex.Common.DbUtil;

// in the namespace that all its users import (the entities they work on)
namespace Quanedex.Entities
{
  /// <summary>
  /// A unit of work on the program's database: a session, in a transaction when asked for. The caller commits the
  /// transaction; an action that ends without its commit is rolled back. An action opened while another is open on the
  /// thread works in that one's session, without a transaction of its own (the outer one commits), and its end leaves
  /// the session open. The innermost open action of the thread is <see cref="Current"/>, for the calls that work in
  /// their caller's action.
  /// </summary>
  public sealed class DbAction : IDisposable
  {
    [ThreadStatic] static DbAction _current;
    readonly DbAction _outer;

    public DbAction(bool withTransaction = true)
    {
      _outer = _current;
      Session = _outer?.Session ?? DatabaseHelper.SessionFactory.OpenSession();
      if (withTransaction && _outer == null)
        Transaction = Session.BeginTransaction();
      _current = this;
    }

    public static DbAction Current => _current;

    public ISession Session { get; }

    public ITransaction Transaction { get; }

    public void Dispose()
    {
      _current = _outer;
      if (_outer != null)
        return;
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
