/*
 * Checks a fixed-length DBRA block of a DSRA record one field at a time, adding a coded message to
 * the Rueckgabe for each rule the block breaks. pruefe runs the field checks in a set order. The
 * start date, the requested amount (BEB-U) and the KENNF flag are each cached in a field so that
 * later checks (end date, FEB-U, GAB) can compare against them. A cached value is set to null when
 * its own check fails, so the comparisons that depend on it are skipped. The companion
 * SatzDSRAPruefer supplies the storno flag and the GD code, so setSatzPruefer must be called
 * before pruefe.
 */
using System;
using de.evravan.kernpruefung;

namespace de.evravan.kernpruefung.aag
{
	using Throwable = java.lang.Throwable;

	public class BausteinDBRAPruefer : Pruefer, BausteinDBRAPrueferFehlerkatalog
	{
		private const string ABGABEGRUND_ARBEITSUNFAEHIGKEIT = "01";
		private const string ABGABEGRUND_BESCHAEFTIGUNGSVERBOT = "02";
		private const string ABGABEGRUND_MUTTERSCHAFT = "03";
		private const string ANTRAG_NICHT_ENTSPROCHEN = "3";
		private const string ANTRAG_TEILWEISE_ENTSPROCHEN = "2";
		private const string ANTRAG_VOLLSTAENDIG_ENTSPROCHEN = "1";
		/// <summary>
		/// Returned by getLaenge; the field slices read in this class stop at offset 57.
		/// </summary>
		private const int BAUSTEIN_LAENGE = 140;
		private const string GUELTIGE_KENNZEICHEN_FESTSTELLUNG = "123";
		public const string KENNUNG = "DBRA";
		/// <summary>
		/// Lookup tables for pruefeGAB, one per DBRA074–DBRA080 rule: each lists GAB codes that the
		/// matching message text limits to a certain GD.
		/// </summary>
		private static string[] WERTE_DBRA074 = new string[] { "01", "03", "04", "06", "07", "08", "20", "22", "23", "28" };
		private static string[] WERTE_DBRA076 = new string[] { "09", "10", "24" };
		private static string[] WERTE_DBRA078 = new string[] { "05", "11", "12" };
		private static string[] WERTE_DBRA080 = new string[] { "19", "31", "32" };
		/// <summary>
		/// These three are filled by earlier checks in pruefe and read by later ones; null means
		/// the field failed its own check, so the comparisons that depend on it are skipped.
		/// </summary>
		private string beantragterErstattungsbetrag;
		private string erstattungszeitraumVon;
		private string kennzeichenFeststellung;
		private SatzDSRAPruefer satzPruefer;
		/// <summary>
		/// Holds the field slice that the current check is examining; each check overwrites it.
		/// </summary>
		private string @string;

		public BausteinDBRAPruefer()
		{
		}
		public override int getLaenge()
		{
			return BAUSTEIN_LAENGE;
		}
		private void pruefeKEFehler001()
		{
			@string = Utility.getSubstring(getSatz(), 0, 4);
			if (!java.lang.String.instancehelper_equals(KENNUNG, @string))
			{
				getRueckgabe().addRueckgabeMeldung("DBRA001 KENNUNG ungleich DBRA");
			}
		}
		private void pruefeEZEITVOMUndSetzeErstattungszeitraum()
		{
			string string2;
			// The slice goes both to the cached start date and to the scratch slot; the cache is
			// reset to null below if the value is invalid, so pruefeEZEITBIS skips its order
			// check.
			string string3 = (string2 = Utility.getSubstring(getSatz(), 4, 12));
			erstattungszeitraumVon = string2;
			@string = string3;
			if (!Utility.bestehtNurAusDigits(@string))
			{
				erstattungszeitraumVon = null;
				getRueckgabe().addRueckgabeMeldung("DBRA030 BEGINN DES ERSTATTUNGSZEITRAUM muss numerisch sein");
			}
			else if (!Utility.istDatumLogischRichtig(@string))
			{
				erstattungszeitraumVon = null;
				getRueckgabe().addRueckgabeMeldung("DBRA031 BEGINN DES ERSTATTUNGSZEITRAUM muss logisch richtig sein");
			}
		}
		private void pruefeEZEITBIS()
		{
			@string = Utility.getSubstring(getSatz(), 12, 20);
			if (!Utility.bestehtNurAusDigits(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBRA040 ENDE DES ERSTATTUNGSZEITRAUM muss numerisch sein");
			}
			else if (!Utility.istDatumLogischRichtig(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBRA041 ENDE DES ERSTATTUNGSZEITRAUM muss logisch richtig sein");
			}
			else if ((erstattungszeitraumVon != null) && (java.lang.String.instancehelper_compareTo(@string, erstattungszeitraumVon) < 0))
			{
				getRueckgabe().addRueckgabeMeldung("DBRA042 EZEIT-BIS muss größer als oder gleich EZEIT-VOM sein");
			}
		}
		private void pruefeBEBUUndSetzeBeantragterErstattungsbetrag()
		{
			string string2;
			string string3 = (string2 = Utility.getSubstring(getSatz(), 20, 29));
			beantragterErstattungsbetrag = string2;
			@string = string3;
			if (!Utility.bestehtNurAusDigits(@string))
			{
				beantragterErstattungsbetrag = null;
				getRueckgabe().addRueckgabeMeldung("DBRA050 BEB-U muss numerisch sein");
			}
			// This check does not depend on the digit check above, so one value can produce both
			// DBRA050 and DBRA052; either failure clears the cached amount so FEB-U is not
			// compared with it.
			if (Utility.bestehtNurAusZero(@string))
			{
				beantragterErstattungsbetrag = null;
				getRueckgabe().addRueckgabeMeldung("DBRA052 BEB-U ist nur ein Wert größer 0 zulässig");
			}
		}
		private void pruefeKENNFUndSetzekennzeichenFeststellungMitStornoBezug(java.lang.Boolean isAnnullierung)
		{
			string string2;
			string string3 = (string2 = Utility.getSubstring(getSatz(), 40, 41));
			kennzeichenFeststellung = string2;
			@string = string3;
			// KENNF is validated only for a record known not to be a storno; when isAnnullierung
			// is null or true, the raw character stays cached unchecked and pruefeFEBU and
			// pruefeGAB still use it.
			if ((isAnnullierung != null) && !isAnnullierung.booleanValue())
			{
				if (!Utility.bestehtNurAusDigits(@string))
				{
					kennzeichenFeststellung = null;
					getRueckgabe().addRueckgabeMeldung("DBRA100 Keine Stornierung: KENNF muss numerisch sein");
				}
				else if (!Utility.istImString(java.lang.String.instancehelper_charAt(@string, 0), GUELTIGE_KENNZEICHEN_FESTSTELLUNG))
				{
					kennzeichenFeststellung = null;
					getRueckgabe().addRueckgabeMeldung("DBRA102 Keine Stornierung:KENNF darf nur 1, 2 oder 3 sein");
				}
			}
		}
		private void pruefeFEBUMitStornoBezug(java.lang.Boolean isAnnullierung)
		{
			@string = Utility.getSubstring(getSatz(), 29, 38);
			if (!Utility.bestehtNurAusDigits(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBRA060 FEB-U muss numerisch sein");
			}
			else if (kennzeichenFeststellung != null)
			{
				if (java.lang.String.instancehelper_equals(kennzeichenFeststellung, "1"))
				{
					// Skipped when BEB-U failed its own check, because no cached amount is then
					// left to match.
					if ((beantragterErstattungsbetrag != null) && !java.lang.String.instancehelper_equals(@string, beantragterErstattungsbetrag))
					{
						getRueckgabe().addRueckgabeMeldung("DBRA064 Bei KENNF 1 muss Wert FEB-U mit Wert BEB-U identisch sein");
					}
				}
				else if (java.lang.String.instancehelper_equals(kennzeichenFeststellung, "3"))
				{
					if (!Utility.bestehtNurAusZero(@string))
					{
						getRueckgabe().addRueckgabeMeldung("DBRA066 Bei KENNF 3 ist in FEB-U nur die Grundstellung zulässig");
					}
				}
				else if (java.lang.String.instancehelper_equals(kennzeichenFeststellung, "2"))
				{
					// Unlike the KENNF 1 rule, this rule also needs a non-storno record; with
					// isAnnullierung null or true, an equal amount is accepted.
					if ((beantragterErstattungsbetrag != null) && (java.lang.String.instancehelper_equals(@string, beantragterErstattungsbetrag) && ((isAnnullierung != null) && !isAnnullierung.booleanValue())))
					{
						getRueckgabe().addRueckgabeMeldung("DBRA068 Bei KENNF 2 darf Wert FEB-U nicht mit Wert BEB-U identisch sein");
					}
				}
			}
		}
		private void pruefeGAB()
		{
			@string = Utility.getSubstring(getSatz(), 38, 40);
			if (!Utility.bestehtNurAusDigits(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBRA070 GAB muss numerisch sein");
			}
			// Runs even when the digit check failed, so a non-numeric GAB can add both DBRA070 and
			// DBRA072.
			if (!Utility.istZwischen(@string, "00", "32"))
			{
				getRueckgabe().addRueckgabeMeldung("DBRA072 GAB darf nur 01 – 32 sein");
			}
			// GD comes from the companion record checker; the table rules run only when GD is 01,
			// 02 or 03, and any other value or null skips them.
			string abgabegrund = satzPruefer.getAbgabegrund();
			if (abgabegrund != null)
			{
				if ((java.lang.String.instancehelper_equals("01", abgabegrund) || java.lang.String.instancehelper_equals("02", abgabegrund)) || java.lang.String.instancehelper_equals("03", abgabegrund))
				{
					if (Utility.istImStringArray(@string, WERTE_DBRA074) && Utility.sindUngleich(abgabegrund, "01", true))
					{
						getRueckgabe().addRueckgabeMeldung("DBRA074 GAB 01, 03, 04, 06 – 08, 20, 22, 23, 28 nur, wenn GD = 01");
					}
					if (Utility.istImStringArray(@string, WERTE_DBRA076) && Utility.sindUngleich(abgabegrund, "03", true))
					{
						getRueckgabe().addRueckgabeMeldung("DBRA076 GAB 09, 10 und 24 nur, wenn GD = 03");
					}
					if (Utility.istImStringArray(@string, WERTE_DBRA078) && Utility.sindGleich(abgabegrund, "03", true))
					{
						getRueckgabe().addRueckgabeMeldung("DBRA078 GAB 05, 11 und 12 nur, wenn GD = 01 oder 02");
					}
					if (Utility.istImStringArray(@string, WERTE_DBRA080) && Utility.sindUngleich(abgabegrund, "02", true))
					{
						getRueckgabe().addRueckgabeMeldung("DBRA080 GAB 19, 31 und 32 nur, wenn GD = 02");
					}
				}
			}
			// Reads the KENNF value cached earlier, so this rule needs pruefeKENNF… to have run
			// first; it is skipped when no KENNF is cached.
			if ((kennzeichenFeststellung != null) && (java.lang.String.instancehelper_equals(kennzeichenFeststellung, "1") && !Utility.bestehtNurAusZero(@string)))
			{
				getRueckgabe().addRueckgabeMeldung("DBRA082 Bei KENNF 1 ist in GAB nur Grundstellung zulässig");
			}
		}
		private void pruefeAEZEITVOMMitStornoBezug(java.lang.Boolean isAnnullierung)
		{
			@string = Utility.getSubstring(getSatz(), 41, 49);
			// As with KENNF, the AEZEIT dates are checked only for a known non-storno record; all
			// zeros is accepted as the default, otherwise the value must be a logically valid
			// date.
			if ((isAnnullierung != null) && !isAnnullierung.booleanValue())
			{
				if (!Utility.bestehtNurAusDigits(@string))
				{
					getRueckgabe().addRueckgabeMeldung("DBRA110 Keine Stornierung:AEZEIT-VOM muss numerisch sein");
				}
				else if (!Utility.bestehtNurAusZero(@string) && !Utility.istDatumLogischRichtig(@string))
				{
					getRueckgabe().addRueckgabeMeldung("DBRA112 Keine Stornierung:AEZEIT-VOM nur log. Datum o. Grundst.");
				}
			}
		}
		private void pruefeAEZEITBISMitStornoBezug(java.lang.Boolean isAnnullierung)
		{
			@string = Utility.getSubstring(getSatz(), 49, 57);
			if ((isAnnullierung != null) && !isAnnullierung.booleanValue())
			{
				if (!Utility.bestehtNurAusDigits(@string))
				{
					getRueckgabe().addRueckgabeMeldung("DBRA120 Keine Stornierung:AEZEIT-BIS muss numerisch sein");
				}
				else if (!Utility.bestehtNurAusZero(@string) && !Utility.istDatumLogischRichtig(@string))
				{
					getRueckgabe().addRueckgabeMeldung("DBRA122 Keine Stornierung:AEZEIT-BIS nur log. Datum o. Grundst.");
				}
			}
		}
		public override void pruefe()
		{
			// The storno flag is read once and passed to each storno-dependent check; this line
			// throws if setSatzPruefer was never called.
			java.lang.Boolean isAnnullierung = satzPruefer.isStorno();
			// The order matters: the start date, BEB-U and KENNF are cached before the checks that
			// compare against them.
			pruefeKEFehler001();
			pruefeEZEITVOMUndSetzeErstattungszeitraum();
			pruefeEZEITBIS();
			pruefeBEBUUndSetzeBeantragterErstattungsbetrag();
			pruefeKENNFUndSetzekennzeichenFeststellungMitStornoBezug(isAnnullierung);
			pruefeFEBUMitStornoBezug(isAnnullierung);
			pruefeGAB();
			pruefeAEZEITVOMMitStornoBezug(isAnnullierung);
			pruefeAEZEITBISMitStornoBezug(isAnnullierung);
		}
		public virtual void setSatzPruefer(SatzDSRAPruefer satzPruefer)
		{
			this.satzPruefer = satzPruefer;
		}
	}

}
