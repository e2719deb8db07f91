/*
 * Checks a place-of-residence field, with rules that depend on a country-code field. Single-field
 * checks (DBAN120, 121, 124, 130) apply whenever the trimmed residence is non-blank. Cross-field
 * checks run only when isPruefbar accepts the listed error numbers for the country field. A blank
 * residence then fails unless the country is "OFW". A non-blank one is checked against domestic
 * character rules when the country is blank or "D", against foreign rules for any other code
 * except "OFW", and against neither when it is "OFW".
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dban
{
    public class PruefungWohnort : AbstractFeldPruefung
    {
        private const string LDKZ_D = "D";
        private const string LDKZ_OFW = "OFW";

        private static readonly List ERLAUBTE_ZEICHEN;

        /// <summary>
        /// Characters, besides the letter (or, abroad, digit) that the end checks name, with which
        /// a place name may end, for example "St. Ingbert." or "Berg (Pfalz)". The same set serves
        /// the domestic and the foreign end check.
        /// </summary>
        private static readonly List ERLAUBTE_ZEICHEN_ENDE;

        private static readonly List ERLAUBTE_ZEICHEN_AUSLAND;

        /// <summary>
        /// Country-code field of the same record; it selects which cross-field rules apply.
        /// </summary>
        private readonly Feld feldLdkz;

        static PruefungWohnort()
        {
            ERLAUBTE_ZEICHEN = Arrays.asList(new java.lang.Character[]
			{
				Sonderzeichen.fullStop,
				Sonderzeichen.comma,
				Sonderzeichen.space,
				Sonderzeichen.hyphenMinus,
				Sonderzeichen.solidus,
				Sonderzeichen.leftParenthesis,
				Sonderzeichen.rightParenthesis
			});
            ERLAUBTE_ZEICHEN_ENDE = Arrays.asList(new java.lang.Character[]
			{
				Sonderzeichen.fullStop,
				Sonderzeichen.rightParenthesis
			});
            // The foreign set adds Sonderzeichen.apostrophe to the domestic set.
            ERLAUBTE_ZEICHEN_AUSLAND = Arrays.asList(new java.lang.Character[]
			{
				Sonderzeichen.space,
				Sonderzeichen.fullStop,
				Sonderzeichen.hyphenMinus,
				Sonderzeichen.comma,
				Sonderzeichen.solidus,
				Sonderzeichen.apostrophe,
				Sonderzeichen.leftParenthesis,
				Sonderzeichen.rightParenthesis
			});
        }

        public PruefungWohnort(Feld feld, Feld feldLdkz) : base(feld)
        {
            this.feldLdkz = feldLdkz;
        }

        public override void initialisierePruefungen()
        {
            java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(getFeld().getTrimmedValue());
            if (StringUtils.isNotBlank(charSequence))
            {
                var pruefung = new PruefungMehrfachGleichesSonderOderLeerzeichen(getFeld());
                addPruefung(pruefung, new Fehler(FehlerNummerDBAN.DBAN120));
                var pruefung2 = new PruefungDreiGleicheAnfangsBuchstaben(getFeld());
                addPruefung(pruefung2, new Fehler(FehlerNummerDBAN.DBAN121));
                var pruefung3 = new PruefungBeginntMitBuchstabe(getFeld());
                addPruefung(pruefung3, new Fehler(FehlerNummerDBAN.DBAN124));
                var pruefung4 = new PruefungMindestensZweiBuchstaben(getFeld());
                addPruefung(pruefung4, new Fehler(FehlerNummerDBAN.DBAN130));
            }
        }

        public override void initialisiereFeldUebergreifendePruefungen()
        {
            // The six error numbers handed to isPruefbar are exactly those the cross-field checks
            // below can raise.
            var feldNameDBAN = new LinkedList();
            feldNameDBAN.add(FehlerNummerDBAN.DBAN118);
            feldNameDBAN.add(FehlerNummerDBAN.DBAN126);
            feldNameDBAN.add(FehlerNummerDBAN.DBAN128);
            feldNameDBAN.add(FehlerNummerDBAN.DBAN132);
            feldNameDBAN.add(FehlerNummerDBAN.DBAN140);
            feldNameDBAN.add(FehlerNummerDBAN.DBAN144);
            // The country field is the only other field this method reads, so it alone is passed
            // to isPruefbar.
            if (isPruefbar(feldNameDBAN, new Feld[]
			{
				this.feldLdkz
			}))
            {
                java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(getFeld().getTrimmedValue());
                if (StringUtils.isBlank(charSequence))
                {
                    // The constant is on the left, so a null trimmed country value counts as "not
                    // OFW" and the residence becomes mandatory.
                    if (!LDKZ_OFW.Equals(this.feldLdkz.getTrimmedValue()))
                    {
                        var pruefung = new PruefungNichtLeer(getFeld());
                        addPruefungFeldUebergreifend(pruefung, new Fehler(FehlerNummerDBAN.DBAN118));
                    }
                }
                else
                {
                    charSequence = java.lang.CharSequence.Cast(this.feldLdkz.getTrimmedValue());
                    // Example: with country "D" or blank, "Köln-Deutz" is checked against the
                    // domestic character set, which allows no digits and no apostrophe.
                    if (StringUtils.isBlank(charSequence) || LDKZ_D.Equals(this.feldLdkz.getTrimmedValue()))
                    {
                        var pruefungBuchstabenZeichen = new PruefungBuchstabenZeichen(ERLAUBTE_ZEICHEN, getFeld());
                        addPruefungFeldUebergreifend(pruefungBuchstabenZeichen, new Fehler(FehlerNummerDBAN.DBAN126));
                        var pruefung2 = new PruefungPunktOhneBuchstaben(getFeld());
                        addPruefungFeldUebergreifend(pruefung2, new Fehler(FehlerNummerDBAN.DBAN128));
                        var pruefung3 = new PruefungEndetMitBuchstabeZeichen(getFeld(), ERLAUBTE_ZEICHEN_ENDE);
                        addPruefungFeldUebergreifend(pruefung3, new Fehler(FehlerNummerDBAN.DBAN132));
                    }
                    charSequence = java.lang.CharSequence.Cast(this.feldLdkz.getTrimmedValue());
                    // Example: country "AT" takes this branch, while "D", blank and "OFW" do not.
                    // With "OFW" and a non-blank residence, neither block runs, so only the
                    // single-field checks apply.
                    if (!StringUtils.isBlank(charSequence) && !LDKZ_D.Equals(this.feldLdkz.getTrimmedValue()) && !LDKZ_OFW.Equals(this.feldLdkz.getTrimmedValue()))
                    {
                        // Unlike the domestic branch, digits are accepted here, and the set of
                        // allowed characters is the wider foreign one.
                        var pruefung4 = new PruefungBuchstabenZiffernZeichen(ERLAUBTE_ZEICHEN_AUSLAND, getFeld());
                        addPruefungFeldUebergreifend(pruefung4, new Fehler(FehlerNummerDBAN.DBAN140));
                        var pruefung5 = new PruefungEndetMitBuchstabeZifferZeichen(getFeld(), ERLAUBTE_ZEICHEN_ENDE);
                        addPruefungFeldUebergreifend(pruefung5, new Fehler(FehlerNummerDBAN.DBAN144));
                    }
                }
            }
        }
    }
}
