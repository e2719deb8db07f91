/*
 * Abstract field descriptor built on FeldDeskriptorImpl, whose subclasses map an index array to a
 * concrete field instance; TopicArray uses that mapping for element access.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.runtime
{
    [Modifiers(Modifiers.Abstract | Modifiers.Super, true)]
    [Serializable]
    internal abstract class TopicField : FeldDeskriptorImpl
    {
        public abstract TopicField getInstance(int[] p0);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 7, 107 })]
        public TopicField(de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feldDeskriptorInterface, FeldDeskriptor feldDeskriptor, int[] indices) : base(feldDeskriptorInterface, feldDeskriptor, indices)
        {
        }

        /// <summary>
        /// Constructor used by .NET serialization; the base class restores all state.
        /// </summary>
        [HideFromJava]
        protected TopicField(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
