/*
 * Meta-model node that holds a name and an ordered list of MetaRawField entries. Entries can be
 * appended, read by index, removed, counted and iterated, all without checks on the values passed
 * in. accept hands the object to the visitor's visitRawSet.
 */
#pragma warning disable 1591
namespace de.melsavan.pleditor.generator.meta.generated
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::java.text;
	using global::java.util;

	internal class MetaRawSet : global::de.melsavan.pleditor.generator.meta.MetaBaseMelsavanObjekt
	{
		/// <summary>
		/// Null until setName is called.
		/// </summary>
		private string name;

		/// <summary>
		/// Created empty by the constructor and never reassigned, so the list methods never meet a
		/// null Vector. Entries keep insertion order.
		/// </summary>
		private global::java.util.Vector listOfRawField;

		public virtual string getName()
		{
			return name;
		}

		/// <summary>
		/// Live iterator: adding or removing fields while iterating makes its next step throw
		/// ConcurrentModificationException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.Iterator getListOfRawField()
		{
			return listOfRawField.iterator();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MetaRawSet()
		{
			name = null;
			listOfRawField = new global::java.util.Vector();
		}

		public virtual void setName(string newName)
		{
			name = newName;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfListOfRawField()
		{
			return listOfRawField.size();
		}

		/// <summary>
		/// elementAt throws for an index outside 0 to sizeOfListOfRawField()-1. The cast holds
		/// because addToListOfRawField only accepts MetaRawField.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaRawField getFromListOfRawField(int index)
		{
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaRawField)listOfRawField.elementAt(index);
		}

		/// <summary>
		/// Appends at the end. Null and duplicate fields are stored as given and counted.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void addToListOfRawField(global::de.melsavan.pleditor.generator.meta.generated.MetaRawField field)
		{
			listOfRawField.add(field);
		}

		/// <summary>
		/// Returns the removed field and shifts later fields down by one. For example, with four
		/// fields, removing index 1 makes the old index 3 become index 2.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaRawField removeFromListOfRawField(int index)
		{
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaRawField)listOfRawField.remove(index);
		}

		/// <summary>
		/// Double dispatch to the visitor's visitRawSet overload.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void accept(global::de.melsavan.pleditor.generator.meta.MetaElementVisitor visitor)
		{
			visitor.visitRawSet(this);
		}
	}
}
#pragma warning restore 1591
