/*
 * Cuts the fixed-width DBEU segment out of a record string into three named fields and returns
 * them as a Baustein tagged DBEU. getLaenge reports a fixed size of 27 characters, and
 * getFehlerBausteinNichtVorhanden supplies error number DSME934 for a missing segment.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEU;>;")]
	public class BausteinParserDBEU : global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		/// <summary>
		/// Offsets come as begin/end pairs in which each end is the next field's begin, so
		/// identifier (0-4), GB_LAND (4-7) and EUVSNR (7-27) cover characters 0 to 27 without gaps;
		/// a field's width is end minus begin.
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_GBLAND_BEGINN = 4;

		private const int INDEX_GBLAND_ENDE = 7;

		private const int INDEX_EUVSNR_BEGINN = 7;

		private const int INDEX_EUVSNR_ENDE = 27;

		/// <summary>
		/// Equals INDEX_EUVSNR_ENDE, so the declared segment length ends exactly where the last
		/// field ends.
		/// </summary>
		private const int LAENGE_DBEU = 27;

		[LineNumberTable(18), MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinParserDBEU()
		{
		}

		[LineNumberTable(new byte[] { 159, 176, 102, 117, 117, 150 })]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEU;>;")]
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" })]
		public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			// parse passes literal offsets rather than the constants above, so a layout change
			// must update both.
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			// Each parseFeld call receives the whole record plus the offsets of one field. Fields
			// are added in record order.
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU.KENNUNG, 0, 4, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU.GB_LAND, 4, 7, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU.EUVSNR, 7, 27, datensatz));
			return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBEU, arrayList);
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" })]
		public override int getLaenge(string datensatz)
		{
			// The passed record is not inspected, so a shorter or longer string still gets 27.
			return 27;
		}

		[global::IKVM.Attributes.Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(49)]
		public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			// This segment's missing-segment error is taken from the DSME number set.
			return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME934);
		}
	}
}
