namespace de.almetix.uvkp.plausi.@record.init
{
	using de.melsavan.pleditor.generator.runtime.plausi;

	/// <summary>
	/// The field values of one record, read by AsciiRecordInitializer, under their paths: a field
	/// of the record by its name ("MMDBAP"), a field of a group by the group's name and occurrence
	/// from 0 before it ("AN[0].NAMEAP"). A group's occurrence count is kept under its plain path.
	/// A field descriptor is turned into its path through its predecessors; each level takes the
	/// last of its indices, or 0 without any.
	/// </summary>
	public class DataRecord : java.lang.Object
	{
		private java.util.HashMap values;

		private java.util.HashMap counts;

		public DataRecord()
		{
			values = new java.util.HashMap();
			counts = new java.util.HashMap();
		}

		public virtual void setValue(string path, string value)
		{
			values.put(path, value);
		}

		public virtual string getValue(string path)
		{
			return (string)values.get(path);
		}

		public virtual void setAnzahl(string path, int anzahl)
		{
			counts.put(path, java.lang.Integer.valueOf(anzahl));
		}

		public virtual string getValue(FeldDeskriptorInterface fdi)
		{
			return getValue(getPath(fdi));
		}

		public virtual void setValue(FeldDeskriptorInterface fdi, string value)
		{
			setValue(getPath(fdi), value);
		}

		/// <summary>
		/// The occurrences of a group; a single field counts 1 when the record holds it, else 0.
		/// </summary>
		public virtual int getAnzahl(FeldDeskriptorInterface fdi)
		{
			string path = getPath(fdi);
			java.lang.Integer anzahl = (java.lang.Integer)counts.get(path);
			if (anzahl != null)
			{
				return anzahl.intValue();
			}
			return values.containsKey(path) ? 1 : 0;
		}

		private static string getPath(FeldDeskriptorInterface fdi)
		{
			string path = fdi.getFeldNameTB();
			for (FeldDeskriptorInterface parent = fdi.getVorgaenger(); parent != null; parent = parent.getVorgaenger())
			{
				int[] indizes = parent.getIndizes();
				int index = (indizes != null && indizes.Length > 0) ? indizes[indizes.Length - 1] : 0;
				path = parent.getFeldNameTB() + "[" + index + "]." + path;
			}
			return path;
		}

		public virtual void debugMap()
		{
			java.util.Iterator iterator = new java.util.TreeMap(values).entrySet().iterator();
			while (iterator.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
				java.lang.System.@out.println(entry.getKey() + "=\"" + entry.getValue() + "\"");
			}
		}
	}
}
