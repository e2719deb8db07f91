/*
 * Gathers one topic area: a name and a version string plus eight ordered Vectors, each holding its
 * own element type. Every list has the same set of access methods: an iterator, a size, an indexed
 * get, an add and an indexed remove. The getters cast stored entries back to the single type that
 * the matching add method accepts. The constructor creates all eight lists empty, so none of these
 * methods meets a null list, while both strings stay null until set. accept passes the object to a
 * MetaElementVisitor's visitThemenbereich.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.meta.generated
{
	[Modifiers(Modifiers.Super, true)]
	internal class MetaThemenbereich : MetaMelsavanObjekt
	{
		private string bezeichnung;

		private string version;

		/// <summary>
		/// Each list field is assigned once in the constructor and never replaced, so iterators
		/// handed out earlier keep reading the live list.
		/// </summary>
		private java.util.Vector felder;

		private java.util.Vector pruefungen;

		private java.util.Vector ablaeufe;

		private java.util.Vector initialisierungswerte;

		private java.util.Vector variablen;

		private java.util.Vector eigenschaften;

		private java.util.Vector funktionen;

		private java.util.Vector materialreferenzen;

		/// <summary>
		/// Iterators come straight from the Vector, not from a snapshot. Adding or removing through
		/// this class while one is in use makes its next call to next throw
		/// ConcurrentModificationException. The iterator's own remove deletes from the list itself.
		/// </summary>
		[LineNumberTable(131), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator getFelder()
		{
			return felder.iterator();
		}

		[LineNumberTable(307), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator getVariablen()
		{
			return variablen.iterator();
		}

		[LineNumberTable(395), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator getFunktionen()
		{
			return funktionen.iterator();
		}

		[LineNumberTable(219), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator getAblaeufe()
		{
			return ablaeufe.iterator();
		}

		[LineNumberTable(175), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator getPruefungen()
		{
			return pruefungen.iterator();
		}

		[LineNumberTable(263), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator getInitialisierungswerte()
		{
			return initialisierungswerte.iterator();
		}

		[LineNumberTable(new byte[]
		{
			161, 111, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void accept(MetaElementVisitor b)
		{
			b.visitThemenbereich(this);
		}

		/// <summary>
		/// Valid indexes run from 0 to sizeOfAblaeufe minus 1; anything else makes Vector.elementAt
		/// throw ArrayIndexOutOfBoundsException.
		/// </summary>
		[LineNumberTable(236), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLAblauf getFromAblaeufe(int b)
		{
			return (MetaPLAblauf)ablaeufe.elementAt(b);
		}

		[LineNumberTable(228), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfAblaeufe()
		{
			return ablaeufe.size();
		}

		[LineNumberTable(439), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator getMaterialreferenzen()
		{
			return materialreferenzen.iterator();
		}

		[LineNumberTable(272), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfInitialisierungswerte()
		{
			return initialisierungswerte.size();
		}

		public virtual string getBezeichnung()
		{
			return bezeichnung;
		}

		public virtual string getVersion()
		{
			return version;
		}

		[LineNumberTable(140), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfFelder()
		{
			return felder.size();
		}

		[LineNumberTable(316), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfVariablen()
		{
			return variablen.size();
		}

		[LineNumberTable(448), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfMaterialreferenzen()
		{
			return materialreferenzen.size();
		}

		/// <summary>
		/// The cast cannot fail, because addToInitialisierungswerte is the only method here that
		/// inserts into this list and it accepts only MetaPLInitwert; a stored null passes the cast
		/// as null.
		/// </summary>
		[LineNumberTable(280), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLInitwert getFromInitialisierungswerte(int b)
		{
			return (MetaPLInitwert)initialisierungswerte.elementAt(b);
		}

		[LineNumberTable(148), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaTBFeld getFromFelder(int b)
		{
			return (MetaTBFeld)felder.elementAt(b);
		}

		/// <summary>
		/// Allocating all eight lists here is what lets the size, get, add and remove methods use
		/// them without null checks.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			28, 136, 103, 103, 107, 107, 107, 107, 107, 107,
			107, 107
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public MetaThemenbereich()
		{
			MetaThemenbereich b = this;
			bezeichnung = null;
			version = null;
			felder = new java.util.Vector();
			pruefungen = new java.util.Vector();
			ablaeufe = new java.util.Vector();
			initialisierungswerte = new java.util.Vector();
			variablen = new java.util.Vector();
			eigenschaften = new java.util.Vector();
			funktionen = new java.util.Vector();
			materialreferenzen = new java.util.Vector();
		}

		public virtual void setBezeichnung(string b)
		{
			bezeichnung = b;
		}

		public virtual void setVersion(string b)
		{
			version = b;
		}

		/// <summary>
		/// Appends at the end: after three adds to an empty list, the third field sits at index 2
		/// and sizeOfFelder returns 3.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			106, 109
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addToFelder(MetaTBFeld b)
		{
			felder.add(b);
		}

		/// <summary>
		/// Removes and returns the entry, and later fields shift down one place. With [A,B,C],
		/// removing index 1 returns B, leaves [A,C], and getFromFelder(1) then yields C.
		/// </summary>
		[LineNumberTable(165), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaTBFeld removeFromFelder(int b)
		{
			return (MetaTBFeld)felder.remove(b);
		}

		[LineNumberTable(184), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfPruefungen()
		{
			return pruefungen.size();
		}

		[LineNumberTable(192), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLPruefung getFromPruefungen(int b)
		{
			return (MetaPLPruefung)pruefungen.elementAt(b);
		}

		/// <summary>
		/// Duplicates are not checked: adding the same MetaPLPruefung twice stores it at two
		/// indexes and counts twice in sizeOfPruefungen.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 86, 109
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addToPruefungen(MetaPLPruefung b)
		{
			pruefungen.add(b);
		}

		[LineNumberTable(209), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLPruefung removeFromPruefungen(int b)
		{
			return (MetaPLPruefung)pruefungen.remove(b);
		}

		[LineNumberTable(new byte[]
		{
			160, 130, 109
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addToAblaeufe(MetaPLAblauf b)
		{
			ablaeufe.add(b);
		}

		[LineNumberTable(253), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLAblauf removeFromAblaeufe(int b)
		{
			return (MetaPLAblauf)ablaeufe.remove(b);
		}

		[LineNumberTable(new byte[]
		{
			160, 174, 109
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addToInitialisierungswerte(MetaPLInitwert b)
		{
			initialisierungswerte.add(b);
		}

		[LineNumberTable(297), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLInitwert removeFromInitialisierungswerte(int b)
		{
			return (MetaPLInitwert)initialisierungswerte.remove(b);
		}

		[LineNumberTable(324), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLVariable getFromVariablen(int b)
		{
			return (MetaPLVariable)variablen.elementAt(b);
		}

		[LineNumberTable(new byte[]
		{
			160, 218, 109
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addToVariablen(MetaPLVariable b)
		{
			variablen.add(b);
		}

		[LineNumberTable(341), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLVariable removeFromVariablen(int b)
		{
			return (MetaPLVariable)variablen.remove(b);
		}

		/// <summary>
		/// Like the other iterator getters, this reads the live list rather than a copy.
		/// </summary>
		[LineNumberTable(351), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator getEigenschaften()
		{
			return eigenschaften.iterator();
		}

		[LineNumberTable(360), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfEigenschaften()
		{
			return eigenschaften.size();
		}

		[LineNumberTable(368), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLEigenschaft getFromEigenschaften(int b)
		{
			return (MetaPLEigenschaft)eigenschaften.elementAt(b);
		}

		[LineNumberTable(new byte[]
		{
			161, 6, 109
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addToEigenschaften(MetaPLEigenschaft b)
		{
			eigenschaften.add(b);
		}

		[LineNumberTable(385), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLEigenschaft removeFromEigenschaften(int b)
		{
			return (MetaPLEigenschaft)eigenschaften.remove(b);
		}

		[LineNumberTable(404), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfFunktionen()
		{
			return funktionen.size();
		}

		[LineNumberTable(412), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLFunktion getFromFunktionen(int b)
		{
			return (MetaPLFunktion)funktionen.elementAt(b);
		}

		[LineNumberTable(new byte[]
		{
			161, 50, 109
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addToFunktionen(MetaPLFunktion b)
		{
			funktionen.add(b);
		}

		[LineNumberTable(429), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaPLFunktion removeFromFunktionen(int b)
		{
			return (MetaPLFunktion)funktionen.remove(b);
		}

		/// <summary>
		/// Same bounds rule as the other indexed getters: a negative index, or one equal to
		/// sizeOfMaterialreferenzen, throws ArrayIndexOutOfBoundsException.
		/// </summary>
		[LineNumberTable(456), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaTBMaterialReferenz getFromMaterialreferenzen(int b)
		{
			return (MetaTBMaterialReferenz)materialreferenzen.elementAt(b);
		}

		[LineNumberTable(new byte[]
		{
			161, 94, 109
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addToMaterialreferenzen(MetaTBMaterialReferenz b)
		{
			materialreferenzen.add(b);
		}

		/// <summary>
		/// Removing by index while stepping upward skips the element that moves into the freed
		/// slot. With [A,B,C], removing index 0 and then moving on to index 1 visits C and skips B;
		/// stepping down from the last index avoids this.
		/// </summary>
		[LineNumberTable(473), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaTBMaterialReferenz removeFromMaterialreferenzen(int b)
		{
			return (MetaTBMaterialReferenz)materialreferenzen.remove(b);
		}
	}
}
