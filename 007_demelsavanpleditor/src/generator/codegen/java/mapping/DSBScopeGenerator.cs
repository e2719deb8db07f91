/*
 * Builds a `ScopeImpl` of symbol descriptors for a `MetaDsbObjekt`. Level-1 component fields are
 * visited first, then the record types. `stack` holds the names of the enclosing record and
 * structure fields, and `namespaceGenerator` turns it into each symbol's namespace. The structure
 * prefix set by `visitSatzart` is prepended to the `Merkmal` of structure fields found inside that
 * record.
 */
#pragma warning disable 1591, 0672, 0109, 0219, 0162

namespace de.melsavan.pleditor.generator.codegen.java.mapping
{
    internal class DSBScopeGenerator : global::de.melsavan.pleditor.generator.codegen.java.mapping.util.ScopeGenerator
    {
        /// <summary>
        /// Accumulates every symbol defined during `generate`, and is returned from it.
        /// </summary>
        private global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl scope;

        /// <summary>
        /// Holds the names of enclosing containers. Every push in this class is matched by a pop
        /// after the children are visited, so the stack is back to its prior depth after each
        /// visit.
        /// </summary>
        private global::java.util.Stack stack;

        public DSBScopeGenerator()
            : base()
        {
            this.scope = new global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl();
            this.stack = new global::java.util.Stack();
        }

        public virtual global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl generate(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt dsbObjekt)
        {
            // Components come before record types, so their symbols enter the scope first.
            this.visitElementsStufe1(dsbObjekt.getComps().getCompList());
            this.visitElements(dsbObjekt.getComps().getSatzList());
            return this.scope;
        }

        protected internal virtual void visitElementsStufe1(global::java.util.Iterator it)
        {
            global::System.Diagnostics.Debug.Assert(it != null, "Iterator ist null");
            while (it.hasNext())
            {
                global::de.melsavan.pleditor.generator.meta.MetaElement elem = (global::de.melsavan.pleditor.generator.meta.MetaElement)it.next();
                // Null elements, elements that are not custom single fields, and fields deeper
                // than level 1 are skipped. Deeper fields are reached only through their parent
                // structure in `visitEinzelfeld`.
                if (elem != null && elem is global::de.melsavan.pleditor.generator.meta.MetaCustomEinzelfeld && ((global::de.melsavan.pleditor.generator.meta.MetaCustomEinzelfeld)elem).getStufenNr() == 1)
                {
                    elem.accept(this);
                }
            }
        }

        public override void visitEinzelfeld(global::de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld einzelfeld)
        {
            // The namespace is computed before this field's own name is pushed, so the field lives
            // in its parent's namespace while its children get one that includes it.
            string @namespace = this.namespaceGenerator(this.stack);
            string name = de.melsavan.pleditor.generator.codegen.mapping.MappingUtil.encodeName(einzelfeld.getName());

            global::de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptor sym = new global::de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptor();
            sym.setIsString(true);
            sym.setDisplayName(name);
            sym.setIsTbField(true);
            sym.setIsArray(false);
            // Plain fields and structure types other than `Wfgr` and `VKWG` keep dimension {0} and
            // are not arrays.
            int[] dimension = new[] { 0 };
            string typ = einzelfeld.getTyp();
            if (de.melsavan.pleditor.generator.codegen.support.DSBStructureBuilder.istStrukturTyp(typ))
            {
                if (typ.Equals("Str"))
                {
                    dimension = new[] { 0 };
                }
                else if (typ.Equals("Wfgr"))
                {
                    sym.setIsArray(true);
                    int count = 0;
                    // The count is the text before the first blank of the internal type, e.g. "12
                    // …" gives 12. Without a blank, or with a blank at index 0, the count stays 0.
                    // A non-numeric prefix makes `parseInt` throw.
                    int blankIndex = einzelfeld.getTypIntern().IndexOf(' ');
                    if (blankIndex > 0)
                    {
                        string s = einzelfeld.getTypIntern().Substring(0, blankIndex);
                        count = global::java.lang.Integer.parseInt(s);
                    }
                    dimension = new[] { count };
                }
                else if (typ.Equals("VKWG"))
                {
                    sym.setIsArray(true);
                    // A dimension of -1 is used for `VKWG`, as for records in `visitSatzart`.
                    dimension = new[] { -1 };
                }
                this.stack.push(name);
                // Children are defined before this structure's own symbol, which is added only at
                // the end of the method.
                this.visitElements(((global::de.melsavan.pleditor.generator.meta.MetaCustomEinzelfeld)(object)einzelfeld).getCompList());
                sym.setFieldReferencesTb(true);
                // The `Merkmal` combines the current record prefix with the field name, e.g.
                // "Kunde_Adresse" inside record "Kunde".
                sym.setMerkmal(this.getStructurePrefix() + name);
                this.stack.pop();
            }
            sym.setDimensions(dimension);
            this.scope.define(new global::de.melsavan.pleditor.generator.meta.MetaIdentifier(name), @namespace, sym);
        }

        public override void visitSatzart(global::de.melsavan.pleditor.generator.meta.generated.MetaSatzart satzart)
        {
            string satzName = de.melsavan.pleditor.generator.codegen.mapping.MappingUtil.encodeName(satzart.getName());
            // Set before the fields are visited so that nested structure fields pick up this
            // record's name, and cleared again at the end.
            this.setStructurePrefix(satzName + "_");

            string @namespace = this.namespaceGenerator(this.stack);
            global::de.melsavan.pleditor.generator.meta.MetaIdentifier ident = new global::de.melsavan.pleditor.generator.meta.MetaIdentifier(satzName);
            // Records are defined as arrays with dimension -1, and their `Merkmal` is the bare
            // record name without a prefix.
            int[] dimension = new[] { -1 };
            global::de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptor sym = new global::de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptor();
            sym.setType(satzart.getTypen());
            sym.setDisplayName(satzName);
            sym.setIsArray(true);
            sym.setDimensions(dimension);
            sym.setIsTbField(true);
            sym.setFieldReferencesTb(true);
            sym.setMerkmal(satzName);
            this.scope.define(ident, @namespace, sym);
            this.stack.push(satzName);
            // Only level-1 fields of the record are visited here. Nested ones follow through their
            // structures.
            this.visitElementsStufe1(satzart.getFelder());
            this.stack.pop();
            this.setStructurePrefix("");
        }
    }
}

#pragma warning restore 1591, 0672, 0109, 0219, 0162
