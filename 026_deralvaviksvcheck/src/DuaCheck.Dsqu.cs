/*
 * Checks a DSQU record: a 190-byte fixed-layout header, optionally followed by 63-byte DBQD, DBQK
 * and DBQV blocks and a run of 76-byte DBFE blocks. dua_dsqu walks the header left to right,
 * moving offset and maxLength (the header bytes still unread) together, and logs field errors as
 * it goes. Three J/N flags in the header decide which 63-byte blocks must follow, in the order
 * DBQD, DBQK, DBQV; two digits decide how many DBFE blocks follow. The three Validate methods each
 * check one 63-byte block at a caller-supplied offset. Errors pile up in the shared ErrorRecord,
 * whose count is the usual return value.
 */
using System;

namespace de.ralvavik.svcheck
{
	public partial class DuaCheck : java.lang.Object
	{
		/// <summary>
		/// A return through pfd_svchk_add_error ends the check at once, while DUA_ADD_ERROR calls
		/// fall through to the next field. Header layout by offset: 0 id, 9 and 24 eight-digit
		/// numbers, 39 a constant, 41 date and time, 61 and 62 indicator digits, 65 a 105-byte
		/// empty area, 170 to 172 J/N flags, 173 a 17-byte empty area.
		/// </summary>
		internal static int dua_dsqu(Misc.ErrorRecord errors, byte[] data, Misc.Return_pfd_svchk_ds_ncsz result, int recordType, byte[] reserved, string processingDate)
		{
		    const int dataLengthV1 = 190;

            // Fills output variables with data to be used later.
            var dateGetDua = Misc.pfd_svchk_get_verarbdate(processingDate);

            var length = data.Length;
            var offset = 0;

            // result.m_iDataLength is set to 190 only when the length differs. A longer record
            // goes on; its surplus is taken up by trailing blocks.
            if(length != dataLengthV1)
            {
                result.m_iDataLength = dataLengthV1;

                if(length < dataLengthV1)
                {
                    // Flag bit 1 allows short records down to 65 bytes, which is where the
                    // 105-byte empty area starts; without it any short record is rejected.
                    if((errors.m_iFlags & 1) != 0)
                    {
                        if(length < 65)
                        {
                            return Misc.pfd_svchk_add_error(errors, 928);
                        }
                    }
                    else
                    {
                        return Misc.pfd_svchk_add_error(errors, 928);
                    }
                }
            }

            int maxLength = length;

		    if(Misc.CompareBytes(data, offset, Misc.m_bytearrayDSQU, 0, 4) != 0)
		    {
		        DUA_ADD_ERROR(errors, 891);
		    }

		    // Record types 7, 8, 10, 12, 18, 19, 38, 39 and 43 pass; any other type is logged but
		    // checking continues.
		    var b = recordType;
            switch (b)
		    {
		        case 7:
		        case 8:
		        case 10:
		        case 12:
		        case 18:
		        case 19:
		        case 38:
		        case 39:
		        case 43:
		            break;
		        default:
		            DUA_ADD_ERROR(errors, 892);
		            break;
		    }

		    offset += 4;
            maxLength -= 4;
 
		    if(!Misc.pfd_svchk_is_empty(data, offset, 5))
		    {
		        DUA_ADD_ERROR(errors, 893);
		    }
			
		    offset += 5;
            maxLength -= 5;

            // Get Betriebsnummer
		    var betrnr = Misc.pfd_svchk_get_bbnr(data, offset, 8);

            // -1 means the field could not be read. From a processing date of 20180101 (yyyymmdd),
            // a number whose first byte is 'A' (65) goes to the special check. The per-type
            // expected numbers in the else switch are compared only when the general check passes.
            if (betrnr == -1)
            {
                DUA_ADD_ERROR(errors, 894);
            }
            else if (dateGetDua.m_iVerarbDate >= 20180101 && data[offset] == 65)
            {
                if (Misc.pfd_svchk_special_betrnr(betrnr, 0) != 0)
                {
                    DUA_ADD_ERROR(errors, 894);
                }
            }
            else if (Misc.pfd_svchk_betrnr(betrnr, 2L, 0) != 0)
            {
                DUA_ADD_ERROR(errors, 894);
            }
            else switch (recordType)
                {
                    case 38:
                    case 39:
                    case 43:
                        if (betrnr != 66667777)
                        {
                            DUA_ADD_ERROR(errors, 896);
                        }
                        break;
                    case 8:
                        if (betrnr != 76641777)
                        {
                            DUA_ADD_ERROR(errors, 897);
                        }
                        break;
                    case 10:
                        if (betrnr != 32349289)
                        {
                            DUA_ADD_ERROR(errors, 897);
                        }
                        break;
                    case 11:
                        if (betrnr != 38065304)
                        {
                            DUA_ADD_ERROR(errors, 897);
                        }
                        break;
                }

		    offset += 8;
            maxLength -= 8;

		    if(!Misc.pfd_svchk_is_empty(data, offset, 7))
		    {
		        DUA_ADD_ERROR(errors, 894);
		    }

		    offset += 7;
            maxLength -= 7;

            // The second number follows the same three-way rule as the first, with its own
            // per-type expected values and error codes.
            var betrnr2 = Misc.pfd_svchk_get_bbnr(data, offset, 8);

		    if (betrnr2 == -1)
		    {
		        DUA_ADD_ERROR(errors, 898);
		    }
            else if (dateGetDua.m_iVerarbDate >= 20180101 && data[offset] == 65)
		    {
		        if (Misc.pfd_svchk_special_betrnr(betrnr2, 0) != 0)
		        {
		            DUA_ADD_ERROR(errors, 898);
		        }
		    }
            else if (Misc.pfd_svchk_betrnr(betrnr2, 2L, 0) != 0)
		    {
		        DUA_ADD_ERROR(errors, 898);
		    }
            else switch (recordType)
                {
                    case 7:
                    case 12:
                        if (betrnr2 != 66667777)
                        {
                            DUA_ADD_ERROR(errors, 899);
                        }
                        break;
                    case 41:
                        if (betrnr2 != 32349289)
                        {
                            DUA_ADD_ERROR(errors, 901);
                        }
                        break;
                    case 42:
                        if (betrnr2 != 38065304)
                        {
                            DUA_ADD_ERROR(errors, 901);
                        }
                        break;
                    case 39:
                        if (betrnr2 != 76641777)
                        {
                            DUA_ADD_ERROR(errors, 901);
                        }
                        break;
                }
		
		    offset += 8;
            maxLength -= 8;

		    if(!Misc.pfd_svchk_is_empty(data, offset, 7))
		    {
		        DUA_ADD_ERROR(errors, 898);
		    }

		    offset += 7;
            maxLength -= 7;

		    // The two digits at offset 39 must read exactly 1.
		    if(!Misc.pfd_svchk_is_num(data, offset, 2))
		    {
		        DUA_ADD_ERROR(errors, 902);
		    }
			else if(Misc.pfd_svchk_get_int(data, offset, 2) != 1)
		    {
		        DUA_ADD_ERROR(errors, 903);
		    }
			
		    offset += 2;
            maxLength -= 2;

            int verarbDate2;
            // A non-numeric 20-byte field is skipped whole. Otherwise it is read as an 8-byte
            // date, a 6-byte time and 6 further bytes that are passed over unchecked, which also
            // adds up to 20.
            if(!Misc.pfd_svchk_is_num(data, offset, 20))
            {
                offset += 20;
                maxLength -= 20;

                DUA_ADD_ERROR(errors, 904);
            }
            else
            {
                verarbDate2 = Misc.pfd_svchk_get_date(data, offset, 1);

                if(verarbDate2 == -1)
                {
                    DUA_ADD_ERROR(errors, 905);
                }
				else if(dateGetDua.m_iVerarbDate != -1)
				{
				    // The record date may not be later than the processing date; a -1 on either
				    // side means no value, and the comparison is skipped.
				    if(verarbDate2 > dateGetDua.m_iVerarbDate)
				    {
				        DUA_ADD_ERROR(errors, 906);
				    }
				}
				
				offset += 8;
                maxLength -= 8;

                var verarbTime2 = Misc.pfd_svchk_get_time(data, offset);

                if(verarbTime2 == -1)
				{
			        DUA_ADD_ERROR(errors, 907);
			    }
                else if(dateGetDua.m_iVerarbDate != -1 && dateGetDua.m_iVerarbTime != -1 && verarbDate2 == dateGetDua.m_iVerarbDate && verarbTime2 >= dateGetDua.m_iVerarbTime)
                {
                    DUA_ADD_ERROR(errors, 908);
                }
				
				offset += 6;
                maxLength -= 6;
			
				offset += 6;
                maxLength -= 6;
            }

            int verarbKz1;
		    if(!Misc.pfd_svchk_is_num(data, offset, 1))
		    {
		        // A non-numeric digit is treated as 0 so the pairing rule and the block count
		        // below still have a defined value.
		        verarbKz1 = 0;
		        DUA_ADD_ERROR(errors, 910);
		    }
		    else
            {
                verarbKz1 = data[offset] - 48;
				
				if(verarbKz1 != 1 && verarbKz1 != 0)
				{
				    DUA_ADD_ERROR(errors, 911);
				}
            }
			
		    offset++;
            maxLength--;
            
            int verarbKz2;
		    if(!Misc.pfd_svchk_is_num(data, offset, 1))
		    {
		        DUA_ADD_ERROR(errors, 912);
		        verarbKz2 = 0;
		    }
		    else
		    {
		        verarbKz2 = data[offset] - 48;
				
				// The two digits must agree: 0 pairs only with 0, and 1 needs a non-zero second
				// digit, which later sets the number of DBFE blocks.
				if(verarbKz1 == 0)
				{
				    if(verarbKz2 != 0)
				    {
				        DUA_ADD_ERROR(errors, 913);
				    }
				}
				else
				{
				    if(verarbKz2 == 0)
				    {
				        DUA_ADD_ERROR(errors, 914);
				    }
				}
		    }
			
		    offset++;
            maxLength--;
            
		    if(!Misc.pfd_svchk_is_num(data, offset, 2))
		    {
		        DUA_ADD_ERROR(errors, 916);
		    }
			
		    offset += 2;
            maxLength -= 2;

		    // When fewer than 105 header bytes remain, a 105-byte buffer is built from what is
		    // left and checked at index 0 instead of reading data. Example: with a 65-byte record
		    // maxLength is 0 here, so the copy is used.
		    var v2InitialBlockBytes = maxLength < 105 ? Misc.CopySegment(data, offset, maxLength, 105) : null;

		    if (!Misc.pfd_svchk_is_empty(v2InitialBlockBytes != null ? v2InitialBlockBytes : data, v2InitialBlockBytes != null ? 0 : offset, 105))
		    {
		        DUA_ADD_ERROR(errors, 917);
		    }
			
		    offset += 105;
            maxLength -= 105;

            char kz;
            // The same short-record handling applies to each single flag byte. Once maxLength
            // drops below 1, the byte comes from a one-byte copy instead of data[offset].
            if (maxLength < 1)
            {
                v2InitialBlockBytes = Misc.CopySegment(data, offset, maxLength, 1);
            }
            else
            {
                v2InitialBlockBytes = null;
            }

            kz = (v2InitialBlockBytes != null) ? (char)v2InitialBlockBytes[0] : (char)data[offset];
		    int srcInlandKz;
		    if(kz == 'N')
		    {
		        srcInlandKz = 0;
		    }
		    else if(kz == 'J')
			{
			    srcInlandKz = 1;
			}
			else
			{
			    // An unreadable flag is logged and then treated as 'N', so later rules see it as
			    // not set.
			    DUA_ADD_ERROR(errors, 918);
				
				srcInlandKz = 0;
			}

            // Types 10, 11 and 12 need the first flag to be 'J'.
            switch (recordType)
		    {
		        case 10:
		        case 11:
		        case 12:
		            if (kz != 'J')
		            {
		                DUA_ADD_ERROR(errors, 920);
		            }

		            break;
		    }

		    offset += 1;
            maxLength -= 1;

            if (maxLength < 1)
            {
                v2InitialBlockBytes = Misc.CopySegment(data, offset, maxLength, 1);
            }
            else
            {
                v2InitialBlockBytes = null;
            }

            kz = (v2InitialBlockBytes != null) ? (char)v2InitialBlockBytes[0] : (char)data[offset];
		    int datLanKennz;
		    if (kz == 'N')
		    {
		        datLanKennz = 0;
		    }
		    else if (kz == 'J')
		    {
		        datLanKennz = 1;
		    }
		    else
		    {
		        DUA_ADD_ERROR(errors, 921);
				
				datLanKennz = 0;
		    }
			
		    offset += 1;
            maxLength -= 1;

            if (maxLength < 1)
            {
                v2InitialBlockBytes = Misc.CopySegment(data, offset, maxLength, 1);
            }
            else
            {
                v2InitialBlockBytes = null;
            }

            kz = (v2InitialBlockBytes != null) ? (char)v2InitialBlockBytes[0] : (char)data[offset];
		    int davaAusKennz;
		    if (kz == 'N')
		    {
		        davaAusKennz = 0;
		    }
		    else if (kz == 'J')
		    {
		        davaAusKennz = 1;
		    }
		    else
		    {
		        DUA_ADD_ERROR(errors, 923);
				
				davaAusKennz = 0;
		    }
			
		    // At least one of the three flags must be 'J'.
		    if(srcInlandKz == 0 && davaAusKennz != 1 && datLanKennz != 1)
		    {
		        DUA_ADD_ERROR(errors, 925);
		    }
			
		    // Types 8, 10, 11 and 12 allow neither the second nor the third flag.
		    switch (recordType)
		    {
		        case 8:
		        case 10:
		        case 11:
		        case 12:
		            if (datLanKennz != 0 || davaAusKennz != 0)
		            {
		                DUA_ADD_ERROR(errors, 926);
		            }
		            break;
		    }
			
		    offset += 1;
            maxLength -= 1;

            if (maxLength < 17)
            {
                v2InitialBlockBytes = Misc.CopySegment(data, offset, maxLength, 17);
            }
            else
            {
                v2InitialBlockBytes = null;
            }
            
		    if(!Misc.pfd_svchk_is_empty(v2InitialBlockBytes != null ? v2InitialBlockBytes : data, v2InitialBlockBytes != null ? 0 : offset, 17))
		    {
		        DUA_ADD_ERROR(errors, 927);
		    }

		    // offset now points just past the 190-byte header, where the first data block would
		    // begin.
		    offset += 17;
			
		    // Once verarbKz1 is 1 and the record is short, checking ends here and no data blocks are examined.
		    if(verarbKz1 == 1 && length < dataLengthV1)
		    {
		        return errors.m_iErrorCount;
		    }
			
			// data blocks
		    if(length < dataLengthV1)
		    {
		        if(srcInlandKz != 0 || datLanKennz != 0 || davaAusKennz != 0)
		        {
		            return Misc.pfd_svchk_add_error(errors, 928);
		        }
				
		        return errors.m_iErrorCount;
		    }
			
		    // length becomes the byte count after the header. Example: 190 + 63 + 152 = 405 bytes
		    // gives 215, enough for one DBQD block and two DBFE blocks.
		    length += -dataLengthV1;

            // pfd_svchk_isdb returning 0 means the expected block id is not at offset. A block
            // check that returns 9 is passed straight back and stops all further checks.
            if (srcInlandKz == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBQD, 0, data, offset, length) == 0)
                    return Misc.pfd_svchk_add_error(errors, 919);

                if (ValidateDbqdBlock(errors, data, offset, length) == 9)
                {
                    return 9;
                }

                offset += 63;
                length += -63;

                // Each block that is present adds its width to result.m_iDataLength, so the caller
                // learns the full record size.
                result.m_iDataLength += 63;
            }

            if(datLanKennz == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBQK, 0, data, offset, length) == 0)
                    return Misc.pfd_svchk_add_error(errors, 922);

                if (ValidateDbqkBlock(errors, data, offset, length) == 9)
                {
                    return 9;
                }

                offset += 63;
                length += -63;

                result.m_iDataLength += 63;
            }

            if (davaAusKennz == 1)
            {
                if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBQV, 0, data, offset, length) == 0)
                    return Misc.pfd_svchk_add_error(errors, 924);

                if (ValidateDbqvBlock(errors, data, offset, length) == 9)
                {
                    return 9;
                }

                offset += 63;
                length += -63;

                result.m_iDataLength += 63;
            }

            // With the first digit set, exactly verarbKz2 DBFE blocks of 76 bytes must follow in a
            // row. Example: 215 - 63 - 76 - 76 leaves 0. With the first digit 0, a DBFE block at
            // this position is an error.
            if (verarbKz1 > 0)
            {
                while (verarbKz2 > 0)
                {
                    if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, length) == 0)
                        return Misc.pfd_svchk_add_error(errors, 928);

                    if (dua_dbfe(errors, data, offset, length) == 9)
                    {
                        return 9;
                    }

                    offset += 76;
                    length += -76;

                    result.m_iDataLength += 76;

                    verarbKz2 += -1;
                }
            }
            else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, length) != 0)
            {
                return Misc.pfd_svchk_add_error(errors, 928);
            }
			
			// Error out if remaining block is not filled with spaces.
            if (length > 0)
            {
                if ((errors.m_iFlags & 2) == 0)
                {
                    return Misc.pfd_svchk_add_error(errors, 928);
                }

                while (length > 0)
				{
                    if (data[offset] != 32)
                    {
                        return Misc.pfd_svchk_add_error(errors, 928);
                    }

					length += -1;
					offset++;
				}
            }

            return errors.m_iErrorCount;
		}

		/// <summary>
		/// Checks one 63-byte DBQD block: the 4-byte id, the 5-byte constant compared to
		/// m_bytearrayDEUEV, then seven numeric fields of 8, 8, 6, 8, 8, 8 and 8 bytes (4 + 5 + 54
		/// = 63). Too short a remainder ends the check with 930; field errors are only logged.
		/// </summary>
		internal static int ValidateDbqdBlock(Misc.ErrorRecord errors, byte[] data, int offset, int length)
		{
			if (length < 63)
				return Misc.pfd_svchk_add_error(errors, 930);
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBQD, 0, 4) != 0)
				DUA_ADD_ERROR(errors, 929);
			offset += 4;
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDEUEV, 0, 5) != 0)
				DUA_ADD_ERROR(errors, 931);
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 932);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 933);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 6))
				DUA_ADD_ERROR(errors, 934);
			offset += 6;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 936);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 937);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 938);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 939);
			return errors.m_iErrorCount;
		}

		/// <summary>
		/// Same 63-byte layout and flow as ValidateDbqdBlock, with its own codes. Here only four
		/// bytes of the 5-byte second field are compared with m_bytearrayKVDR before offset moves
		/// 5.
		/// </summary>
		internal static int ValidateDbqkBlock(Misc.ErrorRecord errors, byte[] data, int offset, int length)
		{
			if (length < 63)
				return Misc.pfd_svchk_add_error(errors, 941);
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBQK, 0, 4) != 0)
				DUA_ADD_ERROR(errors, 940);
			offset += 4;
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayKVDR, 0, 4) != 0)
				DUA_ADD_ERROR(errors, 942);
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 943);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 944);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 6))
				DUA_ADD_ERROR(errors, 945);
			offset += 6;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 947);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 948);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 949);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 950);
			return errors.m_iErrorCount;
		}

		/// <summary>
		/// Same 63-byte layout as the other two block checks. Its id is compared with
		/// m_bytearrayDBQV, and four of the five bytes of the second field are compared with
		/// m_bytearrayKVNR.
		/// </summary>
		internal static int ValidateDbqvBlock(Misc.ErrorRecord errors, byte[] data, int offset, int length)
		{
			if (length < 63)
				return Misc.pfd_svchk_add_error(errors, 952);
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBQV, 0, 4) != 0)
				DUA_ADD_ERROR(errors, 951);
			offset += 4;
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayKVNR, 0, 4) != 0)
				DUA_ADD_ERROR(errors, 953);
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 954);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 955);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 6))
				DUA_ADD_ERROR(errors, 956);
			offset += 6;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 958);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 959);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 960);
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
				DUA_ADD_ERROR(errors, 961);
			return errors.m_iErrorCount;
		}
	}
}
