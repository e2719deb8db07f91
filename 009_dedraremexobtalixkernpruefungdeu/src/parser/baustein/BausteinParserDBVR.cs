/*
 * Splits a 20-character DBVR block into four named fields and returns them as a Baustein tagged
 * DBVR. parse passes each field's start and end to the inherited parseFeld in ascending order.
 * getLaenge reports the fixed width covered by those ranges, and getFehlerBausteinNichtVorhanden
 * yields the DBVR_FEHLT error when the block is absent. Instances hold no state.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	/// <summary>
	/// Parser für den Baustein DBVR
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBVR;>;")]
	public class BausteinParserDBVR : de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		[LineNumberTable(18)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinParserDBVR()
		{
		}

		/// <summary>
		/// The ranges run back to back. KENNUNG is 0 to 4, GDMQ and BRNR are two characters each (4
		/// to 6 and 6 to 8), and VSNRZH is twelve characters from 8 to 20.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 179, 102, 117, 117, 117, 150
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBVR;>;")]
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			java.util.ArrayList arrayList = new java.util.ArrayList();
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.KENNUNG, 0, 4, datensatz));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.GDMQ, 4, 6, datensatz));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.BRNR, 6, 8, datensatz));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.VSNRZH, 8, 20, datensatz));
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBVR, arrayList);
		}

		/// <summary>
		/// The argument is ignored; 4 + 2 + 2 + 12 gives the fixed width of 20.
		/// </summary>
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		public override int getLaenge(string datensatz)
		{
			return 20;
		}

		/// <summary>
		/// Each call creates a new Fehler carrying DBVR_FEHLT.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(53)]
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DBVR_FEHLT);
		}

		/// <summary>
		/// These are the field boundaries. parse writes the same values as literals, so a change
		/// must go into both.
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_GDMQ_BEGINN = 4;

		private const int INDEX_GDMQ_ENDE = 6;

		private const int IDNEX_BRNR_BEGINN = 6;

		private const int IDNEX_BRNR_ENDE = 8;

		private const int INDEX_VSNRZH_BEGINN = 8;

		private const int INDEX_VSNRZH_ENDE = 20;

		private const int LAENGE_DBVR = 20;
	}
}
