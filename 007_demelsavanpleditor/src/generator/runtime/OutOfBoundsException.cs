/*
 * Unchecked runtime exception for out-of-bounds conditions. Constructors without a message use the
 * text "out of bounds". The protected constructor supports .NET deserialization.
 */
using de.melsavan.pleditor.generator.runtime;
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	[Serializable]
	internal class OutOfBoundsException : RuntimeException
	{
		public OutOfBoundsException([In] string message)
			: base(message)
		{
		}

		public OutOfBoundsException()
			: base("out of bounds")
		{
		}

		/// <summary>
		/// Wrapping a cause keeps the default message rather than taking the cause's message.
		/// </summary>
		public OutOfBoundsException([In] System.Exception cause)
			: base("out of bounds", cause)
		{
		}

		public OutOfBoundsException([In] string message, [In] System.Exception cause)
			: base(message, cause)
		{
		}

		[HideFromJava]
		protected OutOfBoundsException(SerializationInfo s, StreamingContext c) : base(s, c)
		{
		}

		private const global::System.String DEFAULT_MSG = "out of bounds";
	}
}
