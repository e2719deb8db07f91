/*
 * Checked exception for a malformed VOSZ string; parseVOSZ throws it with a message, and pruefe
 * converts that message into a "1000" result. The constructors cover no arguments, a message, a
 * cause, and a message with a cause.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.adapter.exceptions
{
    [Serializable]
    public class VOSZValidateException : java.lang.Exception
    {
        /// <summary>
        /// Java serialization version identifier; keep it unchanged so that existing serialized
        /// forms stay compatible.
        /// </summary>
        private const long serialVersionUID = 675992805271359536L;

        [LineNumberTable(new byte[]
        {
            159, 163, 104
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VOSZValidateException()
        {
        }
        
        /// <summary>
        /// The cause is a .NET Exception, passed through to the base class.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159, 171, 106
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VOSZValidateException(string arg0, Exception arg1)
            : base(arg0, arg1)
        {
        }

        /// <summary>
        /// Restores the exception from .NET serialized data; this constructor is hidden from Java
        /// callers.
        /// </summary>
        [HideFromJava]
        protected VOSZValidateException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        [LineNumberTable(new byte[]
        {
            159, 178, 105
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VOSZValidateException(string arg0)
            : base(arg0)
        {
        }

        [LineNumberTable(new byte[]
        {
            159, 185, 105
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VOSZValidateException(Exception arg0)
            : base(arg0)
        {
        }
    }
}
