/*
 * Tests the part015 Module1 in two ways. Native dialog structures are laid out in mmap'd memory
 * below 4 GB, and Module1 runs against a Firebird database that DatabaseFixture builds and seeds.
 * Dialog tests write CString references, dates and flags at fixed offsets. RoundTrip runs the
 * exchange in both directions with the memory zeroed in between, so only values that went through
 * the controls come back. Look-up tests read the states, receiving offices and key lists the
 * fixture inserted, and pure tests cover month lengths, pension-type plausibility and the id-table
 * index. All tests share the fixture's single session.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using NHibernate;
using NHibernate.Context;
using Quanedex.Common;
using Quanedex.Common.DbUtil;
using Quanedex.Common.FbUtils;
using Quanedex.Entities;
using Quanedex.Lohn.Common.Legacy;
using Stubs.NativeMfc;
using Xunit;

/// <summary>Part 015's Module1: dialog callbacks on native memory, the look-ups on a database of the program's schema, the pure checks.</summary>
public unsafe class Module1Tests : IClassFixture<DatabaseFixture>
{
  /// <summary>
  /// The libc mmap lets the test request memory at a chosen low address, so that 32-bit pointers
  /// into it stay valid.
  /// </summary>
  [DllImport("libc")]
  static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

  /// <summary>
  /// Next address hint, moved up 1 MB per attempt and after each success, so that later blocks are
  /// requested above earlier ones.
  /// </summary>
  static long _low = 0x10000000;

  /// <summary>Zeroed memory below 4 GB (anonymous, at a free address there), as the module's (uint) pointer arithmetic needs it.</summary>
  static byte* Low(int size)
  {
    for (;; _low += 0x100000)
    {
      // Protection 3 is read plus write, and flags 0x22 are private plus anonymous with fd -1. The
      // address is only a hint, so the kernel may place the block elsewhere.
      var p = mmap((IntPtr)_low, (UIntPtr)size, 3, 0x22, -1, IntPtr.Zero);
      // The result is rejected when it is the failure value (-1) or when the block would reach
      // past 4 GB. The loop then tries the next megabyte.
      if ((long)p > 0 && (long)p < uint.MaxValue - size)
      {
        _low += 0x100000;
        return (byte*)p;
      }
    }
  }

  /// <summary>
  /// The 32-bit reference from Native.CStringRef goes where the dialog keeps its CString member.
  /// </summary>
  static void SetText(byte* b, int offset, string s) => *(int*)(b + offset) = Native.CStringRef(s);

  static string Text(byte* b, int offset) => new string(Native.CStringChars(b + offset));

  /// <summary>
  /// The GCHandle value is stored as 32 bits so that the module can turn it back into the managed
  /// object.
  /// </summary>
  static void Root(byte* b, int offset, object o) => *(int*)(b + offset) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(o));

  /// <summary>
  /// Each RoundTrip takes the next number, so every exchange runs as a different window.
  /// </summary>
  static int _window = 100;

  unsafe delegate void Ddx(byte* dialog, CDataExchange* pDX);

  /// <summary>Members to controls (save 0), the members cleared, then controls to members (save 1), as a dialog of its own window.</summary>
  static void RoundTrip(byte* dialog, int size, Ddx ddx)
  {
    // The two ints form the CDataExchange: [0] is the direction flag, left at 0 for the first pass
    // from members to controls, and [1] is the window.
    int* dx = stackalloc int[2];
    dx[1] = ++_window;
    ddx(dialog, (CDataExchange*)dx);
    // Zeroing the members between passes makes the second pass prove that the values come back
    // from the controls.
    for (int i = 0; i < size; i++)
    {
      dialog[i] = 0;
    }
    dx[0] = 1;
    ddx(dialog, (CDataExchange*)dx);
  }

  readonly DatabaseFixture _database;

  public Module1Tests(DatabaseFixture database)
  {
    _database = database;
  }

  ISession Database() => _database.Session;

  [Fact]
  public void A1_applicant_tab_exchanges_its_fields_with_the_controls()
  {
    var dialog = Low(4200);
    SetText(dialog, 168, "Anna");
    SetText(dialog, 172, "Berger");
    SetText(dialog, 196, "12150385B123");
    *(double*)(dialog + 208) = new DateTime(1985, 3, 15).ToOADate();
    *(int*)(dialog + 4044) = 1; // private cover: its insurer fields take part
    SetText(dialog, 732, "Private Kranken AG");
    *(int*)(dialog + 4056) = 1;
    RoundTrip(dialog, 4200, (b, dx) => Module1.Tab1DoDataExchange((CBescheinigungA1Tab1Dlg*)b, dx));
    Assert.Equal("Anna", Text(dialog, 168));
    Assert.Equal("Berger", Text(dialog, 172));
    Assert.Equal("12150385B123", Text(dialog, 196));
    // The date is stored as an OLE automation double and comes back to the same day.
    Assert.Equal(new DateTime(1985, 3, 15), DateTime.FromOADate(*(double*)(dialog + 208)));
    Assert.Equal(1, *(int*)(dialog + 4056));
    Assert.Equal("", Text(dialog, 732)); // the flag was cleared with the rest: the private fields stay out
  }

  [Fact]
  public void Exception_tab_saves_the_applicant_with_the_receiving_office_of_its_number()
  {
    var session = Database();
    var dialog = Low(3500);
    SetText(dialog, 168, "Anna");
    SetText(dialog, 172, "Berger");
    SetText(dialog, 196, "12150385B123");
    SetText(dialog, 688, "AOK Bayern");
    var bescheinigung = new BescheinigungA1();
    // The certificate entity and the session are handed over as GC handles at the offsets SaveData
    // reads them from.
    Root(dialog, 3408, bescheinigung);
    Root(dialog, 3420, session);
    // The return of 1 means the save succeeded, and the entity fields below were filled from the
    // dialog texts.
    Assert.Equal(1, Module1.A1AusnahmeTab1Dlg_SaveData((CBescheinigungA1AusnahmeTab1Dlg*)dialog, 0, 0));
    Assert.Equal("Anna", bescheinigung.AN_Vorname);
    Assert.Equal("Berger", bescheinigung.AN_Nachname);
    Assert.Equal("12150385B123", bescheinigung.AN_Versicherungsnummer);
    Assert.Equal("AOK Bayern", bescheinigung.KV_Name);
    // The number and the attached office agree: 93121302 is the Betriebsnummer of the office the
    // fixture seeded under that name.
    Assert.Equal("93121302", bescheinigung.Empfaengernummer);
    Assert.Equal("Deutsche Verbindungsstelle Krankenversicherung - Ausland", bescheinigung.Annahmestelle.Name);
    Assert.Null(bescheinigung.AN_Land); // no country chosen: the reference stays as it was
  }

  [Fact]
  public void States_receiving_offices_and_key_lists_are_looked_up()
  {
    var session = Database();
    Assert.Equal("Schweiz", Persondaten.GetStaat(session, "CH").Bezeichnung);
    // An unknown code and an empty code both give null rather than an exception.
    Assert.Null(Persondaten.GetStaat(session, "XX"));
    Assert.Null(Persondaten.GetStaat(session, ""));
    Assert.Equal(session.Query<Annahmestelle>().Single(x => x.Betriebsnummer == "17625773").Id, Annahmestellen.GetAnnahmestelleId(session, "17625773"));
    // An unknown Betriebsnummer gives the id 0.
    Assert.Equal(0, Annahmestellen.GetAnnahmestelleId(session, "66667777"));
    var staaten = Persondaten.GetSchluesselBezeichnung(session, Persondaten.SchluesselArt.eBesStaat1, null);
    // The keys come back as 1, 2, although the fixture inserted key 2 before key 1.
    Assert.Equal(new[] { 1, 2 }, staaten.Keys.ToArray());
    Assert.Equal("Entsendung", staaten[2].Bezeichnung);
    // The third argument filters by group, and only Baustelle carries group 2 in list 2.
    Assert.Equal(new[] { 2 }, Persondaten.GetSchluesselBezeichnung(session, Persondaten.SchluesselArt.eBesStaat2, 2).Keys.ToArray());
  }

  [Fact]
  public void Employment_tab_loads_the_key_list_of_the_chosen_state()
  {
    var session = Database();
    var dialog = Low(4500);
    Root(dialog, 4440, session);
    int window = 1;
    // Each of the six combo boxes gets a distinct window number in the int 32 bytes into its
    // structure.
    foreach (var combo in new[] { 456, 1480, 3376, 3504, 3632, 3760 })
    {
      *(int*)(dialog + combo + 32) = window++; // each combo box its own window
    }
    *(int*)(dialog + 204) = 1; // the second state
    Module1.A1Tab2Dlg_RefillCombo((CBescheinigungA1Tab2Dlg*)dialog);
    // RefillCombo keeps the loaded dictionary behind a GC root at offset 4448, and the test reads
    // it back from there.
    var liste = (System.Collections.Generic.Dictionary<int, Persondaten.SchluesselBezeichnung>)Native.GcRootTarget(dialog + 4448);
    // Both entries of key list 2 appear, in key order 1, 2.
    Assert.Equal(new[] { "Seeschiff", "Baustelle" }, liste.Values.Select(x => x.Bezeichnung).ToArray());
  }

  [Fact]
  public void New_employee_is_one_that_is_not_marked_old()
  {
    var session = Database();
    var neu = new Person { IstAlt = false };
    var alt = new Person { IstAlt = true };
    session.Save(neu);
    session.Save(alt);
    session.Flush();
    // IstNeuerMitarbeiter takes its session from CurrentSessionContext, so the fixture's session
    // is bound here and unbound in finally for the tests that follow.
    CurrentSessionContext.Bind(session);
    try
    {
      Assert.Equal(1, Module1.IstNeuerMitarbeiter(neu.Id));
      Assert.Equal(0, Module1.IstNeuerMitarbeiter(alt.Id));
      // An id with no stored person gives 1, the same answer as a person not marked old.
      Assert.Equal(1, Module1.IstNeuerMitarbeiter(alt.Id + 100)); // no such person
      // The id 0 and the large id below both give 0, unlike the missing id above.
      Assert.Equal(0, Module1.IstNeuerMitarbeiter(0));
      Assert.Equal(0, Module1.IstNeuerMitarbeiter(1246576928));
    }
    finally
    {
      CurrentSessionContext.Unbind(DatabaseHelper.SessionFactory);
    }
  }

  [Fact]
  public void Certificate_dialogs_exchange_their_fields_with_the_controls()
  {
    var dialog = Low(400);
    void Check(Ddx ddx, params int[] offsets)
    {
      // Each int is filled with 1000 plus its index, so the value at byte offset o is 1000 + o /
      // 4. For example, offset 172 holds 1043.
      for (int i = 0; i < 100; i++)
      {
        ((int*)dialog)[i] = 1000 + i;
      }
      RoundTrip(dialog, 400, ddx);
      foreach (var offset in offsets)
      {
        // Only the listed offsets are checked, and each must have come back from its control with
        // its original value.
        Assert.Equal(1000 + offset / 4, *(int*)(dialog + offset));
      }
    }
    Check((b, dx) => Module1.A1Tab3Dlg_DoDataExchange((CBescheinigungA1Tab3Dlg*)b, dx), 172, 176, 180, 184, 328, 348); // date of 12 bytes at 176
    Check((b, dx) => Module1.A1Tab4Dlg_DoDataExchange((CBescheinigungA1Tab4Dlg*)b, dx), 168, 184, 192, 216);
    Check((b, dx) => Module1.A1Tab5Dlg_DoDataExchange((CBescheinigungA1Tab5Dlg*)b, dx), 168, 184);
    Check((b, dx) => Module1.AuswahlDlg_DoDataExchange((CBescheinigungAuswahlDlg*)b, dx), 328, 332);
    Check((b, dx) => Module1.SendMeldungDoDataExchange((CDlgSendMeldung*)b, dx), 168, 176, 184);
    Check((b, dx) => Module1.MeldungStatusDlgDoDataExchange((CMeldungStatusDlg*)b, dx), 168);
  }

  [Theory]
  [InlineData(2, 2024, 29)]
  [InlineData(2, 1900, 28)]
  [InlineData(2, 2000, 29)]
  [InlineData(4, 2023, 30)]
  [InlineData(13, 2023, 31)] // no month: 31
  public void Days_per_month(int month, int year, int days)
  {
    Assert.Equal(days, Module1.GetDaysPerMonth(month, year));
  }

  [Theory]
  [InlineData(2, 1, 1, 1, 1, 1)]
  [InlineData(8, 0, 3, 0, 0, 0)] // RV 3
  [InlineData(9, 0, 1, 2, 0, 0)] // AV 2
  [InlineData(3, 2, 1, 0, 0, 0)] // KV 2
  [InlineData(4, 0, 3, 2, 0, 1)] // type 4 takes RV 3 and any AV
  [InlineData(5, 3, 1, 0, 0, 0)] // KV 3
  [InlineData(6, 1, 6, 0, 0, 0)] // RV 6
  [InlineData(1, 1, 2, 2, 2, 1)] // type not listed
  public void Pension_type_rules_out_contribution_groups(int rentenart, int kv, int rv, int av, int pv, int plausibel)
  {
    // The columns are pension type, KV, RV, AV and PV. The result is 1 when the groups fit the
    // type and 0 when the type rules one of them out.
    Assert.Equal(plausibel, Module1.IsPlausibelRentenartBeitragsgruppe(rentenart, kv, rv, av, pv));
  }

  [Theory]
  [InlineData(20, 1)]
  [InlineData(99, 3)] // missing: the index of the end entry
  public void Id_table_index_of_an_id(int id, int index)
  {
    // The fourth entry stays zeroed and ends the table. The three filled entries carry ulID 1 to 3
    // and lIdx 10, 20, 30.
    var table = new ID_TABLE[4];
    for (int i = 0; i < 3; i++)
    {
      table[i].ulID = (uint)(i + 1);
      table[i].lIdx = 10 * (i + 1);
    }
    fixed (ID_TABLE* t = table)
    {
      // The id is compared with lIdx, so 20 finds position 1, and a missing id stops at the zeroed
      // end entry, position 3.
      Assert.Equal(index, Module1.GetIdTableIndex(t, id));
      Assert.Equal(0, Module1.GetIdTableIndex(t + 3, id)); // empty table
    }
  }
}

/// <summary>A database of the program's schema, as the start program's update scripts create it (on the Firebird server at 127.0.0.1), with states, receiving offices and key lists.</summary>
public class DatabaseFixture : IDisposable
{
  /// <summary>
  /// Each fixture gets a fresh temp folder, so databases from other runs are never reused.
  /// </summary>
  readonly string _dir = Path.Combine(Path.GetTempPath(), "part015-" + Guid.NewGuid().ToString("N"));
  /// <summary>
  /// The previous database type is kept so that Dispose can restore the global setting.
  /// </summary>
  readonly DDatabaseType _type = DConfiguration.SysDbType;

  public DatabaseFixture()
  {
    DConfiguration.SysDbDir = _dir;
    DConfiguration.SysDbType = DDatabaseType.Firebird;
    // Pooling is turned off on the connection that creates the database, and the default fix
    // entries then bring its schema up through the updater.
    FbUtil.CreateDatabase(DatabaseHelper.DatabaseName, FbUtil.GetConnectionString(DatabaseHelper.DatabaseName) + ";Pooling=false");
    DatabaseHelper.CreateUpdater(DatabaseHelper.CreateFix(DatabaseHelper.GetDefaultDbFixEntries())).Execute();
    Session = DatabaseHelper.SessionFactory.OpenSession();
    Session.Save(new Staat { Id = 37, Kennzeichen = "A", Bezeichnung = "Österreich" });
    Session.Save(new Staat { Id = 161, Kennzeichen = "CH", Bezeichnung = "Schweiz" });
    Session.Save(new Annahmestelle { Name = "Deutsche Verbindungsstelle Krankenversicherung - Ausland", Betriebsnummer = "93121302" });
    Session.Save(new Annahmestelle { Name = "Deutsche Rentenversicherung Bund", Betriebsnummer = "17625773" });
    // The key lists go in as raw SQL. Art 1 has no group, and art 2 has groups 1 and 2, which the
    // group-filter tests depend on.
    foreach (var (art, schluessel, bezeichnung, gruppe) in new[] { (1, 2, "Entsendung", (int?)null), (1, 1, "Ausnahmevereinbarung", null), (2, 1, "Seeschiff", 1), (2, 2, "Baustelle", 2) })
    {
      Session.CreateSQLQuery("INSERT INTO SCHLUESSEL_BEZEICHNUNG (ART, SCHLUESSEL, BEZEICHNUNG, GRUPPE) VALUES (:art, :schluessel, :bezeichnung, :gruppe)")
        .SetParameter("art", art).SetParameter("schluessel", schluessel).SetParameter("bezeichnung", bezeichnung).SetParameter("gruppe", gruppe, NHibernateUtil.Int32).ExecuteUpdate();
    }
    Session.Flush();
    // Clearing after the flush makes later queries read from the database instead of the session
    // cache.
    Session.Clear();
  }

  public ISession Session { get; }

  public void Dispose()
  {
    Session.Dispose();
    DatabaseHelper.SessionFactory.Dispose();
    // Connections are cleared before the folder is deleted, so no pooled connection still holds
    // the database file.
    FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
    Directory.Delete(_dir, true);
    DConfiguration.SysDbType = _type;
  }
}
