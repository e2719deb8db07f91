/*
 * Validates a 174-character DBBV block that carries payment details: a one-character flag with the
 * values 0, 1 or 2, an offsetting month, two reserve fields, IBAN, BIC and account holder. pruefe
 * runs the checks in a fixed order because later checks read state that earlier ones leave behind.
 * ueberweisungVerrechnungGutschrift is set by the flag check and steers VERMO, IBAN, BIC and
 * KTOINH. laendercode is set by pruefeIBAN and read by pruefeBIC. setStorno and setSatzPruefer
 * must be called before pruefe to take effect; the satzPruefer supplies the creation date for the
 * BIC rule.
 */
#pragma warning disable 1591

namespace de.evravan.kernpruefung.aag
{
	using System.Runtime.CompilerServices;
	using LineNumberTable = IKVM.Attributes.LineNumberTableAttribute;
	using String = global::java.lang.String;

	[global::IKVM.Attributes.Implements(new string[] {"de.evravan.kernpruefung.aag.BausteinDBBVPrueferFehlerkatalog", "de.evravan.kernpruefung.aag.BausteinDBBVPrueferLaenderKatalog"})]
	public class BausteinDBBVPruefer : Pruefer, BausteinDBBVPrueferFehlerkatalog, BausteinDBBVPrueferLaenderKatalog
	{
		private const int BAUSTEIN_LAENGE = 174;

		private const string GUELTIGE_KENNZEICHEN_UEBERWEISUNG_VERRECHNUNG_GUTSCHRIFT = "012";

		private const string IBAN_LAENDERCODE_DE = "DE";

		public const string KENNUNG = "DBBV";

		private const string KENNZEICHEN_UEBERWEISUNG = "0";

		private const string KENNZEICHEN_VERRECHNUNG = "1";

		private const string REFERENZDATUM_BIC = "20140201";

		private string laendercode;

		// Optional; when it is null, pruefeBIC cannot apply the date-dependent DBBV060 rule and
		// falls through to the DBBV062 rule.
		private SatzDSERPruefer satzPruefer;

		// False unless setStorno(true) is called; when true, the reserve, IBAN, BIC and
		// account-holder checks add no messages.
		private bool storno;

		private string @string;

		// Holds the raw flag from slice 4 to 5, even when it is not numeric or not 0, 1 or 2.
		// Later checks compare it only with "0" or "1", so an invalid flag switches off their
		// flag-dependent rules.
		private string ueberweisungVerrechnungGutschrift;

		[LineNumberTable(new byte[] {159, 159, 232, 75, 231, 53}), MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinDBBVPruefer()
		{
			
			
			storno = false;
		}

		public virtual void  setStorno(bool storno)
		{
			this.storno = storno;
		}

		public virtual void  setSatzPruefer(SatzDSERPruefer satzPruefer)
		{
			this.satzPruefer = satzPruefer;
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		16, 102, 102, 102, 102, 102, 102, 102, 
		                 		104
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void  pruefe()
		{
			pruefeKEFehler001();
			pruefeUEBVERUndSetzeUeberweisungVerrechnungGutschrift();
			pruefeVERMO();
			pruefeRESERVE1();
			pruefeRESERVE2();
			pruefeIBAN();
			pruefeBIC();
			pruefeKTOINH();
		}

		public override int getLaenge()
		{
			return BAUSTEIN_LAENGE;
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		69, 115, 114, 146
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeKEFehler001()
		{
			@string = Utility.getSubstring(getSatz(), 0, 4);
			if (!String.instancehelper_equals(KENNUNG, @string))
			{
				getRueckgabe().addRueckgabeMeldung("DBBV001 KENNUNG muss DBBV sein");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		101, 126, 109, 114, 129, 115, 146
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeUEBVERUndSetzeUeberweisungVerrechnungGutschrift()
		{
			string kennzeichen = Utility.getSubstring(getSatz(), 4, 5);
			@string = kennzeichen;
			ueberweisungVerrechnungGutschrift = kennzeichen;
			if (!Utility.bestehtNurAusDigits(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBBV010 ÜBERW.OD.VERRECH./GUTSCHRIFT BEITRAGSKONTO muss numerisch sein");
				
				
			}
			else
			{
				// The flag is one character, so it is valid exactly when it occurs in "012": for
				// "2" indexOf returns 2, while for "7" it returns -1 and DBBV012 is added.
				if (String.instancehelper_indexOf(GUELTIGE_KENNZEICHEN_UEBERWEISUNG_VERRECHNUNG_GUTSCHRIFT, @string) < 0)
				{
					getRueckgabe().addRueckgabeMeldung("DBBV012 ÜBERW.OD. VERRECH./GUTSCHRIFT BEITRAGSKONTO muss 0,1 oder 2 sein");
				}
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		112, 116, 109, 114, 129, 127, 0, 144, 
		                 		109, 114, 178
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeVERMO()
		{
			@string = Utility.getSubstring(getSatz(), 5, 11);
			if (!Utility.bestehtNurAusDigits(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBBV020 VERRECHNUNG MIT DEM BEITRAGSNACHWEISMONAT muss numerisch sein");
				
				
			}
			else
			{
				// The month rules apply only to flag 1; for flags 0 and 2 any numeric value
				// passes. The two conditions are tested independently, so one value can raise both
				// DBBV022 and DBBV024.
				if (String.instancehelper_equals("1", ueberweisungVerrechnungGutschrift) && !Utility.istJahrMonatLogischRichtig(@string))
				{
					getRueckgabe().addRueckgabeMeldung("DBBV022 JAHR UND MONAT DER VERRECHNUNG müssen logisch richtig sein");
				}
				if (Utility.bestehtNurAusZero(@string) && String.instancehelper_equals("1", ueberweisungVerrechnungGutschrift))
				{
					getRueckgabe().addRueckgabeMeldung("DBBV024 Wenn Feld ÜBVER=1 muss Feld Verrechnungsmonat gefüllt sein");
				}
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		87, 117, 117, 146
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeRESERVE1()
		{
			@string = Utility.getSubstring(getSatz(), 11, 21);
			if (!isStorno() && !Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBBV034 Reservefeld muss leer sein");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		94, 117, 117, 146
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeRESERVE2()
		{
			@string = Utility.getSubstring(getSatz(), 21, 29);
			if (!isStorno() && !Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBBV044 Reservefeld muss leer sein");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		47, 117, 115, 104, 161, 114, 109, 114, 
		                 		129, 110, 176, 114, 117, 146
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeIBAN()
		{
			@string = Utility.getSubstring(getSatz(), 29, 63);
			// Taken before the storno return, so pruefeBIC still finds the first two IBAN
			// characters when storno is set.
			laendercode = String.instancehelper_substring(@string, 0, 2);
			if (isStorno())
				
				
			{
				return ;
			}
			// An IBAN is required, and its country code checked, only for flag 0. A blank IBAN
			// ends the method here, so the DE digit check below never runs on it.
			if (String.instancehelper_equals("0", ueberweisungVerrechnungGutschrift))
			{
				if (Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
				{
					getRueckgabe().addRueckgabeMeldung("DBBV050 IBAN muss da sein, wenn Überweis.od.Verrech./Gutschr.= 0 ist");
					return ;
				}
				else
				{
					if (!isLaenderkennzeichenAusKatalog(laendercode))
					{
						getRueckgabe().addRueckgabeMeldung("DBBV052 Ländercode muss zulässig sein");
					}
				}
			}
			// Runs for every flag once storno is off: with country code DE, the 20 characters from
			// index 2 up to index 22 must all be digits, so "DE" followed by 20 digits passes and
			// a letter anywhere in that range yields DBBV054.
			if (String.instancehelper_equals(IBAN_LAENDERCODE_DE, laendercode) && !Utility.bestehtNurAusDigits(String.instancehelper_substring(@string, 2, 22)))
			{
				getRueckgabe().addRueckgabeMeldung("DBBV054 Ländercode=DE(Stellen1-2), muss IBAN numerisch sein(Stellen3-22)");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		27, 117, 104, 161, 117, 117, 120, 114, 
		                 		109, 144, 114, 109, 178
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeBIC()
		{
			@string = Utility.getSubstring(getSatz(), 63, 74);
			if (isStorno())
				
				
			{
				return ;
			}
			if (String.instancehelper_equals("0", ueberweisungVerrechnungGutschrift))
			{
				// compareTo is positive when the creation date sorts before "20140201", for
				// example "20131231"; only then, and only for code DE with a blank BIC, is DBBV060
				// added. A null satzPruefer or a null creation date sends control to the else
				// branch.
				if (satzPruefer != null && satzPruefer.getDatumErstellung() != null && String.instancehelper_compareTo(REFERENZDATUM_BIC, satzPruefer.getDatumErstellung()) > 0 && String.instancehelper_equals(IBAN_LAENDERCODE_DE, laendercode) && Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
				{
					getRueckgabe().addRueckgabeMeldung("DBBV060 BIC muss gefüllt,wenn Stelle 005 = 0 und ED < 01.02.14 u. LC=DE");
					
					
				}
				else
				{
					// The else branch handles every record on which the first rule did not fire;
					// here a blank BIC is reported only for a code other than DE, so a DE IBAN
					// dated on or after 20140201 may have an empty BIC.
					if (!String.instancehelper_equals(IBAN_LAENDERCODE_DE, laendercode) && Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
					{
						getRueckgabe().addRueckgabeMeldung("DBBV062 Der BIC muss da sein, wenn Stelle 005 = 0 ist und LC <> DE");
					}
				}
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		76, 117, 104, 114, 109, 210
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeKTOINH()
		{
			@string = Utility.getSubstring(getSatz(), 74, 124);
			
			// For flags 1 and 2 a blank account holder is accepted.
			if (!isStorno() && String.instancehelper_equals("0", ueberweisungVerrechnungGutschrift) && Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBBV070 KONTOINHABER muss da sein, wenn Überw./Verrech./Gutschr. =0 ist");
			}
		}

		private bool isStorno()
		{
			return storno;
		}

		[LineNumberTable(new byte[]
		                 	{
		                 		159, 189, 109, 130, 113, 105, 2, 232, 
		                 		69
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private bool isLaenderkennzeichenAusKatalog(string laenderkennzeichen)
		{
			// DE is accepted without consulting the catalogue; any other code must exactly match
			// an entry of LAENDERKENNZEICHEN, found by a linear search.
			if (String.instancehelper_equals(IBAN_LAENDERCODE_DE, laenderkennzeichen))
			{
				return true;
			}
			string[] katalog = BausteinDBBVPrueferLaenderKatalog.LAENDERKENNZEICHEN;
			for (int i = 0; i < katalog.Length; i++)
			{
				if (String.instancehelper_equals(katalog[i], laenderkennzeichen))
				{
					return true;
				}
			}
			return false;
		}
	}
}
