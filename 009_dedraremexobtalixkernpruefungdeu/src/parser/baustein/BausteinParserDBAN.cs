/*
 * Cuts a fixed-width DBAN text block into seven named fields and wraps them in a Baustein tagged
 * DBAN. parse hands each field's start and end position to the inherited parseFeld. getLaenge
 * reports the fixed width of 133 characters that those positions cover, and
 * getFehlerBausteinNichtVorhanden supplies the error object for a record that lacks the block. The
 * class keeps no state between calls.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	/// <summary>
	/// Parser für den Baustein DBAN (Anschrift)
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAN;>;")]
	public class BausteinParserDBAN : de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(18)]
		public BausteinParserDBAN()
		{
		}

		/// <summary>
		/// Builds the field list in position order. Each end offset equals the next start, so the
		/// seven ranges run from 0 to 133 with no gap or overlap; PLZ, for example, covers 7 to 17,
		/// which is ten characters.
		/// </summary>
		[Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAN;>;")]
		[LineNumberTable(new byte[]
		{
			159, 188, 102, 117, 117, 118, 119, 119, 119, 
			154
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string bausteinWert)
		{
			java.util.ArrayList arrayList = new java.util.ArrayList();
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.KENNUNG, 0, 4, bausteinWert));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.LDKZ, 4, 7, bausteinWert));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.PLZ, 7, 17, bausteinWert));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.WOHNORT, 17, 51, bausteinWert));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.STRASSE, 51, 84, bausteinWert));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.HAUSNR, 84, 93, bausteinWert));
			// ADRZUSATZ is the last field, and its end, 133, matches the width returned by
			// getLaenge.
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.ADRZUSATZ, 93, 133, bausteinWert));
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBAN, arrayList);
		}

		/// <summary>
		/// The argument is not read: the width is always 133, the sum of 4, 3, 10, 34, 33, 9 and
		/// 40.
		/// </summary>
		public override int getLaenge(string datensatz)
		{
			return 133;
		}

		/// <summary>
		/// Builds a new Fehler with number DBAN_FEHLT on each call.
		/// </summary>
		[LineNumberTable(65)]
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DBAN_FEHLT);
		}

		/// <summary>
		/// These are the boundary constants for each field. parse repeats the same values as
		/// literals, so a layout change has to be made in both places.
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_LDKZ_BEGINN = 4;

		private const int INDEX_LDKZ_ENDE = 7;

		private const int INDEX_PLZ_BEGINN = 7;

		private const int INDEX_PLZ_ENDE = 17;

		private const int INDEX_WOHNORT_BEGINN = 17;

		private const int INDEX_WOHNORT_ENDE = 51;

		private const int INDEX_STRASSE_BEGINN = 51;

		private const int INDEX_STRASSE_ENDE = 84;

		private const int INDEX_HAUSNR_BEGINN = 84;

		private const int INDEX_HAUSNR_ENDE = 93;

		private const int INDEX_ADRZUSATZ_BEGINN = 93;

		private const int INDEX_ADRZUSATZ_ENDE = 133;

		private const int LAENGE_DBAN = 133;
	}
}
