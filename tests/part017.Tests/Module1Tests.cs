/*
 * Tests the part017 Module1 against dialog and helper structures laid out in pinned managed byte
 * arrays. Exchange tests run the send and event-date dialogs forward, clear the buffer, then run
 * them back with the save flag set and compare. The correspondence tests cover postal-code checks
 * for both address blocks through a plausibility handle at offset 684, change tracking against
 * stored originals, and the commit decision. Further tests cover date comparison by status with a
 * half-second tolerance, and parameters kept in a dictionary reached through a GCHandle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Quanedex.Lohn.Common.Legacy;
using Xunit;

/// <summary>Part 017's address and correspondence dialogs, on native structures laid out in byte buffers.</summary>
public unsafe class Module1Tests
{
  /// <summary>
  /// The CString reference is stored as a 32-bit value at the member's address.
  /// </summary>
  static void SetText(byte* p, string value) => *(int*)p = Module1.CStringRef(value);

  static string Text(byte* p) => new string(Module1.CStringChars(p));

  [Fact]
  public void Send_dialog_data_goes_to_its_controls_and_back()
  {
    var dlg = new byte[1100];
    var exchange = new int[2];
    fixed (byte* d = dlg)
    fixed (int* dx = exchange)
    {
      // The dialog's own address, truncated to 32 bits, serves as the window for the exchange.
      dx[1] = (int)(long)d; // m_pDlgWnd
      SetText(d + 168, "Mustermann");
      SetText(d + 172, "Erika");
      SetText(d + 188, "Anmerkung");
      *(int*)(d + 180) = 2; // radio button
      Module1.DlgSendMeldungDoDataExchange((CDlgSendMeldung*)d, (CDataExchange*)dx);
      // Clearing the whole buffer also drops the CString references, so the second pass must
      // rebuild every text from the controls.
      Array.Clear(dlg, 0, dlg.Length);
      dx[0] = 1;
      Module1.DlgSendMeldungDoDataExchange((CDlgSendMeldung*)d, (CDataExchange*)dx);
      // All three texts come back from their controls, and the radio selection 2 is checked next.
      Assert.Equal(new[] { "Mustermann", "Erika", "Anmerkung" }, new[] { Text(d + 168), Text(d + 172), Text(d + 188) });
      Assert.Equal(2, *(int*)(d + 180));
    }
  }

  [Fact]
  public void Event_date_goes_to_its_control_and_back()
  {
    var dlg = new byte[700];
    var exchange = new int[2];
    fixed (byte* d = dlg)
    fixed (int* dx = exchange)
    {
      dx[1] = (int)(long)d;
      *(double*)(d + 172) = 45000;
      Module1.EreignisDatumDlgDoDataExchange((CEreignisDatumDlg*)d, (CDataExchange*)dx);
      Array.Clear(dlg, 0, dlg.Length);
      dx[0] = 1;
      Module1.EreignisDatumDlgDoDataExchange((CEreignisDatumDlg*)d, (CDataExchange*)dx);
      Assert.Equal(45000.0, *(double*)(d + 172));
    }
  }

  /// <summary>Address block 1: city 556, country 560, postal code 564; block 2: postal code 572, city 576, country 580.</summary>
  [Theory]
  [InlineData(" 80331 ", "Muenchen", "D", 1, 1)]
  [InlineData("8033", "Muenchen", "D", 0, 0)]   // four digits in Germany
  [InlineData("1010", "Wien", "A", 1, 1)]
  [InlineData("80331", "", "D", 1, 0)]          // postal code without city
  public void Correspondence_postal_codes_are_checked_per_block(string postalCode, string city, string country, int valid, int validWithCity)
  {
    var dlg = new byte[700];
    fixed (byte* d = dlg)
    {
      var dialog = (CKorrespondenzDlg*)d;
      // The plausibility handle is created and given its checks before any validation call, and
      // the finally block releases it.
      Module1.PlausibilityHandleInit((fu*)(d + 684));
      Module1.PlausibilityHandleSet((fu*)(d + 684), new PlausibilityChecks());
      try
      {
        // block 1 with the values, block 2 with them in a German first block
        SetText(d + 556, city);
        SetText(d + 560, country);
        SetText(d + 564, postalCode);
        Assert.Equal(valid, Module1.KorrespondenzDlgValidatePostalCode(dialog));
        // The first-block check stores the trimmed code, so " 80331 " becomes "80331".
        Assert.Equal(postalCode.Trim(), Text(d + 564));
        Assert.Equal(validWithCity, Module1.KorrespondenzDlgValidatePostalCodeCity(dialog));
        SetText(d + 560, "D");
        SetText(d + 572, postalCode);
        SetText(d + 576, city);
        SetText(d + 580, country);
        Assert.Equal(valid, Module1.KorrespondenzDlgValidateSecondPostalCode(dialog));
        Assert.Equal(validWithCity, Module1.KorrespondenzDlgValidateSecondPostalCodeCity(dialog));
      }
      finally
      {
        Module1.PlausibilityHandleFree((fu*)(d + 684));
      }
    }
  }

  [Fact]
  public void Correspondence_is_modified_after_its_stored_values_change()
  {
    var dlg = new byte[700];
    fixed (byte* d = dlg)
    {
      var dialog = (CKorrespondenzDlg*)d;
      for (int offset = 544; offset <= 580; offset += 4)
      {
        SetText(d + offset, "Feld " + offset);
      }
      Module1.KorrespondenzDlgStoreOriginalValues(dialog);
      Assert.Equal(0, Module1.KorrespondenzDlgIsModified(dialog));
      SetText(d + 576, "Feld 576"); // the same text in another string
      Assert.Equal(0, Module1.KorrespondenzDlgIsModified(dialog));
      SetText(d + 576, "Graz");
      Assert.Equal(1, Module1.KorrespondenzDlgIsModified(dialog));
      Module1.KorrespondenzDlgStoreOriginalValues(dialog);
      *(int*)(d + 584) = 1;
      Assert.Equal(1, Module1.KorrespondenzDlgIsModified(dialog));
    }
  }

  [Theory]
  [InlineData(1, 5, 0)] // always saved: the save fails (no record set is open here)
  [InlineData(0, 0, 1)] // a new record is not saved
  [InlineData(0, 5, 0)]
  public void Correspondence_commit_saves_by_flag_or_record_id(int alwaysSave, int recordId, int committed)
  {
    var dlg = new byte[700];
    fixed (byte* d = dlg)
    {
      *(int*)(d + 664) = recordId;
      *(int*)(d + 672) = alwaysSave;
      // A result of 1 comes only from the case without the always-save flag and with record id 0.
      // With a record id of 5 and either flag value, the result is 0.
      Assert.Equal(committed, Module1.KorrespondenzDlgCommit((CKorrespondenzDlg*)d));
    }
  }

  [Theory]
  [InlineData(0, 1.0, 0, 1.0 + 5e-6, true)] // within half a second
  [InlineData(0, 1.0, 0, 1.0 + 6e-6, false)]
  [InlineData(2, 1.0, 2, 7.0, true)]        // both null
  [InlineData(1, 1.0, 1, 1.0, false)]       // both invalid
  [InlineData(0, 1.0, 2, 1.0, false)]
  public void Dates_are_equal_by_status_and_within_half_a_second(int status1, double date1, int status2, double date2, bool equal)
  {
    var dates = new byte[32];
    fixed (byte* d = dates)
    {
      *(double*)d = date1;
      *(int*)(d + 8) = status1;
      *(double*)(d + 16) = date2;
      *(int*)(d + 24) = status2;
      // Half a second is 0.5 / 86400 ≈ 5.79e-6 of a day, so a difference of 5e-6 counts as equal
      // and 6e-6 does not.
      Assert.Equal(equal, Module1.DateTimeEquals((ATL.COleDateTime*)d, (ATL.COleDateTime*)(d + 16)));
    }
  }

  [Fact]
  public void Grid_command_keeps_its_parameters()
  {
    var command = new byte[68];
    var parameters = new Dictionary<string, object>();
    var handle = GCHandle.Alloc(parameters);
    try
    {
      fixed (byte* c = command)
      {
        *(int*)(c + 64) = (int)GCHandle.ToIntPtr(handle);
        Module1.SetParameter((CProGridNetSourceDbCommand*)c, "firmaId", 7);
        Assert.Same(parameters, Module1.GetParameters((CProGridNetSourceDbCommand*)c));
      }
      // SetParameter wrote into the caller's dictionary instance, not into a copy.
      Assert.Equal(7, parameters["firmaId"]);
    }
    finally
    {
      handle.Free();
    }
  }
}
