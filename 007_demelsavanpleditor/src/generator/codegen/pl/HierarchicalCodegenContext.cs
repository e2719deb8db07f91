/*
 * Produces fresh variable names for generated code. Each call joins the fixed prefix to a counter
 * held by this instance and then advances the counter, so successive calls get distinct names. Two
 * separate instances produce the same sequence.
 */
using System;
using de.melsavan.pleditor.generator.codegen;

namespace de.melsavan.pleditor.generator.codegen.pl
{
	
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class HierarchicalCodegenContext : global::java.lang.Object
	{
		
		private const System.String generatedVariablePrefix = "var__";
		private int nextNumOfVar;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 187, 136, 103})]
		public HierarchicalCodegenContext()
		{
			// Starting at 1 makes the first name var__1.
			this.nextNumOfVar = 1;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(52)]
		public virtual System.String getNextGeneratedVariable()
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer(generatedVariablePrefix);
			int number = this.nextNumOfVar;
			// The number is read before the increment, so the second call returns var__2.
			this.nextNumOfVar = number + 1;
			return buffer.append(number).toString();
		}
	}
}
