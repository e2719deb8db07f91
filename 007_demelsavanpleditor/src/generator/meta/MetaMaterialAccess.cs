/*
 * Models access to a material: its identifier, the fields selected from it and the conditions that
 * filter the selection. Both lists start empty and can be replaced wholesale through setters.
 * accept dispatches to visitMaterialAccess.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using List = System.Collections.Generic.List<object>;
using ArrayList = System.Collections.ArrayList;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaMaterialAccess : MetaValueAccess
	{
		private MetaIdentifier myMaterial;
		
		/// <summary>
		/// Entries are read back as MetaValueAccess; the cast fails at access time for other types.
		/// </summary>
		private java.util.Vector selFields;
		/// <summary>
		/// Entries are read back as MetaTestingOperator through selectionConditionAt.
		/// </summary>
		private java.util.Vector conditions;
		
		public virtual MetaIdentifier material()
		{
			return myMaterial;
		}
		
		public virtual java.util.Iterator selectedFields()
		{
			return this.selFields.iterator();
		}
		
		public virtual java.util.Iterator selectionConditions()
		{
			return this.conditions.iterator();
		}
		
		public virtual int numberOfSelectionConditions()
		{
			return this.conditions.size();
		}
		
		public virtual int numberOfSelectedFields()
		{
			return this.selFields.size();
		}
		
		public virtual MetaValueAccess selectedFieldAt(int index)
		{
			return (MetaValueAccess)this.selFields.elementAt(index);
		}
		
		public virtual MetaTestingOperator selectionConditionAt(int index)
		{
			return (MetaTestingOperator) this.conditions.elementAt(index);
		}
		
		public MetaMaterialAccess(MetaIdentifier id):base()
		{
			this.myMaterial = null;
			// Empty vectors let the count methods return 0 and iterators run empty before any
			// setter is called.
			this.selFields = new java.util.Vector();
			this.conditions = new java.util.Vector();
			this.myMaterial = id;
		}
		
		/// <summary>
		/// Stores the given vector itself, so later changes to it through the caller stay visible
		/// here.
		/// </summary>
		public virtual void setSelectedFields(java.util.Vector fels)
		{
			this.selFields = fels;
		}
		
		public virtual void setSelectionConditions(java.util.Vector conds)
		{
			this.conditions = conds;
		}
		
		public override void accept(MetaElementVisitor mev)
		{
			mev.visitMaterialAccess(this);
		}
	}
}
