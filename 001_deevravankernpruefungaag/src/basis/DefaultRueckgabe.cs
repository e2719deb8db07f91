namespace de.evravan.kernpruefung
{
	using System.Collections.Generic;

	/// <summary>
	/// Result of one check: the highest return code reached and every message in the order the
	/// checks added them. A finding raises the code to 2; the entry point passes 4 for an abort.
	/// </summary>
	public class DefaultRueckgabe : java.lang.Object, global::kernpruefung.Rueckgabe
	{
		private const int RETURNCODE_FEHLER = 2;

		private int returnCode;

		private readonly List<string> rueckgabeMeldungen = new List<string>();

		public virtual void addRueckgabeMeldung(string meldung)
		{
			addRueckgabeMeldung(meldung, RETURNCODE_FEHLER);
		}

		public virtual void addRueckgabeMeldung(string meldung, int returnCode)
		{
			rueckgabeMeldungen.Add(meldung);
			if (returnCode > this.returnCode)
			{
				this.returnCode = returnCode;
			}
		}

		public virtual int getReturnCode()
		{
			return returnCode;
		}

		public virtual string[] getRueckgabeMeldungen()
		{
			return rueckgabeMeldungen.ToArray();
		}

		/// <summary>
		/// The return code, then each message on a line of its own.
		/// </summary>
		public override string toString()
		{
			java.lang.StringBuilder text = new java.lang.StringBuilder().append(java.lang.String.valueOf(returnCode));
			foreach (string meldung in getRueckgabeMeldungen())
			{
				text.append("\n").append(meldung);
			}
			return text.toString();
		}
	}
}
