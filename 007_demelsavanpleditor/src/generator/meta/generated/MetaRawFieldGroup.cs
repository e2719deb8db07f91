/*
 * Extends MetaRawField with an ordered Vector of child MetaRawField entries, so a group can hold
 * plain fields or other groups. It offers add, indexed get and remove, size and iterator access,
 * and accept dispatches to visitRawFieldGroup.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.meta.generated
{
	[Modifiers(Modifiers.Super, true)]
	internal class MetaRawFieldGroup : MetaRawField
	{
		/// <summary>
		/// Created in the constructor and never reassigned, so it is never null. An empty group has
		/// size 0 and an iterator whose hasNext is false.
		/// </summary>
		private java.util.Vector listOfRawField;

		[LineNumberTable(42), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator getListOfRawField()
		{
			return listOfRawField.iterator();
		}

		[LineNumberTable(new byte[]
		{
			159, 172, 136, 107
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public MetaRawFieldGroup()
		{
			MetaRawFieldGroup b = this;
			listOfRawField = new java.util.Vector();
		}

		[LineNumberTable(51), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfListOfRawField()
		{
			return listOfRawField.size();
		}

		[LineNumberTable(59), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaRawField getFromListOfRawField(int b)
		{
			return (MetaRawField)listOfRawField.elementAt(b);
		}

		[LineNumberTable(new byte[]
		{
			17, 109
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addToListOfRawField(MetaRawField b)
		{
			listOfRawField.add(b);
		}

		/// <summary>
		/// The index must run from 0 to size minus 1; after removal, later children move down one
		/// place.
		/// </summary>
		[LineNumberTable(76), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaRawField removeFromListOfRawField(int b)
		{
			return (MetaRawField)listOfRawField.remove(b);
		}

		[LineNumberTable(new byte[]
		{
			34, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void accept(MetaElementVisitor b)
		{
			b.visitRawFieldGroup(this);
		}
	}
}
