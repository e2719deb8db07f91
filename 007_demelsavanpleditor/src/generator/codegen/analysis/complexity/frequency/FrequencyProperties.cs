/*
 * A java.util.Properties table whose keys() returns its keys sorted with a ToStringComparator
 * built from this instance, rather than in hash order. Each call copies the current keys into a
 * new Vector, sorts that copy and enumerates it. The class also holds fixed string constants and
 * can be serialized from both the Java and the .NET side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency
{
    [Modifiers(Modifiers.Super, true)]
    [Serializable]
    internal class FrequencyProperties : Properties
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void ensureInitialized()
        {
        }

        /// <summary>
        /// Fixed so Java serialization streams stay readable; changing it makes previously written
        /// instances fail to deserialize.
        /// </summary>
        private const long serialVersionUID = 1137146713884894191L;

        public const string PREFIX_DATASTRUCTURE = "datastructure";

        public const string PREFIX_PROGRAM = "program";

        public const string WDHSL = "WDHSL";

        public const string WDHF = "WDHF";

        public const string FJD = "FJD";

        public const string WENN = "WENN";

        public const string DANN = "DANN";

        public const string SONST = "SONST";

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            20,
            104
        })]
        public FrequencyProperties() : base()
        {
        }

        /// <summary>
        /// Synchronized takes this instance's lock for the whole copy and sort.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        [LineNumberTable(new byte[]
        {
            28,
            103,
            134,
            130,
            13,
            232,
            69,
            236,
            71
        })]
        public override Enumeration keys()
        {
            // Hashtable order is unspecified, which is why the keys are copied and sorted below.
            Enumeration enumeration = base.keys();
            Vector vector = new Vector();

            while (enumeration.hasMoreElements())
            {
                // On an empty table the loop never runs, and an empty enumeration is returned.
                vector.add(enumeration.nextElement());
            }

            // Sorting happens on a copy, so the table's own storage is left unchanged and each
            // call pays the cost of copying and sorting. The ordering comes entirely from ToStringComparator, whose
            // code is not in this file.
            Collections.sort(vector, new ToStringComparator(this));
            // Later changes to the table do not show up in this enumeration, because it walks the
            // separate sorted copy.
            return vector.elements();
        }

        /// <summary>
        /// Deserialization constructor that only forwards to the base class; HideFromJava keeps it
        /// out of the Java-visible API.
        /// </summary>
        [HideFromJava]
        protected FrequencyProperties(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
