/*
 * Checks the arithmetic and lookup helpers of Module1 and Winlohn.Module1 with inline cases, and
 * their dialog exchange and handler functions on native structures laid out in pinned byte arrays
 * at fixed offsets. The 8-byte CDataExchange buffer carries the direction at offset 0 (0 to the
 * controls, 1 back) and the dialog's address as a 32-bit value at offset 4. The round-trip test
 * fills the dialog with a byte pattern, pushes it to the controls, clears the buffer and pulls it
 * back. It expects exactly the listed (offset, size) ranges to be restored and every other byte to
 * stay zero. Between runs a handler between the same two passes so it works on the controls'
 * state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Global;
using Quanedex.Lohn.Common.Legacy;
using Xunit;

/// <summary>The pure checks and the dialog callbacks of part 021's Module1 and Winlohn.Module1, on native structures laid out in byte buffers.</summary>
public unsafe class Module1Tests
{
  /// <summary>
  /// Each commented row names the group that makes the pair implausible. Type 1 is in no rule and
  /// passes even with groups 2, 2, 2, and type 4 accepts RV 3, which type 2 rejects.
  /// </summary>
  [Theory]
  [InlineData(2, 1, 1, 1, 1, 1)]
  [InlineData(2, 0, 3, 0, 0, 0)] // RV 3
  [InlineData(2, 0, 1, 2, 0, 0)] // AV 2
  [InlineData(3, 1, 1, 0, 0, 0)] // KV 1
  [InlineData(3, 0, 1, 1, 0, 0)] // AV 1
  [InlineData(4, 0, 3, 1, 0, 1)] // type 4 takes RV 3 and any AV
  [InlineData(4, 0, 2, 0, 0, 0)]
  [InlineData(5, 3, 1, 0, 0, 0)] // KV 3
  [InlineData(5, 1, 1, 0, 0, 1)]
  [InlineData(7, 0, 6, 0, 0, 0)]
  [InlineData(9, 0, 1, 2, 0, 0)]
  [InlineData(1, 1, 2, 2, 2, 1)] // type not listed
  public void Pension_type_rules_out_contribution_groups(int rentenart, int kv, int rv, int av, int pv, int plausibel)
  {
    Assert.Equal(plausibel, Winlohn.Module1.IsPlausibelRentenartBeitragsgruppe(rentenart, kv, rv, av, pv));
  }

  [Theory]
  [InlineData(10, 0)]
  [InlineData(30, 2)]
  [InlineData(99, 3)] // missing: the index of the end entry
  public void Id_table_index_of_an_id(int id, int index)
  {
    // Entries 0..2 get lIdx 10, 20, 30, and the zeroed fourth entry ends the table. The search
    // matches id against lIdx, so 30 gives 2 and 99 runs to the end entry at 3.
    var table = new ID_TABLE[4];
    for (int i = 0; i < 3; i++)
    {
      table[i].ulID = (uint)(i + 1);
      table[i].lIdx = (Common._MiscConstants.NamedConstants)(10 * (i + 1));
    }
    fixed (ID_TABLE* t = table)
    {
      Assert.Equal(index, Winlohn.Module1.GetIdTableIndex(t, id));
      // Starting at the end entry, the table is empty and any id gives 0.
      Assert.Equal(0, Winlohn.Module1.GetIdTableIndex(t + 3, id)); // empty table
    }
  }

  /// <summary>
  /// Leap years: 2024 divides by 4, 1900 is a century not divisible by 400, and 2000 is divisible
  /// by 400. Month 13 still returns 31.
  /// </summary>
  [Theory]
  [InlineData(2, 2024, 29)]
  [InlineData(2, 1900, 28)]
  [InlineData(2, 2000, 29)]
  [InlineData(11, 2023, 30)]
  [InlineData(13, 2023, 31)]
  public void Days_per_month(int month, int year, int days)
  {
    Assert.Equal(days, Winlohn.Module1.GetDaysPerMonth(month, year));
  }

  /// <summary>
  /// Five sample characters with the values the function must give; 'x' is outside its set and
  /// gives -1.
  /// </summary>
  [Theory]
  [InlineData('0', 1)]
  [InlineData('9', 0)]
  [InlineData('/', 10)]
  [InlineData('w', 12)]
  [InlineData('x', -1)]
  public void Character_values_of_an_employer_number(char c, int value)
  {
    Assert.Equal(value, Winlohn.Module1.nZeichenWertMNrBV(c));
  }

  [Theory]
  [InlineData(33, 1)]
  [InlineData(40, 2)]
  [InlineData(2, 0)]
  public void Default_target_setting_by_index(int index, int setting)
  {
    Assert.Equal(setting, Winlohn.Module1.IstSollVoreinstellung(index));
  }

  [Fact]
  public void Amounts_round_and_split()
  {
    // 47 has digits 4 and 7, so the result is 11.
    Assert.Equal(11, Module1.Ouersum(47));
    // 100 split 3 ways gives 33.33 for a regular part, while part 7 takes the rest, 100 - 2 ×
    // 33.33 = 33.34.
    Assert.Equal(33.33, Module1.CalcRate(100, 1, 3));
    Assert.Equal(33.34, Module1.CalcRate(100, 7, 3)); // the remainder
    // Halves round away from zero: -1.235 to -1.24, and -12.345 to -1235 hundredths. RoundUpCent
    // lifts 1.231 to the next cent, 1.24.
    Assert.Equal(-1.24, Module1.ZweiNachkommastellen(-1.235));
    Assert.Equal(-1235, Module1.BetragLong(-12.345));
    Assert.Equal(1.24, Module1.RoundUpCent(1.231));
    Assert.Equal(10, Module1.RoundUpEuro(10.005));
    Assert.Equal(10, Module1.InEuro(19.5583, 1), 10);
  }

  [Fact]
  public void Overflow_checks_leave_the_result_untouched()
  {
    uint r = 7;
    // 65536 × 65536 = 2^32 overflows uint, so the error HRESULT comes back and r keeps 7. 65535 ×
    // 65537 = 2^32 - 1 fits exactly and is stored.
    Assert.Equal(unchecked((int)0x80070216), Module1.UIntMult(&r, 65536, 65536));
    Assert.Equal(7u, r);
    Assert.Equal(0, Module1.UIntMult(&r, 65535, 65537));
    Assert.Equal(uint.MaxValue, r);
    // Win32 code 5 is put into the Win32-facility HRESULT form 0x8007xxxx.
    Assert.Equal(unchecked((int)0x80070005), Module1.HRESULT_FROM_WIN32(5));
  }

  /// <summary>
  /// -1 + 5 gives 4. int.MaxValue + 1 overflows upward and int.MinValue - 1 overflows downward, and
  /// both leave r at 7.
  /// </summary>
  [Theory]
  [InlineData(-1, 5, 0, 4)]
  [InlineData(int.MaxValue, 1, unchecked((int)0x80070216), 7)]
  [InlineData(int.MinValue, -1, unchecked((int)0x80070216), 7)]
  public void Signed_add_detects_overflow_in_both_directions(int left, int right, int hr, int result)
  {
    int r = 7;
    Assert.Equal(hr, Module1.AdditionAssignment(&r, left, right));
    Assert.Equal(result, r);
  }

  [Fact]
  public void SV_view_keeps_the_selected_employee_and_shares_it_with_the_configuration()
  {
    // SetLastIdx also writes the index to DConfiguration.OfficeSelectedEmployee, so code reading
    // the configuration sees the same employee.
    var view = new byte[940];
    fixed (byte* v = view)
    {
      Module1.SetLastIdx((CPerStSVView*)v, 42);
      Assert.Equal(42, Module1.GetLastIdx((CPerStSVView*)v));
      Assert.Equal(42, Quanedex.Common.DConfiguration.OfficeSelectedEmployee);
    }
  }

  /// <summary>
  /// 1 day 12:30 is 1 + 12.5 / 24 = 1.5208333 days. 4,000,000 days are still stored, but the status
  /// marks the span invalid with 1.
  /// </summary>
  [Theory]
  [InlineData(1, 12, 30, 0, 1.5208333333, 0)]
  [InlineData(4000000, 0, 0, 0, 4000000, 1)] // out of range: invalid
  public void Time_span_in_days_with_its_status(int days, int hours, int mins, int secs, double span, int status)
  {
    // Bytes 0..7 hold the span as a double and bytes 8..11 the status, preset to 1 so a valid span
    // visibly resets it to 0.
    var s = new byte[12];
    fixed (byte* p = s)
    {
      *(int*)(p + 8) = 1;
      Module1.SetSpan((ATL.COleDateTimeSpan*)p, days, hours, mins, secs);
      Assert.Equal(span, *(double*)p, 9);
      Assert.Equal(status, *(int*)(p + 8));
    }
  }

  /// <summary>
  /// Each entry is a name, an exchange delegate and (offset, size) pairs for the members that must
  /// go to their controls and come back.
  /// </summary>
  public static readonly object[][] Dialogs =
  {
    Dialog("RV obligation 2013", (d, x) => Module1.DoDataExchange((CRVPflichtDlg_2013*)d, x), 168, 4, 176, 4, 184, 8, 192, 4),
    Dialog("RV obligation", (d, x) => Module1.DoDataExchange((CRVPflichtDlg*)d, x), 168, 4, 176, 4, 184, 8, 192, 4),
    Dialog("status", (d, x) => Module1.DoDataExchange((CStatusDlg*)d, x), 176, 4),
    Dialog("SV data", (d, x) => Module1.DoDataExchange((CPerStSVStDlg*)d, x),
      328, 4, 332, 4, 344, 4, 352, 8, 360, 8, 376, 4, 768, 4, 772, 4, 776, 4, 792, 8, 800, 4, 1068, 4, 1072, 4),
    Dialog("RV contributions", (d, x) => Module1.DoDataExchange((CRentenversicherungsbeitraegeDlg*)d, x), 168, 4),
    Dialog("immediate registration", (d, x) => Module1.DoDataExchange((CSofortMeldungNeuDlg*)d, x), 172, 4, 176, 4, 196, 4, 200, 4),
    Dialog("procedure number", (d, x) => Module1.DoDataExchange((CVerfahrensnummerDlg*)d, x), 168, 4),
    Dialog("registration 1", (d, x) => Module1.DoDataExchange((CPerStSVMeld1Dlg*)d, x), 984, 4, 988, 4, 992, 4, 996, 4, 1116, 4),
    Dialog("registration 2", (d, x) => Module1.DoDataExchange((CPerStSVMeld2Dlg*)d, x), 544, 4, 548, 4, 552, 4, 556, 4),
    Dialog("activity", (d, x) => Winlohn.Module1.PerStSVTaetigkeitDlg_DoDataExchange((CPerStSVTaetigkeitDlg*)d, x), 1708, 4, 1716, 4)
  };

  /// <summary>
  /// Takes a plain byte pointer so one signature fits every dialog type; each lambda casts to its
  /// own structure.
  /// </summary>
  public delegate void DoDataExchange(byte* dlg, CDataExchange* pDX);

  static object[] Dialog(string name, DoDataExchange exchange, params int[] members) => new object[] { name, exchange, members };

  [Theory]
  [MemberData(nameof(Dialogs))]
  public void Dialog_members_go_to_their_controls_and_back(string name, DoDataExchange exchange, int[] members)
  {
    // 2400 bytes reach past the largest listed member, 1716 + 4 in the activity dialog.
    var dlg = new byte[2400];
    var dx = new byte[8];
    // Marks every byte the listed members cover; only those may be restored by the second pass.
    var moved = new bool[dlg.Length];
    for (int m = 0; m < members.Length; m += 2)
    {
      for (int i = 0; i < members[m + 1]; i++)
      {
        moved[members[m] + i] = true;
      }
    }
    fixed (byte* d = dlg)
    fixed (byte* x = dx)
    {
      *(int*)(x + 4) = (int)(long)d; // m_pDlgWnd
      // Values run 1..251 and are never zero. A byte pulled back from an offset that is not a
      // multiple of 251 away differs, so misplaced or missing fields show up.
      for (int i = 0; i < dlg.Length; i++)
      {
        d[i] = (byte)(i % 251 + 1);
      }
      exchange(d, (CDataExchange*)x); // UpdateData(FALSE)
      // Clearing shows that what the second pass writes comes from the controls, not from leftover
      // bytes.
      Array.Clear(dlg, 0, dlg.Length);
      *(int*)x = 1;
      exchange(d, (CDataExchange*)x); // UpdateData(TRUE)
      for (int i = 0; i < dlg.Length; i++)
      {
        // Unlisted bytes must stay zero, so the exchange writes no member other than the listed
        // ones.
        Assert.True(dlg[i] == (moved[i] ? (byte)(i % 251 + 1) : 0), name + " at " + i);
      }
    }
  }

  /// <summary>Runs a dialog callback between UpdateData(FALSE) and UpdateData(TRUE) of its DoDataExchange.</summary>
  public delegate void Callback(byte* dlg);

  /// <summary>
  /// Same setup as the round trip but without the pattern. The callback runs after the values reach
  /// the controls, and whatever it changes there is read back into the structure.
  /// </summary>
  static void Between(byte* d, DoDataExchange exchange, Callback callback)
  {
    var dx = new byte[8];
    fixed (byte* x = dx)
    {
      *(int*)(x + 4) = (int)(long)d;
      exchange(d, (CDataExchange*)x);
      callback(d);
      *(int*)x = 1;
      exchange(d, (CDataExchange*)x);
    }
  }

  [Theory]
  [InlineData(1, 0)] // example record set: 3010 cleared
  [InlineData(0, 1)]
  public void RV_2013_example_record_box_sets_the_obligation_box(int beispielsatz, int pflicht)
  {
    // Offset 168 holds the example-record box and 192 the obligation box, preset to 7 so that the
    // handler's 0 or 1 shows.
    var dlg = new byte[700];
    fixed (byte* d = dlg)
    {
      *(int*)(d + 168) = beispielsatz;
      *(int*)(d + 192) = 7;
      Between(d, (p, x) => Module1.DoDataExchange((CRVPflichtDlg_2013*)p, x), p => Module1.OnBeispielsatzRV365((CRVPflichtDlg_2013*)p));
      Assert.Equal(pflicht, *(int*)(d + 192));
    }
  }

  [Fact]
  public void Registration_1_check_boxes_3065_and_8034_exclude_each_other()
  {
    var dlg = new byte[1200];
    fixed (byte* d = dlg)
    {
      *(int*)(d + 984) = 1; // 3065
      *(int*)(d + 988) = 1; // 8034
      // With both boxes checked, the 3065 handler keeps 3065 and clears 8034.
      Between(d, (p, x) => Module1.DoDataExchange((CPerStSVMeld1Dlg*)p, x), p => Module1.OnCheck3065((CPerStSVMeld1Dlg*)p));
      Assert.Equal(1, *(int*)(d + 984));
      Assert.Equal(0, *(int*)(d + 988));
      Between(d, (p, x) => Module1.DoDataExchange((CPerStSVMeld1Dlg*)p, x), p => Module1.OnCheck8034((CPerStSVMeld1Dlg*)p));
      Assert.Equal(1, *(int*)(d + 984)); // 8034 unchecked: nothing changes
    }
  }

  [Theory]
  [InlineData(20, 1)]
  [InlineData(99, 3)] // missing: the number of entries
  public void Combo_string_is_selected_by_its_key(int schluessel, int index)
  {
    // Keys 10, 20 and 30 are added in that order, so 20 sits at index 1 and an unknown key gives
    // the count, 3.
    var keys = new Dictionary<int, Persondaten.SchluesselBezeichnung>();
    foreach (var k in new[] { 10, 20, 30 })
    {
      keys[k] = new Persondaten.SchluesselBezeichnung { Schluessel = k };
    }
    var handle = GCHandle.Alloc(keys);
    // The dictionary reaches the dialog as a GCHandle pointer stored as a 32-bit value at offset
    // 1604. The combo box at 384 gets a nonzero window at its own offset 32.
    var dlg = new byte[2128];
    try
    {
      fixed (byte* d = dlg)
      {
        *(int*)(d + 1604) = (int)GCHandle.ToIntPtr(handle);
        *(int*)(d + 384 + 32) = 0x77; // the key combo's window
        Assert.Equal(index, Module1.SelectComboString((CPerStSVStDlg*)d, (CComboBox*)(d + 384), schluessel));
      }
    }
    finally
    {
      // Freeing the handle lets the dictionary be collected again.
      handle.Free();
    }
  }

  [Fact]
  public void SV_data_dialog_reports_changes_against_its_snapshot()
  {
    var dlg = new byte[2128];
    fixed (byte* d = dlg)
    {
      *(int*)(d + 328) = 1;
      *(double*)(d + 352) = 12.5;
      *(double*)(d + 1080) = 12.341;
      // Takes the snapshot that ValueChanged compares against.
      Module1.DataHasChanged((CPerStSVStDlg*)d);
      Assert.Equal(0, Module1.ValueChanged((CPerStSVStDlg*)d));
      *(double*)(d + 1080) = 12.344; // same at two places
      Assert.Equal(0, Module1.ValueChanged((CPerStSVStDlg*)d));
      *(double*)(d + 352) = 12.51;
      // 12.5 becoming 12.51 differs at two decimal places, so the change is reported.
      Assert.Equal(1, Module1.ValueChanged((CPerStSVStDlg*)d));
    }
  }
}
