/*
 * Tests Module1 helpers of part 012 directly: days per month, rounding, monthly rates and feature
 * switches. It then drives its grid, grid-source, date and dialog functions on native structures
 * in pinned byte buffers. WithSlots fills their reference slots with GCHandle values. Dialog data
 * exchange is checked for eight dialogs in one way. Listed members are filled with a byte pattern,
 * sent to the controls, zeroed and read back, and the whole buffer must match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using NSubstitute;
using Quanedex.ProCommon.DataSources;
using Xunit;

/// <summary>Part 012's pure helpers and its dialogs' data exchange, on native structures laid out in byte buffers.</summary>
public unsafe class Module1Tests
{
  [Theory]
  [InlineData(2, 2024, 29)]
  [InlineData(2, 2000, 29)]
  [InlineData(2, 1900, 28)]
  [InlineData(11, 2023, 30)]
  [InlineData(12, 2023, 31)]
  public void Days_per_month_follow_the_leap_rule(int month, int year, int days)
  {
    // 1900 is divisible by 100 but not 400, so February has 28 days; 2000 is divisible by 400.
    Assert.Equal(days, Module1.GetDaysPerMonth(month, year));
  }

  [Theory]
  [InlineData(2.675, 2.68)]
  [InlineData(-2.675, -2.68)] // away from zero, as positives
  [InlineData(1.004, 1.0)]
  public void Two_decimals_round_half_up_on_the_magnitude(double value, double rounded)
  {
    Assert.Equal(rounded, Module1.ZweiNachkommastellen(value));
  }

  [Theory]
  [InlineData(1, 33.33)]
  [InlineData(7, 33.34)] // July takes the rounding remainder
  public void Rate_of_month_adds_up_to_the_amount(int month, double rate)
  {
    // 100 over three months is 33.33 each. 3 * 33.33 = 99.99, and July takes the 0.01 left over.
    // The comparison uses 10 decimal places.
    Assert.Equal(rate, Module1.CalcRate(100, month, 3), 10);
  }

  [Fact]
  public void Modules_are_enabled_and_test_sending_follows_the_configuration()
  {
    // Each switch reports 1 (enabled).
    Assert.Equal(1, Module1.IstMaschMeldFreigeschaltet(0));
    Assert.Equal(1, Module1.IstMMFreigeschaltet2006(0));
    Assert.Equal(1, Module1.IstArbeitszeitenUVFreigeschaltet());
    // SysSendTestData is global configuration, so its value is restored in finally.
    bool before = Quanedex.Common.DConfiguration.SysSendTestData;
    try
    {
      Quanedex.Common.DConfiguration.SysSendTestData = true;
      Assert.Equal(1, Module1.IstTestdatenVersand());
      Quanedex.Common.DConfiguration.SysSendTestData = false;
      Assert.Equal(0, Module1.IstTestdatenVersand());
    }
    finally
    {
      Quanedex.Common.DConfiguration.SysSendTestData = before;
    }
  }

  public class Row
  {
    public string Name { get; set; }
    public int Nr { get; set; }
  }

  /// <summary>Runs the action on memory whose gcroot slots at the offsets hold handles, as the native constructors leave them.</summary>
  static void WithSlots(int size, int[] slots, Action<IntPtr, GCHandle[]> action)
  {
    var memory = new byte[size];
    var handles = slots.Select(i => GCHandle.Alloc(null)).ToArray();
    try
    {
      fixed (byte* m = memory)
      {
        for (int i = 0; i < slots.Length; i++)
        {
          *(int*)(m + slots[i]) = (int)GCHandle.ToIntPtr(handles[i]);
        }
        action((IntPtr)m, handles);
      }
    }
    finally
    {
      foreach (var handle in handles)
      {
        handle.Free();
      }
    }
  }

  [Fact]
  public void Grid_takes_its_list_then_the_element_type_and_members_of_it()
  {
    // The handles follow the offset order: the utility at 1752, the list at 1728, the element type
    // at 1740 and the members at 1744.
    WithSlots(1760, new[] { 1752, 1728, 1732, 1740, 1744 }, (g, handles) =>
    {
      handles[0].Target = new CGXNetListUtilsBase(g);
      var rows = new List<Row>();
      Module1.SetGridDataSource((CGXNetListGrid*)g, null, rows);
      Assert.Same(rows, handles[1].Target);
      Assert.Equal(typeof(Row), handles[3].Target);
      Assert.Equal(new[] { "Name", "Nr" }, ((List<CGXNetMemberInfo>)handles[4].Target).Select(m => m.Name));
    });
  }

  [Fact]
  public void Grid_source_sets_its_current_element_with_events_as_asked_then_as_before()
  {
    var utils = Substitute.For<IProGridNetSourceUtils>();
    var row = new Row();
    // A 28-byte source with its utility handle at offset 8 and an events flag byte at 24.
    WithSlots(28, new[] { 8 }, (s, handles) =>
    {
      handles[0].Target = utils;
      byte* source = (byte*)s;
      source[24] = 1; // events on
      int during = -1;
      utils.When(u => u.CurrentElement = row).Do(c => during = source[24]);
      Module1.SetCurrentElement((CProGridNetSource*)s, row, false);
      // With false, the flag is 0 while CurrentElement is set and back at 1 afterwards.
      Assert.Equal(0, during);
      Assert.Equal(1, source[24]);
    });
  }

  [Fact]
  public void Dates_compare_only_when_valid()
  {
    // Two 12-byte dates: the day value as a double, then the int status. a starts at 0 and b at
    // 12, so b's status is at 20.
    var dates = new byte[24];
    fixed (byte* d = dates)
    {
      var a = (ATL.COleDateTime*)d;
      var b = (ATL.COleDateTime*)(d + 12);
      *(double*)a = 45001;
      *(double*)b = 45000;
      // 45001 is one day after 45000.
      Assert.True(Module1.IsLater(a, b));
      Assert.False(Module1.IsEarlierOrEqual(a, b));
      *(int*)(d + 20) = 1; // b invalid: neither later nor earlier
      Assert.False(Module1.IsLater(a, b));
      Assert.False(Module1.IsEarlier(b, a));
      *(int*)(d + 8) = 2;
      *(int*)(d + 20) = 2; // two null dates are the same
      Assert.True(Module1.IsSameDate(a, b));
    }
  }

  /// <summary>Members of one dialog (offset, size) and its DoDataExchange.</summary>
  public static IEnumerable<object[]> Dialogs()
  {
    yield return new object[] { "Erstattung", new[] { 616, 4, 620, 4, 760, 8 } };
    yield return new object[] { "DTA", new[] { 600, 4, 604, 4, 608, 4, 612, 4, 616, 4, 620, 4 } };
    yield return new object[] { "SendBnw", new[] { 172, 4, 220, 4, 228, 4, 232, 4 } };
    yield return new object[] { "PDFArchiv", new[] { 168, 4, 620, 4 } };
    yield return new object[] { "AbrDelete", new[] { 168, 4, 172, 4, 176, 4, 196, 4 } };
    yield return new object[] { "AnzDruck", new[] { 168, 4, 200, 4, 272, 4, 336, 4 } };
    yield return new object[] { "Auswahl", new[] { 976, 4, 1000, 4, 1008, 4, 1464, 4 } };
    yield return new object[] { "DIVAnzeigen", new[] { 168, 4 } };
  }

  static void DoDataExchange(string dialog, byte* d, CDataExchange* dx)
  {
    switch (dialog)
    {
      case "Erstattung": Module1.DoDataExchange((CErstattungDlg*)d, dx); break;
      case "DTA": Module1.DoDataExchange((CDTADlg*)d, dx); break;
      case "SendBnw": Module1.DoDataExchange((CDlgSendBnw*)d, dx); break;
      case "PDFArchiv": Module1.PDFArchivDlg_DoDataExchange((CPDFArchivDlg*)d, dx); break;
      case "AbrDelete": Module1.AbrDeleteDlg_DoDataExchange((CAbrDeleteDlg*)d, dx); break;
      case "AnzDruck": Module1.AnzDruckModalDlg_DoDataExchange((CAnzDruckModalDlg*)d, dx); break;
      case "Auswahl": Module1.AuswahlDlg_DoDataExchange((CAuswahlDlg*)d, dx); break;
      case "DIVAnzeigen": Module1.DoDataExchange((CDIVAnzeigenDlg*)d, dx); break;
    }
  }

  [Theory]
  [MemberData(nameof(Dialogs))]
  public void Dialog_data_goes_to_its_controls_and_back(string dialog, int[] members)
  {
    var dlg = new byte[2000];
    var exchange = new int[2];
    fixed (byte* d = dlg)
    fixed (int* dx = exchange)
    {
      dx[1] = (int)(long)d; // m_pDlgWnd
      for (int i = 0; i < members.Length; i += 2)
      {
        for (int j = 0; j < members[i + 1]; j++)
        {
          // The value i + j + 1 changes with each member and byte, so a member written to the
          // wrong place or with the wrong size would change the buffer.
          d[members[i] + j] = (byte)(i + j + 1);
        }
      }
      var expected = (byte[])dlg.Clone();
      DoDataExchange(dialog, d, (CDataExchange*)dx); // UpdateData(FALSE): members to controls
      // Clearing the whole buffer means that only bytes restored by the second exchange can match.
      // Bytes outside the members must stay zero, as in the snapshot.
      Array.Clear(dlg, 0, dlg.Length);
      dx[0] = 1;
      DoDataExchange(dialog, d, (CDataExchange*)dx); // UpdateData(TRUE): controls to members
      Assert.Equal(expected, dlg);
    }
  }
}
