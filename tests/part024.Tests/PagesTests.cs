/*
 * Drives the payroll view's page functions on buffers from Module1Tests.Low. View builds a view
 * with its calling mode at offset 6868 and creates its window through Module1.soo. RecordRoundTrip
 * creates a page dialog under that view, points one of its slots at a separate record and fills
 * the record with a byte pattern. It runs Module1Tests.RoundTrip over the record, then checks the
 * listed (offset, size) ranges. Other tests place inputs at fixed offsets and read what the
 * recalculation, rounding, page-leave check, period save and selection update leave there. The
 * period save gets NSubstitute fakes for ISession and ISQLQuery through a GCHandle.
 */
using System;
using NHibernate;
using NSubstitute;
using Xunit;

/// <summary>The payroll view's pages (one-off payments, company car, pensions, construction levy, winter shortfall, payee, ...).</summary>
public unsafe class PagesTests
{
  /// <summary>A view with a window in the given calling mode.</summary>
  static byte* View(int callingArt)
  {
    // 9400 bytes reach past the highest offset the tests use, 9356 + 4.
    var view = Module1Tests.Low(9400);
    *(int*)(view + 6868) = callingArt;
    // Created with no parent window.
    Module1.soo((CProFormView*)view, null, null, 0, null, null, 0, null);
    return view;
  }

  /// <summary>
  /// A page dialog created in the view whose values lie in a record at the 32-bit pointer in slot: the record's fields
  /// (offset, size pairs) go to the controls and back.
  /// </summary>
  static void RecordRoundTrip(byte* view, int slot, Action<IntPtr, IntPtr> doDataExchange, params int[] fields)
  {
    byte* dialog = Module1Tests.Low(4096), record = Module1Tests.Low(1024);
    *(int*)(dialog + slot) = (int)(long)record;
    // The view is passed as the parent window, so the page is created in it.
    Module1.soo((CProFormView*)dialog, null, null, 0, null, (CWnd*)view, 0, null);
    for (int i = 0; i < 1024; i++)
    {
      // Values run 1..251 and are never zero, so each listed byte has a known nonzero value to
      // compare after the round trip.
      record[i] = (byte)(i % 251 + 1);
    }
    Module1Tests.RoundTrip(record, 1024, dx => doDataExchange((IntPtr)dialog, dx));
    // Only the listed ranges are checked; other bytes of the record may differ.
    for (int f = 0; f < fields.Length; f += 2)
    {
      for (int i = fields[f]; i < fields[f] + fields[f + 1]; i++)
      {
        Assert.True((byte)(i % 251 + 1) == record[i], $"byte {i}");
      }
    }
  }

  [Fact]
  public void Page_dialogs_data_goes_to_their_controls_and_back()
  {
    var view = View(107);
    RecordRoundTrip(view, 1480, (d, dx) => Module1.FirmenwagenDlg_DoDataExchange((CFirmenwagenDlg*)d, (CDataExchange*)dx),
      208, 4, 216, 16, 232, 16, 360, 4, 368, 8, 396, 16, 408, 8, 424, 16);
    RecordRoundTrip(view, 1928, (d, dx) => Module1.WinterausfallDlg_DoDataExchange((CWinterausfallDlg*)d, (CDataExchange*)dx),
      220, 4, 312, 16, 336, 8, 524, 4);
    RecordRoundTrip(view, 968, (d, dx) => Module1.UmlageBauDlg_DoDataExchange((CUmlageBauDlg*)d, (CDataExchange*)dx),
      220, 4, 472, 16, 504, 12, 524, 4);
    RecordRoundTrip(view, 356, (d, dx) => Module1.ZahlungsEmpfDlg_DoDataExchange((CZahlungsEmpfDlg*)d, (CDataExchange*)dx),
      248, 4, 256, 24, 292, 8);
    RecordRoundTrip(view, 872, (d, dx) => Module1.OffDienstDlg_DoDataExchange((COffDienstDlg*)d, (CDataExchange*)dx),
      224, 8, 288, 24);
    RecordRoundTrip(view, 2376, (d, dx) => Module1.EZ_BruttoDlg_DoDataExchange((CEZ_BruttoDlg*)d, (CDataExchange*)dx),
      240, 96, 344, 4, 352, 8);
    RecordRoundTrip(view, 1200, (d, dx) => Module1.EZ_EinmalzahlungDlg_DoDataExchange((CEZ_EinmalzahlungDlg*)d, (CDataExchange*)dx),
      212, 12, 232, 12, 248, 32, 368, 4, 388, 8, 400, 12);
    RecordRoundTrip(view, 2240, (d, dx) => Module1.EZ_MaerzklauselDlg_DoDataExchange((CEZ_MaerzklauselDlg*)d, (CDataExchange*)dx),
      536, 8, 552, 16);

    // The starting flags 1, 0, 0, 1 must come through the exchange unchanged.
    var transitionZone = new CGleitzoneDlg { gzAllowed = 1, azBisherAllowed = 1 };
    CGleitzoneDlg* zone = &transitionZone;
    Module1Tests.RoundTrip(zone, sizeof(CGleitzoneDlg), dx => Module1.GleitzoneDlg_DoDataExchange(zone, (CDataExchange*)dx));
    Assert.Equal(new[] { 1, 0, 0, 1 }, new[] { zone->gzAllowed, zone->gzBisherAllowed, zone->azAllowed, zone->azBisherAllowed });
  }

  /// <summary>
  /// Per day is n / 30, the difference is n - l floored at 0, the sum is a + b, and the rest is the
  /// difference minus the sum. First row: 1200 - 1000 = 200, 200 - 160 = 40, and 40 / 30 = 1.33.
  /// Last row: 700 - 900 = -200, and -200 / 30 = -6.67.
  /// </summary>
  [Theory]
  [InlineData(1200.0, 1000.0, 100.0, 60.0, 40.0, 1.33)]
  [InlineData(1000.0, 1200.0, 0.0, 0.0, 0.0, 0.0)]     // the difference is not negative
  [InlineData(1000.0, 300.0, 500.0, 400.0, -200.0, -6.67)] // the rest is
  public void SV_allowance_per_day_from_its_amounts(double n, double l, double a, double b, double rest, double restPerDay)
  {
    var dlg = Module1Tests.Low(1024);
    *(double*)(dlg + 824) = n;
    *(double*)(dlg + 832) = l;
    *(double*)(dlg + 864) = a;
    *(double*)(dlg + 872) = b;
    Module1.SV_FreibetragDlg_Recalculate((CSV_FreibetragDlg*)dlg);
    Assert.Equal(n / 30, *(double*)(dlg + 904));
    Assert.Equal(Math.Max(n - l, 0), *(double*)(dlg + 920));
    Assert.Equal(a + b, *(double*)(dlg + 928));
    Assert.Equal(rest, *(double*)(dlg + 952), 2);
    Assert.Equal(restPerDay, *(double*)(dlg + 960), 2);
  }

  /// <summary>
  /// Results are in hundredths: 10.0 and 12.34 give 2000, that is 20.00, while 9.99 and -5.0 give
  /// 0.
  /// </summary>
  [Theory]
  [InlineData(12.34, 2000)]
  [InlineData(9.99, 0)]
  [InlineData(10.0, 2000)]
  [InlineData(-5.0, 0)]
  public void Amount_in_steps_of_20(double amount, int hundredths)
  {
    Assert.Equal(hundredths, Module1.mxy(null, amount));
  }

  [Theory]
  [InlineData(307, 1224, 0)] // the public-service page: its Validate lets it go
  [InlineData(309, 1252, 0)] // the one-off payment (BBG) page likewise
  [InlineData(301, 0, 0)]    // the list: nothing to check
  public void View_leaves_a_page_when_its_check_allows(int page, int slot, int blocked)
  {
    // Calling mode 102. The current page id goes to offset 9312, and a page with a check gets a
    // dialog buffer in its slot.
    var view = View(102);
    *(int*)(view + 9312) = page;
    if (slot != 0)
    {
      *(int*)(view + slot) = (int)(long)Module1Tests.Low(1024);
    }
    // 0 means the view may leave the page.
    Assert.Equal(blocked, Module1.mxu((CAbrechnungView*)view, 0));
  }

  [Theory]
  [InlineData(102, 1)]
  [InlineData(101, 0)] // the yearly view stores no period
  public void Period_of_the_view_is_stored_for_the_company(int callingArt, int stored)
  {
    var query = Substitute.For<ISQLQuery>();
    // Returning the query itself lets chained SetParameter calls reach the same fake.
    query.SetParameter(Arg.Any<string>(), Arg.Any<int>()).Returns(query);
    var session = Substitute.For<ISession>();
    session.CreateSQLQuery(Arg.Any<string>()).Returns(query);
    var view = View(callingArt);
    *(int*)(view + 9208) = 5;
    *(int*)(view + 9212) = 2024;
    // The fake session reaches the view as a GCHandle pointer stored as a 32-bit value at offset
    // 9356.
    var handle = System.Runtime.InteropServices.GCHandle.Alloc(session);
    *(int*)(view + 9356) = (int)System.Runtime.InteropServices.GCHandle.ToIntPtr(handle);
    // Global company index, which the query receives as the idx parameter.
    Module1.g_lIdxFirma = 3;
    try
    {
      // The call returns 1 in both modes; only mode 102 stores.
      Assert.Equal(1, Module1.AbrechnungView_SavePeriod((CAbrechnungView*)view));
    }
    finally
    {
      handle.Free();
    }
    // The flag at 9224 and each received call count 1 when stored and 0 when not; Received(0)
    // asserts no such call.
    Assert.Equal(stored, *(int*)(view + 9224));
    query.Received(stored).SetParameter("monat", 5);
    query.Received(stored).SetParameter("jahr", 2024);
    query.Received(stored).SetParameter("idx", 3);
    query.Received(stored).ExecuteUpdate();
  }

  /// <summary>
  /// Keys sit at 1488..1512 in steps of 4 and the choice at 1516; choice 3 clears none.
  /// </summary>
  [Theory]
  [InlineData(0, new[] { 1496, 1508, 1512 })]
  [InlineData(1, new[] { 1488, 1492, 1500, 1504 })]
  [InlineData(2, new[] { 1488, 1492, 1496, 1500, 1504, 1508, 1512 })]
  [InlineData(3, new int[0])]
  public void Period_choice_clears_the_keys_it_does_not_use(int choice, int[] cleared)
  {
    var dlg = Module1Tests.Low(2048);
    *(int*)(dlg + 1516) = choice;
    // Preset to 7 so keys left alone differ from cleared ones, which become -1.
    for (int key = 1488; key <= 1512; key += 4)
    {
      *(int*)(dlg + key) = 7;
    }
    Module1.ZeitraumBADlg_UpdateSelection((CZeitraumBADlg*)dlg);
    for (int key = 1488; key <= 1512; key += 4)
    {
      Assert.Equal(Array.IndexOf(cleared, key) >= 0 ? -1 : 7, *(int*)(dlg + key));
    }
  }
}
