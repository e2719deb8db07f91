/*
 * Registers nine checks, with error numbers DSBD360 to DSBD376 in steps of two, for a street
 * field. They are added only when StringUtils.isNotBlank accepts the trimmed value; otherwise this
 * method adds no check. Six static lists, built once and shared by all instances, configure the
 * checks. They hold allowed starting strings, allowed special characters, permitted first
 * characters, separators around digit sequences and permitted last characters.
 */
using System;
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
	public class PruefungStrasse : AbstractFeldPruefung
	{
		/// <summary>
		/// Two whole strings handed to the check on three equal leading letters.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ZULAESSIGER_ANFANG;

		/// <summary>
		/// The nine special characters allowed besides letters and digits. The character check and
		/// the uppercase/minimum-letters check both use this list.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static List ERLAUBTE_ZEICHEN;

		/// <summary>
		/// Special characters accepted as the first character, given to
		/// PruefungBeginntMitBuchstabeZifferZeichen.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static List BEGINNT_MIT;

		/// <summary>
		/// Separators allowed after a leading digit sequence; this list contains BINDESTRICH_WIDE,
		/// but the list for digits in the middle does not.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static List ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_BEGINN;

		/// <summary>
		/// Only the space and the plain hyphen are accepted before the first digit in
		/// PruefungBuchstabeZeichenVorErsterZiffer.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static List ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_MITTE;

		/// <summary>
		/// Special characters accepted at the end of the street name; unlike in PruefungOrt, the
		/// hyphen is included and the dot is not.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static List ENDET_MIT;

		[LineNumberTable(new byte[]
		{
			159, 135, 101, 127, 1, 73, 112, 127, 1, 127,
			1, 72, 104, 112, 72, 104, 120, 72, 104, 112,
			72, 104, 248, 51
		})]
		static PruefungStrasse()
		{
			// Arrays.asList wraps each array in a fixed-size list, so these lists cannot grow or
			// shrink.
			ZULAESSIGER_ANFANG = Arrays.asList(new string[2] { "III.", "MMM-Str" });
			ERLAUBTE_ZEICHEN = Arrays.asList(new java.lang.Character[9]
			{
				Sonderzeichen.LEERZEICHEN,
				Sonderzeichen.BINDESTRICH,
				Sonderzeichen.BINDESTRICH_NARROW,
				Sonderzeichen.BINDESTRICH_WIDE,
				Sonderzeichen.PUNKT,
				Sonderzeichen.UMLAUT_O,
				Sonderzeichen.UMLAUT_R,
				Sonderzeichen.UMLAUT_S,
				Sonderzeichen.UMLAUT_U
			});
			BEGINNT_MIT = Arrays.asList(new java.lang.Character[2]
			{
				Sonderzeichen.UMLAUT_O,
				Sonderzeichen.UMLAUT_U
			});
			ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_BEGINN = Arrays.asList(new java.lang.Character[3]
			{
				Sonderzeichen.BINDESTRICH,
				Sonderzeichen.LEERZEICHEN,
				Sonderzeichen.BINDESTRICH_WIDE
			});
			ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_MITTE = Arrays.asList(new java.lang.Character[2]
			{
				Sonderzeichen.LEERZEICHEN,
				Sonderzeichen.BINDESTRICH
			});
			ENDET_MIT = Arrays.asList(new java.lang.Character[3]
			{
				Sonderzeichen.BINDESTRICH,
				Sonderzeichen.UMLAUT_S,
				Sonderzeichen.UMLAUT_U
			});
		}

		[LineNumberTable(new byte[] { 0, 105 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungStrasse(Feld feld)
			: base(feld)
		{
		}

		[LineNumberTable(new byte[]
		{
			5, 127, 6, 101, 38, 134, 145, 101, 43, 134,
			145, 106, 38, 135, 146, 101, 44, 135, 146, 101,
			43, 135, 146, 101, 43, 135, 146, 101, 43, 135,
			146, 114, 146, 107, 37, 135, 148
		})]
		[Signature("()V")]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			java.lang.CharSequence value = java.lang.CharSequence.Cast(getFeld().getTrimmedValue());
			// A blank street gets no check at all, unlike PruefungOrt, which registers a non-empty
			// check.
			if (StringUtils.isNotBlank(value))
			{
				PruefungMehrfachGleichesSonderOderLeerzeichen pruefungMehrfachGleichesSonderOderLeerzeichen = new PruefungMehrfachGleichesSonderOderLeerzeichen(getFeld());
				addPruefung(pruefungMehrfachGleichesSonderOderLeerzeichen, new Fehler(FehlerNummerDSBD.DSBD360));
				PruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge pruefung = new PruefungDreiGleicheAnfangsBuchstabenOderZeichenfolge(ZULAESSIGER_ANFANG, getFeld());
				addPruefung(pruefung, new Fehler(FehlerNummerDSBD.DSBD362));
				PruefungBuchstabenZiffernZeichen pruefung2 = new PruefungBuchstabenZiffernZeichen(ERLAUBTE_ZEICHEN, getFeld());
				addPruefung(pruefung2, new Fehler(FehlerNummerDSBD.DSBD364));
				// The 2 is passed as the minimum count, together with the same ERLAUBTE_ZEICHEN
				// list used by the character check above.
				PruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen pruefung3 = new PruefungGrossbuchstabeOderMinZweiBuchstabenZiffernZeichen(ERLAUBTE_ZEICHEN, 2, getFeld());
				addPruefung(pruefung3, new Fehler(FehlerNummerDSBD.DSBD366));
				PruefungBeginntMitBuchstabeZifferZeichen pruefung4 = new PruefungBeginntMitBuchstabeZifferZeichen(BEGINNT_MIT, getFeld());
				addPruefung(pruefung4, new Fehler(FehlerNummerDSBD.DSBD368));
				PruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen pruefung5 = new PruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen(ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_BEGINN, getFeld());
				addPruefung(pruefung5, new Fehler(FehlerNummerDSBD.DSBD370));
				PruefungBuchstabeZeichenVorErsterZiffer pruefung6 = new PruefungBuchstabeZeichenVorErsterZiffer(ERLAUBTE_ZEICHEN_ZIFFERNFOLGE_MITTE, getFeld());
				addPruefung(pruefung6, new Fehler(FehlerNummerDSBD.DSBD372));
				// This is the same check class that PruefungOrt uses, but here it reports DSBD374.
				PruefungVorPunktBuchstabeZiffer pruefungVorPunktBuchstabeZiffer = new PruefungVorPunktBuchstabeZiffer(getFeld());
				addPruefung(pruefungVorPunktBuchstabeZiffer, new Fehler(FehlerNummerDSBD.DSBD374));
				PruefungEndetMitBuchstabeZifferZeichen pruefung7 = new PruefungEndetMitBuchstabeZifferZeichen(getFeld(), ENDET_MIT);
				addPruefung(pruefung7, new Fehler(FehlerNummerDSBD.DSBD376));
			}
		}
	}
}
