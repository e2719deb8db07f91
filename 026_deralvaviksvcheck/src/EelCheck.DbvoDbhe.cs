using System.Runtime.CompilerServices;

namespace de.ralvavik.svcheck
{
    public partial class EelCheck
	{
        /// <summary>
        /// Checks one fixed-width record: a 4-byte header, a 1-byte kind digit, then 31 date fields
        /// of 8 bytes each, so the fields span 4 + 1 + 31 * 8 = 253 bytes from i. Errors are
        /// collected rather than thrown, so one call can report many codes. The Throws attribute
        /// declares that a Misc.PfdMaxErrorException may propagate out of the error helpers.
        /// The return value is the error count of the record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
		internal static int ValidateDbvoRecord(Misc.ErrorRecord record, byte[] data, int i, int length, int version)
		{
			// 01. Header und Blocklänge prüfen
			if (length < EEL_DBVO_LENGTH)
			{
				// Return before any field is read, so that a short block never causes reads past
				// its end. Only the length error is reported in this case.
				return Misc.pfd_svchk_add_error(record, 1130);
			}
			// If the block tag does not match, stop here. The later offsets would be meaningless
			// for any other kind of block.
			if (Misc.CompareBytes(data, i, Misc.m_bytearrayDBVO, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(record, 971);
			}

			// 02. Art prüfen
			i += 4;
			int _iArt;
			// 49 is the ASCII digit '1'. A valid kind byte is turned into its numeric value in
			// _iArt.
			if (data[i] < 49 || data[i] > 52)
			{
				// A kind of 0 matches neither 1 nor 4. An invalid kind therefore also triggers the
				// rule at 976 when the start field holds the maximum date.
				_iArt = 0;
				EEL_ADD_ERROR(record, 972);
			}
			else
			{
				// For example, byte 52 ('4') gives _iArt = 4.
				_iArt = data[i] - 48;
			}

			// 03. Inkrafttreten
			i++;
			int _iVOS_VON;
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 974); // nicht numerisch
			}
			else
			{
				_iVOS_VON = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_VON == -1)
				{
					EEL_ADD_ERROR(record, 974); // ungültiges Datum
				}
				else if (_iVOS_VON == 0 && _iArt != 4)
				{// nur bei Entfallen TN 4 leer erlaubt
					EEL_ADD_ERROR(record, 976);
				}
			}
			// The offset advances by 8 whether or not the field was valid. This keeps every later
			// field aligned to its fixed position.
			i += 8;

			// 04. Ablösung
			int _iVOE_BIS_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				// Setting -1 here keeps later fields from checking their order against a value
				// that was never read. Any comparison guarded by "!= -1" is then skipped.
				_iVOE_BIS_DB_NULL = -1;
				EEL_ADD_ERROR(record, 977);
			}
			else
			{
				_iVOE_BIS_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOE_BIS_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 977);
				}
				else if ((_iVOE_BIS_DB_NULL == 0 && _iArt == 1))
				{// bei Änderung TN 1 immer Gültigkeitsende
					EEL_ADD_ERROR(record, 979);
				}
			}
			i += 8;

			// 05. jVOE
			int _iVOE_BIS_idee_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 983);
			}
			else
			{
				_iVOE_BIS_idee_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOE_BIS_idee_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 983); // ungültiges Datum
				}
				else if (_iVOE_BIS_DB_NULL == 0)
				{
					if (_iVOE_BIS_idee_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 985); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOE_BIS_DB_NULL != -1)
				{
					if (_iVOE_BIS_idee_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 987); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOE_BIS_idee_DB_NULL < _iVOE_BIS_DB_NULL)
					{
						EEL_ADD_ERROR(record, 988); // Meldung liegt vor angeforderten vVOS
					}
				}
			}
			i += 8;

			// 06. Gültigkeit am
			int _iGV_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iGV_DB_NULL = -1;
				EEL_ADD_ERROR(record, 989);
			}
			else
			{
				_iGV_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iGV_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 989); // ungültiges Datum
				}
				else if (_iVOE_BIS_DB_NULL == 0 && _iGV_DB_NULL != 0)
				{// wenn keine Ablösung -> Gültigkeit immer Maxdatum
					EEL_ADD_ERROR(record, 991);
				}
			}
			i += 8;

			// 07. dGVBIS
			int _iGV_BIS_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 993);
			}
			else
			{
				_iGV_BIS_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iGV_BIS_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 993); // ungültiges Datum
				}
				else if (_iGV_DB_NULL == 0)
				{
					if (_iGV_BIS_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 995); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iGV_DB_NULL != -1)
				{
					if (_iGV_BIS_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 997); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iGV_BIS_DB_NULL < _iGV_DB_NULL)
					{
						EEL_ADD_ERROR(record, 999); // Meldung enthält Fehler
					}
					else if (_iGV_BIS_DB_NULL >= _iVOE_BIS_DB_NULL && _iVOE_BIS_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1000); // DB jGVBIS darf nicht >= jVOEBIS
					}
				}
			}
			i += 8;

			// 08. dLGVAM
			int _iLGV_VON_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iLGV_VON_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1005);
			}
			else
			{
				_iLGV_VON_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iLGV_VON_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1005); // ungültiges Datum
				}
				else if (_iGV_DB_NULL == 0 && _iLGV_VON_DB_NULL != 0)
				{// wenn Gültigietsende Maxdatum -> Wirkung immer Maxdatum
					EEL_ADD_ERROR(record, 1008);
				}
			}
			i += 8;

			// 09. dLGVBIS
			int _iLGV_BIS_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1018);
			}
			else
			{
				_iLGV_BIS_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iLGV_BIS_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1018); // ungültiges Datum
				}
				else if (_iLGV_VON_DB_NULL == 0)
				{
					if (_iLGV_BIS_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1021); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iLGV_VON_DB_NULL != -1)
				{
					if (_iLGV_BIS_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1024); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iLGV_BIS_DB_NULL < _iLGV_VON_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1027); // Meldung enthält Fehler
					}
					else if (_iLGV_BIS_DB_NULL >= _iGV_DB_NULL && _iGV_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1029); // DB dLGVBIS darf nicht >= dGVBIS
					}
				}
			}
			i += 8;

			// 10. erste jVOE
			int _iVOE_FHB_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iVOE_FHB_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1035);
			}
			else
			{
				_iVOE_FHB_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOE_FHB_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1035); // ungültiges Datum
				}
				else if (_iLGV_VON_DB_NULL == 0 && _iVOE_FHB_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1037); // wenn Wirkung am immer Maxdatum -> Gültigkeitsende immer Maxdatum
				}
			}
			i += 8;

			//11. älteste sBEA/sSEL
			int _iVOE_FHB_BIS_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1044);
			}
			else
			{
				_iVOE_FHB_BIS_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOE_FHB_BIS_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1044); // ungültiges Datum
				}
				else if (_iVOE_FHB_DB_NULL == 0)
				{
					if (_iVOE_FHB_BIS_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1046); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOE_FHB_DB_NULL != -1)
				{
					if (_iVOE_FHB_BIS_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1048); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOE_FHB_BIS_DB_NULL < _iVOE_FHB_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1050); // Meldung enthält Fehler
					}
					else if (_iVOE_FHB_BIS_DB_NULL >= _iLGV_VON_DB_NULL && _iLGV_VON_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1052); // DB sBEA darf nicht >= sSEL
					}
				}
			}
			i += 8;


			// 12. älteste uSMA
			int _iSMA_VON_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iSMA_VON_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1053); // nicht numerisch
			}
			else
			{
				_iSMA_VON_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iSMA_VON_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1053); // ungültiges Datum
				}
				else if (_iVOE_FHB_DB_NULL == 0 && _iSMA_VON_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1054); // wenn erste jVOE Maxdatum -> uSMA immer Maxdatum
				}
			}
			i += 8;

			// 13. dSMABIS
			int _iSMA_BIS_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1055); // nicht numerisch
			}
			else
			{
				_iSMA_BIS_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iSMA_BIS_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1055); // ungültiges Datum
				}
				else if (_iSMA_VON_DB_NULL == 0)
				{
					if (_iSMA_BIS_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1056); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iSMA_VON_DB_NULL != -1)
				{
					if (_iSMA_BIS_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1057); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iSMA_BIS_DB_NULL < _iSMA_VON_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1058); // Meldung enthält Fehler
					}
					else if (_iSMA_BIS_DB_NULL >= _iVOE_FHB_DB_NULL && _iVOE_FHB_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1059); // DB uSMA darf nicht >= sLVG
					}
				}
			}
			i += 8;

			// 14. Meldungsverlust sBEA
			int _iVOS_VON_1_DB_NULL;
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iVOS_VON_1_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1060);
			}
			else
			{
				_iVOS_VON_1_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_VON_1_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1060); // ungültiges Datum
				}
				else if (_iSMA_VON_DB_NULL == 0 && _iVOS_VON_1_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1061); // wenn uSMA Maxdatum -> sBEA immer Maxdatum
				}
			}
			i += 8;

			// 15. Meldungsende sBEA
			int _iVOS_BIS_1_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1062); // nicht numerisch
			}
			else
			{
				_iVOS_BIS_1_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_BIS_1_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1062); // ungültiges Datum
				}
				else if (_iVOS_VON_1_DB_NULL == 0)
				{
					if (_iVOS_BIS_1_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1063); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOS_VON_1_DB_NULL != -1)
				{
					if (_iVOS_BIS_1_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1064); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOS_BIS_1_DB_NULL < _iVOS_VON_1_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1065); // Meldung enthält Fehler
					}
					else if (_iVOS_BIS_1_DB_NULL >= _iSMA_VON_DB_NULL && _iSMA_VON_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1066); // DB sBEA darf nicht >= uSMA
					}
				}
			}
			i += 8;

			//16. sBEA-Start
			int _iVOS_VON_2_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iVOS_VON_2_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1067); // nicht numerisch
			}
			else
			{
				_iVOS_VON_2_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_VON_2_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1067); // ungültiges Datum
				}
				else if (_iVOS_VON_1_DB_NULL == 0 && _iVOS_VON_2_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1068); // wenn sMEL Maxdatum -> sMBA immer Maxdatum
				}
			}
			i += 8;

			// 17. sBEA-Ende
			int _iVOS_BIS_2_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1069); // nicht numerisch
			}
			else
			{
				_iVOS_BIS_2_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_BIS_2_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1069); // ungültiges Datum
				}
				else if (_iVOS_VON_2_DB_NULL == 0)
				{
					if (_iVOS_BIS_2_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1070); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOS_VON_2_DB_NULL != -1)
				{
					if (_iVOS_BIS_2_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1071); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOS_BIS_2_DB_NULL < _iVOS_VON_2_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1072); // Meldung enthält Fehler
					}
					else if (_iVOS_BIS_2_DB_NULL >= _iVOS_VON_1_DB_NULL && _iVOS_VON_1_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1073); // DB sBEA darf nicht >= sMEL
					}
				}
			}
			i += 8;

			// 18. Meldungsverlust sMBA
			int _iVOS_VON_3_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iVOS_VON_3_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1074); // nicht numerisch
			}
			else
			{
				_iVOS_VON_3_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_VON_3_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1074); // ungültiges Datum
				}
				else if (_iVOS_VON_2_DB_NULL == 0 && _iVOS_VON_3_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1075); // wenn sBEA Maxatum -> sRBA immer Maxdatum
				}
			}
			i += 8;

			// 19. Meldungsende sMBA
			int _iVOS_BIS_3_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1076); // nicht numerisch
			}
			else
			{
				_iVOS_BIS_3_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_BIS_3_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1076); // ungültiges Datum
				}
				else if (_iVOS_VON_3_DB_NULL == 0)
				{
					if (_iVOS_BIS_3_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1077); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOS_VON_3_DB_NULL != -1)
				{
					if (_iVOS_BIS_3_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1078); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOS_BIS_3_DB_NULL < _iVOS_VON_3_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1079); // Meldung enthält Fehler
					}
					else if (_iVOS_BIS_3_DB_NULL >= _iVOS_VON_2_DB_NULL && _iVOS_VON_2_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1080); // DB sMBA darf nicht >= sBEA
					}
				}
			}
			i += 8;

			// 20. sMBA-Start
			int _iVOS_VON_4_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iVOS_VON_4_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1081); // nicht numerisch
			}
			else
			{
				_iVOS_VON_4_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_VON_4_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1081); // ungültiges Datum
				}
				else if (_iVOS_VON_3_DB_NULL == 0 && _iVOS_VON_4_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1082); // wenn sRBA Maxdatum -> sRAO immer Maxdatum
				}
			}
			i += 8;

			// 21. sMBA-Ende
			int _iVOS_BIS_4_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1083); // nicht numerisch
			}
			else
			{
				_iVOS_BIS_4_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_BIS_4_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1083); // ungültiges Datum
				}
				else if (_iVOS_VON_4_DB_NULL == 0)
				{
					if (_iVOS_BIS_4_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1084); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOS_VON_4_DB_NULL != -1)
				{
					if (_iVOS_BIS_4_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1085); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOS_BIS_4_DB_NULL < _iVOS_VON_4_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1086); // Meldung enthält Fehler
					}
					else if (_iVOS_BIS_4_DB_NULL >= _iVOS_VON_3_DB_NULL && _iVOS_VON_3_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1087); // DB sMBA darf nicht >= sRBA
					}
				}
			}
			i += 8;

			// 22. Meldungsverlust sRAO
			int _iVOS_VON_5_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iVOS_VON_5_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1088); // nicht numerisch
			}
			else
			{
				_iVOS_VON_5_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_VON_5_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1088); // ungültiges Datum
				}
				else if (_iVOS_VON_4_DB_NULL == 0 && _iVOS_VON_5_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1089); // wenn sMBA Maxdatum -> sRAO immer Maxdatum
				}
			}
			i += 8;

			// 23. Meldungsende sRAO
			int _iVOS_BIS_5_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1090); // nicht numerisch
			}
			else
			{
				_iVOS_BIS_5_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_BIS_5_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1090); // ungültiges Datum
				}
				else if (_iVOS_VON_5_DB_NULL == 0)
				{
					if (_iVOS_BIS_5_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1091); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOS_VON_5_DB_NULL != -1)
				{
					if (_iVOS_BIS_5_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1092); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOS_BIS_5_DB_NULL < _iVOS_VON_5_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1093); // Meldung enthält Fehler
					}
					else if (_iVOS_BIS_5_DB_NULL >= _iVOS_VON_4_DB_NULL && _iVOS_VON_4_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1094); // DB sRAO darf nicht >= sMBA
					}
				}
			}
			i += 8;

			// 24. sRAO-Start
			int _iVOS_VON_6_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iVOS_VON_6_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1095); // nicht numerisch
			}
			else
			{
				_iVOS_VON_6_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_VON_6_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1095); // ungültiges Datum
				}
				else if (_iVOS_VON_5_DB_NULL == 0 && _iVOS_VON_6_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1096); // wenn sRAO Maxdatum -> sLRA immer Maxdatum
				}
			}
			i += 8;

			// 25. sRAO-Ende
			int _iVOS_BIS_6_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1097); // nicht numerisch
			}
			else
			{
				_iVOS_BIS_6_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_BIS_6_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1097); // ungültiges Datum
				}
				else if (_iVOS_VON_6_DB_NULL == 0)
				{
					if (_iVOS_BIS_6_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1098); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOS_VON_6_DB_NULL != -1)
				{
					if (_iVOS_BIS_6_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1099); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOS_BIS_6_DB_NULL < _iVOS_VON_6_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1100); // Meldung enthält Fehler
					}
					else if (_iVOS_BIS_6_DB_NULL >= _iVOS_VON_5_DB_NULL && _iVOS_VON_5_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1101); // DB sRAO darf nicht >= sLRA
					}
				}
			}
			i += 8;

			// 26. Meldungsverlust cLRA
			int _iVOS_VON_7_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iVOS_VON_7_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1102); // nicht numerisch
			}
			else
			{
				_iVOS_VON_7_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_VON_7_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1102); // ungültiges Datum
				}
				else if (_iVOS_VON_6_DB_NULL == 0 && _iVOS_VON_7_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1103); // wenn sLRA Maxdatum -> cLRA immer Maxdatum
				}
			}
			i += 8;

			// 27. Meldungsende cLRA
			int _iVOS_BIS_7_DB_NULL;
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1104); // nicht numerisch
			}
			else
			{
				_iVOS_BIS_7_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_BIS_7_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1104); // ungültiges Datum
				}
				else if (_iVOS_VON_7_DB_NULL == 0)
				{
					if (_iVOS_BIS_7_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1105); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOS_VON_7_DB_NULL != -1)
				{
					if (_iVOS_BIS_7_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1106); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOS_BIS_7_DB_NULL < _iVOS_VON_7_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1107); // Meldung enthält Fehler
					}
					else if (_iVOS_BIS_7_DB_NULL >= _iVOS_VON_6_DB_NULL && _iVOS_VON_6_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1108); // DB cLRA darf nicht >= sLRA
					}
				}
			}
			i += 8;

			// 28. Meldungsverlust cVDA/cVDR
			int _iVOS_VON_8_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iVOS_VON_8_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1109); // nicht numerisch
			}
			else
			{
				_iVOS_VON_8_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_VON_8_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1109); // ungültiges Datum
				}
				else if (_iVOS_VON_7_DB_NULL == 0 && _iVOS_VON_8_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1110); // wenn cLRA Maxdatum -> cVDA/cVDR immer Maxdatum
				}
			}
			i += 8;

			// 29. Meldungsende cVDA/cVDR
			int _iVOS_BIS_8_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1111); // nicht numerisch
			}
			else
			{
				_iVOS_BIS_8_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_BIS_8_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1111); // ungültiges Datum
				}
				else if (_iVOS_VON_8_DB_NULL == 0)
				{
					if (_iVOS_BIS_8_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1112); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOS_VON_8_DB_NULL != -1)
				{
					if (_iVOS_BIS_8_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1113); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOS_BIS_8_DB_NULL < _iVOS_VON_8_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1114); // Meldung enthält Fehler
					}
					else if (_iVOS_BIS_8_DB_NULL >= _iVOS_VON_7_DB_NULL && _iVOS_VON_7_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1115); // DB cVDA/cVDR darf nicht >= cLRA
					}
				}
			}
			i += 8;

			// 30. Meldungsverlust cGM/cGR
			int _iVOS_VON_9_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iVOS_VON_9_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1116); // nicht numerisch
			}
			else
			{
				_iVOS_VON_9_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_VON_9_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1116); // ungültiges Datum
				}
				else if (_iVOS_VON_8_DB_NULL == 0 && _iVOS_VON_9_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1117); // wenn cVDA/cVDR Maxdatum -> cGM/cGR immer Maxdatum
				}
			}
			i += 8;

			// 31. Meldungsende cGM/cGR
			int _iVOS_BIS_9_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1118); // nicht numerisch
			}
			else
			{
				_iVOS_BIS_9_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_BIS_9_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1118); // ungültiges Datum
				}
				else if (_iVOS_VON_9_DB_NULL == 0)
				{
					if (_iVOS_BIS_9_DB_NULL != 0)
					{
						EEL_ADD_ERROR(record, 1119); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOS_VON_9_DB_NULL != -1)
				{
					if (_iVOS_BIS_9_DB_NULL == 0)
					{
						EEL_ADD_ERROR(record, 1120); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOS_BIS_9_DB_NULL < _iVOS_VON_9_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1121); // Meldung enthält Fehler
					}
					else if (_iVOS_BIS_9_DB_NULL >= _iVOS_VON_8_DB_NULL && _iVOS_VON_8_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1122); // DB cGM/cGR darf nicht >= cVDA/cVDR
					}
				}
			}
			i += 8;

			// 32. Meldungsverlust cVL
			int _iVOS_VON_10_DB_NULL; // -1: DB-NULL, 0: Maxdatum, > 0: Datum
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				_iVOS_VON_10_DB_NULL = -1;
				EEL_ADD_ERROR(record, 1123); // nicht numerisch
			}
			else
			{
				_iVOS_VON_10_DB_NULL = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_VON_10_DB_NULL == -1)
				{
					EEL_ADD_ERROR(record, 1123); // ungültiges Datum
				}
				else if (_iVOS_VON_9_DB_NULL == 0 && _iVOS_VON_10_DB_NULL != 0)
				{
					EEL_ADD_ERROR(record, 1124); // wenn cGM/cGR Maxdatum -> cVL immer Maxdatum
				}
			}
			i += 8;

			// 33. Meldungsende cVL
			if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1125); // nicht numerisch
			}
			else
			{
				// This last end value is used only within its own block, since no later field is
				// compared with it.
				int _iVOS_BIS_10 = Misc.pfd_svchk_get_date2(data, i, 1);
				if (_iVOS_BIS_10 == -1)
				{
					EEL_ADD_ERROR(record, 1125); // ungültiges Datum
				}
				else if (_iVOS_VON_10_DB_NULL == 0)
				{
					if (_iVOS_BIS_10 != 0)
					{
						EEL_ADD_ERROR(record, 1126); // Meldung muss Maxdatum liefern
					}
				}
				else if (_iVOS_VON_10_DB_NULL != -1)
				{
					if (_iVOS_BIS_10 == 0)
					{
						EEL_ADD_ERROR(record, 1127); // Meldung darf nicht Maxdatum liefern
					}
					else if (_iVOS_BIS_10 < _iVOS_VON_10_DB_NULL)
					{
						EEL_ADD_ERROR(record, 1128); // Meldung enthält Fehler
					}
					else if (_iVOS_BIS_10 >= _iVOS_VON_9_DB_NULL && _iVOS_VON_9_DB_NULL != -1)
					{
						EEL_ADD_ERROR(record, 1129); // DB cVL darf nicht >= cGM/cGR
					}
				}
			}

			// The count covers all errors recorded on this record, not only those added by this
			// call.
			return record.m_iErrorCount;
		}

        /// <summary>
        /// Checks an effective-date record whose amount layout depends on version. Versions 6 and 7
        /// have a 1-byte flag before the amounts. Version 5 and version 8 and later do not. For
        /// version 8 and later, whether the first amount may be zero is decided by kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
        internal static int eel_dbhe(Misc.ErrorRecord record, byte[] data, int i, int length, int version, int kind)
		{
			// 01. Header und Blocklänge prüfen
			int _iReqLen;
			if (version == 5)
			{
				// 28 = 4 header + 8 date + 8 + 8 amounts. This holds for version 5 and for any
				// layout without the flag byte.
				_iReqLen = 28;
			}
			else if (version == 6 || version == 7)
			{
				_iReqLen = EEL_DBHE_LENGTH_V6;
			}
			else
			{
				// Versions other than 5, 6 and 7, including 8 and later, use the same 28-byte
				// minimum. Their layout has no flag byte.
				_iReqLen = 28;
			}
			if (length < _iReqLen)
			{
				// An early return here prevents reads past the block for too-short input.
				return Misc.pfd_svchk_add_error(record, 1143);
			}
			if (Misc.CompareBytes(data, i, Misc.m_bytearrayDBHE, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(record, 1132);
			}

			// 02. Inkrafttreten
			i += 4;
            int _iInkraft;
            if (!Misc.pfd_svchk_is_num(data, i, 8))
			{
				EEL_ADD_ERROR(record, 1133); // nicht numerisch
			}
			else
			{
				// This field uses get_date, not get_date2 as in the other record. Only -1 is
				// treated as invalid, and no maximum-date rule applies.
				_iInkraft = Misc.pfd_svchk_get_date(data, i, 1);
				if (_iInkraft == -1)
				{
					EEL_ADD_ERROR(record, 1133); // ungültiges Datum
				}
			}

			// The offset advances even after an error, so the amounts stay at their fixed
			// positions.
			i += 8;



			// 03. Entgeltaktiv
			if (version == 5)
			{
				int lNULL;
				if (!Misc.pfd_svchk_is_num(data, i, 8))
				{
					// Setting 0 here means the first amount counts as missing for the comparison
					// at 1021.
					lNULL = 0;
					EEL_ADD_ERROR(record, 1134); // nicht numerisch
				}
				else
				{
					lNULL = Misc.pfd_svchk_get_int(data, i, 8);
					// In version 5, both amounts must be strictly positive.
					if (lNULL <= 0)
					{
						EEL_ADD_ERROR(record, 1134);
					}
				}
				i += 8;

				int _lU0_BETRAG;
				if (!Misc.pfd_svchk_is_num(data, i, 8))
				{
					EEL_ADD_ERROR(record, 1136); // nicht numerisch
				}
				else
				{
					_lU0_BETRAG = Misc.pfd_svchk_get_int(data, i, 8);
					if (_lU0_BETRAG <= 0)
					{
						EEL_ADD_ERROR(record, 1136);
					}
					else if (_lU0_BETRAG > lNULL)
					{
						EEL_ADD_ERROR(record, 1138);
					}
				}
            }
			else
			{
                // Only versions 6 and 7 carry the flag byte. Reading it moves every later field by
                // one byte.
                if (version < 8)
				{
					// 49 is the ASCII digit '1'. One other value is accepted, as the trailing
					// comment states.
					if (data[i] != 49 && data[i] != 50)
					{
						EEL_ADD_ERROR(record, 1135); // weder 1 noch 2
					}
					i++;
				}

				int lNULL;
				if (!Misc.pfd_svchk_is_num(data, i, 8))
				{
					// A fallback of 0 switches off the upper-bound check at 1081 for versions 6
					// and 7.
					lNULL = 0;
					EEL_ADD_ERROR(record, 1137); // nicht numerisch
				}
				else
				{
					lNULL = Misc.pfd_svchk_get_int(data, i, 8);
					// Versions 6 and 7 require a positive first amount, whatever the kind.
					if (version < 8)
					{
						if (lNULL <= 0)
						{
							EEL_ADD_ERROR(record, 1137);
						}
					}
					else if (lNULL == 0)
					{
						if (kind != 3)
						{
							EEL_ADD_ERROR(record, 1140);
						}
					}
					else if (kind == 3)
					{
						EEL_ADD_ERROR(record, 1139);
					}
				}
				i += 8;

				int _lU0_BETRAG;
				if (!Misc.pfd_svchk_is_num(data, i, 8))
				{
					EEL_ADD_ERROR(record, 1141); // nicht numerisch
				}
				else
				{
					_lU0_BETRAG = Misc.pfd_svchk_get_int(data, i, 8);
					if (version < 8)
					{
						if (_lU0_BETRAG <= 0)
						{
							EEL_ADD_ERROR(record, 1141);
						}
						else if (_lU0_BETRAG > lNULL && lNULL != 0)
						{
							EEL_ADD_ERROR(record, 1142);
						}
					}
					else if (_lU0_BETRAG <= 0)
					{
						EEL_ADD_ERROR(record, 1141);
					}
					else if (kind != 3 && _lU0_BETRAG > lNULL)
					{
						EEL_ADD_ERROR(record, 1142);
					}
				}
			}
			// As in the other check, the return is the record's total error count.
			return record.m_iErrorCount;
		}
	}
}
