using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.meta.generated
{
	/// <summary> MetaRawField
	/// 
	/// </summary>
	/// <version>  21.01.2005 16:30:07
	/// </version>
	[Modifiers(Modifiers.Super, true)]
	internal class MetaRawField:MetaBaseMelsavanObjekt
	{
		/// <summary>
		/// All three are free strings starting as null; typ here is text, unlike the short typ
		/// codes of the PL classes.
		/// </summary>
		private System.String name;
		private System.String typ;
		/// <summary>
		/// dimension is stored as given; nothing parses or checks it.
		/// </summary>
		private System.String dimension;
		
		/// <summary> Holt Name des Rohdatenfeldes.</summary>
		/// <returns>
		/// Name
		/// </returns>
		public virtual System.String getName()
		{
			return name;
		}
		
		/// <summary> Akzeptiert ein MetaElementVisitor-Objekt.
		/// 
		/// </summary>
		/// <param name="b">
		/// der MetaElementVisitor.
		/// </param>
		[LineNumberTable(new byte[] { 50, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  override void accept(MetaElementVisitor b)
		{
			// Dispatches to visitRawField, so raw fields are handled apart from Einzelfeld
			// entries.
			b.visitRawField(this);
		}
		
		/// <summary>
		/// Konstruktor der Klasse <code>MetaRawField</code>.
		/// Gibt ein leeres <code>MetaRawField</code>-Objekt zur?ck.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 182, 136, 103, 103, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetaRawField():base()
		{
			// A new raw field has name, typ and dimension all null until set.
			InitBlock();
		}
		private void  InitBlock()
		{
			name = null;
			typ = null;
			dimension = null;
		}
		
		/// <summary> Setzt Name des Rohdatenfeldes.</summary>
		/// <param name="b">
		/// Name
		/// </param>
		public virtual void  setName(System.String b)
		{
			name = b;
		}
		
		/// <summary> Holt Typ des Rohdatenfeldes.</summary>
		/// <returns>
		/// Typ
		/// </returns>
		public virtual System.String getTyp()
		{
			return typ;
		}
		
		/// <summary> Setzt Typ des Rohdatenfeldes.</summary>
		/// <param name="b">
		/// Typ
		/// </param>
		public virtual void  setTyp(System.String b)
		{
			typ = b;
		}
		
		/// <summary> Holt Dimension des Rohdatenfeldes.</summary>
		/// <returns>
		/// Dimension
		/// </returns>
		public virtual System.String getDimension()
		{
			return dimension;
		}
		
		/// <summary> Setzt Dimension des Rohdatenfeldes.</summary>
		/// <param name="b">
		/// Dimension
		/// </param>
		public virtual void  setDimension(System.String b)
		{
			dimension = b;
		}
	}
}
