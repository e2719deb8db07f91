/*
 * Holds one mapping entry of the generator's meta model. It keeps one MetaEinzelfeld reference,
 * one MetaSatzart reference, an ordered list of MetaTBFeld entries, two rule strings and a short
 * type code. The setters and list methods store what they are given without checks, so the code
 * that builds the model decides the contents. A visitor reaches the data through accept, which
 * passes this object to visitMappingElement.
 */
#pragma warning disable 1591
namespace de.melsavan.pleditor.generator.meta.generated
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::java.text;
	using global::java.util;

	internal class MetaMappingElement : global::de.melsavan.pleditor.generator.meta.MetaBaseMelsavanObjekt
	{
		private global::de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld feldDSB;

		private global::de.melsavan.pleditor.generator.meta.generated.MetaSatzart feldSatzart;

		/// <summary>
		/// Created empty by the constructor and never reassigned, so the size, iterator and index
		/// methods never meet a null Vector. Entries keep insertion order and are addressed by a
		/// zero-based index.
		/// </summary>
		private global::java.util.Vector feldTBListe;

		private string quellRegel;

		private string zielRegel;

		/// <summary>
		/// Stays zero until setMappingTyp is called. Nothing in this class restricts the value to
		/// any range.
		/// </summary>
		private short mappingTyp;

		public virtual short getMappingTyp()
		{
			return mappingTyp;
		}

		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaSatzart getFeldSatzart()
		{
			return feldSatzart;
		}

		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld getFeldDSB()
		{
			return feldDSB;
		}

		/// <summary>
		/// Returns a live iterator over the Vector. If an entry is added or removed through this
		/// object while iterating, the iterator throws ConcurrentModificationException on its next
		/// step.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.Iterator getFeldTBListe()
		{
			return feldTBListe.iterator();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MetaMappingElement()
		{
			feldDSB = null;
			feldSatzart = null;
			feldTBListe = new global::java.util.Vector();
			quellRegel = null;
			zielRegel = null;
			mappingTyp = 0;
		}

		public virtual void setFeldDSB(global::de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld feld)
		{
			feldDSB = feld;
		}

		public virtual void setFeldSatzart(global::de.melsavan.pleditor.generator.meta.generated.MetaSatzart satzart)
		{
			feldSatzart = satzart;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfFeldTBListe()
		{
			return feldTBListe.size();
		}

		/// <summary>
		/// elementAt throws for an index below zero or at or beyond sizeOfFeldTBListe(). The cast
		/// holds because addToFeldTBListe only accepts MetaTBFeld.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld getFromFeldTBListe(int index)
		{
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)feldTBListe.elementAt(index);
		}

		/// <summary>
		/// Appends at the end. A null argument or a duplicate is stored as given and counts toward
		/// sizeOfFeldTBListe().
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void addToFeldTBListe(global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld)
		{
			feldTBListe.add(feld);
		}

		/// <summary>
		/// Removes and returns the entry, and later entries move down by one. For example, with
		/// three entries, removing index 0 moves the former index 2 to index 1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld removeFromFeldTBListe(int index)
		{
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)feldTBListe.remove(index);
		}

		public virtual string getQuellRegel()
		{
			return quellRegel;
		}

		public virtual void setQuellRegel(string regel)
		{
			quellRegel = regel;
		}

		public virtual string getZielRegel()
		{
			return zielRegel;
		}

		public virtual void setZielRegel(string regel)
		{
			zielRegel = regel;
		}

		public virtual void setMappingTyp(short typ)
		{
			mappingTyp = typ;
		}

		/// <summary>
		/// Double dispatch: the visitor runs its visitMappingElement overload for this concrete
		/// type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void accept(global::de.melsavan.pleditor.generator.meta.MetaElementVisitor visitor)
		{
			visitor.visitMappingElement(this);
		}
	}
}
#pragma warning restore 1591
