/*
 * Walks the elements of an Array dimension by dimension, with the last index moving fastest. It
 * hands each element out as a Variable, or through next as that variable's value. Each dimension
 * has an index strategy: it either counts from 0 or takes 1-based numbers from a restriction
 * iterator given to setRestrictions. Lengths are asked of the array for each index prefix, so an
 * inner dimension may have a different length under each outer index. The first hasNext or
 * nextVariable call builds the strategies and fetches one element ahead; from then on getNext
 * keeps that lookahead and the end flag current.
 */
namespace de.melsavan.pleditor.generator.runtime {
    internal class ArrayIterator : global::java.lang.Object, global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator, global::java.util.Iterator {
        public ArrayIterator(global::de.melsavan.pleditor.generator.runtime.Array array, global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context) {
            // Stays true until getNext finds that no dimension can advance; hasNext only reports
            // this flag.
            this.moreElements = true;
            this.myArray = null;
            // Empty means no dimension is restricted, so every strategy counts from 0 unless
            // setRestrictions is called.
            this.dimensionIterators = new global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator[0];
            this.myArray = array;
            this.context = context;
            this.nextElement = null;
            this.currentElement = null;
            // Null means the iteration has not started; the indices are set up on the first
            // nextVariable or hasNext call.
            this.nextIndices = null;
            this.strategies = null;
        }
        
        public virtual global::de.melsavan.pleditor.generator.runtime.Variable nextVariable() {
            if (this.nextIndices == null) {
                this.initIteration();
            }
            // Throws NoSuchElementException once the lookahead is exhausted, and currentElement
            // stays as it was.
            if (!this.hasNext()) {
                throw new global::java.util.NoSuchElementException();
            }
            this.currentElement = this.nextElement;
            // The lookahead for the following call is fetched before the type check below, so a
            // non-Variable element is passed over even though this call throws.
            this.getNext();
            if (!(this.currentElement is global::de.melsavan.pleditor.generator.runtime.Variable)) {
                throw new global::java.lang.RuntimeException("Das nächste Element ist keine Variable.");
            }
            return (global::de.melsavan.pleditor.generator.runtime.Variable) this.currentElement;
        }
        
        /// <summary>
        /// An array whose getDimension is null is walked as one dimension. Each start index is
        /// nextIndex(-1): 0 when counting, the first restriction value minus 1, or int.MaxValue for
        /// an empty restriction, which getNext then treats as used up.
        /// </summary>
        private void initIteration() {
            int n = 1;
            if (this.myArray.getDimension() != null) {
                n = this.myArray.getDimension().Length;
            }
            this.nextIndices = new int[n];
            this.strategies = new global::de.melsavan.pleditor.generator.runtime.ArrayIterator.IndexDeterminationStrategy[n];
            for (int j = 0; j < n; j++) {
                this.strategies[j] = this.indexStrageyForDimension(j);
                this.nextIndices[j] = this.strategies[j].nextIndex(-1);
            }
            // Fetches the first element, so hasNext is correct straight after this call.
            this.getNext();
        }
        
        public virtual bool hasNext() {
            if (this.nextIndices == null) {
                this.initIteration();
            }
            return this.moreElements;
        }
        
        /// <summary>
        /// Fetches the element at nextIndices and advances the last dimension. If the last
        /// dimension is used up, it carries into the deepest outer dimension whose strategy still
        /// yields a valid index. Example for a 2x3 array: [0,2] is fetched, the last index moves to 3, which
        /// is not below 3. Dimension 0 carries to 1, the last index resets to 0, and [1,0] comes
        /// next. When no dimension can carry, the iteration ends.
        /// </summary>
        private void getNext() {
            int n = this.nextIndices.Length - 1;
            // Passing the first n indices asks the array for the length of the last dimension
            // under the current outer position.
            if (this.nextIndices[n] < this.myArray.getLengthOfDimension(this.context, this.subArray(this.nextIndices, n))) {
                this.nextElement = this.myArray.getElement(this.context, this.nextIndices);
                // From here on, nextIndices already points past nextElement.
                this.nextIndices[n] = this.strategies[n].nextIndex(this.nextIndices[n]);
            } else {
                for (int j = n - 1; j >= 0; j = j - 1) {
                    // Asking the strategy takes a value from a restriction iterator even when the
                    // candidate then turns out to be out of range.
                    int candidate = this.strategies[j].nextIndex(this.nextIndices[j]);
                    if (candidate < this.myArray.getLengthOfDimension(this.context, this.subArray(this.nextIndices, j))) {
                        this.nextIndices[j] = candidate;
                        // Deeper dimensions get new strategies, so counting restarts at 0 and each
                        // restricted dimension reads from a newly duplicated restriction iterator.
                        for (int i = j + 1; i < this.nextIndices.Length; i++) {
                            this.strategies[i] = this.indexStrageyForDimension(i);
                            this.nextIndices[i] = this.strategies[i].nextIndex(-1);
                        }
                        // The recursive call checks the reset last index again; if that inner
                        // dimension is empty, it carries once more.
                        this.getNext();
                        return;
                    }
                }
                // With a single dimension the loop above never runs, so reaching the end of that
                // dimension ends the iteration directly.
                this.nextElement = null;
                this.moreElements = false;
            }
        }
        
        /// <summary>
        /// One entry per dimension; a null entry or a missing one means unrestricted. The entries
        /// are read whenever strategies are built: for all dimensions on the first nextVariable
        /// or hasNext call, and for the reset dimensions at each carry.
        /// </summary>
        public virtual void setRestrictions(object restrictions) {
            this.dimensionIterators = (global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator[]) restrictions;
        }
        
        /// <summary>
        /// Copies the first length entries into a new array; getNext passes such a prefix, and its
        /// length tells the array which dimension to measure. Length 0 gives an empty array, and a
        /// length above source.Length throws IllegalArgumentException.
        /// </summary>
        private int[] subArray(int[] source, int length) {
            if (length > source.Length) {
                throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuffer().append("Die angegebene Länge ").append(length).append(" übersteigt die Länge des Arrays ").append(source.Length).toString());
            }
            int[] result = new int[length];
            for (int j = 0; j < length; j++) {
                result[j] = source[j];
            }
            return result;
        }
        
        /// <summary>
        /// Uses a restriction iterator only when one is set at this position and is not null;
        /// positions beyond the restriction array count up from 0.
        /// </summary>
        private global::de.melsavan.pleditor.generator.runtime.ArrayIterator.IndexDeterminationStrategy indexStrageyForDimension(int dimension) {
            global::de.melsavan.pleditor.generator.runtime.ArrayIterator.IndexDeterminationStrategy strategy;
            if (this.dimensionIterators.Length > dimension) {
                if (this.dimensionIterators[dimension] != null) {
                    strategy = new global::de.melsavan.pleditor.generator.runtime.ArrayIterator.IndexFromIteratorStrategy(this, this.dimensionIterators[dimension]);
                } else {
                    strategy = new global::de.melsavan.pleditor.generator.runtime.ArrayIterator.IncrementIndexStrategy(this);
                }
            } else {
                strategy = new global::de.melsavan.pleditor.generator.runtime.ArrayIterator.IncrementIndexStrategy(this);
            }
            return strategy;
        }
        
        /// <summary>
        /// Caches the Java assertion status of this class; lastVariable performs its type check
        /// only when assertions are enabled.
        /// </summary>
        static ArrayIterator() {
            global::de.melsavan.pleditor.generator.runtime.ArrayIterator.assertionsDisabled = !global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::de.melsavan.pleditor.generator.runtime.ArrayIterator).TypeHandle).desiredAssertionStatus();
        }
        
        /// <summary>
        /// Satisfies java.util.Iterator by returning the value of the next variable, read in this
        /// iterator's context.
        /// </summary>
        public virtual object next() {
            return this.nextVariable().get(this.context);
        }
        
        /// <summary>
        /// Returns the element most recently taken by nextVariable without advancing; throws
        /// IllegalStateException before the first such call.
        /// </summary>
        public virtual global::de.melsavan.pleditor.generator.runtime.Variable lastVariable() {
            if (this.currentElement == null) {
                throw new global::java.lang.IllegalStateException("Der Iterator wurde noch nicht benutzt.");
            }
            if (!global::de.melsavan.pleditor.generator.runtime.ArrayIterator.assertionsDisabled && !(this.currentElement is global::de.melsavan.pleditor.generator.runtime.Variable)) {
                throw new global::java.lang.AssertionError();
            }
            return (global::de.melsavan.pleditor.generator.runtime.Variable) this.currentElement;
        }
        
        public virtual void remove() {
            throw new global::java.lang.UnsupportedOperationException();
        }
        
        /// <summary>
        /// The copy starts from the beginning over the same array and context. It shares the
        /// restriction array, but each of its strategies works on its own duplicate of a
        /// restriction iterator.
        /// </summary>
        public virtual global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator duplicate() {
            global::de.melsavan.pleditor.generator.runtime.ArrayIterator arrayIterator = new global::de.melsavan.pleditor.generator.runtime.ArrayIterator(this.myArray, this.context);
            if (this.dimensionIterators.Length > 0) {
                arrayIterator.setRestrictions(this.dimensionIterators);
            }
            return arrayIterator;
        }
        
        public virtual void forEachRemaining(global::java.util.function.Consumer action) {
            global::java.util.Iterator.__DefaultMethods.forEachRemaining(this, action);
        }
        
        /// <summary>
        /// Lookahead: the element the next nextVariable call returns, null once the iteration has
        /// ended.
        /// </summary>
        private object nextElement;
        
        /// <summary>
        /// The element taken by the latest nextVariable call, read by lastVariable.
        /// </summary>
        private object currentElement;
        
        private global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context;
        
        private bool moreElements;
        
        private global::de.melsavan.pleditor.generator.runtime.Array myArray;
        
        /// <summary>
        /// Zero-based indices of the element getNext fetches next, one per dimension.
        /// </summary>
        private int[] nextIndices;
        
        /// <summary>
        /// One per dimension; the entries for inner dimensions are replaced at each carry.
        /// </summary>
        private global::de.melsavan.pleditor.generator.runtime.ArrayIterator.IndexDeterminationStrategy[] strategies;
        
        private global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator[] dimensionIterators;
        
        internal static bool assertionsDisabled;
        
        /// <summary>
        /// Given a dimension's current index, or -1 to ask for the first, returns the next index;
        /// any result not below the dimension's length means no more indices remain.
        /// </summary>
        internal interface IndexDeterminationStrategy {
            
            int nextIndex(int currentIndex);
        }
        
        internal class IncrementIndexStrategy : global::java.lang.Object, global::de.melsavan.pleditor.generator.runtime.ArrayIterator.IndexDeterminationStrategy {
            internal IncrementIndexStrategy(global::de.melsavan.pleditor.generator.runtime.ArrayIterator outer) {
                this.outer = outer;
            }
            
            /// <summary>
            /// -1 yields 0, so an unrestricted dimension visits 0, 1, 2 and so on until the length
            /// check stops it.
            /// </summary>
            public virtual int nextIndex(int currentIndex) {
                return currentIndex + 1;
            }
            
            internal readonly global::de.melsavan.pleditor.generator.runtime.ArrayIterator outer;
        }
        
        internal class IndexFromIteratorStrategy : global::java.lang.Object, global::de.melsavan.pleditor.generator.runtime.ArrayIterator.IndexDeterminationStrategy {
            public IndexFromIteratorStrategy(global::de.melsavan.pleditor.generator.runtime.ArrayIterator outer, global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator indexIterator) {
                this.outer = outer;
                // Reads from a duplicate taken here rather than from the restriction iterator that
                // was passed in.
                this.it = indexIterator.duplicate();
            }
            
            /// <summary>
            /// Ignores currentIndex and reads the next restriction value, which must be a Value, as
            /// a 1-based index: 3.0 gives 2, while 2.5 truncates to 2, leaves a remainder and
            /// throws IllegalArgumentException. A used-up restriction returns int.MaxValue, which
            /// no dimension length exceeds.
            /// </summary>
            public virtual int nextIndex(int currentIndex) {
                if (this.it.hasNext()) {
                    double a = ((global::de.melsavan.pleditor.generator.runtime.Value) this.it.next()).asDouble();
                    int n = global::IKVM.Runtime.ByteCodeHelper.d2i(a);
                    if (n - a != 0) {
                        throw new global::java.lang.IllegalArgumentException("Kein ganzzahliger Index.");
                    }
                    return n - 1;
                }
                return int.MaxValue;
            }
            
            private global::java.util.Iterator it;
            
            internal readonly global::de.melsavan.pleditor.generator.runtime.ArrayIterator outer;
        }
    }
}
