/*
 * A node with no data of its own; visitors receive it through visitDsbFeld.
 */
namespace de.melsavan.pleditor.generator.meta.generated
{
	internal class MetaDsbFeld : MetaBaseMelsavanObjekt
	{
		public MetaDsbFeld()
			: base()
		{
		}

		public override void accept(MetaElementVisitor b)
		{
			b.visitDsbFeld(this);
		}
	}
}
