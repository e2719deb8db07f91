using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Object = java.lang.Object;
using Iterator = java.util.Iterator;
using Vector = java.util.Vector;

namespace de.melsavan.pleditor.generator.meta.generated
{
	/// <summary> MetaPLVariable
	/// 
	/// </summary>
	/// <version>  07.01.2005 10:11:21
	/// </version>
	[Modifiers(Modifiers.Super, true)]
	internal class MetaPLVariable:MetaBaseMelsavanObjekt
	{
		/// <summary>
		/// String fields default to null and are never defaulted to empty, so callers must handle
		/// null.
		/// </summary>
		private System.String name;
		private System.String beschreibung;
		/// <summary>
		/// typ and status are stored as raw shorts; this class gives no meaning to their values and
		/// does no range check.
		/// </summary>
		private short typ;
		private System.String belegung;
		private short status;
		private System.String kommentar;
		private long laenge;
		private bool liste;
		private System.String dimension;
		private bool persistent;
		/// <summary>
		/// Both lists are created in InitBlock, so the collection methods never meet a null list,
		/// but they may be empty.
		/// </summary>
		private Vector verwendeteMaterialien;
		private Vector verwendeteKomponenten;
		
		/// <summary> Holt Name der <code>PLVariable</code>.</summary>
		/// <returns>
		/// Name der <code>PLVariable</code>
		/// </returns>
		public virtual System.String getName()
		{
			return name;
		}
		
		/// <summary> Holt Handelt es sich um eine Liste.</summary>
		/// <returns>
		/// wahr Es handelt sich um eine Liste,
		/// falsch sonst.
		/// </returns>
		public virtual bool getListe()
		{
			return liste;
		}
		
		/// <summary> Holt Dimension der <code>PLVariable</code>.</summary>
		/// <returns>
		/// Dimension der <code>PLVariable</code>
		/// </returns>
		public virtual System.String getDimension()
		{
			return dimension;
		}
		
		/// <summary> Holt Initialisierter Wert der <code>PLVariable</code>.</summary>
		/// <returns>
		/// Initialisierter Wert der <code>PLVariable</code>
		/// </returns>
		public virtual System.String getBelegung()
		{
			return belegung;
		}
		
		/// <summary> Holt Beschreibung der <code>PLVariable</code>.</summary>
		/// <returns>
		/// Beschreibung der <code>PLVariable</code>
		/// </returns>
		public virtual System.String getBeschreibung()
		{
			return beschreibung;
		}
		
		/// <summary> Holt Kommentar der <code>PLVariable</code>.</summary>
		/// <returns>
		/// Kommentar der <code>PLVariable</code>
		/// </returns>
		public virtual System.String getKommentar()
		{
			return kommentar;
		}
		
		/// <summary> Holt Länge der <code>PLVariable</code>.</summary>
		/// <returns>
		/// Länge der <code>PLVariable</code>
		/// </returns>
		public virtual long getLaenge()
		{
			return laenge;
		}
		
		/// <summary> Holt Lebensdauer des Werts (temporr/persitent; Pl/I:CTL.rule0528, FHGS.rule0529, FHGS.rule0530, TST.rule0141).</summary>
		/// <returns>
		/// wahr Persistent, falsch Temporr
		/// </returns>
		public virtual bool getPersistent()
		{
			return persistent;
		}
		
		/// <summary> Holt Status der <code>PLVariable</code>.</summary>
		/// <returns>
		/// Status der <code>PLVariable</code>
		/// </returns>
		public virtual short getStatus()
		{
			return status;
		}
		
		/// <summary> Holt Typ der <code>PLVariable</code>.</summary>
		/// <returns>
		/// Typ der <code>PLVariable</code>
		/// </returns>
		public virtual short getTyp()
		{
			return typ;
		}
		
		/// <summary> Akzeptiert ein MetaElementVisitor-Objekt.
		/// 
		/// </summary>
		/// <param name="b">
		/// der MetaElementVisitor.
		/// </param>
		[LineNumberTable(new byte[] { 160, 251, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  override void accept(MetaElementVisitor b)
		{
			// The visitor receives this object itself, not a copy, so changes it makes are seen by
			// later users.
			b.visitPLVariable(this);
		}
		
		/// <summary>
		/// Konstruktor der Klasse <code>MetaPLVariable</code>.
		/// Gibt ein leeres <code>MetaPLVariable</code>-Objekt zur?ck.
		/// </summary>
		[LineNumberTable(new byte[] { 46, 136, 103, 103, 103, 103, 103, 103, 
            104, 103, 103, 103, 107, 107})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetaPLVariable():base()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			name = null;
			beschreibung = null;
			typ = 0;
			belegung = null;
			status = 0;
			kommentar = null;
			laenge = 0;
			liste = false;
			dimension = null;
			persistent = false;
			// Each instance gets its own Vector, so two variables never share a material list.
			verwendeteMaterialien = new Vector();
			verwendeteKomponenten = new Vector();
		}
		
		/// <summary> Setzt Name der <code>PLVariable</code>.</summary>
		/// <param name="b">
		/// der zu setzende Name der <code>PLVariable</code>
		/// </param>
		public virtual void  setName(System.String b)
		{
			name = b;
		}
		
		/// <summary> Setzt Beschreibung der <code>PLVariable</code>.</summary>
		/// <param name="b">
		/// die zu setzende Beschreibung der <code>PLVariable</code>
		/// </param>
		public virtual void  setBeschreibung(System.String b)
		{
			beschreibung = b;
		}
		
		/// <summary> Setzt Länge der <code>PLVariable</code>.</summary>
		/// <param name="b">
		/// die zu setzende L?nge der <code>PLVariable</code>
		/// </param>
		public virtual void setLaenge(long b)
		{
			laenge = b;
		}
		
		/// <summary> Setzt Status der <code>PLVariable</code>.</summary>
		/// <param name="b">
		/// der zu setzende Status der <code>PLVariable</code>
		/// </param>
		public virtual void setStatus(short b)
		{
			int temp = b;
			status = (short) temp;
		}
		
		/// <summary> Setzt Typ der <code>PLVariable</code>.</summary>
		/// <param name="b">
		/// der zu setzende Typ der <code>PLVariable</code>
		/// </param>
		public virtual void  setTyp(short b)
		{
			int temp = b;
			typ = (short) temp;
		}
		
		/// <summary> Setzt Kommentar der <code>PLVariable</code>.</summary>
		/// <param name="b">
		/// der zu setzende Kommentar der <code>PLVariable</code>
		/// </param>
		public virtual void  setKommentar(System.String b)
		{
			kommentar = b;
		}
		
		/// <summary> Setzt Liste der <code>PLVariable</code>.</summary>
		/// <param name="b">
		/// wahr Es handelt sich um eine Liste,
		/// falsch sonst.
		/// </param>
		public virtual void  setListe(bool b)
		{
			sbyte temp = (b == true)?(sbyte) 1:(sbyte) 0;
			liste = temp != 0;
		}
		
		/// <summary> Setzt Dimension der <code>PLVariable</code>.</summary>
		/// <param name="b">
		/// der zu setzende Eintrag (z.B. 1:n)
		/// </param>
		public virtual void  setDimension(System.String b)
		{
			dimension = b;
		}
		
		/// <summary> Setzt Initialisierter Wert der <code>PLVariable</code>.</summary>
		/// <param name="b">
		/// der zu setzende Initialisierte Wert der <code>PLVariable</code>
		/// </param>
		public virtual void  setBelegung(System.String b)
		{
			belegung = b;
		}
		
		/// <summary> Setzt Lebensdauer des Werts (temporr/persitent; Pl/I:CTL.rule0528, FHGS.rule0529, FHGS.rule0530, TST.rule0141).</summary>
		/// <param name="b">
		/// wahr Persistent, falsch Temporr
		/// </param>
		public virtual void  setPersistent(bool b)
		{
			sbyte temp = (b == true)?(sbyte) 1:(sbyte) 0;
			persistent = temp != 0;
		}
		
		/// <summary> Holt Iterator des verwendeten Materialien.
		/// 
		/// </summary>
		/// <returns>
		/// verwendete Materialien
		/// </returns>
		[LineNumberTable(279)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Iterator getVerwendeteMaterialien()
		{
			// The iterator runs over the live Vector; adding or removing entries while iterating
			// makes java.util fail fast with ConcurrentModificationException.
			return verwendeteMaterialien.iterator();
		}
		
		/// <summary> Holt Anzahl der in der Collection enthaltenen <code>MetaMelsavanObjekt</code>.
		/// 
		/// </summary>
		/// <returns>
		/// Anzahl der in der Collection enthaltenen
		/// <code>MetaMelsavanObjekt</code>
		/// </returns>
		[LineNumberTable(288)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfVerwendeteMaterialien()
		{
			return verwendeteMaterialien.size();
		}
		
		/// <summary> Holt den Eintrag an dem Index.
		/// 
		/// </summary>
		/// <param name="b">
		/// der Index
		/// </param>
		/// <returns>
		/// Eintrag von <code>MetaMelsavanObjekt</code> an dem angebenen
		/// Index
		/// </returns>
		[LineNumberTable(296)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaMelsavanObjekt getFromVerwendeteMaterialien(int b)
		{
			// Index must be in 0..size-1; otherwise Vector.elementAt throws
			// ArrayIndexOutOfBoundsException. The cast throws if a foreign type was stored.
			return (MetaMelsavanObjekt) verwendeteMaterialien.elementAt(b);
		}
		
		/// <summary> F?gt Objekt an die Collection an.
		/// 
		/// </summary>
		/// <param name="b">
		/// das <code>MetaMelsavanObjekt</code>
		/// </param>
		[LineNumberTable(new byte[] { 160, 190, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  addToVerwendeteMaterialien(MetaMelsavanObjekt b)
		{
			// Duplicates and null are accepted; the list keeps insertion order.
			verwendeteMaterialien.add(b);
		}
		
		/// <summary> Entfernt vom Index das Objekt und gibt es zur?ck.
		/// 
		/// </summary>
		/// <param name="b">
		/// der Index
		/// </param>
		/// <returns>
		/// das Objekt <code>MetaMelsavanObjekt</code>
		/// </returns>
		[LineNumberTable(313)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaMelsavanObjekt removeFromVerwendeteMaterialien(int b)
		{
			// Removing shifts all later entries down by one, so indexes held from before are off
			// afterwards; e.g. with three entries, removing 0 moves the old entry 1 to 0.
			return (MetaMelsavanObjekt) verwendeteMaterialien.remove(b);
		}
		
		/// <summary> Holt Iterator des verwendeten Komponenten.
		/// 
		/// </summary>
		/// <returns>
		/// verwendete Komponenten
		/// </returns>
		[LineNumberTable(323)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Iterator getVerwendeteKomponenten()
		{
			return verwendeteKomponenten.iterator();
		}
		
		/// <summary> Holt Anzahl der in der Collection enthaltenen <code>MetaMelsavanKomponente</code>.
		/// 
		/// </summary>
		/// <returns>
		/// Anzahl der in der Collection enthaltenen
		/// <code>MetaMelsavanKomponente</code>
		/// </returns>
		[LineNumberTable(332)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfVerwendeteKomponenten()
		{
			return verwendeteKomponenten.size();
		}
		
		/// <summary> Holt den Eintrag an dem Index.
		/// 
		/// </summary>
		/// <param name="b">
		/// der Index
		/// </param>
		/// <returns>
		/// Eintrag von <code>MetaMelsavanKomponente</code> an dem
		/// angebenen Index
		/// </returns>
		[LineNumberTable(340)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaMelsavanKomponente getFromVerwendeteKomponenten(int b)
		{
			// Same index rule as for materials: 0..size-1, else Vector throws.
			return (MetaMelsavanKomponente) verwendeteKomponenten.elementAt(b);
		}
		
		/// <summary> F?gt Objekt an die Collection an.
		/// 
		/// </summary>
		/// <param name="b">
		/// das <code>MetaMelsavanKomponente</code>
		/// </param>
		[LineNumberTable(new byte[] { 160, 234, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  addToVerwendeteKomponenten(MetaMelsavanKomponente b)
		{
			verwendeteKomponenten.add(b);
		}
		
		/// <summary> Entfernt vom Index das Objekt und gibt es zur?ck.
		/// 
		/// </summary>
		/// <param name="b">
		/// der Index
		/// </param>
		/// <returns>
		/// das Objekt <code>MetaMelsavanKomponente</code>
		/// </returns>
		[LineNumberTable(357)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaMelsavanKomponente removeFromVerwendeteKomponenten(int b)
		{
			// Later entries shift down by one after removal, as for the material list.
			return (MetaMelsavanKomponente) verwendeteKomponenten.remove(b);
		}
	}
}
