/*
 * A checked exception for invalid data. It is created with a message alone or with a message and
 * the exception that caused it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	[Serializable]
	public class UngueltigeDatenException : java.lang.Exception
	{
        private const long serialVersionUID = 1L;

        [LineNumberTable(new byte[] {159, 160, 105})]
        [MethodImpl(MethodImplOptions.NoInlining)]
		public UngueltigeDatenException(string message) : base(message)
        {
        }

        /// <summary>
        /// The throwable goes to the base constructor, which keeps it as the cause.
        /// </summary>
        [LineNumberTable(new byte[] {159, 172, 106})]
        [MethodImpl(MethodImplOptions.NoInlining)]
		public UngueltigeDatenException(string message, System.Exception throwable) : base(message, throwable)
        {
        }

		/// <summary>
		/// This constructor is used by .NET deserialization and is hidden from Java callers.
		/// </summary>
		[HideFromJava]
		protected UngueltigeDatenException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
