/*
 * Single-character constants of the mask language. Some characters have two roles: 'M' means both
 * centre alignment and month, and DatumMaskenParser treats only a leading M as alignment. '@'
 * stands for a space, and the backslash escapes the next character.
 */
using System;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.masken {

	[Modifiers(Modifiers.Super, true)]
internal class Symbole : Object {
	public const Char LEERZEICHEN = '@';
	public const Char KLEINZEICHEN = 'z';
	public const Char GROSSZEICHEN = 'Z';
	public const Char ZEICHEN = 'c';
	public const Char ZIFFER = '#';
	public const Char AUSRICHTUNG_RECHTS = 'R';
	public const Char AUSRICHTUNG_MITTE = 'M';
	public const Char AUSRICHTUNG_LINKS = 'L';
	public const Char PUNKT = '.';
	public const Char DOPPELPUNKT = ':';
	public const Char NEGATIONZEICHEN = '\\';
	public const Char MINUS = '-';
	public const Char PLUS = '+';
	public const Char SCHALTER_0 = '0';
	public const Char SCHALTER_1 = '1';
	public const Char JAHR = 'J';
	public const Char MONAT = 'M';
	public const Char TAG = 'T';
	public const Char STUNDE = 'S';
	public const Char MINUTE = 'm';
	public const Char SEKUNDE = 's';

	[LineNumberTable(29)]
	public Symbole()
	{}
} // end of class: Symbole
}
