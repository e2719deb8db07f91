/*
 * Estimates a storage size, called datastructure complexity, for a plausibility tree by visiting
 * its elements with the nested Resolver. Each Merkmal gets a byte size from its SQL type, and each
 * field multiplies its class's size by a frequency taken from its list dimensions. Each
 * Themenbereich gets the sum of its fields. The resolvedElements list is shared with
 * sub-resolvers, so each element is resolved once and circular references stop. Subclasses supply
 * the SQL type, the varchar length and the sub-resolver factory.
 */
using System;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.datastructure
{
	using java = global::java;
    internal abstract class AbstractDatastructureComplexityResolver
    {
        /// <summary>
        /// Frequency given to a list field with an open dimension (a negative entry) when it has no
        /// frequency set yet.
        /// </summary>
        public const double DEFAULT_FREQUENCY_FOR_NDIMENSION = 100d;

        /// <summary>
        /// Elements already resolved or being resolved, possibly shared by reference with parent
        /// and sub-resolvers; membership is checked with contains, so a lookup costs linear time.
        /// </summary>
        private java.util.List resolvedElements;

        protected internal abstract int getSqlType(MetaMerkmal merkmal);

        protected internal abstract int getVarcharSize(MetaMerkmal merkmal);

        /// <summary>
        /// Should return a resolver that works on the given list, so nested Themenbereiche see the
        /// same resolved set.
        /// </summary>
        protected internal abstract AbstractDatastructureComplexityResolver createSubResolver(java.util.List resolved);

        public AbstractDatastructureComplexityResolver(java.util.List resolved)
        {
            resolvedElements = resolved;
        }

        public AbstractDatastructureComplexityResolver() : this(new java.util.ArrayList())
        {
        }

        /// <summary>
        /// True when the element is not yet in the shared list, so its complexity still has to be
        /// computed.
        /// </summary>
        private bool isNotResolved(object element)
        {
            Boolean z = false;
            if (resolvedElements.contains(element))z = false;else z=true;;
            return z;
        }

        public virtual void resolveComplexity(MetaCustomPlausibilisierung plausibilisierung)
        {
            Resolver resolver = new Resolver(this);
            plausibilisierung.accept(resolver);
        }

        public virtual void resolveComplexity(MetaThemenbereich themenbereich, bool topLevel)
        {
            Resolver resolver = new Resolver(this);
            themenbereich.accept(resolver);
        }

        /// <summary>
        /// Any negative dimension counts as open-ended; an empty array returns false.
        /// </summary>
        public static bool isNDimensional(int[] dimensions)
        {
            for (int index = 0; index < dimensions.Length; index++)
            {
                if (dimensions[index] < 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Visitor that writes complexity values onto the custom meta elements as it walks them.
        /// </summary>
        internal class Resolver : AbstractElementVisitor
        {
            /// <summary>
            /// Codes that match the java.sql.Types values for these types.
            /// </summary>
            private const int SQL_BIT = -7;
            private const int SQL_BIGINT = -5;
            private const int SQL_LONGVARCHAR = -1;
            private const int SQL_DOUBLE = 8;
            private const int SQL_VARCHAR = 12;

            private readonly AbstractDatastructureComplexityResolver owner;

            internal Resolver(AbstractDatastructureComplexityResolver owner)
            {
                this.owner = owner;
            }

            private int getSpeicherbedarf(MetaMerkmal merkmal)
            {
                int sqlType = owner.getSqlType(merkmal);
                return getSqlStorage(sqlType, merkmal);
            }

            /// <summary>
            /// Bytes per value: 8 for bit, bigint and double, 12 for long varchar, and varchar
            /// length plus one, so a size of 20 gives 21. Any other type gives -1, which is then
            /// summed and multiplied like a real size.
            /// </summary>
            private int getSqlStorage(int sqlType, MetaMerkmal merkmal)
            {
                switch (sqlType)
                {
                    case SQL_BIT:
                        return 8;
                    case SQL_BIGINT:
                        return 8;
                    case SQL_DOUBLE:
                        return 8;
                    case SQL_VARCHAR:
                        return 1 + owner.getVarcharSize(merkmal);
                    case SQL_LONGVARCHAR:
                        return 12;
                    default:
                        return -1;
                }
            }

            public override void visitPlausibilisierung(MetaPlausibilisierung plausibilisierung)
            {
                visitElements(plausibilisierung.getThemenbereiche());
            }

            public override void visitMerkmal(MetaMerkmal merkmal)
            {
                // The element is added to the list before its size is computed, so a later visit
                // to it skips the work.
                if (owner.isNotResolved(merkmal))
                {
                    MetaCustomMerkmal customMerkmal = (MetaCustomMerkmal)(object)merkmal;
                    customMerkmal.setDatastructureComplexity(null);
                    owner.resolvedElements.add(customMerkmal);
                    int speicherbedarf = getSpeicherbedarf(merkmal);
                    customMerkmal.setDatastructureComplexity(new java.lang.Double(speicherbedarf));
                }
            }

            public override void visitThemenbereich(MetaThemenbereich themenbereich)
            {
                if (owner.isNotResolved(themenbereich))
                {
                    // The element is listed and set to 0 before its fields are visited, so a field
                    // that leads back to this Themenbereich reads 0 instead of recursing.
                    owner.resolvedElements.add(themenbereich);
                    ((MetaCustomThemenbereich)(object)themenbereich).setDatastructureComplexity(new java.lang.Double(0d));
                    double complexity = 0d;
                    java.util.Iterator felder = themenbereich.getFelder();
                    // A null iterator leaves the complexity at 0.
                    while (felder != null && felder.hasNext())
                    {
                        MetaCustomTBFeld feld = (MetaCustomTBFeld)felder.next();
                        feld.accept(this);
                        // Each field's accept call sets its complexity before it is read and added
                        // here.
                        complexity = complexity + feld.getDatastructureComplexity().doubleValue();
                    }
                    ((MetaCustomThemenbereich)(object)themenbereich).setDatastructureComplexity(new java.lang.Double(complexity));
                }
            }

            public override void visitTBFeld(MetaTBFeld tbFeld)
            {
                MetaCustomTBFeld feld = (MetaCustomTBFeld)(object)tbFeld;
                // Only unresolved classes are computed; a resolved one keeps its stored value,
                // which is still 0 while its Themenbereich is being resolved.
                if (owner.isNotResolved(feld.getKlasse()))
                {
                    if (feld.getKlasse() is MetaThemenbereich)
                    {
                        // The sub-resolver gets the same list, so elements it resolves count as
                        // resolved here too.
                        AbstractDatastructureComplexityResolver subResolver = owner.createSubResolver(owner.resolvedElements);
                        subResolver.resolveComplexity((MetaThemenbereich)(object)feld.getKlasse(), false);
                    }
                    else
                    {
                        feld.getKlasse().accept(this);
                    }
                }

                if (feld.getListe())
                {
                    int[] dimensions = feld.dimensions();
                    if (isNDimensional(dimensions))
                    {
                        // A frequency that is already set is kept, so a configured estimate wins
                        // over the default.
                        if (feld.getDatastructureFrequency() == null)
                        {
                            feld.setDatastructureFrequency(new java.lang.Double(DEFAULT_FREQUENCY_FOR_NDIMENSION));
                        }
                    }
                    else
                    {
                        // Product of all dimensions: {3, 4} gives 12. An empty array leaves 0, so
                        // the field's complexity becomes 0.
                        double frequency = 0d;
                        for (int index = 0; index < dimensions.Length; index++)
                        {
                            if (index == 0)
                            {
                                frequency = dimensions[index];
                            }
                            else
                            {
                                frequency = frequency * dimensions[index];
                            }
                        }
                        feld.setDatastructureFrequency(new java.lang.Double(frequency));
                    }
                }
                else
                {
                    // A field that is not a list holds one value.
                    feld.setDatastructureFrequency(new java.lang.Double(1d));
                }

                // A class of any other type gives 0, so the field adds nothing to its
                // Themenbereich.
                double complexity = 0d;
                if (feld.getKlasse() is MetaCustomThemenbereich)
                {
                    MetaCustomThemenbereich themenbereich = (MetaCustomThemenbereich)(object)feld.getKlasse();
                    complexity = themenbereich.getDatastructureComplexity().doubleValue();
                }
                else if (feld.getKlasse() is MetaCustomMerkmal)
                {
                    MetaCustomMerkmal merkmal = (MetaCustomMerkmal)(object)feld.getKlasse();
                    complexity = merkmal.getDatastructureComplexity().doubleValue();
                }
                // Example: a class size of 9 with frequency 12 gives 108.
                complexity = complexity * feld.getDatastructureFrequency().doubleValue();
                feld.setDatastructureComplexity(new java.lang.Double(complexity));
            }
        }
    }
}
