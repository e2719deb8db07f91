/*
 * Accepts file names that begin with "Plausi_" and end with ".xml"; GeneratorInvocation.main
 * passes it to File.list to select a directory's input files. The directory argument is ignored,
 * and matching is case-sensitive.
 */
using global::System;

namespace de.melsavan.pleditor.generator.common
{
	internal class PlausiFileFilter : global::java.lang.Object, global::java.io.FilenameFilter
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal PlausiFileFilter()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool accept(global::java.io.File directory, string name)
		{
			if (global::java.lang.String.instancehelper_startsWith(name, "Plausi_") && global::java.lang.String.instancehelper_endsWith(name, ".xml"))
			{
				return true;
			}
			return false;
		}
	}
}
