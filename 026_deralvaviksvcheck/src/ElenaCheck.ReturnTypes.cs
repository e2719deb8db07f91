namespace de.ralvavik.svcheck
{
	// The result types of the ELENA block checks DBEN, DBFZ, DBSE and DBSB, with the fields those checks set.
	public partial class ElenaCheck : java.lang.Object
	{
		public class pfd_svchk_elena_dben_return : java.lang.Object
		{
			public int m_iErrorCount;
			public int m_iAVBEG;
		}

		public class pfd_svchk_elena_dbfz_return : java.lang.Object
		{
			public int m_iErrorCount;
			public int FzCount;
		}

		public class pfd_svchk_elena_dbse_return : java.lang.Object
		{
			public int m_iErrorCount;
			public int m_iAnzahlSTSOB;
			public int m_iSTSOBART;
		}

		public class pfd_svchk_elena_dbsb_return : java.lang.Object
		{
			public int m_iErrorCount;
			public int SbCount;
		}
	}
}
