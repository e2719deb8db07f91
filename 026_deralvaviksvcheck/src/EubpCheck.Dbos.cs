/*
 * Checks one fixed-width record in the byte array d, starting at offset i, and records problems in
 * b. It first checks l against minimum sizes that depend on @as and on bit 1 of b.m_iFlags, then
 * compares a 4-byte header with Misc.m_bytearrayDBOS. A failure in either step adds an error and
 * returns at once. Every later field check reports through EUBP_ADD_ERROR and then moves on to the
 * next field, so one call can record many errors; the method is declared to throw
 * Misc$PfdMaxErrorException. The method returns b.m_iErrorCount.
 */
namespace de.ralvavik.svcheck
{
    using System;
    using System.Runtime.CompilerServices;
    using ikvm.@internal;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using java = java;

    public partial class EubpCheck : java.lang.Object
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            208, 54, 147, 133, 136, 138, 104, 174, 238, 69, 136, 138, 136, 238, 69, 238, 
            71, 112, 142, 165, 103, 139, 165, 117, 139, 165, 107, 139, 166, 117, 139, 165, 
            107, 139, 166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 118, 139, 166, 117, 
            139, 165, 107, 139, 166, 117, 139, 165, 107, 139, 166, 117, 139, 165, 118, 139, 
            166, 117, 139, 165, 118, 139, 134, 165, 149, 171, 165, 139, 139, 203, 198, 117, 
            139, 165, 118, 139, 166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 118, 139, 
            166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 118, 139, 134, 165, 149, 171, 
            165, 139, 139, 203, 198, 117, 139, 165, 118, 139, 166, 117, 139, 165, 118, 139, 
            166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 
            118, 139, 166, 117, 139, 165, 107, 139, 166, 117, 139, 165, 118, 139, 166, 117, 
            139, 165, 118, 139, 166, 117, 139, 165, 107, 139, 166, 117, 139, 165, 107, 139, 
            166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 
            118, 139, 166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 118, 139, 166, 117, 
            139, 165, 118, 139, 166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 118, 139, 
            166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 
            118, 139, 166, 117, 139, 165, 118, 139, 166, 117, 139, 165, 107, 139, 166, 117, 
            139, 165, 107, 139, 166, 106, 139, 133, 133, 202, 200, 100, 140, 130, 118, 139
        })]
        [ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static int eubp_dbos(Misc.ErrorRecord b, byte[] d, int i, int l, int @as)
        {
            // @as chooses between the two layouts. Values below 4 use the shorter one, so the
            // limits in this branch are 416 and 413 instead of 438 and 435.
            if (@as < 4)
            {
                // A record of full size skips this block. Only a shorter l reaches the flag test.
                if (l < 416)
                {
                    // Bit 1 of m_iFlags lets a record be up to 3 bytes short, which cuts into the
                    // trailer only. For example, l = 414 passes when the bit is set, because 414
                    // is not below 413.
                    if ((b.m_iFlags & 1) != 0)
                    {
                        if (l < 413)
                        {
                            // Even with the bit set, fewer than 413 bytes means fields before the
                            // trailer are missing. Checking stops with error 1260, and the method
                            // returns whatever pfd_svchk_add_error returns.
                            return Misc.pfd_svchk_add_error(b, 1260);
                        }
                    }

                    else
                    {
                        // Without the bit, any l under 416 is rejected, so l = 415 ends here.
                        return Misc.pfd_svchk_add_error(b, 1260);
                    }
                }
            }

            else if (l < 438)
            {
                // This is the same test for the longer layout, with every limit raised by the 22
                // bytes of the two extra pairs.
                if ((b.m_iFlags & 1) != 0)
                {
                    if (l < 435)
                    {
                        // Below 435 the flag does not help. With the bit set, l from 435 to 437
                        // passes.
                        return Misc.pfd_svchk_add_error(b, 1260);
                    }
                }

                else
                {
                    // Without the bit, l from 435 to 437 fails here as well.
                    return Misc.pfd_svchk_add_error(b, 1260);
                }
            }

            // The 4 bytes at i must match Misc.m_bytearrayDBOS exactly. A mismatch ends the check
            // with error 1176 before any field is read, so a record with a bad header gets no
            // other field errors from this call.
            if (Misc.CompareBytes(d, i, Misc.m_bytearrayDBOS, 0, 4) != 0)
            {
                return Misc.pfd_svchk_add_error(b, 1176);
            }

            // From here on, each step moves i forward by the width it just checked, so i always
            // points at the next field. Adding or removing a check without its matching advance
            // shifts every later field.
            i += 4;
            // The byte right after the header must be the ASCII digit '0' (48).
            if ((sbyte)d[i] != 48)
            {
                // Unlike the header, a wrong byte here is recorded and checking goes on.
                EUBP_ADD_ERROR(b, 1177);
            }

            i++;
            // This is a sign byte: space, '+' or '-' (32, 43, 45). Every amount below has one in
            // front of it, and each sign and its amount use consecutive error codes, here 1178 and
            // 1179.
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1178);
            }

            i++;
            // This amount must be digits only, with no blank form. Some later amounts also accept
            // an all-blank field, and those checks call pfd_svchk_is_empty as well.
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1179);
            }

            // With i starting at 0, the first amount fills bytes 6 to 15 and the next sign byte is
            // at 16. Each pair is 11 bytes wide.
            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1180);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1181);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1182);
            }

            i++;
            // Some amounts, starting with this one, also accept 10 blanks as judged by
            // pfd_svchk_is_empty. A field that is neither all digits nor blank gets 1183.
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1183);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1184);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1185);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1186);
            }

            i++;
            // Like the first two amounts, this one and the next must be digits only.
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1187);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1188);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1189);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1190);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1191);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1192);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1193);
            }

            i += 10;
            // This is the first of two extra pairs, present only when @as is 4 or more. With i = 0
            // it sits at offset 93, after eight pairs (5 + 8*11), and it moves every later field
            // 11 bytes further along.
            if (@as >= 4)
            {
                if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
                {
                    EUBP_ADD_ERROR(b, 1194);
                }

                i++;
                if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
                {
                    EUBP_ADD_ERROR(b, 1195);
                }

                i += 10;
            }

            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1196);
            }

            i++;
            // This amount and each one after it, up to the one reported as 1217, may also be
            // blank.
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1197);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1198);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1199);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1200);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1201);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1202);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1203);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1204);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1205);
            }

            i += 10;
            // This is the second extra pair for @as of 4 or more. With i = 0 it starts at 159,
            // five pairs after the first extra pair ended at 104 (104 + 55).
            if (@as >= 4)
            {
                if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
                {
                    EUBP_ADD_ERROR(b, 1206);
                }

                i++;
                if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
                {
                    EUBP_ADD_ERROR(b, 1207);
                }

                i += 10;
            }

            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1208);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1209);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1210);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1211);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1212);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1213);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1214);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1215);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1216);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1217);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1218);
            }

            i++;
            // This amount must be digits only and does not accept a blank field.
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1219);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1220);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1221);
            }

            i += 10;
            // The codes run 1220/1221, then 1223/1224, then 1226/1227, with gaps between them. So
            // a reported code cannot be turned into a pair position by counting; search for the
            // literal instead.
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1223);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1224);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1226);
            }

            i++;
            // This amount and the next one must be digits only.
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1227);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1228);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1229);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1230);
            }

            i++;
            // From here through the amount reported as 1253, a blank field is accepted again.
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1231);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1232);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1233);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1234);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1235);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1236);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1237);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1238);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1239);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1240);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1241);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1242);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1243);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1244);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1245);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1246);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1247);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1248);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1249);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1250);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1251);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1252);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1253);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1254);
            }

            i++;
            // The last two amounts, reported as 1255 and 1257, must be digits only.
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1255);
            }

            i += 10;
            if ((sbyte)d[i] != 32 && (sbyte)d[i] != 43 && (sbyte)d[i] != 45)
            {
                EUBP_ADD_ERROR(b, 1256);
            }

            i++;
            if (!Misc.pfd_svchk_is_num(d, i, 10))
            {
                EUBP_ADD_ERROR(b, 1257);
            }

            i += 10;
            // A single digit follows the last pair. With i = 0 it is at offset 412 when @as is
            // below 4, or at 434 otherwise, and the trailer starts right after it.
            if (!Misc.pfd_svchk_is_num(d, i, 1))
            {
                EUBP_ADD_ERROR(b, 1258);
            }

            i++;
            // restLength is the number of trailer bytes that l leaves after the 413 or 435 fixed
            // bytes. It cannot be negative, because the length checks at the top return for any l
            // below those values. It is 0 to 2 only when bit 1 of m_iFlags let a short record
            // through.
            int restLength;
            if (@as < 4)
            {
                restLength = l - 413;
            }

            else
            {
                restLength = l - 435;
            }

            byte[] rest;
            // When fewer than 3 trailer bytes exist, the restLength bytes are passed to
            // CopySegment with size 3, and the blank test reads that buffer instead of d. For
            // example, l = 414 with @as = 2 gives restLength = 1.
            if (restLength < 3)
            {
                rest = Misc.CopySegment(d, i, restLength, 3);
            }

            else
            {
                // With 3 or more trailer bytes, the test reads d at i directly, and only the first
                // 3 of them are examined.
                rest = null;
            }

            // The trailer must pass pfd_svchk_is_empty. The two conditional expressions choose
            // either the copy at offset 0 or d at i, and both use the same width of 3.
            if (!Misc.pfd_svchk_is_empty(rest != null ? rest : d, rest != null ? 0 : i, 3))
            {
                // As with the other fields, an error here is recorded and the method goes on to
                // return the count.
                EUBP_ADD_ERROR(b, 1259);
            }

            // This method never resets b.m_iErrorCount, so errors already held in b before the
            // call are included in the returned count.
            return b.m_iErrorCount;
        }
    }
}
