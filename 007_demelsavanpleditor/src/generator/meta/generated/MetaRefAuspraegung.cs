/*
 * A MetaAuspraegung that also refers to one MetaAuspraegungsgruppe and to an ordered list of
 * further MetaAuspraegung objects. Because the list's element type is the base class, it can also
 * hold other MetaRefAuspraegung instances. The constructor leaves the group null and creates an
 * empty list. accept dispatches to visitRefAuspraegung rather than to any visit method for the
 * base type.
 */
#pragma warning disable 1591
namespace de.melsavan.pleditor.generator.meta.generated
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::java.text;
	using global::java.util;

	internal class MetaRefAuspraegung : global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung
	{
		/// <summary>
		/// Null after construction. getRefGruppe returns null until setRefGruppe is called, so
		/// readers must handle that case.
		/// </summary>
		private global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe refGruppe;

		/// <summary>
		/// Never null after construction. Entries keep insertion order and are addressed by a
		/// zero-based index.
		/// </summary>
		private global::java.util.Vector refAusList;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MetaRefAuspraegung()
		{
			refGruppe = null;
			refAusList = new global::java.util.Vector();
		}

		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe getRefGruppe()
		{
			return refGruppe;
		}

		public virtual void setRefGruppe(global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe gruppe)
		{
			refGruppe = gruppe;
		}

		/// <summary>
		/// Live iterator: modifying the list while iterating makes its next step throw
		/// ConcurrentModificationException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.Iterator getRefAusList()
		{
			return refAusList.iterator();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfRefAusList()
		{
			return refAusList.size();
		}

		/// <summary>
		/// Throws for an index outside 0 to sizeOfRefAusList()-1. The cast holds because
		/// addToRefAusList only accepts MetaAuspraegung.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung getFromRefAusList(int index)
		{
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung)refAusList.elementAt(index);
		}

		/// <summary>
		/// Appends without checking for null, duplicates or this object itself. Each call raises
		/// sizeOfRefAusList() by one.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void addToRefAusList(global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung auspraegung)
		{
			refAusList.add(auspraegung);
		}

		/// <summary>
		/// Returns the removed entry, and later entries move down one index.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung removeFromRefAusList(int index)
		{
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung)refAusList.remove(index);
		}

		/// <summary>
		/// Double dispatch to the visitor's visitRefAuspraegung overload.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void accept(global::de.melsavan.pleditor.generator.meta.MetaElementVisitor visitor)
		{
			visitor.visitRefAuspraegung(this);
		}
	}
}
#pragma warning restore 1591
