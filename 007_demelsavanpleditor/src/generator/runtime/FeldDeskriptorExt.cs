/*
 * Adds two values to FeldDeskriptor: the sizes of the field's repetitions and a descriptive name.
 * Everything else goes to the base constructor.
 */
namespace de.melsavan.pleditor.generator.runtime
{
	/// <summary>
	/// A field description that also knows the dimensions of its repetitions and its descriptive
	/// name, as the plausibility descriptor stores them.
	/// </summary>
	[System.Serializable]
	internal class FeldDeskriptorExt : FeldDeskriptor
	{
		/// <summary>
		/// Set only by the constructors that take it or by setDimension, and null otherwise; the
		/// array is stored and returned as it is, not copied.
		/// </summary>
		private int[] dimension;
		private string feldBezeichnung;

		public FeldDeskriptorExt(java.util.Hashtable mappings, string fieldNameTB, FeldDeskriptor parent, int fieldType, int[] dimension, string maskString)
			: base(mappings, fieldNameTB, parent, fieldType, maskString)
		{
			this.dimension = dimension;
		}

		/// <summary>
		/// Here maskString comes before dimension, unlike in the first constructor.
		/// </summary>
		public FeldDeskriptorExt(java.util.Hashtable mappings, string fieldNameTB, FeldDeskriptor parent, int fieldType, string maskString, int[] dimension, string feldBezeichnung)
			: base(mappings, fieldNameTB, parent, fieldType, maskString)
		{
			this.dimension = dimension;
			this.feldBezeichnung = feldBezeichnung;
		}

		public FeldDeskriptorExt(java.util.Hashtable mappings, string fieldNameTB, FeldDeskriptor parent, int fieldType, string maskString)
			: base(mappings, fieldNameTB, parent, fieldType, maskString)
		{
		}

		/// <summary>
		/// Passes null as the mask to the base.
		/// </summary>
		public FeldDeskriptorExt(java.util.Hashtable mappings, string fieldNameTB, FeldDeskriptor parent, int fieldType)
			: base(mappings, fieldNameTB, parent, fieldType, null)
		{
		}

		public virtual void setDimension(int[] dimension)
		{
			this.dimension = dimension;
		}

		public virtual void setFeldBezeichnung(string feldBezeichnung)
		{
			this.feldBezeichnung = feldBezeichnung;
		}

		public virtual int[] getDimension()
		{
			return dimension;
		}

		public virtual string getFeldBezeichnung()
		{
			return feldBezeichnung;
		}

		protected FeldDeskriptorExt(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
