/*
 * Combines the letter-ending check and the allowed-character-ending check on the same field, and
 * passes if either succeeds. Both inner checks are built once in the constructor and reused on
 * every call.
 */
using System;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungEndetMitBuchstabeZeichen : AbstractPruefung
	{
		[NonSerialized]
		private readonly PruefungEndetMitBuchstabe pruefungEndetMitBuchstabe;
		
		[NonSerialized]
		private readonly PruefungEndetMitZeichen pruefungEndetMitZeichen;
		
		public PruefungEndetMitBuchstabeZeichen(Feld feld, List erlaubteZeichen)
			: base(feld)
		{
			pruefungEndetMitBuchstabe = new PruefungEndetMitBuchstabe(feld);
			pruefungEndetMitZeichen = new PruefungEndetMitZeichen(erlaubteZeichen, feld);
		}
		
		public override bool pruefe()
		{
			// The character check runs only when the letter check fails. A missing value throws
			// from the letter check before the character check is reached.
			if (!pruefungEndetMitBuchstabe.pruefe() && !pruefungEndetMitZeichen.pruefe())
			{
				return false;
			}
			return true;
		}
	}
}
