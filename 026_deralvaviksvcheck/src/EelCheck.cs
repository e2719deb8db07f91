/*
 * Validates fixed-width byte records of the VOSZ and NCSZ kinds field by field, moving a position
 * cursor through each layout and reporting each problem as a numeric code in a shared
 * Misc.ErrorRecord. Both validators first check the total length; bit 2 of the record's flags lets
 * a longer record through if its tail holds only spaces. ValidateVosz also works out a procedure
 * code and stores it in its result, together with a 49-byte copy of the header fields.
 * ValidateNcsz can compare its own header fields against a 49-byte reference laid out the same
 * way. Most of the length and position constants are not used by these two validators.
 */
using System;

namespace de.ralvavik.svcheck
{
  #pragma warning disable 1591
  public partial class EelCheck : java.lang.Object
  {
    
    /// <summary>
    /// 105 is the sum of the field widths that ValidateVosz walks: 4+5+8+7+8+7+8+6+50+2.
    /// </summary>
    public const int EEL_VOSZ_LENGTH = 105;
    /// <summary>
    /// 63 is the sum of the field widths that ValidateNcsz walks: 4+5+15+15+8+6+8+2.
    /// </summary>
    public const int EEL_NCSZ_LENGTH = 63;
    public const int EEL_DSKO_LENGTH = 415;
    public const int EEL_DSKO_MIN_LENGTH = 412;
    // EEL_DSKO_MIN_LENGTH_V8 = Mindestlänge für Version 8 oder höher
    public const int EEL_DSKO_MIN_LENGTH_V8 = (EEL_DSKO_MIN_LENGTH-1);
    public const int EEL_DSKO_MIN_LENGTH_V8A = 341;
    
    public const int EEL_DSLW_LENGTH_VERSION = 40;
    public const int EEL_DSLW_LENGTH_V5 = 261;
    public const int EEL_DSLW_LENGTH_V6 = 292;
    public const int EEL_DSLW_LENGTH_V7 = 205;
    public const int EEL_DSLW_LENGTH_V8 = 219;
    // EEL_DSLW_MIN_LENGTH_V8 = Mindestlänge für Version 8 oder höher
    public const int EEL_DSLW_MIN_LENGTH_V8 = 219;
    public const int EEL_DSLW_MIN_LENGTH_V5 = 244;
    public const int EEL_DSLW_MIN_LENGTH_V6 = 274;
    public const int EEL_DSLW_MIN_LENGTH_V7 = 205;
    
    public const int EEL_DBNA_LENGTH = 125;
    public const int EEL_DBNA_MIN_LENGTH = 36;
    
    public const int EEL_DBAN_LENGTH = 133;
    public const int EEL_DBAN_MIN_LENGTH = 4;
    
    public const int EEL_DBAL_LENGTH_V5 = 92;
    public const int EEL_DBAL_LENGTH_V6 = 108;
    public const int EEL_DBAL_LENGTH_V7 = 100;
    public const int EEL_DBAL_LENGTH_V8 = 99;
    public const int EEL_DBAL_LENGTH_V9 = 90;
    
    public const int EEL_DBAE_LENGTH_V5 = 181;
    public const int EEL_DBAE_LENGTH_V6 = 173;
    public const int EEL_DBAE_LENGTH_V7 = 173;
    public const int EEL_DBAE_LENGTH_V8 = 157;
    public const int EEL_DBAE_LENGTH_V9 = 165;
    
    public const int EEL_DBZA_LENGTH = 76;
    public const int EEL_DBZA_LENGTH_V7 = 60;
    
    public const int EEL_DBZE_LENGTH = 64;
    public const int EEL_DBZE_LENGTH_V7 = 16;
    
    public const int EEL_DBEE_LENGTH = 30;
    
    public const int EEL_DBAW_LENGTH = 58;
    public const int EEL_DBAW_LENGTH_V7 = 10;
    
    public const int EEL_DBFZ_LENGTH = 58;
    
    public const int EEL_DBFR_LENGTH = 203;
    // EEL_DBFR_V7_MIN_LENGTH = Mindestlänge bei Version < 8
    public const int EEL_DBFR_V7_MIN_LENGTH = 11;
    public const int EEL_DBFR_V7_BLOCK = 8;
    
    public const int EEL_DBUN_LENGTH_V7 = 79;
    public const int EEL_DBUN_LENGTH = 127;
    public const int EEL_DBUN_LENGTH_V8 = 87;
    
    public const int EEL_DBMU_LENGTH_V5 = 203;
    public const int EEL_DBMU_LENGTH_V6 = 204;
    public const int EEL_DBMU_LENGTH_V7 = 216;
    public const int EEL_DBMU_MIN_LENGTH_V6 = 203;
    public const int EEL_DBMU_MIN_LENGTH_V7 = 215;
    public const int EEL_DBMU_LENGTH_V8 = 215;
    public const int EEL_DBMU_LENGTH_V9 = 214;
    
    public const int EEL_DBAV_LENGTH_V5 = 12;
    public const int EEL_DBAV_LENGTH_V6 = 13;
    
    public const int EEL_DBVO_LENGTH = 253;
    // EEL_DBVO_V7_MIN_LENGTH = Mindestlänge bei Version < 8
    public const int EEL_DBVO_V7_MIN_LENGTH = 24;
    public const int EEL_DBVO_V7_BLOCK_LENGTH = 33;
    /// <summary>
    /// ValidateVosz reuses this value as the width of the 50-byte field that it skips without
    /// checks.
    /// </summary>
    public const int EEL_DBVO_V9_BLOCK_LENGTH = 50;
    
    public const int EEL_DBHE_LENGTH_V5 = 28;
    public const int EEL_DBHE_LENGTH_V6 = 29;
    public const int EEL_DBHE_LENGTH_V8 = 28;
    
    public const int EEL_DBBE_LENGTH = 28;
    
    public const int EEL_DBLT_LENGTH = 212;
    // EEL_DBLT_MIN_LENGTH = Mindestlänge bei Version < 8
    public const int EEL_DBLT_MIN_LENGTH = 197;
    public const int EEL_DBLT_V7_LENGTH = 197;
    
    public const int EEL_DBSE_LENGTH = 61;
    
    public const int EEL_DBSF_LENGTH = 61;
    public const int EEL_DBSF_V7_LENGTH = 58;
    
    public const int EEL_DBTK_LENGTH = 44;
    public const int EEL_DBTK_V7_LENGTH = 52;
    
    public const int EEL_DBAP_MIN_LENGTH = 245;
    public const int EEL_DBAP_LENGTH = 321;
    
    public const int EEL_DBID_MIN_LENGTH = 4;
    public const int EEL_DBID_LENGTH = 44;
    
    public const int EEL_DBFE_MIN_LENGTH = 11;
    public const int PFD_SVCHK_EEL_DBFE_LENGTH = 76;
    
    public const int PFD_SVCHK_EEL_DSKO_FEKZ_POS = 61;
    public const int PFD_SVCHK_EEL_DSKO_FEAN_POS = 62;
    
    /// <summary>
    /// Shares position 61 with the DSKO flag position, while the following DSLW position is
    /// declared on its own with the same value 62.
    /// </summary>
    public const int PFD_SVCHK_EEL_DSLW_FEKZ_POS = PFD_SVCHK_EEL_DSKO_FEKZ_POS;
    public const int PFD_SVCHK_EEL_DSLW_FEAN_POS = 62;
    
    /// <summary>
    /// Returns the error count after all checks, or the result of pfd_svchk_add_error when a length
    /// error stops it early. Other errors are added through EEL_ADD_ERROR and the walk goes on, so
    /// one record can collect several codes. The processing date is parsed once up front and drives
    /// both the operator-number rules and the creation-date range.
    /// </summary>
    internal static int ValidateVosz(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_vosz result, byte[] data, System.String processingDate)  // throws Misc.PfdMaxErrorException
    {
      int remainder;
      int pos;
      int length;
      int procedure;
      int operatorNumber;
      int creationDate;
      Misc.Return_pfd_svchk_get_verarbdate dateInfo = null;
      
      // Set first so that a record rejected for its length leaves procedure 0 in the result.
      result.m_iVFMM = 0;
      dateInfo = Misc.pfd_svchk_get_verarbdate(processingDate);
      pos=0;
      length = data.Length;
      // A shorter record always fails with code 13, and a longer one goes on only when flag bit 2
      // is set; in both cases m_iDataLength reports the expected length.
      if (length!=EEL_VOSZ_LENGTH) {
        result.m_iDataLength = EEL_VOSZ_LENGTH;
        if (! ((length > EEL_VOSZ_LENGTH) && ((errors.m_iFlags & 2) > 0)) ) {
          return Misc.pfd_svchk_add_error(errors, 13);
        }
      }
      // A bad four-byte tag is recorded, but the fields are still checked at their fixed offsets.
      if (Misc.CompareBytes(data, pos, Misc.VoszTable, 0, 4) != 0) {
    
        EEL_ADD_ERROR(errors, 0);
      }
      pos += 4;
      // Maps the five-byte identifier at offset 4 to a procedure code; two different identifiers
      // both give 28, and an unknown one gives 0 plus error 1.
      if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAGEEL, 0, 5) == 0) {
        procedure = 1;
      } else if (Misc.CompareBytes(data, pos, Misc.SveelTable, 0, 5) == 0) {
        procedure = 2;
      } else if (Misc.CompareBytes(data, pos, Misc.WltkvTable, 0, 5) == 0) {
        procedure = 5;
      } else if (Misc.CompareBytes(data, pos, Misc.WltrvTable, 0, 5) == 0) {
        procedure = 24;
      } else if (Misc.CompareBytes(data, pos, Misc.WltuvTable, 0, 5) == 0) {
        procedure = 28;
      } else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTBA, 0, 5) == 0) {
        procedure = 28;
      } else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKVTWL, 0, 5) == 0) {
        procedure = 6;
      } else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTWL, 0, 5) == 0) {
        procedure = 46;
      } else if (Misc.CompareBytes(data, pos, Misc.UvtwlTable, 0, 5) == 0) {
        procedure = 31;
      } else {
        procedure = 0;
        EEL_ADD_ERROR(errors, 1);
      }
      result.m_iVFMM = procedure;
      // Copies offsets 4 to 52: the 5-byte identifier followed by the 8+7, 8+7, 8 and 6 byte
      // fields. This matches the reference layout that ValidateNcsz compares at offsets 0, 5, 20,
      // 35 and 43.
      result.m_bytearrayVoszData = new byte[49];
      for (int n = 0; n < 49; n++ ) {
        result.m_bytearrayVoszData[n] = data[pos+n];
      }
      pos+=5;
      // pfd_svchk_get_bbnr returns -1 when the 8 bytes can't be read as a number, and then no
      // further rule is applied to this field.
      if ((operatorNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8)) == -1) {
        EEL_ADD_ERROR(errors, 2);
      } else {
        // From the first threshold date on, numbers starting with 'A' go through
        // pfd_svchk_special_betrnr instead of pfd_svchk_betrnr. For procedure 1 a failure gives
        // code 3 from the second threshold on and code 2 before it.
        if (dateInfo.m_iVerarbDate >= 20180101 && data[pos] == 'A') {
          if (Misc.pfd_svchk_special_betrnr(operatorNumber, 0) != 0) {
            if (procedure == 1) {
              if (dateInfo.m_iVerarbDate >= 20180701) {
                EEL_ADD_ERROR(errors, 3);
              } else {
                EEL_ADD_ERROR(errors, 2);
              }
            } else {
              EEL_ADD_ERROR(errors, 2);
            }
          }
        } else if (Misc.pfd_svchk_betrnr(operatorNumber, 1L, 0) != 0) {
          EEL_ADD_ERROR(errors, 2);
        }
        // Procedure 2 is always checked with pfd_svchk_is_anl17bbnr. For other procedures, flag
        // bit 4 requires procedure 1 to pass pfd_svchk_is_evpt_bbnr and limits the rest to the two
        // listed numbers.
        if (procedure == 2) {
          if (Misc.pfd_svchk_is_anl17bbnr(operatorNumber, dateInfo.m_iVerarbDate, errors.m_iFlags)==false) {
            EEL_ADD_ERROR(errors, 2);
          }
        } else if ((errors.m_iFlags & 4) != 0) {
          if (procedure == 1) {
            if (Misc.pfd_svchk_is_evpt_bbnr(operatorNumber)==false) {
              EEL_ADD_ERROR(errors, 2);
            }
          } else {
            switch (operatorNumber) {
            case 99300001:
            case 99300222:
              break;
            default:
              EEL_ADD_ERROR(errors, 2);
              break;
            }
          }
        }
      }
      pos+=8;
      // The 7 bytes after the number must be empty, or code 2 is added, the same code as for the
      // number itself.
      if (Misc.pfd_svchk_is_empty(data, pos, 7)==false) {
        EEL_ADD_ERROR(errors, 2);
      }
      pos+=7;
      // The second operator field uses codes 4 to 6. With flag bit 4, procedure 1 accepts only the
      // two listed numbers and other procedures must pass pfd_svchk_is_evpt_bbnr. Without the
      // flag, procedure 1 uses the anl17 check with code 5, and other procedures use the 'A' rule
      // with code 6 or 4.
      if ((operatorNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8)) == -1) {
        EEL_ADD_ERROR(errors, 4);
      } else if ((errors.m_iFlags & 4) != 0) {
        if (procedure == 1) {
          switch (operatorNumber) {
          case 99300001:
          case 99300222:
            break;
          default:
            EEL_ADD_ERROR(errors, 4);
            break;
          }
        } else if (Misc.pfd_svchk_is_evpt_bbnr(operatorNumber)==false) {
          EEL_ADD_ERROR(errors, 4);
        }
      } else if (procedure == 1) {
        if (Misc.pfd_svchk_is_anl17bbnr(operatorNumber, dateInfo.m_iVerarbDate, errors.m_iFlags)==false) {
          EEL_ADD_ERROR(errors, 5);
        }
      } else if (dateInfo.m_iVerarbDate >= 20180101 && data[pos] == 'A') {
        if (Misc.pfd_svchk_special_betrnr(operatorNumber, 0) != 0) {
          if (dateInfo.m_iVerarbDate >= 20180701) {
            EEL_ADD_ERROR(errors, 6);
          } else {
            EEL_ADD_ERROR(errors, 4);
          }
        }
      } else if (Misc.pfd_svchk_betrnr(operatorNumber, 1L, 0) != 0) {
        EEL_ADD_ERROR(errors, 4);
      }
      pos+=8;
      if (Misc.pfd_svchk_is_empty(data, pos, 7)==false) {
        EEL_ADD_ERROR(errors, 4);
      }
      pos+=7;
      // A non-numeric creation date gives only code 7. Code 8 is given for a numeric but invalid
      // date, and for a date after the processing date or before the bound from
      // pfd_svchk_sub_6months. The range check is skipped when the processing date parsed as -1.
      if (Misc.pfd_svchk_is_num(data, pos, 8)==false) {
        EEL_ADD_ERROR(errors, 7);
      } else {
        if ((creationDate = Misc.pfd_svchk_get_date(data, pos, 1)) == -1) {
          EEL_ADD_ERROR(errors, 8);
        } else if (dateInfo.m_iVerarbDate != -1) {
          if ((creationDate > dateInfo.m_iVerarbDate)
              || (creationDate < Misc.pfd_svchk_sub_6months(dateInfo.m_iVerarbDate))
          ) {
            EEL_ADD_ERROR(errors, 8);
          }
        }
      }
      pos+=8;
      if (Misc.pfd_svchk_is_num(data, pos, 6)==false) {
        EEL_ADD_ERROR(errors, 9);
      }
      pos+=6;
      pos+=EEL_DBVO_V9_BLOCK_LENGTH;
      // Codes 11 and 12 can both be added for the same two bytes, because the "01" comparison runs
      // even when the digit check fails.
      if (Misc.pfd_svchk_is_num(data, pos, 2)==false) {
        EEL_ADD_ERROR(errors, 11);
      }
      if ((data[pos] != '0') || (data[pos+1] != '1')) {
        EEL_ADD_ERROR(errors, 12);
      }
      pos+=2;
      // Extra bytes past offset 105 are reached only with flag bit 2. The first non-space byte
      // stops validation with code 13; for example, length 107 checks offsets 105 and 106.
      if (length > EEL_VOSZ_LENGTH) {
        remainder = length-EEL_VOSZ_LENGTH;
        while (remainder > 0) {
          if (data[pos] != ' ') {
            return Misc.pfd_svchk_add_error(errors, 13);
          }
          remainder--;
          pos++;
        }
      }
      return errors.m_iErrorCount;
    }
    
    /// <summary>
    /// Discards the return value of pfd_svchk_add_error, so validation continues after each added
    /// error.
    /// </summary>
    internal static void EEL_ADD_ERROR(Misc.ErrorRecord errors, int code)  // throws Misc.PfdMaxErrorException
    {
      Misc.pfd_svchk_add_error(errors, code);
    }
    
    /// <summary>
    /// Validates a 63-byte record. When reference is not null, its 49 bytes must match data offsets
    /// 4 to 52; otherwise only the two numeric fields are checked. An expectedCount of 0 turns off
    /// the count comparison.
    /// </summary>
    internal static int ValidateNcsz(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] reference, int expectedCount)  // throws Misc.PfdMaxErrorException
    {
      int count;
      int pos;
      int length;
      
      pos=0;
      length = data.Length;
      // Same length rule as ValidateVosz, reported with code 1320.
      if (length!=EEL_NCSZ_LENGTH) {
        result.m_iDataLength = EEL_NCSZ_LENGTH;
        if (! ((length > EEL_NCSZ_LENGTH) && ((errors.m_iFlags & 2) > 0)) ) {
          return Misc.pfd_svchk_add_error(errors, 1320);
        }
      }
      if (Misc.CompareBytes(data, pos, Misc.m_bytearrayNCSZ, 0, 4) != 0) {
        EEL_ADD_ERROR(errors, 1308);
      }
      pos+=4;
      // Reference offsets 0, 5, 20, 35 and 43, with widths 5, 15, 15, 8 and 6, map to data offsets
      // 4, 9, 24, 39 and 47. The 8- and 6-byte fields get both a digit check and a match check, so
      // one field can add two codes.
      if (reference!=null) {
        if (Misc.CompareBytes(reference, 0, data, pos, 5) != 0) {
          EEL_ADD_ERROR(errors, 1309);
        }
        pos+=5;
        if (Misc.CompareBytes(reference, 5, data, pos, 15) != 0) {
          EEL_ADD_ERROR(errors, 1310);
        }
        pos+=15;
        if (Misc.CompareBytes(reference, 20, data, pos, 15) != 0) {
          EEL_ADD_ERROR(errors, 1311);
        }
        pos+=15;
        if (Misc.pfd_svchk_is_num(data, pos, 8)==false) {
          EEL_ADD_ERROR(errors, 1313);
        }
        if (Misc.CompareBytes(reference, 35, data, pos, 8) != 0) {
          EEL_ADD_ERROR(errors, 1312);
        }
        pos+=8;
        if (Misc.pfd_svchk_is_num(data, pos, 6)==false) {
          EEL_ADD_ERROR(errors, 1315);
        }
        if (Misc.CompareBytes(reference, 43, data, pos, 6) != 0) {
          EEL_ADD_ERROR(errors, 1314);
        }
        pos+=6;
      } else {
        // Without a reference, the first three fields (35 bytes) are skipped unchecked.
        pos+=5;
        pos+=15;
        pos+=15;
        if (Misc.pfd_svchk_is_num(data, pos, 8)==false) {
          EEL_ADD_ERROR(errors, 1313);
        }
        pos+=8;
        if (Misc.pfd_svchk_is_num(data, pos, 6)==false) {
          EEL_ADD_ERROR(errors, 1315);
        }
        pos+=6;
      }
      // Reads the 8-byte count at offset 53. A result of -1 means it could not be read (code
      // 1317); otherwise it is compared with expectedCount.
      if ((count = Misc.pfd_svchk_get_int(data, pos, 8)) == -1) {
        EEL_ADD_ERROR(errors, 1317);
      } else if (expectedCount!=0) {
        if (count!=expectedCount) {
          EEL_ADD_ERROR(errors, 1316);
        }
      }
      pos+=8;
      // The "01" comparison runs only when both bytes are digits, so at most one of codes 1319 and
      // 1318 is added.
      if (Misc.pfd_svchk_is_num(data, pos, 2)==false) {
        EEL_ADD_ERROR(errors, 1319);
      } else if ((data[pos] != '0') || (data[pos+1] != '1')) {
        EEL_ADD_ERROR(errors, 1318);
      }
      pos+=2;
      // length is reused as the number of extra bytes, and each must be a space, as in
      // ValidateVosz.
      if (length>EEL_NCSZ_LENGTH) {
        length=length-EEL_NCSZ_LENGTH;
        while (length>0) {
          if (data[pos]!=' ') {
            return Misc.pfd_svchk_add_error(errors, 1320);
          }
          length--;
          pos++;
        }
      }
      return errors.m_iErrorCount;
    }
    
    
  }
  #pragma warning restore 1591
}
