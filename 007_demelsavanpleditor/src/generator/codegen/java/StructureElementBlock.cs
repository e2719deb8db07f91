/*
 * Builds a dotted scope path on a GetMerkmalFromAccess object while a structure traverser walks a
 * chain of value accesses. Each non-final element appends its field or array name to the outer
 * object's namespace. The final element is handed to a separate visitor instead of being appended.
 */
namespace de.melsavan.pleditor.generator.codegen.java {
    
    [IKVM.Attributes.SourceFileAttribute("GetMerkmalFromAccess.java")]
    internal class StructureElementBlock : global::java.lang.Object, de.melsavan.pleditor.generator.codegen.support.StructureTraverser.CodeBlock {
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
        internal GetMerkmalFromAccess outer;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private GetMerkmalFromAccess lastElementVisitor;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                143,
                238,
                160,
                124})]
        internal StructureElementBlock(GetMerkmalFromAccess outer, GetMerkmalFromAccess lastElementVisitor) {
            this.outer = outer;
            this.lastElementVisitor = lastElementVisitor;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                78,
                130,
                136,
                113,
                98,
                136,
                113,
                162,
                103,
                106,
                58,
                37,
                197,
                166,
                127,
                29})]
        public virtual void doForStructureElement(de.melsavan.pleditor.generator.meta.MetaValueAccess access) {
            string name;
            // Only field and array accesses carry a usable name; any other access kind counts as
            // an invalid structure element.
            if (access is de.melsavan.pleditor.generator.meta.MetaFieldAccess) {
                name = ((de.melsavan.pleditor.generator.meta.MetaFieldAccess)access).accessedField().value();
            }
            else if (access is de.melsavan.pleditor.generator.meta.MetaArrayAccess) {
                name = ((de.melsavan.pleditor.generator.meta.MetaArrayAccess)access).accessedArray().value();
            }
            else {
                // The error text shows the namespace as it stood before this element, pointing to
                // where the path broke.
                this.outer.error(access, (new global::java.lang.StringBuffer("ungueltiges Struktur-Element (Scope: ")).append(GetMerkmalFromAccess.accessMyNamespace(this.outer)).append(")").toString());
                // A placeholder name keeps the path growing, so later steps still run after an
                // error.
                name = "unresolvable";
            }
            GetMerkmalFromAccess target = this.outer;
            // Joins with a dot, e.g. namespace "root" and field "x" give "root.x", and a following
            // field "y" gives "root.x.y".
            GetMerkmalFromAccess.accessSetMyNamespace(target, (new global::java.lang.StringBuffer(global::java.lang.String.valueOf(GetMerkmalFromAccess.accessMyNamespace(this.outer))).append(".").append(name)).toString());
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                102,
                110})]
        public virtual void doForLastStructureElement(de.melsavan.pleditor.generator.meta.MetaValueAccess access) {
            // Goes through accept so the visitor's handler for the access's concrete type runs.
            access.accept(this.lastElementVisitor);
        }
    }
}
