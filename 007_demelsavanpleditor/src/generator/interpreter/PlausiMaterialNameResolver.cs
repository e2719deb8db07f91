/*
 * Resolves material-reference names to material names for one plausibility model. The constructor
 * runs a MaterialReferenceCollector over the model once and keeps the map that it fills. An
 * ambiguous reference name therefore fails construction with IllegalArgumentException, and every
 * later lookup is a plain map read.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using SourceFile = IKVM.Attributes.SourceFileAttribute;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.runtime;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.interpreter
{
    [Modifiers(Modifiers.Super, true)]
    internal class PlausiMaterialNameResolver : java.lang.Object, MaterialNameResolver
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private HashMap materialNamen;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 18, 134, 232, 98, 135 })]
        private HashMap initHashMap(MetaPlausibilisierung plausi)
        {
            HashMap hashMap = new HashMap();
            MaterialReferenceCollector collector = new MaterialReferenceCollector(this, hashMap);
            plausi.accept(collector);
            return hashMap;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 177, 136, 109 })]
        public PlausiMaterialNameResolver(MetaPlausibilisierung plausi)
        {
            this.materialNamen = this.initHashMap(plausi);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 187, 139, 176, 142, 191, 11, 146 })]
        public virtual string getMaterialName(string reference, FeldDeskriptorImpl context)
        {
            // Null and empty references are refused first, and names absent from the map next. The
            // field context does not take part in the lookup.
            if (reference == null || reference.Length == 0)
            {
                throw new IllegalArgumentException("Name der Material-Refrenz erforderlich");
            }
            if (!this.materialNamen.containsKey(reference))
            {
                throw new IllegalArgumentException(new StringBuffer("Material-Refrenz ").append(reference).append(" unbekannt").toString());
            }
            return (string)this.materialNamen.get(reference);
        }
    }
}
