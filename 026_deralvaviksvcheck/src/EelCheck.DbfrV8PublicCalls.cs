/*
 * Validates a fixed-layout byte record whose first four bytes must equal Misc.m_bytearrayDBFR, and
 * wraps several record checks in one shared entry pattern that turns their error counts into
 * message arrays. eel_dbfr_v8 walks the record field by field with a running offset, adds error
 * codes to a shared Misc.ErrorRecord and returns its count; only a short record or a wrong
 * identifier stops it early. Each public pfd_svchk_eel_* method first rejects an unsupported
 * charset, then copies charset and flags into a fresh ErrorRecord and runs one check. It maps
 * PfdMaxErrorException to a count of 9 and, when errors exist, renders them with
 * EelError.ErrorMessages. The nested classes are plain holders of int result fields.
 */
using de.ralvavik.svcheck;
namespace de.ralvavik.svcheck
{
public partial class EelCheck : java.lang.Object
{
    
    
    #region Constructors
    
    public EelCheck()
    {
    }
    
    #endregion
    
    #region Constant fields
    
    /// <summary>
    /// Length without the final marker byte: offsets 0 to 67 hold the identifier and fields, so 68
    /// bytes stop just before the marker at offset 68. This length is accepted only when bit 0 of
    /// the record's flags is set.
    /// </summary>
    public const int EEL_DBFR_MIN_LENGTH_V8 = 68;
    
    /// <summary>
    /// Full length: 4 identifier bytes, three 8-digit dates, one byte, 2 digits, one category
    /// digit, 2 digits, two 8-digit dates, 2 digits, two 8-digit numbers and the marker byte give
    /// 4+24+1+2+1+2+16+2+16+1 = 69.
    /// </summary>
    public const int EEL_DBFR_LENGTH_V8 = 69;
    
    #endregion
    
    #region Methods
    
    /// <summary>
    /// Checks one record starting at data[pos] and returns the error count stored in record. Length
    /// errors and a wrong identifier are added with Misc.pfd_svchk_add_error and end the check at
    /// once; every later field error is added with EEL_ADD_ERROR and checking goes on, so one call
    /// can report many codes. The start date, category, from date and limit feed later cross-field
    /// rules; each is set to -1 when unusable, and -1 turns those rules off.
    /// </summary>
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "de.ralvavik.svcheck.Misc$PfdMaxErrorException"})]
    internal static int eel_dbfr_v8(Misc.ErrorRecord record, byte[] data, int pos, int length, int mode, int option, Misc.Return_pfd_svchk_get_verarbdate processingDate, int version)
    {
        // Example: length 68 passes only when bit 0 of m_iFlags is set; length 67 fails either way
        // with 797.
        if (length < EEL_DBFR_LENGTH_V8)
        {
            if ((record.m_iFlags & 1) != 0)
            {
                if (length < EEL_DBFR_MIN_LENGTH_V8)
                {
                    return Misc.pfd_svchk_add_error(record, 797);
                }
            }
            else
            {
                return Misc.pfd_svchk_add_error(record, 797);
            }
        }
        // The first four bytes must equal Misc.m_bytearrayDBFR. Nothing after this is checked when they differ.
        if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBFR, 0, 4) != 0)
        {
            return Misc.pfd_svchk_add_error(record, 687);
        }
        // From here pos advances by each field's width even when the field is invalid, so a bad
        // field never shifts the offsets of the fields after it.
        pos += 4;
        int creationDate;
        // Offset 4: eight digits read with pfd_svchk_get_date2; the value is only tested for -1
        // and feeds no later rule.
        if (!Misc.pfd_svchk_is_num(data, pos, 8))
        {
            EelCheck.EEL_ADD_ERROR(record, 696);
        }
        else
        {
            creationDate = Misc.pfd_svchk_get_date2(data, pos, 1);
            if (creationDate == -1)
            {
                EelCheck.EEL_ADD_ERROR(record, 696);
            }
        }
        pos += 8;
        int startDate;
        // Offset 12: start date, kept for the order check against the end date; -1 marks it
        // unusable.
        if (!Misc.pfd_svchk_is_num(data, pos, 8))
        {
            startDate = -1;
            EelCheck.EEL_ADD_ERROR(record, 699);
        }
        else
        {
            startDate = Misc.pfd_svchk_get_date(data, pos, 1);
            if (startDate == -1)
            {
                EelCheck.EEL_ADD_ERROR(record, 699);
            }
        }
        pos += 8;
        int endDate;
        if (!Misc.pfd_svchk_is_num(data, pos, 8))
        {
            EelCheck.EEL_ADD_ERROR(record, 702);
        }
        else
        {
            // Offset 20: end date. An end before a valid start adds 705; e.g. if
            // pfd_svchk_get_date gives 500 for the start and 400 for the end, 705 is added.
            endDate = Misc.pfd_svchk_get_date(data, pos, 1);
            if (endDate == -1)
            {
                EelCheck.EEL_ADD_ERROR(record, 702);
            }
            else if (startDate != -1 && endDate < startDate)
            {
                EelCheck.EEL_ADD_ERROR(record, 705);
            }
        }
        pos += 8;
        // Offset 28: a single byte that must be 74 or 78.
        if (data[pos] != 74 && data[pos] != 78)
        {
            EelCheck.EEL_ADD_ERROR(record, 707);
        }
        pos++;
        int hours;
        // Offset 29: two digits; any value that pfd_svchk_get_int does not reject with -1 passes.
        if (!Misc.pfd_svchk_is_num(data, pos, 2))
        {
            EelCheck.EEL_ADD_ERROR(record, 711);
        }
        else
        {
            hours = Misc.pfd_svchk_get_int(data, pos, 2);
            if (hours == -1)
            {
                EelCheck.EEL_ADD_ERROR(record, 711);
            }
        }
        pos += 2;
        int category;
        // Offset 31: one ASCII digit from 48 to 51; subtracting 48 gives category 0 to 3, e.g.
        // byte 50 gives 2. Any other byte leaves category at -1, which skips every category rule
        // below.
        if (data[pos] < 48 || data[pos] > 51)
        {
            category = -1;
            EelCheck.EEL_ADD_ERROR(record, 715);
        }
        else
        {
            category = data[pos] - 48;
        }
        pos++;
        int code;
        if (!Misc.pfd_svchk_is_num(data, pos, 2))
        {
            EelCheck.EEL_ADD_ERROR(record, 719);
        }
        else
        {
            code = Misc.pfd_svchk_get_int(data, pos, 2);
            if (code == -1)
            {
                EelCheck.EEL_ADD_ERROR(record, 719);
            }
            else
            {
                // Codes 21 and up are out of range. A nonzero code below 21 is rejected with 722
                // when category is 1, 2 or 3, e.g. category 2 with code 05.
                if (code >= 21)
                {
                    EelCheck.EEL_ADD_ERROR(record, 719);
                }
                else if (code > 0 && (category == 1 || category == 2 || category == 3))
                {
                    EelCheck.EEL_ADD_ERROR(record, 722);
                }
                // From version 9, mode 0 rejects category 0 together with code 0; a code of 21 or
                // more is nonzero, so it never reaches this error.
                if (version >= 9 && mode == 0 && category == 0 && code == 0)
                {
                    EelCheck.EEL_ADD_ERROR(record, 723);
                }
            }
        }
        pos += 2;
        int fromDate;
        if (!Misc.pfd_svchk_is_num(data, pos, 8))
        {
            fromDate = -1;
            EelCheck.EEL_ADD_ERROR(record, 725);
        }
        else
        {
            // Offset 34: from date. A positive value with category 1 to 3 adds 728; a non-positive
            // value with category 0 adds 729 from version 9. -1 in fromDate also turns off both
            // to-date pair rules below.
            fromDate = Misc.pfd_svchk_get_date2(data, pos, 1);
            if (fromDate == -1)
            {
                EelCheck.EEL_ADD_ERROR(record, 725);
            }
            else if (fromDate > 0)
            {
                if (category == 1 || category == 2 || category == 3)
                {
                    EelCheck.EEL_ADD_ERROR(record, 728);
                }
            }
            else if (version >= 9 && category == 0)
            {
                EelCheck.EEL_ADD_ERROR(record, 729);
            }
        }
        pos += 8;
        if (!Misc.pfd_svchk_is_num(data, pos, 8))
        {
            EelCheck.EEL_ADD_ERROR(record, 731);
        }
        else
        {
            // Offset 42: to date. 0 always passes; a positive to date needs a positive from date
            // that is not later, e.g. from 300 and to 200 adds 735, and from 0 adds 734.
            int toDate = Misc.pfd_svchk_get_date2(data, pos, 1);
            if (toDate == -1)
            {
                EelCheck.EEL_ADD_ERROR(record, 731);
            }
            else if (toDate > 0)
            {
                if (fromDate == 0)
                {
                    EelCheck.EEL_ADD_ERROR(record, 734);
                }
                else if (fromDate > 0 && toDate < fromDate)
                {
                    EelCheck.EEL_ADD_ERROR(record, 735);
                }
            }
        }
        pos += 8;
        // Offset 50: two digits checked only for parseability; the value is not kept.
        if (!Misc.pfd_svchk_is_num(data, pos, 2))
        {
            EelCheck.EEL_ADD_ERROR(record, 737);
        }
        else if (Misc.pfd_svchk_get_int(data, pos, 2) == -1)
        {
            EelCheck.EEL_ADD_ERROR(record, 737);
        }
        pos += 2;
        int limit;
        if (!Misc.pfd_svchk_is_num(data, pos, 8))
        {
            limit = -1;
            EelCheck.EEL_ADD_ERROR(record, 741);
        }
        else
        {
            // Offset 52: eight-digit limit, which must be above 0; a zero or failed value also
            // sets limit to -1 so the amount comparison is skipped.
            limit = Misc.pfd_svchk_get_int(data, pos, 8);
            if (limit <= 0)
            {
                limit = -1;
                EelCheck.EEL_ADD_ERROR(record, 741);
            }
        }
        pos += 8;
        if (!Misc.pfd_svchk_is_num(data, pos, 8))
        {
            EelCheck.EEL_ADD_ERROR(record, 745);
        }
        else
        {
            // Offset 60: amount, which must be above 0. Before version 9 it may not exceed a valid
            // limit, e.g. limit 1000 and amount 1200 add 748; from version 9 no comparison is
            // made.
            int amount = Misc.pfd_svchk_get_int(data, pos, 8);
            if (amount <= 0)
            {
                EelCheck.EEL_ADD_ERROR(record, 745);
            }
            else if (limit != -1 && version < 9 && amount > limit)
            {
                EelCheck.EEL_ADD_ERROR(record, 748);
            }
        }
        pos += 8;
        // length now counts the bytes after offset 67; with the minimum length of 68 it becomes 0,
        // so the marker byte at offset 68 lies past the record.
        length += -68;
        byte[] padded;
        if (length < 1)
        {
            // For a record without its marker byte, the marker is read from Misc.CopySegment's
            // result instead of from data[pos].
            padded = Misc.CopySegment(data, pos, length, 1);
        }
        else
        {
            padded = null;
        }
        // Offset 68: the final marker must be 74 or 78, the same two values allowed at offset 28.
        byte marker = (padded != null) ? padded[0] : data[pos];
        if (marker != 74 && marker != 78)
        {
            EelCheck.EEL_ADD_ERROR(record, 750);
        }
        // Total of all codes collected in record; the wrapper methods store such a count in their
        // result.
        return record.m_iErrorCount;
    }
    
    /// <summary>
    /// Checks a record against Misc.VoszTable through ValidateVosz. result is handed to the check
    /// as well as returned, so the check can fill its fields.
    /// </summary>
    public static global::de.ralvavik.svcheck.Misc.Return_pfd_svchk_vosz pfd_svchk_eel_vosz(int charset, int flags, byte[] data, string processingDate)
    {
        Misc.Return_pfd_svchk_vosz result = new Misc.Return_pfd_svchk_vosz();
        Misc.ErrorRecord record = new Misc.ErrorRecord();
        // A non-null array here means the charset is rejected; it is returned as the message array
        // with count 1 and no check runs.
        result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.VoszTable, 76);
        if (result.m_strarrayDbfe != null)
        {
            result.m_iErrorCount = 1;
            return result;
        }
        record.m_iCharset = charset;
        // Flags go into record before the check because the checks read them from there, as
        // eel_dbfr_v8 does with bit 0 for short records.
        record.m_iFlags = flags;
        try
        {
            result.m_iErrorCount = EelCheck.ValidateVosz(record, result, data, processingDate);
        }
        catch (Misc.PfdMaxErrorException)
        {
            // The exception ends the check early; the count becomes 9, and the errors already
            // collected in record are still written below.
            result.m_iErrorCount = 9;
        }
        if (result.m_iErrorCount != 0)
        {
            // Messages are built from record only when errors exist; with a count of 0,
            // m_strarrayDbfe keeps the null left by the charset test.
            result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, EelError.ErrorMessages, 76);
        }
        return result;
    }
    
    /// <summary>
    /// Runs ValidateNcsz on data together with voszData and recordCount, using the same charset,
    /// exception and message steps as pfd_svchk_eel_vosz.
    /// </summary>
    public static global::de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_eel_ncsz(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate, int recordCount)
    {
        Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
        Misc.ErrorRecord record = new Misc.ErrorRecord();
        // The same pattern as pfd_svchk_eel_vosz, with the Misc.m_bytearrayNCSZ table and a participant limit
        // passed on to the check.
        result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayNCSZ, 76);
        if (result.m_strarrayDbfe != null)
        {
            result.m_iErrorCount = 1;
            return result;
        }
        record.m_iCharset = charset;
        record.m_iFlags = flags;
        try
        {
            result.m_iErrorCount = EelCheck.ValidateNcsz(record, result, data, voszData, recordCount);
        }
        catch (Misc.PfdMaxErrorException)
        {
            result.m_iErrorCount = 9;
        }
        if (result.m_iErrorCount != 0)
        {
            result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, EelError.ErrorMessages, 76);
        }
        return result;
    }
    
    public static global::de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_eel_dsko(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
    {
        Misc.ErrorRecord record = new Misc.ErrorRecord();
        Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
        // The same pattern, with the Misc.m_bytearrayDSKO table. data and vfmm go to the check unchanged.
        result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKO, 76);
        if (result.m_strarrayDbfe != null)
        {
            result.m_iErrorCount = 1;
            return result;
        }
        record.m_iCharset = charset;
        record.m_iFlags = flags;
        try
        {
            // processingDate and voszData are handed on as well, so eel_dsko receives every
            // argument except charset and flags, which travel in record.
            result.m_iErrorCount = EelCheck.eel_dsko(record, result, data, vfmm, voszData, processingDate);
        }
        catch (Misc.PfdMaxErrorException)
        {
            result.m_iErrorCount = 9;
        }
        if (result.m_iErrorCount != 0)
        {
            result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, EelError.ErrorMessages, 76);
        }
        return result;
    }
    
    /// <summary>
    /// Returns the same result type as pfd_svchk_eel_ncsz and pfd_svchk_eel_dsko.
    /// </summary>
    public static global::de.ralvavik.svcheck.Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_eel_dslw(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
    {
        Misc.ErrorRecord record = new Misc.ErrorRecord();
        Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
        // The same pattern, with the Misc.m_bytearrayDSLW table and CheckDslwRecord as the check.
        result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSLW, 76);
        if (result.m_strarrayDbfe != null)
        {
            result.m_iErrorCount = 1;
            return result;
        }
        record.m_iCharset = charset;
        record.m_iFlags = flags;
        try
        {
            result.m_iErrorCount = EelCheck.CheckDslwRecord(record, result, data, vfmm, voszData, processingDate);
        }
        catch (Misc.PfdMaxErrorException)
        {
            result.m_iErrorCount = 9;
        }
        if (result.m_iErrorCount != 0)
        {
            result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, EelError.ErrorMessages, 76);
        }
        return result;
    }
    
    #endregion
    
    #region Nested Types
    
    /// <summary>
    /// Holder for check results: an error count and a set of int values, with no logic beyond its
    /// empty constructor.
    /// </summary>
    public class pfd_svchk_eel_dbae_return : java.lang.Object
    {
        
        #region Instance Fields
        
        public int m_iErrorCount;
        
        public int m_iDBAE;
        
        public int m_iWaehrEelBrutto;
        
        public int m_iBruttoAE2;
        
        public int m_iNettoAE2;
        
        public int m_iBruttoAE3;
        
        public int m_iNettoAE3;
        
        public int m_iEntgart;
        
        public int m_iEAZBeginn1;
        
        public int m_iEAZEnde1;
        
        public int m_iEAZBeginn2;
        
        public int m_iEAZEnde2;
        
        public int m_iEAZBeginn3;
        
        public int m_iEAZEnde3;
        
        public int m_iEZKV;
        
        public int m_iEZRV;
        
        public int m_iEZALV;
        
        public int m_iUMGEWAE;
        
        public int m_iBrutto1;
        
        #endregion
        
        #region Constructors
        
        public pfd_svchk_eel_dbae_return()
        {
        }
        
        #endregion
        }
        
        /// <summary>
        /// Holder of an error count and four int values, plus one internal field.
        /// </summary>
        public class pfd_svchk_eel_dbal_return : java.lang.Object
        {
            
            #region Instance Fields
            
            public int m_iErrorCount;
            
            public int m_iVerglNetto;
            
            public int m_iVergleichNetto;
            
            public int m_iDatumLetzTag;
            
            public int m_iDatumAB;
            
            /// <summary>
            /// Unlike the other fields, this one is internal, so only code in the same assembly can
            /// read or set it.
            /// </summary>
            internal int MmkugFlag;
            
            #endregion
            
            #region Constructors
            
            public pfd_svchk_eel_dbal_return()
            {
            }
            
            #endregion
            }
            
            /// <summary>
            /// Holder of an error count and one int value.
            /// </summary>
            public class pfd_svchk_eel_dbfr_return : java.lang.Object
            {
                
                #region Instance Fields
                
                public int m_iErrorCount;
                
                public int m_iAnFr;
                
                #endregion
                
                #region Constructors
                
                public pfd_svchk_eel_dbfr_return()
                {
                }
                
                #endregion
                }
                
                /// <summary>
                /// Holder of an error count and one int value.
                /// </summary>
                public class pfd_svchk_eel_dbmu_return : java.lang.Object
                {
                    
                    #region Instance Fields
                    
                    public int m_iErrorCount;
                    
                    public int m_iBVGekuend;
                    
                    #endregion
                    
                    #region Constructors
                    
                    public pfd_svchk_eel_dbmu_return()
                    {
                    }
                    
                    #endregion
                    }
                    
                    /// <summary>
                    /// Holder of an error count and one int value.
                    /// </summary>
                    public class pfd_svchk_eel_dbvo_return : java.lang.Object
                    {
                        
                        #region Instance Fields
                        
                        public int m_iErrorCount;
                        
                        public int m_iAnVo;
                        
                        #endregion
                        
                        #region Constructors
                        
                        public pfd_svchk_eel_dbvo_return()
                        {
                        }
                        
                        #endregion
                        }
                        
                        /// <summary>
                        /// Holder of an error count and two int values.
                        /// </summary>
                        public class pfd_svchk_eel_dbza_return : java.lang.Object
                        {
                            
                            #region Instance Fields
                            
                            public int m_iErrorCount;
                            
                            public int m_iAZBeginn2;
                            
                            public int m_iAZBeginn3;
                            
                            #endregion
                            
                            #region Constructors
                            
                            public pfd_svchk_eel_dbza_return()
                            {
                            }
                            
                            #endregion
                            }
                            #endregion
                            }
                            }
