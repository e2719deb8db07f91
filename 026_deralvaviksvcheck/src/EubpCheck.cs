/*
 * Validates two fixed-width byte records field by field, along with any 76-byte extension blocks
 * that follow them, and records numbered errors in a shared Misc.ErrorRecord. eubp_vosz checks the
 * 153-byte record and copies 49 of its bytes into result.m_bytearrayVoszData. When that array is
 * passed to eubp_ncsz as voszData, the 63-byte record is compared against it field for field, so
 * that comparison needs eubp_vosz to have run first. Both record checks hand each non-blank
 * trailing byte position to eubp_dbfe. Bits in chk.m_iFlags change the rules: 1 allows short
 * extension blocks, 2 allows over-long records, and 4 adds stricter identifier checks in
 * eubp_vosz.
 */
using System;
namespace de.ralvavik.svcheck
{
	
	public partial class EubpCheck
	{
		/// <summary>
		/// Exact (LENGTH) and minimum (MIN_LENGTH) byte lengths per record type, with _V2
		/// alternatives; eubp_vosz tests against EUBP_VOSZ_LENGTH and eubp_dbfe against
		/// EUBP_DBFE_MIN_LENGTH.
		/// </summary>
		public const int EUBP_VOSZ_LENGTH = 153;
		public const int EUBP_VOSZ_MIN_LENGTH = 105;
		public const int EUBP_NCSZ_LENGTH = 63;
		public const int EUBP_DSKO_LENGTH = 415;
		public const int EUBP_DSKO_MIN_LENGTH = 412;
		public const int EUBP_DSKO_MIN_LENGTH_V2 = 341;
		public const int EUBP_DSAG_MIN_LENGTH = 85;
		public const int EUBP_DSAG_MIN_LENGTH_V2 = 86;
		public const int EUBP_DSAN_MIN_LENGTH = 117;
		public const int EUBP_DSAN_MIN_LENGTH_V2 = 118;
		public const int EUBP_DSEK_MIN_LENGTH = 100;
		public const int EUBP_DSBN_MIN_LENGTH = 102;
		public const int EUBP_DSLA_MIN_LENGTH = 124;
		public const int EUBP_DSKB_MIN_LENGTH = 281;
		public const int EUBP_DSKB_MIN_LENGTH_V2 = 397;
		public const int EUBP_DSKB_BLOCK_LENGTH_V2 = 173;
		public const int EUBP_DSSM_LENGTH = 242;
		public const int EUBP_DSSM_LENGTH_V2 = 250;
		public const int EUBP_DSSM_MIN_LENGTH = 69;
		public const int EUBP_DSGM_MIN_LENGTH = 231;
		public const int EUBP_DSUM_MIN_LENGTH = 191;
		public const int EUBP_DBS1_MIN_LENGTH = 6;
		public const int EUBP_DBZV_LENGTH = 77;
		public const int EUBP_DBKN_LENGTH = 26;
		public const int EUBP_DBKN_MIN_LENGTH = 4;
		public const int EUBP_DBS3_LENGTH = 27;
		public const int EUBP_DBSC_LENGTH = 220;
		public const int EUBP_DBSC_LENGTH_V2 = 256;
		public const int EUBP_DBSC_MIN_LENGTH = 184;
		/// <summary>
		/// Defined through EUBP_DBSC_LENGTH, so the V2 minimum follows that full length, currently
		/// 220.
		/// </summary>
		public const int EUBP_DBSC_MIN_LENGTH_V2 = EUBP_DBSC_LENGTH;
		public const int EUBP_DBRB_LENGTH = 220;
		public const int EUBP_DBRB_LENGTH_V2 = 256;
		public const int EUBP_DBRB_MIN_LENGTH = 184;
		public const int EUBP_DBRB_MIN_LENGTH_V2 = EUBP_DBRB_LENGTH;
		public const int EUBP_DBS2_LENGTH = 76;
		public const int EUBP_DBS2_MIN_LENGTH = 28;
		public const int EUBP_DBKG_LENGTH = 128;
		public const int EUBP_DBKG_MIN_LENGTH = 125;
		public const int EUBP_DBAT_LENGTH = 250;
		public const int EUBP_DBAT_MIN_LENGTH = 203;
		public const int EUBP_DBWO_LENGTH = 416;
		public const int EUBP_DBWO_LENGTH_V2 = 438;
		public const int EUBP_DBWO_MIN_LENGTH = 413;
		public const int EUBP_DBWO_MIN_LENGTH_V2 = 435;
		public const int EUBP_DBWW_LENGTH = 416;
		public const int EUBP_DBWW_LENGTH_V2 = 438;
		public const int EUBP_DBWW_MIN_LENGTH = 413;
		public const int EUBP_DBWW_MIN_LENGTH_V2 = 435;
		public const int EUBP_DBS4_LENGTH = 159;
		public const int EUBP_DBVT_LENGTH = 158;
		public const int EUBP_DBVT_LENGTH_V2 = 159;
		public const int EUBP_DBVT_MIN_LENGTH = 155;
		public const int EUBP_DBVT_MIN_LENGTH_V2 = 156;
		public const int EUBP_DBVT_MIN_LENGTH_PGS = 40;
		public const int EUBP_DBVT_MIN_LENGTH_PGS_V2 = 41;
		public const int EUBP_DBVK_LENGTH = 128;
		public const int EUBP_DBVK_MIN_LENGTH = 125;
		public const int EUBP_DBVS_LENGTH = 128;
		public const int EUBP_DBVS_MIN_LENGTH = 125;
		public const int EUBP_DBVF_LENGTH = 250;
		public const int EUBP_DBVF_MIN_LENGTH = 247;
		public const int EUBP_DBVA_LENGTH = 250;
		public const int EUBP_DBVA_MIN_LENGTH = 247;
		public const int EUBP_DBOS_LENGTH = 416;
		public const int EUBP_DBOS_LENGTH_V2 = 438;
		public const int EUBP_DBOS_MIN_LENGTH = 413;
		public const int EUBP_DBOS_MIN_LENGTH_V2 = 435;
		public const int EUBP_DBOA_LENGTH = 416;
		public const int EUBP_DBOA_LENGTH_V2 = 438;
		public const int EUBP_DBOA_MIN_LENGTH = 413;
		public const int EUBP_DBOA_MIN_LENGTH_V2 = 435;
		public const int EUBP_DBWS_LENGTH = 416;
		public const int EUBP_DBWS_LENGTH_V2 = 438;
		public const int EUBP_DBWS_MIN_LENGTH = 413;
		public const int EUBP_DBWS_MIN_LENGTH_V2 = 435;
		public const int EUBP_DBWA_LENGTH = 416;
		public const int EUBP_DBWA_LENGTH_V2 = 438;
		public const int EUBP_DBWA_MIN_LENGTH = 413;
		public const int EUBP_DBWA_MIN_LENGTH_V2 = 435;
		public const int EUBP_DBS5_LENGTH = 26;
		public const int EUBP_DBFE_MIN_LENGTH = 11;
		
		// EUBP Feld-Erweiterungs-Satz
		public const int PFD_SVCHK_EUBP_DBFE_LENGTH = 76;
		
		// Feld-Erweiterungs-Keys für DSKO
		public const int PFD_SVCHK_EUBP_DSKO_FEKZ_POS = 62; // Position von FEKZ (Key) im DSKO
		/// <summary>
		/// The same two offsets, 62 for the key and 63 for the flags, recur for every record type
		/// listed here.
		/// </summary>
		public const int PFD_SVCHK_EUBP_DSKO_FEAN_POS = 63; // Position von FEAN (flags) im DSKO
		
		// Feld-Erweiterungs-Keys für DSAG
		public const int PFD_SVCHK_EUBP_DSAG_FEKZ_POS = 62; // Position von FEKZ (Key) im DSAG
		public const int PFD_SVCHK_EUBP_DSAG_FEAN_POS = 63; // Position von FEAN (Flags) im DSAG
		
		// Feld-Erweiterungs-Keys für DSAN
		public const int PFD_SVCHK_EUBP_DSAN_FEKZ_POS = 62; // Position von FEKZ (Key) im DSAN
		public const int PFD_SVCHK_EUBP_DSAN_FEAN_POS = 63; // Position von FEAN (Flags) im DSAN
		
		// Feld-Erweiterungs-Keys für DSKK
		public const int PFD_SVCHK_EUBP_DSKK_FEKZ_POS = 62; // Position von FEKZ (Key) im DSKK
		public const int PFD_SVCHK_EUBP_DSKK_FEAN_POS = 63; // Position von FEAN (Flags) im DSKK
		
		// Feld-Erweiterungs-Keys für DSBN
		public const int PFD_SVCHK_EUBP_DSBN_FEKZ_POS = 62; // Position von FEKZ (Key) im DSBN
		public const int PFD_SVCHK_EUBP_DSBN_FEAN_POS = 63; // Position von FEAN (Flags) im DSBN
		
		// Feld-Erweiterungs-Keys für DSSL
		public const int PFD_SVCHK_EUBP_DSSL_FEKZ_POS = 62; // Position von FEKZ (Key) im DSSL
		public const int PFD_SVCHK_EUBP_DSSL_FEAN_POS = 63; // Position von FEAN (Flags) im DSSL
		
		// Feld-Erweiterungs-Keys für DSLA
		public const int PFD_SVCHK_EUBP_DSLA_FEKZ_POS = 62; // Position von FEKZ (Key) im DSLA
		public const int PFD_SVCHK_EUBP_DSLA_FEAN_POS = 63; // Position von FEAN (Flags) im DSLA
		
		// Feld-Erweiterungs-Keys für DSKB
		public const int PFD_SVCHK_EUBP_DSKB_FEKZ_POS = 62; // Position von FEKZ (Key) im DSKB
		public const int PFD_SVCHK_EUBP_DSKB_FEAN_POS = 63; // Position von FEAN (Flags) im DSKB

        /// <summary>
        /// Walks pos and left through the fields in order; 153 is the sum of their widths
        /// (4+5+15+15+8+6+50+2+3+1+1+8+7+8+20). Most faults go through EUBP_ADD_ERROR and checking
        /// continues, but codes 15, 8, 9 and 1722 return the result of pfd_svchk_add_error at once.
        /// Otherwise it returns chk.m_iErrorCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int eubp_vosz(Misc.ErrorRecord chk, Misc.Return_pfd_svchk_vosz result, byte[] data, System.String processingDate)
		{
			// Set before the length check, so an early return leaves 0 instead of a value from an
			// earlier call.
			result.m_iVFMM = 0;
			int pos = 0;
			int left = data.Length;
			// The processing date is compared below as a plain integer against values such as
			// 20180101 and 20160630.
			Misc.Return_pfd_svchk_get_verarbdate vdt = Misc.pfd_svchk_get_verarbdate(processingDate);
			
			// A longer record passes only with flag bit 2, and its extra bytes are scanned as
			// extension blocks at the end. Any shorter record returns error 15, which keeps all
			// fixed-offset reads below inside data. m_iDataLength becomes 153 here, the base the
			// block loop adds to.
			if (left != EubpCheck.EUBP_VOSZ_LENGTH)
			{
				result.m_iDataLength = EubpCheck.EUBP_VOSZ_LENGTH;
				if (left > EubpCheck.EUBP_VOSZ_LENGTH && (chk.m_iFlags & 2) != 0)
				{
					;
				}
				else
				{
					return Misc.pfd_svchk_add_error(chk, 15);
				}
			}

            // A wrong 4-byte identifier is recorded as code 0 but does not stop the walk.
            if (Misc.CompareBytes(data, pos, Misc.VoszTable, 0, 4) != 0) EubpCheck.EUBP_ADD_ERROR(chk, 0);
			pos += 4; left -= 4;
			

			int vfmm;

			// Maps the 5-byte identifier to 61–64. Every later vfmm check treats 61/62 alike and
			// 63/64 alike. An unknown identifier gives vfmm 0 and error 1, and the vfmm-dependent
			// checks below then do nothing.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAGBPL, 0, 5) == 0)
				vfmm = 61;
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAGBPF, 0, 5) == 0)
				vfmm = 62;
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVBPL, 0, 5) == 0)
				vfmm = 63;
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVBPF, 0, 5) == 0)
				vfmm = 64;
			else
			{
				vfmm = 0;
				EubpCheck.EUBP_ADD_ERROR(chk, 1);
			}

			result.m_iVFMM = vfmm;


			// Copies identifier 5, RC 15, KV 15, Saetzartennummer 8 and Release 6 bytes. eubp_ncsz
			// reads them at offsets 0, 5, 20, 35 and 43. The copy is taken before these fields are
			// checked, so it holds them even when they fail.
			result.m_bytearrayVoszData = new byte[49];

            for (int j = 0; j < 49; ++j)
                result.m_bytearrayVoszData[j] = data[pos + j];

			pos += 5; left -= 5;


			// RC-AVS
			int found_bbnrNura = Misc.pfd_svchk_get_bbnr(data, pos, 8); 
			// -1 means the 8 bytes gave no number. From processing date 20180101 on, a value whose
			// first byte is 'A' is checked with pfd_svchk_special_betrnr instead of
			// pfd_svchk_betrnr.
			if (found_bbnrNura == -1)
				EubpCheck.EUBP_ADD_ERROR(chk, 2);
			else
			{
				if (vdt.m_iVerarbDate >= 20180101 && data[pos] == 'A')
				{
					if (Misc.pfd_svchk_special_betrnr(found_bbnrNura, 0) != 0)
						EubpCheck.EUBP_ADD_ERROR(chk, 2);
				}
				else
					if (Misc.pfd_svchk_betrnr(found_bbnrNura, 1, 0) != 0) 
					    EubpCheck.EUBP_ADD_ERROR(chk, 2);

				// Flag bit 4 adds a group rule: 61/62 must pass pfd_svchk_is_evpt_bbnr, and 63/64
				// must be one of the two listed numbers.
				if ((chk.m_iFlags & 4) != 0)
				{
					if (vfmm == 61 || vfmm == 62)
					{
						if (!Misc.pfd_svchk_is_evpt_bbnr(found_bbnrNura))
							EubpCheck.EUBP_ADD_ERROR(chk, 2);
					}
					else if (vfmm == 63 || vfmm == 64)
					{
						switch (found_bbnrNura)
						{
						
							case 99300001: 
							case 99300222: 
								break;
							
							default: 
								EubpCheck.EUBP_ADD_ERROR(chk, 2);
								break;
							
						}
					}
				}
			}
			
			pos += 8; left -= 8;


			
			// RC-EGK
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
				EubpCheck.EUBP_ADD_ERROR(chk, 2);
			pos += 7; left -= 7;
			
			
			// KV-AVS
			found_bbnrNura = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			// Same base check as RC-AVS, with error 3. Under flag bit 4, group mismatches here are
			// recorded as error 2. Without the flag, 61/62 still require 66667777 (error 3), and
			// 63/64 get no extra check.
			if (found_bbnrNura == - 1)
				EubpCheck.EUBP_ADD_ERROR(chk, 3);
			else
			{
				if (vdt.m_iVerarbDate >= 20180101 && data[pos] == 'A')
				{
					if (Misc.pfd_svchk_special_betrnr(found_bbnrNura, 0) != 0)
						EubpCheck.EUBP_ADD_ERROR(chk, 3);
				}
				else
					if (Misc.pfd_svchk_betrnr(found_bbnrNura, 1, 0) != 0) 
					    EubpCheck.EUBP_ADD_ERROR(chk, 3);
				
				if ((chk.m_iFlags & 4) != 0)
				{
					if (vfmm == 61 || vfmm == 62)
					{
						// PUMA EvDNUM
						if (found_bbnrNura != 66667777)
							EubpCheck.EUBP_ADD_ERROR(chk, 2);
					}
					else if ((vfmm == 63 || vfmm == 64) && !Misc.pfd_svchk_is_evpt_bbnr(found_bbnrNura))
					{
						EubpCheck.EUBP_ADD_ERROR(chk, 2);
					}
				}
				else if (vfmm == 61 || vfmm == 62)
				{
					// VOSZ EvDNUM
					if (found_bbnrNura != 66667777)
						EubpCheck.EUBP_ADD_ERROR(chk, 3);
				}
			}

			
			pos += 8; left -= 8;


			
			// KV-EGK
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
				EubpCheck.EUBP_ADD_ERROR(chk, 3);
			pos += 7; left -= 7;
			
			
			// Saetzartennummer
			if ( ! Misc.pfd_svchk_is_num(data, pos, 8))
				EubpCheck.EUBP_ADD_ERROR(chk, 4);
			else
			{
				// The 8 digits must also parse through pfd_svchk_get_date with argument 1;
				// otherwise error 5 is recorded.
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
					EubpCheck.EUBP_ADD_ERROR(chk, 5);
			}

			pos += 8; left -= 8;
			
			// Release
			if ( ! Misc.pfd_svchk_is_num(data, pos, 6))
				EubpCheck.EUBP_ADD_ERROR(chk, 6);
			pos += 6; left -= 6;
			
			// NCPDP-Data-Begin-Version
			pos += 50; left -= 50;

			// UD5 - EUBP-Call-Version
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				// A non-numeric version returns error 8 at once, so the fields after it are not
				// checked.
				return Misc.pfd_svchk_add_error(chk, 8);
			}

            // Version 3 is accepted up to processing date 20160630 and version 4 from 20160101;
            // any other value returns error 9. For example, 20160315 accepts both, 20170101 only 4
            // and 20151231 only 3. v is used again for the timestamp.
            int v = Misc.pfd_svchk_get_int(data, pos, 2);
			if (v == 3)
			{
				if (vdt.m_iVerarbDate > 20160630) // EUBP_CheckNetto wird nach dem 30.06.2016 aufgrund § 22 g Preisverordnung unterbrochen
                    return Misc.pfd_svchk_add_error(chk, 9);
            }
            else if (v == 4)
            {
                if (vdt.m_iVerarbDate < 20160101)
                    return Misc.pfd_svchk_add_error(chk, 9);
            }
			else
				return Misc.pfd_svchk_add_error(chk, 9);
			
			pos += 2; left -= 2;
			
			// UD6 - unused
			byte[] xxx;
			// If fewer bytes remain than the field's width, the field is read from a copy made by
			// Misc.CopySegment instead of from data at pos. Each following field uses the same
			// pattern.
			if (left < 3)
				xxx = Misc.CopySegment(data, pos, left, 3);
			else xxx = null;
			if (!Misc.pfd_svchk_is_empty(xxx == null?data:xxx, xxx == null?pos:0, 3))
				EubpCheck.EUBP_ADD_ERROR(chk, 10);
			pos += 3; left -= 3;
			
			
			// Sender-IDF-Modus
			if (left < 1)
				xxx = Misc.CopySegment(data, pos, left, 1);
			else xxx = null;
			// Only 'N' or 'J' is accepted.
			if ((xxx == null ? data[pos] : xxx[0]) != 'N')
				if ((xxx == null ? data[pos] : xxx[0]) != 'J')
					EubpCheck.EUBP_ADD_ERROR(chk, 11);
			pos += 1; left -= 1;
			
			
			// Empfaenger-IDF-Modus
			if (left < 1)
				xxx = Misc.CopySegment(data, pos, left, 1);
			else xxx = null;
			if ((xxx == null ? data[pos] : xxx[0]) != 'N')
				if ((xxx == null ? data[pos] : xxx[0]) != 'J')
					EubpCheck.EUBP_ADD_ERROR(chk, 12);
			pos += 1; left -= 1;
			
			
			// iiiiiiii - Identifikationsnummer des maschinell Abrechnenden (RZ)
			if (left < 8)
				xxx = Misc.CopySegment(data, pos, left, 8);
			else xxx = null;
			
			// get_int gives -1 for non-numeric bytes. Error 13 covers both that case and a failed
			// pfd_svchk_betrnr check with argument 2, and the next field shares code 13.
			int iTmp = Misc.pfd_svchk_get_int((xxx == null?data:xxx), (xxx == null?pos:0), 8); 
			if (iTmp == - 1 || Misc.pfd_svchk_betrnr(iTmp, 2, 0) != 0)
				EubpCheck.EUBP_ADD_ERROR(chk, 13); 
			pos += 8; left -= 8;
			
			
			// ccccccc - Rechenzentrums-spezifischer Schlüssel
			if (left < 7)
				xxx = Misc.CopySegment(data, pos, left, 7);
			else xxx = null;
			if (!Misc.pfd_svchk_is_empty((xxx == null?data:xxx), (xxx == null?pos:0), 7))
				EubpCheck.EUBP_ADD_ERROR(chk, 13);
			pos += 7; left -= 7;
			
			
			// JJJJMMTT - Ursprungszeitstempel
			if (left < 8)
				xxx = Misc.CopySegment(data, pos, left, 8);
			else xxx = null;
			// The 8 bytes must equal a fixed pattern chosen by vfmm group. With v >= 4 either of
			// two tables is accepted, otherwise only the first. For vfmm 0 the field is not
			// checked.
			if (vfmm == 61 || vfmm == 62)
			{
				if (v >= 4)
				{
				    if (Misc.CompareBytes((xxx == null?data:xxx), (xxx == null?pos:0), Misc.m_bytearray3_0_0___, 0, 8) != 0)
				    {
                        if (Misc.CompareBytes((xxx == null?data:xxx), (xxx == null?pos:0), Misc.m_bytearray3_1_0___, 0, 8) != 0)
                        {
                            EubpCheck.EUBP_ADD_ERROR(chk, 14);
                        }
                    }
				}
				else
				{
                    if (Misc.CompareBytes((xxx == null?data:xxx), (xxx == null?pos:0), Misc.m_bytearray3_0_0___, 0, 8) != 0)
                        EubpCheck.EUBP_ADD_ERROR(chk, 14);
				}
			}
			else if (vfmm == 63 || vfmm == 64)
			{
                if (v >= 4)
                {
                    if (Misc.CompareBytes((xxx == null?data:xxx), (xxx == null?pos:0), Misc.m_bytearray1_0_0___, 0, 8) != 0)
                    {
                        if (Misc.CompareBytes((xxx == null?data:xxx), (xxx == null?pos:0), Misc.m_bytearray1_1_0___, 0, 8) != 0)
                        {
                            EubpCheck.EUBP_ADD_ERROR(chk, 14);
                        }
                    }
                }
                else
                {
                    if (Misc.CompareBytes((xxx == null?data:xxx), (xxx == null?pos:0), Misc.m_bytearray1_0_0___, 0, 8) != 0)
                        EubpCheck.EUBP_ADD_ERROR(chk, 14);
                }
			}

			
			pos += 8; left -= 8;
			
			
			// Nutzungsfeld
			pos += 20; left -= 20;


			
			// eventuell auch PUMA-FE checken
			if (left > 0)
			{
				// Reached only for an over-long record let through by flag bit 2. Blank bytes are
				// stepped over one at a time. At a non-blank byte, pos advances by the block
				// length before the loop's own single step, and m_iDataLength grows by 76 per
				// block; one block gives 229.
				while (left > 0)
				{
					if (data[pos] != ' ')
					{
						// A block must start with the identifier in Misc.m_bytearrayDBFE. Any other non-blank
						// byte ends the check at once with error 1722, and later bytes are not
						// looked at.
						if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, left) != 0)
						    return Misc.pfd_svchk_add_error(chk, 1722);
						// A 9 from eubp_dbfe is passed up unchanged and ends the scan.
						if (eubp_dbfe(chk, data, pos, left) == 9)
							return 9;
						pos += EubpCheck.PFD_SVCHK_EUBP_DBFE_LENGTH; left -= EubpCheck.PFD_SVCHK_EUBP_DBFE_LENGTH;
						result.m_iDataLength += EubpCheck.PFD_SVCHK_EUBP_DBFE_LENGTH;
					}
					left--; pos++;
				}
			}

			// chk is not reset here, so the count includes errors recorded in it before this call.
			return chk.m_iErrorCount;
		}
		
		/// <summary>
		/// Records the error and drops pfd_svchk_add_error's return value so the caller keeps
		/// checking; paths that must stop return that value directly.
		/// </summary>
		internal static void EUBP_ADD_ERROR(Misc.ErrorRecord chk, int errorCode)
		{
			Misc.pfd_svchk_add_error(chk, errorCode);
		}

        /// <summary>
        /// Needs 76 remaining bytes, or at least 11 with flag bit 1, otherwise it returns error
        /// 1709. The first 4 bytes must match m_bytearrayDBFE (error 1708). It returns 9 when
        /// pfd_svchk_add_error gives 9 for 1708, and chk.m_iErrorCount otherwise.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int eubp_dbfe(Misc.ErrorRecord chk, byte[] data, int offset, int remaining)
		{
			int len = EubpCheck.PFD_SVCHK_EUBP_DBFE_LENGTH;
			if (remaining < len)
			{
				if ((chk.m_iFlags & 1) != 0)
				{
					if (remaining < EubpCheck.EUBP_DBFE_MIN_LENGTH)
					    return Misc.pfd_svchk_add_error(chk, 1709);
				}
				else
				    return Misc.pfd_svchk_add_error(chk, 1709);
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBFE, 0, 4) != 0)
			{
				if (Misc.pfd_svchk_add_error(chk, 1708) == 9)
					return 9;
			}
			
			return chk.m_iErrorCount;
		}

        /// <summary>
        /// Layout: identifier 4, five fields totalling 49 bytes that mirror the VOSZ copy, a count
        /// of 8 and a 2-byte value of "01"; 4+49+8+2 = 63. The length rules are those of eubp_vosz,
        /// but the fatal code is 1722. With null voszData, only the two numeric fields are checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int eubp_ncsz(Misc.ErrorRecord chk, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] voszData, int expectedCount)
		{
			int pos = 0;
			int left = data.Length;
			
			if (left != EubpCheck.EUBP_NCSZ_LENGTH)
			{
				result.m_iDataLength = EubpCheck.EUBP_NCSZ_LENGTH;
				if (left > EubpCheck.EUBP_NCSZ_LENGTH && (chk.m_iFlags & 2) != 0)
				{
					;
				}
				else
				{
					return Misc.pfd_svchk_add_error(chk, 1722);
				}
			}

			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayNCSZ, 0, 4) != 0) EubpCheck.EUBP_ADD_ERROR(chk, 1710);
			pos += 4;

			if (voszData != null)
			{
				// VFMM-Kennung
				if (Misc.CompareBytes(voszData, 0, data, pos, 5) != 0)
					EubpCheck.EUBP_ADD_ERROR(chk, 1711);
				pos += 5;

				// RC
				if (Misc.CompareBytes(voszData, 5, data, pos, 15) != 0)
					EubpCheck.EUBP_ADD_ERROR(chk, 1712);
				pos += 15;

				// KV
				if (Misc.CompareBytes(voszData, 20, data, pos, 15) != 0)
					EubpCheck.EUBP_ADD_ERROR(chk, 1713);
				pos += 15;

				// Saetzartennummer
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
					EubpCheck.EUBP_ADD_ERROR(chk, 1715);
				else if (Misc.CompareBytes(voszData, 35, data, pos, 8) != 0)
					EubpCheck.EUBP_ADD_ERROR(chk, 1714);
				pos += 8;

				// Release
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
					EubpCheck.EUBP_ADD_ERROR(chk, 1717);
				else if (Misc.CompareBytes(voszData, 43, data, pos, 6) != 0)
					EubpCheck.EUBP_ADD_ERROR(chk, 1716);
				pos += 6;
			}
			else
			{
				pos += 5;
				pos += 15;
				pos += 15;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
					EubpCheck.EUBP_ADD_ERROR(chk, 1715);
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
					EubpCheck.EUBP_ADD_ERROR(chk, 1717);
				pos += 6;
			}

			// A non-numeric count gives 1719 and skips the comparison. An expectedCount of 0 also
			// turns the comparison off.
			int count = Misc.pfd_svchk_get_int(data, pos, 8);
			if (count == -1)
				EubpCheck.EUBP_ADD_ERROR(chk, 1719);
			else if (expectedCount != 0 && count != expectedCount)
				EubpCheck.EUBP_ADD_ERROR(chk, 1718);
			pos += 8;

			if (!Misc.pfd_svchk_is_num(data, pos, 2))
				EubpCheck.EUBP_ADD_ERROR(chk, 1721);
			else if (data[pos] != '0' || data[pos + 1] != '1')
				EubpCheck.EUBP_ADD_ERROR(chk, 1720);
			pos += 2;

			// A tail exists only when flag bit 2 allowed an over-long record. pos is 63 here, so
			// left is cut to the tail length before the same block scan as in eubp_vosz.
			// m_iDataLength grows from 63 by 76 per block.
			if (left > EubpCheck.EUBP_NCSZ_LENGTH)
			{
				left -= EubpCheck.EUBP_NCSZ_LENGTH;
				while (left > 0)
				{
					if (data[pos] != ' ')
					{
						if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, left) != 0)
							return Misc.pfd_svchk_add_error(chk, 1722);
						if (eubp_dbfe(chk, data, pos, left) == 9)
							return 9;
						pos += EubpCheck.PFD_SVCHK_EUBP_DBFE_LENGTH; left -= EubpCheck.PFD_SVCHK_EUBP_DBFE_LENGTH;
						result.m_iDataLength += EubpCheck.PFD_SVCHK_EUBP_DBFE_LENGTH;
					}
					left--; pos++;
				}
			}

			return chk.m_iErrorCount;
		}
	}
}
