/*
 * Splits a 23-character DBAZ block into five fields using a running offset that starts at the
 * beginning of the record. Each field is read at the current offset, and the offset then moves
 * forward by that field's width. parse resets the offset first, so one instance can parse record
 * after record. getLaenge reports the same total that the five widths add up to, and
 * getFehlerBausteinNichtVorhanden supplies the error for an absent block, taken from the DSAE
 * number set.
 */
using System;

using IKVM.Attributes;
using java.util;


namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	///
	/// <summary> Die Klasse stellt die Implementierung des BausteinParsersDBAZ für den
	/// DBAZ-Baustein der Versichertenmeldung dar.</summary>
	/// <seealso cref= de.draremex.obtalix.kernpruefung.deuev.basis.parser.BausteinParser
	/// @since 1.3 </seealso>
	///
	using AbstractBausteinParser = de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
	using DatensatzAufbauException = de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException;
	using FeldNameDBAZ = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ;
	using FehlerNummerDSAE = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSAE;


	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAZ;>;")]
	public class BausteinParserDBAZ : AbstractBausteinParser
	{
		/// <summary>
		/// Field widths in characters, declared in the same order in which parse reads the fields.
		/// </summary>
		private const int LAENGE_KENNUNG = 4;

		private const int LAENGE_KENNZST = 1;

		private const int LAENGE_LEAT = 2;

		private const int LAENGE_ZRBG = 8;

		private const int LAENGE_ZREN = 8;

		/// <summary>
		/// Must equal 4 + 1 + 2 + 8 + 8. If a width above changes without this total, getLaenge no
		/// longer matches what parse steps over.
		/// </summary>
		private const int LAENGE_DBAZ = 23;

		/// <summary>
		/// Index of the next field within datensatz. It is shared by all the steps of parse, so its
		/// value only means something during a single call.
		/// </summary>
		private int offset;


		[LineNumberTable(new byte[] {159, 175, 104, 103})]
		public BausteinParserDBAZ()
		{
			offset = 0;
		}


		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		[Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAZ;>;")]
		[LineNumberTable(new byte[] {159, 182, 134, 127, 2, 142, 127, 2, 142, 127, 2, 142, 127, 2, 142, 127, 2, 142})]
		public override Baustein parse(string datensatz)
		{
			// The reset is required because the field still holds 23 from the previous call, which
			// would start every field past the end of the block.
			offset = 0;
		
			List fList = new ArrayList();
		
			// Traced ranges: KENNUNG 0–4, KENNZ_STORNO 4–5, ART_DER_ZEIT 5–7, ZEITRAUM_BEGINN
			// 7–15, ZEITRAUM_ENDE 15–23. The offset finishes at 23.
			fList.add(parseFeld(FeldNameDBAZ.KENNUNG, offset, offset + LAENGE_KENNUNG, datensatz));
			offset += LAENGE_KENNUNG;
		
			fList.add(parseFeld(FeldNameDBAZ.KENNZ_STORNO, offset, offset + LAENGE_KENNZST, datensatz));
			offset += LAENGE_KENNZST;
		
			fList.add(parseFeld(FeldNameDBAZ.ART_DER_ZEIT, offset, offset + LAENGE_LEAT, datensatz));
			offset += LAENGE_LEAT;
		
			fList.add(parseFeld(FeldNameDBAZ.ZEITRAUM_BEGINN, offset, offset + LAENGE_ZRBG, datensatz));
			offset += LAENGE_ZRBG;
		
			fList.add(parseFeld(FeldNameDBAZ.ZEITRAUM_ENDE, offset, offset + LAENGE_ZREN, datensatz));
			offset += LAENGE_ZREN;
		
		
			return new Baustein(BausteinName.DBAZ, fList);
		}

		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		public override int getLaenge(string datensatz)
		{
			// Always 23; datensatz is not read.
			return LAENGE_DBAZ;
		}

		/// <summary> {@inheritDoc} </summary>
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		[LineNumberTable(67)]
		public override Fehler getFehlerBausteinNichtVorhanden()
		{
			return new Fehler(FehlerNummerDSAE.DSAE930);
		}
	}
}
