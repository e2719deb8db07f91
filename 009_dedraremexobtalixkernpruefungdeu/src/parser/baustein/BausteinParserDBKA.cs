/*
 * Splits the 208-character DBKA segment into eight named fields, from the identifier and name
 * through postcodes, place, street and house number to a reserve, and returns them as a Baustein
 * tagged DBKA. Offsets are hardcoded begin/end pairs read from the start of the passed string.
 * getLaenge always answers 208 without looking at the input, and a missing segment maps to error
 * DSBD930.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKA;>;")]
	public class BausteinParserDBKA : global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		/// <summary>
		/// Matches INDEX_RESERVE_ENDE, so the reserve field ends exactly at the segment's end.
		/// </summary>
		private const int LAENGE = 208;

		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_NAME_BEZEICHNUNG_1_BEGINN = 4;

		private const int INDEX_NAME_BEZEICHNUNG_1_ENDE = 34;

		/// <summary>
		/// The delivery postcode begins at 94, not at 34 where the name field ends, so parse
		/// assigns no field to characters 34 to 94.
		/// </summary>
		private const int INDEX_POSTLEITZHAL_ZUSTELL_BEGINN = 94;

		private const int INDEX_POSTLEITZAHL_ZUSTELL_ENDE = 104;

		private const int INDEX_ORT_BEGINN = 104;

		private const int INDEX_ORT_ENDE = 138;

		private const int INDEX_STRASSE_BEGINN = 138;

		private const int INDEX_STRASSE_ENDE = 171;

		private const int INDEX_HAUSNUMMER_BEGINN = 171;

		private const int INDEX_HAUSNUMMER_ENDE = 180;

		/// <summary>
		/// Characters 190 to 200, between the PO-box postcode and the reserve, are likewise not
		/// assigned to any field.
		/// </summary>
		private const int INDEX_POSTLEITZAHL_POSTFACH_BEGINN = 180;

		private const int INDEX_POSTLEITZAHL_POSTFACH_ENDE = 190;

		/// <summary>
		/// The reserve is eight characters, 200 to 208.
		/// </summary>
		private const int INDEX_RESERVE_BEGINN = 200;

		private const int INDEX_RESERVE_ENDE = 208;

		[LineNumberTable(18), MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinParserDBKA()
		{
		}

		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKA;>;")]
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" })]
		[LineNumberTable(new byte[] {
			159, 190, 102, 117, 104, 35, 139, 105, 35, 139, 
			122, 125, 125, 108, 38, 139, 157
		})]
		public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			// Each parseFeld call gets the whole record plus one begin/end pair, and the list
			// follows the record layout from offset 0 up to 208.
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKA.KENNUNG, 0, 4, datensatz));
			// This call mixes a named constant and a literal, and the other calls do the same.
			// Both give the same offsets, so a layout change must update the constants and the
			// literal pairs here together.
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKA.NAME_BEZEICHNUNG1, 4, INDEX_NAME_BEZEICHNUNG_1_ENDE, datensatz));
			// The delivery postcode spans ten characters (94-104), and the PO-box postcode below
			// also spans ten (180-190).
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKA.POSTLEITZAHL_ZUSTELL, INDEX_POSTLEITZHAL_ZUSTELL_BEGINN, 104, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKA.ORT, 104, 138, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKA.STRASSE, 138, 171, datensatz));
			// The house number spans nine characters (171-180), directly after the 33-character
			// street (138-171).
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKA.HAUSNUMMER, 171, 180, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKA.POSTLEITZAHL_POSTFACH, 180, INDEX_POSTLEITZAHL_POSTFACH_ENDE, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKA.RESERVE, INDEX_RESERVE_BEGINN, 208, datensatz));
			return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBKA, arrayList);
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" })]
		public override int getLaenge(string datensatz)
		{
			// Fixed value; the passed record is ignored, even if it is shorter than 208.
			return 208;
		}

		[global::IKVM.Attributes.Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(71)]
		public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			// This segment's error number comes from the DSBD set, whereas the other segment
			// parsers in this package use DSME numbers.
			return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSBD.DSBD930);
		}
	}
}
