/*
 * Wraps another Parser: the constructor checks that the given target is null or a Parser and keeps
 * it in a private field. The class also declares static slots for java.lang.Class references and
 * IKVM.Runtime method handles, whose generic arguments fix the types each handle works with.
 */
using System;

namespace de.melsavan.pleditor.generator.parser.speclanguage
{
	[global::IKVM.Attributes.SourceFile("Parser.java")]
	internal partial class Parser : global::java.lang.Object
	{
		/// <summary>
		/// Holds the target given to the constructor; it is typed as object, but the constructor
		/// only lets null or a Parser reach it.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private object parser;
		
		internal static global::java.lang.Class parserClass;
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;
		
		internal static global::java.lang.Class helperClass1;
		
		internal static global::java.lang.Class helperClass2;
		
		/// <summary>
		/// The MH and MHV fields are typed handles from IKVM.Runtime; their generic arguments fix
		/// the signature each one is used with.
		/// </summary>
		internal static global::IKVM.Runtime.MH<object, int> intHandle1;
		
		internal static global::IKVM.Runtime.MH<object, int> intHandle2;
		
		internal static global::IKVM.Runtime.MH<object, int> intHandle3;
		
		internal static global::IKVM.Runtime.MH<object, int> intHandle4;
		
		internal static global::IKVM.Runtime.MH<object, object> objectHandle;
		
		internal static global::IKVM.Runtime.MHV<global::de.melsavan.pleditor.generator.meta.MetaElement, int, int, int, int> metaElementHandle1;
		
		internal static global::java.lang.Class helperClass3;
		
		internal static global::IKVM.Runtime.MH<object, int> intHandle5;
		
		internal static global::IKVM.Runtime.MH<object, int> intHandle6;
		
		internal static global::IKVM.Runtime.MH<int, int, int, int, int, object, object> factoryHandle1;
		
		internal static global::IKVM.Runtime.MH<object, global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange> rangeGetterHandle;
		
		internal static global::IKVM.Runtime.MHV<object, string, object> stringSetterHandle;
		
		internal static global::IKVM.Runtime.MHV<object, global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange> rangeSetterHandle;
		
		internal static global::IKVM.Runtime.MHV<global::de.melsavan.pleditor.generator.meta.MetaElement, int, int> metaElementHandle2;
		
		internal static global::IKVM.Runtime.MHV<object, bool> boolSetterHandle;
		
		internal static global::IKVM.Runtime.MH<object, bool> boolGetterHandle;
		
		internal static global::IKVM.Runtime.MH<int, int, int, object, object> factoryHandle2;
		
		internal static global::IKVM.Runtime.MHV<object> actionHandle;
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 157, 32, 79, 104, 103 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal Parser(object target)
		{
			object checkedTarget = target;
			// A null target skips the cast and is stored as it is, so the wrapped parser may be
			// null.
			if (target != null)
			{
				// The cast throws when the target is not a Parser, so a wrongly typed target stops
				// construction before any field is set.
				checkedTarget = (Parser)checkedTarget;
			}
			// The uncast argument is stored, but once the cast has succeeded it refers to the same
			// Parser object.
			this.parser = target;
		}
	}
}
