/*
 * Accepts a file exactly when its lowercased name ends in .xml, so a directory listing can be
 * narrowed to XML files.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.common
{
	[SourceFile("EdtNormalizer.java")]
	[InnerClass(null, default(Modifiers))]
	internal class XmlFileFilter : java.lang.Object, FileFilter
	{
		[LineNumberTable(new byte[] { 160, 217, 232, 158, 182 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal XmlFileFilter()
		{
		}

		[LineNumberTable(338)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool accept(File file)
		{
			// Only the name is tested, so a directory named data.XML also passes.
			return file.getName().ToLower().EndsWith(".xml", StringComparison.Ordinal);
		}
	}
}
