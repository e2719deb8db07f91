namespace de.melsavan.pleditor.generator.codegen.java.mapping.util
{
	/// <summary>
	/// Zaehlt die Segment-Klassen einer Mapping-Klasse: jeder Aufruf gibt das naechste Suffix
	/// ("_Segment1", "_Segment2", ...).
	/// </summary>
	internal class SegmentCounterGiver : global::java.lang.Object
	{
		private int numOfSegments;

		public virtual string getSegmentSuffix()
		{
			numOfSegments++;
			return new global::java.lang.StringBuffer("_Segment").append(numOfSegments).toString();
		}
	}
}
