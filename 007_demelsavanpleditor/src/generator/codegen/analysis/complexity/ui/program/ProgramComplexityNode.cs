/*
 * A tree node that reports a program element's functional frequency and functional complexity, and
 * writes a new frequency back to that element. Every accessor goes through the element held by the
 * base node, and does nothing or returns null when no element is set.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.program
{
	using java = global::java;
    [Modifiers(Modifiers.Super, true)]
    internal class ProgramComplexityNode : ComplexityNode
    {
        [HideFromJava]
        static ProgramComplexityNode()
        {
            // Calls the base node's ClassInit when this type is first initialized.
            ComplexityNode.ClassInit();
        }

        public ProgramComplexityNode(ProgramComplexityNode parent, meta.MetaElement element, string name, javax.swing.Icon icon, string kode, bool frequencyEnabled)
            : base(parent, element, name, icon, kode, frequencyEnabled)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(51)]
        public virtual java.lang.Double getFrequency()
        {
            // A node without an element yields null rather than failing.
            return (getElement() == null) ? null : getElement().getFunctionalFrequency();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(74)]
        public virtual java.lang.Double getComplexity()
        {
            return (getElement() == null) ? null : getElement().getFunctionalComplexity();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
		{
			11,
			136,
			142
		})]
        public virtual void setFrequency(java.lang.Double b)
        {
            // With no element, the new frequency is silently discarded.
            if ((getElement() != null))
            {
                getElement().setFunctionalFrequency(b);
            }
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClassInit()
        {
        }
    }
}
