/*
 * Models an indexed array read or write in the meta tree: the array's identifier plus an ordered
 * list of index factors, one for each dimension. Visitors reach it through accept, which
 * dispatches to visitArrayAccess.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using List = System.Collections.Generic.List<object>;
using ArrayList = System.Collections.ArrayList;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaArrayAccess : MetaValueAccess
	{
        private MetaIdentifier accessArray;
		
		/// <summary>
		/// Holds MetaFactor elements in index order; indexAt casts each entry, so any other element
		/// type fails at read time.
		/// </summary>
		private java.util.Vector accessIndices;
		
		public virtual MetaIdentifier accessedArray()
		{
			return this.accessArray;
		}
		
		public virtual java.util.Iterator indices()
		{
			return this.accessIndices.iterator();
		}
		
		public virtual MetaFactor indexAt(int index)
		{
			return (MetaFactor)this.accessIndices.elementAt(index);
		}
		
		public virtual int numberOfIndices()
		{
			return this.accessIndices.size();
		}
		
		public override void accept(MetaElementVisitor mev)
		{
			mev.visitArrayAccess(this);
		}
		
		/// <summary>
		/// The index vector is stored as passed, so later changes the caller makes to it show up
		/// here.
		/// </summary>
		public MetaArrayAccess(MetaIdentifier array, java.util.Vector indices):base()
		{
			this.accessArray = null;
			this.accessIndices = null;
			this.accessArray = array;
			this.accessIndices = indices;
		}
		
		/// <summary>
		/// Yields text such as "Array 'x'", taken from the identifier's value.
		/// </summary>
		public override System.String toString()
		{
			return new System.Text.StringBuilder().Append("Array '").Append(accessedArray().value()).Append("'").ToString();
		}
	}
}
