/*
 * A checked exception that signals invalid validator data and carries only a message.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefer
{
    [Serializable]
	public class UngueltigePrueferDatenException : java.lang.Exception
	{
        /// <summary>
        /// A fixed serialVersionUID keeps Java serialization treating differently built copies of
        /// this class as compatible.
        /// </summary>
        private const long serialVersionUID = 5545863314231887325L;

        [LineNumberTable(new byte[] {159, 159, 105})]
        [MethodImpl(MethodImplOptions.NoInlining)]
		public UngueltigePrueferDatenException(string message) : base(message)
        {
        }

		/// <summary>
		/// This constructor serves .NET deserialization, and HideFromJava keeps it out of the Java
		/// view.
		/// </summary>
		[HideFromJava]
		protected UngueltigePrueferDatenException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
