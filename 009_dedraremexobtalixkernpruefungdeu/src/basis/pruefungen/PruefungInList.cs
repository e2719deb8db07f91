using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	/// <summary>
	/// Prueft, ob der geprueft Wert in einer Liste von erlaubten Werten enthalten
	/// ist.
	/// </summary>
	public class PruefungInList : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }


		/// <summary>
		/// erlaubteWerte Liste mit erlaubten Werten
		/// </summary>
		[NonSerialized]
		private readonly java.util.List erlaubteWerte;

		/// <summary>
		/// Sollen die Werte der Liste case sensitive geprueft werden
		/// </summary>
		[NonSerialized]
		private readonly bool caseSensitive;

		/// <summary>
		/// Ist der Wert in der Liste enthalten, sonst soll dies verneint werden
		/// </summary>
		[NonSerialized]
		private readonly bool wirdVerneint;

		/// <summary>
		/// Konstruktor mit Initialisierung </summary>
		/// <param name="erlaubteWerte">
		///            Liste mit erlaubten Werten </param>
		/// <param name="feld">
		///            Feld, das geprueft werden soll </param>
		public PruefungInList(java.util.List erlaubteWerte, Feld feld) : base(feld)
		{
			this.erlaubteWerte = erlaubteWerte;
			// The shorter constructors compare case-insensitively and do not negate.
			caseSensitive = false;
			wirdVerneint = false;
		}
		/// <summary>
		/// Konstruktor mit Initialisierung
		/// </summary>
		/// <param name="erlaubteWerte">
		///            Liste mit erlaubten Werten </param>
		/// <param name="feld">
		///            Feld, das geprueft werden soll </param>
		/// <param name="caseSensitive">
		///            Sollen die Werte der Liste case sensitive geprueft werden </param>
		public PruefungInList(java.util.List erlaubteWerte, Feld feld, bool caseSensitive) : base(feld)
		{
			this.erlaubteWerte = erlaubteWerte;
			this.caseSensitive = caseSensitive;
			wirdVerneint = false;
		}
		/// <summary>
		/// Konstruktor mit Initialisierung
		/// </summary>
		/// <param name="erlaubteWerte">
		///            Liste mit erlaubten Werten </param>
		/// <param name="feld">
		///            Feld, das geprueft werden soll </param>
		/// <param name="caseSensitive">
		///            Sollen die Werte der Liste case sensitive geprueft werden </param>
		/// <param name="wirdVerneint">
		///            Ist der Wert in der Liste enthalten, sonst soll dies verneint
		///            werden </param>
		public PruefungInList(java.util.List erlaubteWerte, Feld feld, bool caseSensitive, bool wirdVerneint) : base(feld)
		{
			this.erlaubteWerte = erlaubteWerte;
			this.caseSensitive = caseSensitive;
			this.wirdVerneint = wirdVerneint;
		}

		/// <exception cref="UngueltigeDatenException">
		///             Wenn Parameter nicht richtig uebergeben wird. </exception>
		public override bool pruefe()
		{
			bool erfuellt = false;
			if (getFeld() != null && getFeld().getTrimmedValue() != null && erlaubteWerte != null)
			{
				string wert = getFeld().getTrimmedValue();

				// In case-insensitive mode every entry must be a non-null string; another type
				// fails the cast and a null entry fails on ToUpper.
				if (wert != null && !caseSensitive)
				{
					//wenn case nicht beruecksichtigt wird, dann alle Werte in einer Liste GROSS schreiben
					IList<string> erlaubtMitCaseInsensitive = new List<string>();
					java.util.Iterator erlaubteWerteIterator = erlaubteWerte.iterator();
					while (erlaubteWerteIterator.hasNext())
					{
						string erlaubt = (string)erlaubteWerteIterator.next();
						erlaubtMitCaseInsensitive.Add(erlaubt.ToUpper());
					}
					// Pruefen, ob geprueft Wert einer in der Liste enthaltenen entspricht
					if (erlaubtMitCaseInsensitive.Contains(wert.ToUpper()))
					{
						erfuellt = true;
					}
				}
				else if (erlaubteWerte.contains(wert))
				{
					erfuellt = true;
				}
			}
			else
			{
				// A null allowed list is treated like a missing value and raises.
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert stimmt mit einem aus der Liste erlaubte Werte ueberein< Wert des Feldes fehlt oder nicht initialisierte Liste der erlaubten Werte.");
			}
			// XOR inverts the result when wirdVerneint is set, turning this into a "not in the
			// list" check.
			return erfuellt ^ wirdVerneint;
		}
	}
}
