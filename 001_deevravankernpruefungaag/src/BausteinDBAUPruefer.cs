/*
 * Checks one fixed-width DBAU segment of a record, which `getLaenge` reports as 202 characters
 * long, and adds a coded error message to `getRueckgabe()` for each field that breaks a rule.
 * `pruefe` runs one check per field, each cutting its slice out of `getSatz()` at fixed offsets.
 * Several checks save a value in a field that a later check reads: the cancellation flag, the
 * refund period start, the kind of downtime, the accident code and the employer-shares amount.
 * Because of this, the order of calls in `pruefe` must not change. An optional `SatzDSERPruefer`,
 * set through `setSatzPruefer`, supplies the employment start and creation dates used in the date
 * checks.
 */
using System;

namespace de.evravan.kernpruefung.aag
{
	/// <summary>
	/// Validation only records messages and never throws for a bad value, so every check runs even
	/// after earlier failures.
	/// </summary>
	public class BausteinDBAUPruefer : de.evravan.kernpruefung.aag.Pruefer, de.evravan.kernpruefung.aag.BausteinDBAUPrueferFehlerkatalog
	{
		private const string ARBEITSZEIT_TAEGLICH_MAX = "2400";
		private const string ARBEITSZEIT_TAEGLICH_MIN = "0001";
		private const int BAUSTEIN_LAENGE = 202;
		private const string GUELTIGE_KENNZEICHEN_ART_DER_AUSFALLZEIT = "123";
		private const string GUELTIGE_KENNZEICHEN_ART_DES_ENTGELDS = "123";
		private const string GUELTIGE_KENNZEICHEN_URSACHE_AU = "012";
		private const string GUELTIGE_KENNZEICHEN_ART_DER_ABRECHNUNG = "01";
		private const string GUELTIGE_KENNZEICHEN_VERARBEITUNG = "01";
		public const string KENNUNG = "DBAU";
		private const char KENNZEICHEN_SCHAEDIGUNG_DURCH_DRITTE = '1';
		private const string KENNZEICHEN_VERARBEITUNG_STORNO = "1";
		/// <summary>
		/// Kept from the downtime-type check so the weekly and daily working-time checks can apply
		/// their type-3 rules.
		/// </summary>
		private string artDerAusfallzeit;
		/// <summary>
		/// Despite its name, this holds the slice from 56 to 65, the employer-shares field. It is
		/// set to null when that slice is not numeric, which turns off the DBAU222 rule.
		/// </summary>
		private string fortgezahltesBruttoarbeitsentgelt;
		/// <summary>
		/// Holds the refund-period start, or null when it is not numeric or not a valid date, so
		/// the end-date and last-working-day comparisons are skipped instead of being run against
		/// bad data.
		/// </summary>
		private string erstattungszeitraumVon;
		/// <summary>
		/// Optional. When it is null, the checks against employment start and creation date are
		/// skipped.
		/// </summary>
		private de.evravan.kernpruefung.aag.SatzDSERPruefer satzPruefer;
		/// <summary>
		/// True when the processing flag is "1". Several later checks relax or skip their rules for
		/// a cancellation.
		/// </summary>
		private bool storno;
		/// <summary>
		/// Scratch slice that every check overwrites. It carries no meaning between checks.
		/// </summary>
		private string @string;
		/// <summary>
		/// Set by `pruefeURAU` and read by `pruefeABTGMitStornobezug`, which therefore has to run
		/// after it.
		/// </summary>
		private char ursacheDerAU;

		private void pruefeKEFehler001()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 0, 4);
			if (!de.evravan.kernpruefung.aag.BausteinDBAUPruefer.KENNUNG.Equals(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU001 KENNUNG ungleich DBAU");
			}
		}

		private void pruefeKENNZVUndSetzeStorno()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 4, 5);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU010 KENNZEICHEN VERARBEITUNG muss numerisch sein");
			}
			// `IndexOf` searches for the slice inside "01", so a one-character slice passes only
			// as '0' or '1'. For example, "2" gives -1 and adds DBAU012.
			if (de.evravan.kernpruefung.aag.BausteinDBAUPruefer.GUELTIGE_KENNZEICHEN_VERARBEITUNG.IndexOf(this.@string) < 0)
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU012 KENNZEICHEN VERARBEITUNG es ist nur 0 oder 1 zulässig");
			}
			if (this.@string.Equals(de.evravan.kernpruefung.aag.BausteinDBAUPruefer.KENNZEICHEN_VERARBEITUNG_STORNO))
			{
				this.storno = true;
			}
		}

		/// <summary>
		/// Sets `storno` beforehand, because the creation-date rule below is skipped for
		/// cancellations.
		/// </summary>
		private void pruefeEZEITVOMUndSetzeErstattungszeitraumMitStornobezug()
		{
			this.erstattungszeitraumVon = Utility.getSubstring(this.getSatz(), 5, 13);
			this.@string = this.erstattungszeitraumVon;
			if (!Utility.bestehtNurAusDigits(@string))
			{
				erstattungszeitraumVon = null;
				this.getRueckgabe().addRueckgabeMeldung("DBAU020 BEGINN DES ERSTATTUNGSZEITRAUM muss numerisch sein");
				return;
			}
			if (!Utility.istDatumLogischRichtig(@string))
			{
				erstattungszeitraumVon = null;
				this.getRueckgabe().addRueckgabeMeldung("DBAU022 BEGINN DES ERSTATTUNGSZEITRAUM muss logisch richtig sein");
				return;
			}
			// Dates are 8-digit strings with the year first, so comparing the strings orders them
			// like dates. For example, "20240131" sorts before "20240201".
			if (this.satzPruefer != null && this.satzPruefer.getBeschaeftigtSeit() != null && @string.CompareTo(this.satzPruefer.getBeschaeftigtSeit()) < 0)
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU024 EZEIT-VOM darf nicht kleiner als BESCH-SEIT(DSER=191-198)sein");
			}
			// For example, with a creation date of 20240310 the limit is 20240311, so a start of
			// 20240312 adds DBAU026. Cancellations are exempt.
			if (!this.storno && this.satzPruefer != null && this.satzPruefer.getDatumErstellung() != null && @string.CompareTo(Utility.addTage(this.satzPruefer.getDatumErstellung(), 1)) > 0)
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU026 EZEIT-VOM darf nicht größer als DATUM-ERSTELLUNG + 1 Tag sein");
			}
		}

		private void pruefeEZEITBIS()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 13, 21);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU030 ENDE DES ERSTATTUNGSZEITRAUM muss numerisch sein");
			}
			else
			{
				if (!Utility.istDatumLogischRichtig(this.@string))
				{
					this.getRueckgabe().addRueckgabeMeldung("DBAU032 ENDE DES ERSTATTUNGSZEITRAUM muss logisch richtig sein");
					return;
				}
				// Compared only when a valid start was stored; otherwise only the end date's own
				// format is checked.
				if (this.erstattungszeitraumVon != null && this.@string.CompareTo(this.erstattungszeitraumVon) < 0)
				{
					this.getRueckgabe().addRueckgabeMeldung("DBAU034 EZEIT-BIS darf nicht kleiner als EZEIT-VOM (6-13) sein");
				}
				// Start and end must fall in the same year. For example, 20231228 to 20240105 adds
				// DBAU036, even though the end is later than the start.
				if (this.erstattungszeitraumVon != null && !this.@string.Substring(0, 4).Equals(this.erstattungszeitraumVon.Substring(0, 4)))
				{
					this.getRueckgabe().addRueckgabeMeldung("DBAU036 JJJJ von EZEIT-BIS muss gleich JJJJ von EZEIT-VOM (6-13)sein");
				}
			}
		}

		private void pruefeARTAB()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 21, 22);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU040 ART DER ABRECHNUNG muss numerisch sein");
			}
			if (de.evravan.kernpruefung.aag.BausteinDBAUPruefer.GUELTIGE_KENNZEICHEN_ART_DER_ABRECHNUNG.IndexOf(this.@string) < 0)
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU042 ART DER ABRECHNUNG muss 0 oder 1 sein");
			}
		}

		private void pruefeEG()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 22, 31);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU050 ENTGELT muss numerisch sein");
			}
			if (Utility.bestehtNurAusZero(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU052 ENTGELT ist nur ein Wert größer 0 zulässig");
			}
		}

		private void pruefeARTEGUndSetzeArtDesEntgeltsMitStornobezug()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 31, 32);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU060 ART DES ENTGELTS muss numerisch sein");
			}
			// For a cancellation, any digit is accepted here; only the numeric check still
			// applies.
			if (!this.storno && de.evravan.kernpruefung.aag.BausteinDBAUPruefer.GUELTIGE_KENNZEICHEN_ART_DES_ENTGELDS.IndexOf(this.@string) < 0)
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU062 ART DES ENTGELTS darf nur 1, 2 oder 3 sein");
			}
		}

		private void pruefeAUSFALLZ()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 33, 38);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU080 AUSFALLZEIT darf nur numerisch sein");
			}
			else if (Utility.bestehtNurAusZero(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU082 Im Feld Ausfallzeit ist nur ein Wert größer 0 zulässig");
			}
		}

		private void pruefeARTAUSFALLZUndSetzeArtDerAusfallzeitMitStornobezug()
		{
			this.artDerAusfallzeit = Utility.getSubstring(this.getSatz(), 38, 39);
			this.@string = this.artDerAusfallzeit;
			if (!Utility.bestehtNurAusDigits(@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU090 ART DER AUSFALLZEIT muss numerisch sein");
			}
			if (de.evravan.kernpruefung.aag.BausteinDBAUPruefer.GUELTIGE_KENNZEICHEN_ART_DER_AUSFALLZEIT.IndexOf(@string) < 0)
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU092 ART DER AUSFALLZEIT darf nur 1, 2 oder 3 sein");
			}
		}

		private void pruefeAZWOECH()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 39, 43);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU100 WÖCHENTLICHE ARBEITSZEIT muss numerisch sein");
			}
			// Reads the type saved by the previous check. Only type '3' requires a weekly working
			// time above zero.
			if (this.artDerAusfallzeit[0] == '3' && Utility.bestehtNurAusZero(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU102 ART DER AUSFALLZEIT (39-39) = 3 dann muss AZWOECH > 0 sein");
			}
		}

		private void pruefeAZTGL()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 43, 47);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU110 TÄGLICHE ARBEITSZEIT muss numerisch sein");
			}
			// For type '3', the daily working time must lie within "0001" and "2400" as compared
			// by `istZwischen`. Other types accept any value here.
			if (this.artDerAusfallzeit[0] == '3' && !Utility.istZwischen(this.@string, "0001", "2400"))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU112 ART DER AUSFALLZEIT (39-39) unzulässige Angabe");
			}
		}

		private void pruefeFBRUTAU()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 47, 56);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU120 FORTGEZAHLTES BRUTTOARBEITSENTGELT muss numerisch sein");
			}
			if (Utility.bestehtNurAusZero(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU122 FORTGEZAHLTES BRUTTOARBEITSENTGELT muss größer 0 sein");
			}
		}

		private void pruefeFAGANT()
		{
			// A non-numeric slice is stored as null so that `pruefeSVAEMitStornobezug` skips its
			// dependent rule.
			this.fortgezahltesBruttoarbeitsentgelt = Utility.getSubstring(this.getSatz(), 56, 65);
			this.@string = this.fortgezahltesBruttoarbeitsentgelt;
			if (!Utility.bestehtNurAusDigits(@string))
			{
				fortgezahltesBruttoarbeitsentgelt = null;
				this.getRueckgabe().addRueckgabeMeldung("DBAU130 FORTGEZAHLTE ARBEITGEBERANTEILE muss numerisch sein");
			}
		}

		private void pruefeESATZ()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 65, 70);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU140 PROZENTSATZ DER ERSTATTUNG muss numerisch sein");
			}
			if (Utility.bestehtNurAusZero(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU142 PROZENTSATZ DER ERSTATTUNG muss größer 0 sein");
			}
		}

		private void pruefeEBU()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 70, 79);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU150 ERSTATTUNGSBETRAG muss numerisch sein");
			}
			if (Utility.bestehtNurAusZero(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU152 ERSTATTUNGSBETRAG muss größer 0 sein");
			}
		}

		private void pruefeURAU()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 79, 80);
			// Takes the first character before validating it, so even an invalid code is stored
			// for the assignment check.
			ursacheDerAU = this.@string[0];
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU160 KENNZEICHEN UNFALL muss numerisch sein");
			}
			if (de.evravan.kernpruefung.aag.BausteinDBAUPruefer.GUELTIGE_KENNZEICHEN_URSACHE_AU.IndexOf(this.@string) < 0)
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU162 KENNZEICHEN UNFALL muss 0,1 oder 2 sein");
			}
		}

		/// <summary>
		/// Reads the slice from 32 to 33, but `pruefe` calls it after `pruefeURAU` because it
		/// depends on the accident code that check stores.
		/// </summary>
		private void pruefeABTGMitStornobezug()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 32, 33);
			if (!Utility.istJaOderNeinKuerzel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU070 ABTRETUNG muss J oder N sein");
			}
			// When the accident code is '1', the assignment flag must be J. Cancellations are
			// exempt.
			if (!this.isStorno() && ursacheDerAU == '1' && !Utility.istJaKuerzel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU071 Feld Kennzeichen Unfall (080)Wert 1, nur J zulässig");
			}
		}

		private void pruefeAUTGUndSetzeWurdeBeiAUGearbeitet()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 80, 81);
			if (!Utility.istJaOderNeinKuerzel(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU170 KENNZEICHEN 1.ARBEITSUNFÄHIGKEITSTAG muss J oder N sein");
			}
		}

		private void pruefeRESERVE1MitStornobezug()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 81, 85);
			// The reserve field must be blank or empty unless the segment is a cancellation.
			if (!this.isStorno() && !Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU184 Reservefeld muss leer sein");
			}
		}

		private void pruefeLAT()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 85, 93);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU190 LETZTER ARBEITSTAG muss numerisch sein");
			}
			else
			{
				if (!Utility.istDatumLogischRichtig(this.@string))
				{
					this.getRueckgabe().addRueckgabeMeldung("DBAU192 LETZTER ARBEITSTAG muss logisch richtig sein");
					return;
				}
				// The last working day must be strictly earlier than the refund start. For
				// example, a start of 20240304 with a last working day of 20240304 adds DBAU194.
				if (this.erstattungszeitraumVon != null && this.@string.CompareTo(this.erstattungszeitraumVon) >= 0)
				{
					this.getRueckgabe().addRueckgabeMeldung("DBAU194 Datum Letzter Arbeitstag muss kleiner EZEIT-VOM sein");
				}
			}
		}

		private void pruefeEZB()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 93, 102);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU200 ERSTATTUNGSFAEHIGE ARBEITGEBERZUWENDUNGEN muss numerisch sein");
			}
		}

		private void pruefeSVAEMitStornobezug()
		{
			this.@string = Utility.getSubstring(this.getSatz(), 102, 111);
			// For a cancellation this field is not checked at all.
			if (!this.storno)
			{
				if (!Utility.bestehtNurAusDigits(this.@string))
				{
					this.getRueckgabe().addRueckgabeMeldung("DBAU220 Zulässig sind nur numerische Zeichen");
				}
				// Runs only when the employer-shares slice was numeric; the exact zero/non-zero
				// rule is decided by `istVerletztArg1NichtZeroDannArg2NichtZero`.
				if (this.fortgezahltesBruttoarbeitsentgelt != null && Utility.istVerletztArg1NichtZeroDannArg2NichtZero(this.fortgezahltesBruttoarbeitsentgelt, this.@string))
				{
					this.getRueckgabe().addRueckgabeMeldung("DBAU222 Wenn Feld FAGANT > 0,00 EUR ist muss Feld SVAE > 0,00 EUR");
				}
			}
		}

		private void pruefeRESERVE2()
		{
			// Covers everything from offset 111 to the end of the 202-character segment, all of
			// which must be blank.
			this.@string = Utility.getSubstring(this.getSatz(), 111, 202);
			if (!Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				this.getRueckgabe().addRueckgabeMeldung("DBAU210 RESERVEFELD muss Grundstellung (Leerzeichen) sein");
			}
		}

		/// <summary>
		/// Gives the cancellation state from the last run of `pruefe`; before any run it is false.
		/// </summary>
		public virtual bool isStorno()
		{
			return storno;
		}

		public BausteinDBAUPruefer()
		{
			this.storno = false;
		}

		public override int getLaenge()
		{
			return BAUSTEIN_LAENGE;
		}

		/// <summary>
		/// Resets `storno` so that an instance reused for another segment does not carry over an
		/// earlier cancellation. Later checks depend on fields stored by earlier ones, so keep this
		/// order.
		/// </summary>
		public override void pruefe()
		{
			storno = false;
			pruefeKEFehler001();
			pruefeKENNZVUndSetzeStorno();
			pruefeEZEITVOMUndSetzeErstattungszeitraumMitStornobezug();
			pruefeEZEITBIS();
			pruefeARTAB();
			pruefeEG();
			pruefeARTEGUndSetzeArtDesEntgeltsMitStornobezug();
			pruefeAUSFALLZ();
			pruefeARTAUSFALLZUndSetzeArtDerAusfallzeitMitStornobezug();
			pruefeAZWOECH();
			pruefeAZTGL();
			pruefeFBRUTAU();
			pruefeFAGANT();
			pruefeESATZ();
			pruefeEBU();
			pruefeURAU();
			pruefeABTGMitStornobezug();
			pruefeAUTGUndSetzeWurdeBeiAUGearbeitet();
			pruefeRESERVE1MitStornobezug();
			pruefeLAT();
			pruefeEZB();
			pruefeSVAEMitStornobezug();
			pruefeRESERVE2();
		}

		/// <summary>
		/// Can be set to null, which switches off the DBAU024 and DBAU026 date checks.
		/// </summary>
		public virtual void setSatzPruefer(de.evravan.kernpruefung.aag.SatzDSERPruefer satzPruefer)
		{
			this.satzPruefer = satzPruefer;
		}
	}
}
