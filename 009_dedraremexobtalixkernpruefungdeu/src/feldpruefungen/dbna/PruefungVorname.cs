/*
 * Builds the checks for a first-name field, some of them also reading the surname field and the
 * vfmm string. initialisierePruefungen always adds a non-empty check. It then splits on the '+'
 * marker: with the marker, it checks only the marker's form and clears the flag. Without it, the
 * name content is checked character by character. initialisiereFeldUebergreifendePruefungen reads
 * that flag, so it depends on initialisierePruefungen having run first. It then compares the first
 * name with the surname to choose which lists of placeholder words to reject.
 */
using System;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbna
{
	[Serializable]
	public class PruefungVorname : AbstractFeldPruefung
	{
		/// <summary>
		/// SUBSTART and SUBEND cut characters at indices 2 to 4 of vfmm. MINLENGTH 5 makes sure
		/// substring(2, 5) has enough characters.
		/// </summary>
		private const int SUBSTART = 2;
		private const int SUBEND = 5;
		private const int MINLENGTH = 5;
		private const string TRV = "TRV";
		private const string TWL = "TWL";

		/// <summary>
		/// Space, hyphen and Sonderzeichen.APOSTROPH are the extra characters passed to the letter
		/// check in the no-marker branch.
		/// </summary>
		private static readonly java.util.List ERLAUBTE_ZEICHEN_NA034 = Arrays.asList(new Character[]
		{
			Character.valueOf(' '),
			Character.valueOf('-'),
			Sonderzeichen.APOSTROPH
		});

		private static readonly java.util.List VERBOTENE_ZEICHEN_NA036 = Arrays.asList(new Character[]
		{
			Zeichen.APOSTROPH
		});

		private static readonly java.util.List ERLAUBTE_ZEICHEN_NA036 = Arrays.asList(new Character[]
		{
			Sonderzeichen.APOSTROPH
		});

		/// <summary>
		/// Holds only the '+' marker; both indexOf tests read it through get(0).
		/// </summary>
		private static readonly java.util.List ZURECHT_NICHT_VORHANDENER_NAME = Arrays.asList(new Character[]
		{
			Character.valueOf('+')
		});

		private static readonly java.util.List UNZULAESSIGE_FIKTIVE_WERTE = Arrays.asList(new string[]
		{
			"ohne",
			"unbekannt",
			"herr",
			"frau"
		});

		/// <summary>
		/// Extends the placeholder words with storno, geloescht and ungueltig. The two umlaut
		/// spellings are assembled from Zeichen constants, and their transliterated spellings are
		/// listed too.
		/// </summary>
		private static readonly java.util.List UNZULAESSIGE_WERTE = Arrays.asList(new string[]
		{
			"storno",
			"unbekannt",
			new StringBuilder("gel").append(Zeichen.OE_KLEIN).append("scht").toString(),
			"geloescht",
			new StringBuilder("ung").append(Zeichen.UE_KLEIN).append("ltig").toString(),
			"ungueltig",
			"ohne",
			"herr",
			"frau"
		});

		/// <summary>
		/// Set to true in the constructor and cleared only when the first name carries the '+'
		/// marker. Unlike the two fields below, it is not marked NonSerialized.
		/// </summary>
		private bool ZURECHT_NICHT_VORHANDENER_NAME_FLAG;
		[NonSerialized]
		private readonly Feld feldNachname;
		[NonSerialized]
		private readonly string vfmm;

		public PruefungVorname(Feld feld, Feld feldNachname, string vfmm) : base(feld)
		{
			this.ZURECHT_NICHT_VORHANDENER_NAME_FLAG = true;
			this.feldNachname = feldNachname;
			this.vfmm = vfmm;
		}

		public override void initialisiereFeldUebergreifendePruefungen()
		{
			// When the marker path was taken, no cross-field check is added.
			if (!this.ZURECHT_NICHT_VORHANDENER_NAME_FLAG)
			{
				return;
			}
			// Both error numbers that can be raised here are passed with the surname field; if
			// that combination is not checkable, nothing is added.
			if (!this.isPruefbar(Arrays.asList(new FehlerNummerDBNA[] { FehlerNummerDBNA.VORNAME_TEILWEISE_LEER, FehlerNummerDBNA.VORNAME_FEHLT_AUCH_ZURECHT_NICHT_VORHANDEN }), new Feld[] { this.feldNachname }))
			{
				return;
			}
			// The comparison ignores case, so "Ohne" and "OHNE" match. A match rejects both word
			// lists under VORNAME_FEHLT_AUCH_ZURECHT_NICHT_VORHANDEN. Otherwise only the
			// fictitious-word list is checked, under VORNAME_TEILWEISE_LEER.
			if (java.lang.String.instancehelper_equalsIgnoreCase(this.feldNachname.getTrimmedValue(), this.getFeld().getTrimmedValue()))
			{
				PruefungNotInList value = new PruefungNotInList(PruefungVorname.UNZULAESSIGE_WERTE, this.getFeld());
				this.addPruefungFeldUebergreifend(value, new Fehler(FehlerNummerDBNA.VORNAME_FEHLT_AUCH_ZURECHT_NICHT_VORHANDEN));
				PruefungNotInList value2 = new PruefungNotInList(PruefungVorname.UNZULAESSIGE_FIKTIVE_WERTE, this.getFeld());
				this.addPruefungFeldUebergreifend(value2, new Fehler(FehlerNummerDBNA.VORNAME_FEHLT_AUCH_ZURECHT_NICHT_VORHANDEN));
				return;
			}
			PruefungNotInList value3 = new PruefungNotInList(PruefungVorname.UNZULAESSIGE_FIKTIVE_WERTE, this.getFeld());
			this.addPruefungFeldUebergreifend(value3, new Fehler(FehlerNummerDBNA.VORNAME_TEILWEISE_LEER));
		}

		public override void initialisierePruefungen()
		{
			// Added before any branch, so an empty first name is always checked.
			PruefungNichtLeer value = new PruefungNichtLeer(this.getFeld());
			this.addPruefung(value, new Fehler(FehlerNummerDBNA.VORNAME_FEHLT));
			// The marker is searched in the untrimmed value, while the length test uses the
			// trimmed value; for example, " + " enters this branch.
			if (java.lang.String.instancehelper_indexOf(this.getFeld().getValue(), ((Character)PruefungVorname.ZURECHT_NICHT_VORHANDENER_NAME.get(0)).charValue()) >= 0 && java.lang.String.instancehelper_length(this.getFeld().getTrimmedValue()) >= 1)
			{
				this.ZURECHT_NICHT_VORHANDENER_NAME_FLAG = false;
				PruefungBeginntMitZeichenUndEndetMitLeer value2 = new PruefungBeginntMitZeichenUndEndetMitLeer(PruefungVorname.ZURECHT_NICHT_VORHANDENER_NAME, this.getFeld());
				this.addPruefung(value2, new Fehler(FehlerNummerDBNA.VORNAME_ZURECHT_NICHT_VORHANDEN_UNGUELTIG));
				if (this.isPruefbar(FehlerNummerDBNA.VORNAME_FEHLT_ZURECHT_NICHT_VORHANDEN_NACHNAME_VORHANDEN, new Feld[] { this.feldNachname }))
				{
					// The surname, not the first name, is passed here. It is checked against the
					// '+' list.
					PruefungBeginntNichtMitZeichen value3 = new PruefungBeginntNichtMitZeichen(PruefungVorname.ZURECHT_NICHT_VORHANDENER_NAME, this.feldNachname);
					this.addPruefung(value3, new Fehler(FehlerNummerDBNA.VORNAME_FEHLT_ZURECHT_NICHT_VORHANDEN_NACHNAME_VORHANDEN));
					return;
				}
			}
			else if (java.lang.String.instancehelper_indexOf(this.getFeld().getValue(), ((Character)PruefungVorname.ZURECHT_NICHT_VORHANDENER_NAME.get(0)).charValue()) == -1)
			{
				// This is the branch for a value without '+'. The two-letter minimum is added only
				// when vfmm is not blank and has at least five characters.
				if (StringUtils.isNotBlank(this.vfmm) && java.lang.String.instancehelper_length(this.vfmm) >= PruefungVorname.MINLENGTH)
				{
					// For example, vfmm "ABtrv1" gives substring "trv", uppercased to "TRV", which
					// matches.
					string kennung = java.lang.String.instancehelper_toUpperCase(java.lang.String.instancehelper_substring(this.vfmm, PruefungVorname.SUBSTART, PruefungVorname.SUBEND));
					if (java.lang.String.instancehelper_equals(PruefungVorname.TWL, kennung) || java.lang.String.instancehelper_equals(PruefungVorname.TRV, kennung))
					{
						PruefungMindestensZweiBuchstaben value4 = new PruefungMindestensZweiBuchstaben(this.getFeld());
						this.addPruefung(value4, new Fehler(FehlerNummerDBNA.VORNAME_FEHLT_OHNE_ANGABE_GRUND));
					}
				}
				// The remaining content checks follow. The last three all report
				// VORNAME_ANSCHLIESSEND_KEIN_BUCHSTABE.
				PruefungMehrfachGleichesSonderOderLeerzeichen value5 = new PruefungMehrfachGleichesSonderOderLeerzeichen(this.getFeld());
				this.addPruefung(value5, new Fehler(FehlerNummerDBNA.VORNAME_MEHRFACH_GLEICHES_SONDERZEICHEN));
				PruefungDreiGleicheAnfangsBuchstaben value6 = new PruefungDreiGleicheAnfangsBuchstaben(this.getFeld());
				this.addPruefung(value6, new Fehler(FehlerNummerDBNA.VORNAME_LANG_GENUG_WIEDERHOLUNG));
				PruefungVorNachBindestrichenKeineLeerzeichen value7 = new PruefungVorNachBindestrichenKeineLeerzeichen(this.getFeld());
				this.addPruefung(value7, new Fehler(FehlerNummerDBNA.VORNAME_NACH_BINDESTRICH_NICHT_LEER));
				PruefungBuchstabenZeichen value8 = new PruefungBuchstabenZeichen(PruefungVorname.ERLAUBTE_ZEICHEN_NA034, this.getFeld());
				this.addPruefung(value8, new Fehler(FehlerNummerDBNA.VORNAME_NICHT_ALPHA));
				PruefungBeginntMitBuchstabe value9 = new PruefungBeginntMitBuchstabe(this.getFeld());
				this.addPruefung(value9, new Fehler(FehlerNummerDBNA.VORNAME_ANSCHLIESSEND_KEIN_BUCHSTABE));
				PruefungBeginntNichtMitZeichen value10 = new PruefungBeginntNichtMitZeichen(PruefungVorname.VERBOTENE_ZEICHEN_NA036, this.getFeld());
				this.addPruefung(value10, new Fehler(FehlerNummerDBNA.VORNAME_ANSCHLIESSEND_KEIN_BUCHSTABE));
				// This constructor takes the field before the character list, unlike the other
				// list-based checks here.
				PruefungEndetMitBuchstabeZeichen value11 = new PruefungEndetMitBuchstabeZeichen(this.getFeld(), PruefungVorname.ERLAUBTE_ZEICHEN_NA036);
				this.addPruefung(value11, new Fehler(FehlerNummerDBNA.VORNAME_ANSCHLIESSEND_KEIN_BUCHSTABE));
			}
		}
	}
}
