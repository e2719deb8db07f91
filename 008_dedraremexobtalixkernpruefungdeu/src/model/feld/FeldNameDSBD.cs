/*
 * Defines twenty-nine constants, each pairing a long label with a short label. They follow the
 * java.lang.Enum style, so Java-side code sees an enum while .NET code reaches them through static
 * properties and the mirrored __Enum. The static constructor builds each instance once, passing
 * the constant name and an ordinal from 0 to 28 to the base and both labels to this type, then
 * gathers the instances into enumValues in ordinal order. getName and getKurzName return the
 * labels, values hands out a copy of the ordered array, and valueOf resolves a constant name to
 * its shared instance. The layout is the same as in FeldNameDBNA; only the set of constants
 * differs.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	[System.Serializable]
	[IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Super | IKVM.Attributes.Modifiers.Enum)]
	[IKVM.Attributes.ImplementsAttribute(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName" })]
	public sealed class FeldNameDSBD : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
		
		// The constant fields are internal in C# but carry public static final enum modifiers for
		// the Java-side view. .NET callers reach each one through the uppercase property of the
		// same name, which returns this very reference. Each is assigned exactly once, in the
		// static constructor.
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD kennung;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD verfahren;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD absendernummer;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD empfaengernummer;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD versionsNr;
		
		// The long label "DATUM-ERSTELLUNG" pairs with the two-letter short label "ED". Short
		// labels follow no rule in this code that derives them from the long ones, so they can
		// only be obtained through getKurzName, never computed.
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD datumErstellung;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD fehlerKennz;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD fehlerAnzahl;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD bbnrBetriebsstaette;
		
		// reserve1 uses the same text, "RESERVE1", as its constant name, long label and short
		// label; reserve3 does the same with "RESERVE3".
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD reserve1;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD bbnrAbrechnungsstelle;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD abgabegrund;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD wirtschaftsunterklasse;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD nameBezeichnung1;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD postleitzahlZustell;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD ort;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD strasse;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD hausnummer;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD postleitzahlPostfach;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD ruhendKennzeichen;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD meldendeStelle;
		
		// Short labels may contain hyphens: this constant's is "ANR-AP" and the next one's is
		// "EMAIL-AP". Code that splits labels on hyphens must not assume only long labels contain
		// them.
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD anredeAnsprechpartner;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD emailAnsprechpartner;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD bbnrKk;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD produktIdentifier;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD modifikationsIdentifier;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD mmAbweichendeAnschrift;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD mmTeilnahmePflichten;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD reserve3;
		
		// Long label returned by getName, set once in the constructor. For VERSIONS_NR it is
		// "VERSIONS-NR", not the underscore form that valueOf expects.
		private string name;
		// Short label returned by getKurzName, set once in the constructor. Its length varies:
		// "VF" for VERFAHREN, "EMAIL-AP" for EMAIL_ANSPRECHPARTNER.
		private string kurzName;
		
		// Every instance in ordinal order, filled at the end of the static constructor. values
		// hands out copies, so this array itself is never given to callers.
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
		private static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD[] enumValues;

		// The constructor is private, so the twenty-nine instances built in the static constructor
		// are the only ones that exist. enumName and ordinal go to java.lang.Enum, which valueOf
		// and ordinal() rely on; name and kurzName are stored here for the getters.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte) 111, (byte) 106, (byte) 103, (byte) 104 })]
		private FeldNameDSBD(string enumName, int ordinal, string name, string kurzName)
			: base(enumName, ordinal)
		{
			this.name = name;
			this.kurzName = kurzName;
			// Keeps the new instance reachable until the constructor body has stored both labels.
			System.GC.KeepAlive(this);
		}

		// Each constant is created with an ordinal equal to its later index in enumValues and to
		// its __Enum value. A new constant needs an unused ordinal in all three places plus a
		// property, and the array literal must stay in ordinal order.
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte) 159, (byte) 155, (byte) 250, (byte) 69, (byte) 250, (byte) 69, (byte) 250, (byte) 69, (byte) 250, (byte) 69, (byte) 250, (byte) 69, (byte) 250, (byte) 69, (byte) 250, (byte) 69, (byte) 250, (byte) 70, (byte) 250, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 70, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 70, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 69, (byte) 251, (byte) 159, (byte) 108 })]
		static FeldNameDSBD()
		{
            // Carries the same labels, "KENNUNG" and "KE", as FeldNameDBNA.KENNUNG. The two are
            // still distinct objects of different types, so a reference comparison between them is
            // false.
            kennung = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("KENNUNG", 0, "KENNUNG", "KE");
            verfahren = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("VERFAHREN", 1, "VERFAHREN", "VF");
            absendernummer = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("ABSENDERNUMMER", 2, "ABSENDERNUMMER", "ABSN");
            empfaengernummer = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("EMPFAENGERNUMMER", 3, "EMPFAENGERNUMMER", "EPNR");
            // Example of the naming split: the constant name "VERSIONS_NR" is what valueOf
            // accepts, while getName returns "VERSIONS-NR" and getKurzName returns "VERNR".
            versionsNr = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("VERSIONS_NR", 4, "VERSIONS-NR", "VERNR");
            datumErstellung = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("DATUM_ERSTELLUNG", 5, "DATUM-ERSTELLUNG", "ED");
            fehlerKennz = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("FEHLER_KENNZ", 6, "FEHLER-KENNZ", "FEKZ");
            fehlerAnzahl = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("FEHLER_ANZAHL", 7, "FEHLER-ANZAHL", "FEAN");
            bbnrBetriebsstaette = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("BBNR_BETRIEBSSTAETTE", 8, "BBNR-BETRIEBSSTAETTE", "BBNRBS");
            // Ordinal 9. The next constant, BBNR_ABRECHNUNGSSTELLE, takes ordinal 10, so the
            // ordinals stay contiguous across this reserve entry.
            reserve1 = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("RESERVE1", 9, "RESERVE1", "RESERVE1");
            bbnrAbrechnungsstelle = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("BBNR_ABRECHNUNGSSTELLE", 10, "BBNR-ABRECHNUNGSSTELLE", "BBNRAS");
            abgabegrund = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("ABGABEGRUND", 11, "ABGABEGRUND", "GD");
            wirtschaftsunterklasse = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("WIRTSCHAFTSUNTERKLASSE", 12, "WIRTSCHAFTSUNTERKLASSE", "WUKL");
            // The constant name ends in a digit that is kept in both labels: "NAME-BEZEICHNUNG1"
            // and "NAME1".
            nameBezeichnung1 = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("NAME_BEZEICHNUNG1", 13, "NAME-BEZEICHNUNG1", "NAME1");
            postleitzahlZustell = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("POSTLEITZAHL_ZUSTELL", 14, "POSTLEITZAHL-ZUSTELL", "PLZZU");
            ort = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("ORT", 15, "ORT", "ORT");
            strasse = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("STRASSE", 16, "STRASSE", "STR");
            hausnummer = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("HAUSNUMMER", 17, "HAUSNUMMER", "HNR");
            postleitzahlPostfach = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("POSTLEITZAHL_POSTFACH", 18, "POSTLEITZAHL-POSTFACH", "PLZPO");
            ruhendKennzeichen = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("RUHEND_KENNZEICHEN", 19, "RUHEND-KENNZEICHEN", "RUHEND");
            // This short label, "BBNRME", shares no text with its constant name "MELDENDE_STELLE".
            // Lookups must go from the constant to the label, not be guessed from the name.
            meldendeStelle = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("MELDENDE_STELLE", 20, "MELDENDE-STELLE", "BBNRME");
            anredeAnsprechpartner = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("ANREDE_ANSPRECHPARTNER", 21, "ANREDE-ANSPRECHPARTNER", "ANR-AP");
            emailAnsprechpartner = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("EMAIL_ANSPRECHPARTNER", 22, "EMAIL-ANSPRECHPARTNER", "EMAIL-AP");
            bbnrKk = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("BBNR_KK", 23, "BBNR-KK", "BBNRKK");
            produktIdentifier = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("PRODUKT_IDENTIFIER", 24, "PRODUKT-IDENTIFIER", "PRODID");
            modifikationsIdentifier = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("MODIFIKATIONS_IDENTIFIER", 25, "MODIFIKATIONS-IDENTIFER", "MODID");
            mmAbweichendeAnschrift = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("MM_ABWEICHENDE_ANSCHRIFT", 26, "MM-ABWEICHENDE-ANSCHRIFT", "MMKA");
            mmTeilnahmePflichten = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("MM_TEILNAHME_PFLICHTEN", 27, "MM-TEILNAHME-PFLICHTEN", "MMTN");
            reserve3 = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD("RESERVE3", 28, "RESERVE3", "RESERVE3");
            // Lists the instances in ordinal order, from kennung at index 0 to reserve3 at index
            // 28, for a length of 29. values copies this order, so a misplaced entry here would
            // make position and ordinal disagree.
            enumValues = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD[] { kennung, verfahren, absendernummer, empfaengernummer, versionsNr, datumErstellung, fehlerKennz, fehlerAnzahl, bbnrBetriebsstaette, reserve1, bbnrAbrechnungsstelle, abgabegrund, wirtschaftsunterklasse, nameBezeichnung1, postleitzahlZustell, ort, strasse, hausnummer, postleitzahlPostfach, ruhendKennzeichen, meldendeStelle, anredeAnsprechpartner, emailAnsprechpartner, bbnrKk, produktIdentifier, modifikationsIdentifier, mmAbweichendeAnschrift, mmTeilnahmePflichten, reserve3 };
		}

		// Returns the hyphenated long label stored by the constructor, not the constant name from
		// the base class, e.g. "FEHLER-ANZAHL" for FEHLER_ANZAHL.
		public string getName()
		{
			return name;
		}

		// Returns the short label stored by the constructor, e.g. "GD" for ABGABEGRUND.
		public string getKurzName()
		{
			return kurzName;
		}

		// Allocates a new array of length 29 on each call and copies enumValues into it. Callers
		// get ordinal order and may modify their copy without affecting later calls.
		[IKVM.Attributes.LineNumberTableAttribute((ushort) 1)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD[] values()
		{
			de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD[] source = enumValues;
			int length = source.Length;
			de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD[] copy = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD[length];
			IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, 0, copy, 0, length);
			return copy;
		}

		// Resolves str against the constant names with underscores. "DATUM_ERSTELLUNG" returns
		// datumErstellung, while the long label "DATUM-ERSTELLUNG" or short label "ED" matches no
		// constant, and java.lang.Enum.valueOf throws IllegalArgumentException for an unmatched
		// name.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute((ushort) 1)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD valueOf(string str)
		{
			return (de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD) java.lang.Enum.valueOf((ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD>.Value), str);
		}
		
		// The getter is hidden from Java, so this property serves .NET callers. It returns the
		// same reference as the kennung field and valueOf("KENNUNG").
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD KENNUNG
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return kennung;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD VERFAHREN
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return verfahren;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD ABSENDERNUMMER
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return absendernummer;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD EMPFAENGERNUMMER
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return empfaengernummer;
			}
		}
		
		// Returns the instance with ordinal 4, whose labels are "VERSIONS-NR" and "VERNR".
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD VERSIONS_NR
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return versionsNr;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD DATUM_ERSTELLUNG
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return datumErstellung;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD FEHLER_KENNZ
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return fehlerKennz;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD FEHLER_ANZAHL
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return fehlerAnzahl;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD BBNR_BETRIEBSSTAETTE
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return bbnrBetriebsstaette;
			}
		}
		
		// Returns the instance with ordinal 9, whose constant name and both labels are "RESERVE1".
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD RESERVE1
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return reserve1;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD BBNR_ABRECHNUNGSSTELLE
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return bbnrAbrechnungsstelle;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD ABGABEGRUND
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return abgabegrund;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD WIRTSCHAFTSUNTERKLASSE
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return wirtschaftsunterklasse;
			}
		}
		
		// Returns the instance with ordinal 13, whose labels are "NAME-BEZEICHNUNG1" and "NAME1".
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD NAME_BEZEICHNUNG1
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return nameBezeichnung1;
			}
		}
		
		// Returns the instance with ordinal 14, whose short label is "PLZZU".
		// POSTLEITZAHL_POSTFACH, ordinal 18, uses "PLZPO" instead, so the two are told apart only
		// by their last two letters.
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD POSTLEITZAHL_ZUSTELL
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return postleitzahlZustell;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD ORT
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return ort;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD STRASSE
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return strasse;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD HAUSNUMMER
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return hausnummer;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD POSTLEITZAHL_POSTFACH
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return postleitzahlPostfach;
			}
		}
		
		// Returns the instance with ordinal 19, whose short label is "RUHEND", the first word of
		// its constant name.
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD RUHEND_KENNZEICHEN
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return ruhendKennzeichen;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD MELDENDE_STELLE
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return meldendeStelle;
			}
		}
		
		// Returns the instance with ordinal 21, whose short label "ANR-AP" contains a hyphen.
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD ANREDE_ANSPRECHPARTNER
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return anredeAnsprechpartner;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD EMAIL_ANSPRECHPARTNER
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return emailAnsprechpartner;
			}
		}
		
		// Returns the instance with ordinal 23, whose labels are "BBNR-KK" and "BBNRKK".
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD BBNR_KK
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return bbnrKk;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD PRODUKT_IDENTIFIER
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return produktIdentifier;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD MODIFIKATIONS_IDENTIFIER
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return modifikationsIdentifier;
			}
		}
		
		// Returns the instance with ordinal 26, whose labels are "MM-ABWEICHENDE-ANSCHRIFT" and
		// "MMKA".
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD MM_ABWEICHENDE_ANSCHRIFT
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return mmAbweichendeAnschrift;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD MM_TEILNAHME_PFLICHTEN
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return mmTeilnahmePflichten;
			}
		}
		
		// Returns the instance with the highest ordinal, 28, which is also the last element of
		// enumValues and of the arrays returned by values.
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD RESERVE3
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return reserve3;
			}
		}
		
		// Plain .NET mirror of the constants, hidden from Java, so it can be used where a C# enum
		// is needed. Each member's value equals the ordinal of the same-named instance, so
		// converting between them by integer value gives matching pairs.
		[System.Serializable]
		[IKVM.Attributes.HideFromJavaAttribute]
		public enum __Enum
		{
			/// <summary>
			/// The values run contiguously from 0 here to 28 at RESERVE3, in the same order as the
			/// constructor calls and enumValues.
			/// </summary>
			KENNUNG = 0,
			VERFAHREN = 1,
			ABSENDERNUMMER = 2,
			EMPFAENGERNUMMER = 3,
			VERSIONS_NR = 4,
			DATUM_ERSTELLUNG = 5,
			FEHLER_KENNZ = 6,
			FEHLER_ANZAHL = 7,
			BBNR_BETRIEBSSTAETTE = 8,
			RESERVE1 = 9,
			BBNR_ABRECHNUNGSSTELLE = 10,
			ABGABEGRUND = 11,
			WIRTSCHAFTSUNTERKLASSE = 12,
			NAME_BEZEICHNUNG1 = 13,
			POSTLEITZAHL_ZUSTELL = 14,
			ORT = 15,
			STRASSE = 16,
			HAUSNUMMER = 17,
			POSTLEITZAHL_POSTFACH = 18,
			RUHEND_KENNZEICHEN = 19,
			MELDENDE_STELLE = 20,
			ANREDE_ANSPRECHPARTNER = 21,
			EMAIL_ANSPRECHPARTNER = 22,
			BBNR_KK = 23,
			PRODUKT_IDENTIFIER = 24,
			MODIFIKATIONS_IDENTIFIER = 25,
			MM_ABWEICHENDE_ANSCHRIFT = 26,
			MM_TEILNAHME_PFLICHTEN = 27,
			/// <summary>
			/// The last member, 28, must stay equal to reserve3's ordinal; a constant added later
			/// would take 29 here and in the static constructor.
			/// </summary>
			RESERVE3 = 28,
		}
	}
}
