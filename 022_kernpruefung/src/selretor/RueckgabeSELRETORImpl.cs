/*
 * Collects result messages for a check and keeps a return code: 0 while nothing was reported, 2
 * once a message is stored, and 4 after an abort clears the messages. Callers read both through
 * the public getters.
 */
namespace kernpruefung.selretor
{
	using System;
	using global::java.lang;
	using global::java.util;
	using global::kernpruefung.selretor;

	public sealed class RueckgabeSELRETORImpl : global::java.lang.Object, Rueckgabe
	{
		internal void addMeldung(global::System.String meldung)
		{
			// The limit of nine counts stored messages, so any message after the ninth is dropped
			// and nothing changes.
			if (rueckgabeMeldungen.size() < this.limit)
			{
                rueckgabeMeldungen.@add(meldung);
				// An addMeldung after setAbbruch replaces 4 with 2 again.
				this.returnCode = 2;
			}
		}

		internal RueckgabeSELRETORImpl()
		{
			this.returnCode = 0;
			this.rueckgabeMeldungen = new global::java.util.ArrayList();
			this.limit = 9;
		}

		internal void setAbbruch()
		{
            rueckgabeMeldungen.clear();
			this.returnCode = 4;
		}

		public int getReturnCode()
		{
			return this.returnCode;
		}

		public global::System.String[] getRueckgabeMeldungen()
		{
			// Passing a typed empty array makes toArray return a String array.
			return (global::System.String[])((global::System.Array)rueckgabeMeldungen.toArray(new global::System.String[0]));
		}

		public override global::System.String toString()
		{
			global::System.String text = global::java.lang.String.valueOf(this.returnCode);
			// Nothing separates the parts, so code 2 with messages "a" and "b" gives "22ab".
			text = new global::java.lang.StringBuilder((global::java.lang.String.valueOf(text))).append((global::java.lang.String.valueOf(rueckgabeMeldungen.size()))).toString();
			global::java.util.Iterator iterator = rueckgabeMeldungen.iterator();
			while (iterator.hasNext())
			{
				global::System.String meldung = (global::System.String)iterator.next();
				text = new global::java.lang.StringBuilder((global::java.lang.String.valueOf(text))).append(meldung).toString();
			}
			return text;
		}

		private int returnCode;

		private global::java.util.List rueckgabeMeldungen;

		private int limit;
	}
}
