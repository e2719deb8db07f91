/*
 * Groups raw fields and raw sets under a name, each in its own growable list created in the
 * constructor, so neither list is null on a constructed object. Entries go in through the addTo
 * methods, are read by index or through an iterator, and leave through the removeFrom methods by
 * index. The casts on reading hold because only the typed add methods put elements in. Unlike the
 * MelsavanObjekt subclasses, it keeps its own name field.
 */
namespace de.melsavan.pleditor.generator.meta.generated
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaRawDataSet : MetaBaseMelsavanObjekt
	{
		private string name;
		/// <summary>
		/// Keeps insertion order: add appends at the end, and duplicates and null are accepted.
		/// </summary>
		private global::java.util.Vector listOfRawField;
		private global::java.util.Vector listOfRawSet;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(114)]
		public virtual global::java.util.Iterator getListOfRawSet()
		{
			// Returns an iterator over the live list, not a snapshot. Adding or removing through
			// this object while iterating makes the iterator throw ConcurrentModificationException
			// on its next step.
			return listOfRawSet.iterator();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(70)]
		public virtual global::java.util.Iterator getListOfRawField()
		{
			return listOfRawField.iterator();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 106, 105 })]
		public override void  accept(MetaElementVisitor b)
		{
			// Dispatches only the data set itself; its raw fields and raw sets are not passed to
			// the visitor here.
			b.visitRawDataSet(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 182, 136, 103, 107, 107 })]
		public MetaRawDataSet() : base()
		{
			name = null;
			listOfRawField = new global::java.util.Vector();
			listOfRawSet = new global::java.util.Vector();
		}
		
		public virtual string getName()
		{
			return name;
		}
		
		public virtual void  setName(string b)
		{
			name = b;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(79)]
		public virtual int sizeOfListOfRawField()
		{
			return listOfRawField.size();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(87)]
		public virtual MetaRawField getFromListOfRawField(int b)
		{
			// The index must lie between 0 and sizeOfListOfRawField()-1; any other value makes
			// elementAt throw ArrayIndexOutOfBoundsException.
			return (MetaRawField) listOfRawField.elementAt(b);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 45, 109 })]
		public virtual void  addToListOfRawField(MetaRawField b)
		{
			listOfRawField.add(b);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(104)]
		public virtual MetaRawField removeFromListOfRawField(int b)
		{
			// Shifts later entries down by one: in [a, b, c], removing index 1 returns b and moves
			// c to index 1. When removing several entries, either keep the index in place or loop
			// backwards; an out-of-range index throws ArrayIndexOutOfBoundsException.
			return (MetaRawField) listOfRawField.remove(b);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(123)]
		public virtual int sizeOfListOfRawSet()
		{
			return listOfRawSet.size();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(131)]
		public virtual MetaRawSet getFromListOfRawSet(int b)
		{
			return (MetaRawSet) listOfRawSet.elementAt(b);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 89, 109 })]
		public virtual void  addToListOfRawSet(MetaRawSet b)
		{
			listOfRawSet.add(b);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(148)]
		public virtual MetaRawSet removeFromListOfRawSet(int b)
		{
			// Follows the same shifting and range rules as removeFromListOfRawField, applied to
			// the raw set list.
			return (MetaRawSet) listOfRawSet.remove(b);
		}
	}
}
