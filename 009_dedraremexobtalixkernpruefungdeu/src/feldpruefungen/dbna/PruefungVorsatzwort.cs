/*
 * Sets up the checks for a DBNA Vorsatzwort field. The constructor builds a per-instance list of
 * allowed characters and fetches the VORSATZWORTE value list from the WertelistenVerwaltungDeuev
 * singleton. initialisierePruefungen later passes both lists into the checks it registers. If the
 * field is null or its trimmed value fails isNotEmpty, no check is registered; otherwise five
 * checks are added through addPruefung, each paired with a Fehler carrying its own
 * FehlerNummerDBNA constant.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbna
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBNA;>;")]
	public class PruefungVorsatzwort
		: de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// An instance field, unlike the static lists in PruefungTitel, so each object builds its
		/// own copy. It is marked final and transient: it is assigned only in the constructor and
		/// left out of serialized state.
		/// </summary>
		[NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private global::java.util.List erlaubteZeichen;

		/// <summary>
		/// Holds whatever getWerteliste returned when this object was built. Like the list above,
		/// it is transient and assigned only in the constructor.
		/// </summary>
		[NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List vorsatzworte;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;>;)V")]
		[LineNumberTable(new byte[] { 159, 179, 233, 53, 127, 16, 65, 101, 239, 74 })]
		public PruefungVorsatzwort(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
			: base(feld)
		{
			// Three allowed characters: space, apostrophe and full stop. Arrays.asList yields a
			// fixed-size list, so adding to it throws.
			this.erlaubteZeichen = global::java.util.Arrays.asList(new global::java.lang.Character[3]
            {
                global::java.lang.Character.valueOf(' '),
                global::java.lang.Character.valueOf('\''),
                global::java.lang.Character.valueOf('.')
            });
			// getInstance is called on every construction. The lookup happens here rather than in
			// initialisierePruefungen, so each instance stays bound to the list it received at
			// creation.
			this.vorsatzworte = de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev.getInstance().getWerteliste(de.draremex.obtalix.kernpruefung.deuev.wertelisten.ListenTypDeuev.VORSATZWORTE);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			159, 189, 191, 17, 113, 145, 119, 145, 114, 146,
			114, 178, 120, 148
		})]
		public override void initialisierePruefungen()
		{
			// A null field registers no checks instead of throwing.
			if (this.getFeld() != null)
			{
				string wert = this.getFeld().getTrimmedValue();
				bool hatWert = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotEmpty(global::java.lang.CharSequence.Cast(wert));
				// An empty Vorsatzwort is accepted: no check is registered, so
				// VORSATZWORT_NICHT_IN_LISTE cannot arise for it.
				if (hatWert)
				{
					// Five checks in order: repeated special or space characters, allowed
					// characters, first character, full stop without letters, then membership in
					// the value list. Unlike the title, there is no check on the last character,
					// on hyphens or on repeated first letters.
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungMehrfachGleichesSonderOderLeerzeichen pruefung = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungMehrfachGleichesSonderOderLeerzeichen(this.getFeld());
					this.addPruefung(pruefung, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.VORSATZWORT_MEHRFACH_GLEICHES_SONDER_ODER_LEERZEICHEN));
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabenZeichen pruefung2 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabenZeichen(this.erlaubteZeichen, this.getFeld());
					this.addPruefung(pruefung2, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.VORSATZWORT_UNZULAESSIGE_ZEICHEN));
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitBuchstabe pruefung3 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntMitBuchstabe(this.getFeld());
					this.addPruefung(pruefung3, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.VORSATZWORT_BEGINNT_NICHT_MIT_BUCHSTABE));
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungPunktOhneBuchstaben pruefung4 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungPunktOhneBuchstaben(this.getFeld());
					this.addPruefung(pruefung4, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.VORSATZWORT_PUNKT_OHNE_BUCHSTABEN));
					// The list passed here is the instance field filled in the constructor, not a
					// fresh lookup. The check therefore sees exactly what getWerteliste returned
					// when this object was created.
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInListVosa pruefung5 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInListVosa(this.vorsatzworte, this.getFeld());
					this.addPruefung(pruefung5, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA.VORSATZWORT_NICHT_IN_LISTE));
				}
			}
		}
	}
}
