namespace de.melsavan.pleditor.generator.meta
{
	/// <summary>Denots that a objects represents a valid factor of a mathematical expression. That means it is delegated to the
	/// represensting factor object by an visitor valid to have positive and negative prefixes and postfixes like
	/// division, multiplication, power and sqrt.
	/// 
	/// </summary>
	interface MetaCanBeFactor
	{
		/// <summary>
		/// Lets sign, division, multiplication, power and sqrt operators treat the object as a
		/// factor.
		/// </summary>
		void  delegateAcceptOnFactor(MetaElementVisitor v);
	}
}
