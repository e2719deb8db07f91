/*
 * Public entry points that each run one segment check over a data buffer and return an error count
 * with formatted message lines. Most of them follow the same steps: they test the charset against
 * a per-segment byte table, set the charset and flags on a fresh ErrorRecord, call the matching
 * validator, turn a PfdMaxErrorException into a count of 9, and format messages from
 * EubpError.Messages only when the count is non-zero. CheckEubpDskk and CheckEubpDssl do not call
 * a validator and record one fixed error code. The nested classes at the end are plain result
 * holders with an error count and one extra int.
 */
using System;
using System.Runtime.CompilerServices;

namespace de.ralvavik.svcheck
{
    public partial class EubpCheck : java.lang.Object
    {
        /// <summary>
        /// Checks one data buffer with eubp_dsan. It returns the Return_pfd_svchk_dsan type, while
        /// every other entry here returns Return_pfd_svchk_ds_ncsz.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Misc.Return_pfd_svchk_dsan pfd_svchk_eubp_dsan(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
        {
            // A fresh record is made on each call, so errors never carry over between calls. The
            // validator collects entries in it, and pfd_svchk_write_error later turns them into
            // message lines.
            Misc.ErrorRecord pd = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_dsan ds = new Misc.Return_pfd_svchk_dsan();
            // The charset check uses the raw charset argument before pd is filled in. A non-null
            // result is taken as a message array and returned as is, with the count set to 1.
            ds.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSAN, 76);
            // When this is null, m_strarrayDbfe stays null. On the success path that null is what
            // the caller gets back.
            if (ds.m_strarrayDbfe != null)
            {
                ds.m_iErrorCount = 1;
                return ds;
            }
            // The validator and pfd_svchk_write_error both receive pd, so the charset and flags
            // must be on it before either call.
            pd.m_iCharset = charset;
            pd.m_iFlags = flags;
            // The validator's return value becomes the error count. The ds object is also passed
            // in, so the validator can fill other result fields directly.
            try
            {
                ds.m_iErrorCount = eubp_dsan(pd, ds, data, vfmm, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                // A PfdMaxErrorException leaves no count from the validator, so the count is set
                // to 9 here. The errors already added to pd are still formatted below.
                ds.m_iErrorCount = 9;
            }
            // Messages are built only on failure. For example, a count of 0 returns ds with
            // m_strarrayDbfe still null, and a count of 2 replaces it with the formatted lines.
            if (ds.m_iErrorCount != 0)
            {
                ds.m_strarrayDbfe = Misc.pfd_svchk_write_error(pd, EubpError.Messages, 76);
            }
            return ds;
        }

        /// <summary>
        /// Runs no validation of data, vfmm, voszData or processingDate. Every call records error
        /// 1706 and reports a count of 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Misc.Return_pfd_svchk_ds_ncsz CheckEubpDskk(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
        {
            Misc.ErrorRecord pd = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz ds = new Misc.Return_pfd_svchk_ds_ncsz();
            pd.m_iCharset = charset;
            pd.m_iFlags = flags;
            try
            {
                // If adding the error throws PfdMaxErrorException, the next line does not run. In
                // that case m_iErrorCount keeps its default of 0.
                EUBP_ADD_ERROR(pd, 1706);
                ds.m_iErrorCount = 1;
            }
            catch (Misc.PfdMaxErrorException e)
            {
                e.printStackTrace();
            }
            // Unlike the checked entries, this runs with no count test and no charset check first,
            // so the message array is always built from pd.
            ds.m_strarrayDbfe = Misc.pfd_svchk_write_error(pd, EubpError.Messages, 76);
            return ds;
        }

        /// <summary>
        /// Same steps as pfd_svchk_eubp_dsan, but uses the DSEK charset table and the eubp_dsek
        /// validator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_eubp_dsek(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
        {
            Misc.ErrorRecord pd = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz ds = new Misc.Return_pfd_svchk_ds_ncsz();
            // Each entry passes its own segment byte table, so a charset problem is reported
            // against that segment's table.
            ds.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSEK, 76);
            if (ds.m_strarrayDbfe != null)
            {
                ds.m_iErrorCount = 1;
                return ds;
            }
            pd.m_iCharset = charset;
            pd.m_iFlags = flags;
            try
            {
                ds.m_iErrorCount = eubp_dsek(pd, ds, data, vfmm, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                ds.m_iErrorCount = 9;
            }
            if (ds.m_iErrorCount != 0)
            {
                ds.m_strarrayDbfe = Misc.pfd_svchk_write_error(pd, EubpError.Messages, 76);
            }
            return ds;
        }

        /// <summary>
        /// Same flow, using the DSSM table and the eubp_dssm validator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Misc.Return_pfd_svchk_ds_ncsz CheckEubpDssm(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
        {
            Misc.ErrorRecord pd = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz ds = new Misc.Return_pfd_svchk_ds_ncsz();
            ds.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSSM, 76);
            if (ds.m_strarrayDbfe != null)
            {
                ds.m_iErrorCount = 1;
                return ds;
            }
            pd.m_iCharset = charset;
            pd.m_iFlags = flags;
            try
            {
                ds.m_iErrorCount = eubp_dssm(pd, ds, data, vfmm, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                ds.m_iErrorCount = 9;
            }
            if (ds.m_iErrorCount != 0)
            {
                ds.m_strarrayDbfe = Misc.pfd_svchk_write_error(pd, EubpError.Messages, 76);
            }
            return ds;
        }

        /// <summary>
        /// Same flow, using the DSGM table. The validator here is ValidateDsgm and not an eubp_
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Misc.Return_pfd_svchk_ds_ncsz CheckEubpDsgm(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
        {
            Misc.ErrorRecord pd = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz ds = new Misc.Return_pfd_svchk_ds_ncsz();
            ds.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSGM, 76);
            if (ds.m_strarrayDbfe != null)
            {
                ds.m_iErrorCount = 1;
                return ds;
            }
            pd.m_iCharset = charset;
            pd.m_iFlags = flags;
            try
            {
                // As with the other validators, its return value is taken directly as the error
                // count.
                ds.m_iErrorCount = ValidateDsgm(pd, ds, data, vfmm, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                ds.m_iErrorCount = 9;
            }
            if (ds.m_iErrorCount != 0)
            {
                ds.m_strarrayDbfe = Misc.pfd_svchk_write_error(pd, EubpError.Messages, 76);
            }
            return ds;
        }

        /// <summary>
        /// Same flow, using the DSUM table and the eubp_dsum validator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_eubp_dsum(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
        {
            Misc.ErrorRecord pd = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz ds = new Misc.Return_pfd_svchk_ds_ncsz();
            ds.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSUM, 76);
            if (ds.m_strarrayDbfe != null)
            {
                ds.m_iErrorCount = 1;
                return ds;
            }
            pd.m_iCharset = charset;
            pd.m_iFlags = flags;
            try
            {
                ds.m_iErrorCount = eubp_dsum(pd, ds, data, vfmm, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                ds.m_iErrorCount = 9;
            }
            if (ds.m_iErrorCount != 0)
            {
                ds.m_strarrayDbfe = Misc.pfd_svchk_write_error(pd, EubpError.Messages, 76);
            }
            return ds;
        }

        /// <summary>
        /// Same flow, using the DSBN table and the eubp_dsbn validator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Misc.Return_pfd_svchk_ds_ncsz CheckEubpDsbn(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
        {
            Misc.ErrorRecord pd = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz ds = new Misc.Return_pfd_svchk_ds_ncsz();
            ds.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSBN, 76);
            if (ds.m_strarrayDbfe != null)
            {
                ds.m_iErrorCount = 1;
                return ds;
            }
            pd.m_iCharset = charset;
            pd.m_iFlags = flags;
            try
            {
                ds.m_iErrorCount = eubp_dsbn(pd, ds, data, vfmm, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                ds.m_iErrorCount = 9;
            }
            if (ds.m_iErrorCount != 0)
            {
                ds.m_strarrayDbfe = Misc.pfd_svchk_write_error(pd, EubpError.Messages, 76);
            }
            return ds;
        }

        /// <summary>
        /// Like CheckEubpDskk, it skips the charset check and validation. Every call records error
        /// 1707 with a count of 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Misc.Return_pfd_svchk_ds_ncsz CheckEubpDssl(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
        {
            Misc.ErrorRecord pd = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz ds = new Misc.Return_pfd_svchk_ds_ncsz();
            pd.m_iCharset = charset;
            pd.m_iFlags = flags;
            try
            {
                // The count is set only after EUBP_ADD_ERROR returns. If it throws, the count
                // stays 0, but the message array is still built below.
                EUBP_ADD_ERROR(pd, 1707);
                ds.m_iErrorCount = 1;
            }
            catch (Misc.PfdMaxErrorException e)
            {
                e.printStackTrace();
            }
            ds.m_strarrayDbfe = Misc.pfd_svchk_write_error(pd, EubpError.Messages, 76);
            return ds;
        }

        /// <summary>
        /// Same flow, using the DSLA table and the eubp_dsla validator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_eubp_dsla(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
        {
            Misc.ErrorRecord pd = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz ds = new Misc.Return_pfd_svchk_ds_ncsz();
            ds.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSLA, 76);
            if (ds.m_strarrayDbfe != null)
            {
                ds.m_iErrorCount = 1;
                return ds;
            }
            pd.m_iCharset = charset;
            pd.m_iFlags = flags;
            try
            {
                ds.m_iErrorCount = eubp_dsla(pd, ds, data, vfmm, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                ds.m_iErrorCount = 9;
            }
            if (ds.m_iErrorCount != 0)
            {
                ds.m_strarrayDbfe = Misc.pfd_svchk_write_error(pd, EubpError.Messages, 76);
            }
            return ds;
        }

        /// <summary>
        /// Same flow, using the DSKB table and the eubp_dskb validator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Misc.Return_pfd_svchk_ds_ncsz CheckEubpDskb(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
        {
            Misc.ErrorRecord pd = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz ds = new Misc.Return_pfd_svchk_ds_ncsz();
            ds.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKB, 76);
            if (ds.m_strarrayDbfe != null)
            {
                ds.m_iErrorCount = 1;
                return ds;
            }
            pd.m_iCharset = charset;
            pd.m_iFlags = flags;
            try
            {
                ds.m_iErrorCount = eubp_dskb(pd, ds, data, vfmm, voszData, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                ds.m_iErrorCount = 9;
            }
            if (ds.m_iErrorCount != 0)
            {
                ds.m_strarrayDbfe = Misc.pfd_svchk_write_error(pd, EubpError.Messages, 76);
            }
            return ds;
        }

        /// <summary>
        /// Result holder whose fields start at 0 because the constructor sets nothing. Whoever
        /// fills it sets the error count and data length.
        /// </summary>
        public class pfd_svchk_eubp_dbgm_return : java.lang.Object
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public pfd_svchk_eubp_dbgm_return()
            {
            }

            public int m_iErrorCount;

            public int m_iDataLength;
        }

        /// <summary>
        /// Result holder with an error count and an AnwkCode. Both start at 0 until they are set.
        /// </summary>
        public class pfd_svchk_eubp_dbs1_return : java.lang.Object
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public pfd_svchk_eubp_dbs1_return()
            {
            }

            public int m_iErrorCount;

            public int AnwkCode;
        }

        /// <summary>
        /// Same layout as pfd_svchk_eubp_dbgm_return: an error count and a data length, both
        /// starting at 0.
        /// </summary>
        public class pfd_svchk_eubp_dbvt_return : java.lang.Object
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public pfd_svchk_eubp_dbvt_return()
            {
            }

            public int m_iErrorCount;

            public int m_iDataLength;
        }
    }
}
