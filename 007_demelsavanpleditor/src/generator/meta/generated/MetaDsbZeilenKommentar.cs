/*
 * A MetaDsbKommentar subtype that differs only by dispatching to visitDsbZeilenKommentar.
 */
namespace de.melsavan.pleditor.generator.meta.generated
{
	internal class MetaDsbZeilenKommentar : MetaDsbKommentar
	{
		public MetaDsbZeilenKommentar()
			: base()
		{
		}

		public override void accept(MetaElementVisitor b)
		{
			b.visitDsbZeilenKommentar(this);
		}
	}
}
