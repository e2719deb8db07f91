// 1.4.1 (Abfragewesen) -> eub_td_dien.doc (h-15-177633-2_-_bizTalk) [18.11.2015]
namespace de.ralvavik.svcheck
{
    public partial class EubpCheck
    {
        // Nachricht Eubp_dsko (Komplettsatz)
        //-----------------------------------
        internal static int eubp_dsko(Misc.ErrorRecord b, Misc.Return_pfd_svchk_ds_ncsz d, byte[] i, int l, byte[] ik, string sVerarbDate)
        {
            // d: Remaining DataLength
            int d_dd = i.Length;
            // restliche Datenlaenge ab E-Mail
            int d_email = i.Length;
            // i_tmp: Data
            int i_p = 0;
            // funktionsübergreifende Variablen
            int tmp_int = 0;
            // bbnr am mud prüfen
            Misc.Return_pfd_svchk_get_verarbdate iVerarbDate = Misc.pfd_svchk_get_verarbdate(sVerarbDate);
            // verarbDate is the integer parsed from sVerarbDate. Later branches compare it with
            // fixed thresholds to decide which recipient-number, AKa and trailer rules apply to
            // this record.
            int verarbDate = iVerarbDate.m_iVerarbDate;
            // länge prüfen
            if (d_dd != EUBP_DSKO_LENGTH)
            {
                // On any length mismatch, the reported data length is set to the full fixed record
                // length before deciding whether the mismatch is tolerated. A tolerated mismatch
                // falls through to the field checks.
                d.m_iDataLength = EUBP_DSKO_LENGTH;
                if (d_dd < EUBP_DSKO_LENGTH)
                {
                    // A short record is accepted only when flag bit 1 is set and the input still
                    // reaches EUBP_DSKO_MIN_LENGTH; the empty statement means accept and continue.
                    // Otherwise the check ends at once with error 17.
                    if (((b.m_iFlags & 1) != 0) && (d_dd >= EUBP_DSKO_MIN_LENGTH))
                        ;
                    else
                        return Misc.pfd_svchk_add_error(b, 17);
                }
                else
                {
                    // A long record is accepted here only with flag bit 2. The surplus bytes are
                    // consumed later either as DBFE blocks or as trailing spaces.
                    if ((b.m_iFlags & 2) != 0)
                        ;
                    else
                        return Misc.pfd_svchk_add_error(b, 17);
                }
            }
            //-------------
            // Nachrichtentyp
            if (Misc.CompareBytes(i, i_p, Misc.m_bytearrayDSKO, 0, 4) != 0)
                EUBP_ADD_ERROR(b, 16);
            // Kopfsatzinformation
            if (l != 61 && l != 62 && l != 63 && l != 64)
                EUBP_ADD_ERROR(b, 18);
            // i_p is the one cursor through i. Each field advances it by its fixed width even when
            // that field failed, so all later offsets stay aligned; EUBP_ADD_ERROR records an
            // error and parsing continues, while returning pfd_svchk_add_error ends the check.
            i_p += 4;
            // Namespace
            if (Misc.CompareBytes(i, i_p, Misc.m_bytearrayEUBP_, 0, 5) != 0)
                EUBP_ADD_ERROR(b, 19);
            // The 5-byte namespace follows the 4-byte message type, so the next field starts at
            // offset 9.
            i_p += 5;
            // IK Softwarehaus
            if (((ik != null)) && (Misc.CompareBytes(ik, 5, i, i_p, 15) != 0))
                EUBP_ADD_ERROR(b, 20);
            // When ik is given, bytes 5 to 19 of ik are compared with the 15 bytes at i_p. When ik
            // is null this check is skipped, but the cursor still moves past the 15 bytes.
            i_p += 15;
            // Empfaengerbbnr
            tmp_int = Misc.pfd_svchk_get_bbnr(i, i_p, 8);
            // pfd_svchk_get_bbnr yields -1 for an unreadable 8-byte number. In that case only
            // error 21 is recorded and the number-specific rules below are skipped.
            if (tmp_int == -1)
            {
                EUBP_ADD_ERROR(b, 21);
            }
            else if (verarbDate >= 20180101 && (sbyte)(i[i_p]) == Misc.ASCII_UPPER_A) // VWB-2196 (Sonderbetriebsnummer <Haus> verwendbar)
            {
                // From the threshold date onward, a number whose first byte is 'A' is checked with
                // pfd_svchk_special_betrnr instead of the ordinary pfd_svchk_betrnr rule.
                if (Misc.pfd_svchk_special_betrnr(tmp_int, 0) != 0)
                {
                    EUBP_ADD_ERROR(b, 21);
                }
            }
            else if (Misc.pfd_svchk_betrnr(tmp_int, 1, 0) != 0)
            {
                EUBP_ADD_ERROR(b, 21);
            }
            else if ((b.m_iFlags & 4) != 0)
            {
                // With flag bit 4 set, the recipient depends on l. For 61 and 62 it must equal the
                // fixed number 66667777, and for 63 and 64 pfd_svchk_is_evpt_bbnr must accept it;
                // other l values get no extra rule.
                if (l == 61 || l == 62)
                {
                    if (tmp_int != 66667777)
                    {
                        EUBP_ADD_ERROR(b, 21);
                    }
                }
                else if (l == 63 || l == 64)
                {
                    if (!Misc.pfd_svchk_is_evpt_bbnr(tmp_int))
                    {
                        EUBP_ADD_ERROR(b, 21);
                    }
                }
            }
            else if ((l == 61 || l == 62) && (tmp_int != 66667777))
            {
                EUBP_ADD_ERROR(b, 21);
            }
            // The 7-byte recipient department after the number must be blank; a filled department
            // is reported under the same error 21 as the number.
            i_p += 8;
            // Empfaengerabteilung
            if (Misc.pfd_svchk_is_empty(i, i_p, 7) == false)
                EUBP_ADD_ERROR(b, 21);
            i_p += 7;
            // Ansprechpartner
            if (Misc.pfd_svchk_is_num(i, i_p, 2) == false)
                return Misc.pfd_svchk_add_error(b, 22);
            // AKaTmp is the two-digit field read just after the department. Value 2 is valid only
            // up to one processing-date threshold and 3 only from another. Any other value, or a
            // non-numeric field, ends the check, because AKaTmp also selects the rules for the
            // last trailer bytes.
            int AKaTmp;
            AKaTmp = Misc.pfd_svchk_get_int(i, i_p, 2);
            if (AKaTmp == 2)
            {
                if (verarbDate > 20160630)
                    return Misc.pfd_svchk_add_error(b, 23);
            }
            else if (AKaTmp == 3)
            {
                if (verarbDate < 20160101)
                    return Misc.pfd_svchk_add_error(b, 23);
            }
            else
                return Misc.pfd_svchk_add_error(b, 23);
            i_p += 2;
            //-------------
            // Nachrichten-ID
            if (Misc.pfd_svchk_is_num(i, i_p, 20) == false)
            {
                // If the 20-byte message ID is not all digits, it is skipped in one step.
                // Otherwise it is split into an 8-byte date, a 6-byte time and 6 unchecked bytes,
                // which also adds up to 20.
                EUBP_ADD_ERROR(b, 24);
                i_p += 20;
            }
            else
            {
                if (Misc.pfd_svchk_get_date(i, i_p, 1) == -1)
                    EUBP_ADD_ERROR(b, 25);
                i_p += 8;
                if (Misc.pfd_svchk_get_time(i, i_p) == -1)
                    EUBP_ADD_ERROR(b, 26);
                i_p += 6;
                // The last six digits of the ID are not validated.
                i_p += 6;
            }
            // für die spaeter stehenden durchsatztypen(DBS1) und durchsatzwerten(DBS2,DBS3,DBUS) benötigt
            // kasse auf einlengung testen
            int pf_ktyp = 0;
            // pf_ktyp is a single digit that must be 0 or 1, and l 61 or 62 force it to 0. A
            // non-digit counts as 0, so no DBFE blocks are then expected after the fixed record.
            if (Misc.pfd_svchk_is_num(i, i_p, 1) == false)
            {
                pf_ktyp = 0;
                EUBP_ADD_ERROR(b, 27);
            }
            else
            {
                // Subtracting ASCII_0 turns the digit character into its value, so '1' gives 1.
                pf_ktyp = (sbyte)(i[i_p]) - Misc.ASCII_0;
                if (pf_ktyp != 0 && pf_ktyp != 1)
                    EUBP_ADD_ERROR(b, 28);
                if (l == 61 || l == 62)
                {
                    if (pf_ktyp != 0)
                        EUBP_ADD_ERROR(b, 29);
                }
            }
            i_p++;
            // anbieter check
            int pf_atyp = 0;
            // pf_atyp is the number of 76-byte DBFE blocks that follow the fixed record. It must
            // be 0 when pf_ktyp is 0 and nonzero otherwise; being one digit, it allows at most 9
            // blocks.
            if (Misc.pfd_svchk_is_num(i, i_p, 1) == false)
            {
                pf_atyp = 0;
                EUBP_ADD_ERROR(b, 30);
            }
            else
            {
                pf_atyp = (sbyte)(i[i_p]) - Misc.ASCII_0;
                if (pf_ktyp == 0)
                {
                    if (pf_atyp != 0)
                        EUBP_ADD_ERROR(b, 31);
                }
                else
                {
                    if (pf_atyp == 0)
                        EUBP_ADD_ERROR(b, 32);
                }
            }
            i_p++;
            // Absenderbbnr
            tmp_int = Misc.pfd_svchk_get_bbnr(i, i_p, 8);
            // The sender number follows the same three-way rule as the recipient, but it has no l-
            // or flag-dependent fixed-number rule.
            if (tmp_int == -1)
            {
                EUBP_ADD_ERROR(b, 34);
            }
            else if (verarbDate >= 20180101 && (sbyte)(i[i_p]) == Misc.ASCII_UPPER_A) // VWB-2196 (Sonderbetriebsnummer <Haus> verwendbar)
            {
                if (Misc.pfd_svchk_special_betrnr(tmp_int, 0) != 0)
                {
                    EUBP_ADD_ERROR(b, 34);
                }
            }
            else if (Misc.pfd_svchk_betrnr(tmp_int, 1, 0) != 0)
            {
                EUBP_ADD_ERROR(b, 34);
            }
            i_p += 8;
            // The 7-byte sender department must be blank. The 7 bytes after it and the following 8
            // bytes are skipped unchecked.
            if (Misc.pfd_svchk_is_empty(i, i_p, 7) == false)
                EUBP_ADD_ERROR(b, 34);
            i_p += 7;
            // Absenderabteilung
            i_p += 7;
            //-------------
            // Nachrichtenbezug
            i_p += 8;
            // This 30-byte field is mandatory. It is followed by two further 30-byte fields that
            // are skipped unchecked, and then a mandatory 10-byte field.
            if (Misc.pfd_svchk_is_empty(i, i_p, 30))
                EUBP_ADD_ERROR(b, 38);
            i_p += 30;
            i_p += 30;
            i_p += 30;
            if (Misc.pfd_svchk_is_empty(i, i_p, 10))
                EUBP_ADD_ERROR(b, 39);
            i_p += 10;
            //-------------
            // Verfahren
            // partner
            if (Misc.pfd_svchk_is_empty(i, i_p, 34))
                EUBP_ADD_ERROR(b, 40);
            // After the mandatory 34-byte field, 33 and then 9 bytes are skipped unchecked, which
            // lands on the one-byte code checked next.
            i_p += 34;
            i_p += 33;
            i_p += 9;
            // This single byte must be 'M' or 'W'. It is followed by mandatory 30-byte and 20-byte
            // fields and 20 unchecked bytes.
            if ((sbyte)(i[i_p]) != Misc.ASCII_M && (sbyte)(i[i_p]) != Misc.ASCII_W) // VWB-2196 (BFU -> BFW), eub_td_dien.doc (h-15-177633-2_-_bizTalk)
                EUBP_ADD_ERROR(b, 41);
            i_p++;
            if (Misc.pfd_svchk_is_empty(i, i_p, 30))
                EUBP_ADD_ERROR(b, 42);
            i_p += 30;
            if (Misc.pfd_svchk_is_empty(i, i_p, 20))
                EUBP_ADD_ERROR(b, 43);
            i_p += 20;
            i_p += 20;
            //-------------
            //Email
            d_email -= EUBP_DSKO_LENGTH - 75;
            // d_email now holds the bytes actually present from the e-mail field onward. The last
            // 75 bytes of the full record are e-mail 70, two flag bytes of 1 each and 3 filler.
            // For example, an input 10 bytes short of full length leaves d_email at 65.
            byte[] i2;
            // When fewer than 70 bytes remain, which is possible only for a short record accepted
            // under flag bit 1, the check reads a segment built by CopySegment from the available
            // count. It reads that segment at offset 0 instead of reading the tail of i directly.
            if (d_email < 70)
                i2 = Misc.CopySegment(i, i_p, d_email, 70);
            else
                i2 = null;
            // pfd_svchk_email is checked with the record's charset. Its results -1, -2 and -3 map
            // to errors 44, 45 and 46, and any other result is accepted.
            switch (Misc.pfd_svchk_email((((i2) != (null))) ? i2 : i, (((i2) != (null))) ? 0 : i_p, 70, b.m_iCharset))
            {
                case -1:
                    EUBP_ADD_ERROR(b, 44);
                    break;
                case -2:
                    EUBP_ADD_ERROR(b, 45);
                    break;
                case -3:
                    EUBP_ADD_ERROR(b, 46);
                    break;
                default: break;
            }
            i_p += 70;
            // d_email is reduced in step with i_p, so each later one-byte or three-byte field can
            // tell whether it lies past the real end of the input.
            d_email -= 70;
            //-------------
            if (d_email < 1)
            {
                i2 = Misc.CopySegment(i, i_p, d_email, 1);
            }
            else
                i2 = null;
            // Arbeitszeitmodell Hausarzt
            if (AKaTmp >= 3)
            {
                // For AKa 3 and above, this byte must be 'J' or a space. For AKa 2 it must be 'J'
                // or 'N'; anything else records error 47.
                if (((((i2) != (null))) ? (sbyte)i2[0] : (sbyte)(i[i_p])) != Misc.ASCII_J)
                    if (((((i2) != (null))) ? (sbyte)i2[0] : (sbyte)(i[i_p])) != Misc.ASCII_SPACE)
                        EUBP_ADD_ERROR(b, 47);
            }
            else
                // VWB-2196 (AKa 2 Namenskürzel Arztpraxis); eub_td_dien.doc (h-15-177633-2_-_bizTalk)
                if (((((i2) != (null))) ? (sbyte)i2[0] : (sbyte)(i[i_p])) != Misc.ASCII_J)
                if (((((i2) != (null))) ? (sbyte)i2[0] : (sbyte)(i[i_p])) != Misc.ASCII_N)
                    EUBP_ADD_ERROR(b, 47);
            i_p++;
            d_email -= 1;
            // Sonstiges (1.Stelle abgeschlossen; 2.Stelle 24/7aerztlicherNotfalldienst; 3. Stelle präqualifiziert für die Teilnahme am Hausbesuch)
            if (d_email < 1)
                i2 = Misc.CopySegment(i, i_p, d_email, 1);
            else
                i2 = null;
            // For AKa 3 and above, the next byte may be 'K', a space or 'P'. For AKa 2 only 'K' or
            // 'P' are allowed.
            if (AKaTmp >= 3)
            {
                if (((((i2) != (null))) ? (sbyte)i2[0] : (sbyte)(i[i_p])) != Misc.ASCII_K)
                    if (((((i2) != (null))) ? (sbyte)i2[0] : (sbyte)(i[i_p])) != Misc.ASCII_SPACE)
                        if (((((i2) != (null))) ? (sbyte)i2[0] : (sbyte)(i[i_p])) != Misc.ASCII_P)
                            EUBP_ADD_ERROR(b, 48);
            }
            else
                // VWB-2196 (AKa 2 Namenskürzel Arztpraxis); eub_td_dien.doc (h-15-177633-2_-_bizTalk)
                if (((((i2) != (null))) ? (sbyte)i2[0] : (sbyte)(i[i_p])) != Misc.ASCII_K)
                if (((((i2) != (null))) ? (sbyte)i2[0] : (sbyte)(i[i_p])) != Misc.ASCII_P)
                    EUBP_ADD_ERROR(b, 48);
            i_p++;
            d_email -= 1;
            // Sonstiges 3 Bytes (Unsinn verpacken)
            if (d_email < 3)
                i2 = Misc.CopySegment(i, i_p, d_email, 3);
            else
                i2 = null;
            // The final 3 bytes of the fixed record must be blank.
            if (Misc.pfd_svchk_is_empty((((i2) != (null))) ? i2 : i, (((i2) != (null))) ? 0 : i_p, 3) == false)
                EUBP_ADD_ERROR(b, 49);
            i_p += 3;
            // After this, d_dd is the surplus beyond the full record length; it is negative for a
            // tolerated short record. For example, an input of full length plus 152 gives 152,
            // room for two DBFE blocks.
            d_dd -= EUBP_DSKO_LENGTH;
            //-------------
            if (d_dd > 0)
            {
                // checken, ob ueberhaupt eine positive anzahl von ergebnisbloecken da ist
                if (pf_ktyp > 0)
                {
                    // Each of the pf_atyp announced blocks must start with the DBFE marker and
                    // pass eubp_dbfe. Each block advances the cursor, reduces the surplus and adds
                    // 76 to the reported length.
                    while (pf_atyp > 0)
                    {
                        if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, i, i_p, d_dd) == 0)
                            return Misc.pfd_svchk_add_error(b, 17);
                        // A result of 9 from eubp_dbfe is passed straight up and stops the check.
                        if (eubp_dbfe(b, i, i_p, d_dd) == 9)
                            return 9;
                        i_p += 76;
                        d_dd -= 76;
                        d.m_iDataLength += 76;
                        pf_atyp--;
                    }
                }
            }
            else
            {
                // With no surplus bytes, a record announcing blocks through pf_ktyp is rejected
                // with error 17.
                if (pf_ktyp > 0)
                    return Misc.pfd_svchk_add_error(b, 17);
            }
            // Any surplus left after the blocks is allowed only with flag bit 2. It must consist
            // entirely of spaces, and the first non-space byte ends the check with error 17.
            if (d_dd > 0)
            {
                if ((b.m_iFlags & 2) != 0)
                {
                    while (d_dd > 0)
                    {
                        if ((sbyte)(i[i_p]) != Misc.ASCII_SPACE)
                            return Misc.pfd_svchk_add_error(b, 17);
                        d_dd--;
                        i_p++;
                    }
                }
                else
                    return Misc.pfd_svchk_add_error(b, 17);
            }
            // The result is the error count accumulated in b, so 0 means the record passed.
            return b.m_iErrorCount;
        }//eubp_dsko end

/****************************************************************************/

        // Nachricht Eubp_dsag (Antwort)
        //------------------------------
        internal static int eubp_dsag(Misc.ErrorRecord b, Misc.Return_pfd_svchk_ds_ncsz d, byte[] i, int l, byte[] ik, string sVerarbDate)
        {
            new pfd_svchk_eubp_dbs1_return();
            int d_dd = i.Length;
            int i_p = 0;
            int tmp_int = 0;
            // VWB-2196 (Abfragewesen); eub_td_dien.doc (h-15-177633-2_-_bizTalk)
            Misc.Return_pfd_svchk_get_verarbdate iVerarbDate = Misc.pfd_svchk_get_verarbdate(sVerarbDate);
            int verarbDate = iVerarbDate.m_iVerarbDate;
            // The minimum input length depends on the processing date; after the threshold the
            // larger EUBP_DSAG_MIN_LENGTH_V2 applies. Unlike eubp_dsko, a short input is always
            // rejected here, whatever the flags.
            if (verarbDate > 20160331)
            {
                if (d_dd < EUBP_DSAG_MIN_LENGTH_V2)
                    return Misc.pfd_svchk_add_error(b, 52);
            }
            else
                if (d_dd < EUBP_DSAG_MIN_LENGTH)
                return Misc.pfd_svchk_add_error(b, 52);
            // A wrong 4-byte message type ends the check here, whereas eubp_dsko only records it.
            if (Misc.CompareBytes(i, i_p, Misc.m_bytearrayDSAG, 0, 4) != 0)
                return Misc.pfd_svchk_add_error(b, 50);
            // An l outside 61 to 64 is recorded as error 51 but parsing continues.
            switch (l)
            {
                case 61:
                case 62:
                case 63:
                case 64:
                    break;
                default:
                    EUBP_ADD_ERROR(b, 51);
                    break;
            }
            i_p += 4;
            if (Misc.CompareBytes(i, i_p, Misc.m_bytearrayEUBP_, 0, 5) != 0)
                EUBP_ADD_ERROR(b, 53);
            i_p += 5;
            // The sender number uses pfd_svchk_betrnr mode 2 here, where eubp_dsko uses mode 1. A
            // leading 'A' from the threshold date onward still takes the special-number rule.
            tmp_int = Misc.pfd_svchk_get_bbnr(i, i_p, 8);
            if (tmp_int == -1)
            {
                EUBP_ADD_ERROR(b, 54);
            }
            else
            {
                if (verarbDate >= 20180101 && (sbyte)(i[i_p]) == Misc.ASCII_UPPER_A) // VWB-2196 (Sonderbetriebsnummer <Haus> verwendbar)
                {
                    if (Misc.pfd_svchk_special_betrnr(tmp_int, 0) != 0)
                    {
                        EUBP_ADD_ERROR(b, 54);
                    }
                }
                else if (Misc.pfd_svchk_betrnr(tmp_int, 2, 0) != 0)
                {
                    EUBP_ADD_ERROR(b, 54);
                }
                // For l 61 and 62, the 15 bytes at i_p, which are the 8-byte number plus the
                // 7-byte department, are compared with bytes 5 to 19 of ik.
                if (l == 61 || l == 62)
                {
                    // IK Softwarehaus nur im Hinweg pruefen
                    if (((ik != null)) && (Misc.CompareBytes(ik, 5, i, i_p, 15) != 0))
                        EUBP_ADD_ERROR(b, 55);
                }
            }
            i_p += 8;
            if (Misc.pfd_svchk_is_empty(i, i_p, 7) == false)
                EUBP_ADD_ERROR(b, 54);
            i_p += 7;
            // Empfaenger-Bbnr.
            tmp_int = Misc.pfd_svchk_get_bbnr(i, i_p, 8);
            if (tmp_int == -1)
            {
                EUBP_ADD_ERROR(b, 56);
            }
            else
            {
                if (verarbDate >= 20180101 && (sbyte)(i[i_p]) == Misc.ASCII_UPPER_A) // VWB-2196 (Sonderbetriebsnummer <Haus> verwendbar)
                {
                    if (Misc.pfd_svchk_special_betrnr(tmp_int, 0) != 0)
                    {
                        EUBP_ADD_ERROR(b, 56);
                    }
                }
                else
                if (Misc.pfd_svchk_betrnr(tmp_int, 2, 0) != 0)
                {
                    EUBP_ADD_ERROR(b, 56);
                }
                // For l 61 and 62, the recipient must equal the fixed number 66667777.
                if (l == 61 || l == 62)
                {
                    // Empfaenger-Bbnr. = UIT nur im Rückweg pruefen
                    if (tmp_int != 66667777)
                        EUBP_ADD_ERROR(b, 57);
                }
            }
            i_p += 8;
            if (Misc.pfd_svchk_is_empty(i, i_p, 7) == false)
                EUBP_ADD_ERROR(b, 56);
            i_p += 7;
            if (Misc.pfd_svchk_is_num(i, i_p, 2) == false)
                return Misc.pfd_svchk_add_error(b, 58);
            int AKaTmp;
            AKaTmp = Misc.pfd_svchk_get_int(i, i_p, 2);
            // In answers AKaTmp takes the values 3 and 4, with the same date limits that eubp_dsko
            // applies to 2 and 3. AKa 4 selects a three-digit entry count and a different entry
            // layout below.
            if (AKaTmp == 3)
            {
                if (verarbDate > 20160630)
                    return Misc.pfd_svchk_add_error(b, 59);
            }
            else if (AKaTmp == 4)
            {
                if (verarbDate < 20160101)
                    return Misc.pfd_svchk_add_error(b, 59);
            }
            else
                return Misc.pfd_svchk_add_error(b, 59);
            i_p += 2;
            //-------------
            // Nachrichten-ID
            if (Misc.pfd_svchk_is_num(i, i_p, 20) == false)
            {
                EUBP_ADD_ERROR(b, 60);
                i_p += 20;
            }
            else
            {
                if (Misc.pfd_svchk_get_date(i, i_p, 1) == -1)
                    EUBP_ADD_ERROR(b, 61);
                i_p += 8;
                if (Misc.pfd_svchk_get_time(i, i_p) == -1)
                    EUBP_ADD_ERROR(b, 62);
                i_p += 6;
                i_p += 6;
            }
            // Ergebnistyp
            int ergTyp;
            // ergTyp is -1 for a non-digit. A digit above 1 is reported and then forced to -1, so
            // it neither demands nor allows DBFE blocks later.
            ergTyp = Misc.pfd_svchk_get_int(i, i_p, 1);
            if (ergTyp == -1)
                EUBP_ADD_ERROR(b, 63);
            else if (ergTyp > 1)
            {
                EUBP_ADD_ERROR(b, 64);
                ergTyp = -1;
            }
            else if (l == 61 || l == 62)
            {
                if (ergTyp != 0)
                    EUBP_ADD_ERROR(b, 65);
            }
            i_p += 1;
            // Ergebnistypzusatz
            int ergZusatz;
            if (Misc.pfd_svchk_is_num(i, i_p, 1) == false)
            {
                EUBP_ADD_ERROR(b, 66);
                ergZusatz = 0;
            }
            else
            {
                // ergZusatz is the count of trailing DBFE blocks; it must be 0 when ergTyp is 0.
                // When ergTyp is -1, error 68 is suppressed because the type is already reported.
                ergZusatz = (sbyte)(i[i_p]) - Misc.ASCII_0;
                if (ergTyp == 0)
                {
                    if (ergZusatz != 0)
                        EUBP_ADD_ERROR(b, 67);
                }
                else
                {
                    if ((ergZusatz == 0) && (ergTyp != -1))
                        EUBP_ADD_ERROR(b, 68);
                }
            }
            i_p += 1;
            // invnr
            if (Misc.pfd_svchk_is_empty(i, i_p, 20))
                EUBP_ADD_ERROR(b, 70);
            i_p += 20;
            int anzAnw = 0;
            // The entry count anzAnw must be positive, with 3 digits for AKa 4 and 2 digits
            // otherwise. After reading it, the whole fixed header counts as consumed, so d_dd
            // becomes the bytes left for entries and the reported length starts at that minimum.
            if (AKaTmp >= 4)
            {
                if (Misc.pfd_svchk_is_num(i, i_p, 3) == false)
                    return Misc.pfd_svchk_add_error(b, 71);
                anzAnw = Misc.pfd_svchk_get_int(i, i_p, 3);
                if (anzAnw <= 0)
                    return Misc.pfd_svchk_add_error(b, 72);
                i_p += 3;
                d_dd -= EUBP_DSAG_MIN_LENGTH_V2;
                d.m_iDataLength = EUBP_DSAG_MIN_LENGTH_V2;
            }
            else
            {
                if (Misc.pfd_svchk_is_num(i, i_p, 2) == false)
                    return Misc.pfd_svchk_add_error(b, 71);
                anzAnw = Misc.pfd_svchk_get_int(i, i_p, 2);
                if (anzAnw <= 0)
                    return Misc.pfd_svchk_add_error(b, 72);
                i_p += 2;
                d_dd -= EUBP_DSAG_MIN_LENGTH;
                d.m_iDataLength = EUBP_DSAG_MIN_LENGTH;
            }
            // i_tmp gueltigkeitsnachweise/durchsatzpruefungen*/
            int i_tmp;
            // Each entry is fixed width. For AKa 4 it is 176 bytes; otherwise it is 177 bytes
            // including its two-digit sub-count, plus 35 bytes per sub-entry. An optional DBS1
            // block follows when the entry's 'J' flag is set.
            for (i_tmp = 0; i_tmp < anzAnw; i_tmp++)
            {
                //---------
                if (AKaTmp >= 4)
                {
                    if (d_dd < 171)
                        return Misc.pfd_svchk_add_error(b, 52);
                    d.m_iDataLength += 176;
                }
                else
                {
                    if (d_dd < 177)
                        return Misc.pfd_svchk_add_error(b, 52);
                    d.m_iDataLength += 177;
                }
                // Each entry opens with an 8-byte date; a non-digit field and an invalid date are
                // reported separately.
                if (Misc.pfd_svchk_is_num(i, i_p, 8) == false)
                    EUBP_ADD_ERROR(b, 73);
                else if (Misc.pfd_svchk_get_date(i, i_p, 1) == -1)
                    EUBP_ADD_ERROR(b, 74);
                i_p += 8;
                d_dd -= 8;
                // betrifft invnr
                if (Misc.pfd_svchk_is_num(i, i_p, 20) == false)
                {
                    EUBP_ADD_ERROR(b, 75);
                    i_p += 20;
                    d_dd -= 20;
                }
                else
                {
                    if (Misc.pfd_svchk_get_date(i, i_p, 1) == -1)
                        EUBP_ADD_ERROR(b, 76);
                    i_p += 8;
                    d_dd -= 8;
                    if (Misc.pfd_svchk_get_time(i, i_p) == -1)
                        EUBP_ADD_ERROR(b, 77);
                    i_p += 6;
                    d_dd -= 6;
                    i_p += 6;
                    d_dd -= 6;
                }
                if (Misc.pfd_svchk_is_empty(i, i_p, 35))
                    EUBP_ADD_ERROR(b, 78);
                i_p += 35;
                d_dd -= 35;
                // The 5-digit field is checked only below AKa 4, where it must be numeric and must
                // not start with "00". It occupies 5 bytes in both layouts.
                if (AKaTmp < 4)
                {
                    if (Misc.pfd_svchk_is_num(i, i_p, 5) == false)
                        EUBP_ADD_ERROR(b, 79);
                    else if ((sbyte)(i[i_p]) == Misc.ASCII_0 && (sbyte)(i[i_p + 1]) == Misc.ASCII_0)
                        EUBP_ADD_ERROR(b, 80);
                }
                i_p += 5;
                d_dd -= 5;
                // Three fields of 34, 33 and 9 bytes are skipped unchecked.
                i_p += 34;
                d_dd -= 34;
                i_p += 33;
                d_dd -= 33;
                i_p += 9;
                d_dd -= 9;
                byte[] i2;
                // When the input is exhausted, the digit check reads a segment from CopySegment at
                // offset 0 instead of the tail of i. The same pattern is used for each trailing
                // field below.
                if (d_dd < 1)
                    i2 = Misc.CopySegment(i, i_p, d_dd, 1);
                else
                    i2 = null;
                if (Misc.pfd_svchk_is_num((((i2) != (null))) ? i2 : i, (((i2) != (null))) ? 0 : i_p, 1) == false)
                    EUBP_ADD_ERROR(b, 81);
                i_p++;
                d_dd -= 1;
                // Only AKa 4 entries carry this extra byte, which must be '0' or '1'.
                if (AKaTmp >= 4)
                {
                    if (((sbyte)(i[i_p]) != Misc.ASCII_0) && ((sbyte)(i[i_p]) != Misc.ASCII_1)) // mode OD/??
                        EUBP_ADD_ERROR(b, 82);
                    i_p++;
                    d_dd -= 1;
                }
                // 4 bytes and then the 20-byte field are skipped unchecked.
                i_p += 4;
                d_dd -= 4;
                i_p += 20;
                d_dd -= 20; // kvknr
                // ueberpruefung krankenhaus
                int pf_ktyp = 0;
                if (d_dd < 1)
                    i2 = Misc.CopySegment(i, i_p, d_dd, 1);
                else
                    i2 = null;
                // 'J' sets pf_ktyp to 1, which means a DBS1 block must follow this entry. 'N' sets
                // it to 0, and any other byte is reported and treated like 'N'.
                if (((((i2) != (null))) ? (sbyte)i2[0] : (sbyte)(i[i_p])) == Misc.ASCII_N)
                    pf_ktyp = 0;
                else if (((((i2) != (null))) ? (sbyte)i2[0] : (sbyte)(i[i_p])) == Misc.ASCII_J)
                    pf_ktyp = 1;
                else
                {
                    EUBP_ADD_ERROR(b, 83);
                    pf_ktyp = 0;
                }
                i_p += 1;
                d_dd -= 1;
                if (d_dd < 5)
                    i2 = Misc.CopySegment(i, i_p, d_dd, 5);
                else
                    i2 = null;
                if (Misc.pfd_svchk_is_empty((((i2) != (null))) ? i2 : i, (((i2) != (null))) ? 0 : i_p, 5) == false)
                    EUBP_ADD_ERROR(b, 85);
                i_p += 5;
                d_dd -= 5;
                if (AKaTmp < 4)
                {
                    if (d_dd < 2)
                        i2 = Misc.CopySegment(i, i_p, d_dd, 2);
                    else
                        i2 = null;
                    if (Misc.pfd_svchk_is_num((((i2) != (null))) ? i2 : i, (((i2) != (null))) ? 0 : i_p, 2) == false)
                        return Misc.pfd_svchk_add_error(b, 86);
                    // nend is the number of 35-byte sub-entries. Each has an 8-digit number
                    // checked with betrnr mode 2, a blank 7-byte field and a mandatory 20-byte
                    // field, so for example nend 3 adds 105 to the reported length.
                    int nend = Misc.pfd_svchk_get_int(i, i_p, 2);
                    i_p += 2;
                    d_dd -= 2;
                    int i_tmp1 = 0;
                    for (i_tmp1 = 0; i_tmp1 < nend; i_tmp1++)
                    {
                        // debitor wasddieheissoll
                        if (d_dd < 8)
                            return Misc.pfd_svchk_add_error(b, 52);
                        tmp_int = Misc.pfd_svchk_get_int(i, i_p, 8);
                        if ((tmp_int == -1) || (Misc.pfd_svchk_betrnr(tmp_int, 2, 0) != 0))
                            EUBP_ADD_ERROR(b, 87);
                        i_p += 8;
                        d_dd -= 8;
                        if (d_dd < 7)
                            i2 = Misc.CopySegment(i, i_p, d_dd, 7);
                        else
                            i2 = null;
                        if (Misc.pfd_svchk_is_empty((((i2) != (null))) ? i2 : i, (((i2) != (null))) ? 0 : i_p, 7) == false)
                            EUBP_ADD_ERROR(b, 87);
                        i_p += 7;
                        d_dd -= 7;
                        if (d_dd < 20)
                            i2 = Misc.CopySegment(i, i_p, d_dd, 20);
                        else
                            i2 = null;
                        if (Misc.pfd_svchk_is_empty((((i2) != (null))) ? i2 : i, (((i2) != (null))) ? 0 : i_p, 20) == true)
                            EUBP_ADD_ERROR(b, 88);
                        i_p += 20;
                        d_dd -= 20;
                    }
                    d.m_iDataLength += nend * 35;
                }
                // pruefkassen geben durchsatzinformation an
                if (pf_ktyp == 1)
                {
                    // A DBS1 block must start right here. ValidateEubpDbs1 returns AnwkCode, and
                    // the block length is 6 plus 13 per code; for example, AnwkCode 2 gives 32
                    // bytes. An error count of 9 stops the check.
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBS1, 0, i, i_p, d_dd) == 0)
                        return Misc.pfd_svchk_add_error(b, 84);
                    pfd_svchk_eubp_dbs1_return retEBS = new pfd_svchk_eubp_dbs1_return();
                    retEBS = ValidateEubpDbs1(b, i, i_p, d_dd);
                    if (retEBS.m_iErrorCount == 9)
                        return 9;
                    i_p += 6 + (retEBS.AnwkCode * 13);
                    d_dd -= 6 + (retEBS.AnwkCode * 13);
                    d.m_iDataLength += 6 + (retEBS.AnwkCode * 13);
                }
            }//for end
            // dbfes checken
            //---------------
            if (ergTyp > 0)
            {
                // Once all entries are read, ergZusatz DBFE blocks of 76 bytes each must follow
                // when ergTyp is positive, and each is validated by eubp_dbfe.
                while (ergZusatz > 0)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, i, i_p, d_dd) == 0)
                        return Misc.pfd_svchk_add_error(b, 52);
                    if (eubp_dbfe(b, i, i_p, d_dd) == 9)
                        return 9;
                    i_p += 76;
                    d_dd -= 76;
                    d.m_iDataLength += 76;
                    ergZusatz--;
                }
            }
            else
            {
                // When ergTyp is 0 or -1, a DBFE block in this position is an error.
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, i, i_p, d_dd) != 0)
                    return Misc.pfd_svchk_add_error(b, 52);
            }
            if (d_dd > 0)
            {
                // A single leftover byte may be a space or the byte value 69; any other value
                // records error 89 without stopping.
                if (d_dd == 1)
                {
                    if ((sbyte)(i[i_p]) != Misc.ASCII_SPACE) // fstring mit space auffuellen
                        if ((sbyte)(i[i_p]) != 69) // spezialproblem ENC_US_ASCII / Status 69
                            EUBP_ADD_ERROR(b, 89);
                    i_p++;
                }
                else
                {
                    // More than one leftover byte is allowed only with flag bit 2, and all of them
                    // must be spaces.
                    if ((b.m_iFlags & 2) == 0)
                    {
                        return Misc.pfd_svchk_add_error(b, 52);
                    }
                    while (d_dd > 0)
                    {
                        if ((sbyte)(i[i_p]) != Misc.ASCII_SPACE)
                        {
                            return Misc.pfd_svchk_add_error(b, 52);
                        }
                        d_dd--;
                        i_p++;
                    }
                }
            }
            else
            {
                // When nothing remains beyond the parsed data, the result is accepted only with
                // flag bit 1 set. Otherwise the check ends with error 52.
                if ((b.m_iFlags & 1) == 0)
                {
                    return Misc.pfd_svchk_add_error(b, 52);
                }
            }
            // As in eubp_dsko, the accumulated error count is returned.
            return b.m_iErrorCount;
        }//eubp_dsag end


/****************************************************************************/
    }//EubpCheckclass
}//namescape
