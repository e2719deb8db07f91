/*
 * Writes the Java source for one Themenbereich (a topic, tb) as a class that declares one field
 * per topic element and adds a constructor, a getInstance method, an optional setInitValues
 * method, and the checks, procedures and functions. generate resets the per-run state and
 * dispatches to visitThemenbereich, which then calls the element visitors. When the topic has more
 * elements than the context's segment limit, the field declarations are spread over a chain of
 * abstract segment classes, each written to its own file. Each segment class extends the previous
 * one, and the topic class extends the last. A stack of SegmentInfo records holds the writer and
 * indent level to restore when each segment is closed.
 */
namespace de.melsavan.pleditor.generator.codegen.java
{
    using System.Collections;
    using System;
    
    
    internal class ThemenbereichCodeGenerator : de.melsavan.pleditor.generator.codegen.java.PlausiElementCodeGenerator
    {
        
        /// <summary>
        /// Set by generate. It supplies writers, class names, the segment limit and the message
        /// context.
        /// </summary>
        private de.melsavan.pleditor.generator.codegen.java.CodegenContext context;
        
        /// <summary>
        /// Stays null until setLiteralManager is called. It is passed to every ProgramCodeGenerator
        /// and to createFehlerMethod.
        /// </summary>
        private de.melsavan.pleditor.generator.codegen.support.LiteralManager literalManager;
        
        /// <summary>
        /// The symbol scope from generate. It is used to resolve the main reference fields of each
        /// check and is passed to the program generators.
        /// </summary>
        private de.melsavan.pleditor.generator.codegen.support.Scope scope;
        
        /// <summary>
        /// Counts the elements placed since the last segment was started (or since generate).
        /// startNewSegmentIfNecessary compares it with the segment limit.
        /// </summary>
        private int numOfFields;
        
        /// <summary>
        /// Holds the open segments, newest on top. Each segment's writer stays open until
        /// closeCurrentSegment pops it at the end of visitThemenbereich.
        /// </summary>
        private global::java.util.Stack segments;
        
        /// <summary>
        /// Elements whose initialisation goes into the topic class constructor. These are all
        /// elements outside segment mode, and the material references in segment mode.
        /// </summary>
        private global::java.util.Vector fields;
        
        /// <summary>
        /// True while at least one segment file is open, meaning declarations are going to a
        /// segment writer rather than the topic class output.
        /// </summary>
        private bool withinSegment()
        {
            int b;
            if (this.segments.isEmpty())
            {
                b = 0;
            }
            else
            {
                b = 1;
            }
            return (b != 0);
        }
        
        /// <summary>
        /// Opens a new segment file and redirects all following output to it.
        /// </summary>
        private void startNewSegment()
        {
            // The first segment extends TopicField directly, and each later one extends the
            // segment on top of the stack, which builds a linear inheritance chain.
            string b = "TopicField";
            if (this.withinSegment())
            {
                b = ((de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator.SegmentInfo)(this.segments.peek())).className;
            }
            // The class name comes from the context's sequence, and the file name is that name
            // plus ".java".
            string c = this.context.getNextPlausiSegmentClassName();
            string d = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(c)).append(".").append("java").toString();
            global::java.io.Writer i = this.context.createWriter(d);
            // The current writer and indent are saved before the output is switched, so
            // closeCurrentSegment can restore them later. Pushing after setOutput would save the
            // new writer instead.
            this.segments.push(new de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator.SegmentInfo(this, c, d, i, this.@out, this.indentLevel()));
            // The segment starts at indent 0 with its own package declaration and two runtime
            // imports, because it is a separate compilation unit.
            this.setOutput(i);
            this.setIndentLevel(0);
            this.@out.print("package ");
            this.@out.print(this.context.getPlausiPackage());
            this.@out.print(";");
            this.indentNewLine();
            this.indentNewLine();
            this.@out.print("import ");
            this.@out.print("de.melsavan.pleditor.generator.runtime.");
            this.@out.print("*;");
            this.indentNewLine();
            this.@out.print("import ");
            this.@out.print("de.melsavan.pleditor.generator.runtime.plausi.");
            this.@out.print("*;");
            this.indentNewLine();
            // Segment classes are abstract and exist only as bases. Only the topic class is
            // concrete.
            this.defineClass(c, "public abstract", b);
        }
        
        /// <summary>
        /// Delegates constructor generation to ThemenbereichConstructorGenerator, which writes to
        /// the current output at the current indent. The inSegment flag tells it whether the class
        /// being built extends another generated class rather than TopicField.
        /// </summary>
        private void createTbConstructor(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich tb, string clname, bool inSegment, global::java.util.Vector fields)
        {
            int i;
            if (inSegment)
            {
                i = 1;
            }
            else
            {
                i = 0;
            }
            de.melsavan.pleditor.generator.codegen.java.ThemenbereichConstructorGenerator gen = new de.melsavan.pleditor.generator.codegen.java.ThemenbereichConstructorGenerator();
            gen.setOutput(this.@out);
            gen.setIndentLevel(this.indentLevel());
            gen.setErrorContext(this.context.getMessageContext());
            // Passes withinSegment() separately from inSegment. For the topic class both are
            // evaluated after all segments are closed, so withinSegment() is false there.
            gen.generate(this.context, tb, clname, i != 0, this.withinSegment(), fields.iterator());
        }
        
        /// <summary>
        /// Finishes the top segment and unwinds one level. It does nothing when no segment is open.
        /// </summary>
        private void closeCurrentSegment(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich tb)
        {
            if (this.withinSegment())
            {
                de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator.SegmentInfo info = ((de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator.SegmentInfo)(this.segments.peek()));
                this.indentNewLine();
                // Writes the constructor for this segment's own fields. The flag is true when a
                // lower segment exists on the stack, i.e. this segment's base is another segment.
                // Example: with two segments open, the top one gets true and the bottom one later
                // gets false.
                this.createTbConstructor(tb, info.className, (this.segments.size() > 1), de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator.SegmentInfo.getFields(info));
                this.endClassDefinition();
                // Flushes before the writer is handed back to the context, so the class text is
                // written out before destroyWriter is called.
                this.@out.flush();
                this.segments.pop();
                this.context.destroyWriter(info.filename, info.writer);
                // Restores the writer and indent saved at push time, so the next pop or the topic
                // class continues in the enclosing output.
                this.@out = info.previousOut;
                this.setIndentLevel(de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator.SegmentInfo.getPreviousIndentLevel(info));
            }
        }
        
        /// <summary>
        /// Emits getInstance(int[] indizes), which builds a new instance of the topic class from
        /// getVorgaenger(), getFeldDeskriptor() and the given indices.
        /// </summary>
        private void createGetInstanceMethod(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich tb)
        {
            this.indentNewLine();
            this.defineMethod("public", "TopicField", "getInstance", "int[] indizes");
            this.indentNewLine();
            this.@out.print("return new ");
            this.@out.print(this.getTbClass(tb));
            this.@out.print("(");
            this.@out.print("getVorgaenger");
            this.@out.print("(), ");
            this.@out.print("getFeldDeskriptor");
            this.@out.print("(), indizes);");
            this.endMethodDefinition();
        }
        
        /// <summary>
        /// Emits nothing when the topic has no initial values. Otherwise it writes one method whose
        /// parameters follow the order of getInitialisierungswerte.
        /// </summary>
        private void createSetInitValuesMethod(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich tb)
        {
            if ((tb.sizeOfInitialisierungswerte() > 0))
            {
                this.indentNewLine();
                this.indentNewLine();
                this.@out.print("public void ");
                this.@out.print("setInitValues");
                this.@out.print("(");
                this.@out.print("PlausiRuntimeContext");
                this.@out.print(" context");
                // The first pass builds the parameter list. Example: a list value a and a scalar b
                // give "(PlausiRuntimeContext context, Array a, Value b)".
                global::java.util.Iterator it = tb.getInitialisierungswerte();
                de.melsavan.pleditor.generator.meta.MetaCustomInitwert initwert;
                while (it.hasNext())
                {
                    initwert = ((de.melsavan.pleditor.generator.meta.MetaCustomInitwert)(it.next()));
                    this.@out.print(", ");
                    if (initwert.getListe())
                    {
                        this.@out.print("Array ");
                    }
                    else
                    {
                        this.@out.print("Value ");
                    }
                    this.@out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(initwert.getName()));
                }
                this.@out.print(")");
                this.openBlock();
                // The second pass fetches a fresh iterator and writes one assignment per
                // parameter, in the same order as the first pass.
                it = tb.getInitialisierungswerte();
                while (it.hasNext())
                {
                    initwert = ((de.melsavan.pleditor.generator.meta.MetaCustomInitwert)(it.next()));
                    string name = de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(initwert.getName());
                    // A list value is copied element-wise with SupportLib.copyArray into the
                    // same-named field. A scalar is stored with that field's set(context, value).
                    if (initwert.getListe())
                    {
                        this.indentNewLine();
                        this.@out.print("SupportLib.copyArray(");
                        this.@out.print(name);
                        this.@out.print(", this.");
                        this.@out.print(name);
                        this.@out.print(", context);");
                    }
                    else
                    {
                        this.indentNewLine();
                        this.@out.print("this.");
                        this.@out.print(name);
                        this.@out.print(".set(context, ");
                        this.@out.print(name);
                        this.@out.print(");");
                    }
                }
                this.endMethodDefinition();
            }
        }
        
        /// <summary>
        /// Must be called before an element's declaration is printed, so that a declaration that
        /// overflows the limit lands in the new segment.
        /// </summary>
        private void startNewSegmentIfNecessary(de.melsavan.pleditor.generator.meta.MetaElement element)
        {
            // The counter is checked before it is incremented. Example: with a limit of 5,
            // elements 1 to 5 fill the current segment and element 6 resets the counter to 1 and
            // opens the next segment.
            if ((this.numOfFields >= this.context.getMaxElementsInSegment(5)))
            {
                this.numOfFields = 1;
                this.startNewSegment();
            }
            else
            {
                this.numOfFields++;
            }
            // In segment mode, material references still go to the topic class's own list. Every
            // other element goes to the list of the segment that declares it.
            if ((this.withinSegment() && !(element is de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz)))
            {
                de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator.SegmentInfo.getFields(((de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator.SegmentInfo)(this.segments.peek()))).add(element);
            }
            else
            {
                this.fields.add(element);
            }
        }
        
        /// <summary>
        /// The references stay null until generate and setLiteralManager fill them in.
        /// </summary>
        public ThemenbereichCodeGenerator() : 
                base()
        {
            this.context = null;
            this.literalManager = null;
            this.scope = null;
        }
        
        /// <summary>
        /// Synchronized because generate rewrites all per-run fields of this instance. Concurrent
        /// calls on the same instance are serialised.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void generate(de.melsavan.pleditor.generator.codegen.java.CodegenContext context, de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich tb, de.melsavan.pleditor.generator.codegen.support.Scope scope)
        {
            this.context = context;
            this.scope = scope;
            this.numOfFields = 0;
            this.segments = new global::java.util.Stack();
            this.fields = new global::java.util.Vector();
            // The topic class name is available in the context under this key while the topic is
            // visited, and it is set back to null afterwards.
            context.putContextInfo("TOPIC_CLASS_NAME_KEY", this.getTbClass(tb));
            // Double dispatch: this ends in visitThemenbereich, which in turn visits the topic's
            // elements.
            tb.accept(this);
            this.checkForErrors();
            this.@out.flush();
            // checkForErrors and the flush both run before the key is cleared.
            context.putContextInfo("TOPIC_CLASS_NAME_KEY", null);
        }
        
        /// <summary>
        /// Must be called before generate whenever the topic has checks, procedures or functions,
        /// since they use this manager.
        /// </summary>
        public virtual void setLiteralManager(de.melsavan.pleditor.generator.codegen.support.LiteralManager literalManager)
        {
            this.literalManager = literalManager;
        }
        
        /// <summary>
        /// Builds the whole topic class. The field declarations come first, possibly in segments,
        /// followed by the constructor, getInstance, setInitValues, and the program elements if the
        /// topic is referenced.
        /// </summary>
        public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich tb)
        {
            int i;
            // Segmenting is chosen from the total of fields, variables, material references and
            // initial values. Example: with a limit of 5, a total of 5 fits in one class and a
            // total of 6 starts segment mode.
            if ((tb.sizeOfFelder() + tb.sizeOfVariablen() + tb.sizeOfMaterialreferenzen() + tb.sizeOfInitialisierungswerte() > this.context.getMaxElementsInSegment(5)))
            {
                i = 1;
                this.startNewSegment();
            }
            else
            {
                i = 0;
                this.defineClass(this.getTbClass(tb), "public", "TopicField");
            }
            // The visit order fixes the declaration order, and with it which elements fall into
            // which segment.
            this.visitElements(tb.getFelder());
            this.visitElements(tb.getVariablen());
            this.visitElements(tb.getMaterialreferenzen());
            this.visitElements(tb.getInitialisierungswerte());
            if ((i != 0))
            {
                // The top segment is the last one in the chain, so the topic class must extend it.
                // Its name has to be read before the stack is emptied.
                string parentClassname = ((de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator.SegmentInfo)(this.segments.peek())).className;
                // Pops every segment from the newest down. After the loop the output is back on
                // the writer that was active before the first segment.
                while (this.withinSegment())
                {
                    this.closeCurrentSegment(tb);
                }
                // In segment mode the topic class is opened only now, after all segment files are
                // closed, so its body follows in the original output.
                this.defineClass(this.getTbClass(tb), "public", parentClassname);
            }
            // The topic class constructor receives the main field list. In segment mode these are
            // only the material references.
            this.createTbConstructor(tb, this.getTbClass(tb), i != 0, this.fields);
            this.createGetInstanceMethod(tb);
            this.createSetInitValuesMethod(tb);
            // Checks, procedures and functions are generated only for topics referenced by an
            // Erhebung. They are written into the topic class after the generated methods.
            if (((de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)(tb)).referencedByErhebung())
            {
                this.visitElements(tb.getPruefungen());
                this.visitElements(tb.getAblaeufe());
                this.visitElements(tb.getFunktionen());
            }
            this.endClassDefinition();
        }
        
        /// <summary>
        /// Declares one public transient field for a topic field. Its Java type depends on whether
        /// the field's class is a feature or a topic, and on whether it is a list.
        /// </summary>
        public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld field)
        {
            this.startNewSegmentIfNecessary(field);
            de.melsavan.pleditor.generator.meta.MetaCustomTBFeld feld = ((de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)(field));
            string clname = null;
            // Feature-typed fields map to FeatureArray or FeatureVariable. Topic-typed lists map
            // to TopicArray, and single topic references use the referenced topic's class name.
            if ((feld.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaMerkmal))
            {
                if (field.getListe())
                {
                    clname = "FeatureArray";
                }
                else
                {
                    clname = "FeatureVariable";
                }
            }
            else
            {
                if ((feld.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich))
                {
                    if (field.getListe())
                    {
                        clname = "TopicArray";
                    }
                    else
                    {
                        clname = this.getTbClass(((de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)(feld.getKlasse())));
                        // Inside a segment file the topic class name is prefixed with the plausi
                        // class name and a dot, the same way material references are.
                        if (this.withinSegment())
                        {
                            clname = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.context.getPlausiClassName())).append(".").append(clname).toString();
                        }
                    }
                }
                else
                {
                    // When the field's class is neither a feature nor a topic, an error is
                    // reported against the field and the declaration is still printed.
                    this.error(field, new global::java.lang.StringBuffer("Das Feld ").append(feld.getName()).append(" hat eine ungueltige Feld-Klasse (").append(field.getKlasse()).append(")").toString());
                }
            }
            this.indentNewLine();
            this.@out.print("public transient ");
            this.@out.print(clname);
            this.@out.print(" ");
            this.@out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(field.getName()));
            this.@out.print(";");
        }
        
        /// <summary>
        /// Declares a field for a material reference, named with a "__material_ref_" prefix. Its
        /// type is "Material" plus the class name of the topic that the material description points
        /// to.
        /// </summary>
        public override void visitTBMaterialReferenz(de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz materialRef)
        {
            this.startNewSegmentIfNecessary(materialRef);
            de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial materialBeschreibung = materialRef.getMaterialbeschreibung();
            de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich zielThemenbereich = ((de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)(materialBeschreibung.getThemenbereich()));
            this.indentNewLine();
            this.@out.print("public transient ");
            // The same qualification by the plausi class name as in visitTBFeld applies while a
            // segment file is being written.
            if (this.withinSegment())
            {
                this.@out.print(this.context.getPlausiClassName());
                this.@out.print(".");
            }
            this.@out.print("Material");
            this.@out.print(this.getTbClass(zielThemenbereich));
            this.@out.print(" ");
            this.@out.print("__material_ref_");
            this.@out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(materialRef.getName()));
            this.@out.print(";");
        }
        
        /// <summary>
        /// Generates the check's program code, then validates its main reference field path and
        /// emits the error method through createFehlerMethod.
        /// </summary>
        public override void visitPLPruefung(de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung pruef)
        {
            de.melsavan.pleditor.generator.meta.MetaCustomPruefung pruefung = ((de.melsavan.pleditor.generator.meta.MetaCustomPruefung)(pruef));
            this.indentNewLine();
            de.melsavan.pleditor.generator.codegen.java.ProgramCodeGenerator programCodeGenerator = new de.melsavan.pleditor.generator.codegen.java.ProgramCodeGenerator();
            programCodeGenerator.setOutput(this.@out);
            programCodeGenerator.setIndentLevel(this.indentLevel());
            programCodeGenerator.setLiteralManager(this.literalManager);
            // The error context carries the check's id, check key and owning topic id and name, so
            // that messages from program generation refer to this check.
            programCodeGenerator.setErrorContext(new de.melsavan.pleditor.generator.common.ElementMessageContext(1, pruefung.getId(), pruefung.getPruefschluessel(), 6, pruefung.getThemenbereich().getId(), pruefung.getThemenbereich().getName()));
            programCodeGenerator.generate(this.context, pruefung.getMetaSpezifikation(), this.scope, false, true, new global::java.lang.Short(pruefung.getFehlergewicht()));
            this.indentNewLine();
            string[] prefix = null;
            string[] attrs = null;
            int[][] indexes = null;
            // The main reference field is a path of names, each resolved in the namespace of the
            // one before it. When it is empty, prefix, attrs and indexes stay null.
            if ((pruefung.sizeOfHauptBezugsfeld() > 0))
            {
                global::java.util.Iterator it2 = pruefung.getHauptBezugsfeld();
                int found = pruefung.sizeOfHauptBezugsfeld();
                attrs = new string[found];
                indexes = new int[found][];
                // Cleared by the first failing rule. That ends the loop and makes prefix null,
                // while attrs and indexes keep any entries filled so far.
                int flag = 1;
                // Tracks the namespace path walked so far. It is used for lookups and for the
                // printed path in error messages.
                de.melsavan.pleditor.generator.codegen.support.NamespaceHelper namespaceHelper = new de.melsavan.pleditor.generator.codegen.support.NamespaceHelper();
                int index = 0;
                while (((flag != 0) && it2.hasNext()))
                {
                    index++;
                    de.melsavan.pleditor.generator.meta.MetaIdentifier merkmal = new de.melsavan.pleditor.generator.meta.MetaIdentifier(((de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)(it2.next())).getName());
                    // Every path element must be defined in the namespace reached so far.
                    if ((!this.scope.isDefined(merkmal, namespaceHelper.@namespace()) && (flag != 0)))
                    {
                        this.error(pruefung, new global::java.lang.StringBuffer("Prüfung ").append(pruefung.getPruefschluessel()).append(": das spezifizierte Referenz-Feld \'").append(namespaceHelper.prettyNamespacePlusSep()).append(merkmal.value()).append("\' ist nicht definiert").toString());
                        flag = 0;
                    }
                    de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor symbolKind = this.scope.symbolDescriptor(merkmal, namespaceHelper.@namespace());
                    // Only the last element may carry explicit indices. If it is an array, indices
                    // must be given.
                    if (((flag != 0) && (index == found)))
                    {
                        if (symbolKind.isArray())
                        {
                            if (((pruefung.hauptbezugsfeldIndex() == null) || (pruefung.hauptbezugsfeldIndex().Length == 0)))
                            {
                                this.error(pruefung, new global::java.lang.StringBuffer("Prüfung ").append(pruefung.getPruefschluessel()).append(": das spezifizierte Referenz-Listenfeld \'").append(namespaceHelper.prettyNamespacePlusSep()).append(merkmal.value()).append("\' wurde kein Index angegeben.").toString());
                                flag = 0;
                            }
                        }
                    }
                    // The number of given indices must equal the array's dimension count.
                    if (((flag != 0) && ((index == found) && (symbolKind.isArray() && (pruefung.hauptbezugsfeldIndex() != null)))))
                    {
                        if ((pruefung.hauptbezugsfeldIndex().Length != symbolKind.dimensions()))
                        {
                            this.error(pruefung, new global::java.lang.StringBuffer("Prüfung ").append(pruefung.getPruefschluessel()).append(": das spezifizierte Referenz-Listenfeld \'").append(namespaceHelper.prettyNamespacePlusSep()).append(merkmal.value()).append("\' hat nicht die richtige Dimension ").append(symbolKind.dimensions()).append(".").toString());
                            flag = 0;
                        }
                        else
                        {
                            // Each index must be at least 1 and, for a bounded dimension, no
                            // larger than that bound. A negative dimension means no bound and is
                            // printed as "N". Example: a bound of 10 rejects 12 and 0 and accepts
                            // 10.
                            for (int dimCnt = 0; ((dimCnt < symbolKind.dimensions()) && (flag != 0)); dimCnt++)
                            {
                                // A negative index always fails the <= 0 test, and it is printed
                                // as "N" in the message.
                                if ((((symbolKind.dimension(dimCnt) >= 0) && (symbolKind.dimension(dimCnt) < pruefung.hauptbezugsfeldIndex()[dimCnt])) || (pruefung.hauptbezugsfeldIndex()[dimCnt] <= 0)))
                                {
                                    string maxVal;
                                    if ((symbolKind.dimension(dimCnt) < 0))
                                    {
                                        maxVal = "N";
                                    }
                                    else
                                    {
                                        maxVal = new global::java.lang.StringBuffer().append(symbolKind.dimension(dimCnt)).toString();
                                    }
                                    string atIndex;
                                    if ((pruefung.hauptbezugsfeldIndex()[dimCnt] < 0))
                                    {
                                        atIndex = "N";
                                    }
                                    else
                                    {
                                        atIndex = new global::java.lang.StringBuffer().append(pruefung.hauptbezugsfeldIndex()[dimCnt]).toString();
                                    }
                                    this.error(pruefung, new global::java.lang.StringBuffer("Prüfung ").append(pruefung.getPruefschluessel()).append(": das spezifizierte Referenz-Listenfeld \'").append(namespaceHelper.prettyNamespacePlusSep()).append(merkmal.value()).append("\' hat einen inkonsistenten Index ").append(atIndex).append(" außerhalb des Bereichs bis ").append(maxVal).append(".").toString());
                                    flag = 0;
                                }
                            }
                        }
                    }
                    // Every path element must be a topic field.
                    if ((flag != 0))
                    {
                        if ((!symbolKind.isTbField() && (flag != 0)))
                        {
                            this.error(pruefung, new global::java.lang.StringBuffer("Prüfung ").append(pruefung.getPruefschluessel()).append(": das spezifizierte Referenz-Feld \'").append(namespaceHelper.prettyNamespacePlusSep()).append(merkmal.value()).append("\' ist kein Themenbereichs-Feld").toString());
                            flag = 0;
                        }
                    }
                    // Every element except the last must reference a topic, so that the next name
                    // can be resolved inside it.
                    if (((flag != 0) && (it2.hasNext() && (!symbolKind.fieldReferencesTb() && (flag != 0)))))
                    {
                        this.error(pruefung, new global::java.lang.StringBuffer("Prüfung ").append(pruefung.getPruefschluessel()).append(": das spezifizierte Referenz-Feld \'").append(namespaceHelper.prettyNamespacePlusSep()).append(merkmal.value()).append("\' referenziert keinen Themenbereich").toString());
                        flag = 0;
                    }
                    // The last element must not reference a topic, because the path has to end at
                    // a non-topic field.
                    if (((flag != 0) && ((!it2.hasNext() && symbolKind.fieldReferencesTb()) && (flag != 0))))
                    {
                        this.error(pruefung, new global::java.lang.StringBuffer("Prüfung ").append(pruefung.getPruefschluessel()).append(": das spezifizierte Referenz-Feld \'").append(namespaceHelper.prettyNamespacePlusSep()).append(merkmal.value()).append("\' referenziert einen Themenbereich").toString());
                        flag = 0;
                    }
                    // Records index and attribute information only for array elements. Scalar
                    // elements leave their slots null.
                    if (((flag != 0) && symbolKind.isArray()))
                    {
                        if ((index == found))
                        {
                            indexes[(index - 1)] = pruefung.hauptbezugsfeldIndex();
                        }
                        else
                        {
                            // Intermediate array elements default to index 1 in every dimension.
                            // Example: a 2-dimensional intermediate list gets {1, 1}.
                            int[] theIndex = new int[symbolKind.dimensions()];
                            for (int j = 0; (j < theIndex.Length); j++)
                            {
                                theIndex[j] = 1;
                            }
                            indexes[(index - 1)] = theIndex;
                        }
                        // The attribute is the escaped "TB_" name built from the referenced
                        // feature for topic references, and "FeatureVariable" otherwise.
                        if (symbolKind.fieldReferencesTb())
                        {
                            attrs[(index - 1)] = de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(new global::java.lang.StringBuffer("TB_").append(symbolKind.getMerkmal()).toString());
                        }
                        else
                        {
                            attrs[(index - 1)] = "FeatureVariable";
                        }
                    }
                    // Descends into the element's namespace so the next name is resolved inside
                    // it.
                    if ((flag != 0))
                    {
                        namespaceHelper.enterSubNamespace(merkmal.value());
                    }
                }
                // The namespace path becomes the prefix only when every element passed validation.
                if ((flag != 0))
                {
                    prefix = namespaceHelper.namespaceAsArray();
                }
                else
                {
                    prefix = null;
                }
            }
            // Passes the check's key, the short text, long text and correction hint from the text
            // resource, and the validated path data.
            this.createFehlerMethod(this.context, this.scope, this.literalManager, pruefung.getMetaSpezifikation().name(), pruefung.getPruefschluessel(), this.context.getTextResource().getFehlertextKurzProgram(pruefung), this.context.getTextResource().getFehlertextLangProgram(pruefung), this.context.getTextResource().getKorrekturhinweisProgram(pruefung), pruefung.getThemenbereich().getName(), prefix, attrs, indexes, pruefung.getPruefungsart());
        }
        
        /// <summary>
        /// Generates a procedure's program code at the current output and indent, using its own
        /// error context built from the procedure and its topic.
        /// </summary>
        public override void visitPLAblauf(de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf ablauf)
        {
            de.melsavan.pleditor.generator.meta.MetaCustomAblauf ab = ((de.melsavan.pleditor.generator.meta.MetaCustomAblauf)(ablauf));
            this.indentNewLine();
            de.melsavan.pleditor.generator.codegen.java.ProgramCodeGenerator programCodeGenerator = new de.melsavan.pleditor.generator.codegen.java.ProgramCodeGenerator();
            programCodeGenerator.setOutput(this.@out);
            programCodeGenerator.setIndentLevel(this.indentLevel());
            programCodeGenerator.setLiteralManager(this.literalManager);
            programCodeGenerator.setErrorContext(new de.melsavan.pleditor.generator.common.ElementMessageContext(2, ab.getId(), ab.getName(), 6, ab.getThemenbereich().getId(), ab.getThemenbereich().getName()));
            programCodeGenerator.generate(this.context, ab.getMetaSpezifikation(), this.scope, false);
        }
        
        /// <summary>
        /// Generates a function's program code. The error-context element kind is 3 when
        /// getFunctionType() returns 1 and 4 otherwise.
        /// </summary>
        public override void visitPLFunktion(de.melsavan.pleditor.generator.meta.generated.MetaPLFunktion funktion)
        {
            de.melsavan.pleditor.generator.meta.MetaCustomFunktion fu = ((de.melsavan.pleditor.generator.meta.MetaCustomFunktion)(funktion));
            this.indentNewLine();
            de.melsavan.pleditor.generator.codegen.java.ProgramCodeGenerator programCodeGenerator = new de.melsavan.pleditor.generator.codegen.java.ProgramCodeGenerator();
            programCodeGenerator.setOutput(this.@out);
            programCodeGenerator.setIndentLevel(this.indentLevel());
            programCodeGenerator.setLiteralManager(this.literalManager);
            short elementArt = 4;
            // Only function type 1 changes the kind. Any other value keeps 4.
            if ((fu.getFunctionType() == 1))
            {
                elementArt = 3;
            }
            programCodeGenerator.setErrorContext(new de.melsavan.pleditor.generator.common.ElementMessageContext(elementArt, fu.getId(), fu.getName(), 6, fu.getThemenbereich().getId(), fu.getThemenbereich().getName()));
            programCodeGenerator.generate(this.context, fu.getMetaSpezifikation(), this.scope, true);
        }
        
        /// <summary>
        /// Declares a topic variable as a public transient GlobalArray or GlobalVariable, depending
        /// on whether it is a list.
        /// </summary>
        public override void visitPLVariable(de.melsavan.pleditor.generator.meta.generated.MetaPLVariable variable)
        {
            this.startNewSegmentIfNecessary(variable);
            this.indentNewLine();
            this.@out.print("public transient ");
            if (variable.getListe())
            {
                this.@out.print("GlobalArray");
            }
            else
            {
                this.@out.print("GlobalVariable");
            }
            this.@out.print(" ");
            this.@out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(variable.getName()));
            this.@out.print(";");
        }
        
        /// <summary>
        /// Declares an initial value the same way as a variable, but protected. setInitValues
        /// assigns to these fields by the same escaped names.
        /// </summary>
        public override void visitPLInitwert(de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert iw)
        {
            this.startNewSegmentIfNecessary(iw);
            this.indentNewLine();
            this.@out.print("protected transient ");
            if (iw.getListe())
            {
                this.@out.print("GlobalArray");
            }
            else
            {
                this.@out.print("GlobalVariable");
            }
            this.@out.print(" ");
            this.@out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(iw.getName()));
            this.@out.print(";");
        }
        
        /// <summary>
        /// One open segment file. It records what closeCurrentSegment needs: the class name, the
        /// file and writer to hand back, the output and indent to restore, and the fields that the
        /// segment's constructor initialises.
        /// </summary>
        internal class SegmentInfo : global::java.lang.Object
        {
            
            internal readonly de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator outer;
            
            public string className;
            
            public string filename;
            
            public global::java.io.Writer writer;
            
            /// <summary>
            /// The PrintWriter that was active before this segment, which is reinstated when the
            /// segment is closed.
            /// </summary>
            public global::java.io.PrintWriter previousOut;
            
            private int previousIndentLevel;
            
            /// <summary>
            /// Elements declared in this segment. It is filled by startNewSegmentIfNecessary and
            /// consumed by the segment's constructor.
            /// </summary>
            private global::java.util.Vector fields;
            
            public SegmentInfo(ThemenbereichCodeGenerator outer, string className, string filename, global::java.io.Writer writer, global::java.io.PrintWriter previousOut, int previousIndentLevel) : 
                    base()
            {
                this.outer = outer;
                this.className = className;
                this.filename = filename;
                this.writer = writer;
                this.previousOut = previousOut;
                this.previousIndentLevel = previousIndentLevel;
                this.fields = new global::java.util.Vector();
            }
            
            /// <summary>
            /// Static accessor for the private field list. Callers add to the returned vector
            /// directly.
            /// </summary>
            internal static global::java.util.Vector getFields(de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator.SegmentInfo info)
            {
                return info.fields;
            }
            
            /// <summary>
            /// The indent level that was active when the segment was started, which
            /// closeCurrentSegment restores.
            /// </summary>
            internal static int getPreviousIndentLevel(de.melsavan.pleditor.generator.codegen.java.ThemenbereichCodeGenerator.SegmentInfo info)
            {
                return info.previousIndentLevel;
            }
        }
    }
}
