/*
 * Holds one DSB comment entry as its text plus two flags, on top of what MetaDsbFeld carries, and
 * reaches visitors through visitDsbKommentar. A new instance has null text and both flags false.
 */
namespace de.melsavan.pleditor.generator.meta.generated
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaDsbKommentar : MetaDsbFeld
	{
		private string inhalt;
		private bool userFlag;
		private bool seitenwechsel;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 183, 136, 103, 103, 103 })]
		public MetaDsbKommentar() : base()
		{
			inhalt = null;
			userFlag = false;
			seitenwechsel = false;
		}
		
		public virtual string getInhalt()
		{
			return inhalt;
		}
		
		public virtual void  setInhalt(string b)
		{
			inhalt = b;
		}
		
		public virtual bool getUserFlag()
		{
			return userFlag;
		}
		
		public virtual void  setUserFlag(bool b)
		{
			// Mapping the flag to 1 or 0 and comparing with 0 stores exactly the value passed:
			// true stays true and false stays false.
			int isJavaTrue = (b)?1:0;
			userFlag = isJavaTrue != 0;
		}
		
		public virtual bool getSeitenwechsel()
		{
			return seitenwechsel;
		}
		
		public virtual void  setSeitenwechsel(bool b)
		{
			int isJavaTrue = (b)?1:0;
			seitenwechsel = isJavaTrue != 0;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 51, 105 })]
		public override void  accept(MetaElementVisitor b)
		{
			// MetaDsbMultiKommentar overrides this, so only plain comments reach
			// visitDsbKommentar.
			b.visitDsbKommentar(this);
		}
	}
}
