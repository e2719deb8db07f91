/*
 * Unchecked exception carrying a message and, optionally, the exception that caused it. Because it
 * extends RuntimeException, callers need not declare it.
 */
using System;
using Debug = System.Diagnostics.Debug;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.parser
{
	[Serializable]
	[Modifiers(Modifiers.Super, true)]
	internal class ResolveException:java.lang.RuntimeException
	{
		[LineNumberTable(new byte[] { 159, 181, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResolveException(System.String msg)
			: base(msg)
		{
		}
		
		[LineNumberTable(new byte[] { 159, 181, 106 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResolveException(System.String msg, java.lang.Exception e)
			: base(msg, e)
		{
		}
		
		/// <summary>
		/// Constructor that .NET serialization uses to rebuild an instance, to go with the
		/// Serializable attribute.
		/// </summary>
		[HideFromJava]
		protected ResolveException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
