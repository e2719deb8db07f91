/*
 * Reads the five-character DBSV segment, made of a four-character identifier and one flag
 * character, and returns both fields as a Baustein tagged DBSV. getLaenge always answers 5, and a
 * missing segment maps to error DSME937.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSV;>;")]
	public class BausteinParserDBSV : global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		/// <summary>
		/// Offsets are begin/end pairs in which each end is the next begin, so the identifier is 4
		/// characters wide and the flag 1.
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_KENNZSVA_BEGINN = 4;

		private const int INDEX_KENNZSVA_ENDE = 5;

		/// <summary>
		/// Equals INDEX_KENNZSVA_ENDE: the identifier (4) plus the flag (1) fill the whole segment.
		/// </summary>
		private const int LAENGE_DBSV = 5;

		[LineNumberTable(18), MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinParserDBSV()
		{
		}

		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSV;>;")]
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" }), LineNumberTable(new byte[] { 159, 172, 102, 117, 117 })]
		public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			// parse passes literal offsets instead of the constants above, so both must change
			// together if the layout changes.
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			// The identifier occupies characters 0-4 and the flag 4-5 of the passed string.
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBSV.KENNUNG, 0, 4, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBSV.KENNZ_SVA, 4, 5, datensatz));
			return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBSV, arrayList);
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" })]
		public override int getLaenge(string datensatz)
		{
			// Returns 5 for any input, including a string shorter than 5.
			return 5;
		}

		[global::IKVM.Attributes.Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(43)]
		public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			// The missing-segment error number is taken from the DSME set.
			return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME937);
		}
	}
}
