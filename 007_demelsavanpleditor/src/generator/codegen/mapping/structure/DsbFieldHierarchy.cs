/*
 * Records a dotted path for every field and record type of a DSB object, and also lists the paths
 * of the record types and array-like structures. A visit walks the record types, and a stack of
 * enclosing structure names, together with the current level, tracks nesting from each field's
 * level number. Fields of type "Str", "Wfgr" or "VKWG" open a structure that holds the fields
 * after them until a field with a lower level number appears. Only the record types and the "Wfgr"
 * and "VKWG" fields are added to structureFieldNames.
 */
namespace de.melsavan.pleditor.generator.codegen.mapping.structure
{
    internal class DsbFieldHierarchy : MetaFieldHierarchy
    {
        public DsbFieldHierarchy()
            : base()
        {
        }

        public virtual void init(de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt dsbObjekt)
        {
            // Creates a new map and a new stack on each call, so one instance can be initialised
            // again. structureFieldNames is not cleared here, so names from earlier calls remain.
            hierarchieFelder = new global::java.util.HashMap();
            aktuelleFeldhierarchie = new global::java.util.Stack();
            aktuelleHierarchiestufe = 1;
            if (dsbObjekt != null)
            {
                dsbObjekt.accept(this);
            }
        }

        private bool istStructurTyp(string typ)
        {
            bool result = false;
            if (global::java.lang.String.instancehelper_equals("Str", typ) || global::java.lang.String.instancehelper_equals("Wfgr", typ) || global::java.lang.String.instancehelper_equals("VKWG", typ))
            {
                result = true;
            }
            return result;
        }

        private bool istArrayTyp(string typ)
        {
            bool result = false;
            if (global::java.lang.String.instancehelper_equals("Wfgr", typ) || global::java.lang.String.instancehelper_equals("VKWG", typ))
            {
                result = true;
            }
            return result;
        }

        public override void visitDsbObjekt(de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt dsbObjekt)
        {
            if (dsbObjekt.getComps() != null)
            {
                dsbObjekt.getComps().accept(this);
            }
        }

        public override void visitDsbComps(de.melsavan.pleditor.generator.meta.generated.MetaDsbComps comps)
        {
            visitElements(comps.getCompList());
            visitElements(comps.getSatzList());
        }

        public override void visitEinzelfeld(de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld feld)
        {
            // This loop closes the structures that the field no longer belongs to. Suppose record
            // type S holds A (level 1, "Str"), then B (level 2), then C (level 1). A gets the path
            // "S.A" and raises the level to 2, and B gets "S.A.B". For C the loop pops A, so C
            // gets "S.C".
            while (aktuelleHierarchiestufe > feld.getStufenNr())
            {
                aktuelleFeldhierarchie.pop();
                aktuelleHierarchiestufe--;
            }
            // The path is built before the field itself is pushed, so a structure's path does not
            // contain its own name twice.
            hierarchieFelder.put(feld, getFeldHierarchie(feld.getName()));
            if (istStructurTyp(feld.getTyp()))
            {
                aktuelleFeldhierarchie.push(feld.getName());
                // The fields after a structure belong to it only while their level numbers are
                // greater than the structure's own number.
                aktuelleHierarchiestufe = (short)(feld.getStufenNr() + 1);
                if (istArrayTyp(feld.getTyp()))
                {
                    string hierarchy = getHierarchieFor(feld);
                    structureFieldNames.add(hierarchy);
                }
            }
        }

        public override void visitSatzart(de.melsavan.pleditor.generator.meta.generated.MetaSatzart satzart)
        {
            // A record type always starts from an empty stack, because any structures left open by
            // the previous record type's last fields must not prefix its paths.
            while (!aktuelleFeldhierarchie.isEmpty())
            {
                aktuelleFeldhierarchie.pop();
            }
            hierarchieFelder.put(satzart, getFeldHierarchie(satzart.getName()));
            aktuelleFeldhierarchie.push(satzart.getName());
            aktuelleHierarchiestufe = 1;
            string hierarchy = getHierarchieFor(satzart);
            structureFieldNames.add(hierarchy);
            visitElements(satzart.getFelder());
            // Pops the record type name and resets the level, so that top-level fields visited
            // later get no prefix.
            aktuelleFeldhierarchie.pop();
            aktuelleHierarchiestufe = 1;
        }
    }
}
