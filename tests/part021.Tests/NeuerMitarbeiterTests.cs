/*
 * Gives each test a Firebird database of its own. xUnit constructs the class once per test, and
 * the constructor points DConfiguration at a fresh temporary folder, creates the database and
 * applies the default fix entries through an updater. Dispose then releases and deletes it. The
 * first test saves a new and an old Person and checks IstNeuerMitarbeiter before and after
 * PerStSVView_SetPersonAlt changes the flag. The second saves ceiling rows and reads them back
 * through GetBGSMaxEntgelt.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using NHibernate.Context;
using Quanedex.Common;
using Quanedex.Common.DbUtil;
using Quanedex.Common.FbUtils;
using Quanedex.Entities;
using Xunit;

/// <summary>The new-employee query and flag and the accident-insurance ceiling of part 021 on the start program's database (a database in a temporary folder, through the Firebird server on 127.0.0.1: embedded Firebird hangs the test host under Mono).</summary>
public unsafe class NeuerMitarbeiterTests : IDisposable
{
  readonly string _dir = Path.Combine(Path.GetTempPath(), "part021-" + Guid.NewGuid().ToString("N"));

  public NeuerMitarbeiterTests()
  {
    DConfiguration.SysDbType = DDatabaseType.Firebird;
    DConfiguration.SysDbDir = _dir;
    FbUtil.CreateDatabase(null, null);
    // The updater brings the empty database to the schema the entities need before any test saves.
    using (var update = DatabaseHelper.CreateUpdater(DatabaseHelper.CreateFix(DatabaseHelper.GetDefaultDbFixEntries())))
    {
      update.Execute();
    }
  }

  public void Dispose()
  {
    // Pooled connections keep the database file open, so the pools are cleared before the folder
    // can be deleted.
    FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
    Directory.Delete(_dir, true);
  }

  [Fact]
  public void Employee_is_new_until_the_view_marks_them_old()
  {
    using (var session = DatabaseHelper.SessionFactory.OpenSession())
    {
      // Binding makes this the factory's current session for code that asks for it; it is unbound
      // in finally.
      CurrentSessionContext.Bind(session);
      var neu = new Person();
      var alt = new Person { IstAlt = true };
      using (var tx = session.BeginTransaction())
      {
        session.Save(neu);
        session.Save(alt);
        tx.Commit();
      }
      Assert.Equal(1, Winlohn.Module1.IstNeuerMitarbeiter(neu.Id));
      Assert.Equal(0, Winlohn.Module1.IstNeuerMitarbeiter(alt.Id));
      // An id with no row counts as new, while 0 and 1246576928 count as not new.
      Assert.Equal(1, Winlohn.Module1.IstNeuerMitarbeiter(alt.Id + 100)); // no such row
      Assert.Equal(0, Winlohn.Module1.IstNeuerMitarbeiter(0));
      Assert.Equal(0, Winlohn.Module1.IstNeuerMitarbeiter(1246576928));

      // the SV view sets the flag through the session of its employee record set (a gcroot at 932)
      var handle = GCHandle.Alloc(session);
      try
      {
        // The session reaches the view as a GCHandle pointer stored as a 32-bit value at offset
        // 932.
        var view = new byte[936];
        fixed (byte* v = view)
        {
          *(int*)(v + 932) = (int)GCHandle.ToIntPtr(handle);
          Winlohn.Module1.PerStSVView_SetPersonAlt((CPerStSVView*)v, neu.Id, 1);
          // Clearing drops cached entities so the next check reads the changed row.
          session.Clear();
          Assert.Equal(0, Winlohn.Module1.IstNeuerMitarbeiter(neu.Id));
          Winlohn.Module1.PerStSVView_SetPersonAlt((CPerStSVView*)v, alt.Id, 0);
          Assert.Equal(1, Winlohn.Module1.IstNeuerMitarbeiter(alt.Id));
        }
      }
      finally
      {
        handle.Free();
        CurrentSessionContext.Unbind(DatabaseHelper.SessionFactory);
      }
    }
  }

  [Fact]
  public void Ceiling_of_the_carrier_in_the_year_and_none_for_a_year_without_a_row()
  {
    using (var session = DatabaseHelper.SessionFactory.OpenSession())
    using (var tx = session.BeginTransaction())
    {
      // Carrier 3 has 2024 and 2025, carrier 4 only 2025. So (4, 2024) finds no row and gives 0,
      // even though carrier 3 has that year.
      session.Save(new BgsMaxEntgelt { FbgsIdx = 3, Jahr = 2024, MaxEntgelt = 84000 });
      session.Save(new BgsMaxEntgelt { FbgsIdx = 3, Jahr = 2025, MaxEntgelt = 90000.5 });
      session.Save(new BgsMaxEntgelt { FbgsIdx = 4, Jahr = 2025, MaxEntgelt = 72000 });
      tx.Commit();
    }
    Assert.Equal(90000.5, Module1.GetBGSMaxEntgelt(3, 2025));
    Assert.Equal(72000, Module1.GetBGSMaxEntgelt(4, 2025));
    Assert.Equal(0, Module1.GetBGSMaxEntgelt(4, 2024));
  }
}
