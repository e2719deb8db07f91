/*
 * Unchecked exception signalling that a Value cannot be converted to the requested kind.
 * MaterialValueSet's conversions throw it, and SupportLib.checkType catches it to report a failed
 * check. The constructors without a message use "value conversion failed". The protected
 * constructor rebuilds the exception during .NET serialization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	[Serializable]
	[Modifiers(Modifiers.Super)]
	internal class ValueConversionException : RuntimeException
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			11, 105
		})]
		public ValueConversionException(string msg) : base(msg)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 191, 109
		})]
		public ValueConversionException() : base("value conversion failed")
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			25, 110
		})]
		public ValueConversionException(System.Exception t) : base("value conversion failed", t)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			39, 106
		})]
		public ValueConversionException(string msg, System.Exception t) : base(msg, t)
		{
		}

		[HideFromJava]
		protected ValueConversionException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// Holds the same text that the message-less constructors pass as a literal.
		/// </summary>
		private const string DEFAULT_MSG = "value conversion failed";
	}
}
