/*
 * Calls the payroll run functions of Module1 on structures and buffers the tests lay out
 * themselves. Dialog exchange tests go through RoundTrip, which pushes members to the controls,
 * clears the dialog and reads them back, so a passing assert proves both directions. Where a part
 * keeps pointers as 32-bit ints, memory comes from Low, which maps pages below 2 GB;
 * ViewWithDialog builds a view and a payroll dialog in it, which the store and help tests need
 * first. The other tests feed single values to rule functions and check their results.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Stubs.NativeMfc;
using Xunit;

/// <summary>Part 024's payroll run: dialog data, the run's rules and the quick entry's totals, on structures of the test's own.</summary>
public unsafe class Module1Tests
{
  [DllImport("libc")]
  static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

  /// <summary>
  /// Next free address for Low; every call moves it on by its size rounded up to 64 KB.
  /// </summary>
  static long nextLow = 0x40000000;

  /// <summary>Zeroed memory below 2 GB (asked for at a free address there), where the parts' 32-bit pointers kept as ints can point.</summary>
  internal static byte* Low(int size)
  {
    // Interlocked.Add returns the new value, so subtracting the rounded size gives this call's
    // start: 9400 bytes round to 0x10000, the first call gets 0x40000000 and the next starts at
    // 0x40010000.
    long at = System.Threading.Interlocked.Add(ref nextLow, (size + 0xFFFF) & ~0xFFFF) - ((size + 0xFFFF) & ~0xFFFF);
    var p = mmap((IntPtr)at, (UIntPtr)size, 3, 0x22, -1, IntPtr.Zero); // read/write, private anonymous
    // Without a fixed-placement flag the address is only a hint to mmap, so the test fails if the
    // kernel put the pages elsewhere.
    Assert.True((long)p == at, "no memory below 2 GB");
    return (byte*)p;
  }

  /// <summary>
  /// Zeroes byte by byte; used on stackalloc buffers before they are filled and by RoundTrip
  /// between its two passes.
  /// </summary>
  internal static void Clear(byte* p, int size)
  {
    for (int i = 0; i < size; i++)
    {
      p[i] = 0;
    }
  }

  /// <summary>Runs the exchange to the controls, clears the members, and runs it back.</summary>
  internal static void RoundTrip(void* dialog, int size, Action<IntPtr> doDataExchange)
  {
    // exchange[0] is the direction, 0 to the controls and 1 back; exchange[1] holds the dialog's
    // address as an int.
    var exchange = new int[2];
    fixed (int* dx = exchange)
    {
      dx[1] = (int)(long)dialog; // m_pDlgWnd
      doDataExchange((IntPtr)dx);
      // Clearing the dialog means the second pass can only restore the members from the controls.
      Clear((byte*)dialog, size);
      dx[0] = 1;
      doDataExchange((IntPtr)dx);
    }
  }

  [Fact]
  public void Payroll_dialog_data_goes_to_its_controls_and_back()
  {
    var dlg = new CAbrechnungDlg
    {
      BV_Fkdm_Min_Gesamt_Bip = 120.5,
      Gesamt_AE_Koerper_Betrag = 33.25,
      logFeuerzuschlag = 0.125,
      Rentenversicherungspflichtig = 1,
      Gesamt_Altersversorgung_Typ = 3,
      logZusatzOption4 = 1,
      Gesamt_Abrech_Eal_KZ = 7,
    };
    CAbrechnungDlg* d = &dlg;
    RoundTrip(d, sizeof(CAbrechnungDlg), dx => Module1.AbrechnungDlg_DoDataExchange(d, (CDataExchange*)dx));
    Assert.Equal(120.5, dlg.BV_Fkdm_Min_Gesamt_Bip);
    Assert.Equal(33.25, dlg.Gesamt_AE_Koerper_Betrag);
    Assert.Equal(0.125, dlg.logFeuerzuschlag);
    Assert.Equal(1, dlg.Rentenversicherungspflichtig);
    Assert.Equal(3, dlg.Gesamt_Altersversorgung_Typ);
    Assert.Equal(1, dlg.logZusatzOption4);
    Assert.Equal(7, dlg.Gesamt_Abrech_Eal_KZ);
  }

  [Fact]
  public void One_off_payment_dialog_data_goes_to_its_controls_and_back()
  {
    // Four blocks of 24 bytes from 344: the wage type int at the start, the amount double 8 bytes
    // later; block 2, for instance, holds 3 at 392 and 301.5 at 400.
    var dlg = stackalloc byte[1024];
    Clear(dlg, 1024);
    for (int block = 0; block < 4; block++)
    {
      *(int*)(dlg + 344 + 24 * block) = block + 1;          // wage type
      *(double*)(dlg + 352 + 24 * block) = 100.5 * (block + 1); // amount
    }
    RoundTrip(dlg, 1024, dx => Module1.EZ_BBGDlg_DoDataExchange((CEZ_BBGDlg*)dlg, (CDataExchange*)dx));
    for (int block = 0; block < 4; block++)
    {
      Assert.Equal(block + 1, *(int*)(dlg + 344 + 24 * block));
      Assert.Equal(100.5 * (block + 1), *(double*)(dlg + 352 + 24 * block));
    }
  }

  [Theory]
  [InlineData(4, 0)]
  [InlineData(16, 0)]
  [InlineData(5, 1)]
  [InlineData(0, 1)]
  public void States_4_8_13_14_16_are_left_out(int bundesland, int result)
  {
    // ony and osu give the same answer: 0 for states 4 and 16, 1 for 5 and for 0.
    Assert.Equal(result, Module1.ony(null, bundesland));
    Assert.Equal(result, Module1.osu(null, bundesland));
  }

  [Theory]
  [InlineData(1, 12, 0, 0, 1.5, 0)]
  [InlineData(3615898, 0, 0, 0, 3615898.0, 1)] // out of range: kept, marked invalid
  public void Date_span_from_its_parts(int days, int hours, int mins, int secs, double span, int status)
  {
    // 1 day and 12 hours give a span of 1.5 days with status 0; 3615898 days are kept but get
    // status 1.
    var value = new ATL.COleDateTimeSpan();
    // The function returns the pointer it was given.
    Assert.True(Module1.ConstructDateTimeSpan(&value, days, hours, mins, secs) == &value);
    Assert.Equal(span, value._m_span);
    Assert.Equal(status, value._m_status);
  }

  [Theory]
  [InlineData(0.25, 0.25)]
  [InlineData(-1.25, -2.75)] // negative dates mirror their time of day
  public void OLE_date_fraction_of_negative_dates(double date, double result)
  {
    // A positive date keeps its fraction; -1.25 comes back as -2.75.
    Assert.Equal(result, Module1.ops(date));
  }

  [Theory]
  [InlineData(1.5, 1.0)]
  [InlineData(-0.5, 0.0)]
  [InlineData(0.3, 0.3)]
  public void Fire_surcharge_factor_is_kept_between_0_and_1(double factor, double stored)
  {
    var dlg = new CAbrechnungDlg { logFeuerzuschlag = factor, parent_dialog = 501 };
    // otr clamps the factor into 0 to 1: 1.5 becomes 1, -0.5 becomes 0, 0.3 stays.
    Module1.otr(&dlg);
    Assert.Equal(stored, dlg.logFeuerzuschlag);
  }

  [Theory]
  [InlineData(2023, 5, 2024, 7, 5, 2023)]  // nothing chosen: the first month
  [InlineData(2025, 3, 2024, 7, 6, 2024)]  // past the last year: the month before the limit
  [InlineData(2025, 3, 2024, 1, 12, 2023)] // limit January: December of the year before
  public void Rollback_end_is_clamped_into_its_range(int vonJahr, int vonMonat, int bisJahr, int bisMonatGrenze, int monat, int jahr)
  {
    // The fields take the values as they stand: start year, start month, end year, and the month
    // limit in lJahrBisBasis. Start 2023/5 inside the range gives 5/2023; start year 2025 past end
    // year 2024 gives the month before the limit, 6/2024, or 12/2023 when the limit is January.
    var dlg = new CAufrollungBisDlg { lMonatVonBasis = vonJahr, lKMonat = vonMonat, lMonatBisBasis = bisJahr, lJahrBisBasis = bisMonatGrenze };
    Module1.AufrollungBisDlg_OnOK(&dlg);
    Assert.Equal(monat, dlg.Bis_Monat_int);
    Assert.Equal(jahr, dlg.Bis_Jahr_int);
  }

  /// <summary>A view with a window, and a payroll dialog created in it.</summary>
  static byte* ViewWithDialog(CAbrechnungDlg* dlg, int callingArt)
  {
    // The view comes from Low because the parts keep their pointers as ints; offset 6868 holds the
    // calling mode the help test varies.
    var view = Low(9400);
    *(int*)(view + 6868) = callingArt;
    // The view is set up with its window first, so it can be passed as the dialog's parent window
    // next.
    Module1.soo((CProFormView*)view, null, null, 0, null, null, 0, null);
    Module1.AbrechnungDlg_Create(dlg, null, null, 0, null, (CWnd*)view, 0, null);
    return view;
  }

  [Theory]
  [InlineData(0, 1)]
  [InlineData(500, 1)]
  [InlineData(501, 0)] // goes to its parent's own store
  public void Storing_the_payroll_dialog_marks_its_view_changed(int parentDialog, int changed)
  {
    var dlg = new CAbrechnungDlg { parent_dialog = parentDialog };
    var view = (CAbrechnungView*)ViewWithDialog(&dlg, 101);
    // orh marks the view changed for parent_dialog 0 and 500 but not for 501.
    Module1.orh(&dlg);
    Assert.Equal(changed, view->bAbrechnungChanged);
  }

  [Theory]
  [InlineData(101, 10101)]
  [InlineData(103, 10081)]
  [InlineData(107, 0)]
  public void Payroll_dialog_help_follows_the_calling_mode(int callingArt, int helpId)
  {
    var dlg = new CAbrechnungDlg();
    ViewWithDialog(&dlg, callingArt);
    // The help ID is set up before it is read: mode 101 gives 10101, 103 gives 10081, 107 gives 0.
    Module1.AbrechnungDlg_InitHelpId(&dlg);
    Assert.Equal((uint)helpId, Module1.AbrechnungDlg_GetHelpId(&dlg));
  }

  [Fact]
  public void SV_allowance_dialog_stores_the_item_data_of_each_combos_selection()
  {
    var dlg = stackalloc byte[3100];
    Clear(dlg, 3100);
    int[] combos = { 680, 552, 424, 296, 168 }; // stored at 816, 820, 840, 844, 848
    for (int c = 0; c < combos.Length; c++)
    {
      Native.CreateWnd((CWnd*)(dlg + combos[c]), null);
      // Each combo gets a window whose handle is read 32 bytes into it; its three rows get item
      // data 10 × (combo + 1) + row.
      int hWnd = *(int*)(dlg + combos[c] + 32);
      for (int i = 0; i < 3; i++)
      {
        int row = Native.SendMessageW(hWnd, 323u, 0u, 0); // CB_ADDSTRING
        Native.SendMessageW(hWnd, 337u, (uint)row, 10 * (c + 1) + row); // CB_SETITEMDATA
      }
      // Combo c selects row c % 3, so the fourth combo picks row 0 and stores 40, the fifth row 1
      // and stores 51.
      Native.SendMessageW(hWnd, 334u, (uint)(c % 3), 0); // CB_SETCURSEL
    }
    Module1.SV_FreibetragDlg_OnOK((CSV_FreibetragDlg*)dlg);
    Assert.Equal(new[] { 10, 21, 32, 40, 51 }, new[] { 816, 820, 840, 844, 848 }.Select(at => *(int*)(dlg + at)));
  }

  [Fact]
  public void Quick_entry_totals_its_groups_and_signs()
  {
    var dialog = stackalloc byte[8264];
    Clear(dialog, 8264);
    // group, amount, kind (0 adds, 1 subtracts)
    var entries = new[] { ("A", 100.0, 0), ("A", 30.0, 1), ("B", 50.0, 0), ("B", 9.0, 2) };
    // Each entry takes 120 bytes: 104 for the entry itself and a 16-byte list node after it,
    // holding the next node at 0 and the entry's address at 8.
    var memory = stackalloc byte[entries.Length * (104 + 16)];
    byte* next = null;
    // Built from the last entry back, so the head points at the first and the list runs in array
    // order.
    for (int i = entries.Length - 1; i >= 0; i--)
    {
      byte* entry = memory + i * 120, node = entry + 104;
      int group = Native.CStringRef(entries[i].Item1);
      *(int*)(entry + 4) = group;
      *(double*)(entry + 72) = entries[i].Item2;
      *(int*)(entry + 84) = entries[i].Item3;
      *(byte**)node = next;
      *(byte**)(node + 8) = entry;
      next = node;
    }
    *(byte**)(dialog + 8260) = next; // list head
    Module1.EasySchnellDlg_CalcGroupTotals((CEasySchnellDlg*)dialog);
    // Each entry gets its group's total at 96: A is 100 - 30 = 70, B stays 50 because the kind 2
    // entry of 9 counts neither way, and the dialog's total at 8120 is 70 + 50 = 120.
    Assert.Equal(new[] { 70.0, 70.0, 50.0, 50.0 }, new[] { 0, 1, 2, 3 }.Select(i => *(double*)(memory + i * 120 + 96)));
    Assert.Equal(120.0, *(double*)(dialog + 8120));
  }
}
