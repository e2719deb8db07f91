namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The IK numbers of the accident insurers that take part in the EEL procedure, each with the
	/// date (yyyymmdd) from which it does (Misc.pfd_svchk_is_eel_uvt_ik reads the first
	/// Misc.EelIkEntryCount entries). The list is not in this library; the table ships empty.
	/// </summary>
	public class EelUvtIkTable : global::java.lang.Object
	{
		public static int[] m_iaIkNummer = new int[0];
		public static int[] m_iaGueltigAb = new int[0];
	}
}
