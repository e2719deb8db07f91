/*
 * Backs an array over a TopicField, so runtime code can read lengths and elements and add or
 * remove sub-records in the current record of a PlausiRuntimeContext. Appending and deleting
 * prefer an ExtendedSatzInterface, which receives a descriptor directly. For other record types
 * they fall back to index arithmetic and act only on dimensions declared as -1. Length lookups
 * also feed a frequency statistic when running under a TestPlausiKontext, and exceptions raised
 * while editing are mapped to Java exceptions and rethrown wrapped in a RuntimeException.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.melsavan.pleditor.generator.interpreter;
using de.melsavan.pleditor.generator.runtime.plausi;
using de.melsavan.pleditor.generator.test.runtime;

namespace de.melsavan.pleditor.generator.runtime
{
    [Modifiers(Modifiers.Super, true)]
    [Implements(new string[] { "java.io.Serializable" })]
    internal class TopicArray : Array, java.io.Serializable.__Interface
    {
        // Descriptor that every operation here asks for lengths, elements and the sub-record to
        // edit.
        private TopicField field;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 28, 137, 103 })]
        public TopicArray(int[] dimensions, TopicField field) : base(dimensions)
        {
            this.field = field;
        }

        [System.Obsolete]
        public virtual void initVorAblauf(PlausiRuntimeContext context, Value[] values)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void appendSubsatz(PlausiRuntimeContext context, int[] indices)
        {
            try
            {
                SatzInterface satz = this.field.getSubSatz(context.getSatz());
                if (satz is ExtendedSatzInterface)
                {
                    GenericFieldDescriptor descriptor = new GenericFieldDescriptor(this.field.getFeldDeskriptor(), indices, (FeldDeskriptorImpl)this.field.getVorgaenger());
                    ((ExtendedSatzInterface)satz).appendSatz(descriptor);
                }
                else
                {
                    // Fallback path: the new element goes after the existing ones. For indices {2}
                    // with three elements present, depth is 1, length is 3 and the descriptor
                    // targets {2, 3}; with null or empty indices it targets {length}.
                    int depth = (indices != null && indices.Length > 0) ? indices.Length : 0;
                    int[] dimensions = ((FeldDeskriptorExt)this.field.getFeldDeskriptor()).getDimension();
                    int length = satz.getLaenge(this.field, depth > 0 ? indices : null);
                    int[] fullIndices = new int[depth + 1];
                    if (depth > 0)
                    {
                        System.Array.Copy(indices, fullIndices, depth);
                    }
                    fullIndices[depth] = length;
                    GenericFieldDescriptor descriptor = new GenericFieldDescriptor(this.field.getFeldDeskriptor(), fullIndices, (FeldDeskriptorImpl)this.field.getVorgaenger());
                    // The sub-record is requested only when the dimension at the new depth is
                    // declared as -1; otherwise nothing happens, and a depth beyond the declared
                    // dimensions is skipped as well.
                    if (depth < dimensions.Length && dimensions[depth] == -1)
                    {
                        satz.getSubSatz(descriptor);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions the mapper cannot turn into a Java exception are rethrown unchanged;
                // all others, checked or not, are wrapped in a RuntimeException.
                java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
                if (mapped == null)
                {
                    throw;
                }
                throw new java.lang.RuntimeException(mapped);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void deleteSubsatz(PlausiRuntimeContext context, int[] indices)
        {
            // Built before the try block, so a failure here propagates without being wrapped.
            GenericFieldDescriptor descriptor = new GenericFieldDescriptor(this.field.getFeldDeskriptor(), indices, (FeldDeskriptorImpl)this.field.getVorgaenger());
            try
            {
                SatzInterface satz = this.field.getSubSatz(context.getSatz());
                if (satz is ExtendedSatzInterface)
                {
                    ((ExtendedSatzInterface)satz).removeSatz(descriptor);
                }
                else
                {
                    int[] dimensions = ((FeldDeskriptorExt)this.field.getFeldDeskriptor()).getDimension();
                    if (indices != null && indices.Length > 0)
                    {
                        int last = indices.Length - 1;
                        // Only the last index position is checked against the dimensions. The
                        // sub-record is blanked with its empty value rather than removed, and null
                        // or empty indices leave the record untouched.
                        if (last >= 0 && last < dimensions.Length && dimensions[last] == -1)
                        {
                            satz.setLeerWert(descriptor);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
                if (mapped == null)
                {
                    throw;
                }
                throw new java.lang.RuntimeException(mapped);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override int getLengthOfDimensionImpl(PlausiRuntimeContext context, int[] indices)
        {
            int length = this.field.getLaenge(context.getSatz(), indices);
            // Under test, each length read is recorded against the field's hierarchy string, so
            // the statistic grows with every lookup.
            if (context.getPlausiKontext() != null && context.getPlausiKontext() is TestPlausiKontext)
            {
                ((TestPlausiKontext)context.getPlausiKontext()).fuegeDatastructureFrequenzHinzu(this.field.hierarchyAsString(), new java.lang.Long(length));
            }
            return length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(201)]
        protected internal override object getElementImpl(PlausiRuntimeContext context, int[] indices)
        {
            // Returns the field instance for these indices rather than a Value; the context is not
            // used.
            return this.field.getInstance(indices);
        }
    }
}
