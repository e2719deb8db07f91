using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;


namespace de.melsavan.pleditor.generator.codegen.cpp
{
	/// <summary>
	/// Accepts only rule files named "Plausi_*.xml"; a null name is rejected.
	/// </summary>
	[SourceFile("CppCodegenFacade.java"), InnerClass(null, default(Modifiers))]
	internal class PlausiFileFilter : java.lang.Object, java.io.FilenameFilter
	{
		[LineNumberTable(new byte[]
		{
			40, 232, 159, 167
		}), MethodImpl(MethodImplOptions.NoInlining)]
		internal PlausiFileFilter()
		{
		}

		[LineNumberTable(94), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool accept(java.io.File file, string name)
		{
			return name != null && java.lang.String.instancehelper_startsWith(name, "Plausi_") && java.lang.String.instancehelper_endsWith(name, ".xml");
		}
	}
}
