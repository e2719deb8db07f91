/*
 * Splits a fixed-width block of 125 characters into seven adjacent fields and returns them, in
 * order, as one Baustein. parse passes each field name with literal begin and end offsets to the
 * inherited parseFeld. getLaenge returns the fixed width without inspecting its input.
 * getFehlerBausteinNichtVorhanden builds the Fehler reported when this block is missing. No
 * instance state is kept, so each call stands alone.
 */
using System;
using java.util;
namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;>;")]
	public class BausteinParserDBNA : de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		/// <summary>
		/// Each field's _ENDE is the next field's _BEGINN, so the ranges are begin-inclusive and
		/// end-exclusive and leave no gaps. For example, the INDEX_FMNA field spans 4 to 34, a
		/// width of 30.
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
		/// <summary>
		/// Sum of the field widths: 4+30+30+20+20+20+1 = 125, which is also INDEX_KENNZAB_ENDE.
		/// </summary>
		private const int LAENGE_DBNA = 125;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)18)]
		public BausteinParserDBNA()
		{
		}

		/// <summary>
		/// Although the parameter is named datensatz, it receives the block text, and all offsets
		/// are counted from its first character. The calls run in record order, and the resulting
		/// list keeps that order inside the Baustein.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
		{
			159,
			188,
			102,
			117,
			118,
			119,
			119,
			119,
			119,
			151
		})]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/k" +
			"ernpruefung/deuev/model/feld/FeldNameDBNA;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			ArrayList defsLokal = new ArrayList();
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.bxi, 0, 4, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.bxj, 4, 34, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.bxk, 34, 64, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.bxl, 64, 84, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.bxm, 84, 104, datensatz));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.bxn, 104, 124, datensatz));
			// A single-character field, 124 to 125, closes the block at its full width of 125.
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA.bxo, 124, 125, datensatz));
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.ap, defsLokal);
		}

		/// <summary>
		/// Returns 125 for any input. The datensatz argument is not read, so the width cannot vary
		/// between records.
		/// </summary>
		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		public override int getLaenge(string datensatz)
		{
			return 125;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)65)]
		[global::IKVM.Attributes.SignatureAttribute("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev" +
			"/basis/model/FehlerNummer;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			// Each call builds a fresh Fehler from FehlerNummerDSME.ayp.
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.ayp);
		}
	}
}
