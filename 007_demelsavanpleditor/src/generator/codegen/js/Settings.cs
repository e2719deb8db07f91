/*
 * Holds name prefixes and identifiers for generated JavaScript.
 */
using System;

namespace de.melsavan.pleditor.generator.codegen.js
{
	internal class Settings : global::java.lang.Object
	{
		public const System.String THEMENBEREICH_PREFIX = "tb_";
		
		public const System.String PROGRAM_FUNCTION_PREFIX = "prg_";
		
		public const System.String ERROR_FUNCTION_PREFIX = "err_";
		
		public const System.String CLASSIFICATION_PREFIX = "cls_";
		
		/// <summary>
		/// This name matches the "ns" parameter that ThemenbereichCodeGenerator writes as a literal
		/// when a context is set.
		/// </summary>
		public const System.String NAMESPACE_PARAMETER = "ns";
		
		public const System.String ERROR_MASSAGES_VARIABLE = "errmsg";
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Settings()
		{
		}
	}
}
