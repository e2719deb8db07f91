/*
 * A unary "with" operator around one factor, dispatched to visitors through visitWithOperator.
 */
namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaWithOperator : MetaUnaryOperator
	{
		public MetaWithOperator(MetaFactor fac)
			: base(fac)
		{
		}

		public override string toString()
		{
			return "with";
		}

		public override void accept(MetaElementVisitor b)
		{
			b.visitWithOperator(this);
		}
	}
}
