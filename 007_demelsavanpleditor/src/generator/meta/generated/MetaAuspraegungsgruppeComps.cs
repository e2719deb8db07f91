/*
 * Keeps an ordered, index-addressed list of MetaAuspraegung entries in a Vector that the
 * constructor creates, with add, indexed get and remove, size and iterator access. accept passes
 * this object to a MetaElementVisitor.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.meta.generated
{
	[Modifiers(Modifiers.Super, true)]
	internal class MetaAuspraegungsgruppeComps : MetaBaseMelsavanObjekt
	{
		/// <summary>
		/// Never null after construction. Entries go in only through addToAuspraegungen, so the
		/// casts in the getters always see a MetaAuspraegung or null.
		/// </summary>
		private java.util.Vector auspraegungen;

		[LineNumberTable(45), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator getAuspraegungen()
		{
			return auspraegungen.iterator();
		}

		[LineNumberTable(new byte[]
		{
			37, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void accept(MetaElementVisitor b)
		{
			b.visitAuspraegungsgruppeComps(this);
		}

		[LineNumberTable(54), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfAuspraegungen()
		{
			return auspraegungen.size();
		}

		[LineNumberTable(new byte[]
		{
			159, 175, 136, 107
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public MetaAuspraegungsgruppeComps()
		{
			MetaAuspraegungsgruppeComps b = this;
			auspraegungen = new java.util.Vector();
		}

		/// <summary>
		/// An index below 0, or at or above sizeOfAuspraegungen, makes Vector.elementAt throw
		/// ArrayIndexOutOfBoundsException.
		/// </summary>
		[LineNumberTable(62), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaAuspraegung getFromAuspraegungen(int b)
		{
			return (MetaAuspraegung)auspraegungen.elementAt(b);
		}

		[LineNumberTable(new byte[]
		{
			20, 109
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addToAuspraegungen(MetaAuspraegung b)
		{
			auspraegungen.add(b);
		}

		/// <summary>
		/// Later entries move down one place: with [A,B,C], removing index 1 returns B and leaves
		/// [A,C].
		/// </summary>
		[LineNumberTable(79), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaAuspraegung removeFromAuspraegungen(int b)
		{
			return (MetaAuspraegung)auspraegungen.remove(b);
		}
	}
}
