/*
 * Builds the set of checks for a DBNA title field. A static constructor fills two character lists
 * once, and every instance shares them. initialisierePruefungen runs on an instance built around a
 * Feld and registers seven checks through addPruefung, pairing each with a Fehler made from its
 * own FehlerNummerDBNA constant. If the field is null or its trimmed value fails isNotEmpty,
 * nothing is registered, so that field yields none of these title errors. Two of the seven checks
 * receive one of the shared lists.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbna
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBNA;>;")]
	public class PruefungTitel
		: de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// Allowed non-letter characters handed to PruefungBuchstabenZeichen. Because the field is
		/// static, every PruefungTitel instance uses the one list built in the static constructor.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static global::java.util.List ERLAUBTE_ZEICHEN_NA084;

		/// <summary>
		/// Character list handed to PruefungEndetMitBuchstabeZeichen, shared across instances like
		/// the list above.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static global::java.util.List ERLAUBTE_ZEICHEN_NA089;

		/// <summary>
		/// Runs once for the type, before its first use. Arrays.asList wraps each array in a
		/// fixed-size list, so add or remove on these lists throws UnsupportedOperationException,
		/// while set writes through to the array behind the list.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 136, 165, 72, 124, 124, 255, 5, 60 })]
		static PruefungTitel()
		{
			// Five entries: space, full stop, the Sonderzeichen.BINDESTRICH constant and both
			// round parentheses. The constant is read at the moment the static constructor runs.
			ERLAUBTE_ZEICHEN_NA084 = global::java.util.Arrays.asList(new global::java.lang.Character[5]
            {
                global::java.lang.Character.valueOf(' '),
                global::java.lang.Character.valueOf('.'),
                de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.BINDESTRICH,
                global::java.lang.Character.valueOf('('),
                global::java.lang.Character.valueOf(')')
            });
			// Two entries, the full stop and the closing parenthesis. Both also appear in the
			// NA084 list.
			ERLAUBTE_ZEICHEN_NA089 = global::java.util.Arrays.asList(new global::java.lang.Character[2]
            {
                global::java.lang.Character.valueOf('.'),
                global::java.lang.Character.valueOf(')')
            });
		}

		/// <summary>
		/// Passes the field to the base class and stores nothing itself. The checks get everything
		/// they need from getFeld and the static lists.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;>;)V")]
		[LineNumberTable(new byte[] { 159, 180, 105 })]
		public PruefungTitel(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
			: base(feld)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			159, 190, 127, 17, 101, 38, 134, 145, 113, 145,
			101, 38, 135, 146, 106, 38, 135, 146, 114, 146,
			114, 146, 107, 37, 135, 148
		})]
		public override void initialisierePruefungen()
		{
			// A missing field skips every check instead of throwing, since each check below is
			// built from getFeld().
			if (this.getFeld() != null)
			{
				// The trimmed string is used only for the emptiness test. The checks themselves
				// receive the Feld, not this string.
				string wert = this.getFeld().getTrimmedValue();
				bool hatWert = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotEmpty(global::java.lang.CharSequence.Cast(wert));
				// An empty title is not treated as an error here: with no value, no check or
				// Fehler is registered.
				if (hatWert)
				{
					// Registration order: repeated special or space characters, three equal first
					// letters, spaces at hyphens, allowed characters, first character, full stop
					// without letters, then last character. Each addPruefung call pairs one check
					// with one new Fehler.
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungMehrfachGleichesSonderOderLeerzeichen pruefung = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungMehrfachGleichesSonderOderLeerzeichen(this.getFeld());
					this.addPruefung(pruefung, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.TITEL_MEHRFACH_GLEICHES_SONDER_ODER_LEERZEICHEN));
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDreiGleicheAnfangsBuchstaben pruefung2 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDreiGleicheAnfangsBuchstaben(this.getFeld());
					this.addPruefung(pruefung2, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.TITEL_DREI_GLEICHE_ANFANGSBUCHSTABEN));
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungVorNachBindestrichenKeineLeerzeichen pruefung3 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungVorNachBindestrichenKeineLeerzeichen(this.getFeld());
					this.addPruefung(pruefung3, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.TITEL_LEERZEICHEN_AM_BINDESTRICH));
					// Takes the list first and the field second, the reverse of
					// PruefungEndetMitBuchstabeZeichen below, which takes the field first.
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabenZeichen pruefung4 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabenZeichen(PruefungTitel.ERLAUBTE_ZEICHEN_NA084, this.getFeld());
					this.addPruefung(pruefung4, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.TITEL_UNZULAESSIGE_ZEICHEN));
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitBuchstabe pruefung5 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitBuchstabe(this.getFeld());
					this.addPruefung(pruefung5, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.TITEL_BEGINNT_NICHT_MIT_BUCHSTABE));
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungPunktOhneBuchstaben pruefung6 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungPunktOhneBuchstaben(this.getFeld());
					this.addPruefung(pruefung6, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.TITEL_PUNKT_OHNE_BUCHSTABEN));
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungEndetMitBuchstabeZeichen pruefung7 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungEndetMitBuchstabeZeichen(this.getFeld(), PruefungTitel.ERLAUBTE_ZEICHEN_NA089);
					this.addPruefung(pruefung7, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.TITEL_ENDET_NICHT_MIT_BUCHSTABE_ODER_ZEICHEN));
				}
			}
		}
	}
}
