/*
 * Extends the generated topic field with its owning topic, an optional mapping, dimensions, a
 * multiple-answers flag and two numeric measures. It can also list every dotted path by which the
 * field is reached through fields that reference its topic.
 */
using System;
namespace de.melsavan.pleditor.generator.meta
{
	using System;
	using Serializable = java.io.Serializable;
	using Vector = java.util.Vector;
	
	using MetaMappingElement = de.melsavan.pleditor.generator.meta.generated.MetaMappingElement;
	using MetaThemenbereich = de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich;
	using MetaTBFeld = de.melsavan.pleditor.generator.meta.generated.MetaTBFeld;
	
	internal class MetaCustomTBFeld:MetaTBFeld
	{
		
		/// <since> 2.0.0
		/// </since>
		public virtual System.String[] hierachiesAsString()
		{
			// Works upward through the topic's referencing fields. If any exist, ".name" is
			// appended to each of their own paths; otherwise the path is just the name. For
			// example, if field x's topic is referenced by fields p and q, and no field references
			// their topics, the result is ["p.x", "q.x"]. The topic must be set and must be a
			// MetaCustomThemenbereich, and every referencing field must be a MetaCustomTBFeld.
			Vector list = new Vector();
			MetaCustomThemenbereich tb = (MetaCustomThemenbereich) getThemenbereich();

			if (tb.countReferenzierendeFelder() > 0)
			{
				for (int i = 0; i < tb.countReferenzierendeFelder(); i++)
				{
					MetaCustomTBFeld feld = (MetaCustomTBFeld) tb.getReferenziertVon(i);
					System.String[] hierachies = feld.hierachiesAsString();

					for (int j = 0; j < hierachies.Length; j++)
					{
						list.add(new System.Text.StringBuilder(hierachies[j]).Append(".").Append(getName()).ToString());
					}
				}
			}
			else
			{
				list.add(getName());
			}
			
			return (System.String[]) list.toArray(new System.String[0]);
		}
		public virtual java.lang.Double getDatastructureComplexity()
		{
			return datastructureComplexity;
		}
		virtual public int[] dimensions()
		{
			// Returns the very array given to setDimensions, so changes to its elements show here;
			// it is null until set.
			return dimensionArray;
		}
		public virtual java.lang.Double getDatastructureFrequency()
		{
			return datastructureFrequency;
		}
		
		public virtual void  setDatastructureFrequency(java.lang.Double s)
		{
			datastructureFrequency = s;
		}
		public virtual void  setDatastructureComplexity(java.lang.Double s)
		{
			datastructureComplexity = s;
		}
		/// <summary>
		/// Reads this class's own flag, which the override below sets and which is false by
		/// default.
		/// </summary>
		public override bool getMehrfachantworten()
		{
			return mehrfachantworten;
		}

		/// <since> 2.0.0
		/// </since>
		public virtual MetaThemenbereich getThemenbereich()
		{
			return myTb;
		}
		
		/// <since> 2.0.0
		/// </since>
		public MetaCustomTBFeld():base()
		{
			myTb = null;
			myMapping = null;
			dimensionArray = null;
			mehrfachantworten = false;
			datastructureFrequency = null;
			datastructureComplexity = null;
		}

		/// <since> 2.0.0
		/// </since>
		public virtual void  setThemenbereich(MetaThemenbereich tb)
		{
			myTb = tb;
		}
		
		/// <since> 2.0.0
		/// </since>
		public virtual void  setDimensions(int[] dim)
		{
			dimensionArray = dim;
		}

		/// <since> 2.0.0
		/// </since>
		public virtual void  setMapping(MetaMappingElement map)
		{
			myMapping = map;
		}
		
		/// <since> 2.0.0
		/// </since>
		public virtual MetaMappingElement mapping()
		{
			return myMapping;
		}

		/// <since> 2.0.0
		/// </since>
		public virtual bool hasMapping()
		{
			// True exactly when setMapping last received a non-null element.
			if (myMapping != null)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		override public System.String toString()
		{
			return new System.Text.StringBuilder("FELD ").Append(getName()).ToString();
		}

		public override void  setMehrfachantworten(bool mehrfachantworten)
		{
			bool value = mehrfachantworten ? true : false;
			this.mehrfachantworten = value;
		}

	    private MetaThemenbereich myTb;
		
		private MetaMappingElement myMapping;
		
		private int[] dimensionArray;
		
		private bool mehrfachantworten;
		
		private java.lang.Double datastructureFrequency;
		
		private java.lang.Double datastructureComplexity;
	}
}
