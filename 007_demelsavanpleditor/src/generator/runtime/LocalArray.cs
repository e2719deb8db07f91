/*
 * Array of local variables whose dimensions are fixed at construction. getElementImpl returns a
 * new LocalVariable on each call, and getLengthOfDimensionImpl always throws
 * IllegalArgumentException, whose message says infinite dimensions are not supported.
 */
namespace de.melsavan.pleditor.generator.runtime {
    internal class LocalArray : global::de.melsavan.pleditor.generator.runtime.Array {
        public LocalArray(int[] dimension) : base(dimension) {
        }
        
        protected internal override int getLengthOfDimensionImpl(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, int[] indizes) {
            throw new global::java.lang.IllegalArgumentException("Array von lokalen Variablen untertützt keine unendlichen Dimensionen.");
        }
        
        protected internal override object getElementImpl(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, int[] indizes) {
            return new global::de.melsavan.pleditor.generator.runtime.LocalVariable();
        }
    }
}
