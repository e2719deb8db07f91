/*
 * Extends the generated Einzelfeld node with an ordered list of MetaDsbFeld entries that starts
 * empty and can be appended to, read, iterated and removed from by index.
 */
using de.melsavan.pleditor.generator.meta.generated;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaCustomEinzelfeld:MetaEinzelfeld
	{
		
		public virtual java.util.Iterator getCompList()
		{
			return compList.iterator();
		}
		
		public virtual void  addToCompList(MetaDsbFeld feld)
		{
			compList.add(feld);
		}
		
		private java.util.Vector compList;
		
		public MetaCustomEinzelfeld():base()
		{
			compList = new java.util.Vector();
		}

		public virtual int sizeOfCompList()
		{
			return compList.size();
		}

		public virtual MetaDsbFeld getFromCompList(int index)
		{
			return (MetaDsbFeld) compList.elementAt(index);
		}

		/// <summary>
		/// Removing shifts later entries down by one and returns the removed entry. Indexes outside
		/// the list throw from the Vector.
		/// </summary>
		public virtual MetaDsbFeld removeFromCompList(int index)
		{
			return (MetaDsbFeld) compList.remove(index);
		}
	}
}
