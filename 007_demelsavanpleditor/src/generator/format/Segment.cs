namespace de.melsavan.pleditor.generator.format
{
	/// <summary> Classes that implement this interface are added to the collection of segments that are implemented in this
	/// package. An instance of such a segment represents an immutable object and contains the formatting information.
	/// </summary>
	interface Segment
	{
		/// <summary>  A complex segment is a segment that cannot be formatted by a regular expression alone.
		/// Instead this segments need more conceptual formatting operations.
		/// 
		/// Elements of type FormatSegment are composites and return true if at least one of their subsegments returns
		/// true if this instance method is invoked.
		/// 
		/// </summary>
		/// <returns>  true if this segment is complex and cannot be formatted by a regexpression alone.
		/// </returns>
		/// <seealso cref="FormatSegment">
		/// </seealso>
		/// <seealso cref="TextSegment">
		/// </seealso>
		/// <seealso cref="CodeSegment">
		/// </seealso>
		/// <seealso cref="SegmentSequence">
		/// </seealso>
		bool isComplex();

        /// <summary>
        /// Gibt <code>true</code> zurück wenn in diesem Segment Code enthalten ist.
        /// Code liegt genau dann in einem Segment vor, wenn dieses eines der folgenden Dinge enthält:
        /// <ol>
        /// <li> Funktionsaufrufe (auch nach dem Anwenden des MethodBuilders)
        /// <li> Anweisungen mit Variablen
        /// <li> Geschachtelte Funktionsaufrufe
        /// </ol>
        /// </summary>
        /// <returns>wahr genau dann wenn dieser Abschnitt Code enthält</returns>
		bool containsCode();

		/// <summary>
		/// Double dispatch: each implementation calls the matching visit method on SegmentVisitor,
		/// so adding a segment type needs a new visitor method as well.
		/// </summary>
		void  accept(SegmentVisitor visitor);
	}
}
