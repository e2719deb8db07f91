/*
 * Validates values that start with digits: the run of leading digits must be followed by a letter
 * or by a character from the caller's list. pruefe hands the start test to a
 * PruefungBeginntMitZiffer built on the same Feld. It then scans the value itself with
 * getErstesZeichenNachZiffernfolge to find the character after the digits.
 */
using System;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen {
	public class PruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen : AbstractPruefung {
		private readonly global::java.util.List erlaubteZeichen;
		[NonSerialized]
		private readonly PruefungBeginntMitZiffer pruefungBeginntZiffer;

		/// <summary>
		/// Returns the first character for which Character.isDigit is false, or null if every
		/// character is a digit. For example, "12a3" yields 'a' and "123" yields null. isDigit also
		/// accepts non-ASCII digits, which are skipped like 0-9.
		/// </summary>
		private global::java.lang.Character getErstesZeichenNachZiffernfolge(string trimmedWert)
		{
			int laenge = trimmedWert.Length;
			global::java.lang.Character result = null;
			for (int i = 0; i < laenge; i++)
			{
				global::java.lang.Character c = global::java.lang.Character.valueOf(trimmedWert[i]);
				if (!global::java.lang.Character.isDigit(c.charValue()))
				{
					result = c;
					break;
				}
			}
			return result;
		}

		public PruefungBeginntMitZiffernfolgeFolgtBuchstabeZeichen(global::java.util.List erlaubteZeichen, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
		{
			this.erlaubteZeichen = erlaubteZeichen;
			pruefungBeginntZiffer = new PruefungBeginntMitZiffer(feld);
		}

		/// <summary>
		/// Values that don't start with a digit pass. A digit-led value passes only if its first
		/// non-digit is in Zeichen.BUCHSTABEN or erlaubteZeichen, so an all-digit value fails. An empty
		/// value returns false without throwing. erlaubteZeichen is used only in the digit branch.
		/// </summary>
		public override bool pruefe()
		{
			bool ergebnis = false;
			if (base.getFeld() != null && base.getFeld().getTrimmedValue() != null)
			{
				string trimmedValue = base.getFeld().getTrimmedValue();
				// An empty value never reaches the inner start check; ergebnis stays false and no
				// exception is thrown.
				if (StringUtils.isNotEmpty(global::java.lang.CharSequence.Cast(trimmedValue)))
				{
					try
					{
						if (!pruefungBeginntZiffer.pruefe())
						{
							ergebnis = true;
						}
						else
						{
							string trimmedValue2 = base.getFeld().getTrimmedValue();
							global::java.lang.Character erstesZeichenNachZiffernfolge = getErstesZeichenNachZiffernfolge(trimmedValue2);
							// The null test covers all-digit values. The character is matched as a
							// one-character string against Zeichen.BUCHSTABEN but as a boxed
							// Character against erlaubteZeichen, so that list must hold Character
							// elements, not strings, to match.
							if (erstesZeichenNachZiffernfolge != null && (Zeichen.BUCHSTABEN.Contains(erstesZeichenNachZiffernfolge.ToString()) || erlaubteZeichen.contains(erstesZeichenNachZiffernfolge)))
							{
								ergebnis = true;
							}
						}
					}
					catch (UngueltigeDatenException)
					{
						// An UngueltigeDatenException from the inner check is replaced by one
						// carrying this check's message, and the original exception is not
						// attached as its cause.
						throw new UngueltigeDatenException("Fehler in der Pruefung >Wert beginnt mit Ziffernfolge, dem ein Buchstabe oder ein erlaubtes Zeichen folgt< Wert des Feldes fehlt.");
					}
				}
			}
			else
			{
				string text3 = "Fehler in der Pruefung >Wert beginnt mit Ziffernfolge, dem ein Buchstabe oder ein erlaubtes Zeichen folgt< Wert des Feldes fehlt.";
				throw new UngueltigeDatenException(text3);
			}
			return ergebnis;
		}
	}
}
