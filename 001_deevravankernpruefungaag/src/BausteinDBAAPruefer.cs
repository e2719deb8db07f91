/*
 * Validates a DBAA block held as a fixed-position record string: pruefe runs three checks in turn,
 * each cutting one field out of getSatz() with Utility.getSubstring and adding a coded message to
 * getRueckgabe() when the field fails. The checks share the @string field as scratch space, so it
 * only holds the slice of whichever check ran last. A failing check does not stop the later ones,
 * so one record can collect all three messages.
 */
#pragma warning disable 1591

namespace de.evravan.kernpruefung.aag
{
	using System.Runtime.CompilerServices;
	using LineNumberTable = IKVM.Attributes.LineNumberTableAttribute;
	using String = global::java.lang.String;

	[global::IKVM.Attributes.Implements(new string[] {"de.evravan.kernpruefung.aag.BausteinDBAAPrueferFehlerkatalog"})]
	public class BausteinDBAAPruefer : Pruefer, BausteinDBAAPrueferFehlerkatalog
	{
		private const int BAUSTEIN_LAENGE = 321;

		public const string KENNUNG = "DBAA";

		private string @string;

		[LineNumberTable(16), MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinDBAAPruefer()
		{
			
		}

		[LineNumberTable(new byte[]
		                 	{
		                 		159, 171, 102, 102, 104
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void  pruefe()
		{
			// Each check reads its own slice of the record, so this order only decides the order
			// in which messages are added.
			pruefeKEFehler001();
			pruefeNAMEAA();
			pruefeTELAA();
		}

		public override int getLaenge()
		{
			return BAUSTEIN_LAENGE;
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		159, 177, 115, 114, 146
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeKEFehler001()
		{
			@string = Utility.getSubstring(getSatz(), 0, 4);
			if (!String.instancehelper_equals(KENNUNG, @string))
			{
				getRueckgabe().addRueckgabeMeldung("DBAA001 KENNUNG muss DBAA sein");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		159, 184, 116, 109, 146
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeNAMEAA()
		{
			// The name slice ends at 35, where the phone-number slice of pruefeTELAA begins.
			@string = Utility.getSubstring(getSatz(), 5, 35);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBAA010 NAME ANSPRECHPARTNER darf nicht leer sein");
			}
		}

		[LineNumberTable(new byte[] 
		                 	{
		                 		159, 191, 117, 109, 146
		                 	}), MethodImpl(MethodImplOptions.NoInlining)]
		private void  pruefeTELAA()
		{
			@string = Utility.getSubstring(getSatz(), 35, 55);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(@string))
			{
				getRueckgabe().addRueckgabeMeldung("DBAA020 RUFNUMMER ANSPRECHPARTNER darf nicht leer sein");
			}
		}
	}
}
