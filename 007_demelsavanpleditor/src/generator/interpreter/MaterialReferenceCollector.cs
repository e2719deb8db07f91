/*
 * Walks a plausibility model to build a map from each material-reference name to the name of the
 * material description it points at. The walk goes from the plausibility to its topic areas, and
 * from each topic area to its material references. Every reference visited writes into the map
 * handed in by the caller, so the caller sees the finished result once accept returns. A reference
 * name may appear more than once only if it points to the same material each time.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.interpreter
{
    [SourceFile("PlausiMaterialNameResolver.java")]
    internal class MaterialReferenceCollector : AbstractElementVisitor
    {
        [Modifiers(Modifiers.Final)]
        internal PlausiMaterialNameResolver resolver;
        /// <summary>
        /// Belongs to the caller and is filled in place.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private HashMap materialNamen;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 143, 238, 160, 69 })]
        internal MaterialReferenceCollector(PlausiMaterialNameResolver resolver, HashMap materialNamen)
        {
            this.resolver = resolver;
            this.materialNamen = materialNamen;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 24, 110 })]
        public override void visitPlausibilisierung(MetaPlausibilisierung plausi)
        {
            base.visitElements(plausi.getThemenbereiche());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 29, 103, 140, 145, 114, 169, 106, 112, 31, 6, 235, 70, 110 })]
        public override void visitTBMaterialReferenz(MetaTBMaterialReferenz tBMaterialReferenz)
        {
            string name = tBMaterialReferenz.getName();
            string name2 = tBMaterialReferenz.getMaterialbeschreibung().getName();
            // A name already seen with the same material is accepted and simply written again. For
            // example, reference R for material M seen twice leaves R→M, but R for M and then R
            // for N throws with both material names in the message.
            if (this.materialNamen.containsKey(name))
            {
                string text = (string)this.materialNamen.get(name);
                if (!text.Equals(name2))
                {
                    throw new IllegalArgumentException(new StringBuffer("Name der Materialreferenz '").append(name).append("' nicht eindeutig. Wird für Referenz auf die Materialen '").append(text).append("' und '").append(name2).append("' verwendet").toString());
                }
            }
            this.materialNamen.put(name, name2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 49, 110 })]
        public override void visitThemenbereich(MetaThemenbereich themenbereich)
        {
            base.visitElements(themenbereich.getMaterialreferenzen());
        }
    }
}
