/*
 * Registers eight checks, with error numbers DSBD320 to DSBD334 in steps of two, for a place name
 * field. They are added in a fixed order and without any condition on the value. Two static
 * character lists, built once in the static constructor and shared by all instances, set which
 * special characters may appear in the name and which may end it.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungOrt : AbstractFeldPruefung
	{
		/// <summary>
		/// The seven special characters allowed besides letters, given to
		/// PruefungBuchstabenZeichen.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static List ERLAUBTE_ZEICHEN;

		/// <summary>
		/// The two special characters accepted at the end of the name, given to
		/// PruefungEndetMitBuchstabeZeichen; both also appear in ERLAUBTE_ZEICHEN.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static List ENDET_MIT;

		[LineNumberTable(new byte[] { 159, 136, 165, 72, 112, 127, 1, 144, 72, 104, 240, 57 })]
		static PruefungOrt()
		{
			// Arrays.asList wraps the array in a fixed-size list, so elements can be replaced but
			// none added or removed.
			ERLAUBTE_ZEICHEN = Arrays.asList(new java.lang.Character[7]
			{
				Sonderzeichen.BINDESTRICH,
				Sonderzeichen.BINDESTRICH_NARROW,
				Sonderzeichen.LEERZEICHEN,
				Sonderzeichen.BINDESTRICH_WIDE,
				Sonderzeichen.PUNKT,
				Sonderzeichen.UMLAUT_R,
				Sonderzeichen.UMLAUT_S
			});
			ENDET_MIT = Arrays.asList(new java.lang.Character[2]
			{
				Sonderzeichen.PUNKT,
				Sonderzeichen.UMLAUT_S
			});
		}

		[LineNumberTable(new byte[] { 159, 183, 105 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungOrt(Feld feld)
			: base(feld)
		{
		}

		[LineNumberTable(new byte[] { 159, 188, 113, 145, 101, 38, 134, 145, 113, 145, 113, 145, 114, 146, 119, 210, 114, 146, 119, 116 })]
		[Signature("()V")]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// There is no blank guard here, so an empty value also reaches every later check;
			// PruefungNichtLeer with DSBD320 covers that case.
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDSBD.DSBD320));
			PruefungMehrfachGleichesSonderOderLeerzeichen pruefungMehrfachGleichesSonderOderLeerzeichen = new PruefungMehrfachGleichesSonderOderLeerzeichen(getFeld());
			addPruefung(pruefungMehrfachGleichesSonderOderLeerzeichen, new Fehler(FehlerNummerDSBD.DSBD322));
			PruefungDreiGleicheAnfangsBuchstaben pruefung = new PruefungDreiGleicheAnfangsBuchstaben(getFeld());
			addPruefung(pruefung, new Fehler(FehlerNummerDSBD.DSBD324));
			PruefungBeginntMitBuchstabe pruefung2 = new PruefungBeginntMitBuchstabe(getFeld());
			addPruefung(pruefung2, new Fehler(FehlerNummerDSBD.DSBD326));
			PruefungMindestensZweiBuchstaben pruefung3 = new PruefungMindestensZweiBuchstaben(getFeld());
			addPruefung(pruefung3, new Fehler(FehlerNummerDSBD.DSBD328));
			// The allowed-characters list comes before the field here, while
			// PruefungEndetMitBuchstabeZeichen below takes the field first.
			PruefungBuchstabenZeichen pruefung4 = new PruefungBuchstabenZeichen(ERLAUBTE_ZEICHEN, getFeld());
			addPruefung(pruefung4, new Fehler(FehlerNummerDSBD.DSBD330));
			PruefungVorPunktBuchstabeZiffer pruefungVorPunktBuchstabeZiffer = new PruefungVorPunktBuchstabeZiffer(getFeld());
			addPruefung(pruefungVorPunktBuchstabeZiffer, new Fehler(FehlerNummerDSBD.DSBD332));
			PruefungEndetMitBuchstabeZeichen pruefung5 = new PruefungEndetMitBuchstabeZeichen(getFeld(), ENDET_MIT);
			addPruefung(pruefung5, new Fehler(FehlerNummerDSBD.DSBD334));
		}
	}
}
