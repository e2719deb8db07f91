namespace de.evravan.kernpruefung
{
	/// <summary>
	/// The VOSZ header record that precedes the records of a file; the checks read its procedure
	/// code (VFMM, positions 5 to 9).
	/// </summary>
	public class Vorlaufsatz : java.lang.Object
	{
		private string satz;

		public virtual void setSatz(string satz)
		{
			this.satz = satz;
		}

		public virtual string getVerfahrensmerkmal()
		{
			return Utility.getSubstringSoweitMoeglich(satz, 4, 9);
		}

		/// <summary>
		/// The last three characters of the procedure code, e.g. TWL of KVTWL.
		/// </summary>
		public virtual string getVerfahrensmerkmalLetzten3Stellen()
		{
			string verfahrensmerkmal = getVerfahrensmerkmal();
			return verfahrensmerkmal.Substring(System.Math.Max(0, verfahrensmerkmal.Length - 3));
		}
	}
}
