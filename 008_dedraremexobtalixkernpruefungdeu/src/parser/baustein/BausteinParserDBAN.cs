/*
 * Cuts a fixed-width text block of 133 characters into seven consecutive fields and wraps them, in
 * record order, into a Baustein. parse calls the inherited parseFeld once per field with
 * hard-coded begin and end offsets that equal the INDEX_ constants. getLaenge reports the same
 * total width without looking at its argument. getFehlerBausteinNichtVorhanden supplies the Fehler
 * tied to this block being absent. The class keeps no state between calls.
 */
using System;
using java.util;
namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefun" +
		"g/deuev/model/feld/FeldNameDBAN;>;")]
	public class BausteinParserDBAN : de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		/// <summary>
		/// Offset pairs for the seven fields: each _ENDE equals the next field's _BEGINN, so the
		/// ranges tile the block without gaps. For example, INDEX_LDKZ runs from 4 to 7, a width of
		/// 3.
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
		/// <summary>
		/// Total width, equal to INDEX_ADRZUSATZ_ENDE: 4+3+10+34+33+9+40 = 133.
		/// </summary>
		private const int LAENGE_DBAN = 133;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)18)]
		public BausteinParserDBAN()
		{
		}

		/// <summary>
		/// Builds the field list in record order, and that is the order the Baustein receives. The
		/// literal offsets are not tied to the INDEX_ constants, so a changed layout has to be
		/// updated in both places.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
		{
			159,
			188,
			102,
			117,
			117,
			118,
			119,
			119,
			119,
			154
		})]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/k" +
			"ernpruefung/deuev/model/feld/FeldNameDBAN;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string bausteinWert)
		{
			ArrayList defsLokal = new ArrayList();
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.bjr, 0, 4, bausteinWert));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.bjs, 4, 7, bausteinWert));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.bjt, 7, 17, bausteinWert));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.bju, 17, 51, bausteinWert));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.bjv, 51, 84, bausteinWert));
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.bjw, 84, 93, bausteinWert));
			// The last field, 93 to 133, ends exactly at the declared total width. What happens
			// when bausteinWert is shorter is decided inside parseFeld.
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN.bjx, 93, 133, bausteinWert));
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.ar, defsLokal);
		}

		/// <summary>
		/// Ignores datensatz and always returns 133, the same value as LAENGE_DBAN and the last end
		/// offset used in parse.
		/// </summary>
		public override int getLaenge(string datensatz)
		{
			return 133;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)65)]
		[global::IKVM.Attributes.SignatureAttribute("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev" +
			"/basis/model/FehlerNummer;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			// Creates a new Fehler on every call, built from FehlerNummerDSME.ayr, so no Fehler
			// instance is shared between callers.
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.ayr);
		}
	}
}
