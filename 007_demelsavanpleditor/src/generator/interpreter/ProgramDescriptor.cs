/*
 * Bundles what is needed to run one program: the program model, its parameter strings, an optional
 * plausibility element, and a reference field that is set after construction through setRefField.
 * Nothing is copied or checked, so the array and the models are shared with the caller.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.interpreter
{
    [Modifiers(Modifiers.Super, true)]
    internal class ProgramDescriptor : java.lang.Object
    {
        private MetaProgram program;
        private string[] parameters;
        private MetaElement plausiElement;
        /// <summary>
        /// Null until setRefField is called.
        /// </summary>
        private FeldDeskriptorInterface refField;

        public virtual string[] getParameters()
        {
            return this.parameters;
        }

        [LineNumberTable(92)]
        public virtual bool handleParametersAsLocalVars()
        {
            // Parameters count as local variables unless a plausibility element is present and is
            // a MetaCustomAblauf. The two-argument constructor leaves the element null, so such
            // descriptors always answer true.
            return this.plausiElement == null || !(this.plausiElement is MetaCustomAblauf);
        }

        public virtual MetaElement getPlausiElement()
        {
            return this.plausiElement;
        }

        public virtual FeldDeskriptorInterface getRefField()
        {
            return this.refField;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 8, 136, 103, 103, 103 })]
        public ProgramDescriptor(MetaProgram prog, string[] params_, MetaElement plausiElement)
        {
            this.program = prog;
            this.parameters = params_;
            this.plausiElement = plausiElement;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 5, 107 })]
        public ProgramDescriptor(MetaProgram prog, string[] params_) : this(prog, params_, null)
        {
        }

        public virtual MetaProgram getProgram()
        {
            return this.program;
        }

        public virtual void setRefField(FeldDeskriptorInterface feld)
        {
            this.refField = feld;
        }
    }
}
