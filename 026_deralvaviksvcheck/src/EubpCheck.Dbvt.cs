/*
 * Checks a DBVT record held in a byte array. The record is a fixed header whose layout depends on
 * version, followed by optional sub-blocks that the header's flag bytes announce. ValidateDbvt
 * walks the header field by field at fixed offsets. It logs each bad field on the shared
 * Misc.ErrorRecord through EUBP_ADD_ERROR and carries on, so one call can report many errors. For
 * each flag that is set, it checks the matching block tag with Misc.pfd_svchk_isdb and hands the
 * block to its validator. The blocks go in the fixed order DBVK, DBVS, DBVF, DBVA, DBOS, DBOA,
 * DBWS, DBWA, DBS5, and the walk stops at once on a missing tag or a validator result of 9.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.ralvavik.svcheck
	{
	public partial class EubpCheck : java.lang.Object
		{
		/// <summary>
		/// Returns a result whose m_iDataLength counts the header plus every block consumed.
		/// m_iErrorCount is assigned only on early exits: the pfd_svchk_add_error result for a
		/// length, tag or missing-block failure, or 9 when a sub-validator returns 9. Header field
		/// errors go only to record. offset must point at the DBVT tag, and length counts the
		/// record's bytes from there.
		/// </summary>
		internal static EubpCheck.pfd_svchk_eubp_dbvt_return
			ValidateDbvt( Misc.ErrorRecord record, byte[] data, int offset, int length, int version )
		{
			// The result's data length starts at zero, and each consumed block is
			// added to it. The reported value is therefore the bytes checked
			// here. For example, with version 4 and only the DBVK and DBOS flags set, it is
			// 159 + 128 + 438.
			EubpCheck.pfd_svchk_eubp_dbvt_return result = new EubpCheck.pfd_svchk_eubp_dbvt_return();
			result.m_iDataLength = 0;
			// A record shorter than its version's minimum ends here with error 1025 before any
			// byte is read. From version 4 the limit is EUBP_DBVT_MIN_LENGTH_V2, and both sides of
			// the test on bit 1 of record.m_iFlags add 1025 and return.
			if( version < 4 ) {
				if( length < EUBP_DBVT_MIN_LENGTH ) {
					result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1025 );
					return result;
				}
			} else if( length < EUBP_DBVT_MIN_LENGTH_V2 ) {
				if( ( record.m_iFlags & 1 ) != 0 ) {
					if( length < EUBP_DBVT_MIN_LENGTH_V2 ) {
						result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1025 );
						return result;
					}
				} else {
					result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1025 );
					return result;
				}
			}
			// The first four bytes must equal the tag in Misc.m_bytearrayDBVT. On a mismatch every later offset
			// would be meaningless, so the check stops at once instead of collecting field errors.
			if( ( Misc.CompareBytes( data, offset, Misc.m_bytearrayDBVT, 0, 4 ) != 0 ) ) {
				result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 972 );
				return result;
			}
			offset += 4;
			// Each flag becomes 1 only when its header byte is 74. It stays 0 for 78, for any
			// other byte, and when the record ends before that flag byte is reached. Only flags
			// equal to 1 make the method look for a block after the header.
			int hasDbs5 = 0;
			int hasDbvk = 0;
			int hasDbvs = 0;
			int hasDbva = 0;
			int hasDbvf = 0;
			int hasDbos = 0;
			int hasDboa = 0;
			int hasDbws = 0;
			int hasDbwa = 0;
			// From here on, a failing field adds its code and offset still moves by the field's
			// full width. Later fields therefore stay at their fixed positions, and one bad field
			// does not shift the rest.
			if( !Misc.pfd_svchk_is_num( data, offset, 4 ) ) {
				EUBP_ADD_ERROR( record, 973 );
			}
			offset += 4;
			int month;
			// The two bytes must be digits and their value must lie in 1 to 12. For example, "07"
			// passes, while "13" or a non-digit pair both add 974.
			if( Misc.pfd_svchk_is_num( data, offset, 2 ) ) {
				month = Misc.pfd_svchk_get_int( data, offset, 2 );
				if( ( month < 1 ) || ( month > 12 ) ) {
					EUBP_ADD_ERROR( record, 974 );
				}
			} else {
				EUBP_ADD_ERROR( record, 974 );
			}
			offset += 2;
			int companyNumber;
			// Before version 4 the 8-digit value is always checked. It fails with 975 if
			// pfd_svchk_get_int gives -1 or pfd_svchk_betrnr returns nonzero, and the 7 bytes
			// after it must be blank, which is also reported as 975.
			if( ( version < 4 ) ) {
				companyNumber = Misc.pfd_svchk_get_int( data, offset, 8 );
				if( ( ( -1 == companyNumber ) || ( Misc.pfd_svchk_betrnr( companyNumber, 2L, 0 ) != 0 ) ) ) {
					EUBP_ADD_ERROR( record, 975 );
				}
				offset += 8;
				if( !Misc.pfd_svchk_is_empty( data, offset, 7 ) ) {
					EUBP_ADD_ERROR( record, 975 );
				}
				offset += 7;
			} else if( !Misc.pfd_svchk_is_empty( data, offset, 15 ) ) {
				companyNumber = Misc.pfd_svchk_get_int( data, offset, 8 );
				if( ( ( -1 == companyNumber ) || ( Misc.pfd_svchk_betrnr( companyNumber, 2L, 0 ) != 0 ) ) ) {
					EUBP_ADD_ERROR( record, 975 );
				}
				offset += 8;
				if( !Misc.pfd_svchk_is_empty( data, offset, 7 ) ) {
					EUBP_ADD_ERROR( record, 975 );
				}
				offset += 7;
			} else {
				offset += 15;
			}
			// Four 3-byte fields in a row must be all digits. Each one has its own code, 976 to
			// 979.
			if( !Misc.pfd_svchk_is_num( data, offset, 3 ) ) {
				EUBP_ADD_ERROR( record, 976 );
			}
			offset += 3;
			if( !Misc.pfd_svchk_is_num( data, offset, 3 ) ) {
				EUBP_ADD_ERROR( record, 977 );
			}
			offset += 3;
			if( !Misc.pfd_svchk_is_num( data, offset, 3 ) ) {
				EUBP_ADD_ERROR( record, 978 );
			}
			offset += 3;
			if( !Misc.pfd_svchk_is_num( data, offset, 3 ) ) {
				EUBP_ADD_ERROR( record, 979 );
			}
			offset += 3;
			// Before version 4 this field is two digits. From version 4 it is three digits or
			// blank. This single byte is the whole difference between the 158- and 159-byte header
			// lengths used below.
			if( ( version < 4 ) ) {
				if( !Misc.pfd_svchk_is_num( data, offset, 2 ) ) {
					EUBP_ADD_ERROR( record, 980 );
				}
				offset += 2;
			} else {
				if( ( !Misc.pfd_svchk_is_num( data, offset, 3 ) && !Misc.pfd_svchk_is_empty( data, offset, 3 ) ) ) {
					EUBP_ADD_ERROR( record, 981 );
				}
				offset += 3;
			}
			// This byte must be 74 or 78, the same two values the flag bytes use later. Its value
			// is only checked, not kept.
			if( ( 74 != data[offset] && 78 != data[offset] ) ) {
				EUBP_ADD_ERROR( record, 982 );
			}
			offset++;
			if( ( !Misc.pfd_svchk_is_num( data, offset, 3 ) && !Misc.pfd_svchk_is_empty( data, offset, 3 ) ) ) {
				EUBP_ADD_ERROR( record, 983 );
			}
			offset += 3;
			int remaining;
			// remaining counts the record bytes left at this point, and it is reduced after every
			// field. Once it drops below a field's width, that field is checked against a buffer
			// from Misc.CopySegment instead of data. A record ending inside this tail is therefore
			// not read at offset.
			if( ( version < 4 ) ) {
				remaining = length - EUBP_DBVT_MIN_LENGTH_PGS;
			} else {
				remaining = length - EUBP_DBVT_MIN_LENGTH_PGS_V2;
			}
			byte[] padded;
			// With remaining below 1, pfd_svchk_is_num sees the one-byte buffer from
			// CopySegment(null, 0, 0, 1) at index 0. Otherwise it sees data at offset. This same
			// pattern covers the next three single-digit fields, 984 to 987.
			if( !Misc.pfd_svchk_is_num( ( padded = ( ( 1 > remaining ) ?
				Misc.CopySegment( null, 0, 0, 1 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 1 ) ) {
				EUBP_ADD_ERROR( record, 984 );
			}
			offset++;
			remaining -= 1;
			if( !Misc.pfd_svchk_is_num( ( padded = ( ( 1 > remaining ) ?
				Misc.CopySegment( null, 0, 0, 1 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 1 ) ) {
				EUBP_ADD_ERROR( record, 985 );
			}
			offset++;
			remaining -= 1;
			if( !Misc.pfd_svchk_is_num( ( padded = ( ( 1 > remaining ) ?
				Misc.CopySegment( null, 0, 0, 1 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 1 ) ) {
				EUBP_ADD_ERROR( record, 986 );
			}
			offset++;
			remaining -= 1;
			if( !Misc.pfd_svchk_is_num( ( padded = ( ( 1 > remaining ) ?
				Misc.CopySegment( null, 0, 0, 1 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 1 ) ) {
				EUBP_ADD_ERROR( record, 987 );
			}
			offset++;
			remaining -= 1;
			// padded is set once and then read up to three times, so all three comparisons test
			// the same byte. The byte must be 32, 43 or 45. This byte-plus-10-byte pair repeats
			// nine times, with codes 988 to 1005, which makes 99 bytes.
			padded = ( 1 > remaining ) ? Misc.CopySegment( null, 0, 0, 1 ) : null;
			if( ( ( 32 != ( padded != null ? padded[0] : data[offset] ) ) && ( 43 != ( padded != null ? padded[0] : data[offset] ) ) && ( 45 != ( padded != null ? padded[0] : data[offset] ) ) ) ) {
				EUBP_ADD_ERROR( record, 988 );
			}
			offset++;
			remaining -= 1;
			// When fewer than 10 bytes remain, CopySegment builds a 10-byte buffer from the bytes
			// left. For example, with remaining 6 it is built from the last 6 record bytes. The
			// field passes if that buffer or data is all digits or all blank.
			if( ( !Misc.pfd_svchk_is_num( ( padded = ( ( 10 > remaining ) ?
				Misc.CopySegment( data, offset, remaining, 10 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) && !Misc.pfd_svchk_is_empty( padded != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) ) ) {
				EUBP_ADD_ERROR( record, 989 );
			}
			offset += 10;
			remaining -= 10;
			padded = ( 1 > remaining ) ? Misc.CopySegment( null, 0, 0, 1 ) : null;
			if( ( ( 32 != ( padded != null ? padded[0] : data[offset] ) ) && ( 43 != ( padded != null ? padded[0] : data[offset] ) ) && ( 45 != ( padded != null ? padded[0] : data[offset] ) ) ) ) {
				EUBP_ADD_ERROR( record, 990 );
			}
			offset++;
			remaining -= 1;
			if( ( !Misc.pfd_svchk_is_num( ( padded = ( ( 10 > remaining ) ?
				Misc.CopySegment( data, offset, remaining, 10 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) && !Misc.pfd_svchk_is_empty( padded != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) ) ) {
				EUBP_ADD_ERROR( record, 991 );
			}
			offset += 10;
			remaining -= 10;
			padded = ( 1 > remaining ) ? Misc.CopySegment( null, 0, 0, 1 ) : null;
			if( ( ( 32 != ( padded != null ? padded[0] : data[offset] ) ) && ( 43 != ( padded != null ? padded[0] : data[offset] ) ) && ( 45 != ( padded != null ? padded[0] : data[offset] ) ) ) ) {
				EUBP_ADD_ERROR( record, 992 );
			}
			offset++;
			remaining -= 1;
			if( ( !Misc.pfd_svchk_is_num( ( padded = ( ( 10 > remaining ) ?
				Misc.CopySegment( data, offset, remaining, 10 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) && !Misc.pfd_svchk_is_empty( padded != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) ) ) {
				EUBP_ADD_ERROR( record, 993 );
			}
			offset += 10;
			remaining -= 10;
			padded = ( 1 > remaining ) ? Misc.CopySegment( null, 0, 0, 1 ) : null;
			if( ( ( 32 != ( padded != null ? padded[0] : data[offset] ) ) && ( 43 != ( padded != null ? padded[0] : data[offset] ) ) && ( 45 != ( padded != null ? padded[0] : data[offset] ) ) ) ) {
				EUBP_ADD_ERROR( record, 994 );
			}
			offset++;
			remaining -= 1;
			if( ( !Misc.pfd_svchk_is_num( ( padded = ( ( 10 > remaining ) ?
				Misc.CopySegment( data, offset, remaining, 10 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) && !Misc.pfd_svchk_is_empty( padded != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) ) ) {
				EUBP_ADD_ERROR( record, 995 );
			}
			offset += 10;
			remaining -= 10;
			padded = ( 1 > remaining ) ? Misc.CopySegment( null, 0, 0, 1 ) : null;
			if( ( ( 32 != ( padded != null ? padded[0] : data[offset] ) ) && ( 43 != ( padded != null ? padded[0] : data[offset] ) ) && ( 45 != ( padded != null ? padded[0] : data[offset] ) ) ) ) {
				EUBP_ADD_ERROR( record, 996 );
			}
			offset++;
			remaining -= 1;
			if( ( !Misc.pfd_svchk_is_num( ( padded = ( ( 10 > remaining ) ?
				Misc.CopySegment( data, offset, remaining, 10 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) && !Misc.pfd_svchk_is_empty( padded != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) ) ) {
				EUBP_ADD_ERROR( record, 997 );
			}
			offset += 10;
			remaining -= 10;
			padded = ( 1 > remaining ) ? Misc.CopySegment( null, 0, 0, 1 ) : null;
			if( ( ( 32 != ( padded != null ? padded[0] : data[offset] ) ) && ( 43 != ( padded != null ? padded[0] : data[offset] ) ) && ( 45 != ( padded != null ? padded[0] : data[offset] ) ) ) ) {
				EUBP_ADD_ERROR( record, 998 );
			}
			offset++;
			remaining -= 1;
			if( ( !Misc.pfd_svchk_is_num( ( padded = ( ( 10 > remaining ) ?
				Misc.CopySegment( data, offset, remaining, 10 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) && !Misc.pfd_svchk_is_empty( padded != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) ) ) {
				EUBP_ADD_ERROR( record, 999 );
			}
			offset += 10;
			remaining -= 10;
			padded = ( 1 > remaining ) ? Misc.CopySegment( null, 0, 0, 1 ) : null;
			if( ( ( 32 != ( padded != null ? padded[0] : data[offset] ) ) && ( 43 != ( padded != null ? padded[0] : data[offset] ) ) && ( 45 != ( padded != null ? padded[0] : data[offset] ) ) ) ) {
				EUBP_ADD_ERROR( record, 1000 );
			}
			offset++;
			remaining -= 1;
			if( ( !Misc.pfd_svchk_is_num( ( padded = ( ( 10 > remaining ) ?
				Misc.CopySegment( data, offset, remaining, 10 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) && !Misc.pfd_svchk_is_empty( padded != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) ) ) {
				EUBP_ADD_ERROR( record, 1001 );
			}
			offset += 10;
			remaining -= 10;
			padded = ( 1 > remaining ) ? Misc.CopySegment( null, 0, 0, 1 ) : null;
			if( ( ( 32 != ( padded != null ? padded[0] : data[offset] ) ) && ( 43 != ( padded != null ? padded[0] : data[offset] ) ) && ( 45 != ( padded != null ? padded[0] : data[offset] ) ) ) ) {
				EUBP_ADD_ERROR( record, 1002 );
			}
			offset++;
			remaining -= 1;
			if( ( !Misc.pfd_svchk_is_num( ( padded = ( ( 10 > remaining ) ?
				Misc.CopySegment( data, offset, remaining, 10 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) && !Misc.pfd_svchk_is_empty( padded != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) ) ) {
				EUBP_ADD_ERROR( record, 1003 );
			}
			offset += 10;
			remaining -= 10;
			padded = ( 1 > remaining ) ? Misc.CopySegment( null, 0, 0, 1 ) : null;
			if( ( ( 32 != ( padded != null ? padded[0] : data[offset] ) ) && ( 43 != ( padded != null ? padded[0] : data[offset] ) ) && ( 45 != ( padded != null ? padded[0] : data[offset] ) ) ) ) {
				EUBP_ADD_ERROR( record, 1004 );
			}
			offset++;
			remaining -= 1;
			if( ( !Misc.pfd_svchk_is_num( ( padded = ( ( 10 > remaining ) ?
				Misc.CopySegment( data, offset, remaining, 10 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) && !Misc.pfd_svchk_is_empty( padded != null ? padded : data, ( null != padded ) ? 0 : offset, 10 ) ) ) {
				EUBP_ADD_ERROR( record, 1005 );
			}
			offset += 10;
			remaining -= 10;
			// Flag bytes are read only while remaining is positive. If the record ends first, the
			// flag keeps 0 and no block of that kind is expected. Each flag has an even code, 1006
			// to 1022, and the odd code after it is used later when its block tag is missing.
			if( remaining > 0 ) {
				if( 78 == data[offset] ) {
					hasDbvk = 0;
				} else if( 74 == data[offset] ) {
					hasDbvk = 1;
				} else {
					hasDbvk = 0;
					EUBP_ADD_ERROR( record, 1006 );
				}
			}
			offset++;
			remaining -= 1;
			if( remaining > 0 ) {
				if( 78 == data[offset] ) {
					hasDbvs = 0;
				} else if( 74 == data[offset] ) {
					hasDbvs = 1;
				} else {
					hasDbvs = 0;
					EUBP_ADD_ERROR( record, 1008 );
				}
			}
			offset++;
			remaining -= 1;
			if( remaining > 0 ) {
				if( 78 == data[offset] ) {
					hasDbvf = 0;
				} else if( 74 == data[offset] ) {
					hasDbvf = 1;
				} else {
					hasDbvf = 0;
					EUBP_ADD_ERROR( record, 1010 );
				}
			}
			offset++;
			remaining -= 1;
			if( remaining > 0 ) {
				if( 78 == data[offset] ) {
					hasDbva = 0;
				} else if( 74 == data[offset] ) {
					hasDbva = 1;
				} else {
					hasDbva = 0;
					EUBP_ADD_ERROR( record, 1012 );
				}
			}
			offset++;
			remaining -= 1;
			if( remaining > 0 ) {
				if( 78 == data[offset] ) {
					hasDbos = 0;
				} else if( 74 == data[offset] ) {
					hasDbos = 1;
				} else {
					hasDbos = 0;
					EUBP_ADD_ERROR( record, 1014 );
				}
			}
			offset++;
			remaining -= 1;
			if( remaining > 0 ) {
				if( 78 == data[offset] ) {
					hasDboa = 0;
				} else if( 74 == data[offset] ) {
					hasDboa = 1;
				} else {
					hasDboa = 0;
					EUBP_ADD_ERROR( record, 1016 );
				}
			}
			offset++;
			remaining -= 1;
			if( remaining > 0 ) {
				if( 78 == data[offset] ) {
					hasDbws = 0;
				} else if( 74 == data[offset] ) {
					hasDbws = 1;
				} else {
					hasDbws = 0;
					EUBP_ADD_ERROR( record, 1018 );
				}
			}
			offset++;
			remaining -= 1;
			if( remaining > 0 ) {
				if( 78 == data[offset] ) {
					hasDbwa = 0;
				} else if( 74 == data[offset] ) {
					hasDbwa = 1;
				} else {
					hasDbwa = 0;
					EUBP_ADD_ERROR( record, 1020 );
				}
			}
			offset++;
			remaining -= 1;
			if( remaining > 0 ) {
				if( 78 == data[offset] ) {
					hasDbs5 = 0;
				} else if( 74 == data[offset] ) {
					hasDbs5 = 1;
				} else {
					hasDbs5 = 0;
					EUBP_ADD_ERROR( record, 1022 );
				}
			}
			offset++;
			remaining -= 1;
			// The three bytes after the flags must be blank. When fewer than three remain, they
			// are padded through CopySegment the same way as the fields above.
			if( !Misc.pfd_svchk_is_empty( ( padded = ( ( 3 > remaining ) ?
				Misc.CopySegment( data, offset, remaining, 3 ) : null ) ) != null ? padded : data, ( null != padded ) ? 0 : offset, 3 ) ) {
				EUBP_ADD_ERROR( record, 1024 );
			}
			offset += 3;
			// The header length subtracted here is 158 before version 4 and 159 from version 4. The length added to the
			// result is EUBP_DBVT_LENGTH before version 4 and 159 from version 4.
			length -= ( version < 4 ) ? 158 : 159;
			if( ( version < 4 ) ) {
				result.m_iDataLength += EUBP_DBVT_LENGTH;
			} else {
				result.m_iDataLength += 159;
			}
			// Blocks must appear in this fixed order. A set flag whose block tag is not found at
			// offset adds its odd code, here 1007, and ends the method.
			if( hasDbvk == 1 ) {
				if( Misc.pfd_svchk_isdb( Misc.m_bytearrayDBVK, 0, data, offset, length ) == 0 ) {
					result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1007 );
					return result;
				}
				// Only a result of 9 stops the walk. Any other result lets the method go on, and
				// the block is always taken as 128 bytes, whatever the validator read.
				if( eubp_dbvk( record, data, offset, length, version ) == 9 ) {
					result.m_iErrorCount = 9;
					return result;
				}
				offset += 128;
				length -= 128;
				result.m_iDataLength += 128;
			}
			if( hasDbvs == 1 ) {
				if( Misc.pfd_svchk_isdb( Misc.m_bytearrayDBVS, 0, data, offset, length ) == 0 ) {
					result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1009 );
					return result;
				}
				if( eubp_dbvs( record, data, offset, length, version ) == 9 ) {
					result.m_iErrorCount = 9;
					return result;
				}
				offset += 128;
				length -= 128;
				result.m_iDataLength += 128;
			}
			// The DBVF and DBVA blocks are 250 bytes in every version. Their validators get no
			// version argument.
			if( hasDbvf == 1 ) {
				if( Misc.pfd_svchk_isdb( Misc.m_bytearrayDBVF, 0, data, offset, length ) == 0 ) {
					result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1011 );
					return result;
				}
				if( eubp_dbvf( record, data, offset, length ) == 9 ) {
					result.m_iErrorCount = 9;
					return result;
				}
				offset += 250;
				length -= 250;
				result.m_iDataLength += 250;
			}
			if( hasDbva == 1 ) {
				if( Misc.pfd_svchk_isdb( Misc.m_bytearrayDBVA, 0, data, offset, length ) == 0 ) {
					result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1013 );
					return result;
				}
				if( eubp_dbva( record, data, offset, length ) == 9 ) {
					result.m_iErrorCount = 9;
					return result;
				}
				offset += 250;
				length -= 250;
				result.m_iDataLength += 250;
			}
			if( hasDbos == 1 ) {
				if( Misc.pfd_svchk_isdb( Misc.m_bytearrayDBOS, 0, data, offset, length ) == 0 ) {
					result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1015 );
					return result;
				}
				if( eubp_dbos( record, data, offset, length, version ) == 9 ) {
					result.m_iErrorCount = 9;
					return result;
				}
				// The DBOS, DBOA, DBWS and DBWA blocks are 416 bytes before version 4 and 438 from
				// version 4. For example, a version 4 record with only DBOA and DBWS set adds 876
				// to the 159-byte header.
				if( ( version < 4 ) ) {
					offset += 416;
					length -= 416;
					result.m_iDataLength += 416;
				} else {
					offset += 438;
					length -= 438;
					result.m_iDataLength += 438;
				}
			}
			if( hasDboa == 1 ) {
				if( Misc.pfd_svchk_isdb( Misc.m_bytearrayDBOA, 0, data, offset, length ) == 0 ) {
					result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1017 );
					return result;
				}
				if( eubp_dboa( record, data, offset, length, version ) == 9 ) {
					result.m_iErrorCount = 9;
					return result;
				}
				if( ( version < 4 ) ) {
					offset += 416;
					length -= 416;
					result.m_iDataLength += 416;
				} else {
					offset += 438;
					length -= 438;
					result.m_iDataLength += 438;
				}
			}
			if( hasDbws == 1 ) {
				if( Misc.pfd_svchk_isdb( Misc.m_bytearrayDBWS, 0, data, offset, length ) == 0 ) {
					result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1019 );
					return result;
				}
				if( ValidateDbwsRecord( record, data, offset, length, version ) == 9 ) {
					result.m_iErrorCount = 9;
					return result;
				}
				if( ( version < 4 ) ) {
					offset += 416;
					length -= 416;
					result.m_iDataLength += 416;
				} else {
					offset += 438;
					length -= 438;
					result.m_iDataLength += 438;
				}
			}
			if( hasDbwa == 1 ) {
				if( Misc.pfd_svchk_isdb( Misc.m_bytearrayDBWA, 0, data, offset, length ) == 0 ) {
					result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1021 );
					return result;
				}
				if( ValidateDbwaRecord( record, data, offset, length, version ) == 9 ) {
					result.m_iErrorCount = 9;
					return result;
				}
				if( ( version < 4 ) ) {
					offset += 416;
					length -= 416;
					result.m_iDataLength += 416;
				} else {
					offset += 438;
					length -= 438;
					result.m_iDataLength += 438;
				}
			}
			// DBS5 comes last and is 26 bytes. With only its flag set in version 4, m_iDataLength
			// ends at 159 + 26 = 185.
			if( hasDbs5 == 1 ) {
				if( Misc.pfd_svchk_isdb( Misc.m_bytearrayDBS5, 0, data, offset, length ) == 0 ) {
					result.m_iErrorCount = Misc.pfd_svchk_add_error( record, 1023 );
					return result;
				}
				if( ValidateDbs5Record( record, data, offset, length ) == 9 ) {
					result.m_iErrorCount = 9;
					return result;
				}
				offset += 26;
				length -= 26;
				result.m_iDataLength += 26;
			}
			// This point is reached only when every announced block had its tag and no validator
			// returned 9. m_iErrorCount is not assigned on this path, so header field errors show
			// up only in record.
			return result;
		}
		}
	}
