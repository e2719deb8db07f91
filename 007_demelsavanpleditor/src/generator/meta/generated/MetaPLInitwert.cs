using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.meta.generated
{
	/// <summary> MetaPLInitwert
	/// 
	/// </summary>
	/// <version>  07.01.2005 10:11:20
	/// </version>
	[Modifiers(Modifiers.Super, true)]
	internal class MetaPLInitwert:MetaBaseMelsavanObjekt
	{
		/// <summary>
		/// Mirrors the MetaPLVariable fields, but has no belegung, persistent flag or usage lists.
		/// </summary>
		private System.String name;
		private System.String beschreibung;
		/// <summary>
		/// Raw short codes; the class neither interprets nor checks typ and status.
		/// </summary>
		private short typ;
		private short status;
		private System.String kommentar;
		/// <summary>
		/// laenge is not checked, so zero or negative values are stored as given.
		/// </summary>
		private long laenge;
		private bool liste;
		private System.String dimension;
		
		/// <summary> Holt Name der <code>MetaPLInitwert</code>.</summary>
		/// <returns>
		/// Name der <code>MetaPLInitwert</code>
		/// </returns>
		public virtual System.String getName()
		{
			return name;
		}
		
		/// <summary> Holt Beschreibung der <code>MetaPLInitwert</code>.</summary>
		/// <returns>
		/// Beschreibung der <code>MetaPLInitwert</code>
		/// </returns>
		public virtual System.String getBeschreibung()
		{
			return beschreibung;
		}
		
		/// <summary> Holt Dimension der <code>MetaPLInitwert</code>.</summary>
		/// <returns>
		/// Dimension der <code>MetaPLInitwert</code>
		/// </returns>
		public virtual System.String getDimension()
		{
			return dimension;
		}
		
		/// <summary> Holt Kommentar der <code>MetaPLInitwert</code>.</summary>
		/// <returns>
		/// Kommentar der <code>MetaPLInitwert</code>
		/// </returns>
		public virtual System.String getKommentar()
		{
			return kommentar;
		}
		
		/// <summary> Holt Länge der <code>MetaPLInitwert</code>.</summary>
		/// <returns>
		/// Länge der <code>MetaPLInitwert</code>
		/// </returns>
		public virtual long getLaenge()
		{
			return laenge;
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
		
		/// <summary> Holt Status der <code>MetaPLInitwert</code>.</summary>
		/// <returns>
		/// Status der <code>MetaPLInitwert</code>
		/// </returns>
		public virtual short getStatus()
		{
			return status;
		}
		
		/// <summary> Holt Typ der <code>MetaPLInitwert</code>.</summary>
		/// <returns>
		/// Typ der <code>MetaPLInitwert</code>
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
		[LineNumberTable(new byte[] { 160, 104, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  override void accept(MetaElementVisitor b)
		{
			// Dispatches to visitPLInitwert, so visitors treat initial values apart from
			// variables.
			b.visitPLInitwert(this);
		}
		
		/// <summary>
		/// Konstruktor der Klasse <code>MetaPLInitwert</code>.
		/// Gibt ein leeres <code>MetaPLInitwert</code>-Objekt zur?ck.
		/// </summary>
		[LineNumberTable(new byte[] { 23, 136, 103, 103, 103, 103, 103, 104, 
            103, 103})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetaPLInitwert():base()
		{
			// After construction all strings are null and all numbers zero, as InitBlock sets
			// them.
			InitBlock();
		}
		private void  InitBlock()
		{
			name = null;
			beschreibung = null;
			typ = 0;
			status = 0;
			kommentar = null;
			laenge = 0;
			liste = false;
			dimension = null;
		}
		
		/// <summary> Setzt Name der <code>MetaPLInitwert</code>.</summary>
		/// <param name="b">
		/// der zu setzende Name der <code>MetaPLInitwert</code>
		/// </param>
		public virtual void  setName(System.String b)
		{
			name = b;
		}
		
		/// <summary> Setzt Beschreibung der <code>MetaPLInitwert</code>.</summary>
		/// <param name="b">
		/// die zu setzende Beschreibung der <code>MetaPLInitwert</code>
		/// </param>
		public virtual void  setBeschreibung(System.String b)
		{
			beschreibung = b;
		}
		
		/// <summary> Setzt Länge der <code>MetaPLInitwert</code>.</summary>
		/// <param name="b">
		/// die zu setzende L?nge der <code>MetaPLInitwert</code>
		/// </param>
		public virtual void setLaenge(long b)
		{
			laenge = b;
		}
		
		/// <summary> Setzt Status der <code>MetaPLInitwert</code>.</summary>
		/// <param name="b">
		/// der zu setzende Status der <code>MetaPLInitwert</code>
		/// </param>
		public virtual void setStatus(short b)
		{
			// Round trip through int keeps every short unchanged.
			int temp = b;
			status = (short) temp;
		}
		
		/// <summary> Setzt Typ der <code>MetaPLInitwert</code>.</summary>
		/// <param name="b">
		/// der zu setzende Typ der <code>MetaPLInitwert</code>
		/// </param>
		public virtual void  setTyp(short b)
		{
			int temp = b;
			typ = (short) temp;
		}
		
		/// <summary> Setzt Kommentar der <code>MetaPLInitwert</code>.</summary>
		/// <param name="b">
		/// der zu setzende Kommentar der <code>MetaPLInitwert</code>
		/// </param>
		public virtual void  setKommentar(System.String b)
		{
			kommentar = b;
		}
		
		/// <summary> Setzt Liste der <code>MetaPLInitwert</code>.</summary>
		/// <param name="b">
		/// wahr Es handelt sich um eine Liste,
		/// falsch sonst.
		/// </param>
		public virtual void  setListe(bool b)
		{
			// The stored flag is always equal to b; the sbyte step changes nothing.
			sbyte temp = (b == true)?(sbyte) 1:(sbyte) 0;
			liste = temp != 0;
		}
		
		/// <summary> Setzt Dimension der <code>MetaPLInitwert</code>.</summary>
		/// <param name="b">
		/// der zu setzende Eintrag (z.B. 1:n)
		/// </param>
		public virtual void  setDimension(System.String b)
		{
			dimension = b;
		}
	}
}
