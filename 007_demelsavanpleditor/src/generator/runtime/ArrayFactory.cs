/*
 * Creates, for each requested element, a new GenericArray of a fixed length whose own elements
 * come from another ArrayElementFactory. Nesting these factories describes arrays of several
 * dimensions, one factory per level. The foo method builds such a nested array and reads one inner
 * element.
 */
using System;
using de.melsavan.pleditor.generator.runtime;

namespace de.melsavan.pleditor.generator.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class ArrayFactory : global::java.lang.Object, ArrayElementFactory
	{
		//
		// constructors
		//
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(new byte[] {
			4, 232, 48, 103, 231, 82, 103, 103
		})]
		public ArrayFactory(int elementLength, ArrayElementFactory elementFactory) : base()
		{
			this.newElementLength = 0;
			this.newElementFactory = null;
			// The stored length and factory are reused unchanged for every element this factory
			// creates.
			this.newElementLength = elementLength;
			this.newElementFactory = elementFactory;
		}
		
		//
		// instance methods
		//
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(new byte[] {
			17, 102, 38
		})]
		public virtual object createElement(PlausiRuntimeContext context, int index)
		{
			// The context and index are ignored, so every element gets a fresh array with the same
			// shape as its siblings.
			return new GenericArray(this.newElementLength, this.newElementFactory);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(new byte[] {
			24, 149, 127, 2
		})]
		public virtual void foo()
		{
			// Three levels of 5, 10 and 5. The innermost factory is null, and the read reaches
			// outer index 1, then 4, then 4.
			GenericArray array = new GenericArray(5, new ArrayFactory(10, new ArrayFactory(5, null)));
			((GenericArray) ((GenericArray) array.get(null, 1)).get(null, 4)).get(null, 4);
		}
		
		//
		// fields
		//
		private int newElementLength;
		private ArrayElementFactory newElementFactory;
	} /* class ArrayFactory */
	
}
