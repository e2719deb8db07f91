/*
 * Presents a single object as an Array. Every element request returns that object whatever indices
 * are given, while asking for the length of any dimension throws a RuntimeException with a fixed
 * message. The base Array is constructed with null.
 */
using System;

namespace de.melsavan.pleditor.generator.runtime {
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super, true)]
    internal class SingleElementArray : Array {
        private object @object;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      1, 105, 103
                                                  })]
        public SingleElementArray(
                object @object
            )
            : base(
                null
            ) {
                    // Stored as given; a null object is accepted and is then returned for every
                    // index.
                    this.@object = @object;
                }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(62)]
        protected internal override int getLengthOfDimensionImpl(
            PlausiRuntimeContext plContext,
            int[]                dimensionIndices
        ) {
            string message =
                "Der Zugriff auf die Dimensionen einer Einzehlelementliste ist nicht erlaubt.";
            throw new java.lang.RuntimeException(message);
        }

        /// <summary>
        /// Context and indices are ignored, so [0], [7] and an empty index list all return the same
        /// object.
        /// </summary>
        protected internal override object getElementImpl(
            PlausiRuntimeContext plContext,
            int[]                indices
        ) {
            return this.@object;
        }
    }
}
