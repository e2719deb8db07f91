/*
 * Declares small holder classes nested in DuaCheck, each a plain class of public int fields that
 * any code can set and read directly. None has logic, and their empty constructors leave every
 * field at zero until a caller assigns it.
 */
namespace de.ralvavik.svcheck
{
	public partial class DuaCheck : global::java.lang.Object
	{
		/// <summary>
		/// Holds five ints. Because the constructor assigns nothing, a reader cannot tell an unset
		/// field from one explicitly set to zero.
		/// </summary>
		public class pfd_svchk_dua_dbme_return : global::java.lang.Object
		{
			public int m_iErrorCount;
			public int m_iDatumBeginn;
			public int m_iDatumEnde;
			public int m_iKennzStorno;
			public int AvIndicator;

			/// <summary>
			/// NoInlining keeps the runtime from inlining this constructor; it does not affect the
			/// field values of a new instance.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(18427)]
			public pfd_svchk_dua_dbme_return()
			{
			}
		}

		/// <summary>
		/// Both fields start at zero on creation.
		/// </summary>
		public class pfd_svchk_dua_dbna_return : global::java.lang.Object
		{
			public int m_iErrorCount;
			public int m_nPlusUsedVona;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(18449)]
			public pfd_svchk_dua_dbna_return()
			{
			}
		}

		public class pfd_svchk_dua_dbso_return : global::java.lang.Object
		{
			public int m_iErrorCount;
			public int m_iKennzStorno;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(18443)]
			public pfd_svchk_dua_dbso_return()
			{
			}
		}

		public partial class pfd_svchk_dua_dbkv_return : global::java.lang.Object
		{
			/// <summary>
			/// This constructor assigns nothing, so every field keeps its type's default.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(18436)]
			public pfd_svchk_dua_dbkv_return()
			{
			}
		}

		/// <summary>
		/// Both fields stay zero until assigned.
		/// </summary>
		public class pfd_svchk_dua_dbuv_return : global::java.lang.Object
		{
			public int m_iErrorCount;
			public int m_iANUV;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(18462)]
			public pfd_svchk_dua_dbuv_return()
			{
			}
		}
	}
}
