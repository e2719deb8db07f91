/*
 * Registers the checks for a name-suffix field, pairing each check object with its own error
 * number. Nothing is registered unless the field exists and its trimmed value is non-empty, so an
 * absent or blank suffix produces no errors. The three extra characters are built per instance in
 * the constructor. The value list is static, fetched once from the value-list registry and shared
 * by every instance.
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
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbna
{
	[Serializable]
	public class PruefungNamenszusatz : AbstractFeldPruefung
	{
		[NonSerialized]
		private readonly java.util.List erlaubteZeichen;
		/// <summary>
		/// Loaded in the static initializer through the registry singleton, so the lookup runs once
		/// per type, not once per field.
		/// </summary>
		private static readonly java.util.List ZUSATZLISTE = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.NAMENSZUSATZ);

		public PruefungNamenszusatz(Feld feld) : base(feld)
		{
			// Space, apostrophe and period are the only non-letter characters handed to the letter
			// check below; for example, "v. d." uses only letters and these three.
			this.erlaubteZeichen = Arrays.asList(new Character[]
			{
				Character.valueOf(' '),
				Character.valueOf('\''),
				Character.valueOf('.')
			});
		}

		public override void initialisierePruefungen()
		{
			// Trimming first means a value of only spaces counts as empty and gets no checks, the
			// same as a null field.
			if (this.getFeld() != null && StringUtils.isNotEmpty(this.getFeld().getTrimmedValue()))
			{
				// Five checks are added in this order, each with a distinct error number.
				PruefungMehrfachGleichesSonderOderLeerzeichen value = new PruefungMehrfachGleichesSonderOderLeerzeichen(this.getFeld());
				this.addPruefung(value, new Fehler(FehlerNummerDBNA.NAMENSZUSATZ_MEHRFACH_GLEICHES_SONDERZEICHEN));
				PruefungBuchstabenZeichen value2 = new PruefungBuchstabenZeichen(this.erlaubteZeichen, this.getFeld());
				this.addPruefung(value2, new Fehler(FehlerNummerDBNA.NAMENSZUSATZ_NICHT_ALPHA));
				PruefungBeginntMitBuchstabe value3 = new PruefungBeginntMitBuchstabe(this.getFeld());
				this.addPruefung(value3, new Fehler(FehlerNummerDBNA.NAMENSZUSATZ_KEIN_BUCHSTABE_AM_ANFANG));
				PruefungPunktOhneBuchstaben value4 = new PruefungPunktOhneBuchstaben(this.getFeld());
				this.addPruefung(value4, new Fehler(FehlerNummerDBNA.NAMENSZUSATZ_NICHT_ZWEI_BUCHSTABEN_SILGE));
				// Uses the shared static list, not a per-field copy.
				PruefungInList value5 = new PruefungInList(PruefungNamenszusatz.ZUSATZLISTE, this.getFeld());
				this.addPruefung(value5, new Fehler(FehlerNummerDBNA.NAMENSZUSATZ_NICHT_IN_WERTELISTE));
			}
		}
	}
}
