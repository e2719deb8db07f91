namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The key list of Anlage 5c that pfd_svchk_is_anl5c looks up. Its values are not in this
	/// library; the table ships empty.
	/// </summary>
	public class BascTable : global::java.lang.Object
	{
		public static int[] m_iPfdSvchkBascTable = new int[0];
	}
}
