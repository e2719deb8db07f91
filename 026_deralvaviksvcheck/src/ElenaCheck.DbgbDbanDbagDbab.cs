/*
 * Validates four fixed-width record types in a byte buffer, each starting with its own four-byte
 * tag, and reports field errors into a shared ErrorRecord. Each method walks its record field by
 * field, moving pos forward and shrinking len by each field's width. It turns the negative return
 * codes of the Misc field checkers into its own error numbers. A record that is too short, or has
 * the wrong tag, ends the method at once. Any later field failure is recorded and checking goes
 * on, so one call can report many errors, and every method returns errors.m_iErrorCount. The
 * processing date in verarb controls the date-dependent rules.
 */
using System;

namespace de.ralvavik.svcheck
{
	using ErrorRecord = Misc.ErrorRecord;
	using Return_pfd_svchk_get_verarbdate = Misc.Return_pfd_svchk_get_verarbdate;
	using Return_pfd_svchk_ldkz = Misc.Return_pfd_svchk_ldkz;
	public partial class ElenaCheck : java.lang.Object
	{
		/// <summary>
		/// Checks a block laid out as tag (4), name (30), two 20-byte fields, birth date (8), one
		/// code byte and a 34-byte city. mode and strict control the day/month check and the city
		/// check, and nameRequired makes the name and city mandatory. abLength is compared with
		/// ELENA_DBAB_LENGTH to decide whether the day/month rule applies.
		/// </summary>
		internal static int elena_dbgb(ErrorRecord errors, byte[] data, int pos, int len, Return_pfd_svchk_get_verarbdate verarb, int mode, bool strict, byte[] reserved, int nameRequired, int abLength)
		{
			bool checkStrict = strict;
			// A short record is tolerated only when m_iFlags is 1 or 3, and even then it must
			// reach ELENA_DBGB_MIN_LENGTH. With any other flag value, a record below
			// ELENA_DBGB_LENGTH fails with 283 and nothing else is checked.
			if (len < ELENA_DBGB_LENGTH)
			{
				if ((errors.m_iFlags == 1) || (errors.m_iFlags == 3))
				{
					if (len < ELENA_DBGB_MIN_LENGTH)
					{
						return Misc.pfd_svchk_add_error(errors, 283);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(errors, 283);
				}
			}
			// A wrong tag returns immediately, because the field offsets below only make sense for
			// this record type.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBGB, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 256);
			}
			pos += 4;
			len -= 4;
			// Name checker codes -2 to -10 map one-to-one onto errors 258 to 266. Any other code,
			// including success, goes to the default branch.
			switch (Misc.CheckNameField(data, pos, 30, errors.m_iCharset, verarb.m_iVerarbDate, 6))
			{
				case -2:
					ELENA_ADD_ERROR(errors, 258);
					break;
				case -3:
					ELENA_ADD_ERROR(errors, 259);
					break;
				case -4:
					ELENA_ADD_ERROR(errors, 260);
					break;
				case -5:
					ELENA_ADD_ERROR(errors, 261);
					break;
				case -6:
					ELENA_ADD_ERROR(errors, 262);
					break;
				case -7:
					ELENA_ADD_ERROR(errors, 263);
					break;
				case -8:
					ELENA_ADD_ERROR(errors, 264);
					break;
				case -9:
					ELENA_ADD_ERROR(errors, 265);
					break;
				case -10:
					ELENA_ADD_ERROR(errors, 266);
					break;
				default:
					// The required-name test runs only when the checker reported none of the
					// mapped codes, so a malformed name never also gets 257. Any nonzero
					// nameRequired triggers this test.
					if ((nameRequired != 0) && (Misc.pfd_svchk_string_length(data, pos, 30) < 2))
					{
						ELENA_ADD_ERROR(errors, 257);
					}
					break;
			}
			pos += 30;
			len -= 30;
			if (Misc.pfd_svchk_vosa(data, pos, 20, errors.m_iCharset) != 0)
			{
				ELENA_ADD_ERROR(errors, 267);
			}
			pos += 20;
			len -= 20;
			if (Misc.CheckNameAddition(data, pos, 20, errors.m_iCharset) != 0)
			{
				ELENA_ADD_ERROR(errors, 268);
			}
			pos += 20;
			len -= 20;
			// The date is parsed only if all 8 bytes are numeric, so a non-numeric value yields
			// 269 alone and never 271.
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				ELENA_ADD_ERROR(errors, 269);
			}
			else
			{
				int birthDate = Misc.pfd_svchk_get_gebdat(data, pos, 1);
				if (birthDate == -1)
				{
					ELENA_ADD_ERROR(errors, 271);
				}
				else
				{
					// A processing date of -1 means none is known, so both range checks are
					// skipped. The birth date must lie between the processing date minus 150 years
					// and the processing date itself.
					if (verarb.m_iVerarbDate != -1)
					{
						if (birthDate > verarb.m_iVerarbDate)
						{
							ELENA_ADD_ERROR(errors, 273);
						}
						else
						{
							if (birthDate < Misc.pfd_svchk_sub_150years(verarb.m_iVerarbDate))
							{
								ELENA_ADD_ERROR(errors, 272);
							}
						}
					}
					// The condition reduces to "processing date before 20100701, or abLength
					// equals ELENA_DBAB_LENGTH". An unknown date (-1) counts as before 20100701,
					// so the check still applies then.
					if ((verarb.m_iVerarbDate < 20100701) || ((verarb.m_iVerarbDate >= 20100701) && (abLength == ELENA_DBAB_LENGTH)))
					{
						if (checkStrict && (mode == 0))
						{
							// The date is read as a yyyymmdd integer. For example, 19750400 gives
							// month (19750400 / 100) % 100 = 4 and day 0, which raises 270.
							int month = (birthDate / 100) % 100;
							int day = birthDate % 100;
							if ((month == 0) || (day == 0))
							{
								ELENA_ADD_ERROR(errors, 270);
							}
						}
					}
				}
			}
			pos += 8;
			len -= 8;
			// Only two byte values are accepted for this one-byte field.
			if ((data[pos] != 77) && (data[pos] != 87))
			{
				ELENA_ADD_ERROR(errors, 274);
			}
			pos++;
			len -= 1;
			byte[] buffer;
			// When fewer than 34 bytes remain, the tail is copied into a 34-byte buffer so the
			// checker can read the full width at offset 0. Otherwise the checker reads data in
			// place at pos. The same pattern recurs in every field below.
			if (len < 34)
			{
				buffer = Misc.CopySegment(data, pos, len, 34);
			}
			else
			{
				buffer = null;
			}
			int cityMode;
			// A cityMode of -1 is passed to the city check when strict is off; otherwise the
			// caller's mode is passed through.
			if (checkStrict == false)
			{
				cityMode = -1;
			}
			else
			{
				cityMode = mode;
			}
			// An empty city raises 275 only when nameRequired is exactly 1, a stricter test than
			// the nonzero test used for the name.
			if (Misc.pfd_svchk_is_empty((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 34))
			{
				if (nameRequired == 1)
				{
					ELENA_ADD_ERROR(errors, 275);
				}
			}
			else
			{
				// Codes not listed here, including success, add no error.
				switch (Misc.pfd_svchk_ort2((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 34, errors.m_iCharset, cityMode, verarb.m_iVerarbDate))
				{
					case -2:
						ELENA_ADD_ERROR(errors, 276);
						break;
					case -3:
						ELENA_ADD_ERROR(errors, 277);
						break;
					case -6:
						ELENA_ADD_ERROR(errors, 278);
						break;
					case -4:
						ELENA_ADD_ERROR(errors, 279);
						break;
					case -5:
						ELENA_ADD_ERROR(errors, 280);
						break;
					case -12:
						ELENA_ADD_ERROR(errors, 281);
						break;
					case -9:
						ELENA_ADD_ERROR(errors, 282);
						break;
				}
			}
			return errors.m_iErrorCount;
		}
		/// <summary>
		/// Checks an address block: tag (4), country code (3), postal code (10), city (34), street
		/// (33), house number (9) and supplement (40). With m_iFlags 1 or 3, a record holding just
		/// its tag is accepted. Short trailing fields are then checked through padded copies
		/// instead of failing the length test.
		/// </summary>
		internal static int elena_dban(ErrorRecord errors, byte[] data, int pos, int len, Return_pfd_svchk_get_verarbdate verarb)
		{
			if (len < ELENA_DBAN_LENGTH)
			{
				if ((errors.m_iFlags == 1) || (errors.m_iFlags == 3))
				{
					if (len < 4)
					{
						return Misc.pfd_svchk_add_error(errors, 320);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(errors, 320);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.RecordTagDz, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 284);
			}
			pos += 4;
			len -= 4;
			byte[] buffer;
			if (len < 3)
			{
				buffer = Misc.CopySegment(data, pos, len, 3);
			}
			else
			{
				buffer = null;
			}
			int codeLength = 3;
			// The country code is copied into its own 3-byte array so the postal code check can
			// see it after pos has moved on.
			byte[] countryCode = Misc.CopySegment((buffer != null ? buffer : data), (buffer != null ? 0 : pos), codeLength, codeLength);
			// The lookup result is reused later: m_iLength feeds the postal code check, and
			// m_iAddressType feeds the city and street checks.
			Return_pfd_svchk_ldkz country = Misc.LookupKennzeichen((buffer != null ? buffer : data), (buffer != null ? 0 : pos), codeLength, verarb.m_iVerarbDate);
			if (country.m_iReturn == -2)
			{
				{
					ELENA_ADD_ERROR(errors, 285);
				}
			}
			else
			{
				// The prefix test runs only for a country code the lookup accepted. It compares
				// the first two bytes against YuTable and the first three against PrefixKm.
				if ((Misc.CompareBytes((buffer != null ? buffer : data), (buffer != null ? 0 : pos), Misc.YuTable, 0, 2) == 0) || (Misc.CompareBytes((buffer != null ? buffer : data), (buffer != null ? 0 : pos), Misc.PrefixKm, 0, 3) == 0))
				{
					ELENA_ADD_ERROR(errors, 286);
				}
			}
			pos += 3;
			len -= 3;
			if (len < 10)
			{
				buffer = Misc.CopySegment(data, pos, len, 10);
			}
			else
			{
				buffer = null;
			}
			// The postal code is judged together with the country code and the expected length
			// from the lookup.
			switch (Misc.CheckPostalCode((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 10, countryCode, 0, country.m_iLength, errors.m_iCharset, verarb.m_iVerarbDate))
			{
				case -1:
					ELENA_ADD_ERROR(errors, 287);
					break;
				case -2:
					ELENA_ADD_ERROR(errors, 288);
					break;
				case -3:
					ELENA_ADD_ERROR(errors, 289);
					break;
				case -4:
					ELENA_ADD_ERROR(errors, 290);
					break;
				case -5:
					ELENA_ADD_ERROR(errors, 291);
					break;
			}
			pos += 10;
			len -= 10;
			if (len < 34)
			{
				buffer = Misc.CopySegment(data, pos, len, 34);
			}
			else
			{
				buffer = null;
			}
			// Each mapped city code adds a different error number; unlisted codes add none.
			switch (Misc.CheckCity((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 34, country.m_iAddressType, errors.m_iCharset))
			{
				case -11:
					ELENA_ADD_ERROR(errors, 292);
					break;
				case -2:
					ELENA_ADD_ERROR(errors, 293);
					break;
				case -3:
					ELENA_ADD_ERROR(errors, 294);
					break;
				case -4:
					ELENA_ADD_ERROR(errors, 295);
					break;
				case -5:
					ELENA_ADD_ERROR(errors, 298);
					break;
				case -6:
					ELENA_ADD_ERROR(errors, 296);
					break;
				case -7:
					ELENA_ADD_ERROR(errors, 300);
					break;
				case -8:
					ELENA_ADD_ERROR(errors, 297);
					break;
				case -9:
					ELENA_ADD_ERROR(errors, 299);
					break;
				case -10:
					ELENA_ADD_ERROR(errors, 301);
					break;
			}
			pos += 34;
			len -= 34;
			if (len < 33)
			{
				buffer = Misc.CopySegment(data, pos, len, 33);
			}
			else
			{
				buffer = null;
			}
			switch (Misc.pfd_svchk_str((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 33, country.m_iAddressType, errors.m_iCharset, verarb.m_iVerarbDate))
			{
				case -1:
					ELENA_ADD_ERROR(errors, 304);
					break;
				case -2:
					ELENA_ADD_ERROR(errors, 306);
					break;
				case -3:
					ELENA_ADD_ERROR(errors, 302);
					break;
				case -4:
					ELENA_ADD_ERROR(errors, 303);
					break;
				case -6:
					ELENA_ADD_ERROR(errors, 307);
					break;
				case -5:
					ELENA_ADD_ERROR(errors, 305);
					break;
				case -7:
					ELENA_ADD_ERROR(errors, 308);
					break;
				case -8:
					ELENA_ADD_ERROR(errors, 309);
					break;
				case -9:
					ELENA_ADD_ERROR(errors, 310);
					break;
				case -10:
					ELENA_ADD_ERROR(errors, 311);
					break;
			}
			pos += 33;
			len -= 33;
			if (len < 9)
			{
				buffer = Misc.CopySegment(data, pos, len, 9);
			}
			else
			{
				buffer = null;
			}
			// Codes -3 and -4 share error 314.
			switch (Misc.pfd_svchk_hausnr((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 9, errors.m_iCharset))
			{
				case -1:
					ELENA_ADD_ERROR(errors, 312);
					break;
				case -2:
					ELENA_ADD_ERROR(errors, 313);
					break;
				case -4:
				case -3:
					ELENA_ADD_ERROR(errors, 314);
					break;
			}
			pos += 9;
			len -= 9;
			if (len < 40)
			{
				buffer = Misc.CopySegment(data, pos, len, 40);
			}
			else
			{
				buffer = null;
			}
			switch (Misc.CheckAddressSupplement((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 40, errors.m_iCharset))
			{
				case -1:
					ELENA_ADD_ERROR(errors, 315);
					break;
				case -2:
					ELENA_ADD_ERROR(errors, 316);
					break;
				case -3:
					ELENA_ADD_ERROR(errors, 317);
					break;
				case -4:
					ELENA_ADD_ERROR(errors, 318);
					break;
				case -5:
					ELENA_ADD_ERROR(errors, 319);
					break;
			}
			return errors.m_iErrorCount;
		}
		/// <summary>
		/// Checks a block with a mandatory field, an address and contact fields. version 1 selects
		/// ELENA_DBAG_LENGTH_V1 and a 40-byte email field. Any other version value selects
		/// ELENA_DBAG_LENGTH_V2 and a 70-byte email field.
		/// </summary>
		internal static int elena_dbag(ErrorRecord errors, byte[] data, int pos, int len, Return_pfd_svchk_get_verarbdate verarb, int mode, int version)
		{
			int minLength, emailLength;
			if (version == 1)
			{
				minLength = ELENA_DBAG_LENGTH_V1;
				emailLength = 40;
			}
			else
			{
				minLength = ELENA_DBAG_LENGTH_V2;
				emailLength = 70;
			}
			if (len < minLength)
			{
				if ((errors.m_iFlags == 1) || (errors.m_iFlags == 3))
				{
					// Unlike the other blocks, the tolerant path here needs at least 5 bytes, not
					// just the 4-byte tag.
					if (len < 5)
					{
						return Misc.pfd_svchk_add_error(errors, 364);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(errors, 364);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBAG, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 329);
			}
			pos += 4;
			len -= 4;
			// From processing date 20100914 onward with mode 1, only the length and tag are
			// checked; the rest of the block is skipped.
			if ((verarb.m_iVerarbDate >= 20100914) && (mode == 1))
			{
				return errors.m_iErrorCount;
			}
			byte[] buffer;
			if (len < 30)
			{
				buffer = Misc.CopySegment(data, pos, len, 30);
			}
			else
			{
				buffer = null;
			}
			if (Misc.pfd_svchk_is_empty((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 30))
			{
				ELENA_ADD_ERROR(errors, 330);
			}
			pos += 30;
			len -= 30;
			// The second and third 30-byte fields are skipped without any check.
			pos += 30;
			len -= 30;
			pos += 30;
			len -= 30;
			if (len < 3)
			{
				buffer = Misc.CopySegment(data, pos, len, 3);
			}
			else
			{
				buffer = null;
			}
			int codeLength = 3;
			byte[] countryCode = Misc.CopySegment((buffer != null ? buffer : data), (buffer != null ? 0 : pos), codeLength, codeLength);
			Return_pfd_svchk_ldkz country = Misc.LookupKennzeichen((buffer != null ? buffer : data), (buffer != null ? 0 : pos), codeLength, verarb.m_iVerarbDate);
			// Here only an unknown country code is reported; unlike elena_dban and elena_dbab,
			// there is no prefix test.
			if (country.m_iReturn == -2)
			{
				{
					ELENA_ADD_ERROR(errors, 331);
				}
			}
			pos += 3;
			len -= 3;
			if (len < 10)
			{
				buffer = Misc.CopySegment(data, pos, len, 10);
			}
			else
			{
				buffer = null;
			}
			// Codes -1 and -2 share error 332, and -3 adds no error in this block.
			switch (Misc.CheckPostalCode((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 10, countryCode, 0, country.m_iLength, errors.m_iCharset, verarb.m_iVerarbDate))
			{
				case -2:
				case -1:
					ELENA_ADD_ERROR(errors, 332);
					break;
				case -4:
					ELENA_ADD_ERROR(errors, 333);
					break;
				case -5:
					ELENA_ADD_ERROR(errors, 334);
					break;
			}
			pos += 10;
			len -= 10;
			if (len < 34)
			{
				buffer = Misc.CopySegment(data, pos, len, 34);
			}
			else
			{
				buffer = null;
			}
			switch (Misc.pfd_svchk_ort_elena((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 34, country.m_iAddressType, errors.m_iCharset))
			{
				case -11:
					ELENA_ADD_ERROR(errors, 335);
					break;
				case -2:
					ELENA_ADD_ERROR(errors, 336);
					break;
				case -3:
					ELENA_ADD_ERROR(errors, 337);
					break;
				case -4:
					ELENA_ADD_ERROR(errors, 338);
					break;
				case -5:
					ELENA_ADD_ERROR(errors, 341);
					break;
				case -14:
					ELENA_ADD_ERROR(errors, 339);
					break;
				case -8:
					ELENA_ADD_ERROR(errors, 340);
					break;
				case -13:
					ELENA_ADD_ERROR(errors, 342);
					break;
			}
			pos += 34;
			len -= 34;
			if (len < 33)
			{
				buffer = Misc.CopySegment(data, pos, len, 33);
			}
			else
			{
				buffer = null;
			}
			switch (Misc.pfd_svchk_str((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 33, country.m_iAddressType, errors.m_iCharset, verarb.m_iVerarbDate))
			{
				case -2:
					ELENA_ADD_ERROR(errors, 346);
					break;
				case -3:
					ELENA_ADD_ERROR(errors, 343);
					break;
				case -4:
					ELENA_ADD_ERROR(errors, 344);
					break;
				case -6:
					ELENA_ADD_ERROR(errors, 347);
					break;
				case -5:
					ELENA_ADD_ERROR(errors, 345);
					break;
				case -7:
					ELENA_ADD_ERROR(errors, 348);
					break;
				case -8:
					ELENA_ADD_ERROR(errors, 349);
					break;
				case -9:
					ELENA_ADD_ERROR(errors, 350);
					break;
				case -10:
					ELENA_ADD_ERROR(errors, 351);
					break;
			}
			pos += 33;
			len -= 33;
			if (len < 9)
			{
				buffer = Misc.CopySegment(data, pos, len, 9);
			}
			else
			{
				buffer = null;
			}
			switch (Misc.pfd_svchk_hausnr((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 9, errors.m_iCharset))
			{
				case -1:
					ELENA_ADD_ERROR(errors, 352);
					break;
				case -2:
					ELENA_ADD_ERROR(errors, 353);
					break;
				case -4:
				case -3:
					ELENA_ADD_ERROR(errors, 354);
					break;
			}
			pos += 9;
			len -= 9;
			if (len < 40)
			{
				buffer = Misc.CopySegment(data, pos, len, 40);
			}
			else
			{
				buffer = null;
			}
			switch (Misc.CheckAddressSupplement((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 40, errors.m_iCharset))
			{
				case -1:
					ELENA_ADD_ERROR(errors, 355);
					break;
				case -2:
					ELENA_ADD_ERROR(errors, 356);
					break;
				case -3:
					ELENA_ADD_ERROR(errors, 357);
					break;
				case -4:
					ELENA_ADD_ERROR(errors, 358);
					break;
				case -5:
					ELENA_ADD_ERROR(errors, 359);
					break;
			}
			pos += 40;
			len -= 40;
			if (len < 60)
			{
				buffer = Misc.CopySegment(data, pos, len, 60);
			}
			else
			{
				buffer = null;
			}
			// The 60-byte and 25-byte fields are only tested for being non-empty.
			if (Misc.pfd_svchk_is_empty((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 60))
			{
				ELENA_ADD_ERROR(errors, 360);
			}
			pos += 60;
			len -= 60;
			if (len < 25)
			{
				buffer = Misc.CopySegment(data, pos, len, 25);
			}
			else
			{
				buffer = null;
			}
			if (Misc.pfd_svchk_is_empty((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 25))
			{
				ELENA_ADD_ERROR(errors, 361);
			}
			pos += 25;
			len -= 25;
			if (len < emailLength)
			{
				buffer = Misc.CopySegment(data, pos, len, emailLength);
			}
			else
			{
				buffer = null;
			}
			// The email width follows version. Only codes -3 and -2 produce errors; any other
			// result is accepted.
			int emailResult = Misc.pfd_svchk_email((buffer != null ? buffer : data), (buffer != null ? 0 : pos), emailLength, errors.m_iCharset);
			if (emailResult == -3)
			{
				ELENA_ADD_ERROR(errors, 363);
			}
			else
			{
				if (emailResult == -2)
				{
					{
						ELENA_ADD_ERROR(errors, 362);
					}
				}
			}
			return errors.m_iErrorCount;
		}
		/// <summary>
		/// Checks a shorter address block: tag (4), country code (3), postal code (10) and city
		/// (34). The same early return applies on processing date 20100914 or later with mode 1.
		/// </summary>
		internal static int elena_dbab(ErrorRecord errors, byte[] data, int pos, int len, Return_pfd_svchk_get_verarbdate verarb, int mode)
		{
			if (len < ELENA_DBAB_LENGTH)
			{
				if ((errors.m_iFlags == 1) || (errors.m_iFlags == 3))
				{
					if (len < 4)
					{
						return Misc.pfd_svchk_add_error(errors, 380);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(errors, 380);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBAB, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 365);
			}
			pos += 4;
			len -= 4;
			if ((verarb.m_iVerarbDate >= 20100914) && (mode == 1))
			{
				return errors.m_iErrorCount;
			}
			// The country code is always copied into a 3-byte array, whatever len is, and the
			// lookup reads that copy. The prefix test below, however, reads data directly at pos.
			byte[] countryCode = Misc.CopySegment(data, pos, len, 3);
			int codeLength = 3;
			Return_pfd_svchk_ldkz country = Misc.LookupKennzeichen(countryCode, 0, codeLength, verarb.m_iVerarbDate);
			if (country.m_iReturn == -2)
			{
				{
					ELENA_ADD_ERROR(errors, 366);
				}
			}
			else
			{
				if ((Misc.CompareBytes(data, pos, Misc.YuTable, 0, 2) == 0) || (Misc.CompareBytes(data, pos, Misc.PrefixKm, 0, 3) == 0))
				{
					ELENA_ADD_ERROR(errors, 367);
				}
			}
			pos += 3;
			len -= 3;
			byte[] buffer;
			if (len < 10)
			{
				buffer = Misc.CopySegment(data, pos, len, 10);
			}
			else
			{
				buffer = null;
			}
			// Code -4 adds no error in this block.
			switch (Misc.CheckPostalCode((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 10, countryCode, 0, country.m_iLength, errors.m_iCharset, verarb.m_iVerarbDate))
			{
				case -1:
					ELENA_ADD_ERROR(errors, 368);
					break;
				case -2:
					ELENA_ADD_ERROR(errors, 369);
					break;
				case -3:
					ELENA_ADD_ERROR(errors, 370);
					break;
				case -5:
					ELENA_ADD_ERROR(errors, 371);
					break;
			}
			pos += 10;
			len -= 10;
			if (len < 34)
			{
				buffer = Misc.CopySegment(data, pos, len, 34);
			}
			else
			{
				buffer = null;
			}
			// Codes -9 and -10 share error 379. Code -11, which elena_dban reports as 292, adds no
			// error here.
			switch (Misc.CheckCity((buffer != null ? buffer : data), (buffer != null ? 0 : pos), 34, country.m_iAddressType, errors.m_iCharset))
			{
				case -2:
					ELENA_ADD_ERROR(errors, 372);
					break;
				case -3:
					ELENA_ADD_ERROR(errors, 373);
					break;
				case -4:
					ELENA_ADD_ERROR(errors, 374);
					break;
				case -5:
					ELENA_ADD_ERROR(errors, 377);
					break;
				case -6:
					ELENA_ADD_ERROR(errors, 375);
					break;
				case -7:
					ELENA_ADD_ERROR(errors, 378);
					break;
				case -8:
					ELENA_ADD_ERROR(errors, 376);
					break;
				case -10:
				case -9:
					ELENA_ADD_ERROR(errors, 379);
					break;
			}
			// No street, house number or supplement fields follow in this block, so the count is
			// returned after the city.
			return errors.m_iErrorCount;
		}
	}
}
