/*
 * Plausibility context that routes runtime, frequency and data-structure frequency values into one
 * RuntimeInfos created with the object. Each add method forwards its arguments unchanged.
 * getRuntimeInfos returns that same instance, so a caller can read or store everything collected
 * so far, for example through RuntimeInfosUtil.storeRuntimeInfos.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using de.melsavan.pleditor.generator.runtime.plausi;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.test.runtime
{
	[Modifiers(Modifiers.Super, true)]
	internal class TestPlausiKontext : de.melsavan.pleditor.generator.runtime.plausi.PlausiKontext
	{
		private RuntimeInfos runtimeInfos;
		
		[LineNumberTable(new byte[] { 24, 111 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void fuegeDatastructureFrequenzHinzu(string key, java.lang.Long frequenz)
		{
			runtimeInfos.fuegeDatastructureFrequenzHinzu(key, frequenz);
		}
		
		[LineNumberTable(new byte[] { 159, 180, 232, 57, 231, 72, 107 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TestPlausiKontext()
		{
			runtimeInfos = null;
			runtimeInfos = new RuntimeInfos();
		}
		
		[LineNumberTable(new byte[] { 159, 191, 111 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void fuegeLaufzeitHinzu(string programmName, java.lang.Long laufzeit)
		{
			runtimeInfos.fuegeLaufzeitHinzu(programmName, laufzeit);
		}
		
		[LineNumberTable(new byte[] { 13, 112 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void fuegeFrequenzHinzu(string programmName, string frequencyId, java.lang.Long frequenz)
		{
			runtimeInfos.fuegeFrequenzHinzu(programmName, frequencyId, frequenz);
		}
		
		public virtual RuntimeInfos getRuntimeInfos()
		{
			// Returns the live instance, not a snapshot, so later additions stay visible to the
			// caller.
			return runtimeInfos;
		}
	}
}
