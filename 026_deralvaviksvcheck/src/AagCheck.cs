/*
 * Validates fixed-width byte records of one message family: a VOSZ lead record, an NCSZ record,
 * and DSKO, DSER and DSRA data records that can be followed by sub-blocks (DBAU, DBBT, DBZU, DBBV,
 * DBNA, DBAN, DBAA, DBBF, DBRA, DBAP, DBFE). Each public entry point builds a Misc.ErrorRecord
 * from charset and flags, runs one record checker inside a try that turns PfdMaxErrorException
 * into the count 9, and renders any recorded errors as text. A record checker walks the byte array
 * with a running offset and adds numbered errors through Misc. It then hands each announced
 * sub-block to its block checker in a fixed order, advancing the offset and the reported data
 * length by that block's width. The VOSZ check derives the vfmm code and a 49-byte slice whose
 * layout matches the senderInfo argument that the other checkers compare against.
 */
namespace de.ralvavik.svcheck
{
    public class AagCheck
    {
        /// <summary>
        /// Nominal widths of each record and block in bytes. A _MIN_ value is usually the shortest
        /// length that flag bit 1 lets through, with missing tail fields then read through padded
        /// copies. _V2, _V4 and _V5 values belong to those format versions.
        /// </summary>
        public const int AAG_VOSZ_LENGTH = 105;
        public const int AAG_NCSZ_LENGTH = 63;
        public const int AAG_DSKO_LENGTH = 415;
        /// <summary>
        /// A DSKO whose FABKZ is below 4 must reach this offset, just past its two flag bytes: 340
        /// fixed bytes + 70 e-mail bytes + 2 = 412.
        /// </summary>
        public const int AAG_DSKO_MIN_LENGTH = 412;
        /// <summary>
        /// Shortest DSKO that flag bit 1 admits. 341 is one byte past the 340 bytes that are read
        /// directly, so only the e-mail field and later fields go through padded copies.
        /// </summary>
        public const int AAG_DSKO_MIN_LENGTH_V2 = 341;
        public const int AAG_DSER_LENGTH = 223;
        public const int AAG_DSER_MIN_LENGTH = 199;
        /// <summary>
        /// Version 4 and 5 DSER headers are 455 bytes wide. 355 is the shortest such header that
        /// flag bit 1 admits.
        /// </summary>
        public const int AAG_DSER_LENGTH_V4 = 455;
        public const int AAG_DSER_MIN_LENGTH_V4 = 355;
        public const int AAG_DSRA_LENGTH = 351;
        public const int AAG_DBRA_LENGTH = 140;
        /// <summary>
        /// 40 bytes cover every field that aag_dbra reads for version 1: tag 4 + two dates 16 + two
        /// amounts 18 + reason 2.
        /// </summary>
        public const int AAG_DBRA_MIN_LENGTH = 40;
        public const int AAG_DBAU_LENGTH = 93;
        public const int AAG_DBAU_LENGTH_V4 = 202;
        /// <summary>
        /// Offsets at which the reserve starts in a DBAU block: 102 for version 4 and 111 for
        /// version 5. aag_dbau subtracts them from len to learn how many reserve bytes are actually
        /// present.
        /// </summary>
        public const int AAG_DBAU_MIN_LENGTH_V4 = 102;
        public const int AAG_DBAU_MIN_LENGTH_V5 = 111;
        /// <summary>
        /// DBBT widths: 63 without the change date, 71 with it, 180 from version 4. 80 and 89 are
        /// the offsets at which the version 4 and version 5 reserves start.
        /// </summary>
        public const int AAG_DBBT_LENGTH = 63;
        public const int AAG_DBBT_LENGTH_V2 = 71;
        public const int AAG_DBBT_LENGTH_V4 = 180;
        public const int AAG_DBBT_MIN_LENGTH_V4 = 80;
        public const int AAG_DBBT_MIN_LENGTH_V5 = 89;
        /// <summary>
        /// DBZU widths: 83 without the change date, 91 with it, 191 from version 4. 91 is also the
        /// offset of the version 4 reserve.
        /// </summary>
        public const int AAG_DBZU_LENGTH = 83;
        public const int AAG_DBZU_LENGTH_V2 = 91;
        public const int AAG_DBZU_LENGTH_V4 = 191;
        public const int AAG_DBZU_MIN_LENGTH_V4 = 91;
        public const int AAG_DBBV_LENGTH = 174;
        /// <summary>
        /// 29 = tag 4 + kind 1 + valid-from 6 + 10 + 8. These are the fields CheckDbbvBlock reads
        /// before it returns early for older processing dates.
        /// </summary>
        public const int AAG_DBBV_MIN_LENGTH = 29;
        public const int AAG_DBNA_LENGTH = 125;
        public const int AAG_DBNA_MIN_LENGTH = 36;
        public const int AAG_DBAN_LENGTH = 133;
        public const int AAG_DBAN_MIN_LENGTH = 4;
        public const int AAG_DBAA_LENGTH = 321;
        public const int AAG_DBAA_MIN_LENGTH = 5;
        public const int AAG_DBAP_LENGTH = 321;
        public const int AAG_DBAP_MIN_LENGTH = 5;
        /// <summary>
        /// A DBBF block is a 20-byte head followed by one 72-byte entry per unit of its count
        /// digit. 21 means the head plus at least one more byte.
        /// </summary>
        public const int AAG_DBBF_MIN_LENGTH = 21;
        public const int AAG_DBBF_BLOCK_LENGTH = 20;
        public const int AAG_DBBF_FEHLER_LENGTH = 72;
        /// <summary>
        /// Minimum DBFE length under flag bit 1. CheckDbbvBlock also uses this constant as the
        /// width of an 11-byte field.
        /// </summary>
        public const int AAG_DBFE_MIN_LENGTH = 11;
        /// <summary>
        /// Width of every DBFE block, added per block to the reported length. The entry points also
        /// pass it as the width argument to pfd_svchk_charset and pfd_svchk_write_error.
        /// </summary>
        public const int PFD_SVCHK_AAG_DBFE_LENGTH = 354;
        /// <summary>
        /// aag_dsko, aag_dser and aag_dsra read their two error-record digits at zero-based offsets
        /// 61 and 62, one below these values.
        /// </summary>
        public const int PFD_SVCHK_AAG_DSKO_FEKZ_POS = 62;
        public const int PFD_SVCHK_AAG_DSKO_FEAN_POS = 63;
        public const int PFD_SVCHK_AAG_DSER_FEKZ_POS = 62;
        public const int PFD_SVCHK_AAG_DSER_FEAN_POS = 63;

        /// <summary>
        /// Result of a block checker. m_iErrorCount is set only on an early exit, so callers
        /// compare it with 9. m_iStorno returns the block's storno digit (0, 1, or -1 when
        /// invalid). BlockCount carries the DBBF entry count used to size that block.
        /// </summary>
        public class pfd_svchk_aag_return
        {
            public int m_iErrorCount;
            public int m_iStorno;
            public int BlockCount;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_VOSZ
        //
        ////////////////////////////////////////////////////////////////

        internal static int CheckVoszRecord(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_vosz result,
                                            byte[] data, string processingDate)
        {
            // Cleared first, so a return on a bad length reports vfmm 0 to the caller.
            result.m_iVFMM = 0;
            // Parsed processing date and time. The date checks below compare against m_iVerarbDate
            // only when it is not -1.
            Misc.Return_pfd_svchk_get_verarbdate verarb = Misc.pfd_svchk_get_verarbdate(processingDate);
            int pos = 0;
            int len = data.Length;

            // A wrong length is fatal unless the record is longer and flag bit 2 is set. In that
            // case the extra bytes must be blank, which is checked at the end. Example: 107 bytes
            // with bit 2 set passes here, and bytes 105 and 106 must then be spaces.
            if (len != AAG_VOSZ_LENGTH)
            {
                // Reports the nominal width so the caller learns the expected length.
                result.m_iDataLength = AAG_VOSZ_LENGTH;
                if (len <= AAG_VOSZ_LENGTH || (errors.m_iFlags & (/* FLAGS_TEST_DATASETS */2)) == 0)
                    return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_VOSZ_SATZLAENGE */12);
            }

            // Error 0 for a wrong record tag. Checking continues so that later fields are still
            // reported.
            if (Misc.CompareBytes(data, pos, Misc.VoszTable, 0, /* AAG_RECORD_ID_VOSZ */4) != 0)
                AAG_ADD_ERROR(errors, 0);
            pos += /* AAG_RECORD_ID_VOSZ */4;

            int vfmm;

            // The five-byte sender PIN at offset 4 decides vfmm. A match against the four tables,
            // tried in order, yields 57, 58, 5 or 6; no match yields 0 and error 1. vfmm then
            // selects the BBNR rules below and is returned to the caller for the later records.
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAGAAG, 0, /* AAG_ABSENDER_PIN */5) == 0)
                vfmm = 57;
            else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKVAAG, 0, /* AAG_ABSENDER_PIN */5) == 0)
                vfmm = 58;
            else if (Misc.CompareBytes(data, pos, Misc.WltkvTable, 0, /* AAG_ABSENDER_PIN */5) == 0)
                vfmm = 5;
            else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKVTWL, 0, /* AAG_ABSENDER_PIN */5) == 0)
                vfmm = 6;
            else
            {
                vfmm = 0;
                AAG_ADD_ERROR(errors, 1);
            }

            result.m_iVFMM = vfmm;

            // Copies the 49 bytes from offset 4 to 52: PIN 5, BBNR 8, blanks 7, second BBNR 8,
            // blanks 7, date 8, time 6. This is the layout in which the other checkers read
            // senderInfo: PIN at 0, 15 bytes at 5, 15 at 20, date at 35, time at 43.
            result.m_bytearrayVoszData = new byte[49];
            for (int k = 0; k < 49; k++)
                result.m_bytearrayVoszData[k] = data[pos + k];
            // Only the PIN is skipped here. The copy above reads from pos directly and does not
            // move it.
            pos += 5;

            int bbnr;
            // First BBNR, at offset 9. get_bbnr returns -1 when the number cannot be read.
            bbnr = Misc.pfd_svchk_get_bbnr(data, pos, /* AAG_BBNR_LEN */8);
            if (bbnr == -1)
                AAG_ADD_ERROR(errors, 2);
            else if (verarb.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 'A')
            {
                if (Misc.pfd_svchk_special_betrnr(bbnr, 0) != 0)
                    AAG_ADD_ERROR(errors, 2);
            }
            else if (Misc.pfd_svchk_betrnr(bbnr, 1, 0) != 0)
                AAG_ADD_ERROR(errors, 2);
            else if (vfmm == 5 || vfmm == 58)
            {
                if (!Misc.pfd_svchk_is_anl17bbnr(bbnr, verarb.m_iVerarbDate, errors.m_iFlags))
                    AAG_ADD_ERROR(errors, 2);
            }
            pos += /* AAG_BBNR_LEN */8;

            // The seven bytes after each BBNR must be blank, and they share the BBNR's error code.
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, 2);
            pos += 7;

            // Second BBNR, at offset 24. vfmm 57 needs the anl17 test (error 4). vfmm 58 needs the
            // evpt test when flag bit 4 is set, and otherwise the same 'A'-prefix or general check
            // as the first BBNR (error 5). For other vfmm values it only has to be readable.
            bbnr = Misc.pfd_svchk_get_bbnr(data, pos, /* AAG_BBNR_LEN */8);
            if (bbnr == -1)
                AAG_ADD_ERROR(errors, 3);
            else if (vfmm == 57)
            {
                if (!Misc.pfd_svchk_is_anl17bbnr(bbnr, verarb.m_iVerarbDate, errors.m_iFlags))
                    AAG_ADD_ERROR(errors, 4);
            }
            else if (vfmm == 58)
            {
                if ((errors.m_iFlags & 4) != 0)
                {
                    if (!Misc.pfd_svchk_is_evpt_bbnr(bbnr))
                        AAG_ADD_ERROR(errors, 5);
                }
                else if (verarb.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 'A')
                {
                    if (Misc.pfd_svchk_special_betrnr(bbnr, 0) != 0)
                        AAG_ADD_ERROR(errors, 5);
                }
                else if (Misc.pfd_svchk_betrnr(bbnr, 1, 0) != 0)
                    AAG_ADD_ERROR(errors, 5);
            }
            pos += /* AAG_BBNR_LEN */8;

            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, 3);
            pos += 7;

            // Send date at offset 39. It must be numeric (error 6) and a valid date (error 7).
            // When the processing date is usable, it must also lie between six months before the
            // processing date and the processing date itself (error 7).
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
                AAG_ADD_ERROR(errors, 6);
            else
            {
                int sendDate = Misc.pfd_svchk_get_date(data, pos, /* check_past */1);
                if (sendDate == -1)
                    AAG_ADD_ERROR(errors, 7);
                else if (verarb.m_iVerarbDate != -1)
                {
                    if (sendDate > verarb.m_iVerarbDate ||
                        sendDate < Misc.pfd_svchk_sub_6months(verarb.m_iVerarbDate))
                        AAG_ADD_ERROR(errors, 7);
                }
            }
            pos += 8;

            // Six-byte time at offset 47, checked only for digits.
            if (!Misc.pfd_svchk_is_num(data, pos, 6))
                AAG_ADD_ERROR(errors, 8);
            pos += 6;

            // Offsets 53 to 102 are skipped without a check.
            pos += 50;

            // FABKZ at offset 103 must be digits (error 10) and exactly '0' then '1' (error 11).
            // Both errors can fire for the same two bytes.
            if (!Misc.pfd_svchk_is_num(data, pos, /* AAG_FABKZ_LEN */2))
                AAG_ADD_ERROR(errors, 10);
            if ((sbyte)data[pos] != '0' || (sbyte)data[pos + 1] != '1')
                AAG_ADD_ERROR(errors, 11);
            pos += /* AAG_FABKZ_LEN */2;

            // Bytes beyond 105 get here only with flag bit 2, because of the length test. pos is
            // 105 at this point, so the loop walks exactly the surplus, and any non-blank byte is
            // fatal with error 12.
            if (len > AAG_VOSZ_LENGTH)
            {
                len -= AAG_VOSZ_LENGTH;
                while (len > 0)
                {
                    if ((sbyte)data[pos] != ' ')
                        return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_VOSZ_SATZLAENGE */12);
                    len--;
                    pos++;
                }
            }

            // The accumulated count is the result; 0 means the record passed.
            return errors.m_iErrorCount;
        }


        /// <summary>
        /// Records an error and drops the return value, so the checker goes on. Call sites that
        /// must stop call pfd_svchk_add_error directly and return its value.
        /// </summary>
        internal static void AAG_ADD_ERROR(Misc.ErrorRecord errors, int code)
        {
            Misc.pfd_svchk_add_error(errors, code);
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_NCSZ
        //
        ////////////////////////////////////////////////////////////////

        internal static int CheckNcszRecord(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result,
                                            byte[] data, byte[] senderInfo, int expectedServer)
        {
            int pos = 0;
            int len = data.Length;

            // Same length rule as VOSZ: only a longer record with flag bit 2 goes on, and its
            // surplus must be blank.
            if (len != AAG_NCSZ_LENGTH)
            {
                result.m_iDataLength = AAG_NCSZ_LENGTH;
                if (len <= AAG_NCSZ_LENGTH || (errors.m_iFlags & (/* FLAGS_TEST_DATASETS */2)) == 0)
                    return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_NCSZ_SATZLAENGE */468);
            }

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayNCSZ, 0, /* AAG_RECORD_ID_NCSZ */4) != 0)
                AAG_ADD_ERROR(errors, /* KEIN_aag_NCSZ_RECID */456);
            pos += /* AAG_RECORD_ID_NCSZ */4;

            // With senderInfo, each field must also equal the matching senderInfo slice: PIN at 0,
            // 15 bytes at 5, 15 at 20, date at 35, time at 43 (5+15+15+8). Without it, only the
            // date and time digits are checked.
            if (senderInfo != null)
            {
                if (Misc.CompareBytes(senderInfo, 0, data, pos, /* AAG_ABSENDER_PIN */5) != 0)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_NCSZ_ABS_PIN */457);
                pos += /* AAG_ABSENDER_PIN */5;
                if (Misc.CompareBytes(senderInfo, /* AAG_ABSENDER_PIN */5, data, pos, /* AAG_ZUSATZ_ABSENDER_PIN_LEN */15) != 0)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_NCSZ_ZUSATZ_ABS_PIN */458);
                pos += /* AAG_ZUSATZ_ABSENDER_PIN_LEN */15;
                if (Misc.CompareBytes(senderInfo, 5 + 15, data, pos, /* AAG_ZUSATZ_EMPFAENGER_PIN_LEN */15) != 0)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_NCSZ_ZUSATZ_EMPF_PIN */459);
                pos += /* AAG_ZUSATZ_EMPFAENGER_PIN_LEN */15;
                // A non-numeric date gives 461. The comparison with senderInfo runs only for a
                // numeric date and gives 460 on a mismatch, so one field raises at most one of the
                // two errors. The time field follows the same pattern with 463 and 462.
                if (!Misc.pfd_svchk_is_num(data, pos, /* AAG_EINGANGSDATUM_LEN */8))
                    AAG_ADD_ERROR(errors, /* KEIN_aag_NCSZ_DAT_ABSENDER */461);
                else if (Misc.CompareBytes(senderInfo, 5 + 15 + 15, data, pos,
                            /* AAG_EINGANGSDATUM_LEN */8) != 0)
                    AAG_ADD_ERROR(errors, /* IMMER_aag_NCSZ_DAT_ABSENDER */460);
                pos += /* AAG_EINGANGSDATUM_LEN */8;

                if (!Misc.pfd_svchk_is_num(data, pos, /* AAG_EINGANGSZEIT_LEN */6))
                    AAG_ADD_ERROR(errors, /* KEIN_aag_NCSZ_TIM_ABSENDER */463);
                else if (Misc.CompareBytes(senderInfo, 5 + 15 + 15 + 8, data, pos,
                           /* AAG_EINGANGSZEIT_LEN */6) != 0)
                    AAG_ADD_ERROR(errors, /* IMMER_aag_NCSZ_TIM_ABSENDER */462);
                pos += /* AAG_EINGANGSZEIT_LEN */6;
            }
            else
            {
                // Skips the same 35 bytes, so both branches reach the date at offset 39 and the
                // time at 47.
                pos += /* AAG_ABSENDER_PIN */5;
                pos += /* AAG_ZUSATZ_ABSENDER_PIN_LEN */15;
                pos += /* AAG_ZUSATZ_EMPFAENGER_PIN_LEN */15;
                if (!Misc.pfd_svchk_is_num(data, pos, /* AAG_EINGANGSDATUM_LEN */8))
                    AAG_ADD_ERROR(errors, /* KEIN_aag_NCSZ_DAT_ABSENDER */461);
                pos += /* AAG_EINGANGSDATUM_LEN */8;

                if (!Misc.pfd_svchk_is_num(data, pos, /* AAG_EINGANGSZEIT_LEN */6))
                    AAG_ADD_ERROR(errors, /* KEIN_aag_NCSZ_TIM_ABSENDER */463);
                pos += /* AAG_EINGANGSZEIT_LEN */6;
            }

            // Eight-digit server number at offset 53. -1 means it cannot be read (error 465). An
            // expectedServer of 0 turns the match check off; otherwise a different number gives
            // 464.
            int server = Misc.pfd_svchk_get_int(data, pos, /* AAG_EMPFANGSSERVER_LEN */8);
            if (server == -1)
                AAG_ADD_ERROR(errors, /* KEIN_aag_NCSZ_SERVER */465);
            else if (expectedServer != 0 && server != expectedServer)
                AAG_ADD_ERROR(errors, /* NICHT_aag_NCSZ_SERVER */464);
            pos += /* AAG_EMPFANGSSERVER_LEN */8;

            // FABKZ at offset 61 must be digits and then '01'. Unlike VOSZ, the two errors exclude
            // each other.
            if (!Misc.pfd_svchk_is_num(data, pos, /* AAG_FABKZ_LEN */2))
                AAG_ADD_ERROR(errors, /* KEIN_aag_NCSZ_FABKZ */467);
            else if ((sbyte)data[pos] != '0' || (sbyte)data[pos + 1] != '1')
                AAG_ADD_ERROR(errors, /* KEIN_aag_NCSZ_FABKZ */466);
            pos += /* AAG_FABKZ_LEN */2;

            // Surplus bytes after offset 63 must be blank.
            if (len > AAG_NCSZ_LENGTH)
            {
                len -= AAG_NCSZ_LENGTH;
                while (len > 0)
                {
                    if ((sbyte)data[pos] != ' ')
                        return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_NCSZ_SATZLAENGE */468);
                    len--;
                    pos++;
                }
            }

            return errors.m_iErrorCount;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DSKO
        //
        ////////////////////////////////////////////////////////////////

        internal static int aag_dsko(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result,
                                     byte[] data, int vfmm, byte[] senderInfo,
                                     string processingDate)
        {
            // Stays 0 when the FABKZ is not numeric, and then selects the fabkz < 4 layout further
            // down.
            int fabkz = 0;
            Misc.Return_pfd_svchk_get_verarbdate verarb = Misc.pfd_svchk_get_verarbdate(processingDate);
            // len first measures the header and later the bytes past it that are left for blocks.
            // rest measures the bytes left for the padded reads of the tail fields.
            int len = data.Length;
            int rest = data.Length;
            int pos = 0;

            // A longer record is allowed only with flag bit 2. A shorter one is allowed only with
            // flag bit 1 and at least 341 bytes, and a minimum of 412 follows once fabkz is known.
            // Example: 380 bytes with bit 1 pass here, then fail at that later check unless fabkz
            // is 4 or more.
            if (len != AAG_DSKO_LENGTH)
            {
                result.m_iDataLength = AAG_DSKO_LENGTH;
                if (len >= AAG_DSKO_LENGTH)
                {
                    if ((errors.m_iFlags & (/* FLAGS_TEST_DATASETS */2)) == 0)
                        return Misc.pfd_svchk_add_error(errors, /* KEINE_DSKO_SATZLAENGE */39);
                }
                else if ((errors.m_iFlags & (/* FLAGS_ALLOW_SHORT_DSKO */1)) == 0 ||
                         len < AAG_DSKO_MIN_LENGTH_V2)
                    return Misc.pfd_svchk_add_error(errors, /* KEINE_DSKO_SATZLAENGE */39);
            }

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSKO, 0, /* AAG_RECORD_ID_DSKO */4) != 0)
                AAG_ADD_ERROR(errors, 40);
            // vfmm comes from the caller. Any value other than the four codes CheckVoszRecord can
            // assign gives error 13, and checking continues.
            if (vfmm != 57 && vfmm != 58 && vfmm != 5 && vfmm != 6)
                AAG_ADD_ERROR(errors, 13);
            pos += /* AAG_RECORD_ID_DSKO */4;

            // The sender PIN at offset 4 must equal a fixed table here, not senderInfo.
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAAGER, 0, /* AAG_ABSENDER_PIN */5) != 0)
                AAG_ADD_ERROR(errors, /* IMMER_DSKO_ABSENDER_PIN */41);
            pos += /* AAG_ABSENDER_PIN */5;

            // Skipped when senderInfo is null. Otherwise the 15 bytes at offset 9 must match
            // senderInfo bytes 5 to 19.
            if (senderInfo != null && Misc.CompareBytes(senderInfo, /* AAG_ABSENDER_PIN */5, data, pos, /* AAG_ZUSATZ_ABSENDER_PIN_LEN */15) != 0)
                AAG_ADD_ERROR(errors, /* IMMER_DSKO_ZUSATZ_ABS_PIN */42);
            pos += /* AAG_ZUSATZ_ABSENDER_PIN_LEN */15;

            // BBNR at offset 24 gets the 'A'-prefix or general check. With flag bit 4, vfmm 57
            // also accepts only the two listed numbers, and vfmm 58 also needs the evpt test.
            int bbnr = Misc.pfd_svchk_get_bbnr(data, pos, /* AAG_BBNR_LEN */8);
            if (bbnr == -1)
                AAG_ADD_ERROR(errors, /* KEIN_DSKO_BBNR */43);
            else
            {
                if (verarb.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 'A')
                {
                    if (Misc.pfd_svchk_special_betrnr(bbnr, 0) != 0)
                        AAG_ADD_ERROR(errors, /* KEIN_DSKO_BBNR */43);
                }
                else if (Misc.pfd_svchk_betrnr(bbnr, 1, 0) != 0)
                    AAG_ADD_ERROR(errors, /* KEIN_DSKO_BBNR */43);

                if ((errors.m_iFlags & 4) != 0)
                {
                    if (vfmm == 57)
                    {
                        if (bbnr != 99300222 && bbnr != 99300001)
                            AAG_ADD_ERROR(errors, /* KEIN_DSKO_BBNR */43);
                    }
                    else if (vfmm == 58)
                    {
                        if (!Misc.pfd_svchk_is_evpt_bbnr(bbnr))
                            AAG_ADD_ERROR(errors, /* KEIN_DSKO_BBNR */43);
                    }
                }
            }
            pos += /* AAG_BBNR_LEN */8;

            // Blank padding after the BBNR reports the BBNR's error code.
            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, /* KEIN_DSKO_BBNR */43);
            pos += 7;

            // FABKZ at offset 39. 4 is valid only from its start threshold on and 2 only up to its
            // end threshold; any other number gives 16. A non-numeric value leaves fabkz at 0.
            if (!Misc.pfd_svchk_is_num(data, pos, /* AAG_FABKZ_LEN */2))
                AAG_ADD_ERROR(errors, /* KEIN_DSKO_FABKZ */14);
            else
            {
                fabkz = Misc.pfd_svchk_get_int(data, pos, /* AAG_FABKZ_LEN */2);
                if (fabkz == 4)
                {
                    if (verarb.m_iVerarbDate < 20160101)
                        AAG_ADD_ERROR(errors, 15);
                }
                else if (fabkz == 2)
                {
                    if (verarb.m_iVerarbDate > 20160331)
                        AAG_ADD_ERROR(errors, /* ALT_DSKO_FABKZ */16);
                }
                else
                    AAG_ADD_ERROR(errors, /* ALT_DSKO_FABKZ */16);
            }
            pos += /* AAG_FABKZ_LEN */2;

            // Layouts with FABKZ below 4 need the two flag bytes at offsets 410 and 411, so 412
            // bytes are the minimum even under flag bit 1.
            if (fabkz < 4 && len < AAG_DSKO_MIN_LENGTH)
                return Misc.pfd_svchk_add_error(errors, /* KEINE_DSKO_SATZLAENGE */39);

            int nsDate, nsTime;

            // 20 bytes from offset 41: date 8, time 6, then six bytes that are not checked. When
            // they are not all digits, the whole 20 bytes are skipped with error 17.
            if (!Misc.pfd_svchk_is_num(data, pos, 20))
            {
                AAG_ADD_ERROR(errors, 17);
                pos += 20;
            }
            else
            {
                nsDate = Misc.pfd_svchk_get_date(data, pos, /* check_past */1);
                if (nsDate == -1)
                    AAG_ADD_ERROR(errors, 18);
                else if (verarb.m_iVerarbDate != -1 && nsDate > verarb.m_iVerarbDate)
                    AAG_ADD_ERROR(errors, 19);
                pos += 8;
                // The time is compared with the processing time only when the date is the
                // processing day itself. A later time on that day reuses error 19.
                nsTime = Misc.pfd_svchk_get_time(data, pos);
                if (nsTime == -1)
                    AAG_ADD_ERROR(errors, 20);
                else if (verarb.m_iVerarbDate != -1 && verarb.m_iVerarbTime != -1 &&
                         nsDate == verarb.m_iVerarbDate && nsTime > verarb.m_iVerarbTime)
                    AAG_ADD_ERROR(errors, 19);
                pos += 6;
                pos += 6;
            }

            int hasErrorRecords;

            // The digit at offset 61 says whether DBFE blocks follow (0 or 1), and vfmm 57 must
            // not have them (error 44). A non-digit counts as 0, so then no DBFE is expected.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                hasErrorRecords = 0;
                AAG_ADD_ERROR(errors, 21);
            }
            else
            {
                hasErrorRecords = (sbyte)data[pos] - '0';
                if (hasErrorRecords != 0 && hasErrorRecords != 1)
                    AAG_ADD_ERROR(errors, 22);
                if (vfmm == 57 && hasErrorRecords != 0)
                    AAG_ADD_ERROR(errors, 44);
            }
            pos++;

            int errorRecordCount;
            // The digit at offset 62 is the number of DBFE blocks. It must be 0 when none are
            // flagged (error 24) and non-zero when they are (error 45). A non-digit counts as 0,
            // so the block loop does not run.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                errorRecordCount = 0;
                AAG_ADD_ERROR(errors, 23);
            }
            else
            {
                errorRecordCount = (sbyte)data[pos] - '0';
                if (hasErrorRecords == 0)
                {
                    if (errorRecordCount != 0)
                        AAG_ADD_ERROR(errors, 24);
                }
                else if (errorRecordCount == 0)
                    AAG_ADD_ERROR(errors, 45);
            }
            pos++;

            // Second BBNR, at offset 63, with the same 'A'-prefix or general rule.
            bbnr = Misc.pfd_svchk_get_bbnr(data, pos, /* AAG_BBNR_LEN */8);
            if (bbnr == -1)
                AAG_ADD_ERROR(errors, 47);
            else if (verarb.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 'A')
            {
                if (Misc.pfd_svchk_special_betrnr(bbnr, 0) != 0)
                    AAG_ADD_ERROR(errors, 47);
            }
            else if (Misc.pfd_svchk_betrnr(bbnr, 1, 0) != 0)
                AAG_ADD_ERROR(errors, 47);
            pos += /* AAG_BBNR_LEN */8;

            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, 47);
            pos += 7;

            // Offsets 78 to 92 (7 + 8 bytes) are skipped without a check.
            pos += 7;

            pos += 8;

            // Required non-blank fields: 30 bytes at 93, 10 at 183, 34 at 193, 30 at 270 and 20 at
            // 300. The 30-byte fields at 123 and 153, 33 bytes at 227, 9 at 260 and 20 at 320 are
            // skipped.
            if (Misc.pfd_svchk_is_empty(data, pos, 30))
                AAG_ADD_ERROR(errors, 25);
            pos += 30;

            pos += 30;

            pos += 30;

            if (Misc.pfd_svchk_is_empty(data, pos, 10))
                AAG_ADD_ERROR(errors, 26);
            pos += 10;

            if (Misc.pfd_svchk_is_empty(data, pos, 34))
                AAG_ADD_ERROR(errors, 27);
            pos += 34;

            pos += 33;

            pos += 9;

            // The one-byte marker at offset 269 must be 'M' or 'W' (error 28).
            if ((sbyte)data[pos] != 'M' && (sbyte)data[pos] != 'W')
                AAG_ADD_ERROR(errors, 28);
            pos++;

            if (Misc.pfd_svchk_is_empty(data, pos, 30))
                AAG_ADD_ERROR(errors, 29);
            pos += 30;

            if (Misc.pfd_svchk_is_empty(data, pos, 20))
                AAG_ADD_ERROR(errors, 30);
            pos += 20;

            pos += 20;

            // The fixed part ends at offset 340, so rest becomes the number of bytes from the
            // e-mail field on. With 341 bytes, rest is 1 and the 70-byte e-mail is checked on a
            // 70-byte copy built from that one byte.
            rest -= 340;
            byte[] buf;
            if (rest < 70)
                buf = Misc.CopySegment(data, pos, rest, 70);
            else
                buf = null;
            // Codes -1, -2 and -3 from the e-mail check map to errors 31, 32 and 33; any other
            // result passes.
            switch (Misc.pfd_svchk_email(buf != null ? buf : data, buf != null ? 0 : pos, 70, errors.m_iCharset))
            {
            case -1:
                AAG_ADD_ERROR(errors, 31);
                break;
            case -2:
                AAG_ADD_ERROR(errors, 32);
                break;
            case -3:
                AAG_ADD_ERROR(errors, 33);
                break;
            default:
                break;
            }
            pos += 70;
            rest -= 70;

            // FABKZ below 4: two marker bytes at offsets 410 and 411. The first must be J or N.
            // The second must be J, N, K or P, and from the later threshold only K or P (error
            // 36). When rest has run out, each marker is taken from a one-byte buffer that
            // CopySegment builds with no source bytes.
            if (fabkz < 4)
            {
                if (rest < 1)
                    buf = Misc.CopySegment(null, 0, 0, 1);
                else
                    buf = null;
                int mark = buf != null ? (sbyte)buf[0] : (sbyte)data[pos];
                if (mark != 'J' && mark != 'N')
                    AAG_ADD_ERROR(errors, 34);
                pos++;
                rest--;

                if (rest < 1)
                    buf = Misc.CopySegment(null, 0, 0, 1);
                else
                    buf = null;
                mark = buf != null ? (sbyte)buf[0] : (sbyte)data[pos];
                if (mark != 'J' && mark != 'N' && mark != 'K' && mark != 'P')
                    AAG_ADD_ERROR(errors, 35);
                else if (verarb.m_iVerarbDate >= 20130101 && mark != 'K' && mark != 'P')
                    AAG_ADD_ERROR(errors, 36);
                pos++;
                rest--;
            }
            else
            {
                // FABKZ 4 or more: the same two bytes must be blank (error 38).
                if (rest < 2)
                    buf = Misc.CopySegment(data, pos, rest, 2);
                else
                    buf = null;
                if (!Misc.pfd_svchk_is_empty(buf != null ? buf : data, buf != null ? 0 : pos, 2))
                    AAG_ADD_ERROR(errors, 38);
                pos += 2;
                rest -= 2;
            }

            // The last three bytes, offsets 412 to 414, must be blank (error 37). After that, len
            // counts the bytes past the 415-byte DSKO and is negative for short records.
            if (rest < 3)
                buf = Misc.CopySegment(data, pos, rest, 3);
            else
                buf = null;
            if (!Misc.pfd_svchk_is_empty(buf != null ? buf : data, buf != null ? 0 : pos, 3))
                AAG_ADD_ERROR(errors, 37);
            len -= AAG_DSKO_LENGTH;
            pos += 3;

            // Bytes past 415 hold the flagged DBFE blocks. Each must carry the DBFE tag, pass
            // aag_dbfe and take 354 bytes, and each adds 354 to the reported length. A flagged
            // record with no bytes past 415 is a length error.
            if (len > 0)
            {
                if (hasErrorRecords > 0)
                {
                    while (errorRecordCount > 0)
                    {
                        if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, len) == 0)
                            return Misc.pfd_svchk_add_error(errors, /* KEINE_DSKO_SATZLAENGE */39);
                        // aag_dbfe returns 9 once the error limit stops checking, and that value
                        // is passed up unchanged.
                        if (aag_dbfe(errors, data, pos, len) == 9)
                            return 9;
                        pos += PFD_SVCHK_AAG_DBFE_LENGTH;
                        len -= PFD_SVCHK_AAG_DBFE_LENGTH;
                        result.m_iDataLength += PFD_SVCHK_AAG_DBFE_LENGTH;
                        errorRecordCount--;
                    }
                }
            }
            else if (hasErrorRecords > 0)
                return Misc.pfd_svchk_add_error(errors, /* KEINE_DSKO_SATZLAENGE */39);

            // Bytes left after the DBFE blocks are allowed only with flag bit 2, and only as
            // blanks. A record that flags no DBFE comes here directly with its whole surplus.
            if (len > 0)
            {
                if ((errors.m_iFlags & (/* FLAGS_TEST_DATASETS */2)) != 0)
                {
                    while (len > 0)
                    {
                        if ((sbyte)data[pos] != ' ')
                            return Misc.pfd_svchk_add_error(errors, /* KEINE_DSKO_SATZLAENGE */39);
                        len--;
                        pos++;
                    }
                }
                else
                    return Misc.pfd_svchk_add_error(errors, /* KEINE_DSKO_SATZLAENGE */39);
            }

            return errors.m_iErrorCount;
        }


        /// <summary>
        /// Checks one DBFE block at data[pos], where len is the number of bytes left. They must
        /// cover 354 bytes, or 11 with flag bit 1; then the four-byte tag is compared. The method
        /// returns the running error count, or 9 when the tag error hits the limit.
        /// </summary>
        internal static int aag_dbfe(Misc.ErrorRecord errors, byte[] data, int pos, int len)
        {
            if (len < PFD_SVCHK_AAG_DBFE_LENGTH)
            {
                if ((errors.m_iFlags & /* FLAGS_ALLOW_SHORT_DBFE */1) != 0)
                {
                    if (len < AAG_DBFE_MIN_LENGTH)
                        return Misc.pfd_svchk_add_error(errors, /* KEINE_DBFE_SATZLAENGE */454);
                }
                else
                    return Misc.pfd_svchk_add_error(errors, /* KEINE_DBFE_SATZLAENGE */454);
            }
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBFE, 0, /* AAG_RECORD_ID_DBFE */4) != 0)
                if (Misc.pfd_svchk_add_error(errors, 455) == 9) return 9;
            return errors.m_iErrorCount;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DSER
        //
        ////////////////////////////////////////////////////////////////

        internal static int aag_dser(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result,
                                     byte[] data, int vfmm, byte[] senderInfo,
                                     string processingDate)
        {
            // Result of the last sub-block checker. Its storno value feeds the cross-checks that
            // follow the blocks.
            pfd_svchk_aag_return sub;
            Misc.Return_pfd_svchk_get_verarbdate verarb = Misc.pfd_svchk_get_verarbdate(processingDate);
            int pos = 0;
            // Set when pfd_svchk_azvu returns non-zero for the 32-byte text field of version 4 or
            // later. A DBAU, DBBT or DBZU with storno 0 then gives error 119.
            int extraTextFlag = 0;
            // Storno digit of the most recent DBAU, DBBT or DBZU block. It stays 0 when none of
            // them follows.
            int storno = 0;
            int len = data.Length;
            // Notice byte of version 5. It stays a blank for earlier versions, so its check fires
            // only for version 5.
            int noticeChar = ' ';

            // DSER exists in two nominal lengths, 223 bytes and 455 bytes for version 4 and later.
            // Note that this else branch is reached only when len equals 223, and its condition
            // then fails, so the version 4 length test here never applies to a 223-byte record.
            if (len != AAG_DSER_LENGTH)
            {
                // A short record goes on only with flag bit 1 and at least 199 bytes. A longer one
                // goes on to the check at the end of the record.
                result.m_iDataLength = AAG_DSER_LENGTH;
                if (len < AAG_DSER_LENGTH)
                {
                    if ((errors.m_iFlags & /* FLAGS_ALLOW_SHORT_DSER */1) != 0)
                    {
                        if (len < AAG_DSER_MIN_LENGTH)
                            return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DSER_SATZLAENGE */126);
                    }
                    else
                        return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DSER_SATZLAENGE */126);
                }
            }
            else if (len != AAG_DSER_LENGTH && len != AAG_DSER_LENGTH_V4)
            {
                result.m_iDataLength = AAG_DSER_LENGTH;
                if (len < AAG_DSER_LENGTH_V4)
                {
                    if ((errors.m_iFlags & /* FLAGS_ALLOW_SHORT_DSER */1) != 0)
                    {
                        if (len < AAG_DSER_MIN_LENGTH_V4)
                            return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DSER_SATZLAENGE */126);
                    }
                    else
                        return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DSER_SATZLAENGE */126);
                }
            }

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSER, 0, /* AAG_RECORD_ID_DSER */4) != 0)
                AAG_ADD_ERROR(errors, /* KEIN_aag_DSER_RECID */127);
            // A vfmm outside the four known codes gives error 51.
            if (vfmm != 5 && vfmm != 6 && vfmm != 57 && vfmm != 58)
                AAG_ADD_ERROR(errors, 51);
            pos += /* AAG_RECORD_ID_DSER */4;

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAAGER, 0, /* AAG_ABSENDER_PIN */5) != 0)
                AAG_ADD_ERROR(errors, 128);
            pos += /* AAG_ABSENDER_PIN */5;

            // First BBNR at offset 9, with check mode 2. For vfmm 57 with senderInfo, the 15 bytes
            // from here (BBNR plus blanks) must equal senderInfo bytes 5 to 19 (error 130).
            int bbnr = Misc.pfd_svchk_get_bbnr(data, pos, /* AAG_BBNR_LEN */8);
            if (bbnr == -1)
                AAG_ADD_ERROR(errors, 52);
            else
            {
                if (verarb.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 'A')
                {
                    if (Misc.pfd_svchk_special_betrnr(bbnr, 0) != 0)
                        AAG_ADD_ERROR(errors, 52);
                }
                else if (Misc.pfd_svchk_betrnr(bbnr, 2, 0) != 0)
                    AAG_ADD_ERROR(errors, 52);
                if (vfmm == 57 && senderInfo != null &&
                    Misc.CompareBytes(senderInfo, /* AAG_ABSENDER_PIN */5, data, pos, 15) != 0)
                    AAG_ADD_ERROR(errors, 130);
            }
            pos += /* AAG_BBNR_LEN */8;

            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, 52);
            pos += 7;

            // Recipient BBNR at offset 24. 0 is allowed and skips the general check. Any failure
            // resets it to 0, so the later comparison with caseBbnr is skipped.
            int recipientBbnr = Misc.pfd_svchk_get_bbnr(data, pos, /* AAG_BBNR_LEN */8);
            if (recipientBbnr == -1)
            {
                recipientBbnr = 0;
                AAG_ADD_ERROR(errors, 53);
            }
            else if (verarb.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 'A')
            {
                if (Misc.pfd_svchk_special_betrnr(recipientBbnr, 0) != 0)
                {
                    recipientBbnr = 0;
                    AAG_ADD_ERROR(errors, 53);
                }
            }
            else if (recipientBbnr != 0 && Misc.pfd_svchk_betrnr(recipientBbnr, 2, 0) != 0)
            {
                recipientBbnr = 0;
                AAG_ADD_ERROR(errors, 53);
            }
            pos += /* AAG_BBNR_LEN */8;

            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, 53);
            pos += 7;

            // The version digits at offset 39 decide the layout. A non-numeric value is fatal
            // (error 54).
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
                return Misc.pfd_svchk_add_error(errors, 54);
            int version = Misc.pfd_svchk_get_int(data, pos, 2);

            // An unknown version is fatal with a code chosen by the band of the processing date. A
            // known version must fall inside its own date window, and the code names the band of
            // the mismatch. Example: version 4 before its start gives 57, and version 1 past its
            // end gives 56.
            if (version != 1 && version != 2 && version != 3 && version != 4 && version != 5)
            {
                if (verarb.m_iVerarbDate < 20130101)
                    return Misc.pfd_svchk_add_error(errors, 55);
                if (verarb.m_iVerarbDate < 20140101)
                    return Misc.pfd_svchk_add_error(errors, 56);
                if (verarb.m_iVerarbDate < 20160101)
                    return Misc.pfd_svchk_add_error(errors, 57);
                if (verarb.m_iVerarbDate < 20170101)
                    return Misc.pfd_svchk_add_error(errors, 58);
                return Misc.pfd_svchk_add_error(errors, 59);
            }
            if (version == 1)
            {
                if (verarb.m_iVerarbDate >= 20130101)
                    return Misc.pfd_svchk_add_error(errors, 56);
            }
            else if (version == 2)
            {
                if (verarb.m_iVerarbDate < 20130101)
                    return Misc.pfd_svchk_add_error(errors, 55);
                if (verarb.m_iVerarbDate > 20140228)
                    return Misc.pfd_svchk_add_error(errors, 57);
            }
            else if (version == 3)
            {
                if (verarb.m_iVerarbDate < 20140101)
                    return Misc.pfd_svchk_add_error(errors, 56);
                if (verarb.m_iVerarbDate > 20160331)
                    return Misc.pfd_svchk_add_error(errors, 58);
            }
            else if (version == 4)
            {
                if (verarb.m_iVerarbDate < 20160101)
                    return Misc.pfd_svchk_add_error(errors, 57);
                if (verarb.m_iVerarbDate > 20170331)
                    return Misc.pfd_svchk_add_error(errors, 59);
            }
            else if (verarb.m_iVerarbDate < 20170101)
                return Misc.pfd_svchk_add_error(errors, 58);
            pos += 2;

            int nsDate, nsTime;
            // Date and time at offset 41, checked as in DSKO. nsDate stays -1 when it is unusable,
            // and it is passed to the DBAU, DBBT and DBZU checks as their send date, which then
            // skip the start-date limit.
            if (!Misc.pfd_svchk_is_num(data, pos, 20))
            {
                nsDate = -1;
                AAG_ADD_ERROR(errors, 60);
                pos += 20;
            }
            else
            {
                nsDate = Misc.pfd_svchk_get_date(data, pos, /* check_past */1);
                if (nsDate == -1)
                    AAG_ADD_ERROR(errors, 61);
                else if (verarb.m_iVerarbDate != -1 && nsDate > verarb.m_iVerarbDate)
                    AAG_ADD_ERROR(errors, 62);

                pos += 8;
                nsTime = Misc.pfd_svchk_get_time(data, pos);
                if (nsTime == -1)
                    AAG_ADD_ERROR(errors, 63);
                else if (verarb.m_iVerarbDate != -1 && verarb.m_iVerarbTime != -1 &&
                         nsDate != -1 && nsDate == verarb.m_iVerarbDate && nsTime > verarb.m_iVerarbTime)
                    AAG_ADD_ERROR(errors, 63);
                pos += 6;
                pos += 6;
            }

            int hasErrorRecords, errorRecordCount;
            // The digit at offset 61 must be 0 or 1; otherwise it becomes -1, which turns the
            // count checks below off. vfmm 57 must have 0 (error 133).
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                hasErrorRecords = -1;
                AAG_ADD_ERROR(errors, 64);
            }
            else
            {
                hasErrorRecords = (sbyte)data[pos] - '0';
                if (hasErrorRecords != 0 && hasErrorRecords != 1)
                {
                    hasErrorRecords = -1;
                    AAG_ADD_ERROR(errors, 65);
                }
                else if (vfmm == 57 && hasErrorRecords != 0)
                    AAG_ADD_ERROR(errors, 133);
            }
            pos++;

            // The digit at offset 62 is the DBFE count: 0 without blocks (error 67), 1 to 9 with
            // them (error 134). A non-digit counts as 0.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                errorRecordCount = 0;
                AAG_ADD_ERROR(errors, 66);
            }
            else
            {
                errorRecordCount = (sbyte)data[pos] - '0';
                if (hasErrorRecords != -1)
                {
                    if (hasErrorRecords == 0 && errorRecordCount != 0)
                        AAG_ADD_ERROR(errors, 67);
                    else if (hasErrorRecords > 0)
                    {
                        if (errorRecordCount < 1 || errorRecordCount > 9)
                            AAG_ADD_ERROR(errors, 134);
                    }
                }
            }
            pos++;

            Misc.Return_pfd_svchk_svnr svnr;
            int svnrPrefix;
            // Optional 12-byte number at offset 63; a blank field is accepted. Otherwise
            // pfd_svchk_svnr codes -1 to -4 map to errors 69 to 72, and the leading digits 40 also
            // give 70.
            if (!Misc.pfd_svchk_is_empty(data, pos, 12))
            {
                svnr = Misc.pfd_svchk_svnr(data, pos, vfmm, 0);
                switch (svnr.m_iReturn)
                {
                case -1:
                    AAG_ADD_ERROR(errors, 69);
                    break;
                case -2:
                    AAG_ADD_ERROR(errors, 70);
                    break;
                case -3:
                    AAG_ADD_ERROR(errors, 71);
                    break;
                case -4:
                    AAG_ADD_ERROR(errors, 72);
                    break;
                default:
                    break;
                }
                svnrPrefix = Misc.pfd_svchk_get_int(data, pos, 2);
                if (svnrPrefix == 40)
                    AAG_ADD_ERROR(errors, 70);
            }
            pos += 12;

            // Birth date at offset 75, read through pfd_svchk_get_gebdat. An invalid date is
            // reported only when the last two bytes differ from m_bytearray00 and the last four
            // differ from m_bytearray0000; the error code then depends on the processing date. A
            // valid date must lie within 150 years before the processing date and not after it.
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
                AAG_ADD_ERROR(errors, 74);
            else
            {
                int birthDate = Misc.pfd_svchk_get_gebdat(data, pos, 1);
                if (birthDate == -1)
                {
                    if (Misc.CompareBytes(data, pos + 6, Misc.m_bytearray00, 0, 2) != 0
                        && Misc.CompareBytes(data, pos + 4, Misc.m_bytearray0000, 0, 4) != 0)
                    {
                        if (verarb.m_iVerarbDate < 20111201)
                            AAG_ADD_ERROR(errors, 76);
                        else
                            AAG_ADD_ERROR(errors, 75);
                    }
                }
                else if (birthDate < Misc.pfd_svchk_sub_150years(verarb.m_iVerarbDate))
                    AAG_ADD_ERROR(errors, 77);
                else if (birthDate > verarb.m_iVerarbDate)
                    AAG_ADD_ERROR(errors, 78);
            }
            pos += 8;

            // BBNR at offset 83. 0 passes; a non-numeric value or a failed mode 2 check gives
            // error 79.
            bbnr = Misc.pfd_svchk_get_int(data, pos, 8);
            if (bbnr == -1)
                AAG_ADD_ERROR(errors, 79);
            else if (bbnr != 0 && Misc.pfd_svchk_betrnr(bbnr, 2, 0) != 0)
                AAG_ADD_ERROR(errors, 79);
            pos += 8;

            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, 79);
            pos += 7;

            // From version 2, pfd_svchk_azvu tests the 20-byte field at offset 98. A non-zero
            // result later becomes error 116, but only for a record with storno 0.
            int headerTextFlag = 0;
            if (version >= 2 && Misc.pfd_svchk_azvu(data, pos, 20, errors.m_iCharset) != 0)
                headerTextFlag = 1;
            pos += 20;

            // For version 5, a non-blank 20-byte field at offset 118 later gives error 125, again
            // only when storno is 0.
            int reserveEmpty = 1;
            if (version > 4 && !Misc.pfd_svchk_is_empty(data, pos, 20))
                reserveEmpty = 0;
            pos += 20;

            // Case BBNR at offset 138. A bad value is reported and reset to 0. For vfmm 57, five
            // listed numbers are rejected (error 81), and a recipient BBNR that differs from it
            // gives error 82.
            int caseBbnr = Misc.pfd_svchk_get_int(data, pos, 8);
            if (caseBbnr == -1)
            {
                AAG_ADD_ERROR(errors, 80);
                caseBbnr = 0;
            }
            else if (caseBbnr != 0 && Misc.pfd_svchk_betrnr(caseBbnr, 2, 0) != 0)
            {
                AAG_ADD_ERROR(errors, 80);
                caseBbnr = 0;
            }
            else if (vfmm == 57)
            {
                if (caseBbnr == 15451439 || caseBbnr == 32023311 || caseBbnr == 35382142 ||
                    caseBbnr == 37912580 || caseBbnr == 47056789)
                    AAG_ADD_ERROR(errors, 81);
                if (recipientBbnr != 0 && recipientBbnr != caseBbnr)
                {
                    caseBbnr = 0;
                    AAG_ADD_ERROR(errors, 82);
                }
            }
            pos += 8;

            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, 80);
            pos += 7;

            // 20 bytes at offset 153 are skipped.
            pos += 20;

            // Optional BBNR at offset 173: a blank field passes; otherwise it must be readable and
            // pass mode 2 (error 83).
            if (!Misc.pfd_svchk_is_empty(data, pos, 8))
            {
                bbnr = Misc.pfd_svchk_get_int(data, pos, 8);
                if (bbnr == -1 || Misc.pfd_svchk_betrnr(bbnr, 2, 0) != 0)
                    AAG_ADD_ERROR(errors, 83);
            }
            pos += 8;

            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, 83);
            pos += 7;

            int reasonKind;
            // Reason kind at offset 188, which must be 1, 2 or 3; otherwise it becomes 0 and the
            // cross-checks ignore it. It selects which one of DBAU, DBBT and DBZU the flags must
            // announce.
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                AAG_ADD_ERROR(errors, 84);
                reasonKind = 0;
            }
            else
            {
                reasonKind = Misc.pfd_svchk_get_int(data, pos, 2);
                if (reasonKind < 1 || reasonKind > 3)
                {
                    reasonKind = 0;
                    AAG_ADD_ERROR(errors, 85);
                }
            }
            pos += 2;

            int priorDate;
            // Prior date at offset 190. It becomes 0 when it is missing, invalid or after the
            // processing date. The block checks treat 0 as no lower bound for their start dates.
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                priorDate = 0;
                AAG_ADD_ERROR(errors, 87);
            }
            else
            {
                priorDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (priorDate == -1)
                {
                    priorDate = 0;
                    AAG_ADD_ERROR(errors, 88);
                }
                else if (verarb.m_iVerarbDate != -1 && priorDate > verarb.m_iVerarbDate)
                {
                    priorDate = 0;
                    AAG_ADD_ERROR(errors, 89);
                }
            }
            pos += 8;

            // The digit at offset 198 must be 0 to 3. A '3' is allowed only for listed case BBNRs,
            // and the list depends on the processing date and on flag bit 4.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
                AAG_ADD_ERROR(errors, 90);
            else if ((sbyte)data[pos] < '0' || (sbyte)data[pos] > '3')
                AAG_ADD_ERROR(errors, 91);
            else if ((sbyte)data[pos] == '3')
            {
                if (verarb.m_iVerarbDate < 20130101)
                {
                    switch (caseBbnr)
                    {
                    case 98000006:
                    case 98094032:
                        break;
                    default:
                        AAG_ADD_ERROR(errors, 92);
                        break;
                    }
                }
                else if ((errors.m_iFlags & 4) != 0)
                {
                    if (caseBbnr != 99300933 && caseBbnr != 98000006 && caseBbnr != 98094032 && caseBbnr != 33868451)
                        AAG_ADD_ERROR(errors, 93);
                }
                else
                {
                    switch (caseBbnr)
                    {
                    case 98000006:
                    case 98094032:
                        break;
                    default:
                        if (caseBbnr != 33868451)
                            AAG_ADD_ERROR(errors, 93);
                        break;
                    }
                }
            }
            pos++;

            // The marker at offset 199 must be W or M. From a threshold, reason kinds 2 and 3
            // require W (error 95).
            if ((sbyte)data[pos] != 'W' && (sbyte)data[pos] != 'M')
                AAG_ADD_ERROR(errors, 94);
            else if (verarb.m_iVerarbDate >= 20110601)
            {
                if (reasonKind == 2 || reasonKind == 3)
                    if ((sbyte)data[pos] != 'W')
                        AAG_ADD_ERROR(errors, 95);
            }
            pos++;

            // The section at offset 200 differs by version. Version 1 has 17 blanks; versions 2
            // and 3 a 1 or 2 digit and 16 blanks; versions 4 and 5 the digit, 15 unchecked bytes,
            // a 32-byte text field and 100 blanks. Example: version 4 ends at 200 + 1 + 7 + 8 + 32
            // + 100 = 348.
            if (version == 1)
            {
                if (!Misc.pfd_svchk_is_empty(data, pos, 17))
                    AAG_ADD_ERROR(errors, 96);
                pos += 17;
            }
            else if (version < 5)
            {
                if (!Misc.pfd_svchk_is_num(data, pos, 1))
                    AAG_ADD_ERROR(errors, 117);
                else if ((sbyte)data[pos] != '1' && (sbyte)data[pos] != '2')
                    AAG_ADD_ERROR(errors, 118);
                pos++;

                if (version < 4)
                {
                    if (!Misc.pfd_svchk_is_empty(data, pos, 16))
                        AAG_ADD_ERROR(errors, 96);
                    pos += 16;
                }
                else
                {
                    pos += 7;
                    pos += 8;
                    if (Misc.pfd_svchk_azvu(data, pos, 32, errors.m_iCharset) != 0)
                        extraTextFlag = 1;
                    pos += 32;

                    if (!Misc.pfd_svchk_is_empty(data, pos, 100))
                        AAG_ADD_ERROR(errors, 96);
                    pos += 100;
                }
            }
            else
            {
                if (!Misc.pfd_svchk_is_num(data, pos, 1))
                    AAG_ADD_ERROR(errors, 117);
                else if ((sbyte)data[pos] != '1' && (sbyte)data[pos] != '2')
                    AAG_ADD_ERROR(errors, 118);
                pos++;

                pos += 7;
                pos += 8;
                if (Misc.pfd_svchk_azvu(data, pos, 32, errors.m_iCharset) != 0)
                    extraTextFlag = 1;
                pos += 32;

                if (!Misc.pfd_svchk_is_empty(data, pos, 100))
                    AAG_ADD_ERROR(errors, 96);
                pos += 100;
            }

            // The flags start at offset 217, or 348 for versions 4 and 5. DBAU, DBBT and DBZU take
            // J or N. DBBV and DBNA must be J; any other value counts as absent and gives an
            // error.
            int hasDbau;
            if ((sbyte)data[pos] == 'J')
                hasDbau = 1;
            else if ((sbyte)data[pos] == 'N')
                hasDbau = 0;
            else
            {
                hasDbau = 0;
                AAG_ADD_ERROR(errors, 97);
            }
            pos++;

            int hasDbbt;
            if ((sbyte)data[pos] == 'J')
                hasDbbt = 1;
            else if ((sbyte)data[pos] == 'N')
                hasDbbt = 0;
            else
            {
                hasDbbt = 0;
                AAG_ADD_ERROR(errors, 100);
            }
            pos++;

            int hasDbzu;
            if ((sbyte)data[pos] == 'J')
                hasDbzu = 1;
            else if ((sbyte)data[pos] == 'N')
                hasDbzu = 0;
            else
            {
                hasDbzu = 0;
                AAG_ADD_ERROR(errors, 103);
            }
            pos++;

            int hasDbbv;
            if ((sbyte)data[pos] == 'J')
                hasDbbv = 1;
            else
            {
                hasDbbv = 0;
                AAG_ADD_ERROR(errors, 106);
            }
            pos++;

            int hasDbna;
            if ((sbyte)data[pos] == 'J')
                hasDbna = 1;
            else
            {
                hasDbna = 0;
                AAG_ADD_ERROR(errors, 108);
            }
            pos++;

            // Before the threshold, the sixth flag announces a DBAN and must be J. From the
            // threshold on, it announces a DBAA (J or N) and no DBAN is expected.
            int hasDbbf = 0;
            int hasDbaa;
            int hasDban;
            if (verarb.m_iVerarbDate < 20130101)
            {
                hasDbaa = 0;
                if ((sbyte)data[pos] == 'J')
                    hasDban = 1;
                else
                {
                    hasDban = 0;
                    AAG_ADD_ERROR(errors, 110);
                }
            }
            else
            {
                hasDban = 0;

                if ((sbyte)data[pos] == 'J')
                    hasDbaa = 1;
                else if ((sbyte)data[pos] == 'N')
                    hasDbaa = 0;
                else
                {
                    hasDbaa = 0;
                    AAG_ADD_ERROR(errors, 111);
                }

                // Version 4 adds a DBBF flag and 100 blank bytes. pos += 99 plus the shared pos++
                // below makes up the 100 bytes.
                if (version == 4)
                {
                    pos++;
                    if ((sbyte)data[pos] == 'J')
                        hasDbbf = 1;
                    else if ((sbyte)data[pos] == 'N')
                        hasDbbf = 0;
                    else
                    {
                        hasDbbf = 0;
                        AAG_ADD_ERROR(errors, 120);
                    }

                    if (vfmm == 57 && hasDbbf == 1)
                        AAG_ADD_ERROR(errors, 121);

                    pos++;
                    if (!Misc.pfd_svchk_is_empty(data, pos, 100))
                        AAG_ADD_ERROR(errors, 124);
                    pos += 99;
                }
            }
            // After this step pos is past the flags: 223 for versions 1 to 3, 455 for version 4,
            // and 354 for version 5, which still has its notice byte and reserve.
            pos++;

            // Version 5: notice byte at offset 354, then 100 blanks that end at 455.
            if (version >= 5)
            {
                noticeChar = (sbyte)data[pos];
                pos++;
                if (!Misc.pfd_svchk_is_empty(data, pos, 100))
                    AAG_ADD_ERROR(errors, 124);
                pos += 100;
            }

            // Before version 5, from a threshold, the block that matches the reason kind must be
            // announced. Inside a date band, the whole combination of flags is checked against the
            // reason kind (error 86). From version 2 a similar check runs after the blocks.
            if (version < 5)
            {
                if (verarb.m_iVerarbDate >= 20111201)
                {
                    if (reasonKind == 1)
                    {
                        if (hasDbau == 0)
                            AAG_ADD_ERROR(errors, 99);
                    }
                    else if (reasonKind == 2)
                    {
                        if (hasDbbt == 0)
                            AAG_ADD_ERROR(errors, 102);
                    }
                    else if (reasonKind == 3)
                    {
                        if (hasDbzu == 0)
                            AAG_ADD_ERROR(errors, 105);
                    }
                }

                if (verarb.m_iVerarbDate >= 20110601 && verarb.m_iVerarbDate < 20130101)
                {
                    if (hasDbbv == 0 || hasDbna == 0 || hasDban == 0)
                        AAG_ADD_ERROR(errors, /* KEIN_aag_DSER_BOOLSCHL_Merkm */86);
                    else
                        switch (reasonKind)
                        {
                        case 1:
                            if (hasDbau == 0 || hasDbbt == 1 || hasDbzu == 1)
                                AAG_ADD_ERROR(errors, /* KEIN_aag_DSER_BOOLSCHL_Merkm */86);
                            break;
                        case 2:
                            if (hasDbau == 1 || hasDbbt == 0 || hasDbzu == 1)
                                AAG_ADD_ERROR(errors, /* KEIN_aag_DSER_BOOLSCHL_Merkm */86);
                            break;
                        case 3:
                            if (hasDbau == 1 || hasDbbt == 1 || hasDbzu == 0)
                                AAG_ADD_ERROR(errors, /* KEIN_aag_DSER_BOOLSCHL_Merkm */86);
                            break;
                        }
                }
            }

            // Before version 4, a record below 223 bytes returns right here and is valid only if
            // it announces no blocks. From version 4, a record below 455 is fatal when it
            // announces any block. Otherwise len becomes the number of bytes past the header.
            if (version < 4)
            {
                if (len < AAG_DSER_LENGTH)
                {
                    if (verarb.m_iVerarbDate < 20130101)
                    {
                        if (hasDbna != 0 || hasDbbv != 0 || hasDban != 0 || hasDbau != 0 || hasDbbt != 0 || hasDbzu != 0)
                            return Misc.pfd_svchk_add_error(errors, 126);
                    }
                    else
                    {
                        if (hasDbna != 0 || hasDbbv != 0 || hasDbaa != 0 || hasDbau != 0 || hasDbbt != 0 || hasDbzu != 0)
                            return Misc.pfd_svchk_add_error(errors, 126);
                    }

                    return errors.m_iErrorCount;
                }
                len -= AAG_DSER_LENGTH;
            }
            else
            {
                if (len < AAG_DSER_LENGTH_V4)
                {
                    if (hasDbna != 0 || hasDbbv != 0 || hasDbaa != 0 || hasDbau != 0 || hasDbbt != 0 || hasDbzu != 0 || hasDbbf != 0)
                        return Misc.pfd_svchk_add_error(errors, 126);
                }
                len -= AAG_DSER_LENGTH_V4;
            }

            // Blocks follow in a fixed order: DBAU, DBBT, DBZU, DBBV, DBNA, DBAN, DBAA, DBBF, then
            // DBFE. Each is located with pfd_svchk_isdb at pos, checked, and then pos, len and the
            // reported length move by its width. Example: version 4 with DBAU and DBBT moves pos
            // from 455 to 657 and then to 837.
            if (hasDbau == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAU, 0, data, pos, len) == 0)
                    return Misc.pfd_svchk_add_error(errors, 98);
                sub = aag_dbau(errors, data, pos, len, nsDate, priorDate, version, verarb);
                if (sub.m_iErrorCount == 9)
                    return 9;
                // Each later block overwrites storno, so the cross-checks see the last one.
                storno = sub.m_iStorno;
                // DBAU width depends on the version: 93 before version 4, 202 from it.
                if (version < 4)
                {
                    pos += AAG_DBAU_LENGTH;
                    len -= AAG_DBAU_LENGTH;
                    result.m_iDataLength += AAG_DBAU_LENGTH;
                }
                else
                {
                    if (extraTextFlag == 1 && storno == 0)
                        AAG_ADD_ERROR(errors, 119);
                    pos += AAG_DBAU_LENGTH_V4;
                    len -= AAG_DBAU_LENGTH_V4;
                    result.m_iDataLength += AAG_DBAU_LENGTH_V4;
                }
            }
            int blockLen;
            if (hasDbbt == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBBT, 0, data, pos, len) == 0)
                    return Misc.pfd_svchk_add_error(errors, 101);
                sub = CheckDbbtBlock(errors, data, pos, len, nsDate, priorDate, version, verarb);
                if (sub.m_iErrorCount == 9)
                    return 9;
                storno = sub.m_iStorno;
                // DBBT width: 63 for version 1, 71 for versions 2 and 3, 180 from version 4.
                if (version == 1)
                    blockLen = 63;
                else if (version >= 4)
                {
                    if (extraTextFlag == 1 && storno == 0)
                        AAG_ADD_ERROR(errors, 119);
                    blockLen = AAG_DBBT_LENGTH_V4;
                }
                else
                    blockLen = AAG_DBBT_LENGTH_V2;
                pos += blockLen;
                len -= blockLen;
                result.m_iDataLength += blockLen;
            }
            if (hasDbzu == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBZU, 0, data, pos, len) == 0)
                    return Misc.pfd_svchk_add_error(errors, 104);
                sub = CheckDbzuBlock(errors, data, pos, len, nsDate, priorDate, version, verarb);
                if (sub.m_iErrorCount == 9)
                    return 9;
                storno = sub.m_iStorno;
                // DBZU width: 83, 91 or 191, by the same version split.
                if (version == 1)
                    blockLen = AAG_DBZU_LENGTH;
                else if (version < 4)
                    blockLen = 91;
                else
                    blockLen = AAG_DBZU_LENGTH_V4;
                if (version >= 4 && extraTextFlag == 1 && storno == 0)
                    AAG_ADD_ERROR(errors, 119);

                pos += blockLen;
                len -= blockLen;
                result.m_iDataLength += blockLen;
            }

            // From version 2, a record with storno 0 needs DBBV, DBNA and DBAA, exactly the block
            // that matches reasonKind, and no header-text hit. Version 5 also needs a blank notice
            // byte and reserve. A record with storno 1 must not carry a DBAA (error 115); storno
            // -1 skips both checks.
            if (version >= 2)
            {
                if (storno == 0)
                {
                    if (hasDbbv == 0 || hasDbna == 0 || hasDbaa == 0)
                        AAG_ADD_ERROR(errors, 86);
                    else
                    {
                        switch (reasonKind)
                        {
                        case 1:
                            if (hasDbau == 0 || hasDbbt == 1 || hasDbzu == 1)
                                AAG_ADD_ERROR(errors, /* KEIN_aag_DSER_BOOLSCHL_Merkm */86);
                            break;
                        case 2:
                            if (hasDbau == 1 || hasDbbt == 0 || hasDbzu == 1)
                                AAG_ADD_ERROR(errors, /* KEIN_aag_DSER_BOOLSCHL_Merkm */86);
                            break;
                        case 3:
                            if (hasDbau == 1 || hasDbbt == 1 || hasDbzu == 0)
                                AAG_ADD_ERROR(errors, /* KEIN_aag_DSER_BOOLSCHL_Merkm */86);
                            break;
                        default:
                            break;
                        }
                    }

                    if (headerTextFlag == 1)
                        AAG_ADD_ERROR(errors, 116);

                    if (version > 4)
                    {
                        if (noticeChar != ' ')
                            AAG_ADD_ERROR(errors, 123);
                        if (reserveEmpty == 0)
                            AAG_ADD_ERROR(errors, 125);
                    }
                }
                else if (storno == 1 && hasDbaa == 1)
                    AAG_ADD_ERROR(errors, 115);
            }

            // DBBV is 174 bytes wide. CheckDbbvBlock receives storno and nsDate for its field
            // rules.
            if (hasDbbv == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBBV, 0, data, pos, len) == 0)
                    return Misc.pfd_svchk_add_error(errors, 107);
                if (CheckDbbvBlock(errors, data, pos, len, storno, verarb, nsDate, version) == 9)
                    return 9;
                pos += AAG_DBBV_LENGTH;
                len -= AAG_DBBV_LENGTH;
                result.m_iDataLength += AAG_DBBV_LENGTH;
            }
            if (hasDbna == 1)
            {
                // The DBNA tag is compared against Misc.RecordTagFr; the same block checker serves
                // DSRA.
                if (Misc.pfd_svchk_isdb(Misc.RecordTagFr, 0, data, pos, len) == 0)
                    return Misc.pfd_svchk_add_error(errors, 109);
                if (CheckDbnaBlock(errors, data, pos, len, vfmm, verarb) == 9)
                    return 9;
                pos += AAG_DBNA_LENGTH;
                len -= AAG_DBNA_LENGTH;
                result.m_iDataLength += AAG_DBNA_LENGTH;
            }
            if (hasDban == 1)
            {
                // The DBAN tag is compared against Misc.RecordTagDz.
                if (Misc.pfd_svchk_isdb(Misc.RecordTagDz, 0, data, pos, len) == 0)
                    return Misc.pfd_svchk_add_error(errors, 112);
                if (aag_dban(errors, data, pos, len, vfmm, verarb) == 9)
                    return 9;
                pos += AAG_DBAN_LENGTH;
                len -= AAG_DBAN_LENGTH;
                result.m_iDataLength += AAG_DBAN_LENGTH;
            }
            if (hasDbaa == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAA, 0, data, pos, len) == 0)
                    return Misc.pfd_svchk_add_error(errors, 113);
                if (CheckDbaaBlock(errors, data, pos, len, vfmm, verarb) == 9)
                    return 9;
                // DBAA advances by 321, the value of AAG_DBAA_LENGTH.
                pos += 321;
                len -= 321;
                result.m_iDataLength += 321;
            }

            // DBBF width is 20 plus 72 per entry, taken from the count the block checker read.
            // Example: a count digit of 3 moves pos by 20 + 216 = 236.
            if (hasDbbf == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBBF, 0, data, pos, len) == 0)
                    return Misc.pfd_svchk_add_error(errors, 122);
                sub = CheckDbbfBlock(errors, data, pos, len, verarb);
                if (sub.m_iErrorCount == 9)
                    return 9;
                int blockCount = sub.BlockCount;
                pos += AAG_DBBF_BLOCK_LENGTH + blockCount * AAG_DBBF_FEHLER_LENGTH;
                len -= AAG_DBBF_BLOCK_LENGTH + blockCount * AAG_DBBF_FEHLER_LENGTH;
                result.m_iDataLength += AAG_DBBF_BLOCK_LENGTH + blockCount * AAG_DBBF_FEHLER_LENGTH;
            }

            // DBFE loop as in DSKO. When no blocks are flagged, a DBFE tag at pos is itself an
            // error.
            if (hasErrorRecords > 0)
            {
                while (errorRecordCount > 0)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, len) == 0)
                        return Misc.pfd_svchk_add_error(errors, 126);
                    if (aag_dbfe(errors, data, pos, len) == 9)
                        return 9;
                    pos += PFD_SVCHK_AAG_DBFE_LENGTH;
                    len -= PFD_SVCHK_AAG_DBFE_LENGTH;
                    result.m_iDataLength += PFD_SVCHK_AAG_DBFE_LENGTH;
                    errorRecordCount--;
                }
            }
            else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, len) != 0)
                return Misc.pfd_svchk_add_error(errors, 126);

            // Surplus bytes are allowed only with flag bit 2, and they must be blank.
            if (len > 0)
            {
                if ((errors.m_iFlags & /* FLAGS_TEST_DATASETS */2) == 0)
                    return Misc.pfd_svchk_add_error(errors, 126);
                while (len > 0)
                {
                    if ((sbyte)data[pos] != ' ')
                        return Misc.pfd_svchk_add_error(errors, 126);
                    len--;
                    pos++;
                }
            }

            return errors.m_iErrorCount;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DBAU
        //
        ////////////////////////////////////////////////////////////////

        internal static pfd_svchk_aag_return aag_dbau(Misc.ErrorRecord errors, byte[] data,
                                                      int pos, int len, int sendDate,
                                                      int priorDate, int version,
                                                      Misc.Return_pfd_svchk_get_verarbdate verarb)
        {
            // m_iErrorCount is set only on an early return, and aag_dser tests it for 9. m_iStorno
            // carries the storno digit back to aag_dser.
            pfd_svchk_aag_return ret = new pfd_svchk_aag_return();

            // Before version 4, the full 93 bytes are required. From version 4, flag bit 1 allows
            // down to 102, and the 100-byte reserve is then read through a padded copy.
            if (version < 4)
            {
                if (len < AAG_DBAU_LENGTH)
                {
                    ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 251);
                    return ret;
                }
            }
            else if (len < AAG_DBAU_LENGTH_V4)
            {
                if ((errors.m_iFlags & 1) != 0)
                {
                    if (len < AAG_DBAU_MIN_LENGTH_V4)
                    {
                        ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 251);
                        return ret;
                    }
                }
                else
                {
                    ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 251);
                    return ret;
                }
            }

            // A wrong tag stops the block check with error 201.
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBAU, 0, 4) != 0)
            {
                ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 201);
                return ret;
            }
            pos += 4;

            // Storno digit at offset 4: 0, 1, or -1 on error. Many rules below apply only to
            // blocks with storno 0.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                ret.m_iStorno = -1;
                AAG_ADD_ERROR(errors, 202);
            }
            else if ((sbyte)data[pos] == '0') ret.m_iStorno = 0;
            else if ((sbyte)data[pos] == '1') ret.m_iStorno = 1;
            else
            {
                ret.m_iStorno = -1;
                AAG_ADD_ERROR(errors, 203);
            }
            pos++;

            // Start date at offset 5. A start before priorDate gives error 206 and sets it to -1,
            // so the later comparisons with it are skipped.
            int startDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                startDate = -1;
                AAG_ADD_ERROR(errors, 204);
            }
            else
            {
                startDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (startDate == -1)
                    AAG_ADD_ERROR(errors, 205);
                else if (priorDate != 0 && startDate < priorDate)
                {
                    startDate = -1;
                    AAG_ADD_ERROR(errors, 206);
                }
            }

            // Without flag bit 4, a version 4 or later block with storno 0 may not start more than
            // one day after the send date (error 207).
            if ((errors.m_iFlags & 4) == 0 &&
                ret.m_iStorno == 0 && version >= 4 && startDate != -1 && sendDate != -1 &&
                startDate > Misc.pfd_svchk_add_1day(sendDate))
            {
                startDate = -1;
                AAG_ADD_ERROR(errors, 207);
            }
            pos += 8;

            // End date at offset 13: not before the start (error 210) and in the same year (error
            // 211). Dividing a YYYYMMDD value by 10000 keeps only the year.
            int otherDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
                AAG_ADD_ERROR(errors, 208);
            else
            {
                otherDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (otherDate == -1)
                    AAG_ADD_ERROR(errors, 209);
                else if (otherDate < startDate && startDate != -1)
                    AAG_ADD_ERROR(errors, 210);
                else if (startDate != -1 && otherDate / 10000 != startDate / 10000)
                    AAG_ADD_ERROR(errors, 211);
            }
            pos += 8;

            // The digit at offset 21 must be 0 or 1.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
                AAG_ADD_ERROR(errors, 212);
            else if ((sbyte)data[pos] != '0' && (sbyte)data[pos] != '1')
                AAG_ADD_ERROR(errors, 213);
            pos++;

            // Nine digits at offset 22, which must be positive.
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
                AAG_ADD_ERROR(errors, 214);
            else if (Misc.pfd_svchk_get_int(data, pos, 9) <= 0)
                AAG_ADD_ERROR(errors, 215);
            pos += 9;

            // Kind digit at offset 31: 1 to 4 before the threshold, and from then on 1 to 3 unless
            // storno is 1. An invalid value becomes 0, so the duration checks ignore it.
            int kind;
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                kind = 0;
                AAG_ADD_ERROR(errors, 216);
            }
            else
            {
                kind = Misc.pfd_svchk_get_int(data, pos, 1);
                if (verarb.m_iVerarbDate < 20130101)
                {
                    if (kind < 1 || kind > 4)
                    {
                        kind = 0;
                        AAG_ADD_ERROR(errors, 217);
                    }
                }
                else if (ret.m_iStorno != 1)
                {
                    if (kind < 1 || kind > 3)
                    {
                        kind = 0;
                        AAG_ADD_ERROR(errors, 218);
                    }
                }
            }
            pos++;

            // J or N at offset 32, -1 on error. A '1' at offset 79 together with N here later
            // gives error 220.
            int continued;
            if ((sbyte)data[pos] == 'J')
                continued = 1;
            else if ((sbyte)data[pos] == 'N')
                continued = 0;
            else
            {
                continued = -1;
                AAG_ADD_ERROR(errors, 219);
            }
            pos++;

            // Five digits at offset 33, which must be positive from a threshold on.
            if (!Misc.pfd_svchk_is_num(data, pos, 5))
                AAG_ADD_ERROR(errors, 221);
            else if (verarb.m_iVerarbDate >= 20111201 && Misc.pfd_svchk_get_int(data, pos, 5) <= 0)
                AAG_ADD_ERROR(errors, 222);
            pos += 5;

            // Duration type at offset 38, which must be 1 to 3. In a short date band, a block with
            // storno 0 and kind 1 must use type 3, and kind 2 must use type 1 or 2.
            int durationType;
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                durationType = 0;
                AAG_ADD_ERROR(errors, 223);
            }
            else
            {
                durationType = (sbyte)data[pos] - '0';
                if (durationType < 1 || durationType > 3)
                    AAG_ADD_ERROR(errors, 224);
                else if (verarb.m_iVerarbDate < 20130312 &&
                         verarb.m_iVerarbDate >= 20130101 && ret.m_iStorno == 0)
                {
                    if (kind == 1 && durationType != 3)
                        AAG_ADD_ERROR(errors, 225);
                    else if (kind == 2 && durationType != 1 && durationType != 2)
                        AAG_ADD_ERROR(errors, 226);
                }
            }
            pos++;

            // For type 3, the four digits at offset 39 must be non-zero. The next four must be
            // non-zero, and from version 4 lie in 1 to 2400.
            if (!Misc.pfd_svchk_is_num(data, pos, 4))
                AAG_ADD_ERROR(errors, 227);
            else if (durationType == 3 && Misc.pfd_svchk_get_int(data, pos, 4) == 0)
                AAG_ADD_ERROR(errors, 228);
            pos += 4;

            if (!Misc.pfd_svchk_is_num(data, pos, 4))
                AAG_ADD_ERROR(errors, 229);
            else if (durationType == 3)
            {
                if (version < 4)
                {
                    if (Misc.pfd_svchk_get_int(data, pos, 4) == 0)
                        AAG_ADD_ERROR(errors, 230);
                }
                else
                {
                    int hours = Misc.pfd_svchk_get_int(data, pos, 4);
                    if (hours <= 0 || hours >= 2401)
                        AAG_ADD_ERROR(errors, 230);
                }
            }
            pos += 4;

            // Nine digits at offset 47, which must be non-zero.
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
                AAG_ADD_ERROR(errors, 231);
            else if (Misc.pfd_svchk_get_int(data, pos, 9) == 0)
                AAG_ADD_ERROR(errors, 232);
            pos += 9;

            int amount;
            // The amount at offset 56 is kept for the version 5 rule at offset 102; -1 when it is
            // not numeric.
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
            {
                amount = -1;
                AAG_ADD_ERROR(errors, 233);
            }
            else
                amount = Misc.pfd_svchk_get_int(data, pos, 9);
            pos += 9;

            // Five digits at offset 65 and nine at 70, which must be non-zero.
            if (!Misc.pfd_svchk_is_num(data, pos, 5))
                AAG_ADD_ERROR(errors, 234);
            else if (Misc.pfd_svchk_get_int(data, pos, 5) == 0)
                AAG_ADD_ERROR(errors, 235);
            pos += 5;

            if (!Misc.pfd_svchk_is_num(data, pos, 9))
                AAG_ADD_ERROR(errors, 236);
            else if (Misc.pfd_svchk_get_int(data, pos, 9) == 0)
                AAG_ADD_ERROR(errors, 237);
            pos += 9;

            // The digit at offset 79 must be 0, 1 or 2.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
                AAG_ADD_ERROR(errors, 238);
            else if ((sbyte)data[pos] != '0' && (sbyte)data[pos] != '1' && (sbyte)data[pos] != '2')
                AAG_ADD_ERROR(errors, 239);
            else if (verarb.m_iVerarbDate >= 20130101 &&
                     ret.m_iStorno != 1 &&
                     (sbyte)data[pos] == '1' && continued == 0)
                AAG_ADD_ERROR(errors, 220);
            pos++;

            // J or N at offset 80. Before the threshold it decides whether the four digits at
            // offset 81 must be non-zero. From the threshold on, those bytes must be blank unless
            // storno is 1.
            int hasDays;
            if ((sbyte)data[pos] == 'J')
                hasDays = 1;
            else if ((sbyte)data[pos] == 'N')
                hasDays = 0;
            else
            {
                hasDays = -1;
                AAG_ADD_ERROR(errors, 240);
            }
            pos++;

            if (verarb.m_iVerarbDate < 20130101)
            {
                if (!Misc.pfd_svchk_is_num(data, pos, 4))
                    AAG_ADD_ERROR(errors, 241);
                else if (hasDays == 1 && Misc.pfd_svchk_get_int(data, pos, 4) == 0)
                    AAG_ADD_ERROR(errors, 242);
            }
            else if (ret.m_iStorno != 1 && !Misc.pfd_svchk_is_empty(data, pos, 4))
                AAG_ADD_ERROR(errors, 243);
            pos += 4;

            // Date at offset 85. From a threshold it must lie before the start date (error 246);
            // otherDate is reused for it.
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
                AAG_ADD_ERROR(errors, 244);
            else
            {
                otherDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (otherDate == -1)
                    AAG_ADD_ERROR(errors, 245);
                else if (verarb.m_iVerarbDate >= 20111201 && otherDate >= startDate && startDate != -1)
                    AAG_ADD_ERROR(errors, 246);
            }

            // From version 4: nine digits at offset 93, then the reserve. len minus 102 (version
            // 4) or 111 (version 5) is the number of reserve bytes present, and too few means the
            // check runs on a copy. Example: a 150-byte remainder in version 4 leaves 48 bytes,
            // copied into a 100-byte buffer.
            if (version >= 4)
            {
                pos += 8;

                if (!Misc.pfd_svchk_is_num(data, pos, 9))
                    AAG_ADD_ERROR(errors, 247);
                pos += 9;
                byte[] rest;
                if (version <= 4)
                {
                    len -= AAG_DBAU_MIN_LENGTH_V4;
                    if (len < 100)
                        rest = Misc.CopySegment(data, pos, len, 100);
                    else
                        rest = null;
                    if (!Misc.pfd_svchk_is_empty(rest != null ? rest : data, rest != null ? 0 : pos, 100))
                        AAG_ADD_ERROR(errors, 248);
                }
                else
                {
                    // Version 5: nine digits at offset 102, which must be positive whenever the
                    // amount at 56 is (error 250). The reserve is then 91 bytes, ending at 202.
                    len -= AAG_DBAU_MIN_LENGTH_V5;
                    if (!Misc.pfd_svchk_is_num(data, pos, 9))
                        AAG_ADD_ERROR(errors, 249);
                    if (amount > 0 && Misc.pfd_svchk_get_int(data, pos, 9) <= 0)
                        AAG_ADD_ERROR(errors, 250);
                    pos += 9;
                    if (len < 91)
                        rest = Misc.CopySegment(data, pos, len, 91);
                    else
                        rest = null;
                    if (!Misc.pfd_svchk_is_empty(rest != null ? rest : data, rest != null ? 0 : pos, 91))
                        AAG_ADD_ERROR(errors, 248);
                }
            }

            return ret;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DBBT
        //
        ////////////////////////////////////////////////////////////////

        internal static pfd_svchk_aag_return CheckDbbtBlock(Misc.ErrorRecord errors, byte[] data,
                                                            int pos, int len, int sendDate,
                                                            int priorDate, int version,
                                                            Misc.Return_pfd_svchk_get_verarbdate verarb)
        {
            // Same result contract as aag_dbau.
            pfd_svchk_aag_return ret = new pfd_svchk_aag_return();

            // Before version 4, the minimum depends on the processing date: 63 bytes without the
            // change date, 71 with it.
            if (version < 4)
            {
                int minLen;
                if (verarb.m_iVerarbDate < 20130101)
                    minLen = AAG_DBBT_LENGTH;
                else minLen = AAG_DBBT_LENGTH_V2;
                if (len < minLen)
                {
                    ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors,
                                  /* KEINE_aag_DBBT_SATZLAENGE */287);
                    return ret;
                }
            }
            else if (len < AAG_DBBT_LENGTH_V4)
            {
                if ((errors.m_iFlags & /* FLAGS_ALLOW_SHORT_DBBT */1) != 0)
                {
                    if (len < AAG_DBBT_MIN_LENGTH_V4)
                    {
                        ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors,
                                  /* KEINE_aag_DBBT_SATZLAENGE */287);
                        return ret;
                    }
                }
                else
                {
                    ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors,
                                  /* KEINE_aag_DBBT_SATZLAENGE */287);
                    return ret;
                }
            }

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBBT, 0, /* AAG_RECORD_ID_DBBT */4) != 0)
            {
                ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors,
                                  /* KEIN_aag_DBBT_RECID */252);
                return ret;
            }
            pos += 4;

            // Storno digit at offset 4: 0, 1, or -1 on error.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                ret.m_iStorno = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_STORNOKZ */253);
            }
            else if ((sbyte)data[pos] == '0') ret.m_iStorno = 0;
            else if ((sbyte)data[pos] == '1') ret.m_iStorno = 1;
            else
            {
                ret.m_iStorno = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_STORNOKZ */254);
            }
            pos++;

            // Start date at offset 5, not before priorDate (error 257). It keeps its value after
            // that error, so the end-date checks still compare against it.
            int startDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                startDate = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_DATEBA */255);
            }
            else
            {
                startDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (startDate == -1)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_DATEBA */256);
                else if (priorDate != 0 && startDate < priorDate)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_DATEBA */257);
            }

            // The send-date limit here is 31 days, through pfd_svchk_add_31day.
            if ((errors.m_iFlags & 4) == 0 &&
                ret.m_iStorno == 0 && version >= 4 && startDate != -1 && sendDate != -1 &&
                startDate > Misc.pfd_svchk_add_31day(sendDate))
            {
                startDate = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_DATEBA */258);
            }
            pos += 8;

            // End date at offset 13: not before the start, and in the same year.
            int endDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_DATEBE */259);
            else
            {
                endDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (endDate == -1)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_DATEBE */260);
                else if (startDate != -1 && endDate < startDate)
                    AAG_ADD_ERROR(errors, 261);
                else if (startDate != -1 && endDate / 10000 != startDate / 10000)
                    AAG_ADD_ERROR(errors, 262);
            }
            pos += 8;

            // The digit at offset 21 must be 0 or 1.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
                AAG_ADD_ERROR(errors, 263);
            else if ((sbyte)data[pos] != '0' && (sbyte)data[pos] != '1')
                AAG_ADD_ERROR(errors, 264);
            pos += 1;

            // Date at offset 22. Before the threshold it must be valid and earlier than the start.
            // From the threshold on it must be blank unless storno is 1.
            if (verarb.m_iVerarbDate < 20130101)
            {
                if (!Misc.pfd_svchk_is_num(data, pos, 8))
                    AAG_ADD_ERROR(errors, 265);
                else
                {
                    int lastDate = Misc.pfd_svchk_get_date(data, pos, 1);
                    if (lastDate == -1)
                        AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_DLDM */266);
                    else if (verarb.m_iVerarbDate >= 20111201 && startDate != -1 && lastDate >= startDate)
                        AAG_ADD_ERROR(errors, /* VALUE_ERROR1_KEIN_aag_DBBT_DLDM */267);
                }
            }
            else if (ret.m_iStorno != 1 && !Misc.pfd_svchk_is_empty(data, pos, 8))
                AAG_ADD_ERROR(errors, 268);
            pos += 8;

            // Nine digits at offset 30, which must be positive.
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
                AAG_ADD_ERROR(errors, 269);
            else
            {
                if (Misc.pfd_svchk_get_int(data, pos, 9) <= 0)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_ERBB */270);
            }
            pos += 9;

            // Amount at offset 39, kept for the version 5 rule. Before the threshold it must be
            // positive.
            int amount;
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
            {
                amount = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_ERBB */271);
            }
            else
            {
                amount = Misc.pfd_svchk_get_int(data, pos, 9);
                if (amount <= 0 && verarb.m_iVerarbDate < 20130101)
                    AAG_ADD_ERROR(errors, /* NICHT_kein_aag_DBBT_ERBB */272);
            }
            pos += 9;

            // Five digits at offset 48, which must equal 10000 (error 274).
            if (!Misc.pfd_svchk_is_num(data, pos, 5))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_PRRA */273);
            else
            {
                if (Misc.pfd_svchk_get_int(data, pos, 5) != 10000)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_PRRA */274);
            }
            pos += 5;

            // Nine digits at offset 53, which must be non-zero.
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_BB */275);
            else
            {
                if (Misc.pfd_svchk_get_int(data, pos, 9) == 0)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_BB */276);
            }
            pos += 9;

            // Digit at offset 62: 0 or 1 before the threshold, 0 to 3 after it.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_BBVART */277);
            else if (verarb.m_iVerarbDate < 20130101)
            {
                if ((sbyte)data[pos] != '0' && (sbyte)data[pos] != '1')
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_BBVART */278);
            }
            else if ((sbyte)data[pos] < 0x30 || (sbyte)data[pos] > 0x33)
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_BBVART */279);
            pos += 1;

            // The change date at offset 63 exists from the threshold on and must be numeric. For a
            // version 4 or later block with storno 0, a 0 from pfd_svchk_get_date2 is accepted;
            // other values below the lower bound in the code give error 282.
            if (verarb.m_iVerarbDate >= 20130101)
            {
                if (!Misc.pfd_svchk_is_num(data, pos, 8))
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_DAT_ABER */280);
                else if (version >= 4 && ret.m_iStorno == 0)
                {
                    int changeDate = Misc.pfd_svchk_get_date2(data, pos, 1);
                    if (changeDate == -1)
                        AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_DAT_ABER */281);
                    else if (changeDate > 0)
                    {
                        if (changeDate < 20010101)
                            AAG_ADD_ERROR(errors, /* NICHT_kein_aag_DBBT_DAT_ABER */282);
                    }
                }
            }

            // From version 4: pos += 8 passes the change date, then nine digits at offset 71.
            // Version 4 has its reserve from offset 80 (100 bytes); version 5 has nine more digits
            // at 80 and its reserve from 89 (91 bytes). Both end at 180.
            if (version >= 4)
            {
                pos += 8;

                if (!Misc.pfd_svchk_is_num(data, pos, 9))
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBBT_ZUL */283);
                pos += 9;
                byte[] rest;
                if (version <= 4)
                {
                    len -= AAG_DBBT_MIN_LENGTH_V4;
                    if (len < 100)
                        rest = Misc.CopySegment(data, pos, len, 100);
                    else
                        rest = null;
                    if (!Misc.pfd_svchk_is_empty(rest != null ? rest : data,
                                                 rest != null ? 0 : pos, 100))
                        AAG_ADD_ERROR(errors, 284);
                }
                else
                {
                    len -= AAG_DBBT_MIN_LENGTH_V5;
                    // The version 5 amount at offset 80 must be positive, from a threshold on,
                    // when the amount at 39 is positive.
                    if (!Misc.pfd_svchk_is_num(data, pos, 9))
                        AAG_ADD_ERROR(errors, 285);
                    else if (verarb.m_iVerarbDate >= 20180101 && amount > 0)
                    {
                        if (Misc.pfd_svchk_get_int(data, pos, 9) <= 0)
                            AAG_ADD_ERROR(errors, 286);
                    }

                    pos += 9;
                    if (len < 91)
                        rest = Misc.CopySegment(data, pos, len, 91);
                    else
                        rest = null;
                    if (!Misc.pfd_svchk_is_empty(rest != null ? rest : data,
                                                 rest != null ? 0 : pos, 91))
                        AAG_ADD_ERROR(errors, 284);
                }
            }

            return ret;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DBZU
        //
        ////////////////////////////////////////////////////////////////

        internal static pfd_svchk_aag_return CheckDbzuBlock(Misc.ErrorRecord errors, byte[] data,
                                                            int pos, int len, int sendDate,
                                                            int priorDate, int version,
                                                            Misc.Return_pfd_svchk_get_verarbdate verarb)
        {
            pfd_svchk_aag_return ret = new pfd_svchk_aag_return();

            // Before version 4, 83 or 91 bytes by processing date. From version 4, 191, or 91
            // under flag bit 1.
            if (version < 4)
            {
                int minLen;
                if (verarb.m_iVerarbDate < 20130101)
                    minLen = AAG_DBZU_LENGTH;
                else minLen = 91;
                if (len < minLen)
                {
                    ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors,
                                  /* KEINE_aag_DBZU_SATZLAENGE */323);
                    return ret;
                }
            }
            else if (len < AAG_DBZU_LENGTH_V4)
            {
                if ((errors.m_iFlags & /* FLAGS_ALLOW_SHORT_DBZU */1) != 0)
                {
                    if (len < 91)
                    {
                        ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors,
                                  /* KEINE_aag_DBZU_SATZLAENGE */323);
                        return ret;
                    }
                }
                else
                {
                    ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors,
                                  /* KEINE_aag_DBZU_SATZLAENGE */323);
                    return ret;
                }
            }

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBZU, 0, /* AAG_RECORD_ID_DBZU */4) != 0)
            {
                ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors,
                                  /* KEIN_aag_DBZU_RECID */288);
                return ret;
            }
            pos += 4;

            // Storno digit at offset 4: 0, 1, or -1 on error.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                ret.m_iStorno = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_STORNOKZ */289);
            }
            else if ((sbyte)data[pos] == '0') ret.m_iStorno = 0;
            else if ((sbyte)data[pos] == '1') ret.m_iStorno = 1;
            else
            {
                ret.m_iStorno = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_STORNOKZ */290);
            }
            pos++;

            // Start date at offset 5: not before priorDate, and under the 31-day send-date limit
            // for blocks with storno 0.
            int startDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                startDate = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DATEBA */291);
            }
            else
            {
                startDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (startDate == -1)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DATEBA */292);
                else if (priorDate != 0 && startDate < priorDate)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DATEBA */293);
            }

            if ((errors.m_iFlags & 4) == 0 &&
                ret.m_iStorno == 0 && version >= 4 && startDate != -1 && sendDate != -1 &&
                startDate > Misc.pfd_svchk_add_31day(sendDate))
            {
                startDate = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DATEBA */295);
            }
            pos += 8;

            // End date at offset 13: not before the start, and in the same year. It is -1 when
            // unusable.
            int endDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                endDate = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DATEBE */296);
            }
            else
            {
                endDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (endDate == -1)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DATEBE */297);
                else if (startDate != -1 && endDate < startDate)
                    AAG_ADD_ERROR(errors, 298);
                else if (startDate != -1 && endDate / 10000 != startDate / 10000)
                    AAG_ADD_ERROR(errors, 300);
            }
            pos += 8;

            // The digit at offset 21 must be 0 or 1.
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_BOOLSCHL_LAGE */301);
            else if ((sbyte)data[pos] != '0' && (sbyte)data[pos] != '1')
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_BOOLSCHL_LAGE */302);
            pos += 1;

            // Date at offset 22, which must not be after the start (error 294). It is -1 when
            // unusable.
            int lastDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                lastDate = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DATL */303);
            }
            else
            {
                lastDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (lastDate == -1)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DATL */304);
                else if (startDate != -1 && startDate < lastDate)
                    AAG_ADD_ERROR(errors, 294);
            }
            pos += 8;

            // Date at offset 30. It must not be before the date at 22 (error 307) and not before
            // the end date (error 299).
            int revDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DATREV */305);
            else
            {
                revDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (revDate == -1)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DATREV */306);
                else if (lastDate != -1 && revDate < lastDate)
                    AAG_ADD_ERROR(errors, /* VALUE_ERROR1_KEIN_aag_DBZU_DATREV */307);
                else if (endDate != 0 && endDate > revDate)
                    AAG_ADD_ERROR(errors, 299);
            }
            pos += 8;

            // Amounts at offsets 38 and 47 must be non-zero. A zero or non-numeric value sets them
            // to -1, so the comparisons at offset 56 skip them.
            int firstAmount;
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
            {
                firstAmount = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_VMW */308);
            }
            else
            {
                firstAmount = Misc.pfd_svchk_get_int(data, pos, 9);
                if (firstAmount == 0)
                {
                    firstAmount = -1;
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_VMW */309);
                }
            }
            pos += 9;

            int secondAmount;
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
            {
                secondAmount = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_NZMW */310);
            }
            else
            {
                secondAmount = Misc.pfd_svchk_get_int(data, pos, 9);
                if (secondAmount == 0)
                {
                    secondAmount = -1;
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_NZMW */311);
                }
            }
            pos += 9;

            // Amount at offset 56: non-zero, not above the first amount (error 314), and from a
            // threshold not below the second (error 315). Example: first 5000 and second 3000:
            // 4000 passes, 6000 gives 314.
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DLMW */312);
            else
            {
                int avgAmount = Misc.pfd_svchk_get_int(data, pos, 9);
                if (avgAmount == 0)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DLMW */313);
                else if (firstAmount != -1 && avgAmount > firstAmount)
                    AAG_ADD_ERROR(errors, /* VALUE_ERROR1_KEIN_aag_DBZU_DLMW */314);
                else if (verarb.m_iVerarbDate >= 20111201 && secondAmount != -1 && avgAmount < secondAmount)
                    AAG_ADD_ERROR(errors, 315);
            }
            pos += 9;

            // Nine digits at offset 65 must be non-zero. The nine at 74 are checked only for
            // digits.
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_ERMW */316);
            else
            {
                if (Misc.pfd_svchk_get_int(data, pos, 9) == 0)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_ERMW */317);
            }
            pos += 9;

            if (!Misc.pfd_svchk_is_num(data, pos, 9))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_VRMW */318);
            pos += 9;

            // The change date at offset 83 follows the same rules as in DBBT.
            if (verarb.m_iVerarbDate >= 20130101)
            {
                if (!Misc.pfd_svchk_is_num(data, pos, 8))
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DAT_ABER */319);
                else if (version >= 4 && ret.m_iStorno == 0)
                {
                    int changeDate = Misc.pfd_svchk_get_date2(data, pos, 1);
                    if (changeDate == -1)
                        AAG_ADD_ERROR(errors, /* KEIN_aag_DBZU_DAT_ABER */320);
                    else if (changeDate > 0)
                    {
                        if (changeDate < 20010101)
                            AAG_ADD_ERROR(errors, /* NICHT_kein_aag_DBZU_DAT_ABER */321);
                    }
                }
            }

            if (version >= 4)
            {
                pos += 8;
                // 91 bytes lie before the 100-byte reserve of a version 4 DBZU block, so len is
                // what remains of that reserve.
                len -= AAG_DBZU_MIN_LENGTH_V4;
                byte[] rest;
                if (len < 100)
                    rest = Misc.CopySegment(data, pos, len, 100);
                else
                    rest = null;
                if (!Misc.pfd_svchk_is_empty(rest != null ? rest : data,
                                             rest != null ? 0 : pos, 100))
                    AAG_ADD_ERROR(errors, /* Inhalte_fehlen_aag_DBZU_Rest */322);
            }

            return ret;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DBBV
        //
        ////////////////////////////////////////////////////////////////

        internal static int CheckDbbvBlock(Misc.ErrorRecord errors, byte[] data,
                                           int pos, int len, int storno,
                                           Misc.Return_pfd_svchk_get_verarbdate verarb,
                                           int sendDate, int version)
        {
            // Holds the two-byte prefix of the 34-byte field, taken from data or from the padded
            // buffer.
            byte[] country = new byte[2];

            // A short block is allowed only with flag bit 1 and at least 29 bytes.
            if (len < AAG_DBBV_LENGTH)
            {
                if ((errors.m_iFlags & /* FLAGS_ALLOW_SHORT_DBBV */1) != 0)
                {
                    if (len < AAG_DBBV_MIN_LENGTH)
                        return Misc.pfd_svchk_add_error(errors,
                                  /* KEINE_aag_DBBV_SATZLAENGE */343);
                }
                else
                    return Misc.pfd_svchk_add_error(errors,
                                  /* KEINE_aag_DBBV_SATZLAENGE */343);
            }

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBBV, 0, /* AAG_RECORD_ID_DBBV */4) != 0)
                return Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DBBV_RECID */325);
            // From here on pos and len move together, so len is always the number of bytes left at
            // pos. The padded reads compare it with each field width.
            pos += 4;
            len -= 4;

            // Kind digit at offset 4: 0 to 2, or -1 when invalid. Most rules below apply only to
            // kind 0 with storno 0, and kind 1 needs a valid-from value.
            int kind;
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                kind = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBV_ERBZUKZ */326);
            }
            else
            {
                kind = (sbyte)data[pos] - '0';
                if (kind > 2)
                {
                    kind = -1;
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBBV_ERBZUKZ */327);
                }
            }
            pos += 1;
            len -= 1;

            // Six digits at offset 5, parsed by get_date2 in mode 3. 0 is an error only for kind
            // 1. -1 is an error before a threshold, or for kind 1.
            int validFrom;
            if (!Misc.pfd_svchk_is_num(data, pos, 6))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBBV_GUETLAB */328);
            else
            {
                validFrom = Misc.pfd_svchk_get_date2(data, pos, 3);
                if (validFrom == 0)
                {
                    if (kind == 1)
                        AAG_ADD_ERROR(errors, 330);
                }
                else if (validFrom == -1)
                {
                    if (verarb.m_iVerarbDate < 20110601)
                        AAG_ADD_ERROR(errors, 329);
                    else if (kind == 1)
                        AAG_ADD_ERROR(errors, 329);
                }
            }
            pos += 6;
            len -= 6;

            // The 10 bytes at offset 11 and the 8 at 21 follow one rule. Before version 3 and
            // before a threshold they must be numeric, and for kind 0 non-zero. From version 3,
            // blocks with storno 0 must have them blank.
            byte[] buf;
            if (len < 10)
                buf = Misc.CopySegment(data, pos, len, 10);
            else
                buf = null;
            if (version < 3)
            {
                if (verarb.m_iVerarbDate < 20140101)
                {
                    if (!Misc.pfd_svchk_is_num(buf != null ? buf : data,
                                               buf != null ? 0 : pos, 10))
                        AAG_ADD_ERROR(errors, 331);
                    else if (kind == 0)
                    {
                        if (Misc.pfd_svchk_get_int(buf != null ? buf : data,
                                                   buf != null ? 0 : pos, 10) == 0)
                            AAG_ADD_ERROR(errors, 332);
                    }
                }
            }
            else if (storno == 0)
            {
                if (!Misc.pfd_svchk_is_empty(buf != null ? buf : data,
                                             buf != null ? 0 : pos, 10))
                    AAG_ADD_ERROR(errors, 333);
            }
            pos += 10;
            len -= 10;

            if (len < 8)
                buf = Misc.CopySegment(data, pos, len, 8);
            else
                buf = null;
            if (version < 3)
            {
                if (verarb.m_iVerarbDate < 20140101)
                {
                    if (!Misc.pfd_svchk_is_num(buf != null ? buf : data,
                                               buf != null ? 0 : pos, 8))
                        AAG_ADD_ERROR(errors, 334);
                    else if (kind == 0)
                    {
                        if (Misc.pfd_svchk_get_int(buf != null ? buf : data,
                                                   buf != null ? 0 : pos, 8) == 0)
                            AAG_ADD_ERROR(errors, 335);
                    }
                }
            }
            else if (storno == 0)
            {
                if (!Misc.pfd_svchk_is_empty(buf != null ? buf : data,
                                             buf != null ? 0 : pos, 8))
                    AAG_ADD_ERROR(errors, 336);
            }
            // Older processing dates stop after offset 29, in line with the 29-byte minimum.
            if (verarb.m_iVerarbDate < 20130101)
                return errors.m_iErrorCount;
            pos += 8;
            len -= 8;

            // The 34-byte field at offset 29 starts with a two-letter country. For version 3 and
            // later, or version 2 in a short window, a block with kind 0 and storno 0 needs it
            // non-blank, with a country that pfd_svchk_is_sepa_country accepts.
            if (len < 34)
                buf = Misc.CopySegment(data, pos, len, 34);
            else
                buf = null;

            if (buf == null)
                country[0] = data[pos + 0];
            else
                country[0] = buf[0];
            if (buf == null)
                country[1] = data[pos + 1];
            else
                country[1] = buf[1];
            if (version >= 3 || version == 2 && verarb.m_iVerarbDate >= 20140101 && verarb.m_iVerarbDate <= 20140228)
            {
                if (storno == 0 && kind == 0)
                {
                    if (Misc.pfd_svchk_is_empty(buf != null ? buf : data,
                                                buf != null ? 0 : pos, 34))
                        AAG_ADD_ERROR(errors, 337);
                    else if (Misc.pfd_svchk_is_sepa_country(country, 2) == 0)
                        AAG_ADD_ERROR(errors, 338);
                }
            }
            // For the prefix 'DE', the 20 bytes after it must be digits (error 339).
            if ((sbyte)country[0] == 'D' && (sbyte)country[1] == 'E')
            {
                if (!Misc.pfd_svchk_is_num(buf != null ? buf : data,
                                           buf != null ? 2 : pos + 2,
                                           AAG_DBBF_BLOCK_LENGTH))
                    AAG_ADD_ERROR(errors, 339);
            }
            pos += 34;
            len -= 34;

            // 11-byte field at offset 63. Under the same condition, a blank field is an error for
            // countries other than DE (341), and for DE only with a send date before the cutoff
            // (340).
            if (len < AAG_DBFE_MIN_LENGTH)
                buf = Misc.CopySegment(data, pos, len, AAG_DBFE_MIN_LENGTH);
            else
                buf = null;
            if (version >= 3 || version == 2 && verarb.m_iVerarbDate >= 20140101 && verarb.m_iVerarbDate <= 20140228)
            {
                if (storno == 0 && kind == 0)
                {
                    if (Misc.pfd_svchk_is_empty(buf != null ? buf : data,
                                                buf != null ? 0 : pos,
                                                AAG_DBFE_MIN_LENGTH))
                    {
                        if ((sbyte)country[0] == 'D' && (sbyte)country[1] == 'E')
                        {
                            if (sendDate < 20140201)
                                AAG_ADD_ERROR(errors, 340);
                        }
                        else
                            AAG_ADD_ERROR(errors, 341);
                    }
                }
            }
            pos += AAG_DBFE_MIN_LENGTH;
            len -= AAG_DBFE_MIN_LENGTH;

            // The 50 bytes at offset 74 are required for kind 0 with storno 0 (error 342).
            if (len < 50)
                buf = Misc.CopySegment(data, pos, len, 50);
            else
                buf = null;
            if (kind == 0 && storno == 0)
            {
                if (Misc.pfd_svchk_is_empty(buf != null ? buf : data,
                                            buf != null ? 0 : pos, 50))
                    AAG_ADD_ERROR(errors, 342);
            }

            return errors.m_iErrorCount;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DBNA
        //
        ////////////////////////////////////////////////////////////////

        internal static int CheckDbnaBlock(Misc.ErrorRecord errors, byte[] data, int pos, int len, int vfmm,
                                           Misc.Return_pfd_svchk_get_verarbdate verarb)
        {
            // A short block is allowed only with flag bit 1 and at least 36 bytes.
            if (len < AAG_DBNA_LENGTH)
            {
                if ((errors.m_iFlags & /* FLAGS_ALLOW_SHORT_DBNA */1) != 0)
                {
                    if (len < AAG_DBNA_MIN_LENGTH)
                        return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DBNA_SATZLAENGE */387);
                }
                else
                    return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DBNA_SATZLAENGE */387);
            }

            if (Misc.CompareBytes(data, pos, Misc.RecordTagFr, 0, /* AAG_RECORD_ID_DBNA */4) != 0)
                return Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DBNA_RECID */344);
            pos += 4;
            len -= 4;

            // Set when CheckNameField returns 1. If the next field's check also returns 1, that
            // gives error 367.
            int firstNameForm = 0;
            // The 30-byte field at offset 4 is checked by CheckNameField, and codes -1 to -11 map
            // to errors 345 to 356. Other results pass, unless the value is under two characters
            // for vfmm 6 before a threshold (error 346).
            switch (Misc.CheckNameField(data, pos, 30, errors.m_iCharset, verarb.m_iVerarbDate, 0))
            {
            case -1:
                AAG_ADD_ERROR(errors, 345);
                break;
            case -2:
                AAG_ADD_ERROR(errors, 347);
                break;
            case -3:
                AAG_ADD_ERROR(errors, 348);
                break;
            case -4:
                AAG_ADD_ERROR(errors, 349);
                break;
            case -5:
                AAG_ADD_ERROR(errors, 350);
                break;
            case -6:
                AAG_ADD_ERROR(errors, 351);
                break;
            case -7:
                AAG_ADD_ERROR(errors, 352);
                break;
            case -8:
                AAG_ADD_ERROR(errors, 353);
                break;
            case -9:
                AAG_ADD_ERROR(errors, 354);
                break;
            case -10:
                AAG_ADD_ERROR(errors, 356);
                break;
            case -11:
                AAG_ADD_ERROR(errors, 355);
                break;
            case 1:
                firstNameForm = 1;
                break;
            default:
                if (Misc.pfd_svchk_string_length(data, pos, 30) < 2 && vfmm == 6 && verarb.m_iVerarbDate < 20140601)
                    AAG_ADD_ERROR(errors, 346);
                break;
            }

            pos += 30;
            len -= 30;

            byte[] buf;
            // Each remaining field is read in place when enough bytes are left, otherwise from a
            // copy of the field's width built from the rest.
            if (len < 30)
                buf = Misc.CopySegment(data, pos, len, 30);
            else
                buf = null;

            // The 30-byte field at offset 34 goes through pfd_svchk_vona, which is told whether it
            // equals the 30 bytes before it. Codes -6 and -7 share error 364.
            switch (Misc.pfd_svchk_vona(buf != null ? buf : data,
                                        buf != null ? 0 : pos,
                                        30,
                                        Misc.CompareBytes(data, pos - 30, buf != null ? buf : data,
                                                          buf != null ? 0 : pos, 30) == 0,
                                        errors.m_iCharset, verarb.m_iVerarbDate, 0))
            {
            case -1:
                AAG_ADD_ERROR(errors, 357);
                break;
            case -2:
                AAG_ADD_ERROR(errors, 359);
                break;
            case -3:
                AAG_ADD_ERROR(errors, 360);
                break;
            case -4:
                AAG_ADD_ERROR(errors, 361);
                break;
            case -5:
                AAG_ADD_ERROR(errors, 362);
                break;
            case -7:
            case -6:
                AAG_ADD_ERROR(errors, 364);
                break;
            case -8:
                AAG_ADD_ERROR(errors, 366);
                break;
            case -9:
                AAG_ADD_ERROR(errors, 363);
                break;
            case -11:
                AAG_ADD_ERROR(errors, 365);
                break;
            case 1:
                if (firstNameForm == 1)
                    AAG_ADD_ERROR(errors, 367);
                break;
            }
            pos += 30;
            len -= 30;

            // 20 bytes at offset 64 through pfd_svchk_vosa (errors 368 to 372).
            if (len < 20)
                buf = Misc.CopySegment(data, pos, len, 20);
            else
                buf = null;
            switch (Misc.pfd_svchk_vosa(buf != null ? buf : data,
                                        buf != null ? 0 : pos,
                                        20, errors.m_iCharset))
            {
            case -1:
                AAG_ADD_ERROR(errors, 368);
                break;
            case -2:
                AAG_ADD_ERROR(errors, 369);
                break;
            case -3:
                AAG_ADD_ERROR(errors, 370);
                break;
            case -4:
                AAG_ADD_ERROR(errors, 371);
                break;
            case -5:
                AAG_ADD_ERROR(errors, 372);
                break;
            }
            pos += 20;
            len -= 20;

            // 20 bytes at offset 84 through CheckNameAddition (errors 373 to 377).
            if (len < 20)
                buf = Misc.CopySegment(data, pos, len, 20);
            else
                buf = null;
            switch (Misc.CheckNameAddition(buf != null ? buf : data,
                                           buf != null ? 0 : pos,
                                           20, errors.m_iCharset))
            {
            case -1:
                AAG_ADD_ERROR(errors, 373);
                break;
            case -2:
                AAG_ADD_ERROR(errors, 374);
                break;
            case -3:
                AAG_ADD_ERROR(errors, 375);
                break;
            case -4:
                AAG_ADD_ERROR(errors, 376);
                break;
            case -5:
                AAG_ADD_ERROR(errors, 377);
                break;
            }
            pos += 20;
            len -= 20;

            // 20 bytes at offset 104 through pfd_svchk_titel (errors 378 to 384).
            if (len < 20)
                buf = Misc.CopySegment(data, pos, len, 20);
            else
                buf = null;
            switch (Misc.pfd_svchk_titel(buf != null ? buf : data,
                                         buf != null ? 0 : pos,
                                         20, errors.m_iCharset))
            {
            case -1:
                AAG_ADD_ERROR(errors, 378);
                break;
            case -2:
                AAG_ADD_ERROR(errors, 379);
                break;
            case -3:
                AAG_ADD_ERROR(errors, 380);
                break;
            case -4:
                AAG_ADD_ERROR(errors, 381);
                break;
            case -5:
                AAG_ADD_ERROR(errors, 382);
                break;
            case -6:
                AAG_ADD_ERROR(errors, 383);
                break;
            case -7:
                AAG_ADD_ERROR(errors, 384);
                break;
            }
            pos += 20;
            len -= 20;

            // The marker at offset 124 must be A, M or blank; 4+30+30+20+20+20+1 = 125, the block
            // width.
            if (len < 1)
                buf = Misc.CopySegment(data, pos, len, 1);
            else
                buf = null;
            int mark = buf != null ? (sbyte)buf[0] : (sbyte)data[pos];
            if (mark != 'A' && mark != 'M' && mark != ' ')
                AAG_ADD_ERROR(errors, 385);

            return errors.m_iErrorCount;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DBAN
        //
        ////////////////////////////////////////////////////////////////

        internal static int aag_dban(Misc.ErrorRecord errors, byte[] data, int pos, int len, int vfmm,
                                     Misc.Return_pfd_svchk_get_verarbdate verarb)
        {
            // A short block is allowed only with flag bit 1 and at least 4 bytes.
            if (len < AAG_DBAN_LENGTH)
            {
                if ((errors.m_iFlags & /* FLAGS_ALLOW_SHORT_DBAN */1) != 0)
                {
                    if (len < AAG_DBAN_MIN_LENGTH)
                        return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DBAN_SATZLAENGE */425);
                }
                else
                    return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DBAN_SATZLAENGE */425);
            }

            // A bad tag is not fatal unless recording it returns 9.
            if (Misc.CompareBytes(data, pos, Misc.RecordTagDz, 0, /* AAG_RECORD_ID_DBAN */4) != 0)
                if (Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DBAN_RECID */388) == /* PFD_SVCHK_FEHLER */9)
                    return /* PFD_SVCHK_FEHLER */9;
            pos += 4;
            len -= 4;

            byte[] buf;
            if (len < 3) buf = Misc.CopySegment(data, pos, len, 3);
            else buf = null;
            // The three-byte code at offset 4 is copied into lkz for CheckPostalCode.
            // LookupKennzeichen looks it up, and its m_iLength and m_iAddressType drive the next
            // checks.
            int lkzLen = 3;
            byte[] lkz = Misc.CopySegment(buf != null ? buf : data,
                                          buf != null ? 0 : pos,
                                          lkzLen, lkzLen);
            Misc.Return_pfd_svchk_ldkz ret = Misc.LookupKennzeichen(buf != null ? buf : data,
                                                                    buf != null ? 0 : pos,
                                                                    lkzLen, verarb.m_iVerarbDate);
            // -2 from the lookup gives error 389. Otherwise three prefix tables give 390, one of
            // them only from a threshold. The PrefixJs table is allowed only for the listed vfmm
            // values (error 391).
            switch (ret.m_iReturn)
            {
            case -2:
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBAN_FM_LKZ */389);
                break;
            default:
                if (Misc.CompareBytes(buf != null ? buf : data,
                                      buf != null ? 0 : pos, Misc.YuAltTable, 0, 2) == 0 ||
                    Misc.CompareBytes(buf != null ? buf : data,
                                      buf != null ? 0 : pos, Misc.PrefixKm, 0, 3) == 0)
                    AAG_ADD_ERROR(errors, /* FALSCH_aag_DBAN_FM_LKZ */390);
                if (verarb.m_iVerarbDate >= 20121201 &&
                    Misc.CompareBytes(buf != null ? buf : data,
                                      buf != null ? 0 : pos, Misc.SudTable, 0, 3) == 0)
                    AAG_ADD_ERROR(errors, /* FALSCH_aag_DBAN_FM_LKZ */390);

                if (Misc.CompareBytes(buf != null ? buf : data,
                                      buf != null ? 0 : pos, Misc.PrefixJs, 0, 3) == 0)
                    switch (vfmm)
                    {
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 18:
                    case 19:
                    case 38:
                    case 39:
                    case 40: break;
                    default: AAG_ADD_ERROR(errors, /* FM_LFA_aag_DBAN_FM_LKZ */391);
                        break;
                    }
                break;
            }
            pos += lkzLen;
            len -= lkzLen;

            if (len < 10) buf = Misc.CopySegment(data, pos, len, 10);
            else buf = null;
            // Postal code, 10 bytes at offset 7. Code -1 is an error only when the lookup's
            // address type is 0.
            switch (Misc.CheckPostalCode(buf != null ? buf : data,
                                         buf != null ? 0 : pos, 10,
                                         lkz, 0, ret.m_iLength, errors.m_iCharset,
                                         verarb.m_iVerarbDate))
            {
            case -2:
                AAG_ADD_ERROR(errors, /* NICHTNUM_aag_DBAN_FM_ADI */393);
                break;
            case -3:
                AAG_ADD_ERROR(errors, /* ZU_WENIG_aag_DBAN_FM_ADI */394);
                break;
            case -4:
                AAG_ADD_ERROR(errors, /* ZU_GROSS_aag_DBAN_FM_ADI */395);
                break;
            case -5:
                AAG_ADD_ERROR(errors, /* RESERVIERT_aag_DBAN_FM_ADI */396);
                break;
            case -1:
                if (ret.m_iAddressType == 0)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DBAN_FM_ADI */392);
                break;
            }
            pos += 10;
            len -= 10;

            if (len < 34) buf = Misc.CopySegment(data, pos, len, 34);
            else buf = null;
            // City, 34 bytes at offset 17, checked by CheckCity with the address type.
            switch (Misc.CheckCity(buf != null ? buf : data,
                                   buf != null ? 0 : pos, 34,
                                   ret.m_iAddressType, errors.m_iCharset))
            {
            case -11:
                AAG_ADD_ERROR(errors, /* LEER_aag_DBAN_FM_ORT */397);
                break;
            case -2:
                AAG_ADD_ERROR(errors, /* NUM_aag_DBAN_FM_ORT */398);
                break;
            case -3:
                AAG_ADD_ERROR(errors, /* ANFUPP_aag_DBAN_FM_ORT */399);
                break;
            case -4:
                AAG_ADD_ERROR(errors, /* ADIR_aag_DBAN_FM_ORT */400);
                break;
            case -5:
                AAG_ADD_ERROR(errors, /* PO_aag_DBAN_FM_ORT */403);
                break;
            case -6:
                AAG_ADD_ERROR(errors, /* POADIR_aag_DBAN_FM_ORT */401);
                break;
            case -7:
                AAG_ADD_ERROR(errors, /* TELEK_aag_DBAN_FM_ORT */405);
                break;
            case -8:
                AAG_ADD_ERROR(errors, /* TELEKADIR_aag_DBAN_FM_ORT */402);
                break;
            case -9:
                AAG_ADD_ERROR(errors, /* PE_aag_DBAN_FM_ORT */404);
                break;
            case -10:
                AAG_ADD_ERROR(errors, /* PEADIR_aag_DBAN_FM_ORT */406);
                break;
            }
            pos += 34;
            len -= 34;

            if (len < 33) buf = Misc.CopySegment(data, pos, len, 33);
            else buf = null;
            // Street, 33 bytes at offset 51. A non-blank value under two characters must also
            // start with A to Z, otherwise error 411.
            switch (Misc.pfd_svchk_str(buf != null ? buf : data,
                                       buf != null ? 0 : pos, 33,
                                       ret.m_iAddressType, errors.m_iCharset, verarb.m_iVerarbDate))
            {
            case -1:
                AAG_ADD_ERROR(errors, /* LEER_aag_DBAN_FM_STR */409);
                break;
            case -2:
                AAG_ADD_ERROR(errors, /* NUM_aag_DBAN_FM_STR */411);
                break;
            case -3:
                AAG_ADD_ERROR(errors, /* ANFUPP_aag_DBAN_FM_STR */407);
                break;
            case -4:
                AAG_ADD_ERROR(errors, /* ADIR_aag_DBAN_FM_STR */408);
                break;
            case -5:
                AAG_ADD_ERROR(errors, /* POADIR_aag_DBAN_FM_STR */410);
                break;
            case -6:
                AAG_ADD_ERROR(errors, /* POAD_aag_DBAN_FM_STR */412);
                break;
            case -7:
                AAG_ADD_ERROR(errors, /* LAENGE_aag_DBAN_FM_STR */413);
                break;
            case -8:
                AAG_ADD_ERROR(errors, /* RESERV_aag_DBAN_FM_STR */414);
                break;
            case -9:
                AAG_ADD_ERROR(errors, /* ABK_aag_DBAN_FM_STR */415);
                break;
            case -10:
                AAG_ADD_ERROR(errors, /* MARIE_aag_DBAN_FM_STR */416);
                break;
            }
            if (!Misc.pfd_svchk_is_empty(buf != null ? buf : data,
                                         buf != null ? 0 : pos,
                                         33))
            {
                if (Misc.pfd_svchk_string_length(buf != null ? buf : data,
                                                 buf != null ? 0 : pos,
                                                 33) < 0x2)
                {
                    if ((buf != null ? (sbyte)buf[0] : (sbyte)data[pos]) < 'A'
                        || (buf != null ? (sbyte)buf[0] : (sbyte)data[pos]) > 'Z')
                        AAG_ADD_ERROR(errors, 411);
                }
            }
            pos += 33;
            len -= 33;

            if (len < 9) buf = Misc.CopySegment(data, pos, len, 9);
            else buf = null;
            // House number, 9 bytes at offset 84. Codes -3 and -4 both give error 419.
            switch (Misc.pfd_svchk_hausnr(buf != null ? buf : data,
                                          buf != null ? 0 : pos, 9, errors.m_iCharset))
            {
            case -1:
                AAG_ADD_ERROR(errors, /* LEER_aag_DBAN_FM_HAU */417);
                break;
            case -2:
                AAG_ADD_ERROR(errors, /* NUM_aag_DBAN_FM_HAU */418);
                break;
            case -3:
            case -4:
                AAG_ADD_ERROR(errors, /* LAENGE_aag_DBAN_FM_HAU */419);
                break;
            }
            pos += 9;
            len -= 9;

            if (len < 40) buf = Misc.CopySegment(data, pos, len, 40);
            else buf = null;
            // 40 bytes at offset 93 through CheckAddressSupplement; 93 + 40 = 133, the block
            // width.
            switch (Misc.CheckAddressSupplement(buf != null ? buf : data,
                                                buf != null ? 0 : pos, 40, errors.m_iCharset))
            {
            case -1:
                AAG_ADD_ERROR(errors, /* LEER_aag_DBAN_FM_RES */420);
                break;
            case -2:
                AAG_ADD_ERROR(errors, /* NUM_aag_DBAN_FM_RES */421);
                break;
            case -3:
                AAG_ADD_ERROR(errors, /* ANFUPP_aag_DBAN_FM_RES */422);
                break;
            case -4:
                AAG_ADD_ERROR(errors, /* ADIR_aag_DBAN_FM_RES */423);
                break;
            case -5:
                AAG_ADD_ERROR(errors, /* RESERV_aag_DBAN_FM_RES */424);
                break;
            }
            return errors.m_iErrorCount;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DBAA
        //
        ////////////////////////////////////////////////////////////////

        internal static int CheckDbaaBlock(Misc.ErrorRecord errors, byte[] data, int pos, int len, int vfmm,
                                           Misc.Return_pfd_svchk_get_verarbdate verarb)
        {
            // A short block is allowed only with flag bit 1 and at least 5 bytes.
            if (len < AAG_DBAA_LENGTH)
            {
                if ((errors.m_iFlags & 1) != 0)
                {
                    if (len < AAG_DBAA_MIN_LENGTH)
                        return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DBAA_SATZLAENGE */437);
                }
                else
                    return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DBAA_SATZLAENGE */437);
            }

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBAA, 0, /* AAG_RECORD_ID_DBAA */4) != 0)
                return Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DBAA_RECID */434);
            pos += 4;
            len -= 4;

            // The byte at offset 4 is skipped. Then a 30-byte field at 5 and a 20-byte field at 35
            // must be non-blank.
            pos += 1;
            len -= 1;

            byte[] name1;
            if (len < 30) name1 = Misc.CopySegment(data, pos, len, 30);
            else name1 = null;
            if (Misc.pfd_svchk_is_empty(name1 != null ? name1 : data,
                                        name1 != null ? 0 : pos, 30))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBAA_NAME1 */435);
            pos += 30;
            len -= 30;

            byte[] name2;
            if (len < 20) name2 = Misc.CopySegment(data, pos, len, 20);
            else name2 = null;
            if (Misc.pfd_svchk_is_empty(name2 != null ? name2 : data,
                                        name2 != null ? 0 : pos,
                                        20))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBAA_NAME2 */436);

            return errors.m_iErrorCount;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DBBF
        //
        ////////////////////////////////////////////////////////////////

        internal static pfd_svchk_aag_return CheckDbbfBlock(Misc.ErrorRecord errors, byte[] data,
                                                            int pos, int len,
                                                            Misc.Return_pfd_svchk_get_verarbdate verarb)
        {
            pfd_svchk_aag_return ret = new pfd_svchk_aag_return();
            // At least 21 bytes are needed: the 20-byte head plus one more.
            if (len < AAG_DBBF_MIN_LENGTH)
            {
                ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DBBF_SATZLAENGE */442);
                return ret;
            }

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBBF, 0, /* AAG_RECORD_ID_DBBF */4) != 0)
            {
                ret.m_iErrorCount = Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DBBF_RECID */438);
                return ret;
            }
            pos += 4;
            len -= 4;

            // The entry count digit at offset 4 must be 1 to 9; otherwise the count is 0 with
            // error 439. aag_dser sizes the block as 20 + 72 per entry from this value, so a bad
            // digit covers only the head.
            int blockCount;
            if ((sbyte)data[pos] < '1' || (sbyte)data[pos] > '9')
            {
                AAG_ADD_ERROR(errors, /* ANZBF_aag_DBBF_ZAHL */439);
                blockCount = 0;
            }
            else blockCount = (sbyte)data[pos] - 0x30;
            ret.BlockCount = blockCount;
            pos += 1;
            len -= 1;

            // 15 blank bytes at offset 5 complete the 20-byte head. The 72-byte entries are not
            // read here.
            if (!Misc.pfd_svchk_is_empty(data, pos, 15))
                AAG_ADD_ERROR(errors, 440);
            pos += 15;
            len -= 15;

            return ret;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DSRA
        //
        ////////////////////////////////////////////////////////////////

        internal static int aag_dsra(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result,
                                     byte[] data, int vfmm, byte[] senderInfo,
                                     string processingDate)
        {
            Misc.Return_pfd_svchk_get_verarbdate verarb = Misc.pfd_svchk_get_verarbdate(processingDate);
            int pos = 0;
            int len = data.Length;

            // A shorter record is fatal. A longer one is checked at the end against flag bit 2.
            if (len != AAG_DSRA_LENGTH)
            {
                result.m_iDataLength = AAG_DSRA_LENGTH;
                if (len < AAG_DSRA_LENGTH)
                    return Misc.pfd_svchk_add_error(errors, /* KEINE_aag_DSRA_SATZLAENGE */172);
            }

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSRA, 0, /* AAG_RECORD_ID_DSRA */4) != 0)
                AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_RECID */171);

            // A vfmm outside the four known codes gives error 138.
            if (vfmm != 5 &&
                vfmm != 6 &&
                vfmm != 57 &&
                vfmm != 58)
                AAG_ADD_ERROR(errors, 138);
            pos += /* AAG_RECORD_ID_DSRA */4;

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAAGER, 0, /* AAG_ABSENDER_PIN */5) != 0)
                AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_PIN */170);
            pos += /* AAG_ABSENDER_PIN */5;

            // BBNR at offset 9, with mode 2. For vfmm 6 with senderInfo, the 15 bytes from here
            // must match senderInfo bytes 5 to 19 (error 169).
            int bbnr = Misc.pfd_svchk_get_bbnr(data, pos, /* AAG_BBNR_LEN */8);
            if (bbnr == -1)
                AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_BBNR_Empf */139);
            else
            {
                if (verarb.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 'A')
                {
                    if (Misc.pfd_svchk_special_betrnr(bbnr, 0) != 0)
                        AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_BBNR_Empf */139);
                }
                else if (Misc.pfd_svchk_betrnr(bbnr, 2, 0) != 0)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_BBNR_Empf */139);
                if (vfmm == 6 && senderInfo != null &&
                    Misc.CompareBytes(senderInfo, /* AAG_ABSENDER_PIN */5, data, pos, 15) != 0)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_ZUSATZ_EMPF_PIN */169);
            }
            pos += /* AAG_BBNR_LEN */8;

            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_BBNR_Empf */139);
            pos += 7;

            // Second BBNR at offset 24; 0 is allowed.
            int changeBbnr = Misc.pfd_svchk_get_bbnr(data, pos, /* AAG_BBNR_LEN */8);
            if (changeBbnr == -1)
                AAG_ADD_ERROR(errors, 140);
            else if (verarb.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 'A')
            {
                if (Misc.pfd_svchk_special_betrnr(changeBbnr, 0) != 0)
                    AAG_ADD_ERROR(errors, 140);
            }
            else if (changeBbnr != 0 && Misc.pfd_svchk_betrnr(changeBbnr, 2, 0) != 0)
                AAG_ADD_ERROR(errors, 140);
            pos += /* AAG_BBNR_LEN */8;

            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, 140);
            pos += 7;

            // Version at offset 39. 1 is valid up to its end threshold and 2 from its start; any
            // other value is fatal (error 142).
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
                return Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DSRA_SVFMM */141);
            int version;
            version = Misc.pfd_svchk_get_int(data, pos, 2);
            if (version == 1)
            {
                if (verarb.m_iVerarbDate > 20170331)
                    return Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DSRA_SVFMM_EXP */142);
            }
            else
            {
                if (version != 2)
                    return Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DSRA_SVFMM_EXP */142);
                if (verarb.m_iVerarbDate < 20170101)
                    return Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DSRA_SVFMM_EXP */142);
            }

            pos += 2;

            int queueDate;
            // Date and time at offset 41, checked only for validity and for not lying after the
            // processing date.
            if (!Misc.pfd_svchk_is_num(data, pos, 20))
            {
                AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_QUELLD */143);
                pos += 20;
            }
            else
            {
                queueDate = Misc.pfd_svchk_get_date(data, pos, /* check_past */1);
                if (queueDate == -1)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_QUELLD */144);
                else if (verarb.m_iVerarbDate != -1 && queueDate > verarb.m_iVerarbDate)
                    AAG_ADD_ERROR(errors, /* VALUE_ERROR_KEIN_aag_DSRA_QUELLD */145);
                pos += 8;

                int queueTime = Misc.pfd_svchk_get_time(data, pos);
                if (queueTime == -1)
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_QUELLD */146);
                pos += 6;

                pos += 6;
            }

            // Digits at offsets 61 and 62, as in DSER. vfmm 6 must have 0 (error 168).
            int hasErrorRecords;
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                hasErrorRecords = -1;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_BOOLSCHL1 */147);
            }
            else
            {
                hasErrorRecords = (sbyte)data[pos] - '0';
                if (hasErrorRecords != 0 && hasErrorRecords != 1)
                {
                    hasErrorRecords = -1;
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_BOOLSCHL1 */148);
                }
                else if (vfmm == 6 && hasErrorRecords != 0)
                    AAG_ADD_ERROR(errors, 168);
            }
            pos += 1;

            int errorRecordCount;
            if (!Misc.pfd_svchk_is_num(data, pos, 1))
            {
                errorRecordCount = 0;
                AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_BOOLSCHL2 */149);
            }
            else
            {
                errorRecordCount = (sbyte)data[pos] - '0';
                if (hasErrorRecords != -1)
                {
                    if (hasErrorRecords == 0 && errorRecordCount != 0)
                        AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_BOOLSCHL2 */150);
                    else if (hasErrorRecords > 0)
                    {
                        if (errorRecordCount < 1 || errorRecordCount > 9)
                            AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_BOOLSCHL2_GE */167);
                    }
                }
            }
            pos += 1;

            // Optional 12-byte number at offset 63, with the same code mapping as DSER.
            if (!Misc.pfd_svchk_is_empty(data, pos, 12))
            {
                Misc.Return_pfd_svchk_svnr retSVNR = Misc.pfd_svchk_svnr(data, pos, vfmm, 0);
                switch (retSVNR.m_iReturn)
                {
                case -1:
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_GUEAB_UNB1 */151);
                    break;
                case -2:
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_GUEAB_UNB2 */152);
                    break;
                case -3:
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_GUEAB_UNB3 */153);
                    break;
                case -4:
                    AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_GUEAB_UNB4 */154);
                    break;
                case 0:
                    break;
                }
                int svnrPrefix = Misc.pfd_svchk_get_int(data, pos, 2);
                if (svnrPrefix == 40)
                    AAG_ADD_ERROR(errors, /* NUM_KEIN_aag_DSRA_GUEAB_UNB2 */152);
            }
            pos += 12;

            // 20 bytes at offset 75 are skipped.
            pos += 20;

            // BBNR at offset 95: it must be readable and pass mode 2.
            bbnr = Misc.pfd_svchk_get_int(data, pos, 8);
            if (bbnr == -1)
                AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_MERKM_EINGANG */155);
            else if (Misc.pfd_svchk_betrnr(bbnr, 2, 0) != 0)
                AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_MERKM_EINGANG */155);
            pos += 8;

            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DSRA_MERKM_EINGANG */155);
            pos += 7;

            // 20 bytes at offset 110 are skipped.
            pos += 20;

            // Optional BBNR at offset 130: a blank field passes.
            if (!Misc.pfd_svchk_is_empty(data, pos, 8))
            {
                bbnr = Misc.pfd_svchk_get_int(data, pos, 8);
                if (bbnr == -1 || Misc.pfd_svchk_betrnr(bbnr, 2, 0) != 0)
                    AAG_ADD_ERROR(errors, 156);
            }
            pos += 8;

            if (!Misc.pfd_svchk_is_empty(data, pos, 7))
                AAG_ADD_ERROR(errors, 156);
            pos += 7;

            // Count at offset 145, which must be 1 to 3; otherwise 0. It is passed to aag_dbra as
            // anzwbz, where 0 turns the reason checks off for version 1.
            int anzwbz;
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                AAG_ADD_ERROR(errors, 157);
                anzwbz = 0;
            }
            else
            {
                anzwbz = Misc.pfd_svchk_get_int(data, pos, 2);
                if (anzwbz < 1 || anzwbz > 3)
                {
                    anzwbz = 0;
                    AAG_ADD_ERROR(errors, 158);
                }
            }
            pos += 2;

            // The byte at offset 147 must be J or N.
            if ((sbyte)data[pos] != 'J' && (sbyte)data[pos] != 'N')
                AAG_ADD_ERROR(errors, 159);
            pos += 1;

            // 100 bytes at offset 148. Version 2 checks the first 32 with pfd_svchk_azvu (error
            // 166).
            if (version < 2)
                pos += 100;
            else
            {
                if (Misc.pfd_svchk_azvu(data, pos, 32, errors.m_iCharset) != 0)
                    AAG_ADD_ERROR(errors, 166);
                pos += 32;

                pos += 68;
            }

            // The flags at offsets 248 to 250 for DBRA, DBAP and DBNA must each be J. Then 100
            // bytes bring pos to 351.
            int hasDbra;
            if ((sbyte)data[pos] == 'J')
                hasDbra = 1;
            else
            {
                hasDbra = 0;
                AAG_ADD_ERROR(errors, 160);
            }
            pos += 1;

            int hasDbap;
            if ((sbyte)data[pos] == 'J')
                hasDbap = 1;
            else
            {
                hasDbap = 0;
                AAG_ADD_ERROR(errors, 162);
            }
            pos += 1;

            int hasDbna;
            if ((sbyte)data[pos] == 'J')
                hasDbna = 1;
            else
            {
                hasDbna = 0;
                AAG_ADD_ERROR(errors, 164);
            }
            pos += 1;

            pos += 100;

            // A short record is fatal if it announces any block.
            if (len < AAG_DSRA_LENGTH)
            {
                if (hasDbna != 0 || hasDbra != 0 || hasDbap != 0)
                    return Misc.pfd_svchk_add_error(errors, 172);
            }
            len -= AAG_DSRA_LENGTH;

            // Blocks follow in the order DBRA (140), DBAP (321), DBNA (125), then DBFE, each
            // moving pos, len and the reported length.
            if (hasDbra == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBRA, 0, data, pos, len) == 0)
                    return Misc.pfd_svchk_add_error(errors, 161);
                if (aag_dbra(errors, data, pos, len, anzwbz, verarb, version) == /* PFD_SVCHK_FEHLER */9)
                    return /* PFD_SVCHK_FEHLER */9;
                pos += AAG_DBRA_LENGTH;
                len -= AAG_DBRA_LENGTH;
                result.m_iDataLength += AAG_DBRA_LENGTH;
            }
            if (hasDbap == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAP, 0, data, pos, len) == 0)
                    return Misc.pfd_svchk_add_error(errors, 163);
                if (aag_dbap(errors, data, pos, len, vfmm, verarb) == /* PFD_SVCHK_FEHLER */9)
                    return /* PFD_SVCHK_FEHLER */9;
                pos += AAG_DBAP_LENGTH;
                len -= AAG_DBAP_LENGTH;
                result.m_iDataLength += AAG_DBAP_LENGTH;
            }
            if (hasDbna == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.RecordTagFr, 0, data, pos, len) == 0)
                    return Misc.pfd_svchk_add_error(errors, 165);
                if (CheckDbnaBlock(errors, data, pos, len, vfmm, verarb) == /* PFD_SVCHK_FEHLER */9)
                    return /* PFD_SVCHK_FEHLER */9;
                pos += AAG_DBNA_LENGTH;
                len -= AAG_DBNA_LENGTH;
                result.m_iDataLength += AAG_DBNA_LENGTH;
            }
            if (hasErrorRecords > 0)
            {
                while (errorRecordCount > 0)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, len) == 0)
                        return Misc.pfd_svchk_add_error(errors, 172);
                    if (aag_dbfe(errors, data, pos, len) == /* PFD_SVCHK_FEHLER */9)
                        return /* PFD_SVCHK_FEHLER */9;
                    pos += PFD_SVCHK_AAG_DBFE_LENGTH;
                    len -= PFD_SVCHK_AAG_DBFE_LENGTH;
                    result.m_iDataLength += PFD_SVCHK_AAG_DBFE_LENGTH;
                    errorRecordCount--;
                }
            }
            else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, len) != 0)
                return Misc.pfd_svchk_add_error(errors, 172);

            if (len > 0)
            {
                if ((errors.m_iFlags & (/* FLAGS_TEST_DATASETS */2)) == 0)
                    return Misc.pfd_svchk_add_error(errors, 172);
                while (len > 0)
                {
                    if ((sbyte)data[pos] != ' ')
                        return Misc.pfd_svchk_add_error(errors, /* KEINE_DSRA_SATZLAENGE */172);
                    len--;
                    pos++;
                }
            }
            return errors.m_iErrorCount;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DBRA
        //
        ////////////////////////////////////////////////////////////////

        internal static int aag_dbra(Misc.ErrorRecord errors, byte[] data, int pos, int len,
                                     int anzwbz, Misc.Return_pfd_svchk_get_verarbdate verarb,
                                     int version)
        {
            // A short block is allowed only with flag bit 1 and at least 40 bytes.
            if (len < AAG_DBRA_LENGTH)
            {
                if ((errors.m_iFlags & 1) != 0)
                {
                    if (len < AAG_DBRA_MIN_LENGTH)
                        return Misc.pfd_svchk_add_error(errors, 200);
                }
                else
                    return Misc.pfd_svchk_add_error(errors, 200);
            }

            // A wrong tag is reported, and checking continues.
            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBRA, 0, 4) != 0)
                AAG_ADD_ERROR(errors, 174);
            pos += 4;

            // Dates at offsets 4 and 12; the second must not be before the first.
            int fromDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
            {
                fromDate = -1;
                AAG_ADD_ERROR(errors, 175);
            }
            else
            {
                fromDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (fromDate == -1)
                    AAG_ADD_ERROR(errors, 176);
            }
            pos += 8;

            int toDate;
            if (!Misc.pfd_svchk_is_num(data, pos, 8))
                AAG_ADD_ERROR(errors, 177);
            else
            {
                toDate = Misc.pfd_svchk_get_date(data, pos, 1);
                if (toDate == -1)
                    AAG_ADD_ERROR(errors, 178);
                else if (fromDate != -1 && toDate < fromDate)
                    AAG_ADD_ERROR(errors, 179);
            }
            pos += 8;

            // Amounts at offsets 20 and 29. The first must be positive. The second must be
            // positive for version 1, and from version 2 it is kept for the decision rule.
            int claimedAmount = 0;
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
                AAG_ADD_ERROR(errors, 180);
            else
            {
                claimedAmount = Misc.pfd_svchk_get_int(data, pos, 9);
                if (claimedAmount <= 0)
                    AAG_ADD_ERROR(errors, 181);
            }
            pos += 9;

            int grantedAmount = 0;
            if (!Misc.pfd_svchk_is_num(data, pos, 9))
                AAG_ADD_ERROR(errors, 182);
            else if (version < 2)
            {
                if (Misc.pfd_svchk_get_int(data, pos, 9) <= 0)
                    AAG_ADD_ERROR(errors, 183);
            }
            else
                grantedAmount = Misc.pfd_svchk_get_int(data, pos, 9);
            pos += 9;

            // Reason at offset 38. Version 1 allows 1 to 14 and ties ranges to anzwbz. Version 2
            // allows 0 to 32 and ties listed reasons to anzwbz. Example: version 2 with reason 9
            // and anzwbz 1 gives error 190.
            int reason;
            if (!Misc.pfd_svchk_is_num(data, pos, 2))
            {
                reason = -1;
                AAG_ADD_ERROR(errors, 187);
            }
            else
            {
                reason = Misc.pfd_svchk_get_int(data, pos, 2);
                if (version < 2)
                {
                    if (reason < 1 || reason > 14)
                        AAG_ADD_ERROR(errors, 188);
                    else if (anzwbz > 0)
                    {
                        if (reason >= 1 && reason <= 8)
                        {
                            if (anzwbz != 1)
                                AAG_ADD_ERROR(errors, 189);
                        }
                        else if (reason == 9 || reason == 10)
                        {
                            if (anzwbz != 3)
                                AAG_ADD_ERROR(errors, 190);
                        }
                        else if ((reason == 11 || reason == 12) && anzwbz != 1 && anzwbz != 2)
                            AAG_ADD_ERROR(errors, 191);
                    }
                }
                else
                {
                    if (reason < 0 || reason > 32)
                        AAG_ADD_ERROR(errors, 188);

                    switch (reason)
                    {
                    case 1:
                    case 3:
                    case 4:
                    case 6:
                    case 7:
                    case 8:
                    case 20:
                    case 22:
                    case 23:
                    case 28:
                        if (anzwbz != 1)
                            AAG_ADD_ERROR(errors, 189);
                        break;
                    case 9:
                    case 10:
                    case 24:
                        if (anzwbz != 3)
                            AAG_ADD_ERROR(errors, 190);
                        break;
                    case 5:
                    case 11:
                    case 12:
                        if (anzwbz != 1 && anzwbz != 2)
                            AAG_ADD_ERROR(errors, 191);
                        break;
                    case 19:
                    case 31:
                    case 32:
                        if (anzwbz != 2)
                            AAG_ADD_ERROR(errors, 192);
                        break;
                    default:
                        break;
                    }
                }
            }
            pos += 2;

            // Version 2 decision digit at offset 40. 1 needs equal amounts and reason 0. 2 needs,
            // from a threshold on, amounts that differ. 3 needs the second amount to be 0. Any
            // other digit gives error 195.
            if (version >= 2)
            {
                if (!Misc.pfd_svchk_is_num(data, pos, 1))
                    AAG_ADD_ERROR(errors, 194);
                else
                {
                    int decision = Misc.pfd_svchk_get_int(data, pos, 1);
                    if (decision == 1)
                    {
                        if (claimedAmount != grantedAmount)
                            AAG_ADD_ERROR(errors, 184);
                        if (reason != 0)
                            AAG_ADD_ERROR(errors, 193);
                    }
                    else if (decision == 2)
                    {
                        if (verarb.m_iVerarbDate >= 20180101 && grantedAmount == claimedAmount)
                            AAG_ADD_ERROR(errors, 186);
                    }
                    else if (decision == 3)
                    {
                        if (grantedAmount != 0)
                            AAG_ADD_ERROR(errors, 185);
                    }
                    else
                        AAG_ADD_ERROR(errors, 195);
                }
                pos++;

                // Two eight-byte fields at offsets 41 and 49. Digits are required; 0 is allowed,
                // and any other value must be a valid date.
                int value = Misc.pfd_svchk_get_int(data, pos, 8);
                if (value == -1)
                    AAG_ADD_ERROR(errors, 196);
                else if (value != 0 && Misc.pfd_svchk_get_date(data, pos, 1) == -1)
                    AAG_ADD_ERROR(errors, 197);
                pos += 8;

                value = Misc.pfd_svchk_get_int(data, pos, 8);
                if (value == -1)
                    AAG_ADD_ERROR(errors, 198);
                else if (value != 0 && Misc.pfd_svchk_get_date(data, pos, 1) == -1)
                    AAG_ADD_ERROR(errors, 199);
                pos += 8;
            }

            return errors.m_iErrorCount;
        }


        ////////////////////////////////////////////////////////////////
        //
        // AAG_DBAP
        //
        ////////////////////////////////////////////////////////////////

        internal static int aag_dbap(Misc.ErrorRecord errors, byte[] data, int pos, int len,
                                     int vfmm,
                                     Misc.Return_pfd_svchk_get_verarbdate verarb)
        {
            // A short block is allowed only with flag bit 1 and at least 5 bytes.
            if (len < AAG_DBAP_LENGTH)
            {
                if ((errors.m_iFlags & /* FLAGS_ALLOW_SHORT_DBAP */1) != 0)
                {
                    if (len < AAG_DBAP_MIN_LENGTH)
                        return Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DBAP_SATZLAENGE */453);
                }
                else
                    return Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DBAP_SATZLAENGE */453);
            }

            if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBAP, 0, /* AAG_RECORD_ID_DBAP */4) != 0)
                return Misc.pfd_svchk_add_error(errors, /* KEIN_aag_DBAP_RECID */443);
            pos += 4;
            len -= 4;

            // The marker at offset 4 must be M, W or S.
            if ((sbyte)data[pos] != 'M' && (sbyte)data[pos] != 'W' &&
                (sbyte)data[pos] != 'S')
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBAP_ART */444);
            pos += 1;
            len -= 1;

            // A 30-byte field at offset 5 and a 20-byte field at 35 must be non-blank. The 20
            // bytes at 55 are skipped.
            byte[] buf;
            if (len < 30) buf = Misc.CopySegment(data, pos, len, 30);
            else buf = null;
            if (Misc.pfd_svchk_is_empty(buf != null ? buf : data,
                                        buf != null ? 0 : pos, 30))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBAP_NAM */445);
            pos += 30;
            len -= 30;

            if (len < 20) buf = Misc.CopySegment(data, pos, len, 20);
            else buf = null;
            if (Misc.pfd_svchk_is_empty(buf != null ? buf : data,
                                        buf != null ? 0 : pos, 20))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBAP_VORNAM */446);
            pos += 20;
            len -= 20;

            pos += 20;
            len -= 20;

            // E-mail, 70 bytes at offset 75. -3 gives error 449 and -2 gives 448; -1 is not
            // reported here.
            if (len < 70) buf = Misc.CopySegment(data, pos, len, 70);
            else buf = null;
            switch (Misc.pfd_svchk_email(buf != null ? buf : data, buf != null ? 0 : pos, 70, errors.m_iCharset))
            {
            case -3:
                AAG_ADD_ERROR(errors, 449);
                break;
            case -2:
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBAP_EMAIL */448);
                break;
            default:
                break;
            }
            pos += 70;
            len -= 70;

            // 30 bytes at offset 145 are required, then 60 are skipped. 10 bytes at 235 and 34 at
            // 245 are required, which ends at offset 279.
            if (len < 30) buf = Misc.CopySegment(data, pos, len, 30);
            else buf = null;
            if (Misc.pfd_svchk_is_empty(buf != null ? buf : data,
                                        buf != null ? 0 : pos, 30))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBAP_STR */450);
            pos += 30;
            len -= 30;

            pos += 30;
            len -= 30;

            pos += 30;
            len -= 30;

            if (len < 10) buf = Misc.CopySegment(data, pos, len, 10);
            else buf = null;
            if (Misc.pfd_svchk_is_empty(buf != null ? buf : data,
                                        buf != null ? 0 : pos, 10))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBAP_LK */451);
            pos += 10;
            len -= 10;

            if (len < 34) buf = Misc.CopySegment(data, pos, len, 34);
            else buf = null;
            if (Misc.pfd_svchk_is_empty(buf != null ? buf : data,
                                        buf != null ? 0 : pos, 34))
                AAG_ADD_ERROR(errors, /* KEIN_aag_DBAP_ORT */452);

            return errors.m_iErrorCount;
        }


        /// <summary>
        /// Entry point for a VOSZ record. pfd_svchk_charset runs first, and a non-null result is
        /// returned as the error text with count 1. Otherwise CheckVoszRecord runs;
        /// PfdMaxErrorException becomes count 9, and a non-zero count is rendered through
        /// AagError.ErrorMessages into m_strarrayDbfe. m_iVFMM and the 49-byte copy come back when
        /// checking gets that far.
        /// </summary>
        public static Misc.Return_pfd_svchk_vosz VerifyVosz(int charset, int flags, byte[] data, string processingDate)
        {
            Misc.Return_pfd_svchk_vosz result = new Misc.Return_pfd_svchk_vosz();
            Misc.ErrorRecord errors = new Misc.ErrorRecord();
            errors.m_iCharset = charset;
            errors.m_iFlags = flags;
            result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.VoszTable, PFD_SVCHK_AAG_DBFE_LENGTH);
            if (result.m_strarrayDbfe != null)
            {
                result.m_iErrorCount = 1;
                return result;
            }
            try
            {
                result.m_iErrorCount = CheckVoszRecord(errors, result, data, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                // 9 is the count reported when the error limit ends checking.
                result.m_iErrorCount = 9;
            }
            if (result.m_iErrorCount != 0)
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(errors, AagError.ErrorMessages, PFD_SVCHK_AAG_DBFE_LENGTH);
            return result;
        }

        /// <summary>
        /// Same pattern for NCSZ, passing senderInfo and expectedServer to CheckNcszRecord.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz VerifyNcsz(int charset, int flags, byte[] data, int vfmm,
                                                               byte[] senderInfo, string processingDate, int expectedServer)
        {
            Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
            Misc.ErrorRecord errors = new Misc.ErrorRecord();
            result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayNCSZ, PFD_SVCHK_AAG_DBFE_LENGTH);
            if (result.m_strarrayDbfe != null)
            {
                result.m_iErrorCount = 1;
                return result;
            }
            errors.m_iCharset = charset;
            errors.m_iFlags = flags;
            try
            {
                result.m_iErrorCount = CheckNcszRecord(errors, result, data, senderInfo, expectedServer);
            }
            catch (Misc.PfdMaxErrorException)
            {
                result.m_iErrorCount = 9;
            }
            if (result.m_iErrorCount != 0)
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(errors, AagError.ErrorMessages, PFD_SVCHK_AAG_DBFE_LENGTH);
            return result;
        }

        /// <summary>
        /// Same pattern for DSKO. result.m_iDataLength reports the expected total length, including
        /// DBFE blocks.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_aag_dsko(int charset, int flags, byte[] data, int vfmm,
                                                                       byte[] senderInfo, string processingDate)
        {
            Misc.ErrorRecord errors = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
            result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKO, PFD_SVCHK_AAG_DBFE_LENGTH);
            if (result.m_strarrayDbfe != null)
            {
                result.m_iErrorCount = 1;
                return result;
            }
            errors.m_iCharset = charset;
            errors.m_iFlags = flags;
            try
            {
                result.m_iErrorCount = aag_dsko(errors, result, data, vfmm, senderInfo, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                result.m_iErrorCount = 9;
            }
            if (result.m_iErrorCount != 0)
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(errors, AagError.ErrorMessages, PFD_SVCHK_AAG_DBFE_LENGTH);
            return result;
        }

        /// <summary>
        /// Same pattern for DSER. m_iDataLength sums the header width and every block the checker
        /// stepped over.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_aag_dser(int charset, int flags, byte[] data, int vfmm,
                                                                       byte[] senderInfo, string processingDate)
        {
            Misc.ErrorRecord errors = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
            result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSER, PFD_SVCHK_AAG_DBFE_LENGTH);
            if (result.m_strarrayDbfe != null)
            {
                result.m_iErrorCount = 1;
                return result;
            }
            errors.m_iCharset = charset;
            errors.m_iFlags = flags;
            try
            {
                result.m_iErrorCount = aag_dser(errors, result, data, vfmm, senderInfo, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                result.m_iErrorCount = 9;
            }
            if (result.m_iErrorCount != 0)
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(errors, AagError.ErrorMessages, PFD_SVCHK_AAG_DBFE_LENGTH);
            return result;
        }

        /// <summary>
        /// Same pattern for DSRA, with m_iDataLength covering the DBRA, DBAP, DBNA and DBFE blocks.
        /// </summary>
        public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_aag_dsra(int charset, int flags, byte[] data, int vfmm,
                                                                       byte[] senderInfo, string processingDate)
        {
            Misc.ErrorRecord errors = new Misc.ErrorRecord();
            Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
            result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSRA, PFD_SVCHK_AAG_DBFE_LENGTH);
            if (result.m_strarrayDbfe != null)
            {
                result.m_iErrorCount = 1;
                return result;
            }
            errors.m_iCharset = charset;
            errors.m_iFlags = flags;
            try
            {
                result.m_iErrorCount = aag_dsra(errors, result, data, vfmm, senderInfo, processingDate);
            }
            catch (Misc.PfdMaxErrorException)
            {
                result.m_iErrorCount = 9;
            }
            if (result.m_iErrorCount != 0)
                result.m_strarrayDbfe = Misc.pfd_svchk_write_error(errors, AagError.ErrorMessages, PFD_SVCHK_AAG_DBFE_LENGTH);
            return result;
        }
    }
}
