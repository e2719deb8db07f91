/*
 * Extends the generated raw field with a parent object, array dimensions and a DSB name, and
 * builds the field's dotted path by walking up through its parents.
 */
using System;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaCustomRawField:MetaRawField
	{
		
		public virtual System.String hierarchyAsString()
		{
			// The path is built right to left. Each MetaCustomRawFieldGroup parent prepends its
			// name and a dot, and the walk continues with that group's own parent. A MetaRawSet
			// prepends its name and ends the walk, and any other parent ends it without adding
			// anything. Field F in group G of set S gives S.G.F.
			java.lang.StringBuffer buffer = new java.lang.StringBuffer(getName());
			System.Object current = getRawParent();
			while (current != null)
			{
				if (current != null && current is MetaCustomRawFieldGroup)
				{
					MetaCustomRawFieldGroup group = (MetaCustomRawFieldGroup) current;
					buffer.insert(0, '.');
					buffer.insert(0, group.getName());
					current = group.getRawParent();
				}
				else if (current is de.melsavan.pleditor.generator.meta.generated.MetaRawSet)
				{
					de.melsavan.pleditor.generator.meta.generated.MetaRawSet rawSet = (de.melsavan.pleditor.generator.meta.generated.MetaRawSet) current;
					buffer.insert(0, '.');
					buffer.insert(0, rawSet.getName());
					current = null;
				}
				else
				{
					current = null;
				}
			}
			return buffer.toString();
		}
		
		public virtual System.Object getRawParent()
		{
			return rawParent;
		}
		
		private int[] fieldDimensions;
		
		/// <summary>
		/// Typed as object because the parent may be a field group, a raw set or anything else;
		/// hierarchyAsString follows only the first two.
		/// </summary>
		private System.Object rawParent;
		
		private System.String dsbName;
		
		public MetaCustomRawField():base()
		{
			fieldDimensions = null;
			rawParent = null;
			dsbName = null;
		}
		
		public virtual void  setDimensions(int[] dimensions)
		{
			fieldDimensions = dimensions;
		}
		
		/// <summary>
		/// Returns the stored array itself, so changes made through it alter this field's
		/// dimensions. It is null until setDimensions is called.
		/// </summary>
		public virtual int[] dimensions()
		{
			return fieldDimensions;
		}
		
		public virtual void  setDSBName(System.String name)
		{
			dsbName = name;
		}
		
		public virtual System.String getDSBName()
		{
			return dsbName;
		}
		
		public virtual void  setRawParent(System.Object parent)
		{
			rawParent = parent;
		}
	}
}
