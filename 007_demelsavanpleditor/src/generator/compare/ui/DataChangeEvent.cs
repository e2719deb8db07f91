namespace de.melsavan.pleditor.generator.compare.ui
{
	/// <summary>
	/// Tells a DataChangeListener (of compare.ui or compare2.ui) that the editor changed a record: the record, the field that
	/// changed and, for a single value, the value before and after the change (else null).
	/// </summary>
	internal class DataChangeEvent : global::java.lang.Object
	{
		private de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz;
		private string oldValue;
		private string newValue;
		private de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor;

		public DataChangeEvent(de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz, de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor)
			: this(satz, null, null, feldDeskriptor)
		{
		}

		public DataChangeEvent(de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz, string oldValue, string newValue, de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor)
		{
			this.satz = satz;
			this.oldValue = oldValue;
			this.newValue = newValue;
			this.feldDeskriptor = feldDeskriptor;
		}

		public virtual de.melsavan.pleditor.generator.runtime.plausi.SatzInterface getSatz() { return satz; }
		public virtual string getOldValue() { return oldValue; }
		public virtual string getNewValue() { return newValue; }
		public virtual de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl getFeldDeskriptor() { return feldDeskriptor; }
	}
}
