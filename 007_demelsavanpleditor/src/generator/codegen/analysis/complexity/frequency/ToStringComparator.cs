namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency
{
	/// <summary>
	/// Orders the keys of a FrequencyProperties as Java's String.compareTo does (by UTF-16 code
	/// units), so a saved frequency file lists its keys sorted.
	/// </summary>
	internal sealed class ToStringComparator : global::java.lang.Object, global::java.util.Comparator
	{
		internal FrequencyProperties properties;

		internal ToStringComparator(FrequencyProperties properties)
		{
			this.properties = properties;
		}

		public int compare(object o1, object o2)
		{
			return string.CompareOrdinal(o1.ToString(), o2.ToString());
		}
	}
}
