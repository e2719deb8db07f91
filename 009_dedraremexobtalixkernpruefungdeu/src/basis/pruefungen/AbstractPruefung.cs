/*
 * Base for field checks: each subclass holds one Feld, reached through getFeld, and answers pruefe
 * with true or false. Equality and hash code depend only on the runtime type and that Feld.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public abstract class AbstractPruefung : java.lang.Object
	{
		// The class logger under the names subclasses use.
		protected internal static java.util.logging.Logger log => logger;
		protected internal static java.util.logging.Logger LOG => logger;

		internal static java.util.logging.Logger logger;

		[NonSerialized]
		private Feld feld;

		protected internal static java.util.logging.Logger LOGGER
		{
			get
			{
				return logger;
			}
		}

		public abstract bool pruefe();

		public override int hashCode()
		{
			int num = 1;
			// With no Feld the result is 31 * 1 + 0 = 31; equal Felds give equal hashes.
			num = 31 * num + ((feld != null) ? feld.hashCode() : 0);
			return num;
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
			// Requires the exact same runtime type, so a subclass instance never equals a sibling
			// check even when both hold the same Feld.
			if (this.GetType() != (object)obj.GetType())
			{
				return false;
			}
			AbstractPruefung other = (AbstractPruefung)obj;
			if (feld == null)
			{
				if (other.feld != null)
				{
					return false;
				}
			}
			else if (!feld.equals(other.feld))
			{
				return false;
			}
			return true;
		}

		static AbstractPruefung()
		{
			// Every subclass shares this one logger, named after the base class.
			logger = java.util.logging.Logger.getLogger(typeof(AbstractPruefung).FullName);
		}

		protected internal AbstractPruefung(Feld feld)
		{
			this.feld = feld;
		}

		protected internal virtual Feld getFeld()
		{
			return feld;
		}
	}
}
