/*
 * Handles the 9-character VNIF block by its length alone. parse returns a Baustein named VNIF with
 * an empty field list and never reads datensatz, while getLaenge still reports 9 characters.
 * getFehlerBausteinNichtVorhanden returns null, so no Fehler is produced for an absent block.
 */
using System;

using IKVM.Attributes;
using java.util;


namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	///
	/// <summary> Die Klasse stellt die Implementierung des BausteinParsersVNIF für
	/// den VNIF-Baustein der Versichertenmeldung dar.</summary>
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
	using FeldNameVNIF = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF;


	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameVNIF;>;")]
	public class BausteinParserVNIF : AbstractBausteinParser
	{
		/// <summary>
		/// Width of the block, the same value that getLaenge returns as a literal.
		/// </summary>
		private const int LAENGE_VNIF = 9;


		[LineNumberTable(17)]
		public BausteinParserVNIF()
		{
		}


		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		[Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameVNIF;>;")]
		[LineNumberTable(new byte[] {159, 165, 134})]
		public override Baustein parse(string datensatz)
		{
		
			// The list stays empty, so the resulting Baustein carries no Feld entries whatever the
			// input string is. Because datensatz is never touched, even a null or short string
			// gives the same result.
			List fList = new ArrayList();

			return new Baustein(BausteinName.VNIF, fList);
		}

		/// <summary> {@inheritDoc} </summary>
		[Throws("de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException")]
		public override int getLaenge(string datensatz)
		{
			// Constant width; datensatz is not inspected.
			return 9;
		}

		/// <summary> {@inheritDoc} </summary>
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		public override Fehler getFehlerBausteinNichtVorhanden()
		{
		    // Returns null rather than a Fehler, as the DSAE parser does.
		    return null;
		}
	}
}
