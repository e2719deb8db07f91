using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.ralvavik.svcheck
{
	public partial class EelCheck
	{
		/// <summary>
		/// Validates one DBAE block of the given layout version (laenderkz) starting at offset.
		/// Only a short block or a wrong block tag ends the check early. Every other field fault is
		/// recorded and parsing goes on, so one call can report many codes. -1 in a result field
		/// marks an unreadable value and is kept apart from a real 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new String[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
		internal static pfd_svchk_eel_dbae_return ValidateDbaeV7Record(Misc.ErrorRecord errors, Byte[] data, Int32 offset, Int32 length, Int32 schnittstellen_id, Int32 echz_pflicht, Int32 daktiv, Int32 dsozdaktiv, Int32 anzkt, Misc.Return_pfd_svchk_get_verarbdate verarb_date, Int32 laenderkz)
		{
			pfd_svchk_eel_dbae_return result = new pfd_svchk_eel_dbae_return();
			// Layouts 6 and 7 both need at least 173 bytes, but only layout 6 reports 551; every
			// other short block reports 552.
			if (laenderkz == 6)
			{
				if (length < 173)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 551); // Länge DBAE
					return result;
				}
			}
			else if (laenderkz == 7)
			{
				if (length < 173)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 552); // Länge DBAE
					return result;
				}
			}
			else if (laenderkz == 8)
			{
				if (length < EelCheck.EEL_DBAE_LENGTH_V8)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 552); // Länge DBAE
					return result;
				}
			}
			else
			{
				if (length < EelCheck.EEL_DBAE_LENGTH_V9)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 552); // Länge DBAE
					return result;
				}
			}
			// The block must open with the same 4 bytes as Misc.m_bytearrayDBAE; without that tag none of the
			// fixed offsets below mean anything.
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBAE, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 469); // DBAE Begin
				return result;
			}
			offset += 4;
			result.m_iDBAE = 1;
			// The two MDB date fields exist only before layout 8, so in later layouts every
			// following field sits 16 bytes earlier.
			if (laenderkz < 8)
			{
				Int32 eaz1_mdb;
				if (!Misc.pfd_svchk_is_num(data, offset, 8))
				{
					// An unreadable EAZ1 is treated as 0 so the checks below see it as not set
					// instead of tripping 473 or 474 as well.
					eaz1_mdb = 0;
					EelCheck.EEL_ADD_ERROR(errors, 470); // EAZ1 MDB
				}
				else
				{
					eaz1_mdb = Misc.pfd_svchk_get_int(data, offset, 8);
				}
				// A nonzero EAZ1 MDB is accepted only from interfaces 2 and 23.
				if (eaz1_mdb > 0 && schnittstellen_id != 2 && schnittstellen_id != 23)
					EelCheck.EEL_ADD_ERROR(errors, 471); // EAZ1 MDB
				offset += 8;
				if (!Misc.pfd_svchk_is_num(data, offset, 8))
				{
					EelCheck.EEL_ADD_ERROR(errors, 472); // EAZ2 MDB
				}
				else
				{
					Int32 eaz2_mdb = Misc.pfd_svchk_get_int(data, offset, 8);
					if (eaz2_mdb > eaz1_mdb)
						EelCheck.EEL_ADD_ERROR(errors, 473); // EAZ1 MDB > EAZ2 MDB
					else
						if (eaz1_mdb > 0 && eaz2_mdb == 0)
							EelCheck.EEL_ADD_ERROR(errors, 474); // EAZ2 MDB
				}
				offset += 8;
			}
			Int32 waehr_eel_brutto;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				// -1 keeps "unreadable" apart from 0 ("no overpayment"), which the EAZ einmalig
				// checks below rely on.
				waehr_eel_brutto = -1;
				EelCheck.EEL_ADD_ERROR(errors, 475); // Summe Waehr Eel Brutto MDB
			}
			else
			{
				waehr_eel_brutto = Misc.pfd_svchk_get_int(data, offset, 8);
				// Before layout 9 the sum must agree with echz_pflicht: 0 when the flag is 1,
				// nonzero when it is 0.
				if (laenderkz < 9)
				{
					if (waehr_eel_brutto == 0)
					{
						if (echz_pflicht == 1)
							EelCheck.EEL_ADD_ERROR(errors, 477); // Summe Waehr Eel Brutto MDB zeigt auf Abrechnung  wird ueberzahlt, das EKZ ist nicht aktiviert
					}
					else
					{
						if (echz_pflicht == 0)
							EelCheck.EEL_ADD_ERROR(errors, 476); // Summe Waehr Eel Brutto MDB zeigt auf Ueberzahlung wird nicht ueberzahlt, das EKZ ist aktiviert
					}
				}
			}
			result.m_iWaehrEelBrutto = waehr_eel_brutto;
			offset += 8;
			// The EAZ einmalig field exists only from layout 9 on and shifts all later fields by 8
			// bytes.
			if (laenderkz >= 9)
			{
				Int32 eaz_einmalig_offen;
				Int32 eaz_einmalig;
				if (!Misc.pfd_svchk_is_num(data, offset, 8))
				{
					EelCheck.EEL_ADD_ERROR(errors, 478); // EAZ einmalig
				}
				else
				{
					eaz_einmalig_offen = 1;
					eaz_einmalig = Misc.pfd_svchk_get_int(data, offset, 8);
					if (waehr_eel_brutto == 0 && eaz_einmalig != 0)
						EelCheck.EEL_ADD_ERROR(errors, 480); // EAZ einmalig <> 0, obwohl keine Überzahlung
					// 99999999 is accepted as is and counts as a set end. Any other value must
					// parse as a date within five years either side of the processing date. For
					// example, processing on 20200315 allows 20150315 to 20250315.
					if (eaz_einmalig != 99999999) // Liegt ein gültiges "fix" EAZ-Ende Datum vor?
					{
						eaz_einmalig = Misc.pfd_svchk_get_date2(data, offset, 1);
						if (eaz_einmalig == -1)
							EelCheck.EEL_ADD_ERROR(errors, 478); // EAZ einmalig
						if (eaz_einmalig > 0)	// eaz_einmalig enthaelt gueltige Eel Endedatum
						{
							eaz_einmalig_offen = 0;
							if (eaz_einmalig < Misc.pfd_svchk_sub_5years(verarb_date.m_iVerarbDate) || eaz_einmalig > Misc.pfd_svchk_add_5years(verarb_date.m_iVerarbDate))
								EelCheck.EEL_ADD_ERROR(errors, 479); // EAZ einmalig
						}
					}
					else
					{
						eaz_einmalig_offen = 0;
					}
					// The flag stays 1 only when the field parsed to 0 (no end given), and that is
					// a fault once an overpayment exists.
					if (waehr_eel_brutto > 0 && eaz_einmalig_offen == 1)
						EelCheck.EEL_ADD_ERROR(errors, 481); // EAZ einmalig
				}
				offset += 8;
			}
			Int32 eaz_beginn1;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				eaz_beginn1 = -1;
				EelCheck.EEL_ADD_ERROR(errors, 482); // EAZ Beginn1
			}
			else
			{
				eaz_beginn1 = Misc.pfd_svchk_get_date(data, offset, 1);
				if (eaz_beginn1 == -1)
					EelCheck.EEL_ADD_ERROR(errors, 482); // EAZ Beginn1 
			}
			result.m_iEAZBeginn1 = eaz_beginn1;
			offset += 8;
			Int32 eaz_ende1;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				eaz_ende1 = -1;
				EelCheck.EEL_ADD_ERROR(errors, 483); // EAZ Ende1
			}
			else
			{
				eaz_ende1 = Misc.pfd_svchk_get_date(data, offset, 1);
				if (eaz_ende1 == -1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 483); // EAZ Ende1
				}
				else
				{
					if (eaz_beginn1 != -1)
					{
						// Dates are yyyymmdd, so /100 gives yyyymm. Period 1 may run into the
						// month after its start but no further. For example, 20230115 to 20230210
						// passes, and 20230115 to 20230301 reports 485.
						if (eaz_ende1 < eaz_beginn1)
							EelCheck.EEL_ADD_ERROR(errors, 484); // EAZ Ende1 < EAZ Beginn1
						else
							if (eaz_beginn1 / 100 != eaz_ende1 / 100 && eaz_ende1 / 100 != Misc.pfd_svchk_add_1month(eaz_beginn1) / 100)
							EelCheck.EEL_ADD_ERROR(errors, 485); // Month EAZ1
					}
				}
			}
			result.m_iEAZEnde1 = eaz_ende1;
			offset += 8;
			Int32 brutto1;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				brutto1 = -1;
				EelCheck.EEL_ADD_ERROR(errors, 486); // Brutto
			}
			else
			{
				brutto1 = Misc.pfd_svchk_get_int(data, offset, 8);
				if (brutto1 == 0)
				{
					// dsozdaktiv 1 or 2 requires a gross amount; 3 forbids one.
					if (dsozdaktiv == 1 || dsozdaktiv == 2)
						EelCheck.EEL_ADD_ERROR(errors, 487); // DSVZ aktiv, aber Brutto EAZ1 nicht gegenerft
				}
				else
				{
					if (dsozdaktiv == 3)
						EelCheck.EEL_ADD_ERROR(errors, 488); //DSVZ inaktiv, aber Brutto EAZ1 gesendet
				}
			}
			result.m_iBrutto1 = brutto1;
			offset += 8;
			Int32 netto1;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				EelCheck.EEL_ADD_ERROR(errors, 489); // Netto
			}
			else
			{
				netto1 = Misc.pfd_svchk_get_int(data, offset, 8);
				if (netto1 == 0)
				{
					if (dsozdaktiv == 1 || dsozdaktiv == 2) // Damit es nicht zu einer doppelten Fehlermeldug kommt!
						EelCheck.EEL_ADD_ERROR(errors, 491); // DSVZ aktiv, aber Netto EAZ1 nicht gegenerft
				}
				else
				{
					if (dsozdaktiv == 3) // Damit es nicht zu einer doppelten Fehlermeldug kommt!
						EelCheck.EEL_ADD_ERROR(errors, 492); //DSVZ inaktiv, aber Netto EAZ1 gesendet
					else
						if (brutto1 != -1 && brutto1 < netto1)
						EelCheck.EEL_ADD_ERROR(errors, 490); // Brutto < Netto
				}
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				result.m_iUMGEWAE = 0;
				EelCheck.EEL_ADD_ERROR(errors, 493); // UEbertrage Waehrung Eel
			}
			else
			{
				result.m_iUMGEWAE = Misc.pfd_svchk_get_int(data, offset, 8);
				if (laenderkz < 9)
				{
					// Before layout 9 this field must stay 0 for interfaces 11, 12, 22 and 31.
					if (result.m_iUMGEWAE != 0)
					{
						// Falsches Feld genutzt...
						switch (schnittstellen_id)
						{
							case 12: // DBAV
							case 11: // DBAV
							case 22: // DBAE
							case 31: // DBMU
								EelCheck.EEL_ADD_ERROR(errors, 494); // PFIN => EEL Nicht MDB/DBAE/DBAV
								break;
						}
					}
				}
			}
			offset += 8;
			// The payment type is one ASCII digit, '1' to '3' (bytes 49 to 51). An invalid byte
			// stores 0, so the type checks below match nothing.
			if ((SByte)data[offset] < 49 || (SByte)data[offset] > 51)
			{
				result.m_iEntgart = 0;
				EelCheck.EEL_ADD_ERROR(errors, 495); // Endart
			}
			else
			{
				if ((SByte)data[offset] == 49)
				{
					// Einmalig abgerechnet
					if (daktiv == 0)
					{
						// From layout 8 on, type 1 with daktiv 0 is a fault for every interface;
						// before that, interfaces 2 and 23 are exempt.
						if (laenderkz < 8)
						{
							switch (schnittstellen_id)
							{
								case 2: // MDB
								case 23: // MDS
									break;
								default:
									EelCheck.EEL_ADD_ERROR(errors, 496); // EAZ will sagen, das EKZ ist aktiv, es wird aber nicht ueberzahlt
									break;
							}
						}
						else
						{
							EelCheck.EEL_ADD_ERROR(errors, 496); // EAZ will sagen, das EKZ ist aktiv, es wird aber nicht ueberzahlt
						}
					}
				}
				else
				{
					if ((SByte)data[offset] == 50 || (SByte)data[offset] == 51)
					{
						// Endzahlung/Zusatzzahlung/Vollzahlung
						if (daktiv == 1)
							EelCheck.EEL_ADD_ERROR(errors, 497); // EAZ will sagen, das EKZ ist nicht aktiv, es wird aber ueberzahlt
					}
				}
				result.m_iEntgart = (SByte)data[offset] - 48;
			}
			offset++;
			Int32 sonder_brutto;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				sonder_brutto = -1;
				EelCheck.EEL_ADD_ERROR(errors, 498);
			}
			else
			{
				sonder_brutto = Misc.pfd_svchk_get_int(data, offset, 8);
				if (sonder_brutto != 0)
				{
					// Payment types 1 and 3 must not carry a special gross amount.
					if (result.m_iEntgart == 1 || result.m_iEntgart == 3)
					{
						EelCheck.EEL_ADD_ERROR(errors, 499);
					}
					else
					{
						// A special gross equal to gross 1 with anzkt 0 is reported as 502 up to
						// layout 7 and 503 after.
						if (sonder_brutto > 0 && sonder_brutto == brutto1 && anzkt == 0)
						{
							if (laenderkz <= 7)
								EelCheck.EEL_ADD_ERROR(errors, 502); // Fehler in EAZ2 und Besonderes Bruttoentgelt
							else
								EelCheck.EEL_ADD_ERROR(errors, 503); // Fehler in EAZ2 und Bruttoentgelt
						}
					}
				}
			}
			offset += 8;
			Int32 sonder_netto;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				EelCheck.EEL_ADD_ERROR(errors, 504); // Netto
			}
			else
			{
				sonder_netto = Misc.pfd_svchk_get_int(data, offset, 8);
				// An unreadable special gross (-1) skips the net-above-gross test.
				if (sonder_netto > sonder_brutto && sonder_brutto != -1)
					EelCheck.EEL_ADD_ERROR(errors, 505); // Netto <> Brutto im EAZ
				else
					if (sonder_brutto > 0 && sonder_netto == 0)
					EelCheck.EEL_ADD_ERROR(errors, 506); // Netto, es duerfte nicht 0 sein
			}
			offset += 8;
			Int32 eaz_beginn2;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				eaz_beginn2 = -1;
				EelCheck.EEL_ADD_ERROR(errors, 508);
			}
			else
			{
				eaz_beginn2 = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (eaz_beginn2 == -1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 508);
				}
				else
				{
					// With payment type 1 and anzkt 0, period 2 must be left at 0.
					if (anzkt == 0 && result.m_iEntgart == 1 && eaz_beginn2 != 0)
						EelCheck.EEL_ADD_ERROR(errors, 509); // Beginn EAZ ... einmalig ist gesetzt, muss 0 sein
				}
			}
			result.m_iEAZBeginn2 = eaz_beginn2;
			offset += 8;
			Int32 eaz_ende2;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				eaz_ende2 = -1;
				EelCheck.EEL_ADD_ERROR(errors, 510); // Ende EAZ
			}
			else
			{
				eaz_ende2 = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (eaz_ende2 == -1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 510); // Ende EAZ
				}
				else
				{
					// Begin 0 means period 2 is absent, and then its end must be 0 too.
					if (eaz_beginn2 == 0)
					{
						if (eaz_ende2 != 0)
							EelCheck.EEL_ADD_ERROR(errors, 511); // Ende muss 0 sein, wenn Beginn = 0
					}
					else
					{
						if (eaz_beginn2 != -1)
						{
							if (eaz_ende2 == 0)
								EelCheck.EEL_ADD_ERROR(errors, 512);
							else
								if (eaz_ende2 < eaz_beginn2)
								EelCheck.EEL_ADD_ERROR(errors, 513); // EAZ Ende2 < EAZ Beginn2 
							else
								if (eaz_ende2 >= eaz_beginn1)
								EelCheck.EEL_ADD_ERROR(errors, 514); // EAZ Ende2 >= EAZ Beginn1
							else
								if (eaz_beginn2 / 100 != eaz_ende2 / 100 && eaz_beginn2 / 100 != Misc.pfd_svchk_add_1month(eaz_ende2) / 100)
								EelCheck.EEL_ADD_ERROR(errors, 515); // Month EAZ2
						}
					}
				}
			}
			result.m_iEAZEnde2 = eaz_ende2;
			offset += 8;
			Int32 brutto_ae2;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				brutto_ae2 = 0;
				EelCheck.EEL_ADD_ERROR(errors, 516); // Brutto AE2
			}
			else
			{
				brutto_ae2 = Misc.pfd_svchk_get_int(data, offset, 8);
				// A gross amount without an end of period 2 is a fault.
				if (eaz_ende2 == 0)
				{
					if (brutto_ae2 > 0)
						EelCheck.EEL_ADD_ERROR(errors, 517); // Re Brutto gefuellt, aber EAZ2 nicht
				}
				else
				{
					if (brutto_ae2 > 0 && result.m_iEntgart == 2 && sonder_brutto == 0)
						EelCheck.EEL_ADD_ERROR(errors, 501); // Re Brutto für EAZ2
				}
			}
			result.m_iBruttoAE2 = brutto_ae2;
			offset += 8;
			Int32 netto_ae2;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				netto_ae2 = 0;
				EelCheck.EEL_ADD_ERROR(errors, 520); // Netto AE2
			}
			else
			{
				netto_ae2 = Misc.pfd_svchk_get_int(data, offset, 8);
				if (netto_ae2 > brutto_ae2)
					EelCheck.EEL_ADD_ERROR(errors, 521); // Fehler in EAZ2 und Besonderes Nettoentgelt
				else
					if (brutto_ae2 > 0 && netto_ae2 == 0)
					EelCheck.EEL_ADD_ERROR(errors, 522); // Fehler in EAZ2 und Besonderes Nettoentgelt
			}
			result.m_iNettoAE2 = netto_ae2;
			offset += 8;
			Int32 eaz_beginn3;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				eaz_beginn3 = -1;
				EelCheck.EEL_ADD_ERROR(errors, 524); // EAZ Beginn3
			}
			else
			{
				eaz_beginn3 = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (eaz_beginn3 == -1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 524); // EAZ Beginn3
				}
				else
				{
					// Period 3 may only be given when period 2 has an end.
					if (eaz_ende2 == 0 && eaz_beginn3 > 0)
						EelCheck.EEL_ADD_ERROR(errors, 525); // EAZ Beginn3, muss 0 sein
				}
			}
			result.m_iEAZBeginn3 = eaz_beginn3;
			offset += 8;
			Int32 eaz_ende3;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				eaz_ende3 = -1;
				EelCheck.EEL_ADD_ERROR(errors, 527); // EAZ Ende3
			}
			else
			{
				eaz_ende3 = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (eaz_ende3 == -1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 527); // EAZ Ende3
				}
				else
				{
					if (eaz_beginn3 == 0)
					{
						if (eaz_ende3 > 0)
							EelCheck.EEL_ADD_ERROR(errors, 528); // EAZ Ende3, muss 0 sein
					}
					else
					{
						if (eaz_beginn3 != -1)
						{
							if (eaz_ende3 == 0)
								EelCheck.EEL_ADD_ERROR(errors, 529); // EAZ Ende3, muss gesetzt sein
							else
								if (eaz_ende3 < eaz_beginn3)
								EelCheck.EEL_ADD_ERROR(errors, 530); // EAZ Ende3 < EAZ Beginn3 
							else
								if (eaz_ende3 >= eaz_beginn2)
								EelCheck.EEL_ADD_ERROR(errors, 531); // EAZ Ende3 >= EAZ Beginn2
							else
								if (eaz_beginn3 / 100 != eaz_ende3 / 100 && eaz_beginn3 / 100 != eaz_ende3 / 100 && eaz_beginn3 / 100 != Misc.pfd_svchk_add_1month(eaz_ende3) / 100)
								EelCheck.EEL_ADD_ERROR(errors, 532); // Month EAZ3
						}
					}
				}
			}
			result.m_iEAZEnde3 = eaz_ende3;
			offset += 8;
			Int32 brutto_ae3;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				brutto_ae3 = 0;
				EelCheck.EEL_ADD_ERROR(errors, 533); // Brutto AE3
			}
			else
			{
				brutto_ae3 = Misc.pfd_svchk_get_int(data, offset, 8);
				if (eaz_ende3 == 0)
				{
					if (brutto_ae3 > 0)
						EelCheck.EEL_ADD_ERROR(errors, 534); // Fehler in EAZ3, Re Summe gefuellt, aber EAZ3 nicht
				}
			}
			result.m_iBruttoAE3 = brutto_ae3;
			offset += 8;
			Int32 netto_ae3;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				netto_ae3 = 0;
				EelCheck.EEL_ADD_ERROR(errors, 537); // Netto AE3
			}
			else
			{
				netto_ae3 = Misc.pfd_svchk_get_int(data, offset, 8);
				if (netto_ae3 > brutto_ae3)
					EelCheck.EEL_ADD_ERROR(errors, 538); // Fehler in EAZ3 und Besonderes Nettoentgelt
				else
					if (brutto_ae3 > 0 && netto_ae3 == 0)
					EelCheck.EEL_ADD_ERROR(errors, 539); // Fehler in EAZ3  und Besonderes Nettoentgelt
			}
			result.m_iNettoAE3 = netto_ae3;
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				result.m_iEZKV = 0;
				EelCheck.EEL_ADD_ERROR(errors, 541); // EZKV
			}
			else
			{
				result.m_iEZKV = Misc.pfd_svchk_get_int(data, offset, 8);
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				result.m_iEZRV = 0;
				EelCheck.EEL_ADD_ERROR(errors, 543); // EZRV
			}
			else
			{
				result.m_iEZRV = Misc.pfd_svchk_get_int(data, offset, 8);
			}
			// For layout 8 and later with a processing date before 20160701, a nonzero EZKV needs
			// EZRV, and below it EZALV, to be nonzero as well.
			if (laenderkz >= 8 && verarb_date.m_iVerarbDate < 20160701 && result.m_iEZRV == 0 && result.m_iEZKV > 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 545); // EZRV
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				result.m_iEZALV = 0;
				EelCheck.EEL_ADD_ERROR(errors, 546); // EZALV
			}
			else
			{
				result.m_iEZALV = Misc.pfd_svchk_get_int(data, offset, 8);
			}
			if (laenderkz >= 8 && verarb_date.m_iVerarbDate < 20160701 && result.m_iEZALV == 0 && result.m_iEZKV > 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 548); // EZALV
			}
			return result;
		}

		/// <summary>
		/// Validates a DBFR block: tag, file version, data type, EKZ_AR, then a count of 8-byte
		/// period dates. A missing or out-of-range count ends the check, because the block length
		/// depends on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new String[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
		internal static pfd_svchk_eel_dbfr_return ValidateDbfrV7Record(Misc.ErrorRecord errors, Byte[] data, Int32 offset, Int32 length, Int32 echz_pflicht, Int32 schnittstellen_id, Misc.Return_pfd_svchk_get_verarbdate verarb_date)
		{
			pfd_svchk_eel_dbfr_return result = new pfd_svchk_eel_dbfr_return();
			if (length < 11)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 798); // Minimale Länge DBFR
				return result;
			}
			// The block must open with the same 4 bytes as Misc.m_bytearrayDBFR.
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBFR, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 687); // FR Begin
				return result;
			}
			offset += 4;
			if (!Misc.pfd_svchk_is_num(data, offset, 2))
			{
				EelCheck.EEL_ADD_ERROR(errors, 689); // File-Version
			}
			offset += 2;
			Int32 datentyp;
			// The data type is an ASCII digit '0' to '3'. -1 marks an invalid type, and the EKZ_AR
			// test below then lets any value through.
			if ((SByte)data[offset] < 48 || (SByte)data[offset] > 51)
			{
				datentyp = -1;
				EelCheck.EEL_ADD_ERROR(errors, 690); // Datatyp
			}
			else
			{
				datentyp = (SByte)data[offset] - 48;
			}
			offset++;
			Int32 ekz_ar;
			if (!Misc.pfd_svchk_is_num(data, offset, 2))
			{
				EelCheck.EEL_ADD_ERROR(errors, 691); // EKZ_AR_X
			}
			else
			{
				ekz_ar = Misc.pfd_svchk_get_int(data, offset, 2);
				// EKZ_AR must be 0 to 20, and may be nonzero only for data type 0.
				if (ekz_ar < 0 || ekz_ar >= 21)
				{
					EelCheck.EEL_ADD_ERROR(errors, 691); // EKZ_AR_X
				}
				else
				{
					if (ekz_ar > 0)
					{
						if (datentyp == 1 || datentyp == 2 || datentyp == 3)
							EelCheck.EEL_ADD_ERROR(errors, 692); // EKZ_AR_X
					}
				}
			}
			offset += 2;
			result.m_iAnFr = 0;
			if (!Misc.pfd_svchk_is_num(data, offset, 2))
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 694); // Anzahl Zeitraeume
				return result;
			}
			Int32 anzahl_zeitraeume = Misc.pfd_svchk_get_int(data, offset, 2);
			// The 1 to 20 range applies only when echz_pflicht is 0; otherwise any two-digit
			// count, including 0, is accepted.
			if (echz_pflicht == 0)
			{
				if ((anzahl_zeitraeume < 1) || (anzahl_zeitraeume > 20))
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 694); // Anzahl Zeitraeume
					return result;
				}
			}
			result.m_iAnFr = anzahl_zeitraeume;
			offset += 2;
			// 11 header bytes plus 8 per period. For example, 3 periods need at least 35 bytes.
			if (length < 11 + anzahl_zeitraeume * 8)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 798);
				return result;
			}
			for (Int32 j = 0; j < anzahl_zeitraeume; j++)
			{
				if (!Misc.pfd_svchk_is_num(data, offset, 8))
				{
					EelCheck.EEL_ADD_ERROR(errors, 695); // Zeitaeume
				}
				else
				{
					Int32 zeitraum = Misc.pfd_svchk_get_date(data, offset, 1);
					if (zeitraum == -1)
					{
						EelCheck.EEL_ADD_ERROR(errors, 695); // Zeitaeume
					}
					else
					{
						// For interfaces 2 and 23 every period must fall before 20150101. The
						// first later date reports 121 once and stops reading the remaining
						// periods.
						if ((schnittstellen_id == 2) || (schnittstellen_id == 23))
						{
							if (zeitraum >= 20150101)
							{
								EelCheck.EEL_ADD_ERROR(errors, 121); // Datum kleiner 01.01.15 
								break;
							}
						}
					}
				}
				offset += 8;
			}
			return result;
		}
	}
}
