namespace de.evravan.kernpruefung.aag
{
	using Calendar = global::java.util.Calendar;
	using SimpleDateFormat = global::java.text.SimpleDateFormat;

	/// <summary>
	/// Base of every record and block checker: holds the record or block slice, the header record,
	/// the processing date and the shared result that the checks add their messages to.
	/// </summary>
	public abstract class Pruefer : java.lang.Object
	{
		private string satz;

		private DefaultRueckgabe rueckgabe;

		private Vorlaufsatz vorlaufsatz;

		private Calendar verarbeitungsdatum;

		public abstract void pruefe();

		/// <summary>
		/// Fixed length of the record or block without attached blocks.
		/// </summary>
		public abstract int getLaenge();

		public virtual string getSatz()
		{
			return satz;
		}

		public virtual void setSatz(string satz)
		{
			this.satz = satz;
		}

		public virtual DefaultRueckgabe getRueckgabe()
		{
			return rueckgabe;
		}

		public virtual void setRueckgabe(DefaultRueckgabe rueckgabe)
		{
			this.rueckgabe = rueckgabe;
		}

		public virtual Vorlaufsatz getVorlaufsatz()
		{
			return vorlaufsatz;
		}

		public virtual void setVorlaufsatz(Vorlaufsatz vorlaufsatz)
		{
			this.vorlaufsatz = vorlaufsatz;
		}

		public virtual Calendar getVerarbeitungsdatum()
		{
			return verarbeitungsdatum;
		}

		public virtual void setVerarbeitungsdatum(Calendar verarbeitungsdatum)
		{
			this.verarbeitungsdatum = verarbeitungsdatum;
		}

		/// <summary>
		/// The processing date as yyyyMMdd, so the checks can compare it with date fields as text.
		/// </summary>
		public virtual string getVerarbeitungsdatumString()
		{
			return new SimpleDateFormat("yyyyMMdd").format(verarbeitungsdatum.getTime());
		}

		public virtual void addRueckgabeMeldung(string meldung)
		{
			rueckgabe.addRueckgabeMeldung(meldung);
		}
	}
}
