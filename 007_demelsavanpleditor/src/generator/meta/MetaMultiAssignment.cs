/*
 * Models an assignment of one right value to several targets. The right value goes to the
 * MetaAssignment base, and this class keeps the ordered list of left values. accept dispatches to
 * visitMultiAssignment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using List = System.Collections.Generic.List<object>;
using ArrayList = System.Collections.ArrayList;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaMultiAssignment : MetaAssignment
	{
		/// <summary>
		/// Read back as MetaValueAccess entries; the vector is stored as passed.
		/// </summary>
		private java.util.Vector myLeft;
		
		public virtual java.util.Iterator leftValues()
		{
			return this.myLeft.iterator();
		}
		
		public virtual MetaValueAccess leftValueAt(int index)
		{
			return (MetaValueAccess)this.myLeft.elementAt(index);
		}
		
		public virtual int numberOfLeftValues()
		{
			return this.myLeft.size();
		}
		
		public MetaMultiAssignment(java.util.Vector left, MetaRightValue right):base(right)
		{
			this.myLeft = null;
			this.myLeft = left;
		}
		
		public override void accept(MetaElementVisitor mev)
		{
			mev.visitMultiAssignment(this);
		}
		
		public override System.String toString()
		{
			return "assign_multi";
		}
	}
}
