/*
 * A break statement node that hands itself to visitBreakStatement and prints as a fixed label.
 */
namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaBreakStatement : MetaStatement
	{
		public MetaBreakStatement()
			: base()
		{
		}

		public override void accept(MetaElementVisitor b)
		{
			b.visitBreakStatement(this);
		}

		public override string toString()
		{
			return "break-statement";
		}
	}
}
