/*
 * Accepts only file names that start with "Plausi_" and end with ".xml", case-sensitively. The
 * directory argument is ignored. For example, "Plausi_A.xml" passes, while "plausi_a.xml" and a
 * null name do not.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;


namespace de.melsavan.pleditor.generator.codegen.cpp
{
	[SourceFile("CppCodegenFacade.java"), InnerClass(null, default(Modifiers))]
	internal class PlausiFileFilter : global::java.lang.Object, global::java.io.FilenameFilter
	{
		[LineNumberTable(new byte[]
		{
			40, 232, 159, 167
		}), MethodImpl(MethodImplOptions.NoInlining)]
		internal PlausiFileFilter()
		{
		}

		[LineNumberTable(94), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool accept(global::java.io.File file, string name)
		{
			return name != null && global::java.lang.String.instancehelper_startsWith(name, "Plausi_") && global::java.lang.String.instancehelper_endsWith(name, ".xml");
		}
	}
}
