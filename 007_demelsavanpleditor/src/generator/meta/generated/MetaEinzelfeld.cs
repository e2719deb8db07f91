using System.Runtime.CompilerServices;
using IKVM.Attributes;
using System;

namespace de.melsavan.pleditor.generator.meta.generated
{
	/// <summary> MetaEinzelfeld
	/// 
	/// </summary>
	/// <version>  07.01.2005 10:11:17
	/// </version>
	[Modifiers(Modifiers.Super, true)]
	internal class MetaEinzelfeld:MetaDsbFeld
	{
		/// <summary>
		/// All string fields start as null in InitBlock, so every getter here can return null until
		/// its setter has run.
		/// </summary>
		private System.String name;
		private System.String typ;
		private System.String typIntern;
		private System.String inhalt;
		/// <summary>
		/// Kept as short; a caller passing a larger int must narrow it first, which silently wraps
		/// values above 32767.
		/// </summary>
		private short stufenNr;
		/// <summary>
		/// The three record counts are plain longs with no check that satzVon is at most satzBis or
		/// that satzAnz matches their span.
		/// </summary>
		private long satzVon;
		private long satzBis;
		private long satzAnz;
		private bool userFlag;
		private bool seitenwechsel;
		private bool efStatisch;
		private bool unterfeldStart;

		/// <summary> Holt Name des Einzelfeldes.</summary>
		/// <returns>
		/// Name
		/// </returns>
		public virtual System.String getName()
		{
			return name;
		}

		/// <summary> Holt Satz von des Einzelfeldes.</summary>
		/// <returns>
		/// Satz von
		/// </returns>
		public virtual long getSatzVon()
		{
			return satzVon;
		}

		/// <summary> Holt Satz bis des Einzelfeldes.</summary>
		/// <returns>
		/// Satz bis
		/// </returns>
		public virtual long getSatzBis()
		{
			return satzBis;
		}

		/// <summary> Holt satz Anzahl des Einzelfeldes.</summary>
		/// <returns>
		/// Satz Anzahl
		/// </returns>
		public virtual long getSatzAnz()
		{
			return satzAnz;
		}

		/// <summary> Holt interner (gemappter) Typ des Einzelfeldes.</summary>
		/// <returns>
		/// interner (gemappter) Typ
		/// </returns>
		public virtual System.String getTypIntern()
		{
			return typIntern;
		}

		/// <summary> Holt Typ des Einzelfeldes.</summary>
		/// <returns>
		/// Typ
		/// </returns>
		public virtual System.String getTyp()
		{
			return typ;
		}

		/// <summary> Holt Stufen-Nr. des Einzelfeldes.</summary>
		/// <returns>
		/// Stufen-Nr.
		/// </returns>
		public virtual short getStufenNr()
		{
			return stufenNr;
		}

		/// <summary>
		/// Konstruktor der Klasse <code>MetaEinzelfeld</code>.
		/// </summary>
		[LineNumberTable(new byte[]{45, 136, 103, 103, 103, 103, 103, 104, 
            104, 104, 103, 103, 103, 103})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetaEinzelfeld():base()
		{
			// InitBlock runs after the base constructor, so any base code that reads these fields
			// during construction sees the language defaults, which are the same values.
			InitBlock();
		}
		private void  InitBlock()
		{
			name = null;
			typ = null;
			typIntern = null;
			inhalt = null;
			stufenNr = 0;
			satzVon = 0;
			satzBis = 0;
			satzAnz = 0;
			userFlag = false;
			seitenwechsel = false;
			efStatisch = false;
			unterfeldStart = false;
		}
		
		/// <summary> Setzt Name des Einzelfeldes.</summary>
		/// <param name="b">
		/// Name
		/// </param>
		public virtual void  setName(System.String b)
		{
			name = b;
		}

		/// <summary> Setzt Typ des Einzelfeldes.</summary>
		/// <param name="b">
		/// Typ
		/// </param>
		public virtual void  setTyp(System.String b)
		{
			typ = b;
		}

		/// <summary> Setzt interner (gemappter) Typ des Einzelfeldes.</summary>
		/// <param name="b">
		/// interner (gemappter) Typ
		/// </param>
		public virtual void  setTypIntern(System.String b)
		{
			typIntern = b;
		}

		/// <summary> Holt Inhalt des Einzelfeldes.</summary>
		/// <returns>
		/// Inhalt
		/// </returns>
		public virtual System.String getInhalt()
		{
			return inhalt;
		}

		/// <summary> Setzt Inhalt des Einzelfeldes.</summary>
		/// <param name="b">
		/// Inhalt
		/// </param>
		public virtual void  setInhalt(System.String b)
		{
			inhalt = b;
		}

		/// <summary> Setzt Stufen-Nr. des Einzelfeldes.</summary>
		/// <param name="b">
		/// Stufen-Nr.
		/// </param>
		public virtual void  setStufenNr(short b)
		{
			// Widening to int and narrowing back to short returns the same value for every short,
			// so the stored number always equals the argument.
			int temp = b;
			stufenNr = (short) temp;
		}

		/// <summary> Setzt Satz von des Einzelfeldes.</summary>
		/// <param name="b">
		/// Satz von
		/// </param>
		public virtual void  setSatzVon(long b)
		{
			satzVon = b;
		}

		/// <summary> Setzt Satz bis des Einzelfeldes.</summary>
		/// <param name="b">
		/// Satz bis
		/// </param>
		public virtual void  setSatzBis(long b)
		{
			satzBis = b;
		}

		/// <summary> Setzt Satz Anzahl des Einzelfeldes.</summary>
		/// <param name="b">
		/// Satz Anzahl
		/// </param>
		public virtual void  setSatzAnz(long b)
		{
			satzAnz = b;
		}

		/// <summary> Handelt es sich um ein User- oder Standardfeld.</summary>
		/// <returns>
		/// User- oder Standardfeld
		/// </returns>
		public virtual bool getUserFlag()
		{
			return userFlag;
		}

		/// <summary> Setzt Handelt es sich um ein User- oder Standardfeld.</summary>
		/// <param name="b">
		/// User- oder Standardfeld
		/// </param>
		public virtual void  setUserFlag(bool b)
		{
			// The detour through an sbyte of 1 or 0 yields the same bool as the argument; the
			// field always equals b.
			sbyte temp = (b == true)?(sbyte) 1:(sbyte) 0;
			userFlag = temp != 0;
		}

		/// <summary> Holt Seiten-Umbruch vor diesem Feld.</summary>
		/// <returns>
		/// Seitenumbruch vor Feld
		/// </returns>
		public virtual bool getSeitenwechsel()
		{
			return seitenwechsel;
		}

		/// <summary> Setzt Seiten-Umbruch vor diesem Feld.</summary>
		/// <param name="b">
		/// Seitenumbruch vor Feld
		/// </param>
		public virtual void  setSeitenwechsel(bool b)
		{
			sbyte temp = (b == true)?(sbyte) 1:(sbyte) 0;
			seitenwechsel = temp != 0;
		}

		/// <summary> Kennzeichen fr den Typ des Einzelfeldes (statisch oder Inhalt).</summary>
		/// <returns>
		/// Typ
		/// </returns>
		public virtual bool getEfStatisch()
		{
			return efStatisch;
		}

		/// <summary> Setzt Kennzeichen fr den Typ des Einzelfeldes (statisch oder Inhalt).</summary>
		/// <param name="b">
		/// Typ
		/// </param>
		public virtual void  setEfStatisch(bool b)
		{
			sbyte temp = (b == true)?(sbyte) 1:(sbyte) 0;
			efStatisch = temp != 0;
		}

        /// <summary> Holt Kennzeichen Unterfeld Start.</summary>
        /// <returns>
        /// Kennzeichen Unterfeld Start.
        /// </returns>
        public virtual bool getUnterfeldStart()
        {
            return unterfeldStart;
        }

        /// <summary> Setzt Kennzeichen Unterfeld Start.</summary>
        /// <param name="b">
        /// Kennzeichen Unterfeld Start.
        /// </param>
        public virtual void setUnterfeldStart(bool b)
        {
            sbyte temp = (b == true) ? (sbyte)1 : (sbyte)0;
            unterfeldStart = temp != 0;
        }

        /// <summary> Akzeptiert ein MetaElementVisitor-Objekt.
        /// 
        /// </summary>
        /// <param name="b">
        /// der MetaElementVisitor.
        /// </param>
        [LineNumberTable(new byte[] { 160, 194, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public  override void accept(MetaElementVisitor b)
		{
			// Double dispatch: the visitor picks its handling by the visitEinzelfeld overload, so
			// a subclass that needs different handling must override accept.
			b.visitEinzelfeld(this);
		}
	}
}
