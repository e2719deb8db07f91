/*
 * Estimates a storage-based complexity for meta-model elements by walking them with a visitor. The
 * inner Resolver prices each Merkmal from its SQL type. It sums a Themenbereich from the fixed
 * per-structure field sizes plus its fields' complexities. It scales each TBFeld by a frequency
 * taken from its list dimensions. Resolvers created during one walk share a single
 * resolved-elements list, so each element is priced once and later visits reuse the values already
 * stored on it.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.datastructure.deleted {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class DatastructureComplexityResolver : global::java.lang.Object {
        /// <summary>
        /// Frequency given to a list field with any negative dimension, but only when that field
        /// has no functional frequency yet.
        /// </summary>
        public const double DEFAULT_FREQUENCY_FOR_NDIMENSION = 100d;
        /// <summary>
        /// Elements already priced or being priced; the two-argument constructor stores a caller's
        /// list by reference, so nested resolvers add to and test against the same list.
        /// </summary>
        private global::java.util.List resolvedElements = null;
        /// <summary>
        /// Supplies SQL types, varchar sizes, the fixed data field lists and the Themenbereich
        /// chosen for generation; every Resolver reads it through getGenerator.
        /// </summary>
        private DatastructureGeneratorIfc datastructureGeneratorIfc = default;
        [global::IKVM.Attributes.LineNumberTable(52)]
        internal static DatastructureGeneratorIfc getGenerator(DatastructureComplexityResolver resolver) {
            return resolver.datastructureGeneratorIfc;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 9, 110 })]
        public DatastructureComplexityResolver(DatastructureGeneratorIfc generator) : this(generator, (global::java.util.List)new global::java.util.ArrayList()) {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(324)]
        internal static bool isUnresolved(DatastructureComplexityResolver resolver, object element) {
            return resolver.isNotResolved(element);
        }

        [global::IKVM.Attributes.LineNumberTable(47)]
        internal static global::java.util.List getResolvedElements(DatastructureComplexityResolver resolver) {
            return resolver.resolvedElements;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 121, 162, 104, 103, 105 })]
        public virtual void resolveComplexity(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich, bool rootThemenbereich) {
            int root = rootThemenbereich ? 1 : 0;
            DatastructureComplexityResolver.Resolver resolver = new DatastructureComplexityResolver.Resolver(this, (DatastructureComplexityResolver.Resolver)null);
            DatastructureComplexityResolver.Resolver.setRootTB(resolver, root != 0);
            themenbereich.accept((de.melsavan.pleditor.generator.meta.MetaElementVisitor)resolver);
        }

        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 217, 130, 132, 134, 98, 226, 59, 233, 73 })]
        public static bool isNDimensional(int[] dimensions) {
            int found = 0;
            for (int index = 0; index < dimensions.Length; index++) {
                if (dimensions[index] < 0) {
                    found = 1;
                    break;
                }
            }
            return found != 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 15, 136, 103, 103 })]
        public DatastructureComplexityResolver(DatastructureGeneratorIfc generator, global::java.util.List resolved) {
            datastructureGeneratorIfc = generator;
            resolvedElements = resolved;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(326)]
        private bool isNotResolved(object element) {
            int notResolved;
            if (this.resolvedElements.contains(element)) {
                notResolved = 0;
            } else {
                notResolved = 1;
            }
            return notResolved != 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 27, 104, 105 })]
        public virtual void resolveComplexity(de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung) {
            DatastructureComplexityResolver.Resolver resolver = new DatastructureComplexityResolver.Resolver(this, (DatastructureComplexityResolver.Resolver)null);
            plausibilisierung.accept((de.melsavan.pleditor.generator.meta.MetaElementVisitor)resolver);
        }

        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private)]
        internal class Resolver : de.melsavan.pleditor.generator.meta.AbstractElementVisitor {
            /// <summary>
            /// Byte sizes summed once in the constructor from the generator's initial, additional
            /// and additional main data fields.
            /// </summary>
            private int initialDataFieldsLength = 0;
            private int additionalDataFieldsLength = 0;
            private int additionalMainDataFieldsLength = 0;
            /// <summary>
            /// True until this visitor prices its first unresolved Themenbereich, which consumes
            /// the flag.
            /// </summary>
            private bool rootTB = false;
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
            internal DatastructureComplexityResolver outer = default;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 176, 191, 11, 98, 130, 98, 194, 98, 162, 106, 162, 99, 226, 69, 107, 162 })]
            private int getSqlStorage(int sqlType, de.melsavan.pleditor.generator.meta.generated.MetaMerkmal merkmal, DatastructureGeneratorIfc generator) {
                int storage;
                switch (sqlType) {
                    case -7:
                    case -5:
                    case 8:
                        storage = 8;
                        break;
                    case 12:
                        storage = 1 + generator.getVarcharSize(merkmal);
                        break;
                    case -1:
                        storage = 12;
                        break;
                    default:
                        new global::java.lang.IllegalArgumentException("Unbekannter Felddaten-Typ!");
                        storage = -1;
                        break;
                }
                return storage;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 159, 136 })]
            private int getSpeicherbedarf(de.melsavan.pleditor.generator.meta.generated.MetaMerkmal merkmal, DatastructureGeneratorIfc generator) {
                // Storage of one Merkmal is the size for whatever SQL type the generator assigns
                // to it.
                int sqlType = generator.getSqlType(merkmal);
                return this.getSqlStorage(sqlType, merkmal, generator);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(new byte[] { 50, 39, 232, 59, 103, 103, 103, 231, 69, 103, 108, 132, 71, 97, 250, 61, 236, 72, 108, 133, 104, 48, 11, 239, 71, 109, 133, 104, 49, 11, 241, 69 })]
            private Resolver(DatastructureComplexityResolver outer) {
                // Repeats the field defaults before summing the generator's fixed field lists.
                this.outer = outer;
                this.initialDataFieldsLength = 0;
                this.additionalDataFieldsLength = 0;
                this.additionalMainDataFieldsLength = 0;
                this.rootTB = false;
                this.initialDataFieldsLength = 0;
                DataField[] initialFields = DatastructureComplexityResolver.getGenerator(outer).getInitialDataFields();
                int i;
                // The null check in the loop condition treats a missing field array as empty. For
                // example, two code-8 fields and one code -1 field sum to 8 + 8 + 12 = 28.
                for (i = 0; initialFields != null && i < initialFields.Length; i++) {
                    this.initialDataFieldsLength += this.getSqlStorage(initialFields[i].getSqlType(), null, DatastructureComplexityResolver.getGenerator(outer));
                }
                DataField[] additionalFields = DatastructureComplexityResolver.getGenerator(outer).getAdditionalDataFields();
                int j;
                for (j = 0; additionalFields != null && j < additionalFields.Length; j++) {
                    this.additionalDataFieldsLength += this.getSqlStorage(additionalFields[j].getSqlType(), null, DatastructureComplexityResolver.getGenerator(outer));
                }
                DataField[] additionalMainFields = DatastructureComplexityResolver.getGenerator(outer).getAdditionalMainDataFields();
                for (int k = 0; additionalMainFields != null && k < additionalMainFields.Length; k++) {
                    this.additionalMainDataFieldsLength += this.getSqlStorage(additionalMainFields[k].getSqlType(), null, DatastructureComplexityResolver.getGenerator(outer));
                }
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(new byte[] { 83, 113, 107, 33, 134, 103, 105 })]
            public override void visitPlausibilisierung(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung) {
                // The cast to the custom type is needed to reach rootThemenbereich; the generator
                // may then return a different Themenbereich to generate from.
                de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich root = (de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)((de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausibilisierung).rootThemenbereich();
                de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich generationTB = DatastructureComplexityResolver.getGenerator(this.outer).getThemenbereichForDatastructureGeneration(root);
                // Set immediately before accept so the Themenbereich chosen for generation is the
                // one that receives the main data field sizes.
                this.rootTB = true;
                generationTB.accept((de.melsavan.pleditor.generator.meta.MetaElementVisitor)this);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(new byte[] { 95, 142, 103, 103, 146, 147, 143 })]
            public override void visitMerkmal(de.melsavan.pleditor.generator.meta.generated.MetaMerkmal merkmal) {
                // Only the first visit prices a Merkmal; later visits leave the stored values
                // untouched.
                if (DatastructureComplexityResolver.isUnresolved(this.outer, merkmal)) {
                    de.melsavan.pleditor.generator.meta.MetaCustomMerkmal customMerkmal = (de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)merkmal;
                    customMerkmal.setFunctionalComplexity(null);
                    // Both complexities receive the same storage value, for example 21 for a
                    // varchar of size 20.
                    DatastructureComplexityResolver.getResolvedElements(this.outer).add((object)customMerkmal);
                    int speicherbedarf = this.getSpeicherbedarf(merkmal, DatastructureComplexityResolver.getGenerator(this.outer));
                    customMerkmal.setDatastructureComplexity(new global::java.lang.Double((double)speicherbedarf));
                    customMerkmal.setFunctionalComplexity(new global::java.lang.Double((double)speicherbedarf));
                }
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(new byte[] { 112, 145, 166, 171, 171, 136, 107, 167, 135, 130, 108, 103, 143, 173, 65, 113, 245, 54, 238, 78, 142 })]
            public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich) {
                // The Themenbereich is added to the resolved list and given 0 before its fields
                // are walked. A field whose class leads back to it is therefore not re-entered and
                // reads this 0 placeholder.
                if (DatastructureComplexityResolver.isUnresolved(this.outer, themenbereich)) {
                    DatastructureComplexityResolver.getResolvedElements(this.outer).add((object)themenbereich);
                    themenbereich.setFunctionalComplexity(new global::java.lang.Double(0d));
                    // The sum is initial + additional + main (root only) + each field's complexity
                    // + relation storage for each field whose class is a Themenbereich. For
                    // example 28 + 8 + 21 + 8 = 65 for a root with no main fields, one Merkmal
                    // field of 21 and one Themenbereich field of 0 whose relation type costs 8.
                    double complexity = 0f;
                    complexity = complexity + (double)(int)this.initialDataFieldsLength;
                    complexity = complexity + (double)(int)this.additionalDataFieldsLength;
                    if (this.rootTB) {
                        complexity = complexity + (double)(int)this.additionalMainDataFieldsLength;
                        // Cleared so that only the first Themenbereich this visitor prices counts
                        // the main data fields.
                        this.rootTB = false;
                    }
                    global::java.util.Iterator felder = themenbereich.getFelder();
                    while (felder != null && felder.hasNext()) {
                        // Every field is cast to MetaCustomTBFeld, so the iterator must yield only
                        // that type.
                        de.melsavan.pleditor.generator.meta.MetaCustomTBFeld feld = (de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)felder.next();
                        // Visiting the field sets its functional complexity, which the next line
                        // reads.
                        feld.accept((de.melsavan.pleditor.generator.meta.MetaElementVisitor)this);
                        complexity = complexity + (double)feld.getFunctionalComplexity().doubleValue();
                        // A field referring to another Themenbereich also costs the storage of the
                        // generator's relation SQL type.
                        if (feld.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich) {
                            complexity = complexity + (double)this.getSqlStorage(DatastructureComplexityResolver.getGenerator(this.outer).getSqlTypeForRelation(), null, DatastructureComplexityResolver.getGenerator(this.outer));
                        }
                    }
                    // Replaces the 0 placeholder with the finished sum.
                    themenbereich.setFunctionalComplexity(new global::java.lang.Double(complexity));
                }
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 87, 135, 147, 173, 48, 129, 114, 162, 204, 139, 135, 168, 139, 148, 165, 166, 133, 132, 102, 162, 233, 56, 236, 76, 140, 162, 176, 147, 113, 111 })]
            public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld tbFeld) {
                de.melsavan.pleditor.generator.meta.MetaCustomTBFeld customFeld = (de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)tbFeld;
                DatastructureComplexityResolver nestedResolver;
                // The field's class is resolved first so that its complexity is available for the
                // multiplication below. Already resolved classes are skipped and keep their stored
                // value.
                if (DatastructureComplexityResolver.isUnresolved(this.outer, customFeld.getKlasse())) {
                    if (customFeld.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich) {
                        // A nested Themenbereich gets its own resolver sharing this resolved list,
                        // and it is measured without the main data fields.
                        nestedResolver = new DatastructureComplexityResolver(DatastructureComplexityResolver.getGenerator(this.outer), DatastructureComplexityResolver.getResolvedElements(this.outer));
                        // Passing false keeps the main data fields out of the nested
                        // Themenbereich.
                        nestedResolver.resolveComplexity((de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)customFeld.getKlasse(), false);
                    }
                    else {
                        customFeld.getKlasse().accept((de.melsavan.pleditor.generator.meta.MetaElementVisitor)this);
                    }
                }
                int[] dimensions;
                double frequency;
                int index;
                // Frequency is 1 for a non-list field. For a list with any negative dimension it
                // keeps an existing value or uses the default. Otherwise it is the product of all
                // dimensions, so {3, 4} gives 12 and an empty array gives 0.
                if (customFeld.getListe()) {
                    dimensions = customFeld.dimensions();
                    if (DatastructureComplexityResolver.isNDimensional(dimensions)) {
                        // An already present frequency is kept, so only missing values get the
                        // default of 100.
                        if (tbFeld.getFunctionalFrequency() == null) {
                            tbFeld.setFunctionalFrequency(new global::java.lang.Double((double)DatastructureComplexityResolver.DEFAULT_FREQUENCY_FOR_NDIMENSION));
                        }
                    }
                    else {
                        frequency = 0f;
                        for (index = 0; index < dimensions.Length; index++) {
                            if (index == 0) {
                                frequency = (double)dimensions[index];
                            }
                            else {
                                frequency = frequency * (double)dimensions[index];
                            }
                        }
                        tbFeld.setFunctionalFrequency(new global::java.lang.Double(frequency));
                    }
                }
                else {
                    tbFeld.setFunctionalFrequency(new global::java.lang.Double((double)1f));
                }
                // Field complexity is the class complexity times the frequency, for example 41 ×
                // 12 = 492.
                double complexity = (double)customFeld.getKlasse().getFunctionalComplexity().doubleValue();
                complexity = complexity * (double)tbFeld.getFunctionalFrequency().doubleValue();
                tbFeld.setFunctionalComplexity(new global::java.lang.Double(complexity));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(99)]
            internal Resolver(DatastructureComplexityResolver outer, DatastructureComplexityResolver.Resolver unused) : this(outer) {
            }

            [global::IKVM.Attributes.LineNumberTable(97)]
            internal static void setRootTB(DatastructureComplexityResolver.Resolver resolver, bool rootTB) {
                int root = rootTB ? 1 : 0;
                resolver.rootTB = root != 0;
            }
        }
    }
}
