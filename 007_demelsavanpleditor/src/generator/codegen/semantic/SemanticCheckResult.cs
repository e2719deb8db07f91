/*
 * Gathers the symbol objects that subclasses or same-assembly code report, and lets readers walk
 * them only through an iterator. The set is created empty in the constructor, so iterating before
 * any addition yields nothing.
 */
using System;
using de.melsavan.pleditor.generator.codegen;

namespace de.melsavan.pleditor.generator.codegen.semantic
{
	
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class SemanticCheckResult : global::java.lang.Object
	{
		
		protected internal global::java.util.HashSet verwendeteSymbole;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 191, 232, 57, 231, 72, 107})]
		public SemanticCheckResult()
		{
			this.verwendeteSymbole = null;
			this.verwendeteSymbole = new global::java.util.HashSet();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(61)]
		public virtual global::java.util.Iterator getVerwendeteSymbole()
		{
			// The order follows java.util.HashSet and is not the insertion order.
			return this.verwendeteSymbole.iterator();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{22, 109})]
		protected internal virtual void addVerwendetesSymbole(System.Object symbol)
		{
			// Symbols that are equal by equals and hashCode are stored once, so reporting the same
			// symbol repeatedly leaves a single entry.
			this.verwendeteSymbole.add(symbol);
		}
	}
}
