/*
 * Reads a 200-character block into 21 back-to-back fields by advancing a position cursor. Each
 * field starts where the previous one ended, and after each parseFeld call the cursor moves on by
 * that field's width. The cursor is an instance field and is reset to 0 at the start of every
 * parse, so a result does not depend on earlier calls. The widths are literals equal to the
 * LAENGE_ constants, and they add up to 200, the value getLaenge returns without reading its
 * argument. getFehlerBausteinNichtVorhanden returns null.
 */
using System;
using java.util;
namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSVV;>;")]
	public class BausteinParserDSVV : de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		/// <summary>
		/// Widths, not offsets: positions are produced by adding these up one by one in parse, and
		/// the literals used there have the same values.
		/// </summary>
		private const int LAENGE_KENNUNG = 4;
		private const int LAENGE_VF = 5;
		private const int LAENGE_ABSN = 15;
		private const int LAENGE_EPNR = 15;
		private const int LAENGE_VERS = 2;
		private const int LAENGE_DATUM = 20;
		private const int LAENGE_FEKZ = 1;
		private const int LAENGE_FEAN = 1;
		private const int LAENGE_VSNR = 12;
		private const int LAENGE_KENNZRUE = 1;
		private const int LAENGE_RESERVE = 1;
		private const int LAENGE_BBNR_VU = 15;
		private const int LAENGE_AZ_VU = 20;
		private const int LAENGE_DATENSATZID = 32;
		private const int LAENGE_RESERVE2 = 2;
		private const int LAENGE_MMUEB = 1;
		private const int LAENGE_RESERVE3 = 24;
		private const int LAENGE_MMNA = 1;
		private const int LAENGE_MMGB = 1;
		private const int LAENGE_MMAN = 1;
		private const int LAENGE_RESERVE4 = 26;
		/// <summary>
		/// Sum of all field widths above: 4+5+15+15+2+20+1+1+12+1+1+15+20+32+2+1+24+1+1+1+26 = 200.
		/// </summary>
		private const int LAENGE_DSVV = 200;
		/// <summary>
		/// Running start position of the next field within the block. It is written only during the
		/// constructor and parse.
		/// </summary>
		private int offset;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
		{
			159,
			190,
			104,
			103
		})]
		public BausteinParserDSVV()
		{
			// parse sets offset to 0 again itself, so this initial value only matters until the
			// first call.
			offset = 0;
		}

		/// <summary>
		/// Every field's position depends on the sum of all widths before it. Inserting, removing
		/// or resizing one field therefore shifts every later field, and the increment after each
		/// call has to match the width passed to that call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]
		{
			5,
			102,
			127,
			2,
			142,
			127,
			2,
			142,
			127,
			3,
			143,
			127,
			3,
			143,
			127,
			2,
			142,
			127,
			3,
			143,
			127,
			2,
			142,
			127,
			2,
			142,
			127,
			3,
			143,
			127,
			2,
			142,
			127,
			2,
			142,
			127,
			3,
			143,
			127,
			3,
			143,
			127,
			3,
			143,
			127,
			2,
			142,
			127,
			2,
			142,
			127,
			3,
			143,
			127,
			2,
			142,
			127,
			2,
			142,
			127,
			2,
			142,
			127,
			3,
			143
		})]
		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/k" +
			"ernpruefung/deuev/model/feld/FeldNameDSVV;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			// Without this reset, a second call would begin at 200, left over from the previous
			// parse.
			offset = 0;
			ArrayList defsLokal = new ArrayList();
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.biu, offset, offset + 4, datensatz));
			offset += 4;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.biv, offset, offset + 5, datensatz));
			offset += 5;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.biw, offset, offset + 15, datensatz));
			offset += 15;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bix, offset, offset + 15, datensatz));
			offset += 15;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.biy, offset, offset + 2, datensatz));
			offset += 2;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.biz, offset, offset + 20, datensatz));
			offset += 20;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bja, offset, offset + 1, datensatz));
			offset++;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjb, offset, offset + 1, datensatz));
			offset++;
			// The cursor is now 4+5+15+15+2+20+1+1 = 63, so this 12-wide field spans 63 to 75.
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjc, offset, offset + 12, datensatz));
			offset += 12;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjd, offset, offset + 1, datensatz));
			offset++;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bje, offset, offset + 1, datensatz));
			offset++;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjf, offset, offset + 15, datensatz));
			offset += 15;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjg, offset, offset + 20, datensatz));
			offset += 20;
			// The cursor has reached 112, so this 32-wide field covers 112 to 144.
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjh, offset, offset + 32, datensatz));
			offset += 32;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bji, offset, offset + 2, datensatz));
			offset += 2;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjj, offset, offset + 1, datensatz));
			offset++;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjk, offset, offset + 24, datensatz));
			offset += 24;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjl, offset, offset + 1, datensatz));
			offset++;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjm, offset, offset + 1, datensatz));
			offset++;
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjn, offset, offset + 1, datensatz));
			offset++;
			// The last field starts at 174 and, being 26 wide, ends at 200, the full LAENGE_DSVV.
			defsLokal.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.bjo, offset, offset + 26, datensatz));
			// Leaves offset at 200 after the call, until the next parse resets it.
			offset += 26;
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.bp, defsLokal);
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		public override int getLaenge(string datensatz)
		{
			// Always 200, matching LAENGE_DSVV and the final cursor position. The datensatz
			// argument is not inspected.
			return 200;
		}

		[global::IKVM.Attributes.SignatureAttribute("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev" +
			"/basis/model/FehlerNummer;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			// Returns null rather than a Fehler for this block.
			return null;
		}
	}
}
