using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Iterator = java.util.Iterator;
using Vector = java.util.Vector;

namespace de.melsavan.pleditor.generator.meta.generated
{
	/// <summary> MetaDsbComps
	/// 
	/// </summary>
	/// <version>  07.01.2005 10:11:15
	/// </version>
	[Modifiers(Modifiers.Super, true)]
	internal class MetaDsbComps:MetaBaseMelsavanObjekt
	{
		/// <summary>
		/// Both lists are created in InitBlock and never replaced, so they are never null, only
		/// possibly empty.
		/// </summary>
		private Vector compList;
		private Vector satzList;
		
		/// <summary> Holt Iterator der CompList.
		/// 
		/// </summary>
		/// <returns>
		/// Iterator der CompList
		/// </returns>
		[LineNumberTable(50)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Iterator getCompList()
		{
			// Iterators run over the live Vector; changing the list during iteration makes the
			// next call fail with ConcurrentModificationException.
			return compList.iterator();
		}
		
		/// <summary> Holt Iterator der SatzList.
		/// 
		/// </summary>
		/// <returns>
		/// Iterator der SatzList
		/// </returns>
		[LineNumberTable(94)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Iterator getSatzList()
		{
			return satzList.iterator();
		}
		
		/// <summary> Holt Anzahl der in der Collection enthaltenen <code>MetaSatzart</code>.
		/// 
		/// </summary>
		/// <returns>
		/// Anzahl der in der Collection enthaltenen
		/// <code>MetaSatzart</code>
		/// </returns>
		[LineNumberTable(103)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfSatzList()
		{
			return satzList.size();
		}
		
		/// <summary> Akzeptiert ein MetaElementVisitor-Objekt.
		/// 
		/// </summary>
		/// <param name="b">
		/// der MetaElementVisitor.
		/// </param>
		[LineNumberTable(new byte[] { 86, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  override void accept(MetaElementVisitor b)
		{
			// Only the container is passed to the visitor; it does not walk compList or satzList,
			// so the visitor must descend itself.
			b.visitDsbComps(this);
		}
		
		/// <summary>
		/// Konstruktor der Klasse <code>MetaDsbComps</code>.
		/// Gibt ein leeres <code>MetaDsbComps</code>-Objekt zur?ck.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 179, 136, 107, 107 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetaDsbComps():base()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			compList = new Vector();
			satzList = new Vector();
		}
		
		/// <summary> Holt Anzahl der in der Collection enthaltenen <code>MetaDsbFeld</code>.
		/// 
		/// </summary>
		/// <returns>
		/// Anzahl der in der Collection enthaltenen
		/// <code>MetaDsbFeld</code>
		/// </returns>
		[LineNumberTable(59)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfCompList()
		{
			return compList.size();
		}
		
		/// <summary> Holt den Eintrag an dem Index.
		/// 
		/// </summary>
		/// <param name="b">
		/// der Index
		/// </param>
		/// <returns>
		/// Eintrag von <code>MetaDsbFeld</code> an dem angebenen Index
		/// </returns>
		[LineNumberTable(67)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaDsbFeld getFromCompList(int b)
		{
			// Valid index range is 0..sizeOfCompList()-1; outside it Vector throws.
			return (MetaDsbFeld) compList.elementAt(b);
		}
		
		/// <summary> F?gt Objekt an die Collection an.
		/// 
		/// </summary>
		/// <param name="b">
		/// das <code>MetaDsbFeld</code>
		/// </param>
		[LineNumberTable(new byte[] { 25, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  addToCompList(MetaDsbFeld b)
		{
			// No duplicate or null check; entries keep insertion order.
			compList.add(b);
		}
		
		/// <summary> Entfernt vom Index das Objekt und gibt es zur?ck.
		/// 
		/// </summary>
		/// <param name="b">
		/// der Index
		/// </param>
		/// <returns>
		/// das Objekt <code>MetaDsbFeld</code>
		/// </returns>
		[LineNumberTable(84)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaDsbFeld removeFromCompList(int b)
		{
			// Removal shifts later entries down, so a loop removing by rising index skips entries;
			// remove from the end instead.
			return (MetaDsbFeld) compList.remove(b);
		}
		
		/// <summary> Holt den Eintrag an dem Index.
		/// 
		/// </summary>
		/// <param name="b">
		/// der Index
		/// </param>
		/// <returns>
		/// Eintrag von <code>MetaSatzart</code> an dem angebenen Index
		/// </returns>
		[LineNumberTable(111)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaSatzart getFromSatzList(int b)
		{
			// Valid index range is 0..sizeOfSatzList()-1.
			return (MetaSatzart) satzList.elementAt(b);
		}
		
		/// <summary> F?gt Objekt an die Collection an.
		/// 
		/// </summary>
		/// <param name="b">
		/// die <code>MetaSatzart</code>
		/// </param>
		[LineNumberTable(new byte[] { 69, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  addToSatzList(MetaSatzart b)
		{
			satzList.add(b);
		}
		
		/// <summary> Entfernt vom Index das Objekt und gibt es zur?ck.
		/// 
		/// </summary>
		/// <param name="b">
		/// der Index
		/// </param>
		/// <returns>
		/// das Objekt <code>MetaSatzart</code>
		/// </returns>
		[LineNumberTable(128)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaSatzart removeFromSatzList(int b)
		{
			// Later entries shift down by one after removal, as in compList.
			return (MetaSatzart) satzList.remove(b);
		}
	}
}
