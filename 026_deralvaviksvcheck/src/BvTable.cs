namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The professional pension schemes (berufsständische Versorgungseinrichtungen): per entry the
	/// scheme number (m_iBvn), its company number (m_iBNR) and the first 5 bytes of its dummy
	/// membership number (m_bytearrayDummyMnr), read as parallel arrays. The official list is not
	/// in this library; the table ships empty and is filled by whoever has the current list.
	/// </summary>
	public class BvTable : global::java.lang.Object
	{
		public static int[] m_iBvn = new int[0];
		public static int[] m_iBNR = new int[0];
		public static byte[][] m_bytearrayDummyMnr = new byte[0][];
	}
}
