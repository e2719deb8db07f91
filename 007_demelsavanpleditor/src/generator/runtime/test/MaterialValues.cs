/*
 * Holds a material name together with an ordered list of FieldValues objects: setMaterialName
 * stores the name, addFieldValues appends a value set, and getFieldValues returns an iterator over
 * them in insertion order.
 */
namespace de.melsavan.pleditor.generator.runtime.test
{

	internal class MaterialValues : java.lang.Object
	{
		private string materialName;

		/// <summary>
		/// Created empty in the constructor and only ever appended to, so getFieldValues never
		/// iterates over null; the name, by contrast, stays null until setMaterialName is called.
		/// </summary>
		private java.util.List fieldValues;

		public virtual string getMaterialName()
		{
			return materialName;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			1,
			109
		})]
		public virtual void addFieldValues(FieldValues values)
		{
			fieldValues.add(values);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			175,
			136,
			103,
			107
		})]
		public MaterialValues()
		{
			materialName = null;
			fieldValues = new java.util.ArrayList();
		}
		public virtual void setMaterialName(string _materialName)
		{
			materialName = _materialName;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(56)]
		public virtual java.util.Iterator getFieldValues()
		{
			return fieldValues.iterator();
		}
	}
}
