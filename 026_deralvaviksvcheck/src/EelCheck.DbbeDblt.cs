/*
 * Validates two fixed-layout records held in a byte array, a DBBE record and a DBLT record, and
 * adds numbered error codes to a shared Misc.ErrorRecord. Each method first checks the record
 * length and the four-byte tag against Misc.m_bytearrayDBBE or Misc.m_bytearrayDBLT, and returns
 * at once if either fails. After that, every field is checked in a fixed order and the read
 * position always advances by the field's width, so one bad field does not shift the fields after
 * it. Many rules depend on eel_version, report_type, flatbeg and flatend, and later fields are
 * cross-checked against values parsed from earlier ones, so the field order must be kept.
 */
namespace de.ralvavik.svcheck
{
    public partial class EelCheck
    {
        /// <summary>
        /// Checks a DBBE record: the four-byte tag, then three eight-byte numeric fields read as
        /// year, start and ende. The minimum of 28 bytes is exactly 4 + 8 + 8 + 8, so the length
        /// check covers every field read below. A field error is recorded and checking goes on to
        /// the next field.
        /// </summary>
        internal static int eel_dbbe(Misc.ErrorRecord b, byte[] byte_ptr, int src_ndx, int record_length, int eel_version)
        {
            int year;
            int ende, start;

            // Fails with 1149 before any field is read when the record cannot hold the tag and
            // three eight-byte fields.
            if (record_length < 28) {
                return Misc.pfd_svchk_add_error(b,1149);
            }

            // A wrong tag stops the check with 1144, and no field is examined.
            if(Misc.CompareBytes(byte_ptr, src_ndx, Misc.m_bytearrayDBBE, 0, 4) != 0) {
                return Misc.pfd_svchk_add_error(b,1144);
            }

            src_ndx += 4;
            // Each field below is parsed only after pfd_svchk_is_num accepts it; if the test
            // fails, the field's error is recorded and the offset still moves on by 8.
            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                EEL_ADD_ERROR(b,1145);
            }
            else {
                // A result of -1 from the date reader counts as an invalid date and gives 1145.
                year = Misc.pfd_svchk_get_date(byte_ptr,src_ndx,1);
                if(year == -1) {
                    EEL_ADD_ERROR(b,1145);
                }
            }
            src_ndx = src_ndx + 8;

            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                // start falls back to 0 when the field is not numeric, so the ende comparison
                // below still has a value to compare against.
                start = 0;
                EEL_ADD_ERROR(b,1146);
            }
            else {
                start = Misc.pfd_svchk_get_int(byte_ptr,src_ndx,8);
                // Only for eel_version 5 must start be at least 5000; other versions accept any
                // numeric start.
                if ((start < 5000) && (eel_version == 5))
                {
                    EEL_ADD_ERROR(b,1146);
                }
            }
            src_ndx = src_ndx + 8;

            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                EEL_ADD_ERROR(b,1147);
            }
            else {
                ende = Misc.pfd_svchk_get_int(byte_ptr,src_ndx,8);
                // ende must not exceed start: with start 6000, ende 5999 passes and 6001 gives
                // 1148. When start fell back to 0, any positive ende also gives 1148.
                if(ende < 0) {
                    EEL_ADD_ERROR(b,1147);
                }
                else if(ende > start) {
                    EEL_ADD_ERROR(b,1148);
                }
            }

            // The count on b is not reset here, so it includes any errors already on b.
            return(b.m_iErrorCount);
        }

        /// <summary>
        /// Checks a DBLT record field by field in a fixed order: two dates, a block of
        /// EEL_DBEE_LENGTH bytes, one-character flags, dates, amounts, a code, two 20-byte text
        /// fields and, before version 7, a trailing identifier. Values parsed from earlier fields
        /// (kennzeichen, deckung, vertragsend_akt, auslagen, landescode, sfsk, basis) feed checks
        /// on later ones. src_ndx is the running read position and record_length the bytes still
        /// left; both change together after every field.
        /// </summary>
        internal static int eel_dblt(Misc.ErrorRecord b, byte[] byte_ptr, int src_ndx, int record_length, int report_type, int flatbeg, int eel_version, int flatend)
        {
            int end;
            int a;

            // A record shorter than EEL_DBLT_LENGTH is still accepted if bit 0 of b.m_iFlags is
            // set and the record has at least 197 bytes. Without that bit, any shorter record
            // fails with 1243.
            if (record_length < EEL_DBLT_LENGTH) {
                if ((b.m_iFlags & 1) != 0) {
                    if (record_length < 197) {
                        return Misc.pfd_svchk_add_error(b, 1243);
                    }
                } else
                    return Misc.pfd_svchk_add_error(b, 1243);
            }

            if (Misc.CompareBytes(byte_ptr, src_ndx, Misc.m_bytearrayDBLT, 0, 4) != 0) {
                return Misc.pfd_svchk_add_error(b, 1150);
            }
            src_ndx += 4;
            // record_length counts the bytes left from src_ndx; it is read again only by
            // Misc.CopySegment at the end.
            record_length -= 4;

            if (!Misc.pfd_svchk_is_num(byte_ptr, src_ndx, 8)) {
                EEL_ADD_ERROR(b, 1151);
            } else {
                // end is sorted into three cases. -1 is invalid. 0 is allowed only from version 7,
                // and with flatbeg 0 it is then rejected for report types 11, 12 and 31. A
                // non-zero value is rejected for type 22 from version 7 with flatbeg 0.
                end = Misc.pfd_svchk_get_date2(byte_ptr, src_ndx, 1);
                if (end == -1) {
                    EEL_ADD_ERROR(b, 1151);
                } else if (end == 0) {
                    if (eel_version < 7) {
                        EEL_ADD_ERROR(b, 1151);
                    } else if ((flatbeg == 0) && ((report_type == 11) || (report_type == 12) || (report_type == 31))) {
                        EEL_ADD_ERROR(b, 1153);
                    }
                } else if (((eel_version >= 7)) && (flatbeg == 0) && (report_type == 22)) {
                    EEL_ADD_ERROR(b, 1152);
                }
            }
            // The offset moves on by the field width whether or not the field passed, so later
            // fields stay at their fixed positions.
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            int end_a;
            if (!Misc.pfd_svchk_is_num(byte_ptr, src_ndx, 8)) {
                EEL_ADD_ERROR(b, 1154);
            } else {
                // end_a may be 0 for every report type; a non-zero value is rejected only for type
                // 22 from version 7 with flatbeg 0.
                end_a = Misc.pfd_svchk_get_date2(byte_ptr, src_ndx, 1);
                if (end_a == -1) {
                    EEL_ADD_ERROR(b, 1154);
                } else if (end_a != 0) {
                    if ((eel_version >= 7) && (flatbeg == 0) && (report_type == 22)) {
                        EEL_ADD_ERROR(b, 1155);
                    }
                }
            }
            src_ndx += 8;
            record_length -= 8;

            // The EEL_DBEE_LENGTH block is only tested for being empty, never parsed. With flatbeg
            // 0, version 7 needs it filled for types 11, 12 and 31, and later versions only for 12
            // and 31. Type 22 must leave it empty in both cases.
            if ((eel_version >= 7) && (flatbeg == 0)) {
                if (eel_version == 7) {
                    if ((report_type == 11) || (report_type == 12)
                            || (report_type == 31)) {
                        if (Misc.pfd_svchk_is_empty(byte_ptr, src_ndx, EEL_DBEE_LENGTH)) {
                            EEL_ADD_ERROR(b, 1156);
                        }
                    } else if ((report_type == 22) && !Misc.pfd_svchk_is_empty(byte_ptr, src_ndx, EEL_DBEE_LENGTH)) {
                        EEL_ADD_ERROR(b, 1158);
                    }
                } else {
                    if ((report_type == 12) || (report_type == 31)) {
                        if (Misc.pfd_svchk_is_empty(byte_ptr, src_ndx, EEL_DBEE_LENGTH)) {
                            EEL_ADD_ERROR(b, 1157);
                        }
                    } else if ((report_type == 22) && !Misc.pfd_svchk_is_empty(byte_ptr, src_ndx, EEL_DBEE_LENGTH)) {
                        EEL_ADD_ERROR(b, 1158);
                    }
                }
            }
            src_ndx = src_ndx + EEL_DBEE_LENGTH;
            record_length = record_length - EEL_DBEE_LENGTH;

            // This byte must be 'N' (78) or 'J' (74) in every version; unlike the flags that
            // follow, a blank is not accepted.
            if ((byte_ptr[src_ndx] != 78) && (byte_ptr[src_ndx] != 74)) {
                EEL_ADD_ERROR(b, 1159);
            }
            src_ndx++;
            record_length--;

            int kennzeichen;
            // kennzeichen holds the parsed flag for the deckung checks: 0 for 'N', 1 for 'J', 2
            // for a blank accepted from version 7, and -1 for an invalid or rejected value. A
            // value of -1 matches none of the later cross-check branches.
            if ((byte_ptr[src_ndx] != 78) && (byte_ptr[src_ndx] != 74) && (byte_ptr[src_ndx] != 32)) {
                kennzeichen = -1;
                if (eel_version < 7) {
                    EEL_ADD_ERROR(b, 1160);
                } else {
                    EEL_ADD_ERROR(b, 1161);
                }
            } else {
                // A blank is valid only from version 7, and then not for type 11 with flatbeg 0; a
                // 'J' before version 7 is still rejected for types 12 and 31.
                if (byte_ptr[src_ndx] == 32) {
                    if (eel_version < 7) {
                        kennzeichen = -1;
                        EEL_ADD_ERROR(b, 1160);
                    } else {
                        kennzeichen = 2;
                        if (((flatbeg == 0)) && (report_type == 11)) {
                            kennzeichen = -1;
                            EEL_ADD_ERROR(b, 1164);
                        }
                    }
                } else if (byte_ptr[src_ndx] == 78) {
                    kennzeichen = 0;
                } else {
                    kennzeichen = 1;
                    if (eel_version < 7) {
                        if ((report_type == 12) || (report_type == 31)) {
                            EEL_ADD_ERROR(b, 1162);
                        }
                    }
                }

                // With flatbeg 0 from version 7, types 12, 22 and 31 must leave this flag blank,
                // so 'N' or 'J' gives 1163 while kennzeichen keeps its value.
                if ((byte_ptr[src_ndx] != 32) && (eel_version >= 7) && ((flatbeg == 0))) {
                    switch (report_type) {
                        case 12:
                        case 22:
                        case 31:
                            EEL_ADD_ERROR(b, 1163);
                            break;
                        default:
                            break;
                    }
                }
            }
            src_ndx++;
            record_length--;

            int deckung;
            if (!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                deckung = -1;
                EEL_ADD_ERROR(b,1165);
            }
            else {
                // For any eel_version other than 5, an eight-byte value equal to Misc.ValueBt is
                // not a date error; it is kept as the marker 99999999. For version 6, such a field
                // yields deckung 99999999 and no 1165.
                deckung = Misc.pfd_svchk_get_date2(byte_ptr,src_ndx,1);
                if(deckung == -1) {
                    if(eel_version == 5) {
                        EEL_ADD_ERROR(b,1165);
                    } else {
                        if(Misc.CompareBytes(byte_ptr, src_ndx, Misc.ValueBt, 0, 8) == 0) {
                            deckung = 99999999;
                        } else {
                            EEL_ADD_ERROR(b,1165);
                        }
                    }
                }
                // deckung must agree with kennzeichen: 'N' needs 0, 'J' needs non-zero, and a
                // blank from version 7 needs 0 or less. With the marker 99999999, a 'J' passes and
                // a blank gives 1168.
                if(deckung != -1) {
                    if(kennzeichen == 0) {
                        if(deckung != 0) {
                            EEL_ADD_ERROR(b,1166);
                        }
                    }
                    else if(kennzeichen == 1) {
                        if(deckung == 0) {
                            EEL_ADD_ERROR(b,1167);
                        }
                    }
                    else if(kennzeichen == 2) {
                        if((eel_version >= 7) && (deckung > 0)) {
                            EEL_ADD_ERROR(b,1168);
                        }
                    }
                }
            }
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            int vertragsend;
            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                EEL_ADD_ERROR(b,1169);
            }
            else {
                // As with deckung, the Misc.ValueBt value becomes the marker 99999999 except in
                // version 5.
                vertragsend = Misc.pfd_svchk_get_date2(byte_ptr,src_ndx,1);
                if(vertragsend == -1) {
                    if(eel_version == 5) {
                        EEL_ADD_ERROR(b,1169);
                    } else {
                        if(Misc.CompareBytes(byte_ptr, src_ndx, Misc.ValueBt, 0, 8) != 0) {
                            EEL_ADD_ERROR(b,1169);
                        } else {
                            vertragsend = 99999999;
                        }
                    }
                }
                // vertragsend follows deckung. deckung 0 needs vertragsend 0. A real deckung needs
                // a non-zero vertragsend that is not below it, so deckung 300 with vertragsend 200
                // gives 1172. When deckung is -1 or the marker, no cross-check is made.
                if(vertragsend != -1) {
                    if(deckung == 0) {
                        if(vertragsend != 0) {
                            EEL_ADD_ERROR(b,1170);
                        }
                    }
                    else if((deckung != -1) && (deckung != 99999999)) {
                        if(vertragsend == 0) {
                            EEL_ADD_ERROR(b,1171);
                        }
                        else if(vertragsend < deckung) {
                            EEL_ADD_ERROR(b,1172);
                        }
                    }
                }
            }
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            int vertragsend_akt;
            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                // -1 marks an unusable vertragsend_akt, so the termin checks below skip their
                // cross-checks; unlike the two fields before it, this one has no Misc.ValueBt
                // case.
                vertragsend_akt = -1;
                EEL_ADD_ERROR(b,1173);
            }
            else {
                vertragsend_akt = Misc.pfd_svchk_get_date2(byte_ptr,src_ndx,1);
                if(vertragsend_akt == -1) {
                    EEL_ADD_ERROR(b,1173);
                }
                else if(deckung == 0) {
                    if(vertragsend_akt != 0) {
                        EEL_ADD_ERROR(b,1174);
                    }
                }
            }
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            int termin;
            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                EEL_ADD_ERROR(b,1175);
            }
            else {
                termin = Misc.pfd_svchk_get_date2(byte_ptr,src_ndx,1);
                if(termin == -1) {
                    EEL_ADD_ERROR(b,1175);
                }
                else if(vertragsend_akt == 0) {
                    if(termin != 0) {
                        EEL_ADD_ERROR(b,1176);
                    }
                }
                else if(vertragsend_akt != -1) {
                    if(termin == 0) {
                        EEL_ADD_ERROR(b,1177);
                    }
                    else if(termin < vertragsend_akt) {
                        EEL_ADD_ERROR(b,1178);
                    }
                    else if((termin >= deckung) && (deckung != -1)) {
                        EEL_ADD_ERROR(b,1179);
                    }
                }
            }
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            // This amount is only tested for being positive. From version 7, a positive value is
            // rejected for type 11 with flatbeg 0, and from version 9 whenever flatend is above
            // 20171231.
            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                EEL_ADD_ERROR(b,1180);
            }
            else if((Misc.pfd_svchk_get_int(byte_ptr,src_ndx,8) > 0) && (eel_version >= 7)) {
                if(((flatbeg == 0)) && (report_type == 11)) {
                    EEL_ADD_ERROR(b, 1181);
                }
                if((eel_version >= 9) && (flatend > 20171231)) {
                    EEL_ADD_ERROR(b, 1182);
                }
            }
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            int auslagen;
            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                // auslagen keeps the amount, or -1 when it is not numeric, for the five-digit
                // field that follows.
                auslagen = -1;
                EEL_ADD_ERROR(b,1183);
            }
            else {
                auslagen = Misc.pfd_svchk_get_int(byte_ptr,src_ndx,8);
                if((eel_version >= 7) && (auslagen > 0)) {
                    if(((flatbeg == 0)) && (report_type == 11)) {
                        EEL_ADD_ERROR(b,1184);
                    }
                    if((eel_version >= 9) && (flatend > 20171231)) {
                        EEL_ADD_ERROR(b,1185);
                    }
                }
            }
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,5)) {
                EEL_ADD_ERROR(b,1186);
            }
            else {
                // a must be 0 when auslagen is 0 and non-zero when auslagen is positive; an
                // unreadable auslagen (-1) skips this pairing. From version 9, a positive a is
                // also rejected when flatend is above 20171231.
                a = Misc.pfd_svchk_get_int(byte_ptr,src_ndx,5);
                if(auslagen == 0) {
                    if(a != 0) {
                        EEL_ADD_ERROR(b,1187);
                    }
                }
                else if((a == 0) && (auslagen != -1)) {
                    EEL_ADD_ERROR(b,1188);
                }
                if((eel_version >= 9) && (a > 0) && (flatend > 20171231)) {
                    EEL_ADD_ERROR(b, 1189);
                }
            }
            src_ndx = src_ndx + 5;
            record_length = record_length - 5;

            int landescode;
            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                landescode = -1;
                EEL_ADD_ERROR(b,1190);
            }
            else {
                // landescode is read through pfd_svchk_get_date2 like the dates above, so -1 means
                // the reader rejected it. A positive value brings in the type 11 and flatend rules
                // and makes the next 20 bytes required.
                landescode = Misc.pfd_svchk_get_date2(byte_ptr,src_ndx,1);
                if(landescode == -1) {
                    EEL_ADD_ERROR(b,1190);
                }
                else if(landescode > 0) {
                    if((eel_version >= 7) && ((flatbeg == 0)) && (report_type == 11)) {
                        EEL_ADD_ERROR(b,1191);
                    }
                    if((eel_version >= 9) && (flatend > 20171231)) {
                        EEL_ADD_ERROR(b, 1192);
                    }
                }
            }
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            // A positive landescode needs the following 20-byte field filled: 1194 from version 7,
            // 1193 before. From version 9 with flatend above 20171231, the field must be empty for
            // every landescode. So a positive landescode then fails either way: 1194 if the field
            // is empty, 1195 if it is filled.
            if((landescode > 0) && Misc.pfd_svchk_is_empty(byte_ptr,src_ndx,20)) {
                if(eel_version >= 7) {
                    EEL_ADD_ERROR(b,1194);
                }
                else {
                    EEL_ADD_ERROR(b,1193);
                }
            }
            if((eel_version >= 9) && (!Misc.pfd_svchk_is_empty(byte_ptr,src_ndx,20) && (flatend > 20171231))) {
                EEL_ADD_ERROR(b, 1195);
            }
            src_ndx = src_ndx + 20;
            record_length = record_length - 20;

            int sfsk;
            // A single digit from '0' to '4' (48 to 52). sfsk keeps
            // the digit value for the name check below, or -1 when invalid.
            if((byte_ptr[src_ndx] < 48) || (byte_ptr[src_ndx] > 52)) {
                sfsk = -1;
                if(eel_version < 7) {
                    EEL_ADD_ERROR(b,1196);
                }
                else {
                    EEL_ADD_ERROR(b,1197);
                }
            }
            else {
                sfsk = byte_ptr[src_ndx] - 48;
                // A 0 is rejected before version 7. With flatbeg 0 it is also rejected for types
                // 12, 22 and 31, where sfsk becomes -1. From version 9, those types report 1199
                // only when flatend is below 20180101, but sfsk still becomes -1.
                if(sfsk == 0) {
                    if(eel_version < 7) {
                        sfsk = -1;
                        EEL_ADD_ERROR(b,1196);
                    }
                    else if(flatbeg == 0) {
                        switch (report_type) {
                            case 12:
                            case 22:
                            case 31:
                                sfsk = -1;
                                if(eel_version < 9) {
                                    EEL_ADD_ERROR(b, 1199);
                                } else if(flatend < 20180101) {
                                    EEL_ADD_ERROR(b, 1199);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                else {
                    // Digits 1 to 4 are rejected for type 11 with flatbeg 0 from version 7, and
                    // from version 9 whenever flatend is above 20171231.
                    if((eel_version >= 7) && ((flatbeg == 0)) && (report_type == 11)) {
                        EEL_ADD_ERROR(b, 1198);
                    }
                    if((eel_version >= 9) && (flatend > 20171231)) {
                        EEL_ADD_ERROR(b, 1200);
                    }
                }
            }
            src_ndx++;
            record_length--;

            // This 20-byte field is tied to sfsk. An empty field is wrong for sfsk 1 or 2, and a
            // filled one is wrong for sfsk 3 or 4. A filled field may hold only letters allowed
            // for b.m_iCharset, digits or blanks.
            if(Misc.pfd_svchk_is_empty(byte_ptr,src_ndx,20)) {
                if((sfsk==1) || (sfsk==2)) {
                    EEL_ADD_ERROR(b,1203);
                }
            }
            else {
                // Copies the bytes from src_ndx onward to the start of buffer, so each of the 20
                // characters can be checked at index lp1.
                byte[] buffer = new byte[byte_ptr.Length];
                for(int lp1=0; lp1 < byte_ptr.Length - src_ndx; lp1++) {
                    buffer[lp1] = byte_ptr[src_ndx + lp1];
                }
                // The loop stops at the first bad character, so 1201 is added at most once for
                // this field.
                for(int lp1=0;lp1<20;lp1++) {
                    if(!Misc.pfd_svchk_is_allowed_alpha(buffer[lp1],b.m_iCharset)
                      && !Misc.pfd_svchk_is_num(buffer,lp1,1)
                      && (buffer[lp1] != 32)) {
                        EEL_ADD_ERROR(b,1201);
                        break;
                    }
                }
                if((sfsk==3) || (sfsk==4)) {
                    EEL_ADD_ERROR(b,1202);
                }
                if((eel_version >= 7) && ((flatbeg == 0)) && (report_type == 11)) {
                    EEL_ADD_ERROR(b,1204);
                }
                if((eel_version >= 9) && flatend > 20171231) {
                    EEL_ADD_ERROR(b, 1205);
                }
            }
            src_ndx = src_ndx + 20;
            record_length = record_length - 20;

            // This field and the next eight-byte field follow the same rule. A non-numeric value
            // gives an error. A positive value is rejected for type 11 with flatbeg 0 from version
            // 7, and from version 9 when flatend is above 20171231.
            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                EEL_ADD_ERROR(b,1206);
            }
            else if(Misc.pfd_svchk_get_int(byte_ptr,src_ndx,8) > 0) {
                if((eel_version >= 7) && ((flatbeg == 0)) && (report_type == 11)) {
                    EEL_ADD_ERROR(b,1207);
                }
                if((eel_version >= 9) && (flatend > 20171231)) {
                    EEL_ADD_ERROR(b, 1208);
                }
            }
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                EEL_ADD_ERROR(b,1209);
            }
            else if(Misc.pfd_svchk_get_int(byte_ptr,src_ndx,8) > 0) {
                if((eel_version >= 7) && ((flatbeg == 0)) && (report_type == 11)) {
                    EEL_ADD_ERROR(b,1210);
                }
                if((eel_version >= 9) && (flatend > 20171231)) {
                    EEL_ADD_ERROR(b, 1211);
                }
            }
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            // Only the digit form of this six-byte field is checked; its value is not read.
            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,6)) {
                EEL_ADD_ERROR(b,1212);
            }
            src_ndx = src_ndx + 6;
            record_length = record_length - 6;

            int basis;
            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                // basis is -1 when unreadable, so the dauer check below skips its upper bound.
                basis = -1;
                EEL_ADD_ERROR(b,1213);
            }
            else {
                basis = Misc.pfd_svchk_get_int(byte_ptr,src_ndx,8);
            }
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            int dauer;
            if(!Misc.pfd_svchk_is_num(byte_ptr,src_ndx,8)) {
                EEL_ADD_ERROR(b,1214);
            }
            else {
                // dauer must be 0 when basis is 0 and must not exceed a readable basis. With basis
                // 10, dauer 0 to 10 passes, and 11 gives 1216 before version 7 or 1217 from
                // version 7.
                dauer = Misc.pfd_svchk_get_int(byte_ptr,src_ndx,8);
                if(eel_version < 7) {
                    if(basis == 0) {
                        if(dauer != 0) {
                            EEL_ADD_ERROR(b,1215);
                        }
                    }
                    else if((dauer > basis) && (basis != -1)) {
                        EEL_ADD_ERROR(b,1216);
                    }
                }
                else {
                    if(basis == 0) {
                        if(dauer != 0) {
                            EEL_ADD_ERROR(b,1215);
                        }
                    }
                    else if((dauer > 0) && (basis != -1)) {
                        if(dauer > basis) {
                            EEL_ADD_ERROR(b,1217);
                        }
                    }
                }
            }
            src_ndx = src_ndx + 8;
            record_length = record_length - 8;

            // A blank is accepted only from version 7, and then not for types 11 and 12 with
            // flatbeg 0. With flatbeg 0 from version 7, types 22 and 31 must leave this flag
            // blank.
            if((byte_ptr[src_ndx] != 78) && (byte_ptr[src_ndx] != 74) && (byte_ptr[src_ndx] != 32)) {
                if(eel_version < 7) {
                    EEL_ADD_ERROR(b,1218);
                }
                else {
                    EEL_ADD_ERROR(b,1219);
                }
            }
            else {
                if(byte_ptr[src_ndx] == 32 ){
                    if(eel_version < 7) {
                        EEL_ADD_ERROR(b,1218);
                    }
                    else if (((flatbeg == 0)) && ((report_type == 11) || (report_type == 12))) {
                        EEL_ADD_ERROR(b, 1221);
                    }
                } else if((report_type == 22) || (report_type == 31)) {
                    if(((flatbeg == 0)) && (eel_version >= 7)) {
                        EEL_ADD_ERROR(b,1220);
                    }
                }
            }
            src_ndx++;
            record_length--;

            // kennzeichen is reused for this flag: 1 for 'J', 0 for 'N', 2 for a blank and -1 for
            // a rejected value. Its only later use is the 'J' test on the next flag.
            if((byte_ptr[src_ndx] != 78) && (byte_ptr[src_ndx] != 74) && (byte_ptr[src_ndx] != 32)) {
                kennzeichen = -1;
                if(eel_version < 7) {
                    EEL_ADD_ERROR(b,1222);
                }
                else {
                    EEL_ADD_ERROR(b,1223);
                }
            }
            else {
                kennzeichen = 2;
                // From version 9, a blank for types 11 or 12 with flatbeg 0 gives 1227 but keeps
                // kennzeichen at 2; before version 9, error 1226 also sets it to -1.
                if(byte_ptr[src_ndx] == 32) {
                    if(eel_version < 7) {
                        kennzeichen = -1;
                        EEL_ADD_ERROR(b,1222);
                    } else if(eel_version < 9) {
                        if (((flatbeg == 0)) && ((report_type == 11) || (report_type == 12) || (report_type == 31))) {
                            kennzeichen = -1;
                            EEL_ADD_ERROR(b, 1226);
                        }
                    } else if(((flatbeg == 0)) && ((report_type == 11) || (report_type == 12))) {
                        EEL_ADD_ERROR(b, 1227);
                    }
                } else {
                    if(byte_ptr[src_ndx] == 74) {
                        kennzeichen = 1;
                    } else {
                        kennzeichen = 0;
                    }

                    // With flatbeg 0, a filled flag is rejected for type 22 in versions 7 and 8,
                    // and for types 22 and 31 from version 9; in those cases kennzeichen becomes
                    // -1.
                    if(eel_version < 9) {
                        if((eel_version >= 7) && ((flatbeg == 0)) && (report_type == 22)) {
                            kennzeichen = -1;
                            EEL_ADD_ERROR(b,1224);
                        }
                    } else if((report_type == 22) || (report_type == 31)) {
                        if(((flatbeg == 0))) {
                            kennzeichen = -1;
                            EEL_ADD_ERROR(b,1225);
                        }
                    }
                }
            }
            src_ndx++;
            record_length--;

            // From version 9, types 22 and 31 must leave this flag blank. Types 11 and
            // 12 must fill it whenever the previous flag was J.
            if ((byte_ptr[src_ndx] != 78) && (byte_ptr[src_ndx] != 74) && (byte_ptr[src_ndx] != 32)) {
                if(eel_version < 7) {
                    EEL_ADD_ERROR(b,1228);
                }
                else {
                    EEL_ADD_ERROR(b,1229);
                }
            } else if(eel_version < 9) {
                // Before version 9, a blank is an error below version 7. From version 7 with
                // flatbeg 0, a blank is wrong for types 11, 12 and 31 only when the previous flag
                // was 'J', and type 22 must leave the flag blank.
                if(byte_ptr[src_ndx] == 32) {
                    if(eel_version < 7) {
                        EEL_ADD_ERROR(b,1228);
                    } else if (((flatbeg == 0)) && ((report_type == 11) || (report_type == 12) || (report_type == 31))) {
                        if(kennzeichen == 1) {
                            EEL_ADD_ERROR(b, 1231);
                        }
                    }
                } else {
                    if((eel_version >= 7) && ((flatbeg == 0)) && (report_type == 22)) {
                        EEL_ADD_ERROR(b,1230);
                    }
                }
            } else if((report_type == 22) || (report_type == 31)) {
                if(((flatbeg == 0)) && (byte_ptr[src_ndx] != 32)) {
                    EEL_ADD_ERROR(b,1230);
                }
            } else if((report_type == 11) || (report_type == 12)) {
                if(((flatbeg == 0)) && (kennzeichen == 1) && (byte_ptr[src_ndx] == 32)) {
                    EEL_ADD_ERROR(b,1231);
                }
            }
            src_ndx++;
            record_length--;

            // The accepted non-blank byte values are 'W' (87) and
            // 'O' (79).
            if((byte_ptr[src_ndx] != 87) && (byte_ptr[src_ndx] != 79) && (byte_ptr[src_ndx] != 32)) {
                if(eel_version < 7) {
                    EEL_ADD_ERROR(b,1232);
                }
                else {
                    EEL_ADD_ERROR(b,1233);
                }
            }
            else {
                // A blank is accepted from version 7, except for types 11, 12 and 31 with flatbeg
                // 0, where it gives 1235. Type 22 with flatbeg 0 must leave this flag blank.
                if(byte_ptr[src_ndx] == 32 ){
                    if(eel_version < 7) {
                        EEL_ADD_ERROR(b,1232);
                    }
                    else if (((flatbeg == 0)) && ((report_type == 11) || (report_type == 12) || (report_type == 31))) {
                        EEL_ADD_ERROR(b, 1235);
                    }
                } else {
                    if((eel_version >= 7) && ((flatbeg == 0)) && (report_type == 22)) {
                        EEL_ADD_ERROR(b,1234);
                    }
                }
            }
            src_ndx++;
            record_length--;

            // Before version 7 this flag must be 'N', 'J' or 'U' (85), with no blank allowed; from
            // version 7 a blank is also valid.
            if(eel_version < 7) {
                if((byte_ptr[src_ndx] != 78) && (byte_ptr[src_ndx] != 74) && (byte_ptr[src_ndx] != 85)) {
                    EEL_ADD_ERROR(b,1236);
                }
            } else if((byte_ptr[src_ndx] != 78) && (byte_ptr[src_ndx] != 74) && (byte_ptr[src_ndx] != 85) && (byte_ptr[src_ndx] != 32)) {
                EEL_ADD_ERROR(b,1237);
            } else {
                // A blank is rejected for type 31 with flatbeg 0; from version 9, only while
                // flatend is below 20180101. A letter is rejected with flatbeg 0 for types 11, 12
                // and 22, and from version 9 whenever flatend is above 20171231.
                if(byte_ptr[src_ndx] == 32) {
                    if(eel_version < 9) {
                        if(((flatbeg == 0)) && (report_type == 31)) {
                            EEL_ADD_ERROR(b,1239);
                        }
                    } else if((report_type == 31) && (flatbeg == 0) && (flatend < 20180101)) {
                        EEL_ADD_ERROR(b,1239);
                    }
                } else {
                    if(((flatbeg == 0)) && ((report_type == 11) || (report_type == 12) || (report_type == 22))) {
                        EEL_ADD_ERROR(b,1238);
                    }
                    if((eel_version >= 9) && (flatend > 20171231)) {
                        EEL_ADD_ERROR(b, 1240);
                    }
                }
            }
            src_ndx++;
            record_length--;

            if(eel_version < 7) {
                // Only before version 7 are the final 15 bytes checked. They are taken through
                // Misc.CopySegment with the remaining record_length; the first 9 are read as an
                // identifier and the last 6 must be empty.
                byte[] buffer = Misc.CopySegment(byte_ptr, src_ndx, record_length, 15);
                if(Misc.pfd_svchk_is_empty(buffer,0,9)) {
                    if(report_type == 22) {
                        EEL_ADD_ERROR(b,1241);
                    }
                }
                else {
                    int ident;
                    ident = Misc.pfd_svchk_get_int(buffer,0,9);
                    // A non-zero ident fails when it is -1 or when Misc.pfd_svchk_iknr returns
                    // non-zero. An empty or zero ident is an error only for report type 22.
                    if(ident != 0 && (ident == -1 || Misc.pfd_svchk_iknr(ident) != 0)) {
                        EEL_ADD_ERROR(b,1242);
                    }
                    else if(ident == 0 && report_type == 22) {
                        EEL_ADD_ERROR(b,1241);
                    }
                }
                if(!Misc.pfd_svchk_is_empty(buffer,9,6)) {
                    EEL_ADD_ERROR(b,1242);
                }
            }
            // On the normal path the result is b.m_iErrorCount; only the length and tag failures
            // above return through pfd_svchk_add_error instead.
            return(b.m_iErrorCount);
        }
    }
}
