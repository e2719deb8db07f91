/*
 * Links a topic to one MetaPLMaterial and carries its own name, description and comment strings.
 * All four fields start null and are set and read without checks, and visitors reach the object
 * through visitTBMaterialReferenz.
 */
namespace de.melsavan.pleditor.generator.meta.generated
{
	/// <summary>
	/// A reference from a topic to a material; unlike MetaTBFeld it does not extend
	/// MetaMelsavanObjekt, so it has no audit or release fields.
	/// </summary>
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaTBMaterialReferenz : MetaBaseMelsavanObjekt
	{
		private string name;
		private string beschreibung;
		/// <summary>
		/// Points at the material object itself rather than at its name. When set, the material's
		/// own links to Themenbereich, DSB and mapping are reachable through
		/// getMaterialbeschreibung.
		/// </summary>
		private MetaPLMaterial materialbeschreibung;
		private string kommentar;
		
		public virtual MetaPLMaterial getMaterialbeschreibung()
		{
			return materialbeschreibung;
		}
		
		/// <summary>
		/// Separate from the referenced material's name; nothing here keeps the two in step, so
		/// they can differ.
		/// </summary>
		public virtual string getName()
		{
			return name;
		}
		
		public virtual string getBeschreibung()
		{
			return beschreibung;
		}
		
		public virtual string getKommentar()
		{
			return kommentar;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 74, 105 })]
		public override void  accept(MetaElementVisitor b)
		{
			b.visitTBMaterialReferenz(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 189, 136, 103, 103, 103, 103 })]
		public MetaTBMaterialReferenz() : base()
		{
			name = null;
			beschreibung = null;
			materialbeschreibung = null;
			kommentar = null;
		}
		
		public virtual void  setName(string b)
		{
			name = b;
		}
		
		public virtual void  setBeschreibung(string b)
		{
			beschreibung = b;
		}
		
		public virtual void  setMaterialbeschreibung(MetaPLMaterial b)
		{
			materialbeschreibung = b;
		}
		
		public virtual void  setKommentar(string b)
		{
			kommentar = b;
		}
	}
}
