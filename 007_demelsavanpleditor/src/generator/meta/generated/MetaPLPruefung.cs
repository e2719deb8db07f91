/*
 * Stores the data of one check object in the generator's meta model. It has thirteen scalar fields
 * (strings, shorts and one long) and three ordered lists: MetaMelsavanObjekt entries,
 * MetaMelsavanKomponente entries and MetaTBFeld entries. Each scalar has a plain getter and setter
 * that store values unchecked. Each list offers the same add, indexed get, remove, size and
 * iterator access. The constructor must run before any list access because it creates the three
 * Vectors. A visitor reaches the object through accept, which calls visitPLPruefung.
 */
#pragma warning disable 1591
namespace de.melsavan.pleditor.generator.meta.generated
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::java.text;
	using global::java.util;

	internal class MetaPLPruefung : global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt
	{
		private string pruefschluessel;

		/// <summary>
		/// Unlike the short-typed codes around it, this is a long. It is 0L until setLfdNr is
		/// called.
		/// </summary>
		private long lfdNr;

		private short methodenKategorieID;

		private short pruefungsart;

		private short fehlergewicht;

		private string bedingung;

		private string fehlertextKurz;

		private string fehlertextLang;

		private string korrekturhinweis;

		/// <summary>
		/// Defaults to zero like every short field here. No setter limits the value, so anything a
		/// short can hold is accepted, from -32768 to 32767.
		/// </summary>
		private short status;

		private short korrekturart;

		private string anweisung;

		/// <summary>
		/// Untyped Vector; the accessors below cast its entries to MetaMelsavanObjekt, so anything
		/// else stored here fails on read.
		/// </summary>
		private global::java.util.Vector verwendeteMaterialien;

		/// <summary>
		/// Read back as MetaMelsavanKomponente; entries of any other type would fail the cast in
		/// getFromVerwendeteKomponenten.
		/// </summary>
		private global::java.util.Vector verwendeteKomponenten;

		/// <summary>
		/// Ordered list read back as MetaTBFeld. The constructor creates it empty and nothing
		/// reassigns it, so sizeOfHauptBezugsfeld() returns 0 for a fresh object rather than
		/// failing.
		/// </summary>
		private global::java.util.Vector hauptBezugsfeld;

		/// <summary>
		/// Kept as a string and set on its own. No method here checks it against the entries or the
		/// size of hauptBezugsfeld, so the two can disagree.
		/// </summary>
		private string hauptBezugsfeldIndex;

		/// <summary>
		/// Returns 0 after construction and grows by one with each addToHauptBezugsfeld call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfHauptBezugsfeld()
		{
			return hauptBezugsfeld.size();
		}

		/// <summary>
		/// The index must lie in 0 to sizeOfHauptBezugsfeld()-1, otherwise elementAt throws. With
		/// two fields added, index 1 returns the second one added.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld getFromHauptBezugsfeld(int index)
		{
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)hauptBezugsfeld.elementAt(index);
		}

		public virtual string getPruefschluessel()
		{
			return pruefschluessel;
		}

		/// <summary>
		/// Double dispatch: the visitor's visitPLPruefung overload runs with this concrete type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void accept(global::de.melsavan.pleditor.generator.meta.MetaElementVisitor visitor)
		{
			visitor.visitPLPruefung(this);
		}

		/// <summary>
		/// Live iterator over the Vector. Adding to or removing from this list during iteration
		/// makes the iterator throw ConcurrentModificationException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.Iterator getHauptBezugsfeld()
		{
			return hauptBezugsfeld.iterator();
		}

		public virtual short getPruefungsart()
		{
			return pruefungsart;
		}

		public virtual short getFehlergewicht()
		{
			return fehlergewicht;
		}

		public virtual string getFehlertextLang()
		{
			return fehlertextLang;
		}

		public virtual string getFehlertextKurz()
		{
			return fehlertextKurz;
		}

		public virtual short getKorrekturart()
		{
			return korrekturart;
		}

		public virtual string getKorrekturhinweis()
		{
			return korrekturhinweis;
		}

		public virtual long getLfdNr()
		{
			return lfdNr;
		}

		public virtual short getMethodenKategorieID()
		{
			return methodenKategorieID;
		}

		public virtual short getStatus()
		{
			return status;
		}

		/// <summary>
		/// Sets each string to null and each number to zero. Each list gets its own new empty
		/// Vector, so two instances never share list contents.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MetaPLPruefung()
		{
			pruefschluessel = null;
			lfdNr = 0L;
			methodenKategorieID = 0;
			pruefungsart = 0;
			fehlergewicht = 0;
			bedingung = null;
			fehlertextKurz = null;
			fehlertextLang = null;
			korrekturhinweis = null;
			status = 0;
			korrekturart = 0;
			anweisung = null;
			verwendeteMaterialien = new global::java.util.Vector();
			verwendeteKomponenten = new global::java.util.Vector();
			hauptBezugsfeld = new global::java.util.Vector();
			hauptBezugsfeldIndex = null;
		}

		public virtual void setPruefschluessel(string schluessel)
		{
			pruefschluessel = schluessel;
		}

		public virtual void setLfdNr(long nr)
		{
			lfdNr = nr;
		}

		public virtual void setMethodenKategorieID(short id)
		{
			methodenKategorieID = id;
		}

		public virtual void setPruefungsart(short art)
		{
			pruefungsart = art;
		}

		public virtual void setFehlergewicht(short gewicht)
		{
			fehlergewicht = gewicht;
		}

		public virtual string getBedingung()
		{
			return bedingung;
		}

		public virtual void setBedingung(string text)
		{
			bedingung = text;
		}

		public virtual void setFehlertextKurz(string text)
		{
			fehlertextKurz = text;
		}

		public virtual void setFehlertextLang(string text)
		{
			fehlertextLang = text;
		}

		public virtual void setKorrekturhinweis(string text)
		{
			korrekturhinweis = text;
		}

		public virtual void setStatus(short wert)
		{
			status = wert;
		}

		public virtual void setKorrekturart(short art)
		{
			korrekturart = art;
		}

		public virtual string getAnweisung()
		{
			return anweisung;
		}

		public virtual void setAnweisung(string text)
		{
			anweisung = text;
		}

		/// <summary>
		/// Same live-iterator rule as getHauptBezugsfeld: modifying verwendeteMaterialien
		/// mid-iteration makes the next iterator step throw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.Iterator getVerwendeteMaterialien()
		{
			return verwendeteMaterialien.iterator();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfVerwendeteMaterialien()
		{
			return verwendeteMaterialien.size();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt getFromVerwendeteMaterialien(int index)
		{
			// Throws for an out-of-range index; the cast relies on addToVerwendeteMaterialien
			// accepting only MetaMelsavanObjekt.
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)verwendeteMaterialien.elementAt(index);
		}

		/// <summary>
		/// Appends at the end. Null and duplicates are stored as given and both count in
		/// sizeOfVerwendeteMaterialien().
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void addToVerwendeteMaterialien(global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt material)
		{
			verwendeteMaterialien.add(material);
		}

		/// <summary>
		/// Returns the removed entry and shifts later entries down one place. Any index a caller
		/// saved for those later entries then points one position too far.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt removeFromVerwendeteMaterialien(int index)
		{
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)verwendeteMaterialien.remove(index);
		}

		/// <summary>
		/// Live iterator: adding or removing components while it is in use makes its next step
		/// throw ConcurrentModificationException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.Iterator getVerwendeteKomponenten()
		{
			return verwendeteKomponenten.iterator();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfVerwendeteKomponenten()
		{
			return verwendeteKomponenten.size();
		}

		/// <summary>
		/// An index outside 0 to sizeOfVerwendeteKomponenten()-1 makes elementAt throw before the
		/// cast is reached.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanKomponente getFromVerwendeteKomponenten(int index)
		{
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanKomponente)verwendeteKomponenten.elementAt(index);
		}

		/// <summary>
		/// Appends at the end without checking for null or duplicates. Each call raises
		/// sizeOfVerwendeteKomponenten() by one.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void addToVerwendeteKomponenten(global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanKomponente komponente)
		{
			verwendeteKomponenten.add(komponente);
		}

		/// <summary>
		/// Removes and returns the entry at the index. For example, with entries A, B, C, removing
		/// index 1 returns B and leaves A, C.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanKomponente removeFromVerwendeteKomponenten(int index)
		{
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanKomponente)verwendeteKomponenten.remove(index);
		}

		/// <summary>
		/// Appends at the end. The new field's index equals sizeOfHauptBezugsfeld() as read just
		/// before the call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void addToHauptBezugsfeld(global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld)
		{
			hauptBezugsfeld.add(feld);
		}

		/// <summary>
		/// Removes and returns the entry, shifting later ones down by one. hauptBezugsfeldIndex is
		/// not adjusted.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld removeFromHauptBezugsfeld(int index)
		{
			return (global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)hauptBezugsfeld.remove(index);
		}

		public virtual string getHauptBezugsfeldIndex()
		{
			return hauptBezugsfeldIndex;
		}

		/// <summary>
		/// Stores the string as given. Null is allowed and is also the starting value.
		/// </summary>
		public virtual void setHauptBezugsfeldIndex(string index)
		{
			hauptBezugsfeldIndex = index;
		}
	}
}
#pragma warning restore 1591
