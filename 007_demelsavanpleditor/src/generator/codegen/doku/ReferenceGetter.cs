/*
 * Walks a check's specification tree as a visitor and collects each accessed field as
 * "<tbId>.<field value>" in a set. generateReferencedSet must run first, because it creates the
 * set and sets currTbId before traversal starts. getFeldNamen returns the set from the latest run,
 * or null before any run.
 */
using java = global::java;
using StringBuffer = global::java.lang.StringBuffer;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.codegen.doku
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class ReferenceGetter : de.melsavan.pleditor.generator.codegen.support.Traverser
    {
        private global::java.util.HashSet feldNamen;
        private string currTbId;

        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 184, 136, 135, 235, 60
    })]
        public ReferenceGetter()
            : base()
        {
            this.feldNamen = null;
            this.currTbId = "";
        }

        /// <summary>
        /// A new set is created on each call, so names from earlier checks do not accumulate.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        7, 103, 139, 145, 105
    })]
        public virtual void generateReferencedSet(MetaCustomPruefung pruefung)
        {
            MetaProgram spezifikation = pruefung.getMetaSpezifikation();
            this.feldNamen = new global::java.util.HashSet();
            this.currTbId = pruefung.getThemenbereich().getId();
            spezifikation.accept(this);
        }

        public virtual global::java.util.HashSet getFeldNamen()
        {
            return this.feldNamen;
        }

        /// <summary>
        /// The prefix is the check's own Themenbereich id, not the field's. Repeated accesses
        /// collapse into one set entry. Traversal then continues into the accessed field itself.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        21, 127, 33, 110
    })]
        public override void visitFieldAccess(MetaFieldAccess fieldAccess)
        {
            global::java.util.HashSet namen = this.feldNamen;
            namen.add(new StringBuffer().append(this.currTbId).append(".").append(fieldAccess.accessedField().value()).toString());
            fieldAccess.accessedField().accept(this);
        }

        /// <summary>
        /// No name is recorded here; the visit only descends into the material so that field
        /// accesses inside it are still collected.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            32, 206
        })]
        public override void visitMaterialAccess(MetaMaterialAccess materialAccess)
        {
            materialAccess.material().accept(this);
        }
    }
}
