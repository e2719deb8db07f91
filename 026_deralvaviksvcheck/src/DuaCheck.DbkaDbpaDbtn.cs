/*
 * Checks three fixed-layout record blocks field by field, adding a numbered error to the shared
 * ErrorRecord for each field that fails. Each block starts with a 4-byte identifier followed by
 * fixed-width fields. Each method moves an offset forward through the record and keeps a count of
 * the bytes remaining. When fewer bytes remain than a field's width, that field is read from a
 * CopySegment copy at offset 0 instead of from data. Bit 1 of errors.m_iFlags lets shorter records
 * through, down to a minimum set per method. Only a too-short record or a wrong identifier ends a
 * check early, and each method returns m_iErrorCount, which also counts errors added before the
 * call.
 */
using java.lang;
using de.ralvavik.svcheck;

namespace de.ralvavik.svcheck
{
	public partial class DuaCheck : Object
	{
		/// <summary>
		/// Validates a DBKA record of 4+30+30+30+10+34+33+9+10+10+8 = 208 bytes. These are the
		/// identifier, three 30-byte lines, a postal code, a city, a street, a house number, an
		/// optional postal code, an unchecked field and a blank tail.
		/// </summary>
		internal static int ValidateAddressRecord(Misc.ErrorRecord errors, byte[] data, int offset, int length, Misc.Return_pfd_svchk_get_verarbdate processingDate)
		{
			// With flag bit 1 set, a record as short as 5 bytes passes, so every field after the
			// identifier may lie past the end and go through the copy branch.
			if (length < 208)
				if ((errors.m_iFlags & 1) != 0)
				{
					if (length < 5)
						return Misc.pfd_svchk_add_error(errors, 1098);
				}
				else
					return Misc.pfd_svchk_add_error(errors, 1098);
			if (Misc.CompareBytes(data, offset, Misc.DbkaBlockId, 0, 4) != 0)
				return Misc.pfd_svchk_add_error(errors, 1073);
			// length tracks the bytes left from offset; once it drops below a field's width, that
			// field is read from the copy.
			offset += 4;
			length += -4;
			byte[] field = length < 30 ? Misc.CopySegment(data, offset, length, 30) : null;
			if (Misc.pfd_svchk_is_empty(field != null ? field : data, field != null ? 0 : offset, 30))
				DUA_ADD_ERROR(errors, 1074);
			// Only the first line is required to be non-empty; the second and third 30-byte lines
			// are skipped unchecked.
			offset += 30;
			length += -30;
			offset += 30;
			length += -30;
			offset += 30;
			length += -30;
			field = length < 10 ? Misc.CopySegment(data, offset, length, 10) : null;
			// Only a -2 result is reported, and no country code is passed since this record has
			// none.
			if (Misc.CheckPostalCode(field != null ? field : data, field != null ? 0 : offset, 10, null, 0, 0, errors.m_iCharset, processingDate.m_iVerarbDate) == -2)
				DUA_ADD_ERROR(errors, 1075);
			offset += 10;
			length += -10;
			field = length < 34 ? Misc.CopySegment(data, offset, length, 34) : null;
			// Each listed negative result maps to its own code; any other result, success
			// included, adds nothing. Address type 0 is passed for lack of a country.
			switch (Misc.CheckCity(field != null ? field : data, field != null ? 0 : offset, 34, 0, errors.m_iCharset))
			{
				case -11:
					DUA_ADD_ERROR(errors, 1076);
					break;
				case -2:
					DUA_ADD_ERROR(errors, 1077);
					break;
				case -3:
					DUA_ADD_ERROR(errors, 1078);
					break;
				case -4:
					DUA_ADD_ERROR(errors, 1079);
					break;
				case -5:
					DUA_ADD_ERROR(errors, 1080);
					break;
				case -6:
					DUA_ADD_ERROR(errors, 1081);
					break;
				case -8:
					DUA_ADD_ERROR(errors, 1082);
					break;
				case -9:
					DUA_ADD_ERROR(errors, 1083);
					break;
			}
			offset += 34;
			length += -34;
			field = length < 33 ? Misc.CopySegment(data, offset, length, 33) : null;
			switch (Misc.pfd_svchk_str(field != null ? field : data, field != null ? 0 : offset, 33, 0, errors.m_iCharset, processingDate.m_iVerarbDate))
			{
				case -2:
					DUA_ADD_ERROR(errors, 1087);
					break;
				case -3:
					DUA_ADD_ERROR(errors, 1084);
					break;
				case -4:
					DUA_ADD_ERROR(errors, 1085);
					break;
				case -6:
					DUA_ADD_ERROR(errors, 1088);
					break;
				case -5:
					DUA_ADD_ERROR(errors, 1086);
					break;
				case -7:
					DUA_ADD_ERROR(errors, 1089);
					break;
				case -8:
					DUA_ADD_ERROR(errors, 1090);
					break;
				case -9:
					DUA_ADD_ERROR(errors, 1091);
					break;
				case -10:
					DUA_ADD_ERROR(errors, 1092);
					break;
			}
			offset += 33;
			length += -33;
			field = length < 9 ? Misc.CopySegment(data, offset, length, 9) : null;
			// Results -3 and -4 share error 1095.
			switch (Misc.pfd_svchk_hausnr(field != null ? field : data, field != null ? 0 : offset, 9, errors.m_iCharset))
			{
				case -1:
					DUA_ADD_ERROR(errors, 1093);
					break;
				case -2:
					DUA_ADD_ERROR(errors, 1094);
					break;
				case -4:
				case -3:
					DUA_ADD_ERROR(errors, 1095);
					break;
			}
			offset += 9;
			length += -9;
			field = length < 10 ? Misc.CopySegment(data, offset, length, 10) : null;
			// This second postal code is optional: it is checked only when non-empty, and again
			// only -2 is reported.
			if (!Misc.pfd_svchk_is_empty(field != null ? field : data, field != null ? 0 : offset, 10))
				if (Misc.CheckPostalCode(field != null ? field : data, field != null ? 0 : offset, 10, null, 0, 0, errors.m_iCharset, processingDate.m_iVerarbDate) == -2)
					DUA_ADD_ERROR(errors, 1096);
			offset += 10;
			length += -10;
			// Unchecked 10-byte field.
			offset += 10;
			length += -10;
			// The trailing 8 bytes must be blank.
			field = length < 8 ? Misc.CopySegment(data, offset, length, 8) : null;
			if (!Misc.pfd_svchk_is_empty(field != null ? field : data, field != null ? 0 : offset, 8))
				DUA_ADD_ERROR(errors, 1097);
			return errors.m_iErrorCount;
		}

		/// <summary>
		/// Validates a DBPA record of 4+30+30+30+10+34+33+9+10+10+3+1+4 = 208 bytes. Postal code,
		/// city and street checks need the country's address type, which comes later in the record.
		/// So their offsets and emptiness are noted first, and the checks run after the country
		/// lookup.
		/// </summary>
		internal static int ValidatePostalAddressRecord(Misc.ErrorRecord errors, byte[] data, int offset, int length, Misc.Return_pfd_svchk_get_verarbdate processingDate)
		{
			int postalCodeOffset = 0;
			int cityOffset = 0;
			if (length < 208)
				if ((errors.m_iFlags & 1) != 0)
				{
					// The flagged minimum of 139 covers the identifier, the three lines, the
					// postal code and the city (138 bytes), which are read straight from data with
					// no copy path.
					if (length < 139)
						return Misc.pfd_svchk_add_error(errors, 1139);
				}
				else
					return Misc.pfd_svchk_add_error(errors, 1139);
			if (Misc.CompareBytes(data, offset, Misc.DbpaBlockId, 0, 4) != 0)
				return Misc.pfd_svchk_add_error(errors, 1106);
			offset += 4;
			length += -4;
			// A non-empty first line that starts with a space gets 1108. An empty one is reported
			// later, and only when the indicator byte is not 76.
			int firstLineEmpty = 0;
			if (Misc.pfd_svchk_is_empty(data, offset, 30))
				firstLineEmpty = 1;
			else if ((sbyte)data[offset] == 32)
				DUA_ADD_ERROR(errors, 1108);
			offset += 30;
			length += -30;
			offset += 30;
			length += -30;
			offset += 30;
			length += -30;
			// postalCodeMissing is cleared by a filled second postal code, a nonzero country
			// address type or indicator 76. If it is still set at the end, 1109 is added.
			int postalCodeEmpty = 0;
			int postalCodeMissing = 0;
			if (Misc.pfd_svchk_is_empty(data, offset, 10))
			{
				postalCodeEmpty = 1;
				postalCodeMissing = 1;
			}
			else
				postalCodeOffset = offset;
			offset += 10;
			length += -10;
			int cityEmpty = 0;
			if (Misc.pfd_svchk_is_empty(data, offset, 34))
				cityEmpty = 1;
			else
				cityOffset = offset;
			offset += 34;
			length += -34;
			// The street is only located here; its check waits for the address type. Keeping
			// streetData and streetOffset lets that later check read the same bytes.
			byte[] streetData = length < 33 ? Misc.CopySegment(data, offset, length, 33) : data;
			int streetOffset = length < 33 ? 0 : offset;
			offset += 33;
			length += -33;
			byte[] field = length < 9 ? Misc.CopySegment(data, offset, length, 9) : null;
			switch (Misc.pfd_svchk_hausnr(field != null ? field : data, field != null ? 0 : offset, 9, errors.m_iCharset))
			{
				case -1:
					DUA_ADD_ERROR(errors, 1131);
					break;
				case -2:
					DUA_ADD_ERROR(errors, 1132);
					break;
				case -4:
				case -3:
					DUA_ADD_ERROR(errors, 1133);
					break;
			}
			offset += 9;
			length += -9;
			field = length < 10 ? Misc.CopySegment(data, offset, length, 10) : null;
			int poBoxPostalCodeEmpty = 0;
			if (Misc.pfd_svchk_is_empty(field != null ? field : data, field != null ? 0 : offset, 10))
				poBoxPostalCodeEmpty = 1;
			else
			{
				postalCodeMissing = 0;
				// Only the first 5 bytes are read as a number, which must be 1000 to 99999; for
				// example, 00999 gives 999 and adds 1135.
				int poBoxPostalCode = Misc.pfd_svchk_get_int(field != null ? field : data, field != null ? 0 : offset, 5);
				if (poBoxPostalCode < 1000 || poBoxPostalCode > 99999)
					DUA_ADD_ERROR(errors, 1135);
			}
			offset += 10;
			length += -10;
			// Unchecked 10-byte field.
			offset += 10;
			length += -10;
			field = length < 3 ? Misc.CopySegment(data, offset, length, 3) : null;
			int countryCodeLength = 3;
			// countryCode is a separate 3-byte copy, passed to CheckPostalCode at offset 0.
			byte[] countryCode = Misc.CopySegment(field != null ? field : data, field != null ? 0 : offset, countryCodeLength, countryCodeLength);
			Misc.Return_pfd_svchk_ldkz country = Misc.LookupKennzeichen(field != null ? field : data, field != null ? 0 : offset, countryCodeLength, processingDate.m_iVerarbDate);
			if (country.m_iReturn == -2)
				DUA_ADD_ERROR(errors, 1136);
			// A nonzero address type lifts the need for a postal code.
			if (country.m_iAddressType != 0)
				postalCodeMissing = 0;
			// These deferred checks use the offsets noted earlier. An empty postal code or city
			// skips its check here and is judged by the indicator rules below.
			if (postalCodeEmpty != 1)
			{
				switch (Misc.CheckPostalCode(data, postalCodeOffset, 10, countryCode, 0, country.m_iLength, errors.m_iCharset, processingDate.m_iVerarbDate))
				{
					case -2:
						DUA_ADD_ERROR(errors, 1110);
						break;
					case -3:
						DUA_ADD_ERROR(errors, 1111);
						break;
					case -4:
						DUA_ADD_ERROR(errors, 1112);
						break;
					case -5:
						DUA_ADD_ERROR(errors, 1113);
						break;
				}
			}
			if (cityEmpty != 1)
			{
				switch (Misc.CheckCity(data, cityOffset, 34, country.m_iAddressType, errors.m_iCharset))
				{
					case -2:
						DUA_ADD_ERROR(errors, 1115);
						break;
					case -3:
						DUA_ADD_ERROR(errors, 1116);
						break;
					case -4:
						DUA_ADD_ERROR(errors, 1117);
						break;
					case -5:
						DUA_ADD_ERROR(errors, 1118);
						break;
					case -7:
					case -6:
						DUA_ADD_ERROR(errors, 1119);
						break;
					case -8:
						DUA_ADD_ERROR(errors, 1120);
						break;
					case -10:
					case -9:
						DUA_ADD_ERROR(errors, 1121);
						break;
				}
			}
			switch (Misc.pfd_svchk_str(streetData, streetOffset, 33, country.m_iAddressType, errors.m_iCharset, processingDate.m_iVerarbDate))
			{
				case -3:
					DUA_ADD_ERROR(errors, 1122);
					break;
				case -4:
					DUA_ADD_ERROR(errors, 1123);
					break;
				case -5:
					DUA_ADD_ERROR(errors, 1124);
					break;
				case -2:
					DUA_ADD_ERROR(errors, 1125);
					break;
				case -6:
					DUA_ADD_ERROR(errors, 1126);
					break;
				case -7:
					DUA_ADD_ERROR(errors, 1127);
					break;
				case -8:
					DUA_ADD_ERROR(errors, 1128);
					break;
				case -9:
					DUA_ADD_ERROR(errors, 1129);
					break;
				case -10:
					DUA_ADD_ERROR(errors, 1130);
					break;
			}
			offset += 3;
			length += -3;
			field = length < 1 ? Misc.CopySegment(data, offset, length, 1) : null;
			// The indicator byte must be a space or 76. Any other value adds 1137 and is then
			// treated like a space below.
			if ((field != null ? (sbyte)field[0] : (sbyte)data[offset]) != 32)
			{
				if ((field != null ? (sbyte)field[0] : (sbyte)data[offset]) != 76)
					DUA_ADD_ERROR(errors, 1137);
			}
			// Unless the indicator is 76, the first line and the city must be filled, and at least
			// one of the two postal codes. Example: both postal codes empty, indicator space and
			// address type 0 add both 1134 and 1109.
			if ((field != null ? (sbyte)field[0] : (sbyte)data[offset]) != 76)
			{
				if (firstLineEmpty == 1)
					DUA_ADD_ERROR(errors, 1107);
				if (cityEmpty == 1)
					DUA_ADD_ERROR(errors, 1114);
				if (postalCodeEmpty == 1 && poBoxPostalCodeEmpty == 1)
					DUA_ADD_ERROR(errors, 1134);
			}
			else
				postalCodeMissing = 0;
			if (postalCodeMissing != 0)
				DUA_ADD_ERROR(errors, 1109);
			offset++;
			length += -1;
			field = length < 4 ? Misc.CopySegment(data, offset, length, 4) : null;
			// The last 4 bytes must be blank.
			if (!Misc.pfd_svchk_is_empty(field != null ? field : data, field != null ? 0 : offset, 4))
				DUA_ADD_ERROR(errors, 1138);
			offset += 4;
			length += -4;
			return errors.m_iErrorCount;
		}

		/// <summary>
		/// Validates a DBTN record of 4 + 3*32 + 8 = 108 bytes. Each 32-byte group holds a marker
		/// byte, two 8-digit dates, an 8-digit company number and 7 blank bytes, and each group has
		/// its own error codes.
		/// </summary>
		internal static int ValidateDateRangeRecord(Misc.ErrorRecord errors, byte[] data, int offset, int length, Misc.Return_pfd_svchk_get_verarbdate processingDate)
		{
			if (length < 108)
				if ((errors.m_iFlags & 1) != 0)
				{
					// 85 bytes reach through the third group's second date (4+32+32+1+8+8), so
					// only the fields after it use the copy branch.
					if (length < 85)
						return Misc.pfd_svchk_add_error(errors, 1160);
				}
				else
					return Misc.pfd_svchk_add_error(errors, 1160);
			if (Misc.CompareBytes(data, offset, Misc.DbtnBlockId, 0, 4) != 0)
				return Misc.pfd_svchk_add_error(errors, 1140);
			offset += 4;
			length += -4;
			// The marker must be byte 74, 78 or a space.
			if ((sbyte)data[offset] != 74 && (sbyte)data[offset] != 78 && (sbyte)data[offset] != 32)
				DUA_ADD_ERROR(errors, 1141);
			offset++;
			length += -1;
			int date;
			if (Misc.pfd_svchk_is_num(data, offset, 8))
			{
				// get_date gives -1 for an invalid date. The group's first date must also not lie
				// after the processing date unless that date is -1, which skips the comparison.
				// The second date is only checked for validity.
				date = Misc.pfd_svchk_get_date(data, offset, 1);
				if (date == -1)
					DUA_ADD_ERROR(errors, 1143);
				else if (processingDate.m_iVerarbDate != -1 && date > processingDate.m_iVerarbDate)
					DUA_ADD_ERROR(errors, 1144);
			}
			else
				DUA_ADD_ERROR(errors, 1142);
			offset += 8;
			length += -8;
			if (Misc.pfd_svchk_is_num(data, offset, 8))
			{
				if (Misc.pfd_svchk_get_date(data, offset, 1) == -1)
					DUA_ADD_ERROR(errors, 1146);
			}
			else
				DUA_ADD_ERROR(errors, 1145);
			offset += 8;
			length += -8;
			int companyNumber;
			if (Misc.pfd_svchk_is_num(data, offset, 8))
			{
				companyNumber = Misc.pfd_svchk_get_int(data, offset, 8);
				// Zero, or a nonzero result from pfd_svchk_betrnr, rejects the number. Non-numeric
				// input and a filled 7-byte tail add the same code 1161, so one group can add it
				// twice.
				if (companyNumber == 0 || Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
				{
					DUA_ADD_ERROR(errors, 1161);
				}
			}
			else
				DUA_ADD_ERROR(errors, 1161);
			offset += 8;
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
				DUA_ADD_ERROR(errors, 1161);
			offset += 7;
			// length drops by 8+7 here, after both offset steps.
			length += -15;
			if ((sbyte)data[offset] != 74 && (sbyte)data[offset] != 78 && (sbyte)data[offset] != 32)
				DUA_ADD_ERROR(errors, 1147);
			offset++;
			length += -1;
			if (Misc.pfd_svchk_is_num(data, offset, 8))
			{
				date = Misc.pfd_svchk_get_date(data, offset, 1);
				if (date == -1)
					DUA_ADD_ERROR(errors, 1149);
				else if (processingDate.m_iVerarbDate != -1 && date > processingDate.m_iVerarbDate)
					DUA_ADD_ERROR(errors, 1150);
			}
			else
				DUA_ADD_ERROR(errors, 1148);
			offset += 8;
			length += -8;
			if (Misc.pfd_svchk_is_num(data, offset, 8))
			{
				if (Misc.pfd_svchk_get_date(data, offset, 1) == -1)
					DUA_ADD_ERROR(errors, 1152);
			}
			else
				DUA_ADD_ERROR(errors, 1151);
			offset += 8;
			length += -8;
			if (Misc.pfd_svchk_is_num(data, offset, 8))
			{
				companyNumber = Misc.pfd_svchk_get_int(data, offset, 8);
				if (companyNumber == 0 || Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
				{
					DUA_ADD_ERROR(errors, 1162);
				}
			}
			else
				DUA_ADD_ERROR(errors, 1162);
			offset += 8;
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
				DUA_ADD_ERROR(errors, 1162);
			offset += 7;
			length += -15;
			if ((sbyte)data[offset] != 74 && (sbyte)data[offset] != 78 && (sbyte)data[offset] != 32)
				DUA_ADD_ERROR(errors, 1153);
			offset++;
			length += -1;
			if (Misc.pfd_svchk_is_num(data, offset, 8))
			{
				date = Misc.pfd_svchk_get_date(data, offset, 1);
				if (date == -1)
					DUA_ADD_ERROR(errors, 1155);
				else if (processingDate.m_iVerarbDate != -1 && date > processingDate.m_iVerarbDate)
					DUA_ADD_ERROR(errors, 1156);
			}
			else
				DUA_ADD_ERROR(errors, 1154);
			offset += 8;
			length += -8;
			if (Misc.pfd_svchk_is_num(data, offset, 8))
			{
				if (Misc.pfd_svchk_get_date(data, offset, 1) == -1)
					DUA_ADD_ERROR(errors, 1158);
			}
			else
				DUA_ADD_ERROR(errors, 1157);
			offset += 8;
			length += -8;
			// From here on, the third group may lie past a shortened record and is read through
			// the copy path.
			byte[] field = length < 8 ? Misc.CopySegment(data, offset, length, 8) : null;
			if (Misc.pfd_svchk_is_num(field != null ? field : data, field != null ? 0 : offset, 8))
			{
				companyNumber = Misc.pfd_svchk_get_int(field != null ? field : data, field != null ? 0 : offset, 8);
				if (companyNumber == 0 || Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
				{
					DUA_ADD_ERROR(errors, 1163);
				}
			}
			else
				DUA_ADD_ERROR(errors, 1163);
			offset += 8;
			length += -8;
			field = length < 7 ? Misc.CopySegment(data, offset, length, 7) : null;
			if (!Misc.pfd_svchk_is_empty(field != null ? field : data, field != null ? 0 : offset, 7))
				DUA_ADD_ERROR(errors, 1163);
			offset += 7;
			length += -7;
			field = length < 8 ? Misc.CopySegment(data, offset, length, 8) : null;
			// The trailing 8 bytes must be blank.
			if (!Misc.pfd_svchk_is_empty(field != null ? field : data, field != null ? 0 : offset, 8))
				DUA_ADD_ERROR(errors, 1159);
			return errors.m_iErrorCount;
		}
	}
}
