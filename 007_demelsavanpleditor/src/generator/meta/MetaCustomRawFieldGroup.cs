/*
 * Extends a raw field group with dimensions, a DSB name and an untyped parent link.
 * hierarchyAsString follows the parent links upward to build a dotted path whose root is a raw
 * set, and setRawParent is what links the groups so that this walk can find them.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaCustomRawFieldGroup:de.melsavan.pleditor.generator.meta.generated.MetaRawFieldGroup
	{
		private int[] dimensionList;
		
		/// <summary>
		/// Holds either another MetaCustomRawFieldGroup or a MetaRawSet for hierarchyAsString; any
		/// other object ends the walk there without adding a name.
		/// </summary>
		private object rawParent;
		
		private string dsbName;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{61, 113, 103, 101, 104, 103, 106, 110, 103, 106, 103, 106, 110, 98, 98, 226, 52, 230, 79})]
		public virtual string hierarchyAsString()
		{
			// The path is built from the leaf outwards by inserting each parent name in front.
			// Example: set S, group G1 and its child G2 give S.G1.G2 when called on G2.
			java.lang.StringBuffer buffer = new java.lang.StringBuffer(getName());
			object parent = getRawParent();
			while (parent != null)
			{
				if (parent is MetaCustomRawFieldGroup)
				{
					MetaCustomRawFieldGroup group = (MetaCustomRawFieldGroup) parent;
					// The dot goes in first and the name in front of it, so every step prepends
					// name followed by a dot.
					buffer.insert(0, '.');
					buffer.insert(0, group.getName());
					parent = group.getRawParent();
				}
				else if (parent is de.melsavan.pleditor.generator.meta.generated.MetaRawSet)
				{
					de.melsavan.pleditor.generator.meta.generated.MetaRawSet rawSet = (de.melsavan.pleditor.generator.meta.generated.MetaRawSet) parent;
					buffer.insert(0, '.');
					buffer.insert(0, rawSet.getName());
					// A raw set is taken as the root: its name is added and the walk stops.
					parent = null;
				}
				else
				{
					// An unknown parent type ends the walk without adding its name, so the path
					// starts at the last group reached.
					parent = null;
				}
			}
			return buffer.toString();
		}
		
		public virtual object getRawParent()
		{
			return rawParent;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{7, 232, 53, 103, 103, 231, 74})]
		public MetaCustomRawFieldGroup()
		{
			dimensionList = null;
			rawParent = null;
			dsbName = null;
		}
		
		public virtual void  setDimensions(int[] dims)
		{
			dimensionList = dims;
		}
		
		public virtual int[] dimensions()
		{
			return dimensionList;
		}
		
		public virtual void  setDSBName(string name)
		{
			dsbName = name;
		}
		
		public virtual string getDSBName()
		{
			return dsbName;
		}
		
		public virtual void  setRawParent(object parent)
		{
			rawParent = parent;
		}
	}
}
