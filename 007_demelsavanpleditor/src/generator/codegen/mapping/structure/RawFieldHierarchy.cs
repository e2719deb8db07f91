/*
 * Records dotted paths for raw sets and raw field groups in a raw data set, and lists them as
 * structure names. Raw sets start from an empty stack. Groups nest under their parent set or group
 * by pushing their name while their children are visited. Plain raw fields get no entry, so
 * getHierarchieFor returns "" for them, and MappingMeta uses the field's own hierarchyAsString in
 * its place.
 */
namespace de.melsavan.pleditor.generator.codegen.mapping.structure
{
    internal class RawFieldHierarchy : MetaFieldHierarchy
    {
        public RawFieldHierarchy()
            : base()
        {
        }

        public virtual void init(de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet dataSet)
        {
            hierarchieFelder = new global::java.util.HashMap();
            aktuelleFeldhierarchie = new global::java.util.Stack();
            aktuelleHierarchiestufe = 1;
            dataSet.accept(this);
        }

        public override void visitRawDataSet(de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet dataSet)
        {
            // Top-level raw fields are visited before the sets, but visitRawField records nothing
            // for them.
            visitElements(dataSet.getListOfRawField());
            visitElements(dataSet.getListOfRawSet());
        }

        public override void visitRawSet(de.melsavan.pleditor.generator.meta.generated.MetaRawSet rawSet)
        {
            // Clears any names that are still open, so that every set's path starts with the set's
            // own name.
            while (!aktuelleFeldhierarchie.isEmpty())
            {
                aktuelleFeldhierarchie.pop();
            }
            hierarchieFelder.put(rawSet, getFeldHierarchie(rawSet.getName()));
            aktuelleFeldhierarchie.push(rawSet.getName());
            aktuelleHierarchiestufe = 1;
            string hierarchy = getHierarchieFor(rawSet);
            structureFieldNames.add(hierarchy);
            visitElements(rawSet.getListOfRawField());
            aktuelleFeldhierarchie.pop();
            aktuelleHierarchiestufe = 1;
        }

        public override void visitRawField(de.melsavan.pleditor.generator.meta.generated.MetaRawField rawField)
        {
        }

        public override void visitRawFieldGroup(de.melsavan.pleditor.generator.meta.generated.MetaRawFieldGroup group)
        {
            // The group's path uses the enclosing names before the group's own name is pushed: a
            // group G in set R gets "R.G", and a field group inside it gets "R.G.<name>".
            hierarchieFelder.put(group, getFeldHierarchie(group.getName()));
            aktuelleFeldhierarchie.push(group.getName());
            aktuelleHierarchiestufe++;
            string hierarchy = getHierarchieFor(group);
            structureFieldNames.add(hierarchy);
            visitElements(group.getListOfRawField());
            // Pops the group's name and lowers the level again, so sibling elements see the same
            // nesting as before the group.
            aktuelleFeldhierarchie.pop();
            aktuelleHierarchiestufe--;
        }
    }
}
