/*
 * Validates fixed-width byte records field by field and collects numbered error codes in one
 * Misc.ErrorRecord per call. There are four public entry points, one each for the header, trailer,
 * DSKO and DSBE records. Each builds a fresh record and result, runs the charset check, calls one
 * internal checker, and maps a nonzero error count to text through pfd_svchk_write_error. The
 * header checker returns a procedure code (54, 56 or 0) and a 49-byte copy of the header fields.
 * The other entry points take these as vfmm and voszData, so their checkers can compare sender,
 * receiver and dates against the header. The DSKO and DSBE checkers then consume trailing
 * sub-records from a running remaining-length count, and any sub-checker result of 9 makes them
 * return 9 at once.
 */
using System;
using System.Runtime.CompilerServices;


namespace de.ralvavik.svcheck {
 /// <summary>
 /// Each public entry point checks the charset first, then validates one record type. A charset
 /// failure returns 1 with its own error text. When the error limit is hit, the
 /// PfdMaxErrorException from the error collector is caught and turned into the count 9.
 /// </summary>
 public  class BeaCheck : java.lang.Object
  {
    /// <summary>
    /// bea_vosz walks this 105-byte layout as 4 id + 5 procedure code + 15 sender + 15 receiver + 8
    /// date + 6 time + 50 skipped + 2 final digits.
    /// </summary>
    public const int BEA_VOSZ_LENGTH = 105;
    /// <summary>
    /// Full DSKO size. bea_dsko reaches offset 340 at the 70-byte email field, then adds 2 flag
    /// bytes (or 2 blank bytes for version 4) and 3 blank bytes, giving 415. Fault blocks follow
    /// it.
    /// </summary>
    public const int BEA_DSKO_LENGTH = 415;
    /// <summary>
    /// 412 is 340 + 70 + 1 + 1, the end of the two one-byte flags used below version 4, so bea_dsko
    /// rejects a shorter record with version under 4.
    /// </summary>
    public const int BEA_DSKO_MIN_LENGTH = 412;
    /// <summary>
    /// 341 is one byte past offset 340, where the email field starts. It is the shortest DSKO
    /// record that flag bit 1 lets past the length gate.
    /// </summary>
    public const int BEA_DSKO_MIN_LENGTH_V2 = 341;
    /// <summary>
    /// 63 = 4 id + 49 header-comparison bytes + 8 record count + 2 final digits. bea_ncsz uses the
    /// same value as a literal.
    /// </summary>
    public const int BEA_NCSZ_LENGTH = 63;
    /// <summary>
    /// Version 1 DSBE layout: a 43-byte header plus the common body ends at 377.
    /// </summary>
    public const int BEA_DSBE_LENGTH = 377;
    /// <summary>
    /// The versioned layout has a 45-byte header plus 68 bytes of reply fields, which is 70 more
    /// than version 1 and gives 447.
    /// </summary>
    public const int BEA_DSBE_LENGTH_V2 = 447;
    /// <summary>
    /// 4 id + 20 + 30 name + 30 + 20 + 20 + 20 title + 1 + 8 birth date = 153, matching the offsets
    /// bea_dbmi advances through.
    /// </summary>
    public const int BEA_DBMI_LENGTH = 153;
    /// <summary>
    /// 4 id + 1 sign byte + 8 digits = 13, as checked by bea_dbhb.
    /// </summary>
    public const int BEA_DBHB_LENGTH = 13;
    /// <summary>
    /// Fixed part of a DBBF sub-record. bea_dsbe skips this plus one block per count from bea_dbbf;
    /// for example, count 2 skips 92 + 144 = 236 bytes.
    /// </summary>
    public const int BEA_DBBF_MIN_LENGTH = 92;

    public const int BEA_DBBF_BLOCK_LENGTH = 72;

    /// <summary>
    /// With flag bit 1, bea_dbfe accepts a fault block of at least this many bytes instead of the
    /// full 76.
    /// </summary>
    public const int BEA_DBFE_MIN_LENGTH = 11;
    /// <summary>
    /// Size of a fault block, and also the third argument to pfd_svchk_charset and
    /// pfd_svchk_write_error in every entry point.
    /// </summary>
    public const int PFD_SVCHK_BEA_DBFE_LENGTH = 76;
    /// <summary>
    /// The fault flag and count sit at offsets 62 and 63 of a DSKO record. bea_dsko reaches the
    /// same offsets by summing field widths: 4+5+15+15+2+20 = 61 after the version and date fields.
    /// </summary>
    public const int PFD_SVCHK_BEA_DSKO_FEKZ_POS = 62;
    public const int PFD_SVCHK_BEA_DSKO_FEAN_POS = 63;
    public const int PFD_SVCHK_BEA_DSBE_FEKZ_POS = 64;
    public const int PFD_SVCHK_BEA_DSBE_FEAN_POS = 65;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Misc.Return_pfd_svchk_vosz pfd_svchk_bea_vosz(int charset, int flags, byte[] data, string processingDate)
    {
      // The same result object is returned on every path. On a charset failure only m_strarrayDbfe
      // and a count of 1 are set.
      Misc.Return_pfd_svchk_vosz @return = new Misc.Return_pfd_svchk_vosz();
      Misc.ErrorRecord record = new Misc.ErrorRecord();
      // The charset is checked before any field. A non-null array means the charset failed and
      // already holds the error text, so field checks are skipped entirely.
      @return.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.VoszTable, PFD_SVCHK_BEA_DBFE_LENGTH);
      if (@return.m_strarrayDbfe != null)
      {
        @return.m_iErrorCount = 1;
        return @return;
      }
      // Every checker reads charset and flag bits from the record, so these must be set before the
      // call below.
      record.m_iCharset = charset;
      record.m_iFlags = flags;
      try
      {
        // bea_vosz also writes m_iVFMM, m_bytearrayVoszData and, on a length mismatch,
        // m_iDataLength into the same result.
        @return.m_iErrorCount = bea_vosz(record, @return, data, processingDate);
      }
      catch (Misc.PfdMaxErrorException)
      {
        // The error collector throws once its limit is hit. The count is forced to 9, the same
        // value the checkers return when they stop early at the cap.
        @return.m_iErrorCount = 9;
      }
      // Error text is built only when at least one code was collected. It is produced from the
      // codes stored in the record through BeaError.ErrorMessageTable.
      if (@return.m_iErrorCount != 0)
      {
        @return.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, BeaError.ErrorMessageTable, PFD_SVCHK_BEA_DBFE_LENGTH);
      }
      return @return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_bea_ncsz(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate, int recordCount)
    {
      Misc.Return_pfd_svchk_ds_ncsz @return = new Misc.Return_pfd_svchk_ds_ncsz();
      Misc.ErrorRecord record = new Misc.ErrorRecord();
      // Same sequence as the header entry point, but the charset check is made against the
      // trailer's record id bytes.
      @return.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayNCSZ, PFD_SVCHK_BEA_DBFE_LENGTH);
      if (@return.m_strarrayDbfe != null)
      {
        @return.m_iErrorCount = 1;
        return @return;
      }
      record.m_iCharset = charset;
      record.m_iFlags = flags;
      try
      {
        // voszData is the header comparison block; null skips all header comparisons. recordCount
        // is the expected count, and 0 disables that comparison.
        @return.m_iErrorCount = bea_ncsz(record, @return, data, voszData, recordCount);
      }
      catch (Misc.PfdMaxErrorException)
      {
        @return.m_iErrorCount = 9;
      }
      if (@return.m_iErrorCount != 0)
      {
        @return.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, BeaError.ErrorMessageTable, PFD_SVCHK_BEA_DBFE_LENGTH);
      }
      return @return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_bea_dsko(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
    {
      Misc.ErrorRecord record = new Misc.ErrorRecord();
      Misc.Return_pfd_svchk_ds_ncsz @return = new Misc.Return_pfd_svchk_ds_ncsz();
      // The charset check uses the DSKO id bytes and, on failure, returns count 1 without reading
      // data.
      @return.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKO, PFD_SVCHK_BEA_DBFE_LENGTH);
      if (@return.m_strarrayDbfe != null)
      {
        @return.m_iErrorCount = 1;
        return @return;
      }
      record.m_iCharset = charset;
      record.m_iFlags = flags;
      try
      {
        // vfmm becomes the procedure code that switches the rules for procedure 54, and voszData
        // is passed as the header block for cross-checks.
        @return.m_iErrorCount = bea_dsko(record, @return, data, vfmm, voszData, processingDate);
      }
      catch (Misc.PfdMaxErrorException)
      {
        @return.m_iErrorCount = 9;
      }
      if (@return.m_iErrorCount != 0)
      {
        @return.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, BeaError.ErrorMessageTable, PFD_SVCHK_BEA_DBFE_LENGTH);
      }
      return @return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_bea_dsbe(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
    {
      Misc.ErrorRecord record = new Misc.ErrorRecord();
      Misc.Return_pfd_svchk_ds_ncsz @return = new Misc.Return_pfd_svchk_ds_ncsz();
      // The charset check uses the DSBE id bytes; the rest mirrors the DSKO entry point.
      @return.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSBE, PFD_SVCHK_BEA_DBFE_LENGTH);
      if (@return.m_strarrayDbfe != null)
      {
        @return.m_iErrorCount = 1;
        return @return;
      }
      record.m_iCharset = charset;
      record.m_iFlags = flags;
      try
      {
        // As with DSKO, vfmm and voszData feed procedure-specific rules and header cross-checks
        // inside bea_dsbe.
        @return.m_iErrorCount = bea_dsbe(record, @return, data, vfmm, voszData, processingDate);
      }
      catch (Misc.PfdMaxErrorException)
      {
        @return.m_iErrorCount = 9;
      }
      if (@return.m_iErrorCount != 0)
      {
        @return.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, BeaError.ErrorMessageTable, PFD_SVCHK_BEA_DBFE_LENGTH);
      }
      return @return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void BEA_ADD_ERROR(Misc.ErrorRecord record, int errorCode)
    {
      // The running count returned by the collector is dropped, so checking goes on after each
      // error. Paths that must stop call pfd_svchk_add_error directly and return its count.
      Misc.pfd_svchk_add_error(record, errorCode);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int bea_vosz(Misc.ErrorRecord record, Misc.Return_pfd_svchk_vosz result, byte[] data, string fileTime)
    {
      // Reset first, so a record rejected by the length gate reports procedure code 0.
      result.m_iVFMM = 0;
      // The processing date and time come from fileTime. The creation-date window check below is
      // skipped when the date is -1.
      Misc.Return_pfd_svchk_get_verarbdate return_VarbDate = Misc.pfd_svchk_get_verarbdate(fileTime);
      int position_2 = 0;
      int length = data.Length;
      // Exactly 105 bytes passes. A longer record passes only with flag bit 2, and its extra bytes
      // are checked at the end. A shorter record always stops here with error 10, because later
      // reads assume 105 bytes exist.
      if (length != BEA_VOSZ_LENGTH)
      {
        result.m_iDataLength = BEA_VOSZ_LENGTH;
        if (length <= BEA_VOSZ_LENGTH || (record.m_iFlags & 2) == 0)
        {
          return Misc.pfd_svchk_add_error(record, 10);
        }
      }

      // A wrong id adds error 0 but checking continues at the next field.
      if (Misc.CompareBytes(data, position_2, Misc.VoszTable, 0, 4) != 0)
      {
        BEA_ADD_ERROR(record, 0);
      }

      position_2 += 4;
      int dataStream;
      // The 5-byte code at offset 4 selects procedure 54 or 56. One code maps to 54 only while the
      // processing date is before a cutoff; it and any unknown code give 0 with error 1.
      if (Misc.CompareBytes(data, position_2, Misc.m_bytearrayAGBVD, 0, 5) == 0)
      {
        dataStream = 54;
      }
      else if (Misc.CompareBytes(data, position_2, Misc.m_bytearrayAGDEU, 0, 5) == 0)
      {
        if (return_VarbDate.m_iVerarbDate >= 20160101)
        {
          dataStream = 0;
          BEA_ADD_ERROR(record, 1);
        }
        else
        {
          dataStream = 54;
        }
      }
      else if (Misc.CompareBytes(data, position_2, Misc.m_bytearrayAGBVB, 0, 5) == 0)
      {
        dataStream = 54;
      }
      else if (Misc.CompareBytes(data, position_2, Misc.m_bytearrayBVAGB, 0, 5) == 0)
      {
        dataStream = 56;
      }
      else
      {
        dataStream = 0;
        BEA_ADD_ERROR(record, 1);
      }

      result.m_iVFMM = dataStream;
      // Copies offsets 4 to 52: procedure code, both 15-byte number fields, date and time.
      // bea_ncsz compares this copy at offsets 0, 5, 20, 35 and 43. It is copied even when those
      // fields fail, and the length gate guarantees the bytes exist.
      result.m_bytearrayVoszData = new byte[49];
      for (int index = 0; index < 49; index++)
      {
        result.m_bytearrayVoszData[index] = data[position_2 + index];
      }

      position_2 += 5;
      // Sender number checks. A -1 parse gives error 2. With flag bit 4, procedure 54 needs
      // pfd_svchk_is_evpt_bbnr and 56 needs one of two fixed numbers. Without the bit, procedure
      // 56 needs a single fixed number, and the remaining cases fall through to the special or
      // regular number check.
      int companyNumber = Misc.pfd_svchk_get_bbnr(data, position_2, 8);
      if (companyNumber == -1)
      {
        BEA_ADD_ERROR(record, 2);
      }
      else if ((record.m_iFlags & 4) != 0)
      {
        if (dataStream == 54)
        {
          if (!Misc.pfd_svchk_is_evpt_bbnr(companyNumber))
          {
            BEA_ADD_ERROR(record, 2);
          }
        }
        else if (dataStream == 56 && companyNumber != 99300001 && companyNumber != 99300222)
        {
          BEA_ADD_ERROR(record, 2);
        }
      }
      else if (dataStream == 56 && companyNumber != 17625773)
      {
        BEA_ADD_ERROR(record, 2);
      }
      else if (return_VarbDate.m_iVerarbDate >= 20180101 && data[position_2] == 65)
      {
        if (Misc.pfd_svchk_special_betrnr(companyNumber, 0) != 0)
        {
          BEA_ADD_ERROR(record, 3);
        }
      }
      else if (Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
      {
        BEA_ADD_ERROR(record, 2);
      }

      position_2 += 8;
      // The last 7 bytes of the 15-byte sender field must be empty, or error 2 is added again.
      if (!Misc.pfd_svchk_is_empty(data, position_2, 7))
      {
        BEA_ADD_ERROR(record, 2);
      }

      position_2 += 7;
      // The receiver rules mirror the sender rules with the procedures swapped. With bit 4,
      // procedure 54 needs one of two fixed numbers and 56 needs the evpt check. Without it, only
      // procedure 54 is held to a fixed number, and procedure 0 is not checked.
      companyNumber = Misc.pfd_svchk_get_bbnr(data, position_2, 8);
      if (companyNumber == -1)
      {
        BEA_ADD_ERROR(record, 4);
      }
      else if ((record.m_iFlags & 4) != 0)
      {
        if (dataStream == 54)
        {
          switch (companyNumber)
          {
            case 99300001:
            case 99300222:
              break;
            default:
              BEA_ADD_ERROR(record, 4);
              break;
          }
        }
        else if (dataStream == 56 && !Misc.pfd_svchk_is_evpt_bbnr(companyNumber))
        {
          BEA_ADD_ERROR(record, 4);
        }
      }
      else if (dataStream == 54 && companyNumber != 17625773)
      {
        BEA_ADD_ERROR(record, 4);
      }

      position_2 += 8;
      if (!Misc.pfd_svchk_is_empty(data, position_2, 7))
      {
        BEA_ADD_ERROR(record, 4);
      }

      position_2 += 7;
      // The 8-digit creation date must not lie after the processing date or before the processing
      // date minus three months. A digit failure gives 5 and an invalid date gives 6.
      if (!Misc.pfd_svchk_is_num(data, position_2, 8))
      {
        BEA_ADD_ERROR(record, 5);
      }
      else
      {
        int creationDate = Misc.pfd_svchk_get_date(data, position_2, 1);
        if (creationDate == -1)
        {
          BEA_ADD_ERROR(record, 6);
        }
        else if (return_VarbDate.m_iVerarbDate != -1 && (creationDate > return_VarbDate.m_iVerarbDate || creationDate < Misc.pfd_svchk_sub_3months(return_VarbDate.m_iVerarbDate)))
        {
          BEA_ADD_ERROR(record, 6);
        }
      }

      position_2 += 8;
      // The 6-byte time is checked only for digits; it is never compared with the processing time
      // here.
      if (!Misc.pfd_svchk_is_num(data, position_2, 6))
      {
        BEA_ADD_ERROR(record, 7);
      }

      position_2 += 6;
      // The 50 bytes after the time are skipped without any check.
      position_2 += 50;
      // The final two bytes must be digits and must equal 48 then 49, the digits 0 and 1; both
      // failures report error 9.
      if (!Misc.pfd_svchk_is_num(data, position_2, 2))
      {
        BEA_ADD_ERROR(record, 9);
      }
      else if (data[position_2] != 48 || data[position_2 + 1] != 49)
      {
        BEA_ADD_ERROR(record, 9);
      }

      position_2 += 2;
      // Extra bytes are allowed only after the gate above. For example, with 108 bytes the loop
      // checks offsets 105 to 107, and any byte other than 32 stops with error 10.
      if (length > BEA_VOSZ_LENGTH)
      {
        for (length -= 105; length > 0; length--)
        {
          if (data[position_2] != 32)
          {
            return Misc.pfd_svchk_add_error(record, 10);
          }

          position_2++;
        }
      }

      // The record's total count is returned, including every error added through BEA_ADD_ERROR.
      return record.m_iErrorCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int bea_ncsz(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] reference, int expectedNumber)
    {
      int position_2 = 0;
      int length = data.Length;
      // Same gate as the header: exactly 63 bytes, or longer with flag bit 2, otherwise error 184
      // and stop.
      if (length != 63)
      {
        result.m_iDataLength = 63;
        if (length <= 63 || (record.m_iFlags & 2) == 0)
        {
          return Misc.pfd_svchk_add_error(record, 184);
        }
      }

      if (Misc.CompareBytes(data, position_2, Misc.m_bytearrayNCSZ, 0, 4) != 0)
      {
        BEA_ADD_ERROR(record, 175);
      }

      position_2 += 4;
      // Each slice of the 49-byte header copy is compared with the matching slice here: code,
      // sender, receiver, date and time give errors 176 to 180.
      if (reference != null)
      {
        if (Misc.CompareBytes(reference, 0, data, position_2, 5) != 0)
        {
          BEA_ADD_ERROR(record, 176);
        }

        position_2 += 5;
        if (Misc.CompareBytes(reference, 5, data, position_2, 15) != 0)
        {
          BEA_ADD_ERROR(record, 177);
        }

        position_2 += 15;
        if (Misc.CompareBytes(reference, 20, data, position_2, 15) != 0)
        {
          BEA_ADD_ERROR(record, 178);
        }

        position_2 += 15;
        if (Misc.CompareBytes(reference, 35, data, position_2, 8) != 0)
        {
          BEA_ADD_ERROR(record, 179);
        }

        position_2 += 8;
        if (Misc.CompareBytes(reference, 43, data, position_2, 6) != 0)
        {
          BEA_ADD_ERROR(record, 180);
        }

        position_2 += 6;
      }
      else
      {
        // Without a header copy the same 49 bytes are skipped, so the count field is still read at
        // offset 53.
        position_2 += 5;
        position_2 += 15;
        position_2 += 15;
        position_2 += 8;
        position_2 += 6;
      }

      // The count is read from 8 bytes. A -1 parse gives 182. Otherwise it must equal
      // expectedNumber unless that is 0; for example, expected 3 and a field reading 4 gives 181.
      int number = Misc.pfd_svchk_get_int(data, position_2, 8);
      if (number == -1)
      {
        BEA_ADD_ERROR(record, 182);
      }
      else if (expectedNumber != 0 && number != expectedNumber)
      {
        BEA_ADD_ERROR(record, 181);
      }

      position_2 += 8;
      // The final two bytes are compared directly with 48 and 49, without a separate digit check.
      if (data[position_2] != 48 || data[position_2 + 1] != 49)
      {
        BEA_ADD_ERROR(record, 183);
      }

      position_2 += 2;
      // Trailing bytes past 63 must all be 32, or error 184 stops the check.
      if (length > 63)
      {
        for (length -= 63; length > 0; length--)
        {
          if (data[position_2] != 32)
          {
            return Misc.pfd_svchk_add_error(record, 184);
          }

          position_2++;
        }
      }

      return record.m_iErrorCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int bea_dsko(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedure, byte[] ncszData, string fileTime)
    {
      Misc.Return_pfd_svchk_get_verarbdate return_VarbDate = Misc.pfd_svchk_get_verarbdate(fileTime);
      // remaining later becomes the byte count after offset 415 for fault blocks. available
      // becomes the count after offset 340, so shortened records can be checked through copied
      // segments instead of reading past the array end.
      int remaining = data.Length;
      int available = data.Length;
      int position_2 = 0;
      if (remaining != BEA_DSKO_LENGTH)
      {
        result.m_iDataLength = BEA_DSKO_LENGTH;
        // The record passes when it is shorter than 415 but at least 341 with flag bit 1, or
        // longer than 415 with flag bit 2. Exactly 415 skips this block. For example, 400 bytes
        // passes with bit 1 and fails with error 31 without it.
        if ((remaining >= BEA_DSKO_LENGTH || (record.m_iFlags & 1) == 0 || remaining < BEA_DSKO_MIN_LENGTH_V2) && (remaining < BEA_DSKO_LENGTH || (record.m_iFlags & 2) == 0))
        {
          return Misc.pfd_svchk_add_error(record, 31);
        }
      }

      if (Misc.CompareBytes(data, position_2, Misc.m_bytearrayDSKO, 0, 4) != 0)
      {
        BEA_ADD_ERROR(record, 33);
      }

      position_2 += 4;
      // The procedure code must match the fixed code bytes, or error 11 is added.
      if (Misc.CompareBytes(data, position_2, Misc.m_bytearrayBVBEI, 0, 5) != 0)
      {
        BEA_ADD_ERROR(record, 11);
      }

      position_2 += 5;
      // ncszData is the 49-byte header copy. Offset 5 is the header sender and offset 20 the
      // header receiver, each 15 bytes and compared with this record's two number fields. Null
      // skips both.
      if (ncszData != null && Misc.CompareBytes(ncszData, 5, data, position_2, 15) != 0)
      {
        BEA_ADD_ERROR(record, 38);
      }

      position_2 += 15;
      if (ncszData != null && Misc.CompareBytes(ncszData, 20, data, position_2, 15) != 0)
      {
        BEA_ADD_ERROR(record, 39);
      }

      position_2 += 15;
      // Version 2 is allowed only up to one cutoff and version 4 only from another. Any other
      // value, including -1 from non-digits, gives error 12. The version later chooses the tail
      // layout.
      int version = Misc.pfd_svchk_get_int(data, position_2, 2);
      if (version == 2)
      {
        if (return_VarbDate.m_iVerarbDate > 20160331)
        {
          BEA_ADD_ERROR(record, 12);
        }
      }
      else if (version == 4)
      {
        if (return_VarbDate.m_iVerarbDate < 20160101)
        {
          BEA_ADD_ERROR(record, 12);
        }
      }
      else
      {
        BEA_ADD_ERROR(record, 12);
      }

      position_2 += 2;
      // Versions below 4 need bytes up to offset 412 for their two flag bytes. For example, a
      // 350-byte version 2 record passes the gate with bit 1 but stops here with error 31.
      if (version < 4 && remaining < BEA_DSKO_MIN_LENGTH)
      {
        return Misc.pfd_svchk_add_error(record, 31);
      }

      int creationDate;
      int faultCount;
      // The 20 bytes hold an 8-byte date, a 6-byte time and 6 skipped bytes. On a digit failure
      // the whole field is skipped and creationDate is -1, so later date comparisons are skipped.
      if (!Misc.pfd_svchk_is_num(data, position_2, 20))
      {
        BEA_ADD_ERROR(record, 13);
        position_2 += 20;
        creationDate = -1;
      }
      else
      {
        creationDate = Misc.pfd_svchk_get_date(data, position_2, 1);
        if (creationDate == -1)
        {
          BEA_ADD_ERROR(record, 14);
        }
        else if (return_VarbDate.m_iVerarbDate != -1 && creationDate > return_VarbDate.m_iVerarbDate)
        {
          BEA_ADD_ERROR(record, 15);
        }

        // The header date at offset 35 of the copy must not be earlier than this record's creation
        // date, or error 37 is added.
        if (ncszData != null)
        {
          int referenceDate = Misc.pfd_svchk_get_date(ncszData, 35, 1);
          if (referenceDate != -1 && creationDate > referenceDate)
          {
            BEA_ADD_ERROR(record, 37);
          }
        }

        position_2 += 8;
        int creationTime = Misc.pfd_svchk_get_time(data, position_2);
        if (creationTime == -1)
        {
          BEA_ADD_ERROR(record, 16);
        }
        else if (return_VarbDate.m_iVerarbDate != -1 && return_VarbDate.m_iVerarbTime != -1 && creationDate == return_VarbDate.m_iVerarbDate && creationTime > return_VarbDate.m_iVerarbTime)
        {
          BEA_ADD_ERROR(record, 15);
        }

        position_2 += 6;
        position_2 += 6;
      }

      int faultFlag;
      if (!Misc.pfd_svchk_is_num(data, position_2, 1))
      {
        faultFlag = 0;
        BEA_ADD_ERROR(record, 17);
      }
      else
      {
        // The byte minus 48 gives the digit, so 49 gives 1. Only 0 or 1 is valid, and procedure 54
        // requires 0. A non-digit leaves the flag at 0, which disables fault blocks.
        faultFlag = data[position_2] - 48;
        if (faultFlag != 0 && faultFlag != 1)
        {
          BEA_ADD_ERROR(record, 17);
        }

        if (procedure == 54 && faultFlag != 0)
        {
          BEA_ADD_ERROR(record, 35);
        }
      }

      position_2++;
      if (!Misc.pfd_svchk_is_num(data, position_2, 1))
      {
        faultCount = 0;
        BEA_ADD_ERROR(record, 18);
      }
      else
      {
        // The count digit sets how many 76-byte fault blocks the loop at the end reads. Procedure
        // 54 must have 0.
        faultCount = data[position_2] - 48;
        if (faultCount > 0 && procedure == 54)
        {
          BEA_ADD_ERROR(record, 36);
        }
      }

      position_2++;
      // This third 15-byte field is compared with the header sender at offset 5 again, with error
      // 40.
      if (ncszData != null && Misc.CompareBytes(ncszData, 5, data, position_2, 15) != 0)
      {
        BEA_ADD_ERROR(record, 40);
      }

      position_2 += 15;
      // A 7-byte field and an 8-byte field are skipped; the 30-byte field after them must not be
      // empty.
      position_2 += 7;
      position_2 += 8;
      if (Misc.pfd_svchk_is_empty(data, position_2, 30))
      {
        BEA_ADD_ERROR(record, 19);
      }

      // The required field is followed by two unchecked 30-byte fields; the 10-byte field after
      // them must not be empty.
      position_2 += 30;
      position_2 += 30;
      position_2 += 30;
      if (Misc.pfd_svchk_is_empty(data, position_2, 10))
      {
        BEA_ADD_ERROR(record, 20);
      }

      position_2 += 10;
      if (Misc.pfd_svchk_is_empty(data, position_2, 34))
      {
        BEA_ADD_ERROR(record, 21);
      }

      // After the required 34-byte field, 33 and 9 bytes are skipped before the one-byte field
      // that must be 77 or 87.
      position_2 += 34;
      position_2 += 33;
      position_2 += 9;
      if (data[position_2] != 77 && data[position_2] != 87)
      {
        BEA_ADD_ERROR(record, 22);
      }

      position_2++;
      if (Misc.pfd_svchk_is_empty(data, position_2, 30))
      {
        BEA_ADD_ERROR(record, 23);
      }

      position_2 += 30;
      if (Misc.pfd_svchk_is_empty(data, position_2, 20))
      {
        BEA_ADD_ERROR(record, 24);
      }

      position_2 += 20;
      position_2 += 20;
      // available becomes the bytes left from offset 340. For example, a 380-byte record leaves
      // 40, so CopySegment builds a 70-byte array from those 40 bytes and the email check reads
      // from its index 0.
      available += -340;
      byte[] padded;
      if (available < 70)
      {
        padded = Misc.CopySegment(data, position_2, available, 70);
      }
      else
      {
        padded = null;
      }

      // The email check's -1, -2 and -3 map to errors 25 to 27; any other return adds nothing.
      switch (Misc.pfd_svchk_email(padded != null ? padded : data, (padded != null) ? 0 : position_2, 70, record.m_iCharset))
      {
        case -1:
          BEA_ADD_ERROR(record, 25);
          break;
        case -2:
          BEA_ADD_ERROR(record, 26);
          break;
        case -3:
          BEA_ADD_ERROR(record, 27);
          break;
      }

      position_2 += 70;
      available += -70;
      // Below version 4 there are two one-byte flags at offsets 410 and 411. Each is read from a
      // copied segment when the data runs out, and the first must be 74 or 78.
      if (version < 4)
      {
        if (available < 1)
        {
          padded = Misc.CopySegment(data, position_2, available, 1);
        }
        else
        {
          padded = null;
        }

        if (((padded != null) ? padded[0] : data[position_2]) != 74 && ((padded != null) ? padded[0] : data[position_2]) != 78)
        {
          BEA_ADD_ERROR(record, 28);
        }

        position_2++;
        available += -1;
        if (available < 1)
        {
          padded = Misc.CopySegment(data, position_2, available, 1);
        }
        else
        {
          padded = null;
        }

        // The second flag must be 74, 80, 78 or 75. Inside a processing-date window, 74 and 78 are
        // rejected when the creation date is at or after the window's end. After the window only
        // 75 or 80 pass.
        if (((padded != null) ? padded[0] : data[position_2]) != 74 && ((padded != null) ? padded[0] : data[position_2]) != 80 && ((padded != null) ? padded[0] : data[position_2]) != 78 && ((padded != null) ? padded[0] : data[position_2]) != 75)
        {
          BEA_ADD_ERROR(record, 29);
        }
        else if (return_VarbDate.m_iVerarbDate >= 20110101 && return_VarbDate.m_iVerarbDate < 20110601)
        {
          if (((padded != null) ? padded[0] : data[position_2]) == 74 || ((padded != null) ? padded[0] : data[position_2]) == 78)
          {
            if (creationDate >= 20110601)
            {
              BEA_ADD_ERROR(record, 29);
            }
          }
        }
        else if (return_VarbDate.m_iVerarbDate >= 20110601 && ((padded != null) ? padded[0] : data[position_2]) != 75 && ((padded != null) ? padded[0] : data[position_2]) != 80)
        {
          BEA_ADD_ERROR(record, 29);
        }

        position_2++;
        available += -1;
      }
      else
      {
        // Version 4 has two bytes here that must be empty, read through a copy when fewer than 2
        // remain.
        if (available < 2)
        {
          padded = Misc.CopySegment(data, position_2, available, 2);
        }
        else
        {
          padded = null;
        }

        if (!Misc.pfd_svchk_is_empty(padded != null ? padded : data, (padded != null) ? 0 : position_2, 2))
        {
          BEA_ADD_ERROR(record, 30);
        }

        position_2 += 2;
        available += -2;
      }

      // The last 3 bytes before offset 415 must be empty in every version, using a 3-byte copy
      // when the record is shorter.
      if (available < 3)
      {
        padded = Misc.CopySegment(data, position_2, available, 3);
      }
      else
      {
        padded = null;
      }

      if (!Misc.pfd_svchk_is_empty(padded != null ? padded : data, (padded != null) ? 0 : position_2, 3))
      {
        BEA_ADD_ERROR(record, 30);
      }

      position_2 += 3;
      // remaining becomes negative for shortened records, so they cannot carry fault blocks; a set
      // fault flag then gives error 31.
      remaining -= 415;
      if (remaining > 0)
      {
        // Each fault block must start with the fault-block id, or error 31 stops the check. The
        // position advances 76 bytes per block, and m_iDataLength grows by the same amount. For
        // example, count 2 consumes 152 bytes.
        if (faultFlag > 0)
        {
          while (faultCount > 0)
          {
            if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, position_2, remaining) == 0)
            {
              return Misc.pfd_svchk_add_error(record, 31);
            }

            if (bea_dbfe(record, data, position_2, remaining) == 9)
            {
              return 9;
            }

            position_2 += 76;
            remaining -= 76;
            result.m_iDataLength += 76;
            faultCount += -1;
          }
        }
      }
      else if (faultFlag > 0)
      {
        return Misc.pfd_svchk_add_error(record, 31);
      }

      // Whatever is left, including fault blocks present while the flag is 0, must be spaces with
      // flag bit 2; otherwise error 31.
      if (remaining > 0)
      {
        if ((record.m_iFlags & 2) != 0)
        {
          while (remaining > 0)
          {
            if (data[position_2] != 32)
            {
              return Misc.pfd_svchk_add_error(record, 31);
            }

            remaining--;
            position_2++;
          }
        }
        else
        {
          return Misc.pfd_svchk_add_error(record, 31);
        }
      }

      return record.m_iErrorCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int bea_dsbe(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedure, byte[] ncszData, string fileTime)
    {
      Misc.Return_pfd_svchk_get_verarbdate return_VarbDate = Misc.pfd_svchk_get_verarbdate(fileTime);
      int position = 0;
      // This stays 0 for version 1 and version 4. Only versions 2 and 3 with byte 74 in the BF
      // flag set it, and that later makes the DBBF sub-record required.
      int hasBfRecord = 0;
      int length = data.Length;
      // creationDate stays 0 when the date field is not numeric, and the reply-date comparison
      // requires it to be positive.
      int creationDate = 0;
      if (Misc.CompareBytes(data, position, Misc.m_bytearrayDSBE, 0, 4) != 0)
      {
        BEA_ADD_ERROR(record, 111);
      }

      position += 4;
      // Before a cutoff the layout is always version 1. From that cutoff, the 5 bytes after the id
      // decide: the fixed code means version 1 (error 49 after a later cutoff), and anything else
      // means the versioned layout with version digits at offset 4.
      int version = 1;
      if (return_VarbDate.m_iVerarbDate >= 20160101)
      {
        if (Misc.CompareBytes(data, position, Misc.m_bytearrayBVBEI, 0, 5) == 0)
        {
          if (return_VarbDate.m_iVerarbDate > 20160331)
          {
            BEA_ADD_ERROR(record, 49);
          }
        }
        else
        {
          version = 2;
        }
      }

      // A shorter record stops with error 109. A longer one continues, and its extra bytes are
      // handled at the end. m_iDataLength holds the base size whenever the length differs.
      if (version == 1)
      {
        if (length != 377)
        {
          result.m_iDataLength = 377;
          if (length < 377)
          {
            return Misc.pfd_svchk_add_error(record, 109);
          }
        }
      }
      else if (length != 447)
      {
        result.m_iDataLength = 447;
        if (length < 447)
        {
          return Misc.pfd_svchk_add_error(record, 109);
        }
      }

      int receiverNumber;
      // The version 1 header is 4 id + 5 code + 15 sender + 15 receiver + 2 version + 2 = 43
      // bytes.
      if (version <= 1)
      {
        if (Misc.CompareBytes(data, position, Misc.m_bytearrayBVBEI, 0, 5) != 0)
        {
          BEA_ADD_ERROR(record, 44);
        }

        position += 5;
        int senderNumber = Misc.pfd_svchk_get_int(data, position, 8);
        if (senderNumber == -1)
        {
          BEA_ADD_ERROR(record, 45);
        }
        else
        {
          if (Misc.pfd_svchk_betrnr(senderNumber, 2L, 0) != 0)
          {
            BEA_ADD_ERROR(record, 45);
          }

          // Starting at the sender, 15 bytes are compared with the header sender at offset 5, with
          // error 117.
          if (ncszData != null && Misc.CompareBytes(ncszData, 5, data, position, 15) != 0)
          {
            BEA_ADD_ERROR(record, 117);
          }
        }

        position += 8;
        if (!Misc.pfd_svchk_is_empty(data, position, 7))
        {
          BEA_ADD_ERROR(record, 45);
        }

        position += 7;
        // An unreadable receiver gives error 47 and is set to 0, so the later payer-to-receiver
        // and lookup comparisons use 0.
        receiverNumber = Misc.pfd_svchk_get_int(data, position, 8);
        if (receiverNumber == -1)
        {
          BEA_ADD_ERROR(record, 47);
          receiverNumber = 0;
        }
        else if (Misc.pfd_svchk_betrnr(receiverNumber, 2L, 0) != 0)
        {
          BEA_ADD_ERROR(record, 47);
        }
        else if (Misc.pfd_bv_get_bvn(receiverNumber) == -1)
        {
          BEA_ADD_ERROR(record, 119);
        }

        position += 8;
        if (!Misc.pfd_svchk_is_empty(data, position, 7))
        {
          BEA_ADD_ERROR(record, 47);
        }

        position += 7;
        // The version field inside a version 1 header must read 1; anything else stops with error
        // 49.
        version = Misc.pfd_svchk_get_int(data, position, 2);
        if (version != 1)
        {
          return Misc.pfd_svchk_add_error(record, 49);
        }

        position += 2;
        // For procedure 54 these two bytes are checked only when neither is a space: they must be
        // 48 followed by 48 or 49. For example, a first byte of 48 with a second byte of 50 gives
        // error 99.
        if (procedure == 54)
        {
          if (data[position] != 32 && data[position + 1] != 32)
          {
            if (data[position] != 48 || data[position + 1] != 48 && data[position + 1] != 49)
            {
              BEA_ADD_ERROR(record, 99);
            }
          }
        }

        position += 2;
      }
      else
      {
        // In the versioned header, version 2 is the only value before one cutoff, and after that
        // it is allowed only up to a later cutoff. Version 3 is limited to a window, and version 4
        // is allowed from its own cutoff. Each failure stops with error 49.
        version = Misc.pfd_svchk_get_int(data, position, 2);
        if (return_VarbDate.m_iVerarbDate < 20180101)
        {
          if (version != 2)
          {
            return Misc.pfd_svchk_add_error(record, 49);
          }
        }
        else if (version == 2)
        {
          if (return_VarbDate.m_iVerarbDate > 20180331)
          {
            return Misc.pfd_svchk_add_error(record, 49);
          }
        }
        else if (version == 3)
        {
          if (return_VarbDate.m_iVerarbDate < 20180101)
          {
            return Misc.pfd_svchk_add_error(record, 49);
          }

          if (return_VarbDate.m_iVerarbDate >= 20191001)
          {
            return Misc.pfd_svchk_add_error(record, 49);
          }
        }
        else
        {
          if (version != 4)
          {
            return Misc.pfd_svchk_add_error(record, 49);
          }

          if (return_VarbDate.m_iVerarbDate < 20190701)
          {
            return Misc.pfd_svchk_add_error(record, 49);
          }
        }

        position += 2;
        // Version 2 requires the next two bytes to be 48 and 49 (error 103). Versions 3 and 4
        // require them empty (error 104).
        if (version < 3)
        {
          if (data[position] != 48 || data[position + 1] != 49)
          {
            BEA_ADD_ERROR(record, 103);
          }
        }
        else if (!Misc.pfd_svchk_is_empty(data, position, 2))
        {
          BEA_ADD_ERROR(record, 104);
        }

        position += 2;
        if (procedure == 54)
        {
          if (data[position] != 32 && data[position + 1] != 32)
          {
            if (data[position] != 48 || data[position + 1] != 48 && data[position + 1] != 49)
            {
              BEA_ADD_ERROR(record, 99);
            }
          }
        }

        position += 2;
        if (Misc.CompareBytes(data, position, Misc.m_bytearrayBVBEI, 0, 5) != 0)
        {
          BEA_ADD_ERROR(record, 44);
        }

        position += 5;
        // Here the sender is read with pfd_svchk_get_bbnr. From version 3, a leading byte of 65
        // routes it to the special number check, which gives error 46.
        int senderNumber = Misc.pfd_svchk_get_bbnr(data, position, 8);
        if (senderNumber == -1)
        {
          BEA_ADD_ERROR(record, 45);
        }
        else
        {
          if (version >= 3 && data[position] == 65)
          {
            if (Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
            {
              BEA_ADD_ERROR(record, 46);
            }
          }
          else if (Misc.pfd_svchk_betrnr(senderNumber, 2L, 0) != 0)
          {
            BEA_ADD_ERROR(record, 45);
          }

          if (ncszData != null && Misc.CompareBytes(ncszData, 5, data, position, 15) != 0)
          {
            BEA_ADD_ERROR(record, 117);
          }
        }

        position += 8;
        if (!Misc.pfd_svchk_is_empty(data, position, 7))
        {
          BEA_ADD_ERROR(record, 45);
        }

        position += 7;
        // Receiver rules depend on the procedure. Procedure 54 needs a pfd_bv_get_bvn match, 56
        // mirrors the sender check with errors 48 and 47, and any other procedure gets only the
        // parse and blank checks.
        receiverNumber = Misc.pfd_svchk_get_bbnr(data, position, 8);
        if (receiverNumber == -1)
        {
          receiverNumber = 0;
          BEA_ADD_ERROR(record, 47);
        }
        else if (procedure == 54)
        {
          if (Misc.pfd_bv_get_bvn(receiverNumber) == -1)
          {
            BEA_ADD_ERROR(record, 119);
          }
        }
        else if (procedure == 56)
        {
          if (version >= 3 && data[position] == 65)
          {
            if (Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
            {
              BEA_ADD_ERROR(record, 48);
            }
          }
          else if (Misc.pfd_svchk_betrnr(receiverNumber, 2L, 0) != 0)
          {
            BEA_ADD_ERROR(record, 47);
          }
        }

        position += 8;
        if (!Misc.pfd_svchk_is_empty(data, position, 7))
        {
          BEA_ADD_ERROR(record, 47);
        }

        position += 7;
      }

      // This is the same 20-byte date and time field as in DSKO, with errors 50 to 53. Error 116
      // is added when the header date at offset 35 is earlier than the creation date.
      if (!Misc.pfd_svchk_is_num(data, position, 20))
      {
        BEA_ADD_ERROR(record, 50);
        position += 20;
      }
      else
      {
        creationDate = Misc.pfd_svchk_get_date(data, position, 1);
        if (creationDate == -1)
        {
          BEA_ADD_ERROR(record, 51);
        }
        else if (return_VarbDate.m_iVerarbDate != -1 && creationDate > return_VarbDate.m_iVerarbDate)
        {
          BEA_ADD_ERROR(record, 52);
        }

        if (ncszData != null)
        {
          int referenceDate = Misc.pfd_svchk_get_date(ncszData, 35, 1);
          if (referenceDate != -1 && referenceDate < creationDate)
          {
            BEA_ADD_ERROR(record, 116);
          }
        }

        position += 8;
        int creationTime = Misc.pfd_svchk_get_time(data, position);
        if (creationTime == -1)
        {
          BEA_ADD_ERROR(record, 53);
        }
        else if (return_VarbDate.m_iVerarbDate != -1 && return_VarbDate.m_iVerarbTime != -1 && creationDate != -1 && creationDate == return_VarbDate.m_iVerarbDate && creationTime > return_VarbDate.m_iVerarbTime)
        {
          BEA_ADD_ERROR(record, 53);
        }

        position += 6;
        position += 6;
      }

      int faultFlag;
      if (!Misc.pfd_svchk_is_num(data, position, 1))
      {
        faultFlag = 0;
        BEA_ADD_ERROR(record, 54);
      }
      else
      {
        // The digit value is the byte minus 48. Only 0 and 1 are valid, and procedure 54 must not
        // flag faults (113).
        faultFlag = data[position] - 48;
        if (faultFlag != 0 && faultFlag != 1)
        {
          BEA_ADD_ERROR(record, 54);
        }
        else if (procedure == 54 && faultFlag != 0)
        {
          BEA_ADD_ERROR(record, 113);
        }
      }

      position++;
      int faultCount;
      if (!Misc.pfd_svchk_is_num(data, position, 1))
      {
        faultCount = 0;
        BEA_ADD_ERROR(record, 55);
      }
      else
      {
        // The count drives the fault-block loop. Procedure 54 must have 0 (114).
        faultCount = data[position] - 48;
        if (procedure == 54 && faultCount != 0)
        {
          BEA_ADD_ERROR(record, 114);
        }
      }

      position++;
      // The versioned layout adds 68 bytes here: a 1-byte BF flag, 7 and 8 byte fields, a 32-byte
      // field checked by pfd_svchk_azvu, and a 20-byte reply date and time.
      if (version >= 2)
      {
        if (version < 4)
        {
          // In versions 2 and 3, 74 requires a DBBF sub-record and 78 means none. Any other byte
          // is error 56 and means none, and procedure 54 may not request one. In version 4 the
          // byte must be 32.
          if (data[position] == 74)
          {
            hasBfRecord = 1;
          }
          else if (data[position] == 78)
          {
            hasBfRecord = 0;
          }
          else
          {
            hasBfRecord = 0;
            BEA_ADD_ERROR(record, 56);
          }

          if (procedure == 54 && hasBfRecord == 1)
          {
            BEA_ADD_ERROR(record, 115);
          }
        }
        else
        {
          hasBfRecord = 0;
          if (data[position] != 32)
          {
            BEA_ADD_ERROR(record, 105);
          }
        }

        position++;
        // The 7-byte and 8-byte fields must be filled for procedure 54 and are not checked
        // otherwise.
        if (procedure == 54 && Misc.pfd_svchk_is_empty(data, position, 7))
        {
          BEA_ADD_ERROR(record, 106);
        }

        position += 7;
        if (procedure == 54 && Misc.pfd_svchk_is_empty(data, position, 8))
        {
          BEA_ADD_ERROR(record, 107);
        }

        position += 8;
        // pfd_svchk_azvu runs for every procedure, but its failure is an error only for procedure
        // 54.
        if (Misc.pfd_svchk_azvu(data, position, 32, record.m_iCharset) != 0 && procedure == 54)
        {
          BEA_ADD_ERROR(record, 108);
        }

        position += 32;
        // The reply date uses pfd_svchk_get_date2. A -1 gives 100, and a positive reply date
        // earlier than a positive creation date gives 101. After the date come 6 time bytes and 6
        // skipped bytes, 20 in total.
        if (!Misc.pfd_svchk_is_num(data, position, 20))
        {
          BEA_ADD_ERROR(record, 100);
          position += 20;
        }
        else
        {
          int responseDate = Misc.pfd_svchk_get_date2(data, position, 1);
          if (responseDate == -1)
          {
            BEA_ADD_ERROR(record, 100);
          }
          else if (responseDate > 0 && creationDate > 0 && responseDate < creationDate)
          {
            BEA_ADD_ERROR(record, 101);
          }

          position += 8;
          int responseTime = Misc.pfd_svchk_get_time(data, position);
          if (responseTime == -1)
          {
            BEA_ADD_ERROR(record, 102);
          }

          position += 12;
        }
      }

      // The 30-byte field must be filled. After it come 30, 30, 33 and 9 unchecked bytes, then a
      // 5-digit field and a required 34-byte field.
      if (Misc.pfd_svchk_is_empty(data, position, 30))
      {
        BEA_ADD_ERROR(record, 57);
      }

      position += 30;
      position += 30;
      position += 30;
      position += 33;
      position += 9;
      if (!Misc.pfd_svchk_is_num(data, position, 5))
      {
        BEA_ADD_ERROR(record, 58);
      }

      position += 5;
      if (Misc.pfd_svchk_is_empty(data, position, 34))
      {
        BEA_ADD_ERROR(record, 59);
      }

      position += 34;
      position += 20;
      // Procedure 54 needs a valid 8-digit payer number with 7 blank bytes (error 60). Other
      // procedures skip these 15 bytes without checks.
      if (procedure == 54)
      {
        int payerNumber = Misc.pfd_svchk_get_int(data, position, 8);
        if (payerNumber == -1)
        {
          BEA_ADD_ERROR(record, 60);
        }
        else if (Misc.pfd_svchk_betrnr(payerNumber, 2L, 0) != 0)
        {
          BEA_ADD_ERROR(record, 60);
        }

        position += 8;
        if (!Misc.pfd_svchk_is_empty(data, position, 7))
        {
          BEA_ADD_ERROR(record, 60);
        }

        position += 7;
      }
      else
      {
        position += 15;
      }

      int insurerNumber;
      // The insurer number is optional. When its 15 bytes are empty it is 0, which later makes
      // category 3 an error.
      if (!Misc.pfd_svchk_is_empty(data, position, 15))
      {
        insurerNumber = Misc.pfd_svchk_get_int(data, position, 8);
        if (insurerNumber == -1)
        {
          BEA_ADD_ERROR(record, 65);
        }
        else if (Misc.pfd_svchk_betrnr(insurerNumber, 2L, 0) != 0)
        {
          BEA_ADD_ERROR(record, 65);
        }

        position += 8;
        if (!Misc.pfd_svchk_is_empty(data, position, 7))
        {
          BEA_ADD_ERROR(record, 65);
        }

        position += 7;
      }
      else
      {
        insurerNumber = 0;
        position += 15;
      }

      // For procedure 54 the next 8 bytes, when they parse, must equal the receiver number (61). A
      // value that does not parse is ignored.
      if (procedure == 54)
      {
        int registeredNumber = Misc.pfd_svchk_get_int(data, position, 8);
        if (registeredNumber != -1 && registeredNumber != receiverNumber)
        {
          BEA_ADD_ERROR(record, 61);
        }
      }

      position += 15;
      // The 17-byte number is checked by pfd_svchk_mnrbv, with -1 and -2 giving 63 and 64. For
      // procedure 54, its m_iBVN is mapped through pfd_bv_get_betrnr and must equal the receiver
      // number (118).
      if (Misc.pfd_svchk_is_empty(data, position, 17))
      {
        BEA_ADD_ERROR(record, 62);
      }
      else
      {
        Misc.Return_pfd_svchk_mnrbv return_MnrVb = Misc.pfd_svchk_mnrbv(data, position);
        switch (return_MnrVb.m_iReturn)
        {
          case -1:
            BEA_ADD_ERROR(record, 63);
            break;
          case -2:
            BEA_ADD_ERROR(record, 64);
            break;
        }

        if (procedure == 54 && Misc.pfd_bv_get_betrnr(return_MnrVb.m_iBVN) != receiverNumber)
        {
          BEA_ADD_ERROR(record, 118);
        }
      }

      position += 17;
      int startMonth;
      if (!Misc.pfd_svchk_is_num(data, position, 6))
      {
        // startMonth set to -1 makes the start-month comparisons below skip.
        startMonth = -1;
        BEA_ADD_ERROR(record, 66);
      }
      else
      {
        startMonth = Misc.pfd_svchk_get_date(data, position, 3);
        if (startMonth == -1)
        {
          BEA_ADD_ERROR(record, 66);
        }
      }

      position += 6;
      if (!Misc.pfd_svchk_is_num(data, position, 6))
      {
        BEA_ADD_ERROR(record, 68);
      }
      else
      {
        int endMonth = Misc.pfd_svchk_get_date(data, position, 3);
        if (endMonth == -1)
        {
          BEA_ADD_ERROR(record, 68);
        }
        else
        {
          // Without flag bit 4, the end month is tied to the processing date. Integer division by
          // 100 drops the last two digits of each value before comparing. The processing date
          // minus two months must not exceed the end (70), and the end minus one month must not
          // exceed the processing date (69).
          if ((record.m_iFlags & 4) == 0)
          {
            if (Misc.pfd_svchk_sub_2months(return_VarbDate.m_iVerarbDate) / 100 > endMonth / 100)
            {
              BEA_ADD_ERROR(record, 70);
            }

            if (Misc.pfd_svchk_sub_1month(endMonth) / 100 > return_VarbDate.m_iVerarbDate / 100)
            {
              BEA_ADD_ERROR(record, 69);
            }
          }

          // The start must not follow the end, and must not be older than the processing date
          // minus ten years; both give 67.
          if (startMonth != -1)
          {
            if (startMonth > endMonth)
            {
              BEA_ADD_ERROR(record, 67);
            }

            if (Misc.pfd_svchk_sub_10years(return_VarbDate.m_iVerarbDate) / 100 > startMonth / 100)
            {
              BEA_ADD_ERROR(record, 67);
            }
          }
        }
      }

      position += 6;
      // Only 71 and 75 are valid. Kind 71 also rejects byte 45 in every sign byte below and in the
      // DBHB sub-record.
      int recordKind = data[position];
      switch (recordKind)
      {
        default:
          BEA_ADD_ERROR(record, 71);
          break;
        case 71:
          break;
        case 75:
          break;
      }

      position++;
      // Each sign byte must be 32, 43 or 45. The same pattern repeats before every amount, each
      // with its own pair of error codes.
      if (data[position] != 32 && data[position] != 43 && data[position] != 45)
      {
        BEA_ADD_ERROR(record, 72);
      }
      else if (recordKind == 71 && data[position] == 45)
      {
        BEA_ADD_ERROR(record, 73);
      }

      position++;
      int days;
      if (!Misc.pfd_svchk_is_num(data, position, 2))
      {
        BEA_ADD_ERROR(record, 74);
        days = -1;
      }
      else
      {
        // The day count must be 0 to 31. A non-digit field leaves it at -1, which never satisfies
        // the zero tests below.
        days = Misc.pfd_svchk_get_int(data, position, 2);
        if (days < 0 || days > 31)
        {
          BEA_ADD_ERROR(record, 74);
        }
      }

      position += 2;
      if (data[position] != 32 && data[position] != 43 && data[position] != 45)
      {
        BEA_ADD_ERROR(record, 75);
      }
      else if (recordKind == 71 && data[position] == 45)
      {
        BEA_ADD_ERROR(record, 76);
      }

      position++;
      long firstAmount;
      // Non-numeric amounts count as 0, so the consistency rules below treat them as zero.
      if (!Misc.pfd_svchk_is_num(data, position, 8))
      {
        firstAmount = 0L;
        BEA_ADD_ERROR(record, 77);
      }
      else
      {
        firstAmount = Misc.pfd_svchk_get_int(data, position, 8);
      }

      position += 8;
      int indicator;
      // Before a cutoff the indicator byte is skipped and stays -1. From the cutoff it must be 48
      // or 49, giving 0 or 1.
      if (return_VarbDate.m_iVerarbDate < 20130101)
      {
        position++;
        indicator = -1;
      }
      else
      {
        indicator = -1;
        if (data[position] != 48 && data[position] != 49)
        {
          BEA_ADD_ERROR(record, 78);
        }
        else
        {
          indicator = data[position] - 48;
        }

        position++;
      }

      if (data[position] != 32 && data[position] != 43 && data[position] != 45)
      {
        BEA_ADD_ERROR(record, 79);
      }
      else if (recordKind == 71 && data[position] == 45)
      {
        BEA_ADD_ERROR(record, 80);
      }

      position++;
      long secondAmount;
      if (!Misc.pfd_svchk_is_num(data, position, 9))
      {
        BEA_ADD_ERROR(record, 81);
        secondAmount = 0L;
      }
      else
      {
        secondAmount = Misc.pfd_svchk_get_int(data, position, 9);
      }

      position += 9;
      if (data[position] != 32 && data[position] != 43 && data[position] != 45)
      {
        BEA_ADD_ERROR(record, 82);
      }
      else if (recordKind == 71 && data[position] == 45)
      {
        BEA_ADD_ERROR(record, 83);
      }

      position++;
      long thirdAmount;
      if (!Misc.pfd_svchk_is_num(data, position, 8))
      {
        BEA_ADD_ERROR(record, 84);
        thirdAmount = 0L;
      }
      else
      {
        thirdAmount = Misc.pfd_svchk_get_int(data, position, 8);
        // For kind 71 the third amount may not exceed the second, which is read from 9 digits.
        if (recordKind == 71 && thirdAmount > secondAmount)
        {
          BEA_ADD_ERROR(record, 85);
        }
      }

      position += 8;
      int category;
      if (!Misc.pfd_svchk_is_num(data, position, 1))
      {
        category = -1;
        BEA_ADD_ERROR(record, 86);
      }
      else
      {
        // The category digit must be 0 to 5. Category 3 with no insurer number is error 87 from a
        // cutoff onward.
        category = data[position] - 48;
        if (category < 0 || category > 5)
        {
          BEA_ADD_ERROR(record, 86);
        }
        else if (category == 3 && insurerNumber == 0 && return_VarbDate.m_iVerarbDate >= 20110101)
        {
          BEA_ADD_ERROR(record, 87);
        }
      }

      position++;
      if (data[position] != 32 && data[position] != 43 && data[position] != 45)
      {
        BEA_ADD_ERROR(record, 88);
      }
      else if (recordKind == 71 && data[position] == 45)
      {
        BEA_ADD_ERROR(record, 89);
      }

      position++;
      if (!Misc.pfd_svchk_is_num(data, position, 8))
      {
        BEA_ADD_ERROR(record, 90);
      }
      else if (Misc.pfd_svchk_get_int(data, position, 8) == 0L && recordKind == 71)
      {
        // A zero final amount with kind 71 is checked only from a cutoff. Before a second cutoff,
        // any nonzero first or third amount gives 91.
        if (return_VarbDate.m_iVerarbDate >= 20100201 && return_VarbDate.m_iVerarbDate < 20110101)
        {
          if (firstAmount != 0L || thirdAmount != 0L)
          {
            BEA_ADD_ERROR(record, 91);
          }
        }
        else if (return_VarbDate.m_iVerarbDate >= 20110101 && (firstAmount != 0L || thirdAmount != 0L) && (days != 0 || thirdAmount != 0L))
        {
          // From the later cutoff, error 91 needs a nonzero first or third amount, and also a
          // nonzero day count or third amount. For example, first 100, third 0 and days 0 gives no
          // error.
          BEA_ADD_ERROR(record, 91);
        }
      }
      else if (return_VarbDate.m_iVerarbDate >= 20110101 && return_VarbDate.m_iVerarbDate < 20130101)
      {
        // With a nonzero final amount between two cutoffs, kind 71 with a zero third amount and a
        // zero day count or first amount gives 92.
        if (recordKind == 71 && thirdAmount == 0L && (days == 0 || firstAmount == 0L))
        {
          BEA_ADD_ERROR(record, 92);
        }
      }
      else if (return_VarbDate.m_iVerarbDate >= 20130101 && recordKind == 71 && thirdAmount == 0L && (days == 0 || firstAmount == 0L) && (firstAmount == 0L || indicator <= 0))
      {
        // From the later cutoff the same rule applies, but it also needs a zero first amount or an
        // indicator of 0 or less. For example, days 0, first 50 and indicator 1 adds nothing.
        BEA_ADD_ERROR(record, 92);
      }

      position += 8;
      int hasDbmi;
      // The DBMI flag must be 74. Any other byte gives 93 and no DBMI sub-record is expected.
      if (data[position] != 74)
      {
        hasDbmi = 0;
        BEA_ADD_ERROR(record, 93);
      }
      else
      {
        hasDbmi = 1;
      }

      position++;
      int hasDbhb;
      // 74 requires a DBHB sub-record, and category 0 cannot have one (96). 78 means none, and any
      // other byte is error 95.
      if (data[position] == 74)
      {
        hasDbhb = 1;
        if (category == 0)
        {
          BEA_ADD_ERROR(record, 96);
        }
      }
      else if (data[position] == 78)
      {
        hasDbhb = 0;
      }
      else
      {
        hasDbhb = 0;
        BEA_ADD_ERROR(record, 95);
      }

      position++;
      if (version == 1)
      {
        if (length < 377)
        {
          if (hasDbmi != 0 || hasDbhb != 0)
          {
            return Misc.pfd_svchk_add_error(record, 109);
          }

          return record.m_iErrorCount;
        }
      }
      else if (length < 447)
      {
        if (hasDbmi != 0 || hasDbhb != 0)
        {
          return Misc.pfd_svchk_add_error(record, 109);
        }

        return record.m_iErrorCount;
      }

      // The last two bytes of the base record must be empty, which closes the body at 377 or 447.
      if (!Misc.pfd_svchk_is_empty(data, position, 2))
      {
        BEA_ADD_ERROR(record, 98);
      }

      position += 2;
      // length now counts bytes after the base record. Sub-records are consumed in this fixed
      // order: DBMI, DBHB, fault blocks, then DBBF. For example, 447 + 153 + 13 = 613 bytes leaves
      // 166, then 13, then 0.
      if (version == 1)
      {
        length += -377;
      }
      else
      {
        length += -447;
      }

      if (hasDbmi == 1)
      {
        // The DBMI id must start here, or error 94 stops the check. The processing date is passed
        // on for the name and birth-date rules.
        if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBMI, 0, data, position, length) == 0)
        {
          return Misc.pfd_svchk_add_error(record, 94);
        }

        if (bea_dbmi(record, data, position, length, return_VarbDate) == 9)
        {
          return 9;
        }

        position += 153;
        length += -153;
        result.m_iDataLength += 153;
      }

      if (hasDbhb == 1)
      {
        if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBHB, 0, data, position, length) == 0)
        {
          return Misc.pfd_svchk_add_error(record, 97);
        }

        // The record kind is passed as a byte so that bea_dbhb can apply the same kind-71 sign
        // rule.
        if (bea_dbhb(record, data, position, length, (byte)recordKind) == 9)
        {
          return 9;
        }

        position += 13;
        length += -13;
        result.m_iDataLength += 13;
      }

      // Fault blocks are read count times. When the fault flag is 0, a fault block in this
      // position is an error (109).
      if (faultFlag > 0)
      {
        while (faultCount > 0)
        {
          if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, position, length) == 0)
          {
            return Misc.pfd_svchk_add_error(record, 109);
          }

          if (bea_dbfe(record, data, position, length) == 9)
          {
            return 9;
          }

          position += 76;
          length += -76;
          result.m_iDataLength += 76;
          faultCount += -1;
        }
      }
      else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, position, length) != 0)
      {
        return Misc.pfd_svchk_add_error(record, 109);
      }

      if (hasBfRecord == 1)
      {
        if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBBF, 0, data, position, length) == 0)
        {
          return Misc.pfd_svchk_add_error(record, 109);
        }

        // When bea_dbbf stops early, its block count stays 0, so only the 92-byte fixed part is
        // skipped.
        pfd_svchk_bea_return bfResult = bea_dbbf(record, data, position, length, return_VarbDate);
        if (bfResult.m_iErrorCount == 9)
        {
          return 9;
        }

        int bfCount = bfResult.m_iAnzahlBF;
        position += 92 + bfCount * 72;
        length -= 92 + bfCount * 72;
        result.m_iDataLength += 92 + bfCount * 72;
      }

      // Bytes left after all sub-records are allowed only with flag bit 2, and every one must be
      // 32.
      if (length > 0)
      {
        if ((record.m_iFlags & 2) == 0)
        {
          return Misc.pfd_svchk_add_error(record, 109);
        }

        while (length > 0)
        {
          if (data[position] != 32)
          {
            return Misc.pfd_svchk_add_error(record, 109);
          }

          length += -1;
          position++;
        }
      }

      return record.m_iErrorCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int bea_dbfe(Misc.ErrorRecord record, byte[] data, int position, int length)
    {
      // A fault block shorter than 76 bytes passes only with flag bit 1 and at least 11 bytes. For
      // example, 50 bytes needs the flag and 10 bytes always fails with 166.
      if (length < 76 && ((record.m_iFlags & 1) == 0 || length < 11))
      {
        return Misc.pfd_svchk_add_error(record, 166);
      }

      if (Misc.CompareBytes(data, position, Misc.m_bytearrayDBFE, 0, 4) != 0)
      {
        int errorCount;
        // Only the 4-byte id is checked. A return of 9 from the collector is passed straight up so
        // that callers stop.
        errorCount = Misc.pfd_svchk_add_error(record, 167);
        if (errorCount == 9)
        {
          return 9;
        }
      }

      return record.m_iErrorCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int bea_dbmi(Misc.ErrorRecord record, byte[] data, int position, int length, Misc.Return_pfd_svchk_get_verarbdate processing)
    {
      // A DBMI sub-record shorter than 153 bytes stops at once with error 160, before any field is
      // read.
      if (length < 153)
      {
        return Misc.pfd_svchk_add_error(record, 160);
      }

      int nameFlag = 0;
      if (Misc.CompareBytes(data, position, Misc.m_bytearrayDBMI, 0, 4) != 0)
      {
        BEA_ADD_ERROR(record, 122);
      }

      position += 4;
      if (Misc.pfd_svchk_is_empty(data, position, 20))
      {
        BEA_ADD_ERROR(record, 123);
      }

      position += 20;
      // CheckNameField codes map to errors 124 to 134. Code -7 counts only before one cutoff and
      // -11 only from another. Code 1 adds no error but sets nameFlag, and unknown codes give 124.
      switch (Misc.CheckNameField(data, position, 30, record.m_iCharset, processing.m_iVerarbDate, 1))
      {
        case 0:
          break;
        case -1:
          BEA_ADD_ERROR(record, 124);
          break;
        case -2:
          BEA_ADD_ERROR(record, 125);
          break;
        case -3:
          BEA_ADD_ERROR(record, 126);
          break;
        case -4:
          BEA_ADD_ERROR(record, 127);
          break;
        case -5:
          BEA_ADD_ERROR(record, 128);
          break;
        case -6:
          BEA_ADD_ERROR(record, 129);
          break;
        case -7:
          if (processing.m_iVerarbDate < 20140601)
          {
            BEA_ADD_ERROR(record, 130);
          }

          break;
        case -8:
          BEA_ADD_ERROR(record, 131);
          break;
        case -9:
          BEA_ADD_ERROR(record, 132);
          break;
        case -10:
          BEA_ADD_ERROR(record, 134);
          break;
        case -11:
          if (processing.m_iVerarbDate >= 20150601)
          {
            BEA_ADD_ERROR(record, 133);
          }

          break;
        case 1:
          nameFlag = 1;
          break;
        default:
          BEA_ADD_ERROR(record, 124);
          break;
      }

      position += 30;
      // The last flag tells pfd_svchk_vona whether its 30 bytes equal the preceding 30-byte name
      // field. A return of 1 while nameFlag is set gives 144 from a cutoff, and unlisted codes add
      // nothing.
      switch (Misc.pfd_svchk_vona(data, position, 30, Misc.CompareBytes(data, position - 30, data, position, 30) == 0, record.m_iCharset, processing.m_iVerarbDate, 1))
      {
        case -1:
          BEA_ADD_ERROR(record, 135);
          break;
        case -2:
          BEA_ADD_ERROR(record, 136);
          break;
        case -3:
          BEA_ADD_ERROR(record, 137);
          break;
        case -4:
          BEA_ADD_ERROR(record, 138);
          break;
        case -5:
          BEA_ADD_ERROR(record, 139);
          break;
        case -6:
        case -7:
          BEA_ADD_ERROR(record, 141);
          break;
        case -8:
          BEA_ADD_ERROR(record, 143);
          break;
        case -9:
          BEA_ADD_ERROR(record, 140);
          break;
        case -11:
          if (processing.m_iVerarbDate >= 20150601)
          {
            BEA_ADD_ERROR(record, 142);
          }

          break;
        case 1:
          if (nameFlag == 1 && processing.m_iVerarbDate >= 20150601)
          {
            BEA_ADD_ERROR(record, 144);
          }

          break;
      }

      position += 30;
      // The next three 20-byte fields go to pfd_svchk_vosa, CheckNameAddition and pfd_svchk_titel.
      // The title check's codes -1 to -7 map to 147 to 153.
      if (Misc.pfd_svchk_vosa(data, position, 20, record.m_iCharset) != 0)
      {
        BEA_ADD_ERROR(record, 145);
      }

      position += 20;
      if (Misc.CheckNameAddition(data, position, 20, record.m_iCharset) != 0)
      {
        BEA_ADD_ERROR(record, 146);
      }

      position += 20;
      switch (Misc.pfd_svchk_titel(data, position, 20, record.m_iCharset))
      {
        case -1:
          BEA_ADD_ERROR(record, 147);
          break;
        case -2:
          BEA_ADD_ERROR(record, 148);
          break;
        case -3:
          BEA_ADD_ERROR(record, 149);
          break;
        case -4:
          BEA_ADD_ERROR(record, 150);
          break;
        case -5:
          BEA_ADD_ERROR(record, 151);
          break;
        case -6:
          BEA_ADD_ERROR(record, 152);
          break;
        case -7:
          BEA_ADD_ERROR(record, 153);
          break;
      }

      position += 20;
      // The single byte after the title must be 87 or 77 (error 159).
      if (data[position] != 87 && data[position] != 77)
      {
        BEA_ADD_ERROR(record, 159);
      }

      position++;
      if (!Misc.pfd_svchk_is_num(data, position, 8))
      {
        BEA_ADD_ERROR(record, 154);
      }
      else
      {
        // A valid birth date must not be after the processing date (158) or before the processing
        // date minus 150 years (157).
        int birthDate = Misc.pfd_svchk_get_gebdat(data, position, 1);
        if (birthDate == -1)
        {
          // An invalid birth date is accepted only when the month and day parts match the
          // placeholder patterns in Misc.m_bytearray00 or Misc.m_bytearray0000. In that case the year, read digit by
          // digit, must be at least 1850. For example, "1849" gives 1*1000 + 8*100 + 4*10 + 9 =
          // 1849 and is rejected.
          if (Misc.CompareBytes(data, position + 4, Misc.m_bytearray00, 0, 2) != 0 && Misc.CompareBytes(data, position + 4, Misc.m_bytearray0000, 0, 4) != 0)
          {
            BEA_ADD_ERROR(record, 155);
          }
          else
          {
            int birthYear = (data[position] - 48) * 1000;
            birthYear += (data[position + 1] - 48) * 100;
            birthYear += (data[position + 2] - 48) * 10;
            birthYear += data[position + 3] - 48;
            if (birthYear < 1850)
            {
              BEA_ADD_ERROR(record, 156);
            }
          }
        }
        else if (birthDate > processing.m_iVerarbDate)
        {
          BEA_ADD_ERROR(record, 158);
        }
        else if (birthDate < Misc.pfd_svchk_sub_150years(processing.m_iVerarbDate))
        {
          BEA_ADD_ERROR(record, 157);
        }
      }

      return record.m_iErrorCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int bea_dbhb(Misc.ErrorRecord record, byte[] data, int position, int length, byte kind)
    {
      // The kind goes back to int through sbyte. Values 71 and 75 are below 128, so they keep
      // their value.
      int recordKind = (sbyte)kind;
      if (length < 13)
      {
        return Misc.pfd_svchk_add_error(record, 165);
      }

      if (Misc.CompareBytes(data, position, Misc.m_bytearrayDBHB, 0, 4) != 0)
      {
        BEA_ADD_ERROR(record, 161);
      }

      position += 4;
      // The sign byte must be 32, 43 or 45, and kind 71 rejects 45. The 8 bytes after it need only
      // be digits.
      if (data[position] != 32 && data[position] != 43 && data[position] != 45)
      {
        BEA_ADD_ERROR(record, 162);
      }
      else if (data[position] == 45 && recordKind == 71)
      {
        BEA_ADD_ERROR(record, 163);
      }

      position++;
      if (!Misc.pfd_svchk_is_num(data, position, 8))
      {
        BEA_ADD_ERROR(record, 164);
      }

      return record.m_iErrorCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static pfd_svchk_bea_return bea_dbbf(Misc.ErrorRecord record, byte[] data, int position, int length, Misc.Return_pfd_svchk_get_verarbdate processing)
    {
      pfd_svchk_bea_return result = new pfd_svchk_bea_return();
      // On a length or id failure the result is returned at once. m_iAnzahlBF then keeps its
      // default 0, so the caller skips only 92 bytes.
      if (length < 92)
      {
        result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 172);
        return result;
      }

      if (Misc.CompareBytes(data, position, Misc.m_bytearrayDBBF, 0, 4) != 0)
      {
        result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 173);
        return result;
      }

      position += 4;
      int anzahlBF;
      // The count byte must be 49 to 57, giving 1 to 9. A zero or non-digit gives error 174 and
      // count 0. For example, byte 51 gives 3, so bea_dsbe skips 92 + 216 = 308 bytes.
      if (data[position] < 49 || data[position] > 57)
      {
        anzahlBF = 0;
        BEA_ADD_ERROR(record, 174);
      }
      else
      {
        anzahlBF = data[position] - 48;
      }

      result.m_iAnzahlBF = anzahlBF;
      return result;
    }

    /// <summary>
    /// Carries the error count and the DBBF block count from bea_dbbf back to bea_dsbe, which uses
    /// the block count to advance past the sub-record.
    /// </summary>
    public class pfd_svchk_bea_return : java.lang.Object
    {
      public int m_iErrorCount;
      public int m_iStorno;
      public int m_iAnzahlBF;
    }
  }
}
