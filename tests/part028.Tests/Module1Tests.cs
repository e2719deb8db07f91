/*
 * Checks Module1's standalone helpers on pinned arrays and locals. These cover tab mapping in
 * CAppParent, checked multiply and add that report overflow as an HRESULT, Win32 code conversion,
 * and alignment. They also cover the size check of AtlWinModuleInit, CharArray bounds, CRegKey
 * assignment, CMyDoubleCtrl's signed setting and CDialogButtonView's button list. Each test reads
 * or writes fields at fixed byte offsets.
 */
using ATL;
using System.Runtime.InteropServices;
using Xunit;

/// <summary>The pure functions of part 028's Module1, on native structures laid out in byte buffers.</summary>
public unsafe class Module1Tests
{
  const int E_INVALIDARG = unchecked((int)0x80070057);
  const int ArithmeticOverflow = unchecked((int)0x80070216);

  /// <summary>
  /// Tabs 1..6 map to index tab - 1 and anything else to 0. Writing that index at offset 980 must
  /// give the tab back, so tab 7 returns 1.
  /// </summary>
  [Theory]
  [InlineData(1, 0)]
  [InlineData(4, 3)]
  [InlineData(6, 5)]
  [InlineData(7, 0)] // outside 1..6: the first tab
  public void Tab_number_and_index_map_onto_each_other(int tab, int index)
  {
    var view = new byte[1024];
    fixed (byte* b = view)
    {
      Assert.Equal(index, Module1.CAppParent_TabToIndex((CAppParent*)b, tab));
      *(int*)(b + 980) = index;
      Assert.Equal(tab <= 6 ? tab : 1, Module1.CAppParent_GetTabNumber((CAppParent*)b));
    }
  }

  [Fact]
  public void Tab_index_outside_the_tabs_has_no_tab_number()
  {
    var view = new byte[1024];
    fixed (byte* b = view)
    {
      *(int*)(b + 980) = 6;
      // Index 6 lies past the six tabs (0..5) and gives 0.
      Assert.Equal(0, Module1.CAppParent_GetTabNumber((CAppParent*)b));
    }
  }

  /// <summary>
  /// 3 × 5 = 15 is stored, while 65536 × 65536 = 2^32 does not fit in uint.
  /// </summary>
  [Theory]
  [InlineData(3u, 5u, 0, 15u)]
  [InlineData(65536u, 65536u, ArithmeticOverflow, 7u)] // result left untouched
  public void AtlMultiply_detects_overflow(uint left, uint right, int hr, uint result)
  {
    uint r = 7;
    Assert.Equal(hr, Module1.AtlMultiply(&r, left, right));
    Assert.Equal(result, r);
  }

  /// <summary>
  /// -1 + 5 = 4 shows a negative operand is fine; int.MaxValue + 1 fails and r keeps 7.
  /// </summary>
  [Theory]
  [InlineData(1, 2, 0, 3)]
  [InlineData(-1, 5, 0, 4)]
  [InlineData(int.MaxValue, 1, ArithmeticOverflow, 7)]
  public void AtlAddInt_detects_overflow(int left, int right, int hr, int result)
  {
    int r = 7;
    Assert.Equal(hr, Module1.AtlAddInt(&r, left, right));
    Assert.Equal(result, r);
  }

  /// <summary>
  /// 5 gets the Win32-facility form, 0 stays success, and a value with the failure bit already set
  /// passes through.
  /// </summary>
  [Theory]
  [InlineData(5u, unchecked((int)0x80070005))]
  [InlineData(0u, 0)]
  [InlineData(0x80004005u, unchecked((int)0x80004005))] // already an HRESULT
  public void HRESULT_FROM_WIN32_maps_error_codes(uint code, int hr)
  {
    Assert.Equal(hr, Module1.HRESULT_FROM_WIN32(code));
  }

  /// <summary>
  /// 13 rounds up to the next multiple of 8, 16; 16 is already aligned.
  /// </summary>
  [Theory]
  [InlineData(13, 8u, 16)]
  [InlineData(16, 8u, 16)]
  public void AtlAlignUp_rounds_to_the_alignment(int n, uint align, int aligned)
  {
    Assert.Equal(aligned, Module1.AtlAlignUp(n, align));
  }

  [Fact]
  public void AtlWinModuleInit_checks_the_structure_size()
  {
    var module = new byte[44];
    fixed (byte* m = module)
    {
      Assert.Equal(E_INVALIDARG, Module1.AtlWinModuleInit(null));
      // A zero size field at offset 0 is rejected like null.
      Assert.Equal(E_INVALIDARG, Module1.AtlWinModuleInit((_ATL_WIN_MODULE70*)m));
      *(int*)m = 44;
      *(int*)(m + 28) = 99;
      // Size 44 matches the buffer; success also zeroes the int at offset 28, preset to 99.
      Assert.Equal(0, Module1.AtlWinModuleInit((_ATL_WIN_MODULE70*)m));
      Assert.Equal(0, *(int*)(m + 28));
    }
  }

  [Fact]
  public void CharArray_GetAt_checks_the_bounds()
  {
    var array = new byte[12];
    fixed (byte* a = array)
    {
      Module1.CharArray_Construct((gc*)a);
      Assert.Equal(0, Module1.CharArray_GetSize((gc*)a));
      *(int*)a = 1000; // data at address 1000, 3 characters
      *(int*)(a + 4) = 3;
      // The data address sits at offset 0 and the count at 4. Element 2 is at 1000 + 2 × 2 = 1004,
      // two bytes per character, and index 3 equals the count and throws.
      Assert.Equal(1004L, (long)Module1.CharArray_GetAt((gc*)a, 2));
      var at = (gc*)a;
      Assert.Throws<ExternalException>(() => Module1.CharArray_GetAt(at, 3));
    }
  }

  [Fact]
  public void CRegKey_Assign_moves_the_key()
  {
    // The destination key is ints 0..2 and the source 3..5. After Assign the destination holds the
    // source's three values and the source is zeroed.
    var keys = new int[6] { 0, 0, 0, 0x40000001, 1, 2 };
    fixed (int* k = keys)
    {
      Module1.CRegKey_Assign((CRegKey*)k, (CRegKey*)(k + 3));
      Assert.Equal(new[] { 0x40000001, 1, 2, 0, 0, 0 }, keys);
    }
  }

  [Fact]
  public void CMyDoubleCtrl_SetSigned_returns_the_previous_setting()
  {
    var ctrl = new byte[140];
    fixed (byte* c = ctrl)
    {
      // The zeroed buffer starts unsigned, so the first call returns 0 and the second returns the
      // 1 it just set.
      Assert.Equal(0, Module1.CMyDoubleCtrl_SetSigned((CMyDoubleCtrl*)c, 1));
      Assert.Equal(1, Module1.CMyDoubleCtrl_SetSigned((CMyDoubleCtrl*)c, 0));
    }
  }

  [Fact]
  public void CDialogButtonView_SetButtons_copies_the_names()
  {
    var view = new byte[224];
    var names = new[] { 0x1000, 0x2000 };
    fixed (byte* v = view)
    fixed (int* n = names)
    {
      Module1.CDialogButtonView_SetButtons((CDialogButtonView*)v, 2, 1, (char**)n);
      // Count 2 sits at 192 and 1 at 196, then the two name pointers as 32-bit values at 200 and
      // 204; the pointer values themselves are stored.
      Assert.Equal(new[] { 2, 1, 0x1000, 0x2000 }, new[] { *(int*)(v + 192), *(int*)(v + 196), *(int*)(v + 200), *(int*)(v + 204) });
    }
  }
}
