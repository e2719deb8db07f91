/*
 * Calls the company dialog functions of Module1 on byte buffers laid out at the offsets those
 * functions read, with text fields held as references made by Native.CStringRef and read back
 * through Text. The bank dialog test pushes five strings to the controls and back, then checks
 * change tracking against a snapshot; the company dialog tests hand managed objects over as
 * GCHandle pointers stored in the buffer.
 */
using System;
using System.Runtime.InteropServices;
using Quanedex.Lohn.Common.Legacy;
using Stubs.NativeMfc;
using Xunit;

/// <summary>The company dialogs of part 013 on memory laid out as their native objects.</summary>
public unsafe class CompanyDialogTests
{
  /// <summary>
  /// Copies the characters of the native string a field refers to into a managed string.
  /// </summary>
  static string Text(byte* field) => new string(Native.CStringChars(field));

  [Fact]
  public void Bank_dialog_data_goes_to_its_controls_and_back_and_its_changes_are_seen()
  {
    var dlg = new byte[680];
    // The exchange object: its first int is the direction (0 to the controls, 1 back to the
    // members) and its second holds the dialog's address.
    var exchange = new byte[8];
    string[] values = { "37040044", "Commerzbank", "532013000", "DE89370400440532013000", "COBADEFFXXX" };
    fixed (byte* d = dlg)
    fixed (byte* dx = exchange)
    {
      *(int*)(dx + 4) = (int)(long)d; // m_pDlgWnd
      for (int i = 0; i < 5; i++)
      {
        *(int*)(d + 624 + 4 * i) = Native.CStringRef(values[i]); // bank code, name, account number, IBAN, BIC
      }
      Module1.FirmaBankDlg_DoDataExchange((CFirmaBankDlg*)d, (CDataExchange*)dx); // UpdateData(FALSE): members to controls
      // Clearing the whole dialog means the values read afterwards can only have come from the
      // controls.
      Array.Clear(dlg, 0, dlg.Length);
      *(int*)dx = 1;
      Module1.FirmaBankDlg_DoDataExchange((CFirmaBankDlg*)d, (CDataExchange*)dx); // UpdateData(TRUE): controls to members
      for (int i = 0; i < 5; i++)
      {
        Assert.Equal(values[i], Text(d + 624 + 4 * i));
      }

      Module1.FirmaBankDlg_TakeSnapshot((CFirmaBankDlg*)d); // snapshot
      // Right after the snapshot nothing counts as changed; replacing the IBAN reference at 636
      // (624 + 4 × 3) makes IsModified return 1.
      Assert.Equal(0, Module1.FirmaBankDlg_IsModified((CFirmaBankDlg*)d));
      *(int*)(d + 636) = Native.CStringRef("DE02120300000000202051");
      Assert.Equal(1, Module1.FirmaBankDlg_IsModified((CFirmaBankDlg*)d));

      *(int*)(d + 640) = Native.CStringRef("COBADEFFXXXX"); // 12 characters, the BIC has 11
      *(int*)dx = 0;
      Module1.FirmaBankDlg_DoDataExchange((CFirmaBankDlg*)d, (CDataExchange*)dx);
      *(int*)dx = 1;
      var dialog = (IntPtr)d;
      var dataExchange = (IntPtr)dx;
      // A fixed local cannot be used inside a lambda, so the pointers travel as IntPtr; reading
      // the too-long BIC back must throw InvalidOperationException.
      Assert.Throws<InvalidOperationException>(() => Module1.FirmaBankDlg_DoDataExchange((CFirmaBankDlg*)dialog, (CDataExchange*)dataExchange));
    }
  }

  [Fact]
  public void Company_dialog_binds_a_new_company_for_a_new_record_and_hands_it_out()
  {
    var dlg = new byte[1040];
    // The first handle starts with a null target for the dialog to fill; the second carries the
    // plausibility checks.
    var handles = new[] { GCHandle.Alloc(null), GCHandle.Alloc(new PlausibilityChecks()) };
    try
    {
      fixed (byte* d = dlg)
      {
        *(int*)(d + 20) = 1; // a new record
        *(int*)(d + 84) = (int)GCHandle.ToIntPtr(handles[0]);
        *(int*)(d + 88) = (int)GCHandle.ToIntPtr(handles[1]);
        // With the new-record flag at offset 20 set, loading puts a new Firma into the first
        // handle, and GetFirma returns that same object.
        Module1.FirmaDlg_LoadFirma((CFirmaDlg*)d, null, null);
        Assert.IsType<Quanedex.Entities.Firma>(handles[0].Target);
        Assert.Same(handles[0].Target, Module1.FirmaDlg_GetFirma((CFirmaDlg*)d));
      }
    }
    finally
    {
      // Both handles are freed even when an assertion fails.
      handles[0].Free();
      handles[1].Free();
    }
  }

  /// <summary>
  /// The same postal code and country go to both addresses and both checks must agree: a 4-digit
  /// code fails for D but passes for A, and an empty code passes.
  /// </summary>
  [Theory]
  [InlineData(" 80331 ", "D", 1)] // trimmed before the check
  [InlineData("8033", "D", 0)]
  [InlineData("1010", "A", 1)]
  [InlineData("", "D", 1)]
  public void Company_dialog_checks_the_postal_code_of_both_addresses(string postalCode, string country, int valid)
  {
    var dlg = new byte[1040];
    var checks = GCHandle.Alloc(new PlausibilityChecks());
    try
    {
      fixed (byte* d = dlg)
      {
        *(int*)(d + 416) = (int)GCHandle.ToIntPtr(checks);
        *(int*)(d + 660) = Native.CStringRef(postalCode);
        *(int*)(d + 680) = Native.CStringRef(country);
        Assert.Equal(valid, Module1.FirmaDlg_ValidatePostalCode((CFirmaDlg*)d));
        *(int*)(d + 668) = Native.CStringRef(postalCode);
        *(int*)(d + 676) = Native.CStringRef(country);
        Assert.Equal(valid, Module1.FirmaDlg_ValidateSecondPostalCode((CFirmaDlg*)d));
      }
    }
    finally
    {
      checks.Free();
    }
  }
}
