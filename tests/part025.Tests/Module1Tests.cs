/*
 * Exercises Module1's static functions on native structures laid out in pinned byte arrays. Each
 * test writes fields at fixed byte offsets, casts the pinned pointer to the structure type, calls
 * the function and checks either its return value or the bytes afterwards. The fixed blocks keep
 * each buffer from moving while the raw pointer is in use. The grid test passes managed objects
 * through GCHandle values stored in the buffer, and one test also reads the static
 * DConfiguration.OfficeSelectedEmployee.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NSubstitute;
using Quanedex.Common;
using Quanedex.ProCommon.DataSources;
using Xunit;

/// <summary>The pure functions of part 025's Module1, on native structures laid out in byte buffers.</summary>
public unsafe class Module1Tests
{
  const int ArithmeticOverflow = unchecked((int)0x80070216);

  [Fact]
  public void Selected_employee_is_shared_with_the_configuration()
  {
    // The buffer starts zero-filled, so every view field other than the selected employee stays
    // zero.
    var view = new byte[820];
    fixed (byte* v = view)
    {
      Module1.Lohn_PerSonstView_SetSelectedEmployee((CLohn_PerSonstView*)v, 42);
      Assert.Equal(42, Module1.Lohn_PerSonstView_GetSelectedEmployee((CLohn_PerSonstView*)v));
      // Setting the employee also writes this static configuration value, which stays set after
      // the test and is visible to other code in the process.
      Assert.Equal(42, DConfiguration.OfficeSelectedEmployee);
    }
  }

  [Fact]
  public void Grid_source_finds_its_current_element_in_its_list()
  {
    var utils = Substitute.For<IProGridNetSourceUtils>();
    utils.CurrentElement.Returns("b");
    // The handles keep the substitute and the list reachable and give them addresses that can be
    // stored as ints at offsets 8 and 12. Both are freed in finally, even when an assertion fails.
    var handles = new[] { GCHandle.Alloc(utils), GCHandle.Alloc(new List<string> { "a", "b" }) };
    var source = new byte[24];
    try
    {
      fixed (byte* s = source)
      {
        *(int*)(s + 8) = (int)GCHandle.ToIntPtr(handles[0]);  // the managed source
        *(int*)(s + 12) = (int)GCHandle.ToIntPtr(handles[1]); // the elements loaded
        // The current element "b" sits at index 1 of the list ["a", "b"], so the expected index is
        // 1.
        Assert.Equal(1, Module1.ProGridNetSource_GetCurrentIndex((CProGridNetSource*)s));
      }
    }
    finally
    {
      handles[0].Free();
      handles[1].Free();
    }
  }

  [Theory]
  [InlineData(4000000000u, 200000000u, 0, 4200000000u)]
  [InlineData(4000000000u, 300000000u, ArithmeticOverflow, 7u)] // result left untouched
  public void Unsigned_add_detects_overflow(uint left, uint right, int hr, uint result)
  {
    // 4000000000 + 200000000 = 4200000000 fits below the uint maximum of 4294967295. Adding
    // 300000000 instead would give 4300000000, so AtlAdd returns the error code and r keeps its
    // starting 7.
    uint r = 7;
    Assert.Equal(hr, Module1.AtlAdd(&r, left, right));
    Assert.Equal(result, r);
  }

  [Theory]
  [InlineData(13, 8u, 16)]
  [InlineData(16, 8u, 16)]
  public void Align_up_rounds_to_the_alignment(int n, uint align, int aligned)
  {
    // 13 rounded up to a multiple of 8 is 16, and 16 is already aligned, so it stays 16.
    Assert.Equal(aligned, Module1.AlignUp(n, align));
  }

  [Theory]
  [InlineData(0, 1004L)]
  [InlineData(2, 1012L)]
  [InlineData(3, null)] // past the end
  [InlineData(-1, null)]
  public void DWordArray_GetAt_checks_the_bounds(int index, long? address)
  {
    // cqs returns an address computed from the data address, 1004 + 4 × index, without reading
    // from it, so 1004 need not be real memory. Index 2 gives 1012, while index 3 equals the count
    // and -1 is negative, and both throw.
    var array = new byte[12];
    fixed (byte* a = array)
    {
      *(int*)(a + 4) = 1004; // data at address 1004, 3 elements
      *(int*)(a + 8) = 3;
      var at = (CDWordArray*)a;
      if (address == null)
      {
        Assert.Throws<ArgumentException>(() => Module1.cqs(at, index));
      }
      else
      {
        Assert.Equal(address, (long)Module1.cqs(at, index));
      }
    }
  }

  [Theory]
  [InlineData(1, 2, 0)] // with the flag at 900 the result is that of the check
  [InlineData(0, 0, 1)] // nothing counted is fine
  [InlineData(0, 2, 0)] // counted entries that fail the check
  public void Weitere_dialog_check_follows_flag_and_count(int flag, int count, int result)
  {
    // Only the count at 892 and the flag at 900 are set, and every other byte stays zero, which
    // the expected results of all three rows rely on.
    var dlg = new byte[904];
    fixed (byte* d = dlg)
    {
      *(int*)(d + 892) = count;
      *(int*)(d + 900) = flag;
      Assert.Equal(result, Module1.cpk((CWeitereDlg*)d));
    }
  }

  [Fact]
  public void Weitere_dialog_data_goes_to_its_controls_and_back()
  {
    var dlg = new byte[1100];
    var exchange = new byte[16];
    fixed (byte* d = dlg)
    fixed (byte* dx = exchange)
    {
      *(int*)(dx + 4) = (int)(long)d; // m_pDlgWnd
      *(int*)(d + 356) = 0x5678;      // CString (its data reference)
      *(double*)(d + 340) = 45000.5;  // date with status 0 (valid)
      *(int*)(d + 368) = 1;           // check box
      *(int*)(d + 384) = 2;           // combo box index
      Module1.WeitereDlg_DoDataExchange((CWeitereDlg*)d, (CDataExchange*)dx); // UpdateData(FALSE): members to controls
      // Clearing the dialog between the calls shows that the values come back from the controls,
      // not from members left in place.
      Array.Clear(dlg, 0, dlg.Length);
      *(int*)dx = 1;
      Module1.WeitereDlg_DoDataExchange((CWeitereDlg*)d, (CDataExchange*)dx); // UpdateData(TRUE): controls to members
      Assert.Equal(0x5678, *(int*)(d + 356));
      Assert.Equal(45000.5, *(double*)(d + 340));
      Assert.Equal(1, *(int*)(d + 368));
      Assert.Equal(2, *(int*)(d + 384));
    }
  }

  [Fact]
  public void Weitere_dialog_update_keeps_the_chosen_child_bonus_entries()
  {
    var dlg = new byte[400];
    fixed (byte* d = dlg)
    {
      *(int*)(d + 376) = 1; // child bonus on
      *(int*)(d + 380) = 3; // entries the user chose
      *(int*)(d + 384) = 2;
      // With the flag at 376 set, cpv leaves the entries at 380 and 384 as chosen. Once the flag
      // is cleared, the second call zeroes both.
      Module1.cpv((CWeitereDlg*)d);
      Assert.Equal(3, *(int*)(d + 380));
      Assert.Equal(2, *(int*)(d + 384));
      *(int*)(d + 376) = 0; // off: both reset
      Module1.cpv((CWeitereDlg*)d);
      Assert.Equal(0, *(int*)(d + 380));
      Assert.Equal(0, *(int*)(d + 384));
    }
  }

  [Fact]
  public void COleDateTime_starts_valid_at_zero()
  {
    var date = new byte[12];
    fixed (byte* d = date)
    {
      *(double*)d = 1.5;
      *(int*)(d + 8) = 1;
      // Nonzero values are written first so the test shows that InitDateTime overwrites both the
      // double and the status, rather than relying on a zeroed buffer.
      Module1.InitDateTime((ATL.COleDateTime*)d);
      Assert.Equal(0.0, *(double*)d);
      Assert.Equal(0, *(int*)(d + 8));
    }
  }

  [Fact]
  public void Window_handle_of_no_window_is_null()
  {
    var wnd = new byte[36];
    fixed (byte* w = wnd)
    {
      *(int*)(w + 32) = 0x1234;
      // A null window pointer yields a null handle. Otherwise the handle is the int stored at
      // offset 32.
      Assert.True(Module1.CWnd_GetSafeHwnd(null) == null);
      Assert.Equal(0x1234L, (long)Module1.CWnd_GetSafeHwnd((CWnd*)w));
    }
  }
}
