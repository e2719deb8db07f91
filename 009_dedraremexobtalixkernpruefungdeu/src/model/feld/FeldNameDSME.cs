/*
 * Defines a closed set of 47 field-name constants on top of java.lang.Enum, each carrying three
 * strings: the enum name given to the base class, a display name read by getName and a short name
 * read by getKurzName. The static constructor builds every constant once, with ordinals 0 to 46,
 * and then gathers them into __values in that order. values() hands out copies of that array, and
 * valueOf resolves an enum name through java.lang.Enum.valueOf. Static properties expose each
 * constant, four extra properties return existing constants under other names, and the nested
 * __Enum repeats the same ordinals as plain integers.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{

    /// <summary>
    /// Serializable and the IKVM Modifiers, Signature and Implements attributes present the type to
    /// the Java side as a public final enum that extends Enum&lt;FeldNameDSME&gt; and implements
    /// FeldName. The C# class itself is sealed, so no subtype can add constants.
    /// </summary>
    [global::System.Serializable]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
    [global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName" })]
    public sealed class FeldNameDSME : java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
    {
        // Names the callers use for these constants: the names other builds gave them.
        public static FeldNameDSME GD => ABGABEGRUND;
        // Returns the very instance held by STAATSANGEHOERIGKEITS_SC, so reference equality,
        // ordinal() and name() all match that constant. Its getKurzName() is "SASC", not "SC", and
        // valueOf("SC") finds no constant, because SC is only a property name.
        public static FeldNameDSME SC => STAATSANGEHOERIGKEITS_SC;
        public static FeldNameDSME BESCHAEFTIGUNGSSTATUS_GESETZLICHE_RENTENVERSICHERUNG_BIS_19750101 => VSTR;
        public static FeldNameDSME BESCHAEFTIGUNGSSTATUS_GESETZLICHE_RENTENVERSICHERUNG_VON_19750101 => BBNR_VU;

        // Backing field of the KENNUNG property. Each of these fields is internal in C#, while its
        // Modifiers attribute presents it to Java code as a public static final enum constant. The
        // static constructor assigns it once, and no shown code writes it again.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _KENNUNG;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _VERFAHREN;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _BBNR_ABSENDER;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _BBNR_EMPFAENGER;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _VERSIONS_NR;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _DATUM_ERSTELLUNG;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _FEHLER_KENNZ;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _FEHLER_ANZAHL;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _VSNR;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _VSTR;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _BBNR_VU;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MEDT;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _AKTENZEICHEN_VERURSACHER;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _BBNR_KK;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _AKTENZEICHEN_KK;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _BBNR_ABRECHNUNGSSTELLE;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _PERSONENGRUPPE;
        // The GD property also returns this constant, and GD is the same text as its short name.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _ABGABEGRUND;
        // The SC property returns the same instance, so both names lead to one object.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _STAATSANGEHOERIGKEITS_SC;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_MELDEDATEN;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_NAME;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_GEBNAME;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_ANSCHRIFT;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_EUDATEN;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_UVDATEN;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_KNV_SEE;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_SVA;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_VERGABE_RUECKMELDUNG;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_RUECKMELDUNG_GERINGFUEGIG;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _KENNZ_UEBERGANG;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_UEBERMITTLUNG;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _KENNZ_UNIPOST_GEPRUEFT;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_SOFORT;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _KENNZ_STATUS;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_UEBERW_EINZUGSVG;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _VERSIONS_NR_KP;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_KVDATEN;
        // _RESERVE and the numbered _RESERVE2 to _RESERVE4 are ordinary constants with ordinals
        // 37, 43, 45 and 46. Their positions between other constants fix the ordinals of
        // everything after them, so moving or dropping one renumbers the rest.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _RESERVE;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _DATUM_VERARBEITUNG;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _NEBENVERSONS_NUMMER;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _PRODUKT_IDENTIFIER;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MODIFIKATIONS_IDENTIFIER;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _DATENSATZ_ID;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _RESERVE2;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _MM_BESTANDSFEHLER;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _RESERVE3;
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static FeldNameDSME _RESERVE4;
        // Display form of the field name, set from the constructor's third argument and returned
        // by getName. It often differs from the enum name, for example "BBNR-ABSENDER" against
        // "BBNR_ABSENDER".
        private string name;
        // Short form, set from the constructor's fourth argument and returned by getKurzName. The
        // 47 values given in the static constructor are all distinct, but nothing in the code
        // enforces that when a constant is added.
        private string kurzName;
        // Holds every constant in ordinal order and is filled last in the static constructor.
        // values() copies it rather than returning it, so callers can't reorder or null out the
        // shared array.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static FeldNameDSME[] __values;

        // Private, so the static constructor is the only place instances are made. enumName and
        // ordinal go to java.lang.Enum, which returns them from name() and ordinal(), orders
        // compareTo by the ordinal and matches enumName in valueOf. name and kurzName are this
        // class's own strings and need not match enumName.
        private FeldNameDSME(string enumName, int ordinal, string name, string kurzName) : base(enumName, ordinal)
        {
            this.name = name;
            this.kurzName = kurzName;
        }

        // C# runs this once, before any static member is used. It creates the constants in
        // declaration order with ordinals 0 to 46 and only then builds __values; built earlier,
        // the array would capture null fields. Each ordinal must equal the constant's index in
        // __values and its number in __Enum.
        static FeldNameDSME()
        {
            {
                // The arguments are enum name, ordinal, display name and short name. Here the
                // first three coincide and the short name is "KE".
                _KENNUNG = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("KENNUNG", 0, "KENNUNG", "KE");
                _VERFAHREN = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("VERFAHREN", 1, "VERFAHREN", "VF");
                // Shows the usual split: name() gives "BBNR_ABSENDER", getName() gives
                // "BBNR-ABSENDER" and getKurzName() gives "BBNRAB". valueOf accepts only the
                // first.
                _BBNR_ABSENDER = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("BBNR_ABSENDER", 2, "BBNR-ABSENDER", "BBNRAB");
                _BBNR_EMPFAENGER = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("BBNR_EMPFAENGER", 3, "BBNR-EMPFAENGER", "BBNREP");
                _VERSIONS_NR = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("VERSIONS_NR", 4, "VERSIONS-NR", "VERNR");
                _DATUM_ERSTELLUNG = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("DATUM_ERSTELLUNG", 5, "DATUM-ERSTELLUNG", "ED");
                _FEHLER_KENNZ = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("FEHLER_KENNZ", 6, "FEHLER-KENNZ", "FEKZ");
                _FEHLER_ANZAHL = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("FEHLER_ANZAHL", 7, "FEHLER-ANZAHL", "FEAN");
                // All three strings are "VSNR", so valueOf, getName and getKurzName work with the
                // same text.
                _VSNR = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("VSNR", 8, "VSNR", "VSNR");
                _VSTR = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("VSTR", 9, "VSTR", "VSTR");
                _BBNR_VU = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("BBNR_VU", 10, "BBNR-VU", "BBNRVU");
                _MEDT = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MEDT", 11, "MEDT", "MEDT");
                // The short name keeps a hyphen, "AZ-VU", so short names here are not made only of
                // letters and digits.
                _AKTENZEICHEN_VERURSACHER = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("AKTENZEICHEN_VERURSACHER", 12, "AKTENZEICHEN-VERURSACHER", "AZ-VU");
                _BBNR_KK = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("BBNR_KK", 13, "BBNR-KK", "BBNRKK");
                _AKTENZEICHEN_KK = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("AKTENZEICHEN_KK", 14, "AKTENZEICHEN-KK", "AZ-KK");
                _BBNR_ABRECHNUNGSSTELLE = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("BBNR_ABRECHNUNGSSTELLE", 15, "BBNR-ABRECHNUNGSSTELLE", "BBNRAS");
                _PERSONENGRUPPE = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("PERSONENGRUPPE", 16, "PERSONENGRUPPE", "PERSGR");
                // The short name "GD" is the same text as the alias property GD near the top of
                // the class, which returns this constant.
                _ABGABEGRUND = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("ABGABEGRUND", 17, "ABGABEGRUND", "GD");
                // The short name is "SASC". The SC alias property returns this constant, but "SC"
                // is none of the constant's three strings.
                _STAATSANGEHOERIGKEITS_SC = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("STAATSANGEHOERIGKEITS_SC", 18, "STAATSANGEHOERIGKEITS-SC", "SASC");
                _MM_MELDEDATEN = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_MELDEDATEN", 19, "MM-MELDEDATEN", "MMME");
                _MM_NAME = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_NAME", 20, "MM-NAME", "MMNA");
                _MM_GEBNAME = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_GEBNAME", 21, "MM-GEBNAME", "MMGB");
                _MM_ANSCHRIFT = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_ANSCHRIFT", 22, "MM-ANSCHRIFT", "MMAN");
                _MM_EUDATEN = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_EUDATEN", 23, "MM-EUDATEN", "MMEU");
                _MM_UVDATEN = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_UVDATEN", 24, "MM-UVDATEN", "MMUV");
                _MM_KNV_SEE = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_KNV_SEE", 25, "MM-KNV-SEE", "MMKS");
                _MM_SVA = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_SVA", 26, "MM-SVA", "MMSV");
                _MM_VERGABE_RUECKMELDUNG = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_VERGABE_RUECKMELDUNG", 27, "MM-VERGABE-RUECKMELDUNG", "MMVR");
                _MM_RUECKMELDUNG_GERINGFUEGIG = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_RUECKMELDUNG_GERINGFUEGIG", 28, "MM-RUECKMELDUNG-GERINGFUEGIG", "MMRG");
                _KENNZ_UEBERGANG = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("KENNZ_UEBERGANG", 29, "KENNZ-UEBERGANG", "KENNZUE");
                // The short name "MMUEB" starts with "MMUE", the short name of MM_UEBERW_EINZUGSVG
                // at ordinal 34. Matching short names by prefix instead of full equality would mix
                // these two up.
                _MM_UEBERMITTLUNG = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_UEBERMITTLUNG", 30, "MM-UEBERMITTLUNG", "MMUEB");
                _KENNZ_UNIPOST_GEPRUEFT = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("KENNZ_UNIPOST_GEPRUEFT", 31, "KENNZ-UNIPOST-GEPRUEFT", "KENNZUP");
                _MM_SOFORT = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_SOFORT", 32, "MM-SOFORT", "MMSO");
                _KENNZ_STATUS = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("KENNZ_STATUS", 33, "KENNZ-STATUS", "KENNZSTA");
                // The short name "MMUE" is a prefix of MM_UEBERMITTLUNG's "MMUEB". Only exact
                // comparison tells them apart.
                _MM_UEBERW_EINZUGSVG = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_UEBERW_EINZUGSVG", 34, "MM-UEBERW-EINZUGSVG", "MMUE");
                _VERSIONS_NR_KP = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("VERSIONS_NR_KP", 35, "VERSIONS-NR-KP", "VERNRKP");
                _MM_KVDATEN = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_KVDATEN", 36, "MM-KVDATEN", "MMKV");
                // The first reserve constant; all three of its strings are "RESERVE". RESERVE2 to
                // RESERVE4 follow the same pattern, each with its own digit.
                _RESERVE = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("RESERVE", 37, "RESERVE", "RESERVE");
                // Unlike most constants whose names join two words, the display name here has no
                // hyphen: getName() returns "DATUMVERARBEITUNG" while name() returns
                // "DATUM_VERARBEITUNG".
                _DATUM_VERARBEITUNG = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("DATUM_VERARBEITUNG", 38, "DATUMVERARBEITUNG", "VD");
                _NEBENVERSONS_NUMMER = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("NEBENVERSONS_NUMMER", 39, "NEBENVERSIONSNUMMER", "NEVERNR");
                _PRODUKT_IDENTIFIER = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("PRODUKT_IDENTIFIER", 40, "PRODUKT-IDENTIFIER", "PRODID");
                _MODIFIKATIONS_IDENTIFIER = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MODIFIKATIONS_IDENTIFIER", 41, "MODIFIKATIONS-IDENTIFER", "MODID");
                _DATENSATZ_ID = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("DATENSATZ_ID", 42, "DATENSATZ-ID", "DSID");
                _RESERVE2 = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("RESERVE2", 43, "RESERVE2", "RESERVE2");
                _MM_BESTANDSFEHLER = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("MM_BESTANDSFEHLER", 44, "MM-BESTANDSFEHLER", "MMBF");
                _RESERVE3 = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("RESERVE3", 45, "RESERVE3", "RESERVE3");
                // The last constant, with ordinal 46. A new constant would take ordinal 47 after
                // this one, and it must also be appended to __values and given a member in __Enum.
                _RESERVE4 = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME("RESERVE4", 46, "RESERVE4", "RESERVE4");
                // Listed in the same order as the ordinals above, so __values[i].ordinal() == i
                // for every i from 0 to 46. values() relies on this to return the constants in
                // ordinal order.
                __values = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME[]{_KENNUNG, _VERFAHREN, _BBNR_ABSENDER, _BBNR_EMPFAENGER, _VERSIONS_NR, _DATUM_ERSTELLUNG, _FEHLER_KENNZ, _FEHLER_ANZAHL, _VSNR, _VSTR, _BBNR_VU, _MEDT, _AKTENZEICHEN_VERURSACHER, _BBNR_KK, _AKTENZEICHEN_KK, _BBNR_ABRECHNUNGSSTELLE, _PERSONENGRUPPE, _ABGABEGRUND, _STAATSANGEHOERIGKEITS_SC, _MM_MELDEDATEN, _MM_NAME, _MM_GEBNAME, _MM_ANSCHRIFT, _MM_EUDATEN, _MM_UVDATEN, _MM_KNV_SEE, _MM_SVA, _MM_VERGABE_RUECKMELDUNG, _MM_RUECKMELDUNG_GERINGFUEGIG, _KENNZ_UEBERGANG, _MM_UEBERMITTLUNG, _KENNZ_UNIPOST_GEPRUEFT, _MM_SOFORT, _KENNZ_STATUS, _MM_UEBERW_EINZUGSVG, _VERSIONS_NR_KP, _MM_KVDATEN, _RESERVE, _DATUM_VERARBEITUNG, _NEBENVERSONS_NUMMER, _PRODUKT_IDENTIFIER, _MODIFIKATIONS_IDENTIFIER, _DATENSATZ_ID, _RESERVE2, _MM_BESTANDSFEHLER, _RESERVE3, _RESERVE4};
            }
        }

        // Returns the display string from the constructor's third argument, for example
        // "MM-KNV-SEE" for MM_KNV_SEE, not the enum name that name() gives. It is non-null for
        // every constant created here.
        public string getName()
        {
            return this.name;
        }

        // Returns the short string from the constructor's fourth argument, for example "KENNZSTA"
        // for KENNZ_STATUS. Lengths run from two characters ("KE", "VF", "ED", "GD", "VD") to
        // eight ("KENNZSTA", "RESERVE2").
        public string getKurzName()
        {
            return this.kurzName;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME[] values()
        {
            de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME[] tmp0 = __values;
            int tmp1 = 0;
            int tmp3;
            // The length is captured in tmp3 and used both to size the target and as the copy
            // count, so source and target always match in size.
            de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME[] tmp2 = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME[tmp3 = tmp0.Length];
            de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME[] tmp4 = tmp2;
            global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast((global::System.Array)(object)tmp0, tmp1, (global::System.Array)(object)tmp2, 0, tmp3);
            // tmp4 refers to the same array as tmp2, which now holds the copied constants.
            return tmp4;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME valueOf(string str)
        {
            // The cast always succeeds, because the lookup is bound to this class, so any constant
            // it returns is a FeldNameDSME.
            return (de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME>.Value, str);
        }

        // Read-only view of _KENNUNG: ordinal 0, display "KENNUNG", short "KE". C# runs the static
        // constructor before the first access, so the getter never sees the field unassigned.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME KENNUNG
        {
            // HideFromJava keeps this getter out of the Java view of the type. There the field,
            // marked public static final enum, stands for the constant.
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _KENNUNG;
            }
        }

        // Ordinal 1; getName() is "VERFAHREN" and getKurzName() is "VF".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME VERFAHREN
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _VERFAHREN;
            }
        }

        // Ordinal 2; getName() is "BBNR-ABSENDER" and getKurzName() is "BBNRAB".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME BBNR_ABSENDER
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _BBNR_ABSENDER;
            }
        }

        // Ordinal 3; getName() is "BBNR-EMPFAENGER" and getKurzName() is "BBNREP".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME BBNR_EMPFAENGER
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _BBNR_EMPFAENGER;
            }
        }

        // Ordinal 4; getName() is "VERSIONS-NR" and getKurzName() is "VERNR". It is a separate
        // constant from VERSIONS_NR_KP (ordinal 35, "VERNRKP").
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME VERSIONS_NR
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _VERSIONS_NR;
            }
        }

        // Ordinal 5; getName() is "DATUM-ERSTELLUNG" and getKurzName() is "ED".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME DATUM_ERSTELLUNG
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _DATUM_ERSTELLUNG;
            }
        }

        // Ordinal 6; getName() is "FEHLER-KENNZ" and getKurzName() is "FEKZ".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME FEHLER_KENNZ
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _FEHLER_KENNZ;
            }
        }

        // Ordinal 7; getName() is "FEHLER-ANZAHL" and getKurzName() is "FEAN".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME FEHLER_ANZAHL
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _FEHLER_ANZAHL;
            }
        }

        // Ordinal 8, with all three strings "VSNR". VSNR.compareTo(VSTR) is negative, because
        // ordering follows the ordinals 8 and 9.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME VSNR
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _VSNR;
            }
        }

        // Ordinal 9, with all three strings "VSTR".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME VSTR
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _VSTR;
            }
        }

        // Ordinal 10; getName() is "BBNR-VU" and getKurzName() is "BBNRVU".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME BBNR_VU
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _BBNR_VU;
            }
        }

        // Ordinal 11, with all three strings "MEDT".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MEDT
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MEDT;
            }
        }

        // Ordinal 12; getName() is "AKTENZEICHEN-VERURSACHER" and getKurzName() is "AZ-VU".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME AKTENZEICHEN_VERURSACHER
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _AKTENZEICHEN_VERURSACHER;
            }
        }

        // Ordinal 13; getName() is "BBNR-KK" and getKurzName() is "BBNRKK".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME BBNR_KK
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _BBNR_KK;
            }
        }

        // Ordinal 14; getName() is "AKTENZEICHEN-KK" and getKurzName() is "AZ-KK".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME AKTENZEICHEN_KK
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _AKTENZEICHEN_KK;
            }
        }

        // Ordinal 15; getName() is "BBNR-ABRECHNUNGSSTELLE" and getKurzName() is "BBNRAS".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME BBNR_ABRECHNUNGSSTELLE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _BBNR_ABRECHNUNGSSTELLE;
            }
        }

        // Ordinal 16; getName() is "PERSONENGRUPPE" and getKurzName() is "PERSGR".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME PERSONENGRUPPE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _PERSONENGRUPPE;
            }
        }

        // Ordinal 17; getName() is "ABGABEGRUND" and getKurzName() is "GD". The GD property
        // returns this same object.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME ABGABEGRUND
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _ABGABEGRUND;
            }
        }

        // Ordinal 18; getName() is "STAATSANGEHOERIGKEITS-SC" and getKurzName() is "SASC". The SC
        // property returns this same object.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME STAATSANGEHOERIGKEITS_SC
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _STAATSANGEHOERIGKEITS_SC;
            }
        }

        // Ordinal 19, the first of the constants whose names start with MM; getName() is
        // "MM-MELDEDATEN" and getKurzName() is "MMME".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_MELDEDATEN
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_MELDEDATEN;
            }
        }

        // Ordinal 20; getName() is "MM-NAME" and getKurzName() is "MMNA".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_NAME
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_NAME;
            }
        }

        // Ordinal 21; getName() is "MM-GEBNAME" and getKurzName() is "MMGB".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_GEBNAME
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_GEBNAME;
            }
        }

        // Ordinal 22; getName() is "MM-ANSCHRIFT" and getKurzName() is "MMAN".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_ANSCHRIFT
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_ANSCHRIFT;
            }
        }

        // Ordinal 23; getName() is "MM-EUDATEN" and getKurzName() is "MMEU".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_EUDATEN
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_EUDATEN;
            }
        }

        // Ordinal 24; getName() is "MM-UVDATEN" and getKurzName() is "MMUV".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_UVDATEN
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_UVDATEN;
            }
        }

        // Ordinal 25; getName() is "MM-KNV-SEE", with two hyphens, and getKurzName() is "MMKS".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_KNV_SEE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_KNV_SEE;
            }
        }

        // Ordinal 26; getName() is "MM-SVA" and getKurzName() is "MMSV".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_SVA
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_SVA;
            }
        }

        // Ordinal 27; getName() is "MM-VERGABE-RUECKMELDUNG" and getKurzName() is "MMVR".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_VERGABE_RUECKMELDUNG
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_VERGABE_RUECKMELDUNG;
            }
        }

        // Ordinal 28; getName() is "MM-RUECKMELDUNG-GERINGFUEGIG" and getKurzName() is "MMRG".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_RUECKMELDUNG_GERINGFUEGIG
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_RUECKMELDUNG_GERINGFUEGIG;
            }
        }

        // Ordinal 29; getName() is "KENNZ-UEBERGANG" and getKurzName() is "KENNZUE".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME KENNZ_UEBERGANG
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _KENNZ_UEBERGANG;
            }
        }

        // Ordinal 30; getName() is "MM-UEBERMITTLUNG" and getKurzName() is "MMUEB", which begins
        // with the short name of MM_UEBERW_EINZUGSVG.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_UEBERMITTLUNG
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_UEBERMITTLUNG;
            }
        }

        // Ordinal 31; getName() is "KENNZ-UNIPOST-GEPRUEFT" and getKurzName() is "KENNZUP".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME KENNZ_UNIPOST_GEPRUEFT
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _KENNZ_UNIPOST_GEPRUEFT;
            }
        }

        // Ordinal 32; getName() is "MM-SOFORT" and getKurzName() is "MMSO".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_SOFORT
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_SOFORT;
            }
        }

        // Ordinal 33; getName() is "KENNZ-STATUS" and getKurzName() is "KENNZSTA", one of the
        // longest short names.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME KENNZ_STATUS
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _KENNZ_STATUS;
            }
        }

        // Ordinal 34; getName() is "MM-UEBERW-EINZUGSVG" and getKurzName() is "MMUE".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_UEBERW_EINZUGSVG
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_UEBERW_EINZUGSVG;
            }
        }

        // Ordinal 35; getName() is "VERSIONS-NR-KP" and getKurzName() is "VERNRKP".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME VERSIONS_NR_KP
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _VERSIONS_NR_KP;
            }
        }

        // Ordinal 36; getName() is "MM-KVDATEN" and getKurzName() is "MMKV".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_KVDATEN
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_KVDATEN;
            }
        }

        // Ordinal 37, with all three strings "RESERVE".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME RESERVE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _RESERVE;
            }
        }

        // Ordinal 38; getName() is "DATUMVERARBEITUNG" with no hyphen, and getKurzName() is "VD".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME DATUM_VERARBEITUNG
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _DATUM_VERARBEITUNG;
            }
        }

        // Ordinal 39; getName() is "NEBENVERSIONSNUMMER" and getKurzName() is "NEVERNR"; valueOf
        // needs the enum name exactly as the property is spelled.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME NEBENVERSONS_NUMMER
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _NEBENVERSONS_NUMMER;
            }
        }

        // Ordinal 40; getName() is "PRODUKT-IDENTIFIER" and getKurzName() is "PRODID".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME PRODUKT_IDENTIFIER
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _PRODUKT_IDENTIFIER;
            }
        }

        // Ordinal 41; getKurzName() is "MODID".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MODIFIKATIONS_IDENTIFIER
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MODIFIKATIONS_IDENTIFIER;
            }
        }

        // Ordinal 42; getName() is "DATENSATZ-ID" and getKurzName() is "DSID".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME DATENSATZ_ID
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _DATENSATZ_ID;
            }
        }

        // Ordinal 43, with all three strings "RESERVE2".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME RESERVE2
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _RESERVE2;
            }
        }

        // Ordinal 44; getName() is "MM-BESTANDSFEHLER" and getKurzName() is "MMBF".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME MM_BESTANDSFEHLER
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _MM_BESTANDSFEHLER;
            }
        }

        // Ordinal 45, with all three strings "RESERVE3".
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME RESERVE3
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _RESERVE3;
            }
        }

        // Ordinal 46, the last constant, with all three strings "RESERVE4"; values()[46] returns
        // it.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME RESERVE4
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return _RESERVE4;
            }
        }

        [global::System.Serializable]
        [global::IKVM.Attributes.HideFromJava]
        public enum __Enum
        {
            /// <summary>
            /// The numbers run from 0 to 46 without gaps, in the same order as __values, so inside
            /// the class __values[(int)__Enum.MM_SVA] is MM_SVA at index 26.
            /// </summary>
            KENNUNG = 0,
            VERFAHREN = 1,
            BBNR_ABSENDER = 2,
            BBNR_EMPFAENGER = 3,
            VERSIONS_NR = 4,
            DATUM_ERSTELLUNG = 5,
            FEHLER_KENNZ = 6,
            FEHLER_ANZAHL = 7,
            VSNR = 8,
            VSTR = 9,
            BBNR_VU = 10,
            MEDT = 11,
            AKTENZEICHEN_VERURSACHER = 12,
            BBNR_KK = 13,
            AKTENZEICHEN_KK = 14,
            BBNR_ABRECHNUNGSSTELLE = 15,
            PERSONENGRUPPE = 16,
            /// <summary>
            /// The alias GD has no member here because it is not a separate constant; the same
            /// holds for SC beside STAATSANGEHOERIGKEITS_SC at 18.
            /// </summary>
            ABGABEGRUND = 17,
            STAATSANGEHOERIGKEITS_SC = 18,
            MM_MELDEDATEN = 19,
            MM_NAME = 20,
            MM_GEBNAME = 21,
            MM_ANSCHRIFT = 22,
            MM_EUDATEN = 23,
            MM_UVDATEN = 24,
            MM_KNV_SEE = 25,
            MM_SVA = 26,
            MM_VERGABE_RUECKMELDUNG = 27,
            MM_RUECKMELDUNG_GERINGFUEGIG = 28,
            KENNZ_UEBERGANG = 29,
            MM_UEBERMITTLUNG = 30,
            KENNZ_UNIPOST_GEPRUEFT = 31,
            MM_SOFORT = 32,
            KENNZ_STATUS = 33,
            MM_UEBERW_EINZUGSVG = 34,
            VERSIONS_NR_KP = 35,
            MM_KVDATEN = 36,
            /// <summary>
            /// The reserve members 37, 43, 45 and 46 sit between other members. Their positions
            /// must be kept so that the members after them keep their numbers.
            /// </summary>
            RESERVE = 37,
            DATUM_VERARBEITUNG = 38,
            NEBENVERSONS_NUMMER = 39,
            PRODUKT_IDENTIFIER = 40,
            MODIFIKATIONS_IDENTIFIER = 41,
            DATENSATZ_ID = 42,
            RESERVE2 = 43,
            MM_BESTANDSFEHLER = 44,
            RESERVE3 = 45,
            /// <summary>
            /// 46 is the highest value and equals __values.Length - 1.
            /// </summary>
            RESERVE4 = 46
        }
    }
}
