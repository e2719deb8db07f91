/*
 * Moves frequency estimates between a plausibility model and a java.util.Properties table, in
 * either direction. Each public method first stores the table and a direction flag in shared
 * fields. It then walks the model with fresh inner Traverser handlers, which reach those fields
 * through the static accessors. FunctionalFrequencyHandler covers loop bodies and conditional
 * branches under keys starting with "program.". DatastructureFrequencyHandler covers n-dimensional
 * list fields under keys starting with "datastructure". A true flag copies table values onto the
 * model, and a false flag copies model values into the table; because each call overwrites both
 * fields, calls on one instance should not overlap.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.melsavan.pleditor.generator.codegen.support;


using Console = System.Console;
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency
{
	using java = global::java;


    [Modifiers(Modifiers.Super, true)]
    internal class FrequencyImportExport : java.lang.Object
    {
        /// <summary>
        /// Table of the current transfer. When it is null, every lookup yields null and every write
        /// does nothing.
        /// </summary>
        private java.util.Properties properties;
        /// <summary>
        /// Direction flag: true copies from the table to the model, false copies from the model to
        /// the table.
        /// </summary>
        private bool read;
        /// <summary>
        /// Static accessors through which the inner handlers read the current transfer's direction
        /// and table.
        /// </summary>
        [LineNumberTable(43)]
        internal static bool isRead(FrequencyImportExport owner)
        {
            return owner.read;
        }

        [LineNumberTable(38)]
        internal static java.util.Properties getProperties(FrequencyImportExport owner)
        {
            return owner.properties;
        }

        /// <summary>
        /// Starts in read direction with no table; every public method sets both fields again
        /// before walking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            159, 187, 8, 199
        })]
        public FrequencyImportExport()
        {
            read = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            1, 103, 167, 104, 167, 104, 105
        })]
        public virtual void importFrequencyFromProperties(de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausi, java.util.Properties props)
        {
            // props is held by reference, so the handlers read and write the caller's own table.
            properties = props;
            read = true;
            // Functional frequencies are handled before datastructure frequencies. Each walk uses
            // a new handler, so its loop and condition counters start at zero.
            var functionalFrequencyHandler = new FrequencyImportExport.FunctionalFrequencyHandler(this, null);
            plausi.accept(functionalFrequencyHandler);

            var datastructureFrequencyHandler = new FrequencyImportExport.DatastructureFrequencyHandler(this, null);
            plausi.accept(datastructureFrequencyHandler);
        }

        /// <summary>
        /// Writes the model's frequencies into props. Present values are stored as their toString
        /// text, and null values remove an existing key, so afterwards the table holds no entry for
        /// a null frequency.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            15, 103, 135, 104, 167, 104, 105
        })]
        public virtual void exportFrequencyInProperties(de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausi, java.util.Properties props)
        {
            properties = props;
            read = false;
            var functionalFrequencyHandler = new FrequencyImportExport.FunctionalFrequencyHandler(this, null);
            plausi.accept(functionalFrequencyHandler);

            var datastructureFrequencyHandler = new FrequencyImportExport.DatastructureFrequencyHandler(this, null);
            plausi.accept(datastructureFrequencyHandler);

        }

        /// <summary>
        /// Runs only the functional walk and with no table, so every lookup returns null. Loop
        /// bodies and both conditional branches end with a null functional frequency, while
        /// datastructure frequencies keep their values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            32, 103, 104, 105
        })]
        public virtual void importDefaultFrequency(de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausi)
        {
            properties = null;
            read = true;

            var functionalFrequencyHandler = new FrequencyImportExport.FunctionalFrequencyHandler(this, null);
            plausi.accept(functionalFrequencyHandler);

        }

        /// <summary>
        /// Walks the field tree of the root Themenbereich and keeps the chain of enclosing fields
        /// on a stack. This way each nested field gets a key built from the names of all fields
        /// above it.
        /// </summary>
        [InnerClass(null, Modifiers.Private)]
        internal class DatastructureFrequencyHandler : Traverser
        {
            /// <summary>
            /// Holds the fields from the outermost to the current one; visitTBFeld pushes on entry
            /// and pops on leaving.
            /// </summary>
            private java.util.Stack field;

            [Modifiers(Modifiers.Final)]
            internal FrequencyImportExport outer;
            /// <summary>
            /// Returns null when there is no table, no entry for the key, or the entry is not a
            /// string. A string that does not parse as a number makes the java.lang.Double
            /// constructor throw.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            160, 229, 130, 141, 103, 147, 114, 136,
            241, 70
        })]
            private java.lang.Double getFrequencyFromProperties()
            {
                java.lang.Double freq = null;
                if (FrequencyImportExport.getProperties(outer) != null)
                {
                    string key = generateKeyForProperties();
                    if (FrequencyImportExport.getProperties(outer).containsKey(key))
                    {
                        object f = FrequencyImportExport.getProperties(outer).get(key);
                        if (f is string)
                        {
                            freq = new java.lang.Double((string) f);
                        }
                    }
                }
                return freq;
            }

            /// <summary>
            /// A null frequency removes the key; any other value is stored as its text, which a
            /// later import parses back into the same number.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            160, 251, 141, 103, 131, 147, 146, 162,
            184
        })]
            private void addFrequencyToProperties(java.lang.Double frequency)
            {
                if (FrequencyImportExport.getProperties(outer) != null)
                {
                    string key = generateKeyForProperties();
                    if (frequency == null)
                    {
                        if (FrequencyImportExport.getProperties(outer).containsKey(key))
                            FrequencyImportExport.getProperties(outer).remove(key);
                    }
                    else
                    {
                        FrequencyImportExport.getProperties(outer).put(key, frequency.toString());
                    }
                }
            }

            /// <summary>
            /// Joins "datastructure" and the stacked field names with dots, from the bottom of the
            /// stack up. A field A containing a field B gives "datastructure.A.B".
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            161, 14, 139, 132, 105, 253, 61, 242,
            70
        })]
            private string generateKeyForProperties()
            {
                java.lang.StringBuffer key = new java.lang.StringBuffer("datastructure");
                for (int i = 0; i < field.size(); i++)
                {
                    key.append('.');
                    key.append(((de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)field.get(i)).getName());
                }
                return key.toString();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(289)]
            private DatastructureFrequencyHandler(FrequencyImportExport owner)
            {
                outer = owner;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(289)]
            internal DatastructureFrequencyHandler(FrequencyImportExport owner, DatastructureFrequencyHandler unused)
                : this(owner)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            160, 186, 107, 115
        })]
            public override void visitPlausibilisierung(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi)
            {
                // A fresh stack for each walk. Only the root Themenbereich is visited, and the
                // walk starts from there.
                field = new java.util.Stack();
                ((de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung) (object) plausi).rootThemenbereich().accept(this);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            160, 192, 110
        })]
            public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
            {
                // Does not call the base method; only the Themenbereich's fields are visited here.
                visitElements(themenbereich.getFelder());
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            160, 197, 205, 103, 136, 135, 136, 141,
            103, 108, 162, 241, 70, 140, 108
        })]
            public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld)
            {
                // Pushed before any key is built, so the current field's own name ends the key.
                field.push(feld);
                var mctbf = ((de.melsavan.pleditor.generator.meta.MetaCustomTBFeld) (object) feld);
                if(mctbf.getListe())
                {
                    int[] dimension = mctbf.dimensions();

                    // Only lists that isNDimensional accepts take part in the transfer. Other
                    // fields keep whatever frequency they already have, but they are still pushed,
                    // so their names appear in the keys of nested fields.
                    if(de.melsavan.pleditor.generator.codegen.analysis.complexity.datastructure.AbstractDatastructureComplexityResolver
                    .isNDimensional(dimension))
                    {
                        if (FrequencyImportExport.isRead(outer))
                        {
                            // In read mode, a missing or non-string entry sets the frequency to
                            // null and replaces the field's previous value.
                            var freq = getFrequencyFromProperties();
                            ((de.melsavan.pleditor.generator.meta.MetaCustomTBFeld) (object) feld).setDatastructureFrequency(freq);
                        }
                        else
                            addFrequencyToProperties(((de.melsavan.pleditor.generator.meta.MetaCustomTBFeld) (object) feld).getDatastructureFrequency());
                    }
                }
                // Descends into the field's class while this field is still on the stack, so
                // nested fields get longer keys. The pop afterwards restores the stack for the
                // next sibling.
                feld.getKlasse().accept(this);
                field.pop();
            }
        }

        /// <summary>
        /// Numbers loops and conditionals in visit order within each program and uses those numbers
        /// in property keys. The same model therefore yields the same keys on export and on import.
        /// </summary>
        [InnerClass(null, Modifiers.Private)]
        internal class FunctionalFrequencyHandler : Traverser
        {
            /// <summary>
            /// Name of the enclosing Themenbereich, or null outside one; it becomes an optional key
            /// segment.
            /// </summary>
            private string currentThemenbereich;
            private string programName;
            /// <summary>
            /// Id of the last visited loop, waiting for the next statement sequence to use it; null
            /// when none is pending.
            /// </summary>
            private string loopID;
            /// <summary>
            /// One counter per kind, reset at each program, so the first for-each loop of every
            /// program is numbered 1.
            /// </summary>
            private int forEachLoopIndex;
            private int forNextLoopIndex;
            private int whileLoopIndex;
            private int conditionalIndex;

            [Modifiers(Modifiers.Final)]
            internal FrequencyImportExport outer;
            /// <summary>
            /// Same lookup rules as the datastructure handler, except that the key is built from
            /// id.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            160, 112, 130, 141, 136, 147, 114, 136,
            241, 70
        })]
            private java.lang.Double getFrequencyFromProperties(string id)
            {
                java.lang.Double freq = null;
                if (FrequencyImportExport.getProperties(outer) != null)
                {
                    string key = generateKeyForProperties(id);
                    if (FrequencyImportExport.getProperties(outer).containsKey(key))
                    {
                        object f = FrequencyImportExport.getProperties(outer).get(key);
                        if (f is string)
                        {
                            freq = new java.lang.Double((string) f);
                        }
                    }
                }
                return freq;
            }

            /// <summary>
            /// Same write rules as the datastructure handler: a null value removes the key, and any
            /// other value is stored as its text.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            160, 135, 141, 104, 131, 147, 146, 162,
            184
        })]
            private void addFrequencyToProperties(string id, java.lang.Double frequency)
            {
                if (FrequencyImportExport.getProperties(outer) != null)
                {
                    string key = generateKeyForProperties(id);
                    if (frequency == null)
                    {
                        if (FrequencyImportExport.getProperties(outer).containsKey(key))
                            FrequencyImportExport.getProperties(outer).remove(key);
                    }
                    else
                    {
                        FrequencyImportExport.getProperties(outer).put(key, frequency.toString());
                    }
                }
            }

            /// <summary>
            /// Builds "program.", then the Themenbereich name and a dot if there is one, then the
            /// program name, a dot and id. For Themenbereich T, program P and id WENN2.DANN this
            /// gives "program.T.P.WENN2.DANN".
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            160, 154, 139, 136, 109, 169, 109, 137,
            136
        })]
            private string generateKeyForProperties(string id)
            {
                java.lang.StringBuffer key = new java.lang.StringBuffer("program.");
                if (currentThemenbereich != null)
                {
                    key.append(currentThemenbereich);
                    key.append('.');
                }
                key.append(programName);
                key.append('.');
                key.append(id);
                return key.toString();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(91)]
            internal FunctionalFrequencyHandler(FrequencyImportExport owner, FunctionalFrequencyHandler unused)
                : this(owner)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(91)]
            private FunctionalFrequencyHandler(FrequencyImportExport owner)
            {
                outer = owner;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            53, 108, 103, 103
        })]
            public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
            {
                currentThemenbereich = themenbereich.getName();

                base.visitThemenbereich(themenbereich);

                // Cleared after the walk, so programs visited outside any Themenbereich get keys
                // without that segment.
                currentThemenbereich = null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            60, 110, 127, 1, 105
        })]
            public override void visitForNextLoop(de.melsavan.pleditor.generator.meta.MetaForNextLoop loop)
            {
                // Counts for-next loops within the current program; the second one gets the id
                // WDHF2.
                forNextLoopIndex++;
                loopID = new java.lang.StringBuffer("WDHF").append(forNextLoopIndex).toString();
                base.visitForNextLoop(loop);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            67, 110, 159, 1, 105
        })]
            public override void visitForEachLoop(de.melsavan.pleditor.generator.meta.MetaForEachLoop loop)
            {
                forEachLoopIndex++;
                loopID = new java.lang.StringBuffer("FJD").append(forEachLoopIndex).toString();
                base.visitForEachLoop(loop);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            75, 110, 127, 1, 105
        })]
            public override void visitWhileLoop(de.melsavan.pleditor.generator.meta.MetaWhileLoop loop)
            {
                whileLoopIndex++;
                loopID = new java.lang.StringBuffer("WDHSL").append(whileLoopIndex).toString();
                base.visitWhileLoop(loop);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            82, 108, 103, 103, 103, 135, 105
        })]
            public override void visitProgram(de.melsavan.pleditor.generator.meta.MetaProgram program)
            {
                // Stores the program name for keys and resets every counter before the program's
                // contents are visited.
                programName = program.name();
                forEachLoopIndex = 0;
                forNextLoopIndex = 0;
                whileLoopIndex = 0;
                conditionalIndex = 0;

                base.visitProgram(program);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            93, 136, 141, 109, 103, 162, 178, 135,
            105
        })]
            public override void visitStatementSequence(de.melsavan.pleditor.generator.meta.MetaStatementSequence sequence)
            {
                // A pending loopID is used by the first statement sequence visited after the loop
                // set it. Clearing it afterwards keeps later or nested sequences from using the
                // same key.
                if (loopID != null)
                {
                    if (FrequencyImportExport.isRead(outer))
                    {
                        java.lang.Double freq = getFrequencyFromProperties(loopID);
                        sequence.setFunctionalFrequency(freq);
                    }
                    else
                    {
                        addFrequencyToProperties(loopID, sequence.getFunctionalFrequency());
                    }
                    loopID = null;
                }
                base.visitStatementSequence(sequence);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[] {
            112, 110, 127, 16, 159, 16, 144, 104,
            136, 145, 134, 148, 191, 6, 131, 119,
            98, 131, 215, 108, 108, 165, 108, 140,
            145, 134, 148, 191, 6, 131, 119, 98,
            131, 215, 104, 168, 105
        })]
            public override void visitConditionalStatement(de.melsavan.pleditor.generator.meta.MetaConditionalStatement statement)
            {
                // Counts conditionals in visit order within the program; the third one uses the
                // keys WENN3.DANN and WENN3.SONST.
                conditionalIndex++;

                string indexDANN = new java.lang.StringBuffer("WENN").append(conditionalIndex).append(".").append("DANN").toString();
                string indexSONST = new java.lang.StringBuffer("WENN").append(conditionalIndex).append(".").append("SONST").toString();
                java.lang.Double freqDANN, freqSONST;

                if (FrequencyImportExport.isRead(outer))
                {
                    freqDANN = getFrequencyFromProperties(indexDANN);
                    freqSONST = getFrequencyFromProperties(indexSONST);

                    // The two values are linked only when the SONST branch has statements. If both
                    // are present they must sum to exactly 1, or a RuntimeException naming the
                    // condition number is thrown. If one is missing, it is derived as 1 minus the
                    // other, so a DANN of 0.75 gives a SONST of 0.25. With an empty SONST branch
                    // the values are used as read, null included.
                    if (statement.ifFalse().numberOfStatements() > 0)
                    {
                        if (freqDANN != null && freqSONST != null)
                        {
                            if (freqDANN.doubleValue() + freqSONST.doubleValue() != 1)
                            {
                                throw new java.lang.RuntimeException(new java.lang.StringBuffer("Fehlerhafte Frequency-Angaben für Condition ").append(conditionalIndex).toString());
                            }
                        }
                        else if (freqDANN != null)
                        {
                            freqSONST = new java.lang.Double(1f - freqDANN.doubleValue());
                        }
                        else if (freqSONST != null)
                        {
                            freqDANN = new java.lang.Double(1f - freqSONST.doubleValue());
                        }
                    }
                    // Both branches get their value, null included, so a missing entry clears a
                    // branch's frequency.
                    statement.ifTrue().setFunctionalFrequency(freqDANN);
                    statement.ifFalse().setFunctionalFrequency(freqSONST);
                }
                else
                {
                    // Export applies the same sum rule to the model's own values before writing.
                    // An inconsistent pair therefore throws before either key is written, and a
                    // single known value is written together with its derived partner.
                    freqDANN = statement.ifTrue().getFunctionalFrequency();
                    freqSONST = statement.ifFalse().getFunctionalFrequency();

                    if (statement.ifFalse().numberOfStatements() > 0)
                    {
                        if (freqDANN != null && freqSONST != null)
                        {
                            if (freqDANN.doubleValue() + freqSONST.doubleValue() != 1)
                            {
                                throw new java.lang.RuntimeException(new java.lang.StringBuffer("Fehlerhafte Frequency-Angaben für Condition ").append(conditionalIndex).toString());
                            }
                        }
                        else if (freqDANN != null)
                        {
                            freqSONST = new java.lang.Double(1f - freqDANN.doubleValue());
                        }
                        else if (freqSONST != null)
                        {
                            freqDANN = new java.lang.Double(1f - freqSONST.doubleValue());
                        }
                    }

                    // A null value removes the key instead of writing one.
                    addFrequencyToProperties(indexDANN, freqDANN);
                    addFrequencyToProperties(indexSONST, freqSONST);

                }
                base.visitConditionalStatement(statement);

            }
        }
    }
}
