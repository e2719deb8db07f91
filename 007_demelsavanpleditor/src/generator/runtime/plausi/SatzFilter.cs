/*
 * Holds a list of conditions on record fields, each pairing a field, a comparison operator code
 * and a value to compare with. The conditions are only stored and handed out here, and their
 * operator codes are the OPERATOR_ constants below.
 */
namespace de.melsavan.pleditor.generator.runtime.plausi
{

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    public class SatzFilter : global::java.lang.Object
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 25, 232, 55, 236, 75 })]
        public SatzFilter()
        {
            // Starts with an empty array, so getFilterBedingungen gives no conditions, not null,
            // until a setter runs.
            bedingungen = new global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter.FilterBedingung[0];
        }

        public virtual void setFilterBedingungen(global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter.FilterBedingung[] b)
        {
            // The array is kept by reference, so later changes made through the caller's array
            // show here too.
            bedingungen = b;
        }

        public virtual global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter.FilterBedingung[] getFilterBedingungen()
        {
            return bedingungen;
        }

        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
        public class FilterBedingung : global::java.lang.Object
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(new byte[] { 94, 200, 103, 103, 103 })]
            public FilterBedingung(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface c, int d, global::de.melsavan.pleditor.generator.runtime.Value i)
            {
                feld = c;
                @operator = d;
                vergleichsWert = i;
            }

            /// <summary>
            /// Public fields, set by the constructor and open to change afterwards; the constructor
            /// does not check the operator code.
            /// </summary>
            public global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld;

            public int @operator;

            public global::de.melsavan.pleditor.generator.runtime.Value vergleichsWert;
        }

        public const int OPERATOR_UNDEFINED = 0;

        public const int OPERATOR_EQUAL = 1;

        public const int OPERATOR_LT = 2;

        public const int OPERATOR_GT = 3;

        public const int OPERATOR_NOT_EQUAL = 4;

        public const int OPERATOR_LE = 5;

        public const int OPERATOR_GE = 6;

        private global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter.FilterBedingung[] bedingungen;
    }
}
