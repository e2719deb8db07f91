/*
 * Walks a MetaThemenbereich tree and records where each field whose class is itself a
 * MetaThemenbereich sits in the nesting. init resets the map, the name stack and the level, then
 * accept drives visitThemenbereich and visitTBFeld recursively, and the stack and level always
 * describe the path to the field being visited.
 */
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
namespace de.melsavan.pleditor.generator.codegen.mapping.structure {
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synchronized)]
internal class TbFieldHierarchy : MetaFieldHierarchy {
#pragma warning disable 1591
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[System.Runtime.CompilerServices.SpecialName]
public static void ensureInitialized() { }

public TbFieldHierarchy() {}

/// <summary>
/// A second call discards the earlier map, stack and level; structureFieldNames is not reset here.
/// </summary>
public virtual void init(MetaThemenbereich themenbereich) {
    hierarchieFelder = new global::java.util.HashMap();
    aktuelleFeldhierarchie = new global::java.util.Stack();
    aktuelleHierarchiestufe = 1;
    themenbereich.accept(this);
}

public override void visitTBFeld(MetaTBFeld feld) {
    // Every visited field must be a MetaCustomTBFeld or the cast throws, and fields whose class is
    // not a MetaThemenbereich are skipped.
    MetaCustomTBFeld customFeld = (MetaCustomTBFeld)feld;
    if (customFeld.getKlasse() is MetaThemenbereich) {
        // Taken before the push, while the stack still holds only the enclosing fields.
        hierarchieFelder.put(customFeld, getFeldHierarchie(customFeld.getName()));
        aktuelleFeldhierarchie.push(customFeld.getName());
        aktuelleHierarchiestufe++;
        if (customFeld.getListe()) {
            string hierarchie = getHierarchieFor(customFeld);
            structureFieldNames.add(hierarchie);
        }
        visitElements(((MetaThemenbereich)customFeld.getKlasse()).getFelder());
        // Pop and decrement undo the push and increment once the nested fields are done, so stack
        // depth and level stay paired.
        aktuelleFeldhierarchie.pop();
        aktuelleHierarchiestufe--;
    }
}

public override void visitThemenbereich(MetaThemenbereich themenbereich) {
    visitElements(themenbereich.getFelder());
}

[IKVM.Attributes.HideFromJava]
static TbFieldHierarchy() {
    MetaFieldHierarchy.ensureInitialized();
}
#pragma warning restore 1591
}
}
