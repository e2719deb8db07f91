/*
 * Splits a 13-character DBSO block into three named fields and returns them as a Baustein tagged
 * DBSO. parse gives the inherited parseFeld each field's start and end. getLaenge returns the
 * fixed width at which the last field ends, and getFehlerBausteinNichtVorhanden supplies the
 * DBSO_FEHLT error for a missing block.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	/// <summary>
	/// Parser für den Baustein DBSO
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSO;>;")]
	public class BausteinParserDBSO : de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		[LineNumberTable(18)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinParserDBSO()
		{
		}

		/// <summary>
		/// KENNUNG takes positions 0 to 4, KENNZSTSO the single character at 4, and ZRGBSO the
		/// eight characters from 5 to 13. The list keeps this order.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 175, 102, 117, 117, 150
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSO;>;")]
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			java.util.ArrayList arrayList = new java.util.ArrayList();
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBSO.KENNUNG, 0, 4, datensatz));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBSO.KENNZSTSO, 4, 5, datensatz));
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBSO.ZRGBSO, 5, 13, datensatz));
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBSO, arrayList);
		}

		/// <summary>
		/// The result is fixed whatever the argument: 4 + 1 + 8 = 13, which equals ZRGBSO's end.
		/// </summary>
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		public override int getLaenge(string datensatz)
		{
			return 13;
		}

		/// <summary>
		/// Creates a new Fehler with DBSO_FEHLT on every call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(48)]
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DBSO_FEHLT);
		}

		/// <summary>
		/// These boundaries are repeated as literals in parse, so keep both in step when the layout
		/// changes.
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_KENNZSTSO_BEGINN = 4;

		private const int INDEX_KENNZSTSO_ENDE = 5;

		private const int INDEX_ZRGBSO_BEGINN = 5;

		private const int INDEX_ZRGBSO_ENDE = 13;

		private const int LAENGE_DBSO = 13;
	}
}
