/*
 * A view onto part of another Array, fixed by a prefix of leading indices. Its dimensions are the
 * parent's dimensions without as many leading entries as the prefix has. Element reads, writes and
 * length queries put the prefix in front of the given indices and go to the parent, so the view
 * keeps no elements of its own. The Impl overrides pass their indices to the parent without the
 * prefix.
 */
namespace de.melsavan.pleditor.generator.runtime {
    internal class SubArray : global::de.melsavan.pleditor.generator.runtime.Array {
        public SubArray(global::de.melsavan.pleditor.generator.runtime.Array array, int[] indizes) : base(global::de.melsavan.pleditor.generator.runtime.SubArray.getSubDimension(array.getDimension(), indizes)) {
            this.array = array;
            this.indizes = indizes;
        }
        
        /// <summary>
        /// Drops one leading entry per prefix index: dimensions [4,5,6] with prefix [2] give [5,6].
        /// A null dimension stays null, and a null prefix returns the same dimension array rather
        /// than a copy.
        /// </summary>
        private static int[] getSubDimension(int[] dimension, int[] indizes) {
            int[] j = null;
            if (dimension != null) {
                if (indizes == null) {
                    j = dimension;
                } else {
                    j = new int[dimension.Length - indizes.Length];
                    int o = indizes.Length;
                    int n = 0;
                    while (o < dimension.Length) {
                        j[n] = dimension[o];
                        o++;
                        n++;
                    }
                }
            }
            return j;
        }
        
        /// <summary>
        /// Joins prefix and sub-indices: prefix [2] and [3,1] give [2,3,1]. When either side is
        /// null or empty, the other array itself is returned, not a copy.
        /// </summary>
        private int[] getSuperIndizes(int[] subIndizes) {
            int[] k;
            if (this.indizes == null || this.indizes.Length == 0) {
                k = subIndizes;
            } else if (subIndizes == null || subIndizes.Length == 0) {
                k = this.indizes;
            } else {
                k = new int[this.indizes.Length + subIndizes.Length];
                int n = 0;
                int j = 0;
                while (j < this.indizes.Length) {
                    k[n] = this.indizes[j];
                    j++;
                    n++;
                }
                j = 0;
                while (j < subIndizes.Length) {
                    k[n] = subIndizes[j];
                    j++;
                    n++;
                }
            }
            return k;
        }
        
        public override int getLengthOfDimension(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, int[] indizes) {
            // An empty sub-index reaches the parent as just the prefix, so the parent measures the
            // dimension that follows the prefix.
            return this.array.getLengthOfDimension(context, this.getSuperIndizes(indizes));
        }
        
        public override void setElement(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, int[] indizes, object element) {
            this.array.setElement(context, this.getSuperIndizes(indizes), element);
        }
        
        public override object getElement(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, int[] indizes) {
            return this.array.getElement(context, this.getSuperIndizes(indizes));
        }
        
        protected internal override int getLengthOfDimensionImpl(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, int[] indizes) {
            return this.array.getLengthOfDimensionImpl(context, indizes);
        }
        
        protected internal override object getElementImpl(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, int[] indizes) {
            return this.array.getElementImpl(context, indizes);
        }
        
        private global::de.melsavan.pleditor.generator.runtime.Array array;
        
        private int[] indizes;
    }
}
