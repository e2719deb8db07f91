/*
 * A LinkedHashMap capped at 70 entries: after each insertion, removeEldestEntry discards the map's
 * eldest entry as soon as the size goes above 70.
 */
#pragma warning disable 1591

using IKVM.Attributes;
using java.util;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace de.melsavan.pleditor.generator.masken
{
	[Serializable, InnerClass(null, 0), SourceFile("DatumMaske.java")]
	internal class BegrenzteMaskenMap : LinkedHashMap
	{
		
		[LineNumberTable(new byte[]
		{
			160, 160, 232, 158, 239
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal BegrenzteMaskenMap()
		{
		}
		
		[LineNumberTable(280)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool removeEldestEntry(Map.Entry entry)
		{
			// Example: putting a 71st key makes size() 71, which is greater than 70, so the eldest
			// entry is dropped and 70 remain.
			return this.size() > 70;
		}
		
		[HideFromJava]
		protected BegrenzteMaskenMap(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
