/*
 * Represents one check result, identified by a FehlerNummer with optional text. Its kind defaults
 * to FEHLER and can be changed through setFehlerArt, which is how Hinweis becomes a HINWEIS.
 * Equality and hash code use only the number and text, so fehlerArt plays no part in comparing two
 * results.
 */
using System;

using java.lang;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{

	public class Fehler : java.lang.Object
	{

		[NonSerialized]
		private readonly FehlerNummer fehlerNummer;

		[NonSerialized]
		private string fehlerText;

		private FehlerArt fehlerArt;

		public virtual FehlerNummer getFehlerNummer()
		{
			return fehlerNummer;
		}


		public override int hashCode()
		{
			// Combines the number and text hashes with the usual prime-31 scheme, and a null part
			// adds 0. This keeps the hash consistent with equals.
			int prime = 31;
			int result = 1;
			result = prime * result + ((fehlerNummer != null ? java.lang.Object.instancehelper_hashCode(fehlerNummer) : 0));
			result = prime * result + ((fehlerText != null ? java.lang.String.instancehelper_hashCode(fehlerText) : 0));
			return result;
		}

		public override bool equals(object obj)
		{

			if (this == obj)
			{
				return true;
			}

			if (obj == null)
			{
				return false;
			}

			// Compares exact runtime types, so a Fehler never equals a Hinweis, even with the same
			// number and text.
			if (this.GetType() != obj.GetType())
			{
				return false;
			}

			Fehler fehler = (Fehler) obj;
			if (fehlerNummer == null)
			{
				if (fehler.fehlerNummer != null)
				{
					return false;
				}
			}
			else if (!java.lang.Object.instancehelper_equals(fehlerNummer, fehler.fehlerNummer))
			{
				return false;
			}
			if (fehlerText == null)
			{
				if (fehler.fehlerText != null)
				{
					return false;
				}
			}
			else if (!java.lang.String.instancehelper_equals(fehlerText, fehler.fehlerText))
			{
				return false;
			}
			return true;
		}

		public virtual FehlerArt getFehlerArt()
		{
			return fehlerArt;
		}

		/// <summary>
		/// Kompletter Konstruktor für Fehler.
		/// </summary>
		/// <param name="fehlerNummer"> Fehlernummer des Fehlers, die auf eine Msg verweißt
		/// 
		/// @since 0.1.0 </param>
		public Fehler(FehlerNummer fehlerNummer)
		{
			this.fehlerNummer = fehlerNummer;
			// Every new instance starts as FEHLER, and subclasses change the kind only after this
			// base constructor has run.
			this.fehlerArt = FehlerArt.FEHLER;
		}

		/// <summary>
		/// Gibt den Fehlertext zurück.
		/// 
		/// @since 0.1.0
		/// </summary>
		/// <returns> Fehlertext eines Fehlers </returns>
		public virtual string getFehlerText()
		{
			return fehlerText;
		}

		public override string toString()
		{
			return (new StringBuilder("Fehler [fehlerNummer=")).append(fehlerNummer).append(", fehlerText=").append(fehlerText).append("]").toString();
		}

		public virtual void setFehlerArt(FehlerArt fehlerArt)
		{
			this.fehlerArt = fehlerArt;
		}
	}

}
