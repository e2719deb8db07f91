/*
 * Describes a material as a MelsavanObjekt plus three strings and links to a Themenbereich, a DSB
 * object and a mapping. Setters store what they are given without checks and getters return it, so
 * each link is null until it is set.
 */
namespace de.melsavan.pleditor.generator.meta.generated
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaPLMaterial : MetaMelsavanObjekt
	{
		private string externerName;
		private string eVASNr;
		private string bZR;
		private MetaThemenbereich themenbereich;
		/// <summary>
		/// The constructor creates no DSB object, and setDSB stores the given MetaDsbObjekt
		/// instance itself, not a copy, so changes made through another holder of that instance
		/// show up here.
		/// </summary>
		private MetaDsbObjekt dSB;
		private MetaMapping mapping;
		
		public virtual MetaThemenbereich getThemenbereich()
		{
			return themenbereich;
		}
		
		public virtual MetaMapping getMapping()
		{
			return mapping;
		}
		
		public virtual MetaDsbObjekt getDSB()
		{
			return dSB;
		}
		
		/// <summary>
		/// Dispatches as visitPLMaterial, so visitors that only override visitMelsavanObjekt skip
		/// materials.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 120, 105 })]
		public override void  accept(MetaElementVisitor b)
		{
			b.visitPLMaterial(this);
		}
		
		/// <summary>
		/// Runs after the MetaMelsavanObjekt constructor, so the inherited fields are already reset
		/// when these six are cleared.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 9, 136, 103, 103, 103, 103, 103, 103 })]
		public MetaPLMaterial() : base()
		{
			externerName = null;
			eVASNr = null;
			bZR = null;
			themenbereich = null;
			dSB = null;
			mapping = null;
		}
		
		public virtual string getExternerName()
		{
			return externerName;
		}
		
		public virtual void  setExternerName(string b)
		{
			externerName = b;
		}
		
		public virtual string getEVASNr()
		{
			return eVASNr;
		}
		
		public virtual void  setEVASNr(string b)
		{
			eVASNr = b;
		}
		
		public virtual string getBZR()
		{
			return bZR;
		}
		
		public virtual void  setBZR(string b)
		{
			bZR = b;
		}
		
		public virtual void  setThemenbereich(MetaThemenbereich b)
		{
			themenbereich = b;
		}
		
		public virtual void  setDSB(MetaDsbObjekt b)
		{
			dSB = b;
		}
		
		public virtual void  setMapping(MetaMapping b)
		{
			mapping = b;
		}
	}
}
