/*
 * Turns the field mapping of a MetaPlausibilisierung or MetaPLMaterial into program text made of
 * assignments, WIEDERHOLE FUER … ENDE loops and VAR declarations. createMappingProgram checks the
 * direction and runs the nested visitor. The visitor first walks the raw or DSB structure and the
 * MetaThemenbereich tree. Each walk gives elements a dotted path and gives repeating structures a
 * Q_ (source) or Z_ (target) index variable, kept in two maps on the outer object. The visitor
 * then collects the mapping elements, sorts them by source path, declares every index variable and
 * emits code recursively, one nesting level per dot in the source path. Format codes are 1 for
 * MetaThemenbereich, 2 for raw and 3 for DSB.
 */
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.codegen.mapping //Source File Name:   MappingProgramCodeGenerator.java
{
using java = global::java;
/// <summary>
/// Holds the two index-variable maps and the comment setting that the nested visitor reads through
/// the static accessors, and offers createMappingProgram as the public entry.
/// </summary>
[global::System.Obsolete]
internal class MappingProgramCodeGenerator : global::java.lang.Object
{
    /// <summary>
    /// Does one whole generation. The constructor replaces the outer maps, visiting the root
    /// element builds the field hierarchies and collects mapping elements, and the text builds up
    /// in code, which getMappingCode returns.
    /// </summary>
    internal class MappingCodeGenerator : AbstractElementVisitor, IndexVariableSupplier
    {
        /// <summary>
        /// Gives paths to a DSB structure whose fields arrive as a flat list with level numbers;
        /// the stack and aktuelleHierarchiestufe rebuild the nesting from those numbers.
        /// </summary>
        internal class DSBFeldHierarchie : FieldHierarchie
        {
            public DSBFeldHierarchie(MappingCodeGenerator enclosing, bool isSource) : base(enclosing, isSource)
            {
            }

            /// <summary>
            /// Must run before getHierarchieFor returns anything. It resets map, stack and level,
            /// but the shared varNames map keeps its entries. A null object leaves the map empty,
            /// so every lookup gives an empty string.
            /// </summary>
            public virtual void init(MetaDsbObjekt obj)
            {
                hierarchieFelder = new HashMap();
                aktuelleFeldhierarchie = new Stack();
                aktuelleHierarchiestufe = 1;
                if (obj != null)
                    obj.accept(this);
            }

            /// <summary>
            /// Only the comps are descended into; an object without comps records no paths.
            /// </summary>
            public override void visitDsbObjekt(MetaDsbObjekt dsbObj)
            {
                if (dsbObj.getComps() != null)
                    dsbObj.getComps().accept(this);
            }

            /// <summary>
            /// Single fields of the comp list come before the record types. Each visitSatzart
            /// empties the stack first, so whatever the comp list left pushed does not leak into
            /// record paths.
            /// </summary>
            public override void visitDsbComps(MetaDsbComps comps)
            {
                visitElements(comps.getCompList());
                visitElements(comps.getSatzList());
            }

            /// <summary>
            /// These three type codes open a nesting level; a field of any other type gets a path
            /// but pushes nothing.
            /// </summary>
            private bool istStructurTyp(string typ)
            {
                int ret = 0;
                if ("Str".Equals(typ) || "Wfgr".Equals(typ) || "VKWG".Equals(typ))
                    ret = 1;
                return ret != 0;
            }

            /// <summary>
            /// The repeating subset of the structure types, which get an index variable; "Str"
            /// nests but gets none.
            /// </summary>
            private bool istArrayTyp(string typ)
            {
                int ret = 0;
                if ("Wfgr".Equals(typ) || "VKWG".Equals(typ))
                    ret = 1;
                return ret != 0;
            }

            /// <summary>
            /// Pops one stack entry per level the new field is shallower than the current level.
            /// Example: in record R, structure G at level 1 pushes G and sets level 2. Field F at
            /// level 2 then gets "R.G.F". A following field H at level 1 pops G first and gets
            /// "R.H".
            /// </summary>
            public override void visitEinzelfeld(MetaEinzelfeld element)
            {
                while (aktuelleHierarchiestufe > element.getStufenNr())
                {
                    aktuelleFeldhierarchie.pop();
                    aktuelleHierarchiestufe--;
                }

                // The path is recorded before a structure pushes its own name, so the structure's
                // path ends in its name and its children's paths extend it.
                hierarchieFelder.put(element, getFeldHierarchie(element.getName()));
                if (istStructurTyp(element.getTyp()))
                {
                    aktuelleFeldhierarchie.push(element.getName());
                    aktuelleHierarchiestufe = (short)(element.getStufenNr() + 1);
                    if (istArrayTyp(element.getTyp()))
                    {
                        // The key is the structure's full path such as "R.G"; the value is its
                        // generated Q_ or Z_ name.
                        string varKey = getHierarchieFor(element);
                        varNames.put(varKey, generateVar(varKey));
                    }
                }
            }

            /// <summary>
            /// A record type always starts a root path: the stack is emptied, the record name
            /// becomes the first part, and every record type gets an index variable, unlike a plain
            /// "Str" structure.
            /// </summary>
            public override void visitSatzart(MetaSatzart element)
            {
                while (!aktuelleFeldhierarchie.isEmpty())
                    aktuelleFeldhierarchie.pop();
                hierarchieFelder.put(element, getFeldHierarchie(element.getName()));
                aktuelleFeldhierarchie.push(element.getName());
                aktuelleHierarchiestufe = 1;
                string varKey = getHierarchieFor(element);
                varNames.put(varKey, generateVar(varKey));
                visitElements(element.getFelder());
                aktuelleFeldhierarchie.pop();
                aktuelleHierarchiestufe = 1;
            }
        }

        /// <summary>
        /// Base of the three structure walkers. hierarchieFelder maps an element to its dotted
        /// path, and the stack holds the names of enclosing structures. varNames is one of the
        /// outer object's two maps, picked by isSource, so all walkers of the same side write into
        /// the same map.
        /// </summary>
        internal class FieldHierarchie : AbstractElementVisitor
        {
            /// <summary>
            /// Null until a subclass init runs; getHierarchieFor checks for that and returns an
            /// empty string.
            /// </summary>
            protected internal HashMap hierarchieFelder;
            protected internal Stack aktuelleFeldhierarchie;
            /// <summary>
            /// Only the DSB walker compares this against level numbers; the raw and
            /// MetaThemenbereich walkers just keep it in step with their pushes and pops.
            /// </summary>
            protected internal short aktuelleHierarchiestufe;
            /// <summary>
            /// Keys are dotted paths and values are generated variable names; the generator reads
            /// these same maps for declarations, loop headers and indices.
            /// </summary>
            protected internal HashMap varNames;
            private bool isSource;

            /// <summary>
            /// Example: "Satz.Grp" becomes "Q_Satz_Grp" when encodeName leaves the text unchanged.
            /// Dots are replaced after encoding, so the variable name contains no dots.
            /// </summary>
            private string generateSourceVar(string source)
            {
                source = MappingUtil.encodeName(source);
                return "Q_" + source.Replace(".", "_");
            }

            /// <summary>
            /// Same as generateSourceVar with prefix Z_, so one path existing on both sides yields
            /// two different variable names.
            /// </summary>
            private string generateTargetVar(string target)
            {
                target = MappingUtil.encodeName(target);
                return "Z_" + target.Replace(".", "_");
            }

            /// <summary>
            /// Binds varNames to the outer object's current source or target map, so the
            /// generator's constructor must have created those maps first; the other fields stay
            /// null until init.
            /// </summary>
            public FieldHierarchie(MappingCodeGenerator enclosing, bool isSource)
            {
                hierarchieFelder = null;
                aktuelleFeldhierarchie = null;
                aktuelleHierarchiestufe = 1;
                varNames = null;
                this.isSource = false;
                if (isSource)
                    varNames = getSourceVARNames(getOuter(enclosing));
                else
                    varNames = getTargetVARNames(getOuter(enclosing));
                this.isSource = isSource;
            }

            /// <summary>
            /// Returns the recorded dotted path, or an empty string for an element that was never
            /// visited or before init.
            /// </summary>
            public virtual string getHierarchieFor(object element)
            {
                string ret = "";
                if (hierarchieFelder != null && hierarchieFelder.containsKey(element))
                    ret = global::System.Convert.ToString(hierarchieFelder.get(element));
                return ret;
            }

            /// <summary>
            /// Joins the stack bottom to top, since java.util.Stack iterates in insertion order,
            /// and then adds the name. Example: stack [R, G] and name F give "R.G.F"; an empty
            /// stack gives just "F".
            /// </summary>
            protected internal virtual string getFeldHierarchie(string name)
            {
                StringBuffer sb = new StringBuffer();
                if (!aktuelleFeldhierarchie.isEmpty())
                {
                    Iterator iter = aktuelleFeldhierarchie.iterator();
                    while (iter != null && iter.hasNext())
                    {
                        sb.append(iter.next());
                        sb.append('.');
                    }
                }

                sb.append(name);
                return sb.toString();
            }

            protected internal virtual string generateVar(string name)
            {
                string var;
                if (isSource)
                    var = generateSourceVar(name);
                else
                    var = generateTargetVar(name);
                return var;
            }
        }

        /// <summary>
        /// Orders mapping elements by their path in one format. generateCodeBySourceHierarchy sorts
        /// with the source format so that each path lands after its own prefixes.
        /// </summary>
        internal class MapElementComparator : global::java.lang.Object, global::java.util.Comparator
        {
            private int dataFormat;
            internal MappingCodeGenerator generator;

            public MapElementComparator(MappingCodeGenerator enclosing, int dataFormat)
            {
                generator = enclosing;
                this.dataFormat = dataFormat;
            }

            /// <summary>
            /// Orders by dot count first and then by ordinal text; for example "Z" (depth 0) sorts
            /// before "A.B" (depth 1). Arrays.sort goes through compare, not this method.
            /// </summary>
            public virtual int compareXXX(object o1, object o2)
            {
                int ret = -1;
                if (o1 is MetaCustomMappingElement && o2 is MetaCustomMappingElement)
                {
                    string h1 = generator.getHierarchyAsString(o1, dataFormat);
                    string h2 = generator.getHierarchyAsString(o2, dataFormat);
                    int depth1 = getOuter(generator).depth(h1);
                    int depth2 = getOuter(generator).depth(h2);
                    if (depth1 == depth2)
                    {
                        ret = global::System.String.CompareOrdinal(h1, h2);
                    }
                    else
                    {
                        ret = depth1 - depth2;
                    }
                }
                return ret;
            }

            /// <summary>
            /// Plain ordinal comparison of the full paths. A path sorts before any path that
            /// extends it, giving "A" &lt; "A.B" &lt; "A.B.C", so the generator meets a parent
            /// before its children.
            /// </summary>
            public virtual int compare(object o1, object o2)
            {
                int ret = -1;
                if (o1 is MetaCustomMappingElement && o2 is MetaCustomMappingElement)
                {
                    string h1 = generator.getHierarchyAsString(o1, dataFormat);
                    string h2 = generator.getHierarchyAsString(o2, dataFormat);
                    ret = global::System.String.CompareOrdinal(h1, h2);
                }
                return ret;
            }
        }

        /// <summary>
        /// Forward cursor over the sorted mapping array. aktIndex -1 means nothing has been
        /// consumed yet. The generator peeks with nextDepth and hasSubStructure and consumes with
        /// next.
        /// </summary>
        internal class MappingListAdapter : global::java.lang.Object
        {
            private int aktIndex;
            private object[] mappingListe;
            private int sourceFormat;
            internal MappingCodeGenerator generator;

            public MappingListAdapter(MappingCodeGenerator enclosing, object[] mappingListe, int sourceFormat)
            {
                generator = enclosing;
                aktIndex = -1;
                aktIndex = -1;
                this.mappingListe = mappingListe;
                this.sourceFormat = sourceFormat;
            }

            /// <summary>
            /// False for a null array and once the last element has been consumed.
            /// </summary>
            public virtual bool hasNext()
            {
                if (mappingListe != null && aktIndex + 1 < mappingListe.Length)
                    return true;
                else
                    return false;
            }

            /// <summary>
            /// Peeks without advancing. Example: a next source path "A.B.C" gives 2. No next
            /// element or an empty path gives 0, so such elements are handled back at level 0.
            /// </summary>
            public virtual int nextDepth()
            {
                int depth = 0;
                if (hasNext())
                {
                    object next = mappingListe[aktIndex + 1];
                    string nextHieraName = generator.getHierarchyAsString(next, sourceFormat);
                    if (nextHieraName != null && nextHieraName.Length > 0)
                        depth = getOuter(generator).depth(nextHieraName);
                }
                return depth;
            }

            /// <summary>
            /// Advances and returns the element; when the array is exhausted it returns null and
            /// leaves the cursor where it is.
            /// </summary>
            public virtual object next()
            {
                object next = null;
                if (hasNext())
                {
                    aktIndex++;
                    next = mappingListe[aktIndex];
                }
                return next;
            }

            /// <summary>
            /// True when the next element's source path starts with the current one. Example:
            /// current "A.B", next "A.B.C". Before the first next() it is true whenever any element
            /// exists. The prefix must end at a dot, so "A.BX" does not match "A.B".
            /// </summary>
            public virtual bool hasSubStructure()
            {
                int ret = 0;
                if (hasNext())
                {
                    object actual = this.actual();
                    if (actual == null)
                    {
                        ret = 1;
                    }
                    else
                    {
                        object next = mappingListe[aktIndex + 1];
                        string actualHieraName = generator.getHierarchyAsString(actual, sourceFormat);
                        string nextHieraName = generator.getHierarchyAsString(next, sourceFormat);
                        if (actualHieraName != null && nextHieraName != null && actualHieraName.Length > 0 && nextHieraName.Length > 0 && nextHieraName.StartsWith(actualHieraName + ".", global::System.StringComparison.Ordinal))
                            ret = 1;
                    }
                }
                return ret != 0;
            }

            /// <summary>
            /// The element last returned by next, or null before the first call.
            /// </summary>
            public virtual object actual()
            {
                object actual = null;
                if (mappingListe != null && aktIndex >= 0 && aktIndex < mappingListe.Length)
                    actual = mappingListe[aktIndex];
                return actual;
            }
        }

        /// <summary>
        /// Gives paths to a raw data set. Each raw set starts a root path and gets an index
        /// variable. Field groups nest and each get one too. Plain raw fields get no entry.
        /// </summary>
        internal class RAWFeldHierarchie : FieldHierarchie
        {
            public RAWFeldHierarchie(MappingCodeGenerator enclosing, bool isSource) : base(enclosing, isSource)
            {
            }

            /// <summary>
            /// rawObj must not be null, since accept is called on it directly.
            /// </summary>
            public virtual void init(MetaRawDataSet rawObj)
            {
                hierarchieFelder = new HashMap();
                aktuelleFeldhierarchie = new Stack();
                aktuelleHierarchiestufe = 1;
                rawObj.accept(this);
            }

            /// <summary>
            /// Top-level raw fields are visited before the sets; since visitRawField records
            /// nothing, they add no paths.
            /// </summary>
            public override void visitRawDataSet(MetaRawDataSet element)
            {
                visitElements(element.getListOfRawField());
                visitElements(element.getListOfRawSet());
            }

            /// <summary>
            /// Like visitSatzart: the stack is emptied, the set name becomes the root part, and
            /// every raw set gets an index variable.
            /// </summary>
            public override void visitRawSet(MetaRawSet element)
            {
                while (!aktuelleFeldhierarchie.isEmpty())
                    aktuelleFeldhierarchie.pop();
                hierarchieFelder.put(element, getFeldHierarchie(element.getName()));
                aktuelleFeldhierarchie.push(element.getName());
                aktuelleHierarchiestufe = 1;
                string varKey = getHierarchieFor(element);
                varNames.put(varKey, generateVar(varKey));
                visitElements(element.getListOfRawField());
                aktuelleFeldhierarchie.pop();
                aktuelleHierarchiestufe = 1;
            }

            /// <summary>
            /// Raw field paths come from MetaCustomRawField.hierarchyAsString in
            /// getHierarchyAsString, not from this map.
            /// </summary>
            public override void visitRawField(MetaRawField metaRawField)
            {
                // intentionally blank
            }

            /// <summary>
            /// A group G in set S is recorded as "S.G" with its own variable. Its fields are
            /// visited with G on the stack, and G is popped afterwards so its siblings keep the
            /// set's path.
            /// </summary>
            public override void visitRawFieldGroup(MetaRawFieldGroup element)
            {
                hierarchieFelder.put(element, getFeldHierarchie(element.getName()));
                aktuelleFeldhierarchie.push(element.getName());
                aktuelleHierarchiestufe++;
                string varKey = getHierarchieFor(element);
                varNames.put(varKey, generateVar(varKey));
                visitElements(element.getListOfRawField());
                aktuelleFeldhierarchie.pop();
                aktuelleHierarchiestufe--;
            }
        }

        /// <summary>
        /// Gives paths in a MetaThemenbereich tree. Only fields whose class is itself a
        /// MetaThemenbereich are recorded and descended into, and list-valued ones get an index
        /// variable.
        /// </summary>
        internal class TBFeldHierarchie : FieldHierarchie
        {
            public TBFeldHierarchie(MappingCodeGenerator enclosing, bool isSource) : base(enclosing, isSource)
            {
            }

            /// <summary>
            /// tbObj must not be null, since accept is called on it directly.
            /// </summary>
            public virtual void init(MetaThemenbereich tbObj)
            {
                hierarchieFelder = new HashMap();
                aktuelleFeldhierarchie = new Stack();
                aktuelleHierarchiestufe = 1;
                tbObj.accept(this);
            }

            /// <summary>
            /// The cast requires every visited field to be a MetaCustomTBFeld. Example: a root list
            /// field K whose class is an area X gets key "K" and a variable. A list field L inside
            /// X then gets "K.L".
            /// </summary>
            public override void visitTBFeld(MetaTBFeld element)
            {
                MetaCustomTBFeld feld = (MetaCustomTBFeld)element;
                if (feld.getKlasse() is MetaThemenbereich)
                {
                    hierarchieFelder.put(feld, getFeldHierarchie(feld.getName()));
                    aktuelleFeldhierarchie.push(feld.getName());
                    aktuelleHierarchiestufe++;
                    if (feld.getListe())
                    {
                        string varKey = getHierarchieFor(feld);
                        varNames.put(varKey, generateVar(varKey));
                    }

                    visitElements(((MetaThemenbereich)feld.getKlasse()).getFelder());
                    aktuelleFeldhierarchie.pop();
                    aktuelleHierarchiestufe--;
                }
            }

            /// <summary>
            /// The root passed to init arrives here. Nested areas are reached through visitTBFeld,
            /// which visits their fields directly instead of calling accept on the area.
            /// </summary>
            public override void visitThemenbereich(MetaThemenbereich element)
            {
                visitElements(element.getFelder());
            }
        }

        /// <summary>
        /// One nesting step of generated code, three spaces; blockEnde strips exactly this length.
        /// </summary>
        private const string INDENT = "   ";
        /// <summary>
        /// Output buffer; generateCodeForHierarchiestufe swaps it out for a while to capture child
        /// code separately.
        /// </summary>
        private StringBuffer code;
        /// <summary>
        /// Mapping elements in visit order. Only a copy is sorted, so this list keeps its order and
        /// grows across repeated visits.
        /// </summary>
        private ArrayList mappingElementList;
        private MappingListAdapter listAdapter;
        /// <summary>
        /// Indentation used by blockBeginn and blockEnde; the recursive generator passes its own
        /// indentation strings instead.
        /// </summary>
        private string einrueckung;
        /// <summary>
        /// Format codes 1, 2 or 3 set by setMappingDirection; both stay 0 for an unknown direction.
        /// </summary>
        private int sourceFormat;
        private int targetFormat;
        /// <summary>
        /// Set by the visit methods. getHierarchyAsString with format 3 reads dsbFeldHierarchie, so
        /// it must exist before any DSB path is requested.
        /// </summary>
        private DSBFeldHierarchie dsbFeldHierarchie;
        private RAWFeldHierarchie rawFeldHierarchie;
        private TBFeldHierarchie tbFeldHierarchie;
        /// <summary>
        /// Optional filters of encoded source and target paths; null lets every element through.
        /// </summary>
        internal global::java.util.Collection mappingSourceFieldNames;
        internal global::java.util.Collection mappingTargetFieldNames;
        internal MappingProgramCodeGenerator outer;

        internal static MappingProgramCodeGenerator getOuter(MappingCodeGenerator b)
        {
            return b.outer;
        }

        /// <summary>
        /// Example: RAW_TO_TB gives source 2 and target 1. Every accepted direction has format 1 on
        /// one side, so getRegelSpezifikation always finds a side to take the rule from.
        /// </summary>
        private void setMappingDirection(int mappingDirection)
        {
            if (mappingDirection == MappingProgramCodeGenerator.RAW_TO_TB)
            {
                sourceFormat = 2;
                targetFormat = 1;
            }
            else if (mappingDirection == MappingProgramCodeGenerator.TB_TO_RAW)
            {
                sourceFormat = 1;
                targetFormat = 2;
            }
            else if (mappingDirection == MappingProgramCodeGenerator.TB_TO_DSB)
            {
                sourceFormat = 1;
                targetFormat = 3;
            }
            else if (mappingDirection == MappingProgramCodeGenerator.DSB_TO_TB)
            {
                sourceFormat = 3;
                targetFormat = 1;
            }
        }

        /// <summary>
        /// Replaces both maps on the outer object with new empty ones, so each generation starts
        /// without variables, and the field hierarchies built later bind to these new maps.
        /// </summary>
        public MappingCodeGenerator(MappingProgramCodeGenerator enclosing, int mappingDirection, Collection mappingSourceFieldNames, Collection mappingTargetFieldNames)
        {
            outer = enclosing;
            this.mappingSourceFieldNames = null;
            this.mappingTargetFieldNames = null;
            this.mappingSourceFieldNames = mappingSourceFieldNames;
            this.mappingTargetFieldNames = mappingTargetFieldNames;
            code = new StringBuffer();
            mappingElementList = new ArrayList();
            setTargetVARNames(enclosing, new HashMap());
            setSourceVARNames(enclosing, new HashMap());
            setMappingDirection(mappingDirection);
            einrueckung = "";
        }

        private void schreiben(string s)
        {
            code.append(s);
        }

        private void umbruch()
        {
            code.append("\n");
        }

        /// <summary>
        /// For every target variable and then every source variable, writes a declaration line
        /// followed by a line setting it to 1, for example VAR Q_S then Q_S := 1. Order within each
        /// map follows HashMap iteration, not path order. It must run after the hierarchies are
        /// built, or the maps are still empty.
        /// </summary>
        private void generateLoopVARiableDeclarations()
        {
            java.util.Iterator keyIter = getTargetVARNames(outer).keySet().iterator();
            while (keyIter.hasNext())
            {
                string var = (string)getTargetVARNames(outer).get(keyIter.next());
                code.append(new StringBuffer().append("VAR ").append(var).append("\n").append(var).append(" := 1\n").toString());
            }

            keyIter = getSourceVARNames(outer).keySet().iterator();
            while (keyIter.hasNext())
            {
                string var = (string)getSourceVARNames(outer).get(keyIter.next());
                code.append(new StringBuffer().append("VAR ").append(var).append("\n").append(var).append(" := 1\n").toString());
            }
        }

        /// <summary>
        /// Sorts a copy of the collected elements by source path and starts the recursion at level
        /// 0 with no indentation; with no elements nothing is added after the declarations.
        /// </summary>
        private void generateCodeBySourceHierarchy()
        {
            MapElementComparator comparator = new MapElementComparator(this, sourceFormat);
            object[] lElementArray = mappingElementList.toArray();
            Arrays.sort(lElementArray, comparator);
            listAdapter = new MappingListAdapter(this, lElementArray, sourceFormat);
            if (listAdapter != null && listAdapter.hasNext())
                generateCodeForHierarchiestufe(0, "");
        }

        /// <summary>
        /// Consumes elements whose source depth equals level, recurses when the next one is deeper,
        /// and returns when it is shallower. Example with sorted sources "A", "A.B", "C": level 0
        /// takes "A" and sees that "A.B" extends it. It recurses to level 1 with one more indent,
        /// which takes "A.B" and returns at "C" (depth 0). Level 0 then takes "C".
        /// </summary>
        private void generateCodeForHierarchiestufe(int level, string space)
        {
            for (int weiter = 1; listAdapter.hasNext() && weiter != 0; )
            {
                int depth = listAdapter.nextDepth();
                // A deeper element with no consumed parent here, such as a child of a filtered-out
                // element, is emitted one level down but at this same indentation.
                if (depth > level)
                {
                    generateCodeForHierarchiestufe(level + 1, space);
                } else if (depth < level)
                {
                    // Ends this level; a caller at a smaller level picks up the element.
                    weiter = 0;
                } else
                {
                    object elem = listAdapter.next();
                    if (elem is MetaCustomMappingElement)
                    {
                        MetaCustomMappingElement mappingEvent = (MetaCustomMappingElement)elem;
                        // Only mapping types 0 (assignment) and 1 (loop) produce code. Elements of
                        // other types are consumed with no output, and so are elements whose paths
                        // fail the filters.
                        if (mappingEvent.getMappingTyp() == 0 || mappingEvent.getMappingTyp() == 1)
                        {
                            string targetHierarchy = getHierarchyAsString(mappingEvent, targetFormat);
                            string sourceHierarchy = getHierarchyAsString(mappingEvent, sourceFormat);
                            if (mappingTargetFieldNames == null || mappingTargetFieldNames.contains(targetHierarchy))
                                if (mappingSourceFieldNames == null || mappingSourceFieldNames.contains(sourceHierarchy))
                                {
                                    // Indentation for child code and loop bodies, one INDENT
                                    // deeper than this element.
                                    string space2 = new StringBuffer().append(String.valueOf(space)).append(INDENT).toString();
                                    string preMappingCode = "";
                                    string mappingCode = "";
                                    string subCode = "";
                                    string postMappingCode = "";
                                    string postMappingCode2 = "";
                                    int hasLoopCode = 0;
                                    // Rule program of the format-1 side, or null when the element
                                    // has none.
                                    MetaProgram program = outer.getRegelSpezifikation(mappingEvent, sourceFormat, targetFormat);
                                    // Type 0 writes one assignment, wrapped by the rule
                                    // generator's pre and post code; with a rule the line gets one
                                    // extra INDENT. Example: target "K.F" with a variable on "K"
                                    // and source "S.X" with one on "S" give "K[Z_K].F :=
                                    // S[Q_S].X".
                                    if (mappingEvent.getMappingTyp() == 0)
                                    {
                                        if (program != null)
                                        {
                                            MappingRegelGenerator generator = new MappingRegelGenerator();
                                            generator.generieren(program, this, space);
                                            preMappingCode = generator.getPreMappingCode();
                                            postMappingCode = generator.getPostMappingCode();
                                            mappingCode = new StringBuffer().append(String.valueOf(mappingCode)).append(INDENT).toString();
                                        }
                                        mappingCode = new StringBuffer().append(String.valueOf(mappingCode)).append(space).append(getHierarchyAsStringWithIndices(targetHierarchy, getTargetVARNames(outer), true)).append(" := ").append(getHierarchyAsStringWithIndices(sourceHierarchy, getSourceVARNames(outer), true)).append("\n").toString();
                                    } else if (mappingEvent.getMappingTyp() == 1)
                                    {
                                        // Type 1: with a rule, its pre code goes just inside the
                                        // loop and its post code after the body, and the body
                                        // indentation grows by one more INDENT.
                                        if (program != null)
                                        {
                                            MappingRegelGenerator generator = new MappingRegelGenerator();
                                            generator.generieren(program, this, space2);
                                            mappingCode = generator.getPreMappingCode();
                                            postMappingCode2 = generator.getPostMappingCode();
                                            space2 = new StringBuffer().append(String.valueOf(space2)).append(INDENT).toString();
                                        }
                                        // A loop is written only when the source path has an index
                                        // variable registered by a walker; otherwise there is no
                                        // header, and the rule code and children are emitted
                                        // inline.
                                        string sourceIdxVar = (string)getSourceVARNames(outer).get(sourceHierarchy);
                                        preMappingCode = "";
                                        if (sourceIdxVar != null)
                                        {
                                            hasLoopCode = 1;
                                            // Example for source "S" with variable Q_S:
                                            // "WIEDERHOLE FUER Q_S := 1 BIS Q_S > ANZAHL VON S".
                                            // The count path omits the last index because it
                                            // counts the list itself, while parent levels keep
                                            // theirs, as in "P[Q_P].S".
                                            preMappingCode = new StringBuffer().append(String.valueOf(space)).append("WIEDERHOLE FUER ").append((string)getSourceVARNames(outer).get(sourceHierarchy)).append(" := 1 BIS ").append((string)getSourceVARNames(outer).get(sourceHierarchy)).append(" > ANZAHL VON ").append(getHierarchyAsStringWithIndices(sourceHierarchy, getSourceVARNames(outer), false)).append("\n").toString();
                                        }
                                        string targetIdxVariables = (string)getTargetVARNames(outer).get(targetHierarchy);
                                        // Resets of the target index variables one level below
                                        // this target, indented as loop body.
                                        subCode = generateLoopVARiableZeroForDirectAncestors(targetHierarchy, getTargetVARNames(outer), space2);
                                        postMappingCode = "";
                                        // The target index advances once per source pass only when
                                        // both sides have variables.
                                        if (targetIdxVariables != null && sourceIdxVar != null)
                                        {
                                            postMappingCode = new StringBuffer().append(String.valueOf(space)).append(targetIdxVariables).append(" := ").append(targetIdxVariables).append(" + 1\n").toString();
                                        }
                                        // ENDE closes the loop only when its header was written.
                                        if (sourceIdxVar != null)
                                        {
                                            postMappingCode = new StringBuffer().append(String.valueOf(postMappingCode)).append(space).append("ENDE\n").toString();
                                        }
                                    }
                                    // Child elements are generated into a fresh buffer. That way
                                    // their text can go inside this element's loop and be checked
                                    // for emptiness before it is appended.
                                    StringBuffer holderStringBuffer = code;
                                    code = new StringBuffer();
                                    if (listAdapter.hasSubStructure())
                                        generateCodeForHierarchiestufe(level + 1, space2);
                                    StringBuffer subStringBuffer = code;
                                    code = holderStringBuffer;
                                    string subCodeTemporary = subStringBuffer.toString();
                                    // A loop whose children produced only whitespace is dropped
                                    // whole, with its header, rule code, resets, increment and
                                    // ENDE, so no empty loop is written.
                                    if (hasLoopCode != 0 && subCodeTemporary.Trim().Length == 0)
                                    {
                                        preMappingCode = "";
                                        mappingCode = "";
                                        subCodeTemporary = "";
                                        subCode = "";
                                        postMappingCode2 = "";
                                        postMappingCode = "";
                                    }

                                    // Optional marker line in double quotes naming the source and
                                    // target paths, at this element's indentation.
                                    if (outer.isGenerateMappingElementComments())
                                    {
                                        StringBuffer stringbuffer4 = code;
                                        stringbuffer4.append(new StringBuffer().append(String.valueOf(space)).append("\"").append(sourceHierarchy).append(" -> ").append(targetHierarchy).append("\"\n").toString());
                                    }

                                    // Order: loop header or rule pre code, then rule pre code or
                                    // assignment, then children, child index resets, rule post
                                    // code, and finally increment and ENDE. The resets therefore
                                    // run inside the loop after the children.
                                    code.append((preMappingCode));
                                    code.append((mappingCode));
                                    code.append((subCodeTemporary));
                                    code.append((subCode));
                                    code.append((postMappingCode2));
                                    code.append((postMappingCode));
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns an element's encoded path in the given format. Raw paths come from the field's
        /// or group's own hierarchyAsString or from the raw set name. Format 1 paths come from
        /// getTBFeldListeAlsName, and DSB paths from dsbFeldHierarchie's recorded paths.
        /// Non-mapping elements and unknown formats stay empty before encoding.
        /// </summary>
        public virtual string getHierarchyAsString(object element, int format)
        {
            string format_hier = "";
            if (element is MetaCustomMappingElement)
            {
                MetaCustomMappingElement e = (MetaCustomMappingElement)element;
                if (format == 2)
                {
                    if (e.getFeldRaw() != null)
                    {
                        if (e.getFeldRaw() is MetaCustomRawField)
                            format_hier = ((MetaCustomRawField)e.getFeldRaw()).hierarchyAsString();
                        else if (e.getFeldRaw() is MetaCustomRawFieldGroup)
                            format_hier = ((MetaCustomRawFieldGroup)e.getFeldRaw()).hierarchyAsString();
                    } else if (e.getRawSet() != null)
                        format_hier = e.getRawSet().getName();
                } else if (format == 1)
                    format_hier = e.getTBFeldListeAlsName();
                else if (format == 3)
                    if (e.getFeldDSB() != null)
                        format_hier = dsbFeldHierarchie.getHierarchieFor(e.getFeldDSB());
                    else if (e.getFeldSatzart() != null)
                        format_hier = dsbFeldHierarchie.getHierarchieFor(e.getFeldSatzart());
            }
            if (format_hier != null)
                format_hier = MappingUtil.encodeName(format_hier);
            return format_hier;
        }

        /// <summary>
        /// Rebuilds the path part by part and appends the index variable after every prefix found
        /// in idxNames. Example: "A.B.C" with variables for "A" and "A.B" gives
        /// "A[Q_A].B[Q_A_B].C". With hasLastIndex false, "A.B" gives "A[Q_A].B", the form used
        /// after ANZAHL VON.
        /// </summary>
        private string getHierarchyAsStringWithIndices(string hierarchy, HashMap idxNames, bool hasLastIndex)
        {
            string indices = "";
            string path = "";
            string[] elements = hierarchy.Split('.');
            if (elements != null)
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    if (i > 0)
                    {
                        path = new StringBuffer().append(String.valueOf(path)).append(".").toString();
                        indices = new StringBuffer().append(String.valueOf(indices)).append(".").toString();
                    }
                    path = new StringBuffer().append(String.valueOf(path)).append(elements[i]).toString();
                    indices = new StringBuffer().append(String.valueOf(indices)).append(elements[i]).toString();
                    if (idxNames.containsKey(path) && (hasLastIndex != false || i + 1 < elements.Length))
                    {
                        indices = new StringBuffer().append(String.valueOf(indices)).append("[").append(idxNames.get(path)).append("]").toString();
                    }
                }

            }
            return indices;
        }

        /// <summary>
        /// Resets to 1 the index variables exactly one level below the target path. Example: for
        /// target "A.B" (2 parts), key "A.B.C" (3 parts) is reset, while "A.B.C.D" is not. The
        /// prefix must end at a dot.
        /// </summary>
        private string generateLoopVARiableZeroForDirectAncestors(string targetHierarchy, HashMap idxVars, string indent)
        {
            StringBuffer result = new StringBuffer("");
            // The part counts pick keys exactly one level deeper; each match adds one line made of
            // indent, variable and " := 1", in HashMap key order.
            int targetLen = targetHierarchy.Split('.').Length;
            java.util.Iterator keyIter;
            string key;
            int len;
            for (keyIter = idxVars.keySet().iterator(); keyIter.hasNext();)
            {
                key = (string)keyIter.next();
                if (key.StartsWith(targetHierarchy + ".", global::System.StringComparison.Ordinal))
                {
                    len = key.Split('.').Length;
                    if (len == targetLen + 1)
                    {
                        StringBuffer stringbuffer = result;
                        stringbuffer.append(new StringBuffer().append(String.valueOf(indent)).append(idxVars.get(key)).append(" := 1\n").toString());
                    }
                }
            }

            return result.toString();
        }

        /// <summary>
        /// Without filters every mapping element is considered.
        /// </summary>
        public MappingCodeGenerator(MappingProgramCodeGenerator enclosing, int mappingDirection): this(enclosing, mappingDirection, null, null)
        {
        }

        /// <summary>
        /// Declarations followed by the mapping code; empty when the visited element did not
        /// qualify for either branch.
        /// </summary>
        public virtual string getMappingCode()
        {
            return code.toString();
        }

        private void einruecken()
        {
            code.append(einrueckung);
        }

        /// <summary>
        /// Writes the current indentation and a line break, then deepens it by one INDENT; each
        /// call needs a matching later blockEnde.
        /// </summary>
        private void blockBeginn()
        {
            schreiben(einrueckung);
            umbruch();
            einrueckung = new StringBuffer().append(String.valueOf(einrueckung)).append(INDENT).toString();
        }

        /// <summary>
        /// Removes one INDENT and writes the shallower indentation; with an empty einrueckung,
        /// Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private void blockEnde()
        {
            einrueckung = einrueckung.Substring(INDENT.Length);
            schreiben(einrueckung);
        }

        /// <summary>
        /// Entry for a MetaPlausibilisierung. It picks the raw or DSB branch by format, builds that
        /// hierarchy and collects the mapping elements. Then it builds the MetaThemenbereich
        /// hierarchy for the other side, declares variables and emits code. Nothing is written when
        /// the chosen branch has no mapping.
        /// </summary>
        public override void visitPlausibilisierung(MetaPlausibilisierung element)
        {
            if (element != null)
            {
                // The element must be a MetaCustomPlausibilisierung, or the cast throws
                // InvalidCastException.
                MetaCustomPlausibilisierung plausi = (MetaCustomPlausibilisierung)element;
                int amDSBFormat = 0;
                int accepted = 0;
                if (sourceFormat == 2 || targetFormat == 2)
                {
                    if (plausi.getRawMapping() != null)
                    {
                        // Set when the raw or DSB side is the source. That hierarchy then fills
                        // the source map and the MetaThemenbereich hierarchy fills the target map;
                        // otherwise it is the reverse.
                        if (sourceFormat == 2)
                            amDSBFormat = 1;
                        rawFeldHierarchie = new RAWFeldHierarchie(this, amDSBFormat != 0);
                        rawFeldHierarchie.init(plausi.getRawDataSet());
                        plausi.getRawMapping().accept(this);
                        accepted = 1;
                    }
                } else if (sourceFormat == 3 || targetFormat == 3)
                    if (plausi.usedMappings() != null)
                    {
                        if (sourceFormat == 3)
                            amDSBFormat = 1;
                        // The DSB paths are recorded before the mapping is visited, since sorting
                        // and generation read them through getHierarchyAsString.
                        dsbFeldHierarchie = new DSBFeldHierarchie(this, amDSBFormat != 0);
                        dsbFeldHierarchie.init(plausi.usedMappings().getDSB());
                        plausi.usedMappings().accept(this);
                        accepted = 1;
                    }
                if (accepted != 0)
                {
                    int flag;
                    if (amDSBFormat != 0)
                        flag = 0;
                    else
                        flag = 1;
                    tbFeldHierarchie = new TBFeldHierarchie(this, flag != 0);
                    tbFeldHierarchie.init(plausi.rootThemenbereich());
                    // Declarations come first in the output; the code after them uses the same
                    // variables.
                    generateLoopVARiableDeclarations();
                    generateCodeBySourceHierarchy();
                }
            }
        }

        /// <summary>
        /// Same flow for a MetaPLMaterial, except that non-MetaCustomPLMaterial elements are
        /// ignored and the mappings come from getUsedRawMapping and getMapping.
        /// </summary>
        public override void visitPLMaterial(MetaPLMaterial element)
        {
            if (element != null && element is MetaCustomPLMaterial)
            {
                MetaCustomPLMaterial plmaterial = (MetaCustomPLMaterial)element;
                int amDSBFormat = 0;
                int accepted = 0;
                if (sourceFormat == 2 || targetFormat == 2)
                {
                    if (plmaterial.getUsedRawMapping() != null)
                    {
                        if (sourceFormat == 2)
                            amDSBFormat = 1;
                        rawFeldHierarchie = new RAWFeldHierarchie(this, amDSBFormat != 0);
                        rawFeldHierarchie.init(plmaterial.getRawDataSet());
                        plmaterial.getUsedRawMapping().accept(this);
                        accepted = 1;
                    }
                } else if (sourceFormat == 3 || targetFormat == 3)
                    if (plmaterial.getMapping() != null)
                    {
                        if (sourceFormat == 3)
                            amDSBFormat = 1;
                        dsbFeldHierarchie = new DSBFeldHierarchie(this, amDSBFormat != 0);
                        dsbFeldHierarchie.init(plmaterial.getMapping().getDSB());
                        plmaterial.getMapping().accept(this);
                        accepted = 1;
                    }
                if (accepted != 0)
                {
                    int flag;
                    if (amDSBFormat != 0)
                        flag = 0;
                    else
                        flag = 1;
                    tbFeldHierarchie = new TBFeldHierarchie(this, flag != 0);
                    tbFeldHierarchie.init(plmaterial.getThemenbereich());
                    generateLoopVARiableDeclarations();
                    generateCodeBySourceHierarchy();
                }
            }
        }

        public override void visitMapping(MetaMapping element)
        {
            visitElements(element.getMappingliste());
        }

        /// <summary>
        /// Adds each element with no filtering or deduplication, so an element visited twice is
        /// emitted twice.
        /// </summary>
        public override void visitMappingElement(MetaMappingElement element)
        {
            mappingElementList.add(element);
        }

        /// <summary>
        /// Index lookups for the rule generator, which receives this object in generieren; each
        /// returns the variable for a path, or null when that path has none.
        /// </summary>
        public virtual string getSourceIndexVariable(string name)
        {
            return (string)getSourceVARNames(outer).get(name);
        }

        public virtual string getTargetIndexVariable(string name)
        {
            return (string)getTargetVARNames(outer).get(name);
        }
    }

    /// <summary>
    /// Direction codes accepted by createMappingProgram; any other value throws.
    /// </summary>
    public const int RAW_TO_TB = 100;
    public const int TB_TO_RAW = 101;
    public const int DSB_TO_TB = 102;
    public const int TB_TO_DSB = 103;
    /// <summary>
    /// Path-to-variable maps for target and source. Each MappingCodeGenerator replaces them, so
    /// they hold the state of the latest generation.
    /// </summary>
    private HashMap targetVARNames;
    private HashMap sourceVARNames;
    /// <summary>
    /// The code uses the literals 1, 2 and 3 with these meanings.
    /// </summary>
    private const int FORMAT_TB = 1;
    private const int FORMAT_RAW = 2;
    private const int FORMAT_DSB = 3;
    /// <summary>
    /// False by default; when true each emitted element is preceded by a quoted "source -&gt;
    /// target" line.
    /// </summary>
    private bool generateMappingElementComments;

    internal static HashMap getSourceVARNames(MappingProgramCodeGenerator b)
    {
        return b.sourceVARNames;
    }

    internal static HashMap getTargetVARNames(MappingProgramCodeGenerator b)
    {
        return b.targetVARNames;
    }

    internal static void setTargetVARNames(MappingProgramCodeGenerator b, HashMap hashmap)
    {
        b.targetVARNames = hashmap;
    }

    internal static void setSourceVARNames(MappingProgramCodeGenerator b, HashMap hashmap)
    {
        b.sourceVARNames = hashmap;
    }

    public MappingProgramCodeGenerator()
    {
        generateMappingElementComments = false;
    }

    /// <summary>
    /// Returns the rule of the format-1 side: the source rule when format 1 is the source, else the
    /// target rule when it is the target, else null. It is also null for non-mapping elements.
    /// </summary>
    public virtual MetaProgram getRegelSpezifikation(object element, int sourceFormat, int targetFormat)
    {
        MetaProgram program = null;
        if (element is MetaCustomMappingElement)
        {
            MetaCustomMappingElement e = (MetaCustomMappingElement)element;
            if (sourceFormat == 1)
                program = e.getQuellRegelSpezifikation();
            else if (targetFormat == 1)
                program = e.getZielRegelSpezifikation();
        }
        return program;
    }

    public virtual bool isGenerateMappingElementComments()
    {
        return generateMappingElementComments;
    }

    /// <summary>
    /// Validates the direction, runs a fresh visitor over plausi and returns its text. The filter
    /// collections restrict output to elements whose encoded source and target paths they contain.
    /// plausi must not be null.
    /// </summary>
    public virtual string createMappingProgram(MetaPlausibilisierung plausi, int mappingDirection, global::java.util.Collection mappingSourceFieldNames, global::java.util.Collection mappingTargetFieldNames)
    {
        string ret = null;
        // checkMappingDirection either returns true or throws, so the direction check itself never
        // leaves ret null.
        if (checkMappingDirection(mappingDirection))
        {
            MappingCodeGenerator codegenerator = new MappingCodeGenerator(this, mappingDirection, mappingSourceFieldNames, mappingTargetFieldNames);
            plausi.accept(codegenerator);
            ret = codegenerator.getMappingCode();
        }
        return ret;
    }

    public virtual string createMappingProgram(MetaPlausibilisierung plausi, int mappingDirection)
    {
        return createMappingProgram(plausi, mappingDirection, null, null);
    }

    /// <summary>
    /// Same as the MetaPlausibilisierung overload, without filters.
    /// </summary>
    public virtual string createMappingProgram(MetaPLMaterial plausi, int mappingDirection)
    {
        string ret = null;
        if (checkMappingDirection(mappingDirection))
        {
            MappingCodeGenerator codegenerator = new MappingCodeGenerator(this, mappingDirection);
            plausi.accept(codegenerator);
            ret = codegenerator.getMappingCode();
        }
        return ret;
    }

    /// <summary>
    /// Throws IllegalArgumentException for any value outside the four direction constants and never
    /// returns false.
    /// </summary>
    private bool checkMappingDirection(int mappingDirection)
    {
        int valid;
        if (mappingDirection == MappingProgramCodeGenerator.RAW_TO_TB || mappingDirection == MappingProgramCodeGenerator.TB_TO_RAW || mappingDirection == MappingProgramCodeGenerator.DSB_TO_TB || mappingDirection == MappingProgramCodeGenerator.TB_TO_DSB)
        {
            valid = 1;
        } else
        {
            throw new IllegalArgumentException(new StringBuffer("Die vorgegebene Mappingrichtung wird nicht unterstützt. (").append(mappingDirection).append(")").toString());
        }
        return valid != 0;
    }

    /// <summary>
    /// Counts dots: "A.B.C" has depth 2, while a single name or null gives 0.
    /// </summary>
    protected internal virtual int depth(string hier)
    {
        int cnt = 0;
        if (hier != null)
        {
            for (int i = 0; i < hier.Length; i++)
            {
                char c = hier[i];
                if (c == '.')
                    cnt++;
            }
        }
        return cnt;
    }

    /// <summary>
    /// Takes effect for generations run after this call; the default is false.
    /// </summary>
    public virtual void setGenerateMappingElementComments(bool genMappingElementComments)
    {
        int flag;
        if (genMappingElementComments)
            flag = 1;
        else
            flag = 0;
        generateMappingElementComments = flag != 0;
    }
}
}
