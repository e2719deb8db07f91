using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.meta.generated
{
	/// <summary> MetaMelsavanKomponente
	/// 
	/// </summary>
	/// <version>  07.01.2005 10:11:16
	/// </version>
	[Modifiers(Modifiers.Super, true)]
	internal class MetaMelsavanKomponente:MetaBaseMelsavanObjekt
	{
		
		/// <summary>
		/// Konstruktor der Klasse <code>MetaMelsavanKomponente</code>.
		/// Gibt ein leeres <code>MetaMelsavanKomponente</code>-Objekt
		/// zur?ck.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 167, 136 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetaMelsavanKomponente():base()
		{
		}
		
		/// <summary> Akzeptiert ein MetaElementVisitor-Objekt.
		/// 
		/// </summary>
		/// <param name="b">
		/// der MetaElementVisitor.
		/// </param>
		[LineNumberTable(new byte[] { 159, 176, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  override void accept(MetaElementVisitor b)
		{
			// The class holds no state of its own; only the visitor call tells it apart from its
			// base.
			b.visitMelsavanKomponente(this);
		}
	}
}
