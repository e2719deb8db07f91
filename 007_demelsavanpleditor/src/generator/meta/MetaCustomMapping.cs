/*
 * Extends the generated mapping with a link to a raw data set and a flag that marks the mapping as
 * virtual. Both start empty and change only through the setters or, for the flag, through code in
 * the same assembly that writes the internal field.
 */
using System;
namespace de.melsavan.pleditor.generator.meta
{
	using System;
	using Serializable = java.io.Serializable;
	
	
	using MetaRawDataSet = de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet;
	using MetaMapping = de.melsavan.pleditor.generator.meta.generated.MetaMapping;
	
	/// <version> 0.9.17, 11/22/97
	/// </version>
	
	internal class MetaCustomMapping:MetaMapping
	{
		
		/// <since> 1.1.0 
		/// </since>
		public virtual bool isVirtual()
		{
			return @virtual;
		}
		
		/// <since> 1.1.0
		/// </since>
		public virtual MetaRawDataSet getRawDataSet()
		{
			return rawDataSet;
		}
		
		/// <since> 1.1.0
		/// </since>
		public MetaCustomMapping():base()
		{
			// A new mapping has no raw data set and is not virtual, so getRawDataSet returns null
			// until setRawDataSet is called.
			rawDataSet = null;
			@virtual = false;
		}
		
		/// <since> 1.1.0
		/// </since>
		public virtual void  setRawDataSet(MetaRawDataSet rawDataSet)
		{
			this.rawDataSet = rawDataSet;
		}
		
		/// <since> 1.1.0 
		/// </since>
		public virtual void  setVirtual(bool @virtual)
		{
			bool value = @virtual ? true : false;
			this.@virtual = value;
		}
		
		/// <since> 1.1.0
		/// </since>
		private MetaRawDataSet rawDataSet;
		
		/// <member>  virtual: true = Mapping ist Virtuell</member>
		internal bool @virtual;
	}
}
