/*
 * Cuts a fixed-width DBNA block of 125 characters into seven named fields and returns them as a
 * Baustein tagged DBNA. parse passes each field's start and end to the inherited parseFeld in
 * ascending order. getLaenge reports the fixed width those positions cover, and
 * getFehlerBausteinNichtVorhanden gives the error for a record without this block. No state is
 * kept between calls.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	/// <summary>
	/// Parser für den Baustein DBNA (Name)
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;>;")]
	public class BausteinParserDBNA : de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		[LineNumberTable(18)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinParserDBNA()
		{
		}

		/// <summary>
		/// The ranges follow one another without gaps. FMNA and VONA take 30 characters each (4 to
		/// 34, 34 to 64); VOSA, NAZU and TITEL take 20 each; KENNZAB is the single character at
		/// 124.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 188, 102, 117, 118, 119, 119, 119, 119, 
			151
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		[Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			java.util.ArrayList arrayList = new java.util.ArrayList();
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.KENNUNG, 0, 4, datensatz));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.FMNA, 4, 34, datensatz));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.VONA, 34, 64, datensatz));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.VOSA, 64, 84, datensatz));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.NAZU, 84, 104, datensatz));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.TITEL, 104, 124, datensatz));
			// KENNZAB ends at 125, the same width getLaenge returns, so the fields fill the whole
			// block.
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.KENNZAB, 124, 125, datensatz));
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBNA, arrayList);
		}

		/// <summary>
		/// The argument is not read; for any record the result is 4 + 30 + 30 + 20 + 20 + 20 + 1 =
		/// 125.
		/// </summary>
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		public override int getLaenge(string datensatz)
		{
			return 125;
		}

		/// <summary>
		/// Returns a new Fehler carrying DBNA_FEHLT each time it is called.
		/// </summary>
		[LineNumberTable(65)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DBNA_FEHLT);
		}

		/// <summary>
		/// These are the field boundaries. parse uses the same numbers as literals, so both have to
		/// change together.
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_FMNA_BEGINN = 4;

		private const int INDEX_FMNA_ENDE = 34;

		private const int INDEX_VONA_BEGINN = 34;

		private const int INDEX_VONA_ENDE = 64;

		private const int INDEX_VOSA_BEGINN = 64;

		private const int INDEX_VOSA_ENDE = 84;

		private const int IDNEX_NAZU_BEGINN = 84;

		private const int INDEX_NAZU_ENDE = 104;

		private const int INDEX_TITEL_BEGINN = 104;

		private const int INDEX_TITEL_ENDE = 124;

		private const int INDEX_KENNZAB_BEGINN = 124;

		private const int INDEX_KENNZAB_ENDE = 125;

		private const int LAENGE_DBNA = 125;
	}
}
