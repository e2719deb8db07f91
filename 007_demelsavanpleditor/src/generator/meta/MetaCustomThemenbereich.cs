/*
 * Extends the generated topic with a list of the fields that reference it, the flags
 * describesMaterial, referencedByMaterial and referencedByErhebung, an attached material and a
 * complexity value. It also finds an entry of getAblaeufe by name. MetaCustomTBFeld walks the
 * referencing list to build a field's dotted paths.
 */
using System;
namespace de.melsavan.pleditor.generator.meta
{
	using System;
	using Serializable = java.io.Serializable;
	using Vector = java.util.Vector;
	using Iterator = java.util.Iterator;
	
	using MetaPLAblauf = de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf;
	using MetaPLMaterial = de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial;
	using MetaTBFeld = de.melsavan.pleditor.generator.meta.generated.MetaTBFeld;
	using MetaThemenbereich = de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich;
	
	/// <version> 0.9.17, 11/22/97
	/// </version>
	
	internal class MetaCustomThemenbereich:MetaThemenbereich
	{
		public virtual void  setReferencedByErhebung(bool erhebung)
		{
			bool value = erhebung ? true : false;
			referencedByErhebung_Renamed = value;
		}
		public virtual void  setDatastructureComplexity(java.lang.Double s)
		{
			datastructureComplexity = s;
		}
		public virtual java.lang.Double getDatastructureComplexity()
		{
			return datastructureComplexity;
		}
		
		virtual public bool referencedByErhebung()
		{
			return referencedByErhebung_Renamed;
		}

		/// <since> 2.0.0
		/// </since>
		virtual public int countReferenzierendeFelder()
		{
			return referencedBy.size();
		}

		/// <since> 2.0.0
		/// </since>
		virtual public bool describesMaterial()
		{
			return describesMaterialFlag;
		}

		/// <since> 2.0.0
		/// </since>
		virtual public bool referencedByMaterial()
		{
			return referencedByMaterialFlag;
		}
		
		/// <since> 2.0.0
		/// </since>
		public virtual MetaTBFeld getReferenziertVon(int j)
		{
			// Reads the referencing list by index in insertion order; an index outside 0 to
			// countReferenzierendeFelder() - 1 makes the vector throw.
			return (MetaTBFeld) referencedBy.elementAt(j);
		}
		
		/// <since> 2.0.0
		/// </since>
		public MetaCustomThemenbereich():base()
		{
			// Starts with an empty referencing list, all three flags false, and no material or
			// complexity.
			referencedBy = new java.util.Vector();
			describesMaterialFlag = false;
			referencedByMaterialFlag = false;
			referencedByErhebung_Renamed = false;
			plMaterial = null;
			datastructureComplexity = null;
		}
		
		/// <since> 2.0.0
		/// </since>
		public virtual MetaPLAblauf gibAblauf(System.String name)
		{
			// Scans getAblaeufe in order and returns the first entry whose name equals the
			// argument. It returns null when none matches, including when the argument is null.
			// Every entry is cast to MetaCustomAblauf.
			MetaCustomAblauf result = null;
			Iterator abIter = getAblaeufe();

			while (abIter.hasNext())
			{
				MetaCustomAblauf ablauf = (MetaCustomAblauf) abIter.next();
				
				if (ablauf.getName().Equals(name))
				{
					result = ablauf;
					break;
				}
			}

			return result;
		}
		
		/// <since> 2.0.0
		/// </since>
		public virtual int addReferenziertVon(MetaTBFeld feld)
		{
			// Appends without checking for duplicates, so a field added twice is counted twice;
			// the returned count minus one is the new field's index.
			referencedBy.add(feld);
			return referencedBy.size();
		}
		
		public virtual void  setDescribesMaterial(bool material)
		{
			bool value = material ? true : false;
			describesMaterialFlag = value;
		}
		public virtual void  setReferencedByMaterial(bool material)
		{
			bool value = material ? true : false;
			referencedByMaterialFlag = value;
		}

		/// <since> 2.0.0
		/// </since>
		public virtual MetaPLMaterial material()
		{
			return plMaterial;
		}

		/// <since> 2.0.0
		/// </since>
		public virtual void  setMaterial(MetaPLMaterial material)
		{
			plMaterial = material;
		}
		
		private Vector referencedBy;
		
		private bool describesMaterialFlag;
		
		private bool referencedByMaterialFlag;
		
		private bool referencedByErhebung_Renamed;
		
		private MetaPLMaterial plMaterial;
		
		private java.lang.Double datastructureComplexity;
	}
}
