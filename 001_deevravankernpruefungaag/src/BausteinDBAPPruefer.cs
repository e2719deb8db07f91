/*
 * Validates a DBAP block, a 321-character fixed-position record: pruefe calls eight field checks
 * in a fixed sequence, each taking a slice of getSatz() with Utility.getSubstring and adding a
 * coded message such as DBAP030 when the field is missing or malformed. A failed check never stops
 * the sequence, so all failures of one record are collected. The checks reuse the instance field
 * @string as a scratch buffer that every check overwrites. The allowed salutations live in the
 * static ANREDEN array, which the static constructor fills once before any instance exists.
 */
#pragma warning disable 1591

namespace de.evravan.kernpruefung.aag
{
	using System.Runtime.CompilerServices;
	using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
	using LineNumberTable = IKVM.Attributes.LineNumberTableAttribute;
	using String = global::java.lang.String;

	[global::IKVM.Attributes.Implements(new string[] {"de.evravan.kernpruefung.aag.BausteinDBAPPrueferFehlerkatalog"})]
	public class BausteinDBAPPruefer : Pruefer, BausteinDBAPPrueferFehlerkatalog
	{
		// Allowed one-letter salutation codes read by pruefeANRAP; the static constructor supplies
		// the values.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static string[]
			ANREDEN;

		private const int BAUSTEIN_LAENGE = 321;

		public const string KENNUNG = "DBAP";

		private string @string;

		[LineNumberTable(new byte[] 
		                 	{
		                 		24, 115, 114, 146
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeKEFehler001()
		{
			@string = Utility.getSubstring(getSatz(), 0, 4);
			if (!String.instancehelper_equals(KENNUNG, @string))
			{
				getRueckgabe().addRueckgabeMeldung("DBAP010 KENNUNG ungleich DBAP");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		159, 189, 115, 114, 146
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeANRAP()
		{
			// The salutation is the single-character slice 4 to 5, so a value such as "X" or a
			// blank is not in ANREDEN and yields DBAP020.
			@string = Utility.getSubstring(getSatz(), 4, 5);
			if (!Utility.istImStringArray(@string, ANREDEN))
			{
				getRueckgabe().addRueckgabeMeldung("DBAP020 ANREDE-ANSPRECHPARTNER ungleich M oder W oder S");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		38, 116, 109, 141
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeNAMEAP()
		{
			@string = Utility.getSubstring(getSatz(), 5, 35);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
			{
				addRueckgabeMeldung("DBAP030 NAME-ANSPRECHPARTNER ist leer");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		59, 117, 109, 141
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeTELAP()
		{
			@string = Utility.getSubstring(getSatz(), 35, 55);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
			{
				addRueckgabeMeldung("DBAP040 TELEFON-ANSPRECHPARTNER ist leer");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		4, 125, 130, 109, 129, 109, 112, 98, 
		                 		144, 109, 99, 144, 146
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeEMAILAP()
		{
			// Trailing blanks are removed first, so an e-mail field made only of spaces becomes
			// empty and counts as not given: the method then returns without any message.
			@string = Utility.trimRechts(Utility.getSubstring(getSatz(), 75, 145));
			// Records whether DBAP050 has already been added, so that the general message appears
			// only once when both the character check and the at-sign check fail.
			bool unzulaessigGemeldet = false;
			if (String.instancehelper_length(@string) == 0)
				
				
			{
				return ;
			}
			if (!Utility.bestehtNurAusZeichenEinerEMailAdresse(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBAP050 EMAIL-ANSPRECHPARTNER unzulässig");
				unzulaessigGemeldet = true;
				getRueckgabe().addRueckgabeMeldung("DBAP052 EMAIL- ANSPRECHPARTNER enthält unzulässige Zeichen");
			}
			// Example: an address with bad characters and a bad at-sign yields DBAP050, DBAP052
			// and DBAP054, with DBAP050 only once; an address with allowed characters but a bad
			// at-sign yields DBAP050 and DBAP054.
			if (!Utility.istAtZeichenEinerEMailAdresseOK(@string))
			{
				if (!unzulaessigGemeldet)
				{
					getRueckgabe().addRueckgabeMeldung("DBAP050 EMAIL-ANSPRECHPARTNER unzulässig");
				}
				getRueckgabe().addRueckgabeMeldung("DBAP054 EMAIL- ANSPRECHPARTNER enthält unzulässige Zeichen");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		31, 123, 109, 141
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeNAME1()
		{
			@string = Utility.getSubstring(getSatz(), 145, 175);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
			{
				addRueckgabeMeldung("DBAP060 NAME1 ist leer");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		52, 123, 109, 141
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefePLZ()
		{
			// The postcode slice runs from 235 to 245, and the ORT slice starts directly at 245.
			@string = Utility.getSubstring(getSatz(), 235, 245);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
			{
				addRueckgabeMeldung("DBAP070 PLZ ist leer");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		45, 123, 109, 141
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeORT()
		{
			@string = Utility.getSubstring(getSatz(), 245, 279);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
			{
				addRueckgabeMeldung("DBAP080 ORT ist leer");
			}
		}

		[LineNumberTable(new byte[]
		                 	{
		                 		159, 159, 63, 4
		                 	})]
		static BausteinDBAPPruefer()
		{
			ANREDEN = new string[] {"M", "W", "S"};
		}

		[LineNumberTable(16), MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinDBAPPruefer()
		{
			
			
		}

		public override int getLaenge()
		{
			return BAUSTEIN_LAENGE;
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		159, 178, 102, 102, 102, 102, 102, 102, 
		                 		102, 104
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void  pruefe()
		{
			// No check depends on a value set by another, so this order only shapes the order of
			// the messages.
			pruefeKEFehler001();
			pruefeANRAP();
			pruefeNAMEAP();
			pruefeTELAP();
			pruefeEMAILAP();
			pruefeNAME1();
			pruefePLZ();
			pruefeORT();
		}
	}
}
