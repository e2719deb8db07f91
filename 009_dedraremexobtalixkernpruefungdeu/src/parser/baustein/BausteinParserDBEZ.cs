/*
 * Splits a fixed-width DBEZ block of 41 characters into eleven named fields, reading each from its
 * own character range, and wraps them in a Baustein named DBEZ. The ranges sit back to back: each
 * one ends where the next begins, so together they cover positions 0 to 41 with no gaps. getLaenge
 * reports the constant 41 without looking at the input. When the block is absent, the error
 * returned is DSAE931.
 */
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using IKVM.Attributes;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein {

	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEZ;>;")]
	public class BausteinParserDBEZ : AbstractBausteinParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(18)]
		public BausteinParserDBEZ() {

		}

		[MethodImpl(MethodImplOptions.NoInlining)]

		[LineNumberTable(new byte[] { 8, 102, 117, 117, 117, 118, 107, 33, 139, 107, 33, 139, 107, 33, 139, 119, 107, 33, 139, 119, 107, 33, 171 })]
		public override Baustein parse(string datensatz) {
			// Fields are added in record order, so the list order matches their positions in the
			// block.
			ArrayList arrayList = new ArrayList();
			// KENNUNG ends at 4, where KENNZ_STORNO starts. Moving one boundary means changing the
			// matching boundary of the neighbouring field as well.
			arrayList.add(this.parseFeld(FeldNameDBEZ.KENNUNG, 0, 4, datensatz));
			arrayList.add(this.parseFeld(FeldNameDBEZ.KENNZ_STORNO, 4, 5, datensatz));
			arrayList.add(this.parseFeld(FeldNameDBEZ.LEISTUNGSART, 5, 7, datensatz));
			arrayList.add(this.parseFeld(FeldNameDBEZ.ABGABEGRUND, 7, 9, datensatz));
			// The two period fields take eight characters each (9–17 and 17–25), which is room for
			// a date with a four-digit year.
			arrayList.add(this.parseFeld(FeldNameDBEZ.ZEITRAUM_BEGINN, 9, 17, datensatz));
			arrayList.add(this.parseFeld(FeldNameDBEZ.ZEITRAUM_ENDE, 17, 25, datensatz));
			arrayList.add(this.parseFeld(FeldNameDBEZ.WAEHRUNGSKENNZ, 25, 26, datensatz));
			arrayList.add(this.parseFeld(FeldNameDBEZ.ENTGELT, 26, 32, datensatz));
			arrayList.add(this.parseFeld(FeldNameDBEZ.BEITRAGSANTEIL, 32, 39, datensatz));
			arrayList.add(this.parseFeld(FeldNameDBEZ.KENNZ_RECHTSKREIS, 39, 40, datensatz));
			arrayList.add(this.parseFeld(FeldNameDBEZ.KENNZ_WIEDEREINGLIEDERUNG, 40, 41, datensatz));
			// The Baustein name is DBEZ, matching the FeldNameDBEZ fields used above.
			return new Baustein(BausteinName.DBEZ, arrayList);
		}

		/// <summary>
		/// The length is fixed and the record is ignored; it equals the end of the last range, 41.
		/// </summary>
		public override int getLaenge(string datensatz) {
			return 41;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]

		[LineNumberTable(86)]
		public override Fehler getFehlerBausteinNichtVorhanden() {
			// This error number is reported by the caller when no DBEZ block exists.
			return new Fehler(FehlerNummerDSAE.DSAE931);
		}

		/// <summary>
		/// parse uses literal indices, not these constants, so editing a constant alone moves no
		/// field.
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;
		private const int INDEX_KENNUNG_ENDE = 4;
		private const int INDEX_KENNZ_STORNO_BEGINN = 4;
		private const int INDEX_KENNZ_STORNO_ENDE = 5;
		private const int INDEX_LEAT_BEGINN = 5;
		private const int INDEX_LEAT_ENDE = 7;
		private const int INDEX_ABGABEGRUND_BEGINN = 7;
		private const int INDEX_ABGABEGRUND_ENDE = 9;
		private const int INDEX_ZEITRAUM_BEGINN_BEGINN = 9;
		private const int INDEX_ZEITRAUM_BEGINN_ENDE = 17;
		private const int INDEX_ZEITRAUM_ENDE_BEGINN = 17;
		private const int INDEX_ZEITRAUM_ENDE_ENDE = 25;
		private const int INDEX_WAEHRUNGSKENNZ_BEGINN = 25;
		private const int INDEX_WAEHRUNGSKENNZ_ENDE = 26;
		private const int INDEX_ENTGELT_BEGINN = 26;
		private const int INDEX_ENTGELT_ENDE = 32;
		private const int INDEX_BEITRAGSANTEIL_BEGINN = 32;
		private const int INDEX_BEITRAGSANTEIL_ENDE = 39;
		private const int INDEX_KENNZRK_BEGINN = 39;
		private const int INDEX_KENNZRK_ENDE = 40;
		private const int INDEX_KENNZWG_BEGINN = 40;
		private const int INDEX_KENNZWG_ENDE = 41;
		/// <summary>
		/// Same value as INDEX_KENNZWG_ENDE, the end of the last field.
		/// </summary>
		private const int LAENGE_DBEZ = 41;
	}
}
