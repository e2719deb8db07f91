/*
 * Builds the checks for a sender number field in two independent parts. When the field has
 * content, numeric content gets a PruefungBetriebsnummer check and any other content a
 * PruefungGesonderteAbsendernummer check. Separately, when isPruefbar permits IFD for feldGd and
 * feldPersgr and the sender field is empty, feldGd and the first character of feldPersgr are
 * checked against each other through the two static lists. A filled sender number therefore never
 * triggers those IFD rules.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
    using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
    using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
    using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
    using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
    using PruefungNotInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList;
    using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;
    using StringUtils = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;
    using PruefungBetriebsnummer = de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungBetriebsnummer;
    using PruefungGesonderteAbsendernummer = de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungGesonderteAbsendernummer;

    /// <summary>
    /// Prüfung Absendernummer
    /// </summary>
    /// <seealso cref="AbstractFeldPruefung"/>
    public class PruefungAbsendernummerRv : AbstractFeldPruefung
    {
        /// <summary>
        /// Values of feldGd that lift the PERSGR_646 restriction, and the only values feldGd may
        /// hold once that restriction applies.
        /// </summary>
        private static java.util.List GD_646;

        private static java.util.List PERSGR_646;

        /// <summary>
        /// Substring bounds that together select exactly the first character of feldPersgr.
        /// </summary>
        private const int INDEX_START = 0;

        private const int INDEX_ENDE = 1;

        private readonly Feld feldGd;

        private readonly Feld feldPersgr;

        public PruefungAbsendernummerRv(Feld feld, Feld feldGd, Feld feldPersgr) : base(feld)
        {
            this.feldGd = feldGd;
            this.feldPersgr = feldPersgr;
        }

        public override void initialisierePruefungen()
        {
            // An empty field gets no format check here; numeric content such as "12345678" goes to
            // PruefungBetriebsnummer with IFE, any other content to
            // PruefungGesonderteAbsendernummer with IFB.
            if (getFeld().getTrimmedValue().Length > 0)
            {

                object trimmedFeldInhalt = getFeld().getTrimmedValue();
                if (StringUtils.isNumeric(java.lang.CharSequence.Cast(trimmedFeldInhalt)))
                {
                    PruefungBetriebsnummer pruefungBetriebsnummer = new PruefungBetriebsnummer(getFeld());
                    addPruefung(pruefungBetriebsnummer, new Fehler(FehlerNummerDSME.IFE));
                }
                else
                {
                    PruefungGesonderteAbsendernummer pruefungGesonderteAbsendernummer = new PruefungGesonderteAbsendernummer(getFeld());
                    addPruefung(pruefungGesonderteAbsendernummer, new Fehler(FehlerNummerDSME.IFB));
                }
            }
            if (isPruefbar(FehlerNummerDSME.IFD, new Feld[] { feldGd, feldPersgr }))
            {
                // A value of two or more characters, for example "101", yields a Feld holding "1";
                // a shorter value yields Feld("invalid"), which matches no entry of PERSGR_646.
                var feldTrimmedPersgrAtIndex = feldPersgr.getTrimmedValue().Length > 1 ? new Feld(feldPersgr.getTrimmedValue().Substring(INDEX_START, INDEX_ENDE - INDEX_START)) : new Feld("invalid");
                // With an empty sender number and feldGd outside GD_646, the first character of
                // feldPersgr is checked against PERSGR_646 as not-in-list, with IFD.
                if ((getFeld().getTrimmedValue().Length == 0) && (!GD_646.contains(feldGd.getTrimmedValue())))
                {
                    PruefungNotInList pruefung = new PruefungNotInList(PERSGR_646, feldTrimmedPersgrAtIndex);
                    addPruefung(pruefung, new Fehler(FehlerNummerDSME.IFD));
                }
                // The converse rule: when that first character is "1", feldGd is checked against
                // GD_646, so it must be "94" or "95". Both rules can be added for the same record,
                // each with IFD.
                if ((getFeld().getTrimmedValue().Length == 0) && (PERSGR_646.contains(feldTrimmedPersgrAtIndex.getTrimmedValue())))
                {
                    PruefungInList pruefung = new PruefungInList(GD_646, feldGd);
                    addPruefung(pruefung, new Fehler(FehlerNummerDSME.IFD));
                }
            }
        }
        /// <summary>
        /// Fills the lists before the first instance is built, since initialisierePruefungen reads
        /// them directly.
        /// </summary>
        static PruefungAbsendernummerRv()
        {
            {


                GD_646 = java.util.Arrays.asList(new[] { "94", "95" });
                PERSGR_646 = java.util.Arrays.asList(new[] { "1" });
            }
        }
    }
}
