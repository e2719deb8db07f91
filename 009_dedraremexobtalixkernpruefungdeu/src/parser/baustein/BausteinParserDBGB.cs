/*
 * Cuts a 117-character DBGB block into seven fields at fixed begin/end index pairs and wraps them,
 * in record order, in a Baustein named DBGB. The pairs are contiguous: each end equals the next
 * begin, so the fields cover every character from 0 to 117 with no gap. getLaenge reports the same
 * 117, and getFehlerBausteinNichtVorhanden supplies a DSME error for an absent block.
 */
using System;

using IKVM.Attributes;
using java.util;


namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	///
	/// <summary> Die Klasse stellt die Implementierung des BausteinParsersDBGB für den
	/// DBGB-Baustein der Versichertenmeldung dar.</summary>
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
	using FeldNameDBGB = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB;
	using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;


	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBGB;>;")]
	public class BausteinParserDBGB : AbstractBausteinParser
	{
		/// <summary>
		/// Begin/end pairs. The resulting widths are 4, 30, 20, 20, 8, 1 and 34 characters, in
		/// declaration order.
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_GBNAME_BEGINN = 4;

		private const int INDEX_GBNAME_ENDE = 34;

		private const int INDEX_GBVOSA_BEGINN = 34;

		private const int INDEX_GBVOSA_ENDE = 54;

		private const int INDEX_NAZU_BEGINN = 54;

		private const int INDEX_NAZU_ENDE = 74;

		private const int INDEX_GBDT_BEGINN = 74;

		private const int INDEX_GBDT_ENDE = 82;

		private const int INDEX_GE_BEGINN = 82;

		private const int INDEX_GE_ENDE = 83;

		private const int INDEX_GBORT_BEGINN = 83;

		/// <summary>
		/// Holds 117, the same end that parse reaches for the last field by adding 34 to its begin
		/// index.
		/// </summary>
		private const int IDNEX_GBORT_ENDE = 117;

		/// <summary>
		/// The total block width, equal to the end of the last field.
		/// </summary>
		private const int LAENGE_DBGB = 117;


		[LineNumberTable(18)]
		public BausteinParserDBGB()
		{
		}


		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		[Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBGB;>;")]
		[LineNumberTable(new byte[] {159, 188, 102, 117, 118, 119, 119, 119, 119, 151})]
		public override Baustein parse(string datensatz)
		{
			// Fields are added in ascending position, and the Baustein keeps that order.
			List fList = new ArrayList();

			// Kennung std
			fList.add(parseFeld(FeldNameDBGB.KENNUNG, INDEX_KENNUNG_BEGINN, INDEX_KENNUNG_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDBGB.GB_NAME, INDEX_GBNAME_BEGINN, INDEX_GBNAME_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDBGB.GB_VORSATZWORT, INDEX_GBVOSA_BEGINN, INDEX_GBVOSA_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDBGB.GB_NAMENSZUSATZ, INDEX_NAZU_BEGINN, INDEX_NAZU_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDBGB.GEBURTSDATUM, INDEX_GBDT_BEGINN, INDEX_GBDT_ENDE, datensatz));

			fList.add(parseFeld(FeldNameDBGB.GESCHLECHT, INDEX_GE_BEGINN, INDEX_GE_ENDE, datensatz));

			// The end is computed as 83 + 34 = 117, which closes the block exactly.
			fList.add(parseFeld(FeldNameDBGB.GB_ORT, INDEX_GBORT_BEGINN, INDEX_GBORT_BEGINN + 34, datensatz));
		
			return new Baustein(BausteinName.DBGB, fList);
		}


		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		public override int getLaenge(string datensatz)
		{
			// A literal with the same value as LAENGE_DBGB. If the layout changes, both must
			// change together. The argument is ignored.
			return 117;
		}

		/// <summary> {@inheritDoc} </summary>
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		[LineNumberTable(65)]
		public override Fehler getFehlerBausteinNichtVorhanden()
		{
			return new Fehler(FehlerNummerDSME.DSME932);
		}
	}
}
