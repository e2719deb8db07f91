/*
 * Splits a 200-character DSVV record into twenty-one named fields and returns them as a Baustein
 * tagged DSVV. Instead of fixed positions, parse moves a cursor, the offset field, forward by each
 * field's length. It passes the current offset and offset plus length to the inherited parseFeld.
 * getLaenge returns the total of all lengths, and getFehlerBausteinNichtVorhanden reports no error
 * object. Because offset lives on the instance, every call to parse on the same parser shares it.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	/// <summary>
	/// Parser für den Datensatz DSVV
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSVV;>;")]
	public class BausteinParserDSVV : de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		/// <summary>
		/// Sets the cursor to 0. parse resets it again before use, so the value set here does not
		/// carry into parsing.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 190, 104, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinParserDSVV()
		{
			this.offset = 0;
		}

		[LineNumberTable(new byte[]
		{
			5, 102, 127, 2, 142, 127, 2, 142, 127, 3, 
			143, 127, 3, 143, 127, 2, 142, 127, 3, 143, 
			127, 2, 142, 127, 2, 142, 127, 3, 143, 127, 
			2, 142, 127, 2, 142, 127, 3, 143, 127, 3, 
			143, 127, 3, 143, 127, 2, 142, 127, 2, 142, 
			127, 3, 143, 127, 2, 142, 127, 2, 142, 127, 
			2, 142, 127, 3, 143
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		[Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSVV;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			// Resetting first makes each call start at position 0. Without it, a second parse on
			// the same instance would begin at 200, where the previous call left the cursor.
			this.offset = 0;
			java.util.ArrayList arrayList = new java.util.ArrayList();
			// Each step reads the field at offset and then advances offset by that field's length.
			// The read and the advance must use the same length, or every later field shifts.
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.KENNUNG, this.offset, this.offset + 4, datensatz));
			this.offset += 4;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.VF, this.offset, this.offset + 5, datensatz));
			this.offset += 5;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.BBNR_ABS, this.offset, this.offset + 15, datensatz));
			this.offset += 15;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.BBNR_EMP, this.offset, this.offset + 15, datensatz));
			this.offset += 15;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.VERS, this.offset, this.offset + 2, datensatz));
			this.offset += 2;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.DATUM, this.offset, this.offset + 20, datensatz));
			this.offset += 20;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.FEKZ, this.offset, this.offset + 1, datensatz));
			this.offset++;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.FEAN, this.offset, this.offset + 1, datensatz));
			this.offset++;
			// Traced: after KENNUNG 4, VF 5, BBNR_ABS 15, BBNR_EMP 15, VERS 2, DATUM 20, FEKZ 1
			// and FEAN 1, the cursor stands at 63, so VSNR covers 63 to 75.
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.VSNR, this.offset, this.offset + 12, datensatz));
			this.offset += 12;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.KENNZRUE, this.offset, this.offset + 1, datensatz));
			this.offset++;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.RESERVE, this.offset, this.offset + 1, datensatz));
			this.offset++;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.BBNR_VU, this.offset, this.offset + 15, datensatz));
			this.offset += 15;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.AZ_VU, this.offset, this.offset + 20, datensatz));
			this.offset += 20;
			// DATENSATZID starts at 112 and spans 32 characters to 144.
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.DATENSATZID, this.offset, this.offset + 32, datensatz));
			this.offset += 32;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.RESERVE2, this.offset, this.offset + 2, datensatz));
			this.offset += 2;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.MMUEB, this.offset, this.offset + 1, datensatz));
			this.offset++;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.RESERVE3, this.offset, this.offset + 24, datensatz));
			this.offset += 24;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.MMNA, this.offset, this.offset + 1, datensatz));
			this.offset++;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.MMGB, this.offset, this.offset + 1, datensatz));
			this.offset++;
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.MMAN, this.offset, this.offset + 1, datensatz));
			this.offset++;
			// RESERVE4 starts at 174 and ends at 200, matching getLaenge. The final advance leaves
			// offset at 200 after the call.
			arrayList.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.RESERVE4, this.offset, this.offset + 26, datensatz));
			this.offset += 26;
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DSVV, arrayList);
		}

		/// <summary>
		/// Ignores its argument and returns 200, the sum of all twenty-one field lengths.
		/// </summary>
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
		})]
		public override int getLaenge(string datensatz)
		{
			return 200;
		}

		/// <summary>
		/// Returns null instead of a Fehler, so this parser has no error number for an absent
		/// block.
		/// </summary>
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			return null;
		}

		/// <summary>
		/// These are the field widths in parse order. parse repeats them as literals, so a change
		/// must be made in both places, and the total of 200 must stay in line with getLaenge.
		/// </summary>
		private const int LAENGE_KENNUNG = 4;

		private const int LAENGE_VF = 5;

		private const int LAENGE_BBNR_ABS = 15;

		private const int LAENGE_BBNR_EMP = 15;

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

		private const int LAENGE_DSVV = 200;

		/// <summary>
		/// Holds the running read position within the record during parse; after a complete parse
		/// it holds 200.
		/// </summary>
		private int offset;
	}
}
