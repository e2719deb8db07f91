/*
 * Registers the checks for a birth-name field, choosing one of two rule sets from the raw value.
 * If the value contains the '+' marker, it adds only a marker-format check and, when isPruefbar
 * allows it, a check on the DBNA name-present field. Otherwise it adds the full set of rules for
 * characters, spacing, digits, and the first and last character. The DBNA building block is kept
 * from construction and read only in the '+' branch. Checks are only queued with addPruefung and
 * their error numbers; nothing here runs them.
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

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbgb
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/d" + "srv/kernpruefung/deuev/model/feld/FeldNameDBGB;Lde/draremex/obtalix/kernpruefung/deuev" 
		+ "/model/fehler/FehlerNummerDBGB;>;")]
	public class PruefungGeburtsname : AbstractFeldPruefung
	{
		/// <summary>
		/// The special characters the DBGB_014 character check accepts besides letters and digits:
		/// space, hyphen, apostrophe, both parentheses and period.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static readonly List ERLAUBT_GB014 = Arrays.asList(new Character[] { Character.valueOf(' '), Character.valueOf('-'), Character.valueOf('\''), 
			Character.valueOf('('), Character.valueOf(')'), Character.valueOf('.') });

		/// <summary>
		/// Holds only the space character and is handed to the start check reported as DBGB_020.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static readonly List ERLAUBT_GB020 = Arrays.asList(new Character[] { Sonderzeichen.LEERZEICHEN
			 });

		/// <summary>
		/// The characters the DBGB_022 end check is given besides letters and digits: closing
		/// parenthesis, period and space.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static readonly List ERLAUBT_GB022 = Arrays.asList(new Character[] { 
			Character.valueOf(')'), Character.valueOf('.'), Sonderzeichen.LEERZEICHEN});

		/// <summary>
		/// The apostrophe, given to a second start check that is also reported as DBGB_020, so both
		/// start rules surface under one error number.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static readonly List VERBOTEN_GB020 = Arrays.asList(new Character[] {
			 Zeichen.APOSTROPH });

		/// <summary>
		/// Holds only '+'; element 0 is the character searched for in the value to pick the branch,
		/// and the whole list is passed to the start checks.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static readonly List ZURECHT_NICHT_VORHANDENER_NAME = Arrays.asList
			(new Character[] { Character.valueOf('+') });

		/// <summary>
		/// Must be non-null whenever the value contains '+', because that branch calls getFeld on
		/// it without a null test.
		/// </summary>
		[NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernp" + "ruefung/deuev/model/feld/FeldNameDBNA;>;")]
		private Baustein bausteinDbna;

		[LineNumberTable(new byte[] { 0, 137, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruef" + "ung/deuev/model/feld/FeldNameDBGB;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/B" 
			+ "austein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;>;)V")]
		public PruefungGeburtsname(Feld feld, Baustein bausteinDBNA)
			: base(feld)
		{
			this.bausteinDbna = bausteinDBNA;
		}

		[LineNumberTable(new byte[]
		{
			14, 159, 17, 159, 34, 118, 145, 113,
			122, 114, 151, 127, 12, 101, 38, 135,
			146, 114, 146, 101, 38, 135, 146, 101,
			43, 135, 146, 114, 146, 114, 146, 106,
			38, 135, 146, 106, 38, 135, 146, 101,
			43, 135, 180
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenExce" + "ption"
			})]
		public override void initialisierePruefungen()
		{
			// With no field, or with a blank value, no checks are added at all.
			if (getFeld() != null)
			{
				CharSequence str = CharSequence.Cast(getFeld().getValue());
				// Tests the untrimmed value with isNotBlank, so a value made only of whitespace
				// gets no checks.
				if (StringUtils.isNotBlank(str))
				{
					// Example: for "Meier+" IndexOf finds '+' at position 5, so only the marker
					// rules are added; for "Meier" IndexOf returns -1, so control reaches the full
					// rule set.
					if (getFeld().getValue().IndexOf(((Character)ZURECHT_NICHT_VORHANDENER_NAME.get(0)).charValue()) >= 
						0 && getFeld().getTrimmedValue().Length >= 1)
					{
						PruefungBeginntMitZeichenUndEndetMitLeer pruefung = new PruefungBeginntMitZeichenUndEndetMitLeer
							(ZURECHT_NICHT_VORHANDENER_NAME, getFeld());
						addPruefung(pruefung, new Fehler(FehlerNummerDBGB.DBGB_022_FALSCH_FORMATIERT));
						// The DBGB_023 check runs on the DBNA_010 field of the other building
						// block, not on the birth name, and is added only if isPruefbar accepts
						// that error number and field.
						Feld bausteinFeld = bausteinDbna.getFeld(FeldNameDBNA.DBNA_010_IST_NAMENSEINTRAG_VORHANDEN);
						if (isPruefbar(FehlerNummerDBGB.DBGB_023_KEIN_VORHANDENER_NAME_BEGINNT_MIT_ODER_AEHN, bausteinFeld))
						{
							PruefungBeginntNichtMitZeichen pruefung2 = new PruefungBeginntNichtMitZeichen(ZURECHT_NICHT_VORHANDENER_NAME
								, bausteinFeld);
							addPruefung(pruefung2, new Fehler(FehlerNummerDBGB.DBGB_023_KEIN_VORHANDENER_NAME_BEGINNT_MIT_ODER_AEHN
								));
						}
					}
					else
					{
						// Repeats the search, so the full rule set is added only when the value
						// contains no '+' at all.
						if (getFeld().getValue().IndexOf(((Character)ZURECHT_NICHT_VORHANDENER_NAME.get(0)).charValue()) 
							== -1)
						{
							PruefungMehrfachGleichesSonderOderLeerzeichen pruefung = new PruefungMehrfachGleichesSonderOderLeerzeichen
								(getFeld());
							addPruefung(pruefung, new Fehler(FehlerNummerDBGB.DBGB_012_MEHRFACHE_LEERZEICHEN
								));
							PruefungDreiGleicheAnfangsBuchstaben pruefung2 = new PruefungDreiGleicheAnfangsBuchstaben
								(getFeld());
							addPruefung(pruefung2, new Fehler(FehlerNummerDBGB.DBGB_013_MEHRFACHE_GLEICHE_BUCHSTABEN
								));
							PruefungVorNachBindestrichenKeineLeerzeichen pruefung3 = new PruefungVorNachBindestrichenKeineLeerzeichen
								(getFeld());
							addPruefung(pruefung3, new Fehler(FehlerNummerDBGB.DBGB_021_LEERZEICHEN_VOR_NACH_BINDESTRICH
								));
							PruefungBuchstabenZiffernZeichenPunkt pruefung4 = new PruefungBuchstabenZiffernZeichenPunkt
								(ERLAUBT_GB014, getFeld());
							addPruefung(pruefung4, new Fehler(FehlerNummerDBGB.DBGB_014_KEINE_ERLAUBTEN_ZEICHEN_ENTHALTEN
								));
							PruefungMehrfachZiffern pruefung5 = new PruefungMehrfachZiffern(getFeld());
							addPruefung(pruefung5, new Fehler(FehlerNummerDBGB.DBGB_016_MEHRFACHE_ZIFFERN));
							PruefungLeerzeichenVorZiffer pruefung6 = new PruefungLeerzeichenVorZiffer(getFeld()
								);
							addPruefung(pruefung6, new Fehler(FehlerNummerDBGB.DBGB_017_DORT_WO_ZIFFERN_WAEREN_KEIN_LEERZEICHEN_VON_IRGENDWO_VORKOMMEN
								));
							PruefungBeginntMitBuchstabeZeichen pruefung7 = new PruefungBeginntMitBuchstabeZeichen
								(ERLAUBT_GB020, getFeld());
							addPruefung(pruefung7, new Fehler(FehlerNummerDBGB.DBGB_020_BEGINNT_MIT_SPEZIELLEM_ZEICHEN
								));
							PruefungBeginntNichtMitZeichen pruefung8 = new PruefungBeginntNichtMitZeichen(VERBOTEN_GB020
								, getFeld());
							addPruefung(pruefung8, new Fehler(FehlerNummerDBGB.DBGB_020_BEGINNT_MIT_SPEZIELLEM_ZEICHEN
								));
							// This check takes the field first and the list second, the reverse of
							// the other list-taking checks here.
							PruefungEndetMitBuchstabeZifferZeichen pruefung9 = new PruefungEndetMitBuchstabeZifferZeichen
								(getFeld(), ERLAUBT_GB022);
							addPruefung(pruefung9, new Fehler(FehlerNummerDBGB.DBGB_022_ENDET_NICHT_MIT_BUCHSTABE_ZIFFER_ZEICHEN));
						}
					}
				}
			}
		}
	}
}
