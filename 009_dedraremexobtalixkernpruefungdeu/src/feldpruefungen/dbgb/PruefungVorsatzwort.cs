/*
 * Registers the checks for a name-prefix field once its trimmed value is non-empty. Four checks on
 * characters and word form are added first, followed by a lookup in the prefix list. That list is
 * fetched in the constructor from the WertelistenVerwaltungDeuev singleton. Each of the five
 * checks carries its own error number, DBGB_003 through DBGB_007.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbgb
{
	/// <summary>
	/// Registers the format checks for the name prefix; the value must also appear in the VORSATZWORTE list
	/// of permitted prefixes.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/d" + "srv/kernpruefung/deuev/model/feld/FeldNameDBGB;Lde/draremex/obtalix/kernpruefung/deuev" 
		+ "/model/fehler/FehlerNummerDBGB;>;")]
	public class PruefungVorsatzwort : AbstractFeldPruefung
	{
		/// <summary>
		/// Only space, apostrophe and period are accepted besides letters, a narrower set than the
		/// birth-name check, which also allows hyphen and parentheses.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static readonly List ERLAUBTE_ZEICHEN = Arrays.asList(new Character[]
			 { Character.valueOf(' '), Character.valueOf('\''), Character.valueOf('.') });

		/// <summary>
		/// Filled once per instance in the constructor and then only read, when the list check is
		/// built.
		/// </summary>
		[NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List vorsatzworte;

		[LineNumberTable(new byte[] { 159, 179, 233, 54, 65, 101, 239, 74 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruef" + "ung/deuev/model/feld/FeldNameDBGB;>;)V"
			)]
		public PruefungVorsatzwort(Feld feld)
			: base(feld)
		{
			// Looking the list up here means each call to initialisierePruefungen reuses this
			// reference instead of asking the singleton again.
			this.vorsatzworte = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.VORSATZWORTE
				);
		}

		[LineNumberTable(new byte[]
		{
			159, 189, 159, 17, 101, 38, 134, 145,
			118, 145, 114, 146, 114, 146, 120, 148
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenExce" + "ption"
			})]
		public override void initialisierePruefungen()
		{
			if (getFeld() != null)
			{
				// Unlike the birth-name check, this tests the trimmed value with isNotEmpty before
				// adding any check.
				CharSequence str = CharSequence.Cast(getFeld().getTrimmedValue());
				if (StringUtils.isNotEmpty(str))
				{
					PruefungMehrfachGleichesSonderOderLeerzeichen pruefung = new PruefungMehrfachGleichesSonderOderLeerzeichen
						(getFeld());
					addPruefung(pruefung, new Fehler(FehlerNummerDBGB.DBGB_003_MEHRFACHE_LEER_ODER_SONDERZEICHEN
						));
					PruefungBuchstabenZeichen pruefung2 = new PruefungBuchstabenZeichen(ERLAUBTE_ZEICHEN
						, getFeld());
					addPruefung(pruefung2, new Fehler(FehlerNummerDBGB.DBGB_004_NICHT_ERLAUBTES_ZEICHEN
						));
					// The DBGB_005 check receives only the field, with no extra character list.
					PruefungBeginntMitBuchstabe _pruefung = new PruefungBeginntMitBuchstabe(getFeld());
					addPruefung(_pruefung, new Fehler(FehlerNummerDBGB.DBGB_005_KEIN_WORT));
					PruefungPunktOhneBuchstaben pruefung3 = new PruefungPunktOhneBuchstaben(getFeld(
						));
					addPruefung(pruefung3, new Fehler(FehlerNummerDBGB.DBGB_006_ANFANGSBUCHSTABEND_VOR_PUNKT
						));
					// Membership in the VORSATZWORTE list is checked after the character rules, so a prefix
					// can be rejected both for its characters and for not being listed.
					PruefungInListVosa pruefung4 = new PruefungInListVosa(vorsatzworte, getFeld());
					// The list check gets the list held from construction together with the field,
					// and a mismatch is reported as DBGB_007.
					addPruefung(pruefung4, new Fehler(FehlerNummerDBGB.DBGB_007_NICHT_IN_LISTE_VOSA)
						);
				}
			}
		}
	}
}
