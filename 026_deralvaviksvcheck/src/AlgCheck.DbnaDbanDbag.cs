/*
 * Validates three fixed-layout byte records, each starting with a 4-byte tag, and records the
 * problems it finds in a shared Misc.ErrorRecord. Each method first checks the record length and
 * tag and returns at once if either fails. It then walks the fields in order, moving offset
 * forward and shrinking length by each field's width. Each field goes to a Misc checker, and
 * negative checker results are turned into record-specific error numbers through ALG_ADD_ERROR,
 * which does not stop the walk, so one call can add several errors. The processing date in
 * dateInfo, compared as a yyyymmdd integer, chooses between older and newer rules, and the variant
 * argument adds or relaxes checks for listed variant numbers.
 */
namespace de.ralvavik.svcheck
{

	public partial class AlgCheck : java.lang.Object
	{
		/// <summary>
		/// Checks a record made of the tag, a 30-byte name, a 30-byte vorname, three 20-byte fields
		/// and then the title field, 124 bytes in all. A result of 1 from the name check is
		/// remembered so that the vorname check can flag the two together.
		/// </summary>
		internal static int alg_dbna(Misc.ErrorRecord state, byte[] data, int offset, int length, int variant, Misc.Return_pfd_svchk_get_verarbdate dateInfo)
		{
	
			// byte verification 
			if (length < ALG_DBNA_LENGTH)
			{
				// With bit value 1 of state.m_iFlags set, a short record passes here if it has at
				// least ALG_DBNA_MIN_LENGTH bytes; the fields beyond its end are then checked from
				// CopySegment copies. Without the flag, any record shorter than ALG_DBNA_LENGTH
				// fails with 185 and no field is checked.
				if ((state.m_iFlags & 1) != 0)
				{
					if (length < ALG_DBNA_MIN_LENGTH)
					{
						return Misc.pfd_svchk_add_error(state, 185);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(state, 185);
				}
			}
	
			// verify algorithm 
			if (Misc.CompareBytes(data, offset, Misc.RecordTagFr, 0, 4) != 0)
			{
				// A wrong tag ends the check before any field is read, so the record reports only
				// 152.
				return Misc.pfd_svchk_add_error(state, 152);
			}
	
			// Set to 1 when CheckNameField returns 1; the vorname check then adds 175 if it also
			// returns 1.
			int nacheinander = 0;
	
			// set starting values 
			offset += 4;
			// From here offset points at the current field and length counts the bytes left. On a
			// truncated record length can drop below zero, which sends every later field through
			// the copy path.
			length -= 4;
	
			// versicherter name 
			switch (Misc.CheckNameField(data, offset, 30, state.m_iCharset, dateInfo.m_iVerarbDate, 9))
			{
				// Each negative result maps to its own error number, but not in order (-10 gives
				// 164, -11 gives 163), so adding or reordering cases changes the reported numbers.
				// Any other result, including 0, adds nothing.
				case -1:
					// For -1 the error number depends on the date: 20141231 gives 154, while
					// 20150101 gives 153.
					if (dateInfo.m_iVerarbDate < 20150101)
					{
						ALG_ADD_ERROR(state, 154);
					}
					else
					{
						ALG_ADD_ERROR(state, 153);
					}
					break;

				case -2:
					ALG_ADD_ERROR(state, 155);
					break;

				case -3:
					ALG_ADD_ERROR(state, 156);
					break;

				case -4:
					ALG_ADD_ERROR(state, 157);
					break;

				case -5:
					ALG_ADD_ERROR(state, 158);
					break;

				case -6:
					ALG_ADD_ERROR(state, 159);
					break;

				case -7:
					ALG_ADD_ERROR(state, 160);
					break;

				case -8:
					ALG_ADD_ERROR(state, 161);
					break;

				case -9:
					ALG_ADD_ERROR(state, 162);
					break;

				case -10:
					ALG_ADD_ERROR(state, 164);
					break;

				case -11:
					ALG_ADD_ERROR(state, 163);
					break;
				case 1:
					nacheinander = 1;
					break;
			}
	
			// For these variants, a name shorter than 2 characters is also an error when the
			// processing date is before 20140601. For example, a one-character name processed on
			// 20140515 gets 154, possibly on top of an error from the switch above.
			switch (variant)
			{
				case 6:
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 67:
					if (Misc.pfd_svchk_string_length(data, offset, 30) < 2 && dateInfo.m_iVerarbDate < 20140601)
					{
						ALG_ADD_ERROR(state, 154);
					}
					
					break;
			}

			// Offset now points at the vorname field.
			offset += 30;
			length -= 30;
	
			// versicherter vorname 
			byte[] temp;
			// When fewer than 30 bytes remain, the field is checked from a CopySegment copy read
			// from index 0. Otherwise temp stays null and the checker reads data at offset. Every
			// later field repeats this pattern with its own width.
			if (length < 30)
			{
				temp = Misc.CopySegment(data, offset, length, 30);
			}
			else
			{
				temp = null;
			}
			// The fourth argument is true when the 30 vorname bytes equal the 30 name bytes just
			// before them. The name bytes are always read from data at offset - 30, even when the
			// vorname comes from the copy.
			switch (Misc.pfd_svchk_vona(temp != null ? temp : data, temp != null ? 0 : offset, 30, Misc.CompareBytes(data, offset - 30, temp != null ? temp : data, temp != null ? 0 : offset, 30) == 0, state.m_iCharset, dateInfo.m_iVerarbDate, 9))
			{
				case -1:
					if (dateInfo.m_iVerarbDate < 20150101)
					{
						ALG_ADD_ERROR(state, 166);
					}
					else
					{
						ALG_ADD_ERROR(state, 165);
					}
					break;

				case -2:
					ALG_ADD_ERROR(state, 167);
					break;

				case -3:
					ALG_ADD_ERROR(state, 168);
					break;

				case -4:
					ALG_ADD_ERROR(state, 169);
					break;

				case -5:
					ALG_ADD_ERROR(state, 170);
					break;

				case -7:
				case -6:
					ALG_ADD_ERROR(state, 172);
					break;

				case -8:
					ALG_ADD_ERROR(state, 174);
					break;

				case -9:
					ALG_ADD_ERROR(state, 171);
					break;

				case -11:
					ALG_ADD_ERROR(state, 173);
					break;
				// Only a result of 1 from both the name and the vorname check adds 175; either one
				// alone adds nothing.
				case 1:
					if (nacheinander == 1)
					{
						ALG_ADD_ERROR(state, 175);
					}
					break;
			}
	
			// Uses the same variant list as the name rule, but this minimum length of 2 has no
			// date cutoff; only the choice of error number follows the 20150101 switch.
			switch (variant)
			{
				case 6:
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 67:
					if (Misc.pfd_svchk_string_length(temp != null ? temp : data, temp != null ? 0 : offset, 30) < 2)
					{
						if (dateInfo.m_iVerarbDate < 20150101)
						{
							ALG_ADD_ERROR(state, 166);
						}
						else
						{
							ALG_ADD_ERROR(state, 165);
						}
					}
					break;
			}

			offset += 30;
			length -= 30;
	
			// The first 20-byte field is checked by pfd_svchk_vosa, and all five negative results
			// become 176.
			if (length < 20)
			{
				temp = Misc.CopySegment(data, offset, length, 20);
			}
			else
			{
				temp = null;
			}
			switch (Misc.pfd_svchk_vosa(temp != null ? temp : data, temp != null ? 0 : offset, 20, state.m_iCharset))
			{
				case -5:
				case -4:
				case -3:
				case -2:
				case -1:
					ALG_ADD_ERROR(state, 176);
					break;
			}

			offset += 20;
			length -= 20;
	
			if (length < 20)
			{
				temp = Misc.CopySegment(data, offset, length, 20);
			}
			else
			{
				temp = null;
			}
			// The next 20-byte field reports any of five negative results as 177.
			switch (Misc.CheckNameAddition(temp != null ? temp : data, temp != null ? 0 : offset, 20, state.m_iCharset))
			{
				case -5:
				case -4:
				case -3:
				case -2:
				case -1:
					ALG_ADD_ERROR(state, 177);
					break;
			}

			offset += 20;
			length -= 20;
	
			// Titel des Versicherten
			if (length < 20)
			{
				temp = Misc.CopySegment(data, offset, length, 20);
			}
			else
			{
				temp = null;
			}
			// Title field: results -1 to -7 map in order to 178 to 184. Offset is not advanced
			// afterwards because no field follows.
			switch (Misc.pfd_svchk_titel(temp != null ? temp : data, temp != null ? 0 : offset, 20, state.m_iCharset))
			{
				case -1:
					ALG_ADD_ERROR(state, 178);
					break;

				case -2:
					ALG_ADD_ERROR(state, 179);
					break;

				case -3:
					ALG_ADD_ERROR(state, 180);
					break;

				case -4:
					ALG_ADD_ERROR(state, 181);
					break;

				case -5:
					ALG_ADD_ERROR(state, 182);
					break;

				case -6:
					ALG_ADD_ERROR(state, 183);
					break;

				case -7:
					ALG_ADD_ERROR(state, 184);
					break;
			}
	
			return state.m_iErrorCount;

		}
		/// <summary>
		/// Checks a record made of the tag, a 3-byte country code, a 10-byte postal code, a 34-byte
		/// city, a 33-byte street, a 9-byte house number and a 40-byte address supplement, 133
		/// bytes in all. The lookup result io from the country code is passed to the postal, city
		/// and street checks.
		/// </summary>
		internal static int alg_dban(Misc.ErrorRecord state, byte[] data, int offset, int length, int variant, Misc.Return_pfd_svchk_get_verarbdate dateInfo)
		{
			// byte verification 
			if (length < ALG_DBAN_LENGTH)
			{
				// With bit value 1 set, only the 4-byte tag has to be present. Without it, any
				// record shorter than ALG_DBAN_LENGTH fails with 222.
				if ((state.m_iFlags & 1) != 0)
				{
					if (length < 4)
					{
						return Misc.pfd_svchk_add_error(state, 222);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(state, 222);
				}
			}
	
			// verify algorithm 
			if (Misc.CompareBytes(data, offset, Misc.RecordTagDz, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(state, 186);
			}
	
			// set starting values 
			offset += 4;
			length -= 4;
	
			byte[] temp;
			if (length < 3)
			{
				temp = Misc.CopySegment(data, offset, length, 3);
			}
			else
			{
				temp = null;
			}
			
			int sschl = 3;
			// ldkz holds its own 3-byte copy of the code so that CheckPostalCode can still use it
			// after offset has moved on.
			byte[] ldkz = Misc.CopySegment(temp != null ? temp : data, temp != null ? 0 : offset, sschl, sschl);
			
			// Only an m_iReturn of -2 counts as failure here (error 187). m_iLength and
			// m_iAddressType go to the later checks whatever the outcome.
			Misc.Return_pfd_svchk_ldkz io = Misc.LookupKennzeichen(temp != null ? temp : data, temp != null ? 0 : offset, sschl, dateInfo.m_iVerarbDate);
			
			if (io.m_iReturn != -2)
			{
				// A code the lookup accepts still gets 188 when its first 2 bytes match YuTable or
				// its 3 bytes match PrefixKm. From 20121201 it also gets 188 when it matches
				// SudTable.
				if (Misc.CompareBytes(temp != null ? temp : data, temp != null ? 0 : offset, Misc.YuTable, 0, 2) == 0 || Misc.CompareBytes(temp != null ? temp : data, temp != null ? 0 : offset, Misc.PrefixKm, 0, 3) == 0)
				{
					ALG_ADD_ERROR(state, 188);
				}
	
				if (dateInfo.m_iVerarbDate >= 20121201)
				{
					if (Misc.CompareBytes(temp != null ? temp : data, temp != null ? 0 : offset, Misc.SudTable, 0, 3) == 0)
					{
						ALG_ADD_ERROR(state, 188);
					}
				}
			}
			else
			{
				ALG_ADD_ERROR(state, 187);
			}
			// Separately from the lookup, a code equal to PrefixJs is allowed only for the listed
			// variants. Any other variant gets 187, which can appear alongside a 187 from a failed
			// lookup.
			if (Misc.CompareBytes(temp != null ? temp : data, temp != null ? 0 : offset, Misc.PrefixJs, 0, 3) == 0)
			{
				switch (variant)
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
					case 40:
					case 67:
					{
						break;
					}

					default:
					{
						ALG_ADD_ERROR(state, 187);
						break;
					}
				}
			}
	
			offset += 3;
			length -= 3;
	
			// Postleitzahl des Wohnortes des anspruchsberechtigten Versicherten
			if (length < 10)
			{
				temp = Misc.CopySegment(data, offset, length, 10);
			}
			else
			{
				temp = null;
			}
			// The postal check gets the saved ldkz copy and the length from the lookup, even when
			// the lookup returned -2.
			switch (Misc.CheckPostalCode(temp != null ? temp : data, temp != null ? 0 : offset, 10, ldkz, 0, io.m_iLength, state.m_iCharset, dateInfo.m_iVerarbDate))
			{
				case -1:
					ALG_ADD_ERROR(state, 189);
					break;

				case -2:
					ALG_ADD_ERROR(state, 190);
					break;

				case -3:
					ALG_ADD_ERROR(state, 191);
					break;

				case -4:
					ALG_ADD_ERROR(state, 192);
					break;

				case -5:
					ALG_ADD_ERROR(state, 193);
					break;
			}

			offset += 10;
			length -= 10;
	
			// Wohnort des anspruchsberechtigten Versicherten
			if (length < 34)
			{
				temp = Misc.CopySegment(data, offset, length, 34);
			}
			else
			{
				temp = null;
			}
			// The city and street checks both get io.m_iAddressType, so their rules follow the
			// country code checked above. The mapping from results to error numbers is explicit
			// and not in order.
			switch (Misc.CheckCity(temp != null ? temp : data, temp != null ? 0 : offset, 34, io.m_iAddressType, state.m_iCharset))
			{
				case -11:
					ALG_ADD_ERROR(state, 194);
					break;

				case -2:
					ALG_ADD_ERROR(state, 195);
					break;

				case -3:
					ALG_ADD_ERROR(state, 196);
					break;

				case -4:
					ALG_ADD_ERROR(state, 197);
					break;

				case -5:
					ALG_ADD_ERROR(state, 200);
					break;

				case -6:
					ALG_ADD_ERROR(state, 198);
					break;

				case -7:
					ALG_ADD_ERROR(state, 202);
					break;

				case -8:
					ALG_ADD_ERROR(state, 199);
					break;

				case -9:
					ALG_ADD_ERROR(state, 201);
					break;

				case -10:
					ALG_ADD_ERROR(state, 203);
					break;
			}

			offset += 34;
			length -= 34;
	
			// Strasse des anspruchsberechtigten Versicherten
			if (length < 33)
			{
				temp = Misc.CopySegment(data, offset, length, 33);
			}
			else
			{
				temp = null;
			}
			switch (Misc.pfd_svchk_str(temp != null ? temp : data, temp != null ? 0 : offset, 33, io.m_iAddressType, state.m_iCharset, dateInfo.m_iVerarbDate))
			{
				case -1:
					ALG_ADD_ERROR(state, 206);
					break;

				case -2:
					ALG_ADD_ERROR(state, 208);
					break;

				case -3:
					ALG_ADD_ERROR(state, 204);
					break;

				case -4:
					ALG_ADD_ERROR(state, 205);
					break;

				case -6:
					ALG_ADD_ERROR(state, 209);
					break;

				case -5:
					ALG_ADD_ERROR(state, 207);
					break;

				case -7:
					ALG_ADD_ERROR(state, 210);
					break;

				case -8:
					ALG_ADD_ERROR(state, 211);
					break;

				case -9:
					ALG_ADD_ERROR(state, 212);
					break;

				case -10:
					ALG_ADD_ERROR(state, 213);
					break;
			}

			offset += 33;
			length -= 33;
	
			// Hausnummer des anspruchsberechtigten Versicherten
			if (length < 9)
			{
				temp = Misc.CopySegment(data, offset, length, 9);
			}
			else
			{
				temp = null;
			}
			// Results -3 and -4 both map to 216.
			switch (Misc.pfd_svchk_hausnr(temp != null ? temp : data, temp != null ? 0 : offset, 9, state.m_iCharset))
			{
				case -1:
				{
					ALG_ADD_ERROR(state, 214);
					break;
				}

				case -2:
				{
					ALG_ADD_ERROR(state, 215);
					break;
				}

				case -4:
				case -3:
				{
					ALG_ADD_ERROR(state, 216);
					break;
				}
			}

			offset += 9;
			length -= 9;

			if (length < 40)
			{
				temp = Misc.CopySegment(data, offset, length, 40);
			}
			else
			{
				temp = null;
			}
			// The 40-byte supplement is checked only for processing dates before 20150101. From
			// that date its bytes are left unchecked, though temp is still prepared.
			if (dateInfo.m_iVerarbDate < 20150101)
			{
				switch (Misc.CheckAddressSupplement(temp != null ? temp : data, temp != null ? 0 : offset, 40, state.m_iCharset))
				{
					case -1:
					{
						ALG_ADD_ERROR(state, 217);
						break;
					}

					case -2:
					{
						ALG_ADD_ERROR(state, 218);
						break;
					}

					case -3:
					{
						ALG_ADD_ERROR(state, 219);
						break;
					}

					case -4:
					{
						ALG_ADD_ERROR(state, 220);
						break;
					}

					case -5:
					{
						ALG_ADD_ERROR(state, 221);
						break;
					}
				}
			}
	
			// Returns state.m_iErrorCount once every field has been visited.
			return state.m_iErrorCount;

		}
		/// <summary>
		/// Checks a record made of the tag, a 30-byte name that must not be empty, two 30-byte
		/// fields that are skipped, the same address block as alg_dban with its own error numbers,
		/// then two 60-byte, two 25-byte and two 70-byte fields whose emptiness is checked against
		/// each other. Unlike alg_dban, it has no PrefixJs variant rule.
		/// </summary>
		internal static int alg_dbag(Misc.ErrorRecord state, byte[] data, int offset, int length, int variant, Misc.Return_pfd_svchk_get_verarbdate dateInfo)
		{
			// byte verification 
			if (length < ALG_DBAG_LENGTH)
			{
				// With bit value 1 set, only the tag has to be present. Without it, any record
				// shorter than ALG_DBAG_LENGTH fails with 265.
				if ((state.m_iFlags & 1) != 0)
				{
					if (length < 4)
					{
						return Misc.pfd_svchk_add_error(state, 265);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(state, 265);
				}
			}
	
			// verify algorithm 
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBAG, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(state, 223);
			}
	
			// set starting values 
			offset += 4;
			length -= 4;

			byte[] temp;

			// The name field only has to be non-empty; pfd_svchk_is_empty reporting it empty gives
			// 224.
			if (length < 30)
			{
				temp = Misc.CopySegment(data, offset, length, 30);
			}
			else
			{
				temp = null;
			}
			// versicherter name
			if (Misc.pfd_svchk_is_empty(temp != null ? temp : data, temp != null ? 0 : offset, 30))
			{
				ALG_ADD_ERROR(state, 224);
			}
	
			// These three 30-byte steps move past the name and over two fields that get no check,
			// so the country code starts 94 bytes into the record (4 + 90).
			offset += 30;
			length -= 30;
	
			offset += 30;
			length -= 30;
	
			offset += 30;
			length -= 30;
	
			if (length < 3)
			{
				temp = Misc.CopySegment(data, offset, length, 3);
			}
			else
			{
				temp = null;
			}
			
			int sschl = 3;
			byte[] ldkz = Misc.CopySegment(temp != null ? temp : data, temp != null ? 0 : offset, sschl, sschl);
			
			Misc.Return_pfd_svchk_ldkz io = Misc.LookupKennzeichen(temp != null ? temp : data, temp != null ? 0 : offset, sschl, dateInfo.m_iVerarbDate);
			
			// Same country-code rules as alg_dban, reported as 225 and 226.
			if (io.m_iReturn != -2)
			{
				if (Misc.CompareBytes(temp != null ? temp : data, temp != null ? 0 : offset, Misc.YuTable, 0, 2) == 0 || Misc.CompareBytes(temp != null ? temp : data, temp != null ? 0 : offset, Misc.PrefixKm, 0, 3) == 0)
				{
					ALG_ADD_ERROR(state, 226);
				}
	
				if (dateInfo.m_iVerarbDate >= 20121201)
				{
					if (Misc.CompareBytes(temp != null ? temp : data, temp != null ? 0 : offset, Misc.SudTable, 0, 3) == 0)
					{
						ALG_ADD_ERROR(state, 226);
					}
				}
			}
			else
			{
				ALG_ADD_ERROR(state, 225);
			}
	
			offset += 3;
			length -= 3;
	
			// Postleitzahl des Wohnortes des anspruchsberechtigten Versicherten
			if (length < 10)
			{
				temp = Misc.CopySegment(data, offset, length, 10);
			}
			else
			{
				temp = null;
			}
			// Postal results share numbers in pairs: -1 and -2 give 227, -3 and -4 give 228.
			switch (Misc.CheckPostalCode(temp != null ? temp : data, temp != null ? 0 : offset, 10, ldkz, 0, io.m_iLength, state.m_iCharset, dateInfo.m_iVerarbDate))
			{
				case -1:
				case -2:
					ALG_ADD_ERROR(state, 227);
					break;

				case -3:
				case -4:
					ALG_ADD_ERROR(state, 228);
					break;

				case -5:
					ALG_ADD_ERROR(state, 229);
					break;
			}

			offset += 10;
			length -= 10;
	
			// Wohnort des anspruchsberechtigten Versicherten
			if (length < 34)
			{
				temp = Misc.CopySegment(data, offset, length, 34);
			}
			else
			{
				temp = null;
			}
			// City results are grouped: -11 and -5 give 235, while -6, -7 and -9 give 233.
			switch (Misc.CheckCity(temp != null ? temp : data, temp != null ? 0 : offset, 34, io.m_iAddressType, state.m_iCharset))
			{
				case -11:
				case -5:
					ALG_ADD_ERROR(state, 235);
					break;

				case -2:
					ALG_ADD_ERROR(state, 230);
					break;

				case -3:
					ALG_ADD_ERROR(state, 231);
					break;

				case -4:
					ALG_ADD_ERROR(state, 232);
					break;

				case -9:
				case -7:
				case -6:
					ALG_ADD_ERROR(state, 233);
					break;

				case -8:
					ALG_ADD_ERROR(state, 234);
					break;

				case -10:
					ALG_ADD_ERROR(state, 236);
					break;
			}

			offset += 34;
			length -= 34;
	
			// Strasse des anspruchsberechtigten Versicherten
			if (length < 33)
			{
				temp = Misc.CopySegment(data, offset, length, 33);
			}
			else
			{
				temp = null;
			}
			// Street results -1 and -3 both give 237; the rest map one to one.
			switch (Misc.pfd_svchk_str(temp != null ? temp : data, temp != null ? 0 : offset, 33, io.m_iAddressType, state.m_iCharset, dateInfo.m_iVerarbDate))
			{
				case -3:
				case -1:
					ALG_ADD_ERROR(state, 237);
					break;

				case -4:
					ALG_ADD_ERROR(state, 238);
					break;

				case -5:
					ALG_ADD_ERROR(state, 239);
					break;

				case -2:
					ALG_ADD_ERROR(state, 240);
					break;

				case -6:
					ALG_ADD_ERROR(state, 241);
					break;

				case -7:
					ALG_ADD_ERROR(state, 242);
					break;

				case -8:
					ALG_ADD_ERROR(state, 243);
					break;

				case -9:
					ALG_ADD_ERROR(state, 244);
					break;

				case -10:
					ALG_ADD_ERROR(state, 245);
					break;
			}

			offset += 33;
			length -= 33;
	
			// Hausnummer des anspruchsberechtigten Versicherten
			if (length < 9)
			{
				temp = Misc.CopySegment(data, offset, length, 9);
			}
			else
			{
				temp = null;
			}
			switch (Misc.pfd_svchk_hausnr(temp != null ? temp : data, temp != null ? 0 : offset, 9, state.m_iCharset))
			{
				case -1:
				{
					ALG_ADD_ERROR(state, 246);
					break;
				}

				case -2:
				{
					ALG_ADD_ERROR(state, 247);
					break;
				}

				case -4:
				case -3:
				{
					ALG_ADD_ERROR(state, 248);
					break;
				}
			}
	
			offset += 9;
			length -= 9;

			if (length < 40)
			{
				temp = Misc.CopySegment(data, offset, length, 40);
			}
			else
			{
				temp = null;
			}
			// As in alg_dban, the supplement is checked only before 20150101.
			if (dateInfo.m_iVerarbDate < 20150101)
			{
				switch (Misc.CheckAddressSupplement(temp != null ? temp : data, temp != null ? 0 : offset, 40, state.m_iCharset))
				{
					case -1:
					{
						ALG_ADD_ERROR(state, 249);
						break;
					}

					case -2:
					{
						ALG_ADD_ERROR(state, 250);
						break;
					}

					case -3:
					{
						ALG_ADD_ERROR(state, 251);
						break;
					}

					case -4:
					{
						ALG_ADD_ERROR(state, 252);
						break;
					}

					case -5:
					{
						ALG_ADD_ERROR(state, 253);
						break;
					}
				}
			}
	
			offset += 40;
			length -= 40;
	
			if (length < 60)
			{
				temp = Misc.CopySegment(data, offset, length, 60);
			}
			else
			{
				temp = null;
			}
			// teind is 1 when the first 60-byte field is empty, and teind02 below does the same
			// for the second. The two flags pair in order with the later 25-byte and 70-byte
			// fields.
			int teind;
			if (Misc.pfd_svchk_is_empty(temp != null ? temp : data, temp != null ? 0 : offset, 60))
			{
				teind = 1;
			}
			else
			{
				teind = 0;
			}
	
			offset += 60;
			length -= 60;
	
			if (length < 60)
			{
				temp = Misc.CopySegment(data, offset, length, 60);
			}
			else
			{
				temp = null;
			}
			int teind02;
			if (Misc.pfd_svchk_is_empty(temp != null ? temp : data, temp != null ? 0 : offset, 60))
			{
				teind02 = 1;
			}
			else
			{
				teind02 = 0;
			}
	
			// Both 60-byte fields being empty is an error: 258 before 20150101 and 264 from that
			// date.
			if (teind02 == 1 && teind == 1)
			{
				if (dateInfo.m_iVerarbDate < 20150101)
				{
					ALG_ADD_ERROR(state, 258);
				}
				else
				{
					ALG_ADD_ERROR(state, 264);
				}
			}
	
			offset += 60;
			length -= 60;
	
			if (length < 25)
			{
				temp = Misc.CopySegment(data, offset, length, 25);
			}
			else
			{
				temp = null;
			}
			int telind;
			if (Misc.pfd_svchk_is_empty(temp != null ? temp : data, temp != null ? 0 : offset, 25))
			{
				telind = 1;
			}
			else
			{
				telind = 0;
			}
	
			// From 20150101, an empty first 25-byte field is an error when the first 60-byte field
			// is filled. For example, teind 0 and telind 1 on 20150301 give 260.
			if (dateInfo.m_iVerarbDate >= 20150101)
			{
				if (telind == 1 && teind == 0)
				{
					ALG_ADD_ERROR(state, 260);
				}
			}
	
			offset += 25;
			length -= 25;
	
			if (length < 25)
			{
				temp = Misc.CopySegment(data, offset, length, 25);
			}
			else
			{
				temp = null;
			}
			int tenind;
			if (Misc.pfd_svchk_is_empty(temp != null ? temp : data, temp != null ? 0 : offset, 25))
			{
				tenind = 1;
			}
			else
			{
				tenind = 0;
			}
	
			// Before 20150101, at least one of the two 25-byte fields must be filled (259 when
			// both are empty). From that date, the second 25-byte field must be filled whenever
			// the second 60-byte field is (261).
			if (dateInfo.m_iVerarbDate < 20150101)
			{
				if (tenind == 1 && telind == 1)
				{
					ALG_ADD_ERROR(state, 259);
				}
			}
			else // 01.01.2015
			{
				if (tenind == 1 && teind02 == 0)
				{
					ALG_ADD_ERROR(state, 261);
				}
			}
	
			offset += 25;
			length -= 25;

			if (length < 70)
			{
				temp = Misc.CopySegment(data, offset, length, 70);
			}
			else
			{
				temp = null;
			}
			// A result of -1 adds no error; -2 and -3 give 254 and 255.
			switch (Misc.pfd_svchk_email(temp != null ? temp : data, temp != null ? 0 : offset, 70, state.m_iCharset))
			{
				case -1:
				{
					break;
				}

				case -2:
				{
					ALG_ADD_ERROR(state, 254);
					break;
				}

				case -3:
				{
					ALG_ADD_ERROR(state, 255);
					break;
				}

				// From 20150101, a result of 0 while the first 60-byte field is empty adds 262.
				// For example, a date of 20160101 with teind 1 and result 0 gives 262.
				case 0:
				{
					if (dateInfo.m_iVerarbDate >= 20150101)
					{
						if (teind == 1)
						{
							ALG_ADD_ERROR(state, 262);
						}
					}

					break;
				}
			}

			offset += 70;
			length -= 70;
	
			if (length < 70)
			{
				temp = Misc.CopySegment(data, offset, length, 70);
			}
			else
			{
				temp = null;
			}
			// The second 70-byte field follows the same scheme, paired with teind02, and gives
			// 256, 257 and 263.
			switch (Misc.pfd_svchk_email(temp != null ? temp : data, temp != null ? 0 : offset, 70, state.m_iCharset))
			{
				case -1:
				{
					break;
				}

				case -2:
				{
					ALG_ADD_ERROR(state, 256);
					break;
				}

				case -3:
				{
					ALG_ADD_ERROR(state, 257);
					break;
				}

				case 0:
				{
					if (dateInfo.m_iVerarbDate >= 20150101)
					{
						if (teind02 == 1)
						{
							ALG_ADD_ERROR(state, 263);
						}
					}

					break;
				}
			}
	
			// Returns state.m_iErrorCount after all the field and cross-field errors above have
			// been added.
			return state.m_iErrorCount;
		}
	}

}
