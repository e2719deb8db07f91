/*
 * Describes a topic field with a type code, a link to another MelsavanObjekt as its klasse, list
 * and multiple-answer flags, a dimension length kept as a string, and further text and status
 * values. Setters store values without checks and getters return them unchanged. A fresh field
 * therefore has null text, zero codes, false flags and no klasse.
 */
namespace de.melsavan.pleditor.generator.meta.generated
{
	/// <summary>
	/// A topic field; it extends MetaMelsavanObjekt, so it also carries the name, audit and release
	/// data.
	/// </summary>
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaTBFeld : MetaMelsavanObjekt
	{
		private short art;
		/// <summary>
		/// Typed as the general MetaMelsavanObjekt, so it can hold any subclass, such as a
		/// MetaDsbObjekt or a MetaPLMaterial. Readers must test the runtime type or go through
		/// accept.
		/// </summary>
		private MetaMelsavanObjekt klasse;
		private bool liste;
		/// <summary>
		/// Kept as a string rather than a number; nothing here parses or validates it, so empty or
		/// non-numeric text is stored as given.
		/// </summary>
		private string dimensionLaenge;
		private short status;
		private string belegung;
		private bool mehrfachantworten;
		private short merkmalFeldTyp;
		private string bezeichnung;
		
		public virtual MetaMelsavanObjekt getKlasse()
		{
			return klasse;
		}
		
		/// <summary>
		/// Visitors receive this object only through visitTBFeld, never through visitMelsavanObjekt.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 130, 105 })]
		public override void  accept(MetaElementVisitor b)
		{
			b.visitTBFeld(this);
		}
		
		public virtual bool getListe()
		{
			return liste;
		}
		
		public virtual short getArt()
		{
			return art;
		}
		
		public virtual string getBelegung()
		{
			return belegung;
		}
		
		public virtual string getBezeichnung()
		{
			return bezeichnung;
		}
		
		public virtual string getDimensionLaenge()
		{
			return dimensionLaenge;
		}
		
		public virtual bool getMehrfachantworten()
		{
			return mehrfachantworten;
		}
		
		public virtual short getStatus()
		{
			return status;
		}
		
		/// <summary>
		/// Clears the nine fields declared here after the MetaMelsavanObjekt constructor has reset
		/// the inherited ones.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 32, 136, 103, 103, 103, 103, 103, 103, 103, 103, 103 })]
		public MetaTBFeld() : base()
		{
			art = 0;
			klasse = null;
			liste = false;
			dimensionLaenge = null;
			status = 0;
			belegung = null;
			mehrfachantworten = false;
			merkmalFeldTyp = 0;
			bezeichnung = null;
		}
		
		public virtual void  setArt(short b)
		{
			int n = b;
			art = (short) n;
		}
		
		public virtual void  setKlasse(MetaMelsavanObjekt b)
		{
			klasse = b;
		}
		
		public virtual void  setListe(bool b)
		{
			// The 1/0 round trip stores the flag exactly as passed.
			int isJavaTrue = (b)?1:0;
			liste = isJavaTrue != 0;
		}
		
		public virtual void  setDimensionLaenge(string b)
		{
			dimensionLaenge = b;
		}
		
		public virtual void  setStatus(short b)
		{
			int n = b;
			status = (short) n;
		}
		
		public virtual void  setBelegung(string b)
		{
			belegung = b;
		}
		
		public virtual void  setMehrfachantworten(bool b)
		{
			int isJavaTrue = (b)?1:0;
			mehrfachantworten = isJavaTrue != 0;
		}
		
		public virtual short getMerkmalFeldTyp()
		{
			return merkmalFeldTyp;
		}
		
		public virtual void  setMerkmalFeldTyp(short b)
		{
			// Widening to int and narrowing back keeps every short value unchanged, so no range
			// check happens.
			int n = b;
			merkmalFeldTyp = (short) n;
		}
		
		public virtual void  setBezeichnung(string b)
		{
			bezeichnung = b;
		}
	}
}
